/*
 * Puts a throttle and loco selector beside an operate view. The constructor finds the canvas
 * nested in that view and hands it to the message broker. The canvas is then repainted each time
 * this control becomes visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using track_diagram.GUI;

namespace railway.GUI.Diagram.Main_Panel_Views
{
    /// <summary>
    /// Operate tab: the throttle sits next to the track diagram in operate mode. The operate
    /// canvas is registered with the message broker and redrawn from the stored layout whenever
    /// the tab is shown.
    /// </summary>
    public class CombinedThrottleAndTrack : UserControl
    {
        private railway.GUI.Throttle.ThrottleAndLocoSelector throttleAndLocoSelector1;
        private OperateView operateView1;
        private OperateCanvas m_operate_canvas = null;

        public CombinedThrottleAndTrack()
        {
            InitializeComponent();
            // Find searches all descendants for the name "layoutGrid1" and [0] takes the first
            // match. If there is no match, the indexer throws. If the match is not an
            // OperateCanvas, the as cast leaves the field null.
            m_operate_canvas = operateView1.Controls.Find("layoutGrid1", true)[0] as OperateCanvas;
            Program.MessageBroker.RegisterOperateView(m_operate_canvas);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // VisibleChanged also fires when the control is hidden, and only the becoming-visible
            // case repaints.
            if (Visible)
                m_operate_canvas.Refresh(true);
        }

        private void InitializeComponent()
        {
            this.throttleAndLocoSelector1 = new railway.GUI.Throttle.ThrottleAndLocoSelector();
            this.operateView1 = new OperateView();
            this.SuspendLayout();
            // 
            // throttleAndLocoSelector1
            // 
            this.throttleAndLocoSelector1.Location = new Point(0, 0);
            this.throttleAndLocoSelector1.Name = "throttleAndLocoSelector1";
            this.throttleAndLocoSelector1.Size = new Size(282, 583);
            this.throttleAndLocoSelector1.TabIndex = 0;
            // 
            // operateView1
            // 
            this.operateView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.operateView1.Location = new Point(282, 0);
            this.operateView1.Name = "operateView1";
            this.operateView1.Size = new Size(818, 583);
            this.operateView1.TabIndex = 1;
            // 
            // CombinedThrottleAndTrack
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.operateView1);
            this.Controls.Add(this.throttleAndLocoSelector1);
            this.Name = "CombinedThrottleAndTrack";
            this.Size = new Size(1100, 583);
            this.ResumeLayout(false);
        }
    }
}
