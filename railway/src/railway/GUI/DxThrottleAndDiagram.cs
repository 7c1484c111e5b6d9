/*
 * Serves as the main window: it loads the persisted global and track data, builds a four-page tab
 * layout (Operate, Design, Configure, Help) and shows a license dialog when the license is not yet
 * validated. It then sizes itself from the track data and turns storing on. When the form closes,
 * both data sets are stored again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using railway;
using railway.GUI;
using track_diagram;

namespace railway.GUI
{
    public class DxThrottleAndDiagram : Form
    {
        static Globals m_globals = new Globals();
        static TrackData m_track_data = new TrackData();

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private railway.GUI.Diagram.Main_Panel_Views.CombinedThrottleAndTrack combinedThrottleAndTrack1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private track_diagram.DesignerView designerView1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private railway.GUI.Config_Screens.ConfigTabs configTabs1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private railway.GUI.Config_Screens.ConfigTabs configTabs2;
        private railway.GUI.Config_Screens.HelpPanel helpPanel1;
        private IContainer components = null;

        public DxThrottleAndDiagram()
        {
            // Starting layout evaluations
            LayoutTime layout_time = new LayoutTime(1);
            // Registers the layout timing with the program's message broker before any data is
            // loaded or controls are built.
            Program.MessageBroker.RegisterLayoutTime(layout_time);

            // Create new container instance
            Globals.Data = Globals.Data.Load();
            // Both data sets are loaded before ResetDimensions runs, so the form is sized from the
            // loaded track size.
            TrackData.Data = TrackData.Data.Load();

            // Initialize Form
            InitializeComponent();
            
            // Check whether should display license manager:
            if (!Globals.Data.License.HasBeenValidated()) {
                // Display the screen:
                using (LicensePanel _licensePanel = new LicensePanel()) {
                    // ShowDialog blocks the constructor until the panel closes, and the title
                    // below is set whatever the dialog's outcome.
                    _licensePanel.ShowDialog();
                }

                // Update the screen
                Text = @"ZendeLio DCC Model Rail track diagram FREE EDITION ";
            }
            else {
                Text = "ZendeLio DCC Model track diagram - activated";
            }

            //Require size adjustment before calling resume:
            ResetDimensions();

            // Set last, once loading, layout and sizing are done.
            Globals.Data.EnableStore = true;
           
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }

        public void ResetDimensions()
        {
            // Returning in the designer keeps the form at the size set in InitializeComponent.
            if (DesignMode)
                return;

            // Replaces the 1107x579 client size from InitializeComponent with a size computed from
            // the track's SizeX and SizeY.
            Size = new Size(
                TrackData.Data.Dimensions.ThrottleAndDiagramPanelWidth(TrackData.Data.SizeX),
                TrackData.Data.Dimensions.ThrottleAndDiagramPanelHeight(TrackData.Data.SizeY)

                );
        }

        object _Sender;
        EventArgs _E;
        private void statusDisplayTypeA1_Load(object sender, EventArgs e) {
            _Sender = sender;
            _E = e;
        }

        private static void recordControls1_Move(object sender, EventArgs e)
        {
            
        }

        private static void statusDisplayTypeA1_Move(object sender, EventArgs e)
        {
           
        }

        protected override void OnClosing(CancelEventArgs e) {
            base.OnClosing(e);
            // Track data is stored before globals on every close.
            TrackData.Data.Store(true);
            Globals.Data.Store(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each tab page holds one control docked to fill it, and the tab control fills the form;
        /// layout is suspended while these are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.combinedThrottleAndTrack1 = new railway.GUI.Diagram.Main_Panel_Views.CombinedThrottleAndTrack();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.designerView1 = new track_diagram.DesignerView();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.configTabs2 = new railway.GUI.Config_Screens.ConfigTabs();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.helpPanel1 = new railway.GUI.Config_Screens.HelpPanel();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = Color.Azure;
            this.xtraTabControl1.Appearance.BackColor2 = Color.White;
            this.xtraTabControl1.Appearance.BorderColor = Color.GhostWhite;
            this.xtraTabControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.Appearance.Options.UseBorderColor = true;
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(0, 0);
            this.xtraTabControl1.LookAndFeel.SkinName = "iMaginary";
            this.xtraTabControl1.Margin = new Padding(0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(1107, 579);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                this.xtraTabPage1,
                this.xtraTabPage2,
                this.xtraTabPage3,
                this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.BackgroundImageLayout = ImageLayout.Center;
            this.xtraTabPage1.Controls.Add(this.combinedThrottleAndTrack1);
            this.xtraTabPage1.Margin = new Padding(0);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(1100, 551);
            this.xtraTabPage1.TabPageWidth = 80;
            this.xtraTabPage1.Text = "Operate";
            // 
            // combinedThrottleAndTrack1
            // 
            this.combinedThrottleAndTrack1.BackColor = Color.Transparent;
            this.combinedThrottleAndTrack1.Dock = DockStyle.Fill;
            this.combinedThrottleAndTrack1.Location = new Point(0, 0);
            this.combinedThrottleAndTrack1.Name = "combinedThrottleAndTrack1";
            this.combinedThrottleAndTrack1.Size = new Size(1100, 551);
            this.combinedThrottleAndTrack1.TabIndex = 1;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.designerView1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(1100, 551);
            this.xtraTabPage2.TabPageWidth = 80;
            this.xtraTabPage2.Text = "Design";
            // 
            // designerView1
            // 
            this.designerView1.BackColor = Color.OrangeRed;
            this.designerView1.Dock = DockStyle.Fill;
            this.designerView1.Location = new Point(0, 0);
            this.designerView1.Margin = new Padding(0);
            this.designerView1.Name = "designerView1";
            this.designerView1.Size = new Size(1100, 551);
            this.designerView1.TabIndex = 1;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.configTabs2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new Size(1100, 551);
            this.xtraTabPage3.TabPageWidth = 80;
            this.xtraTabPage3.Text = "Configure";
            // 
            // configTabs2
            // 
            this.configTabs2.BackColor = Color.Transparent;
            this.configTabs2.Dock = DockStyle.Fill;
            this.configTabs2.Location = new Point(0, 0);
            this.configTabs2.Name = "configTabs2";
            this.configTabs2.Size = new Size(1100, 551);
            this.configTabs2.TabIndex = 0;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.helpPanel1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new Size(1100, 551);
            this.xtraTabPage4.TabPageWidth = 80;
            this.xtraTabPage4.Text = "Help";
            // 
            // helpPanel1
            // 
            this.helpPanel1.Dock = DockStyle.Fill;
            this.helpPanel1.Location = new Point(0, 0);
            this.helpPanel1.Name = "helpPanel1";
            this.helpPanel1.Size = new Size(1100, 551);
            this.helpPanel1.TabIndex = 0;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Blue";
            // 
            // ThrottleAndDiagram
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(239, 240, 230);
            this.ClientSize = new Size(1107, 579);
            this.Controls.Add(this.xtraTabControl1);
            this.MinimumSize = new Size(900, 400);
            this.Name = "ThrottleAndDiagram";
            this.Text = "ThrottleAndDiagram";
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
