/*
 * Lets the user type or pick a named route sequence in a combo box and pass it to
 * ThreadedEventQueue by pressing Enter or clicking the arrow button. The box is cleared after each
 * send. The drop-down is refilled from Globals.Data.Sequences.JustNames when the control is built
 * and each time the editor gains focus, so names added elsewhere show up without rebuilding the
 * control.
 */
namespace railway.GUI.Routes
{
    using railway.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class RouteBox : UserControl
    {
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.ComboBoxEdit textEdit1;
        private System.ComponentModel.IContainer components = null;

        public RouteBox()
        {
            this.InitializeComponent();
            this.PopulateListBox();
        }

        /// <summary>
        /// Parses the upper-cased text with AccessorySequence and starts each resulting event with
        /// ProcessInThread. The editor shows red and disabled while this runs. An exception is only
        /// written to debug output and skips the reset steps that follow it.
        /// </summary>
        private void SendRouteSequenceDirect()
        {
            try
            {
                if (!string.IsNullOrEmpty(this.textEdit1.Text))
                {
                    this.textEdit1.BackColor = Color.Red;
                    this.textEdit1.ForeColor = Color.White;
                    this.textEdit1.Enabled = false;
                    AccessorySequence acc_seq = new AccessorySequence("DUMMY", this.textEdit1.Text.ToUpper(), "");
                    List<IEvent> events = acc_seq.Parse();
                    events.ForEach(delegate(IEvent nextEvent) {
                        nextEvent.ProcessInThread(Globals.Data);
                    });
                    this.textEdit1.BackColor = Color.White;
                    this.textEdit1.ForeColor = Color.Black;
                    this.textEdit1.Enabled = true;
                    this.textEdit1.Text = "";
                    base.Update();
                }
            }
            catch (Exception exception)
            {
                Debug.WriteLine(string.Format("{0}\n{1}", exception.Message, exception.StackTrace));
            }
        }

        /// <summary>
        /// Queues a route or sequence passed in from elsewhere (a fast key) as the Enter key does.
        /// </summary>
        public void SendRouteMessage(string _message)
        {
            ThreadedEventQueue.SendRouteSequenceToQueue(_message);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The text is handed over before clearing and is not trimmed or checked here.
            ThreadedEventQueue.SendRouteSequenceToQueue(this.textEdit1.Text);
            this.textEdit1.Text = "";
        }

        private void textEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character KeyPress delivers for the Enter key, so Enter and the button
            // take the same path.
            if (e.KeyChar.Equals('\r'))
            {
                ThreadedEventQueue.SendRouteSequenceToQueue(this.textEdit1.Text);
                this.textEdit1.Text = "";
            }
        }

        private void PopulateListBox()
        {
            // Skipped in design mode so the designer never reads Globals.Data. The list is cleared
            // first so repeated calls do not duplicate names.
            if (!base.DesignMode)
            {
                this.textEdit1.Properties.Items.Clear();
                Globals.Data.Sequences.JustNames.ForEach(delegate(string nextName) {
                    this.textEdit1.Properties.Items.Add(nextName);
                });
            }
        }

        private void textEdit1_Enter(object sender, EventArgs e)
        {
            this.PopulateListBox();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Click, Enter (refill the list) and KeyPress. The button sits just right of the
        /// 108-pixel editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.simpleButton1.Appearance.ForeColor = Color.Red;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.Location = new Point(108, 2);
            this.simpleButton1.LookAndFeel.SkinName = "The Asphalt World";
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(19, 26);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = ">";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new Point(1, 2);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit1.Size = new Size(108, 26);
            toolTipTitleItem1.Text = "Route Box";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Invoke a Named Route Sequence";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.textEdit1.SuperTip = superToolTip1;
            this.textEdit1.TabIndex = 0;
            this.textEdit1.Enter += new EventHandler(this.textEdit1_Enter);
            this.textEdit1.KeyPress += new KeyPressEventHandler(this.textEdit1_KeyPress);
            // 
            // RouteBox
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Maroon;
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.textEdit1);
            this.Name = "RouteBox";
            this.Size = new Size(130, 30);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
