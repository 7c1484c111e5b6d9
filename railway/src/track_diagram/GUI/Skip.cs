/*
 * Accepts drops of track elements dragged from the canvas. While dragging, it offers Move only if
 * the data holds a track element. On a drop it removes the element from its parent and raises
 * ItemDroppedInSkip with it.
 */
using System;
using System.Windows.Forms;

namespace track_diagram.GUI
{
    /// <summary>
    /// The bin of the design toolbar: a piece dragged from the design canvas and dropped here is
    /// taken off the canvas and handed to ItemDroppedInSkip, whose handler deletes it.
    /// </summary>
    public class Skip : UserControl
    {
        public delegate void ItemDroppedInSkipHander(object sender, BaseTrackGUIElement item);
        public event ItemDroppedInSkipHander ItemDroppedInSkip;

        private System.Windows.Forms.Label lblSkip;

        public Skip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pieces are dragged as themselves, so the element is found among the data's formats
        /// whatever its class; null when none is a track element.
        /// </summary>
        private static BaseTrackGUIElement DroppedElement(IDataObject _data)
        {
            foreach (string format in _data.GetFormats())
            {
                BaseTrackGUIElement item = _data.GetData(format) as BaseTrackGUIElement;
                if (item != null) return item;
            }
            return null;
        }

        private void Skip_DragOver(object sender, DragEventArgs e)
        {
            // This handler serves both DragEnter and DragOver, and a None effect refuses the drop.
            e.Effect = DroppedElement(e.Data) != null ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void Skip_DragDrop(object sender, DragEventArgs e)
        {
            BaseTrackGUIElement item = DroppedElement(e.Data);
            if (item == null) return;

            // The element is removed first, so handlers receive an element that is already off the
            // canvas.
            if (item.Parent != null) item.Parent.Controls.Remove(item);
            if (ItemDroppedInSkip != null) ItemDroppedInSkip(this, item);
        }

        /// <summary>
        /// The label fills the control, so it needs AllowDrop and the same handlers to receive the
        /// drag events itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSkip = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblSkip
            // 
            this.lblSkip.AllowDrop = true;
            this.lblSkip.BackColor = System.Drawing.Color.DimGray;
            this.lblSkip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSkip.ForeColor = System.Drawing.Color.White;
            this.lblSkip.Location = new System.Drawing.Point(0, 0);
            this.lblSkip.Name = "lblSkip";
            this.lblSkip.Size = new System.Drawing.Size(72, 34);
            this.lblSkip.TabIndex = 0;
            this.lblSkip.Text = "Bin";
            this.lblSkip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSkip.DragDrop += new System.Windows.Forms.DragEventHandler(this.Skip_DragDrop);
            this.lblSkip.DragEnter += new System.Windows.Forms.DragEventHandler(this.Skip_DragOver);
            this.lblSkip.DragOver += new System.Windows.Forms.DragEventHandler(this.Skip_DragOver);
            // 
            // Skip
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblSkip);
            this.Name = "Skip";
            this.Size = new System.Drawing.Size(72, 34);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Skip_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Skip_DragOver);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.Skip_DragOver);
            this.ResumeLayout(false);
        }
    }
}
