/*
 * Adds a maroon, top-docked, auto-sized flow panel to the base window, holding five widgets in
 * order: record strip, fast keys, clock, reset and log pane. The log pane, fast keys, clock
 * container and dock manager are registered with the broker; the record and reset controls are not
 * registered here. The window then grows by the toolbar's height.
 */
using System.Windows.Forms;

namespace railway.GUI
{
    /// <summary>
    /// The default window: DxThrottleAndDiagram with a toolbar above the tabs holding the
    /// record/playback strip, the fast keys and route box, the clock, RESET / SYNC and the log
    /// pane, each registered with the message broker.
    /// </summary>
    public class DxThrottleAndDiagram_WithToolbar : DxThrottleAndDiagram
    {
        private FlowLayoutPanel toolbar;
        private railway.GUI.Common_Widgets.RecordControlsV2 recordControlsV21;
        private railway.GUI.Routes.FastKeyPanel fastKeyPanel1;
        private railway.GUI.Clock.ClockContainer clockContainer1;
        private railway.GUI.ResetControl resetControl1;
        private railway.GUI.Common_Widgets.LogPane logPane1;
        /// <summary>
        /// Built with this form as its argument and registered in the constructor like the toolbar
        /// widgets.
        /// </summary>
        private ExtendedDockManager extendedDockManager1;

        /// <summary>
        /// The toolbar's height is read only after InitializeComponent has run PerformLayout, so
        /// the auto-sized panel already has its measured size.
        /// </summary>
        public DxThrottleAndDiagram_WithToolbar()
        {
            // The base constructor has loaded the data and checked the licence by now
            InitializeComponent();

            Program.MessageBroker.RegisterLogPane(logPane1);
            Program.MessageBroker.RegisterFastKeys(fastKeyPanel1);
            Program.MessageBroker.RegisterClockContainer(clockContainer1);
            // These calls must follow InitializeComponent, because the fields are null until it
            // has run.
            Program.MessageBroker.RegisterDockPanelManager(extendedDockManager1);

            // The layout keeps its full size below the toolbar
            Height += toolbar.Height;
        }

        private void InitializeComponent()
        {
            this.toolbar = new System.Windows.Forms.FlowLayoutPanel();
            this.recordControlsV21 = new railway.GUI.Common_Widgets.RecordControlsV2();
            this.fastKeyPanel1 = new railway.GUI.Routes.FastKeyPanel();
            this.clockContainer1 = new railway.GUI.Clock.ClockContainer();
            this.resetControl1 = new railway.GUI.ResetControl();
            this.logPane1 = new railway.GUI.Common_Widgets.LogPane();
            this.extendedDockManager1 = new railway.GUI.ExtendedDockManager(this);
            this.toolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.AutoSize = true;
            this.toolbar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolbar.BackColor = System.Drawing.Color.Maroon;
            this.toolbar.Controls.Add(this.recordControlsV21);
            this.toolbar.Controls.Add(this.fastKeyPanel1);
            this.toolbar.Controls.Add(this.clockContainer1);
            this.toolbar.Controls.Add(this.resetControl1);
            this.toolbar.Controls.Add(this.logPane1);
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbar.Name = "toolbar";
            // 
            // recordControlsV21
            // 
            this.recordControlsV21.Name = "recordControlsV21";
            this.recordControlsV21.Size = new System.Drawing.Size(900, 25);
            this.recordControlsV21.TabIndex = 0;
            // 
            // fastKeyPanel1
            // 
            this.fastKeyPanel1.Name = "fastKeyPanel1";
            this.fastKeyPanel1.TabIndex = 1;
            // 
            // clockContainer1
            // 
            this.clockContainer1.Name = "clockContainer1";
            this.clockContainer1.Size = new System.Drawing.Size(198, 66);
            this.clockContainer1.TabIndex = 2;
            // 
            // resetControl1
            // 
            this.resetControl1.Name = "resetControl1";
            this.resetControl1.Size = new System.Drawing.Size(114, 29);
            this.resetControl1.TabIndex = 3;
            // 
            // logPane1
            // 
            this.logPane1.BackColor = System.Drawing.Color.White;
            this.logPane1.Name = "logPane1";
            this.logPane1.Size = new System.Drawing.Size(571, 102);
            this.logPane1.TabIndex = 4;
            // 
            // DxThrottleAndDiagram_WithToolbar
            // 
            this.Controls.Add(this.toolbar);
            this.Name = "DxThrottleAndDiagram_WithToolbar";
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
