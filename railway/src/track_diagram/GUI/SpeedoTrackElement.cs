using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using railway.GUI.Speedo;
using railway.Interfaces;

namespace track_diagram.GUI
{
    /// <summary>
    /// Track element displaying a speedometer for the loco at its address, or for the selected loco
    /// when the address is 0.
    /// </summary>
    public class SpeedoTrackElement : BaseTrackGUIElement, IGraphicalTrackDiagramItem
    {
        /// <summary>
        /// The speedo is disabled in InitializeComponent, so mouse input is handled by the element.
        /// </summary>
        private Speedo3x3 speedo3x31;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public SpeedoTrackElement(BaseTrackItemType _itemtype, Orientation _orientation,
            ElementPanelCoordinates _coords)
        {
            InitializeComponent();
            if (PersistentTrackItem == null)
            {
                PersistentTrackItem = new track_diagram.persistence_classes.PersistentDynamicTrackItem(_itemtype,
                                                                                                       _orientation, _coords);
            }
            BaseInitialisation(_coords);
        }

        /// <summary>
        /// Called at creation of control, once the persistent item holding the loco address is set.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            speedo3x31.AssociatedSpeedoTrackItem = PersistentTrackItem;
        }

        /// <summary>
        /// The speedo covers a 3 by 3 block of grid elements.
        /// </summary>
        public override void SetSizeAndPositionOnScreen(ElementPanelCoordinates _coords, bool _bringToFront)
        {
            base.SetSizeAndPositionOnScreen(_coords, _bringToFront);
            Size = new Size(3 * TrackData.Data.Dimensions.ElementWidth, 3 * TrackData.Data.Dimensions.ElementHeight);
        }

        #region drag handling
        private void SpeedoTrackElement_MouseDown(object sender, MouseEventArgs e)
        {
            if (IsOnDesignCanvas && e.Button == MouseButtons.Left)
            {
                DoDragDrop(this, DragDropEffects.Move);
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used; the speedo's polling thread is stopped as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            speedo3x31.RequestSpeedoAbort();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.speedo3x31 = new Speedo3x3();
            this.SuspendLayout();
            // 
            // speedo3x31
            // 
            this.speedo3x31.Dock = DockStyle.Fill;
            this.speedo3x31.Enabled = false;
            this.speedo3x31.Location = new Point(0, 0);
            this.speedo3x31.Name = "speedo3x31";
            this.speedo3x31.Size = new Size(148, 182);
            this.speedo3x31.TabIndex = 0;
            // 
            // SpeedoTrackElement
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.speedo3x31);
            this.Name = "SpeedoTrackElement";
            this.Size = new Size(148, 182);
            this.MouseDown += new MouseEventHandler(this.SpeedoTrackElement_MouseDown);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
