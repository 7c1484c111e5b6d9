/*
 * Lets the user edit the short on-screen legend of one locomotive function button, and also
 * defines a locomotive picker and a playback progress holder. FnBtnEditor shows the button name in
 * a label and the legend in a text box. Setting Loco looks up the loco function whose name matches
 * that label and loads its legend into the box. Each later edit is written back to that function,
 * the loco is notified and the data is stored. LocoDropdown fills itself once from the global
 * fleet, capped by a count read from the license keys, and PlaybackInformation only carries timing
 * values.
 */
using railway;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace railway.GUI.Common_Widgets
    {
    public class FnBtnEditor : UserControl
        {
        private TextEdit txtFnLegend;
        private LabelControl lblLabel;
        /// <summary>
        /// Setting a loco fills the legend box at once, but setting FnButton later does not refresh
        /// it, so FnButton should be set first.
        /// </summary>
        public Locomotive Loco
            {
            get
                {
                return m_loco;
                }
            set
                {
                m_loco = value;
                SetLegend ();
                }
            }
        /// <summary>
        /// The button name lives only in the label's text, which is also the key used to find the
        /// loco's function.
        /// </summary>
        public string FnButton
            {
            get
                {
                return lblLabel.Text;
                }
            set
                {
                lblLabel.Text = value;
                }
            }

        protected override void OnLoad ( EventArgs e )
            {
            base.OnLoad ( e );
            }

        private Locomotive m_loco = null;

        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Constructor: Calls InitializeComponent</summary>
        public FnBtnEditor ()
            {
            InitializeComponent ();
            }

        /// <summary>
        /// If no function matches the label, the box shows the button name itself; with no loco
        /// nothing changes, and any exception leaves the box as it was.
        /// </summary>
        private void SetLegend ()
            {
            try
                {
                if ( Loco != null )
                    {
                    LocoFunctionFx f = Loco.Functions.GetFunctionByName ( lblLabel.Text );
                    if ( f != null )
                        {
                        // Writing the box raises TextChanged; the handler then finds the label
                        // already equal and stores nothing.
                        txtFnLegend.Text = f.FunctionLabel;
                        }
                    else
                        txtFnLegend.Text = lblLabel.Text;
                    }
                }
            catch { }
            }

        private void txtFnLegend_TextChanged ( object sender, EventArgs e )
            {
            try
                {
                if ( Loco != null )
                    {
                    LocoFunctionFx f = Loco.Functions.GetFunctionByName ( lblLabel.Text );
                    // The equality test lets only real edits through, so loading a legend is not
                    // written back; an edit for a name with no matching function is ignored.
                    if ( f != null && f.FunctionLabel != txtFnLegend.Text )
                        {
                        f.FunctionLabel = txtFnLegend.Text;
                        // The throttle redraws a loco's function buttons when the loco reports a
                        // change, so the new label shows there too.
                        Loco.NotifyChanged ();
                        // This runs for each change to the box, so every character typed triggers
                        // a store.
                        Globals.Data.Store ();
                        }
                    }
                }
                catch { }
            }

        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose ( bool disposing )
            {
            if ( disposing && ( components != null ) )
                {
                components.Dispose ();
                }
            base.Dispose ( disposing );
            }

            #region Component Designer generated code
        /// <summary> Required method for Designer support - do not modify the contents of this method with the code editor. </summary>
        private void InitializeComponent ()
            {
            this.txtFnLegend = new DevExpress.XtraEditors.TextEdit();
            this.lblLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtFnLegend.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFnLegend
            // 
            this.txtFnLegend.Location = new System.Drawing.Point(0, 20);
            this.txtFnLegend.Name = "txtFnLegend";
            this.txtFnLegend.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFnLegend.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // Legends are capped at 5 characters to fit the 38-pixel box.
            this.txtFnLegend.Properties.MaxLength = 5;
            this.txtFnLegend.Size = new System.Drawing.Size(38, 20);
            this.txtFnLegend.TabIndex = 0;
            this.txtFnLegend.TextChanged += new System.EventHandler(this.txtFnLegend_TextChanged);
            // 
            // lblLabel
            // 
            this.lblLabel.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblLabel.Appearance.Options.UseForeColor = true;
            this.lblLabel.Appearance.Options.UseTextOptions = true;
            this.lblLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLabel.Location = new System.Drawing.Point(1, 4);
            this.lblLabel.Name = "lblLabel";
            // Mono draws no text in a label lower than the font's line height (13 pixels is too low).
            this.lblLabel.Size = new System.Drawing.Size(31, 15);
            this.lblLabel.TabIndex = 1;
            // 
            // FnBtnEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.lblLabel);
            this.Controls.Add(this.txtFnLegend);
            this.Name = "FnBtnEditor";
            // 38x40 control: the name label sits near the top (y 4, height 15), the legend box
            // below it (y 20, height 20).
            this.Size = new System.Drawing.Size(38, 40);
            ((System.ComponentModel.ISupportInitialize)(this.txtFnLegend.Properties)).EndInit();
            this.ResumeLayout(false);

            }
            #endregion
        }
    /// <summary>
    /// Combo box of fleet locomotives that fills itself when constructed and starts on a
    /// placeholder entry.
    /// </summary>
    public class LocoDropdown : ComboBox
        {
        #region Constructor

        /// <summary> Constructor: Calls InitializeComponent</summary>
        public LocoDropdown ()
            {
            InitializeComponent ();
            PopulateLocos ();
            }
        #endregion

        #region · Events ·

        protected override void OnPaint ( PaintEventArgs pe )
            {
            base.OnPaint ( pe );
            }
        #endregion

        #region · Private Methods ·

        private void PopulateLocos ()
            {
            if ( DesignMode ) return;

            // Items are shown by their LocoDescription property.
            this.DisplayMember = "LocoDescription";

            int maxLocos = Globals.Data.LicenseKeys.LocoCount ();
            int locoCount = 0;
            Items.Clear ();
            // The placeholder sits at index 0 and is selected at the end, so index 0 means no real
            // loco is chosen.
            Items.Add ( new Locomotive ( "0", "Select Locomotive" ) );
            LocoFleet lf = Globals.Data.LocoFleet;
            lf.LocoList.ForEach (
                nextLoco =>
                    {
                // The counter rises for every fleet loco, skipped ones included, so the cap counts
                // list positions, not added items. With maxLocos 2 and a list of A (empty
                // address), B, C: A is skipped at 1, B is added at 2, and C is dropped at 3.
                locoCount++;
                if ( ( locoCount <= maxLocos ) && ( nextLoco.LocoAddress != "" ) )
                    {
                    Items.Add ( nextLoco );
                    }
                } );
            SelectedIndex = 0;
            }
        #endregion

        #region Component Designer generated code
        /// <summary>
        ///     Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose ( bool disposing )
            {
            if ( disposing && ( components != null ) )
                {
                components.Dispose ();
                }
            base.Dispose ( disposing );
            }

        /// <summary> Required method for Designer support - do not modify the contents of this method with the code editor. </summary>
        private void InitializeComponent ()
            {
            components = new System.ComponentModel.Container();
            }
        #endregion
        }
    /// <summary>
    /// Elapsed and total length of a playback in milliseconds, plus a message; the two-argument
    /// constructor sets the message to an empty string rather than null.
    /// </summary>
    public class PlaybackInformation
        {
        public double ElapsedTimeMilliseconds;
        public double LengthMilliseconds;
        public string Message;

        public PlaybackInformation ( double _elapsedMS, double _lengthMS, string _message )
            {
            ElapsedTimeMilliseconds = _elapsedMS;
            LengthMilliseconds = _lengthMS;
            Message = _message;
            }
        public PlaybackInformation ( double _elapsedMS, double _lengthMS )
            {
            ElapsedTimeMilliseconds = _elapsedMS;
            LengthMilliseconds = _lengthMS;
            Message = "";
            }
        }
    }
