/*
 * Shows log text in a read-only multiline text box, taking text from any thread and applying it on
 * the control's own thread. AddToLog queues AddToLogDelegate through BeginInvoke. That method
 * clears the box on a marker string or appends and scrolls. AppendToLogBox and SetErrorMessage
 * write only while the enable check box is ticked, and also echo to debug output. ResetLogBox
 * writes a layout header, then the sequences and locomotives, whatever the check box state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace railway.GUI.Common_Widgets
{
    /// <summary>
    /// Provides a panel for internal usage logging.
    /// </summary>
    public class LogPane : UserControl
    {
        public AddToLogDelegate m_append_to_log;

        private System.Windows.Forms.TextBox logBoxTxt;
        private DevExpress.XtraEditors.CheckEdit tbxEnableLog;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public LogPane()
        {
            InitializeComponent();

            m_append_to_log = new AddToLogDelegate(this.AddToLogDelegate);
        }


        public void EnableLogging()
        {
            tbxEnableLog.Checked = true;
        }

		/// <summary>
		/// We need to do this in the primary thread.
		/// </summary>
		/// <param name="_text"></param>
		public void AddToLogDelegate(String _text)
		{
			try
			{
                // Text exactly equal to "CLEAR+++" empties the box instead of being shown; the
                // Clear button relies on this.
                if (_text == "CLEAR+++")
                {
                    logBoxTxt.Clear();
                }
                else
                {
                    logBoxTxt.Text += _text;
                    // The designer starts the box with DimGray text, so the first append switches
                    // it to black on white.
                    logBoxTxt.BackColor = Color.White;
                    logBoxTxt.ForeColor = Color.Black;

                    // Moving the caret to the end and scrolling to it keeps the newest text in
                    // view.
                    logBoxTxt.SelectionStart = logBoxTxt.Text.Length;
                    logBoxTxt.ScrollToCaret();
                }
			}
			catch
			{
			}

		}
		public void AddToLog( String _text)
		{
       
			// BeginInvoke returns at once and runs the append later on the control's thread, in
			// call order, even when called from that thread; the control's handle must already
			// exist.
			this.BeginInvoke(m_append_to_log, new object [] {_text});
        }

        public void ResetLogBox()
        {
            String ls = "";

            // {1} is a newline, so each doubled {1} leaves a blank line after the layout name and
            // after the data file path.
            ls = String.Format("Routes and Sequences for {0}{1}{1}Connected via serial port {2}{1}Data file path {3}{1}{1}", Globals.Data.LayoutName, Environment.NewLine, Globals.Data.SerialPort.COMPort, PersistentStorage.DatafilePath);
            AddToLog(ls);

			// Dump all the routes and sequences to the log
			foreach (String s in Globals.Data.Sequences.FormattedList)
			{
                AddToLog(s + Environment.NewLine );
			}
			
			// Dump all the locos
			AddToLog("Locomotive fleet" + Environment.NewLine);
			foreach (Locomotive loco in Globals.Data.LocoFleet.LocoList)
			{
				AddToLog(String.Format("{0} {1}{2}",loco.LocoAddress, loco.LocoDescription,Environment.NewLine)); 
			}
        }

        /// <summary>
        /// Add errors to the log box
        /// </summary>
        /// <param name="message"></param>
        public void AppendToLogBox(String message)
        {
            // Unticked means the message is dropped entirely; Debug.Write only produces output in
            // builds with DEBUG defined.
            if (tbxEnableLog.Checked)
            {
                AddToLog(message);
                Debug.Write(message);
            }
        }

        //This is just a message not a comuication problem
        public void SetErrorMessage(String message)
        {
            AppendToLogBox(Environment.NewLine + message);
        }

        #region Events
        
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Sending the marker through the same queue makes the clear happen after any appends
            // already queued.
            AddToLog("CLEAR+++");
        }
 
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.logBoxTxt = new System.Windows.Forms.TextBox();
            this.tbxEnableLog = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEnableLog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // logBoxTxt
            // 
            this.logBoxTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.logBoxTxt.BackColor = System.Drawing.Color.White;
            this.logBoxTxt.ForeColor = System.Drawing.Color.DimGray;
            this.logBoxTxt.Location = new System.Drawing.Point(3, 3);
            this.logBoxTxt.Multiline = true;
            this.logBoxTxt.Name = "logBoxTxt";
            this.logBoxTxt.ReadOnly = true;
            this.logBoxTxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.logBoxTxt.ShortcutsEnabled = false;
            this.logBoxTxt.Size = new System.Drawing.Size(565, 67);
            this.logBoxTxt.TabIndex = 4;
            // 
            // tbxEnableLog
            // 
            this.tbxEnableLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxEnableLog.Location = new System.Drawing.Point(4, 76);
            this.tbxEnableLog.Name = "tbxEnableLog";
            this.tbxEnableLog.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tbxEnableLog.Properties.Appearance.Options.UseForeColor = true;
            this.tbxEnableLog.Properties.Caption = "Enable logging (note this will slow the system down)";
            this.tbxEnableLog.Size = new System.Drawing.Size(318, 19);
            this.tbxEnableLog.TabIndex = 5;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(493, 75);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "Clear";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // LogPane
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.tbxEnableLog);
            this.Controls.Add(this.logBoxTxt);
            this.Name = "LogPane";
            this.Size = new System.Drawing.Size(571, 102);
            ((System.ComponentModel.ISupportInitialize)(this.tbxEnableLog.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
