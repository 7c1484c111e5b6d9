/*
 * Shows a large analogue clock as an item on the track diagram, sized at five grid elements in
 * each direction and placed at element panel coordinates shifted by the scroll position, with an
 * optional 180-degree flip. The control, the clock and a maroon rectangle shape all start a move
 * drag on a left click, but only while the element is on the design canvas. InitializeComponent
 * must run before the persistent item is created and BaseInitialisation is called.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using railway.GUI;
using railway.GUI.Clock;
using railway.Interfaces;
using track_diagram.persistence_classes;
using Microsoft.VisualBasic.PowerPacks;

namespace track_diagram.GUI
{
    /// <summary>
    /// Track element designed to display large analogue clock
    /// </summary>
    public class DxAnalogueClockTrackElement : BaseTrackGUIElement, IGraphicalTrackDiagramItem
    {
        private LargeAnalogueClock largeAnalogueClock1;
        private ShapeContainer shapeContainer1;
        private RectangleShape rectangleShape1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public DxAnalogueClockTrackElement()
        {
            InitializeComponent();
        }

        public DxAnalogueClockTrackElement(BaseTrackItemType _itemtype, Orientation _orientation,
            ElementPanelCoordinates _coords)
        {
            InitializeComponent();
            // A persistent item is created only when none exists yet, so one already set is kept;
            // BaseInitialisation then uses the given coordinates.
            if (PersistentTrackItem == null)
            {
                PersistentTrackItem = new track_diagram.persistence_classes.PersistentDynamicTrackItem(_itemtype,
                                                                                                       _orientation, _coords);
            }
            BaseInitialisation(_coords);
        }

        /// <summary>
        /// Called at creation of control.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The size comes from the grid, replacing the designer's 264 by 246: elements of 20 by
            // 18 pixels give a 100 by 90 control.
            Width = 5 * TrackData.Data.Dimensions.ElementWidth;
            Height = 5 * TrackData.Data.Dimensions.ElementHeight;
        }

        /// <summary>
        /// Causes an element to redraw itself.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
        }

        /// <summary>
        /// Sets this panel's position relative to the
        /// track diagram overall element panel,
        /// and brings it to the front of the display at 
        /// its new position, or sends it to the back.
        /// </summary>
        /// <param name="_coords">New element panel coordinates</param>
        /// <param name="_bringToFront">Whether to bring the element to the front</param>
		public override void SetSizeAndPositionOnScreen(ElementPanelCoordinates _coords, bool _bringToFront)
		{
			// Positioning is skipped inside the forms designer.
			if ( DesignMode ) return;
			Coords = _coords;

			Point origin;

			// set initial position according to whether the grid is flipped
			if ( TrackData.Data.FlipOperateGrid180 )
			{
				// A flipped grid uses the rotated point; in both branches the scroll positions are
				// added as an offset before Location is set.
				origin = Coords.CoordsAsPointRotated180;
				origin.Offset( HorizontalScrollPosition, VerticalScrollPosition );
				Location = origin;
			}
			else
			{
				origin = Coords.CoordsAsPoint;
				origin.Offset( HorizontalScrollPosition, VerticalScrollPosition );
				Location = origin;
			}

			if ( _bringToFront )
				this.BringToFront();
			else
				this.SendToBack();
			Visible = true;
		}


        #region drag handling
        private void largeAnalogueClock1_MouseClick(object sender, MouseEventArgs e)
        {
            // A click goes through the same path as a press.
            largeAnalogueClock1_MouseDown(sender, e);
        }

        private void largeAnalogueClock1_MouseDown(object sender, MouseEventArgs e)
        {
            // Dragging is allowed only on the design canvas and only with the left button, and
            // this whole element is passed as the drag data.
            if (IsOnDesignCanvas && e.Button == MouseButtons.Left)
            {
                DoDragDrop(this, DragDropEffects.Move);
            }
        }

        private void rectangleShape1_MouseClick(object sender, MouseEventArgs e)
        {
            // The rectangle applies the same drag rule as the clock.
            if (IsOnDesignCanvas && e.Button == MouseButtons.Left)
            {
                DoDragDrop(this, DragDropEffects.Move);
            }
        }

        private void rectangleShape1_MouseDown(object sender, MouseEventArgs e)
        {
            rectangleShape1_MouseClick(sender, e);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when non-null; InitializeComponent never assigns it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.largeAnalogueClock1 = new LargeAnalogueClock();
            this.shapeContainer1 = new ShapeContainer();
            this.rectangleShape1 = new RectangleShape();
            this.SuspendLayout();
            // 
            // largeAnalogueClock1
            // 
            this.largeAnalogueClock1.AllowDrop = true;
            this.largeAnalogueClock1.Dock = DockStyle.Fill;
            this.largeAnalogueClock1.Location = new Point(0, 0);
            this.largeAnalogueClock1.Name = "largeAnalogueClock1";
            this.largeAnalogueClock1.Size = new Size(264, 246);
            this.largeAnalogueClock1.TabIndex = 0;
            this.largeAnalogueClock1.MouseClick += new MouseEventHandler(this.largeAnalogueClock1_MouseClick);
            this.largeAnalogueClock1.MouseDown += new MouseEventHandler(this.largeAnalogueClock1_MouseDown);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new Point(0, 0);
            this.shapeContainer1.Margin = new Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Shape[] {
            this.rectangleShape1});
            this.shapeContainer1.Size = new Size(264, 246);
            this.shapeContainer1.TabIndex = 1;
            this.shapeContainer1.TabStop = false;
            // 
            // rectangleShape1
            // 
            this.rectangleShape1.BorderColor = Color.Transparent;
            this.rectangleShape1.FillColor = Color.Maroon;
            this.rectangleShape1.Location = new Point(-12, -9);
            this.rectangleShape1.Name = "rectangleShape1";
            this.rectangleShape1.Size = new Size(305, 270);
            this.rectangleShape1.MouseClick += new MouseEventHandler(this.rectangleShape1_MouseClick);
            this.rectangleShape1.MouseDown += new MouseEventHandler(this.rectangleShape1_MouseDown);
            // 
            // DxAnalogueClockTrackElement
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.shapeContainer1);
            this.Controls.Add(this.largeAnalogueClock1);
            this.Name = "DxAnalogueClockTrackElement";
            this.Size = new Size(264, 246);
            this.MouseClick += new MouseEventHandler(this.largeAnalogueClock1_MouseClick);
            this.MouseDown += new MouseEventHandler(this.largeAnalogueClock1_MouseDown);
            this.ResumeLayout(false);
        }

        #endregion
    }

}
