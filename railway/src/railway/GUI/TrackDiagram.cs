/*
 * Main window that loads the saved global settings and track data, then hosts a designer view and
 * an operate view, both docked to fill the form. Switching modes works by toggling their
 * visibility whenever either view raises its ChangeMode event. The window size comes from the
 * track grid's X and Y sizes and is worked out again whenever the designer reports that its
 * dimensions have changed. The license state read at construction sets the static m_enabled flag
 * and the window title, and writing to the config file is switched on only after loading and
 * sizing are done.
 */
using System.Windows.Forms;


namespace railway.GUI
{
    public class TrackDiagram : Form
    {
        public static Globals m_globals = new Globals(); // critical that this data is stored in TrackDiagram
        public static track_diagram.TrackData m_track_data = new track_diagram.TrackData(); // critical that this data is stored in TrackDiagram
        public static bool m_enabled = true; // enables functionality if user has valid license or is in trial period 

        /// <summary>
        /// Both data stores load before InitializeComponent, and ResetDimensions must follow it
        /// because it draws on designerView1, which InitializeComponent creates.
        /// </summary>
        public TrackDiagram() {

            Globals.Data = Globals.Data.Load();

            track_diagram.TrackData.Data = track_diagram.TrackData.Data.Load();

            InitializeComponent();

            // mark as not enabled if the trial days are expired and the user does not have a valid license
            if (!Globals.Data.License.HasBeenValidated() &&
                Globals.Data.License.DaysLeftOnTrial() <= 0)
            {
                // Only an unvalidated license with zero or negative trial days clears the flag,
                // and nothing here sets it back to true.
                m_enabled = false;
            }

            // mark form text as sample if there is no valid license
            if (!Globals.Data.License.HasBeenValidated()) {
                this.Text = "ZendeLio DCC Model Rail track diagram FREE EDITION ";
            } else {
                this.Text = "ZendeLio DCC Model track diagram - activated";
            }

            ResetDimensions();

            // turn on writing of data to the config file
            Globals.Data.EnableStore = true;
        }


        /// <summary>
        /// Both views fill the form, so visibility alone decides which one shows.
        /// </summary>
        private void operateView1_ChangeMode(object sender)
        {
            operateView1.Visible = false;
            designerView1.Visible = true;
        }

        private void designerView1_ChangeMode(object sender)
        {
            operateView1.Visible = true;
            designerView1.Visible = false;
        }

        private void DesignerView1ChangeMode(object sender)
        {
            operateView1.Visible = true;
            designerView1.Visible = false;

        }

        public void ResetDimensions()
        {
            try
            {
                Size = new System.Drawing.Size(track_diagram.TrackData.Data.Dimensions.MainPanelWidth(track_diagram.TrackData.Data.SizeX),
                    track_diagram.TrackData.Data.Dimensions.MainPanelHeight(track_diagram.TrackData.Data.SizeY));
                designerView1.DrawDesignerTrackElements();
            }
            catch
            {
                // Any exception while computing the size falls back to a 30 by 20 window, and the
                // designer is still redrawn.
                Size = new System.Drawing.Size(30, 20); // bare minimum size
                designerView1.DrawDesignerTrackElements();
            }
        }

        private void designerView1_DimensionsChanged(object sender)
        {
            // The form is resized first, then the designer view resets its own dimensions.
            ResetDimensions();
            designerView1.ResetDimensions();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.designerView1 = new track_diagram.DesignerView();
            this.operateView1 = new track_diagram.GUI.OperateView();
            this.SuspendLayout();
            // 
            // designerView1
            // 
            this.designerView1.BackColor = System.Drawing.Color.OrangeRed;
            this.designerView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.designerView1.Location = new System.Drawing.Point(0, 0);
            this.designerView1.Name = "designerView1";
            this.designerView1.Size = new System.Drawing.Size(802, 572);
            this.designerView1.TabIndex = 1;
            this.designerView1.ChangeMode += new track_diagram.ChangeModeHandler(this.designerView1_ChangeMode);
            this.designerView1.DimensionsChanged += new track_diagram.DimensionsChangedHandler(this.designerView1_DimensionsChanged);
            // 
            // OperateView1
            // 
            this.operateView1.BackColor = System.Drawing.Color.SteelBlue;
            this.operateView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.operateView1.Location = new System.Drawing.Point(0, 0);
            this.operateView1.Name = "operateView1";
            this.operateView1.Size = new System.Drawing.Size(802, 572);
            this.operateView1.TabIndex = 0;
            this.operateView1.ChangeMode += new track_diagram.GUI.ChangeModeHandler(this.operateView1_ChangeMode);
            // 
            // TrackDiagram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 572);
            this.Controls.Add(this.designerView1);
            this.Controls.Add(this.operateView1);
            this.Name = "TrackDiagram";
            this.Text = "TrackDiagram";
            this.ResumeLayout(false);
        }

        private track_diagram.GUI.OperateView operateView1;
        private track_diagram.DesignerView designerView1;
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
