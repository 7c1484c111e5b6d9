/*
 * Hosts a BRDigitalClock display as a 198 by 66 track diagram element that can be placed and
 * dragged on the design canvas. The constructor that takes an item type builds the persistent
 * record before base initialisation. SetSizeAndPositionOnScreen then places the element on screen.
 * Dispose asks the clock to abort before the components and the base control are released.
 */
using System.Drawing;
using System.Windows.Forms;
using railway.Interfaces;
using railway.GUI.Clock;

namespace track_diagram.GUI
{
    /// <summary>
    /// This type represents a instance of a track element panel
    /// This type when instantialised adds the control itself to the owner TRack panel and sets up the control accordingly
    /// </summary>
    public class BRDigitalClockTrackElement : BaseTrackGUIElement, IGraphicalTrackDiagramItem
    {
        private BRDigitalClock brDigitalClock1;
        private System.ComponentModel.IContainer components = null;

        public BRDigitalClockTrackElement()
        {
            InitializeComponent();
        }

        public BRDigitalClockTrackElement(BaseTrackItemType _itemtype, Orientation _orientation, ElementPanelCoordinates _coords)
        {
            InitializeComponent();

            // The persistent record must exist before BaseInitialisation runs, and a record that
            // is already present is kept rather than replaced.
            if (PersistentTrackItem == null)
            {
                PersistentTrackItem = 
                    new track_diagram.persistence_classes.PersistentDynamicTrackItem(_itemtype, _orientation, _coords);
            }

            BaseInitialisation(_coords);
        }

        /// <summary>
        /// Triggers a refresh of the element
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
        }

        /// <summary>
        /// Used to show the same presentation on the design canvase and operate canvas canvas
        /// </summary>
        public override void SetSizeAndPositionOnScreen(ElementPanelCoordinates _coords, bool _bringToFront)
        {
            // Placement is skipped while the control is hosted by the forms designer, so neither
            // the coordinates nor the location change there.
            if (DesignMode) return;

            Coords = _coords;
            Point pointforlocation;

            // When the operate grid is flipped, the rotated point is used. In both cases the point
            // is shifted by the current scroll offsets, so the element lines up with the scrolled
            // panel.
            if (TrackData.Data.FlipOperateGrid180)
            {
                pointforlocation = Coords.CoordsAsPointRotated180;
                pointforlocation.Offset(HorizontalScrollPosition, VerticalScrollPosition);
                this.Location = pointforlocation;
            }
            else
            {
                pointforlocation = Coords.CoordsAsPoint;
                pointforlocation.Offset(HorizontalScrollPosition, VerticalScrollPosition);
                this.Location = pointforlocation;
            }

            if (_bringToFront)
            {
                this.BringToFront();
            }
            else
            {
                this.SendToBack();
            }

            this.Visible = true;
        }

        private void brDigitalClock1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left press on the design canvas starts a move drag, with this element as the
            // drag data. Every other press does nothing.
            if (IsOnDesignCanvas && e.Button == MouseButtons.Left)
            {
                this.DoDragDrop(this, DragDropEffects.Move);
            }
        }

        private void brDigitalClock1_MouseClick(object sender, MouseEventArgs e)
        {
            // A click is handled exactly like a press, so on the design canvas a click also starts
            // the drag.
            brDigitalClock1_MouseDown(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // The clock is told to stop first, whether disposal is explicit or not, and only then
            // are the components and the base control disposed.
            brDigitalClock1.RequestClockAbort();
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.brDigitalClock1 = new BRDigitalClock();
            this.SuspendLayout();
            // 
            // brDigitalClock1
            // 
            this.brDigitalClock1.Enabled = false;
            this.brDigitalClock1.Location = new Point(0, 0);
            this.brDigitalClock1.Name = "brDigitalClock1";
            this.brDigitalClock1.Size = new Size(198, 66);
            this.brDigitalClock1.TabIndex = 0;
            this.brDigitalClock1.MouseClick += new MouseEventHandler(this.brDigitalClock1_MouseClick);
            this.brDigitalClock1.MouseDown += new MouseEventHandler(this.brDigitalClock1_MouseDown);
            // 
            // BRDigitalClockTrackElement
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.brDigitalClock1);
            this.Name = "BRDigitalClockTrackElement";
            this.Size = new Size(198, 66);
            this.MouseClick += new MouseEventHandler(this.brDigitalClock1_MouseClick);
            this.MouseDown += new MouseEventHandler(this.brDigitalClock1_MouseDown);
            this.ResumeLayout(false);
        }
    }
}
