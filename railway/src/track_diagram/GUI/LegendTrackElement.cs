/*
 * Shows a text legend on the track diagram as a label docked to the bottom of the element, taking
 * its text, font and colour from the element's persistent record. Once the control is created,
 * Refresh copies those attributes to the label and resizes the element. On the design canvas a
 * left press drags the element and a right press opens a legend edit panel through the message
 * broker. SetBorderHighlight and ClearBorderHighlight change the label background to mark
 * selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using railway.Interfaces;
using track_diagram.Interfaces;
using System.Diagnostics;

namespace track_diagram.GUI
{
    /// <summary>
    /// This type represents a instance of a track element panel
    /// This type when instantialised adds the control itself to the owner TRack panel and sets up the control accordingly
    /// </summary>
    public class LegendTrackElement : BaseTrackGUIElement, IGraphicalTrackDiagramItem
    {
        private Label lblLegend;
        private System.ComponentModel.IContainer components = null;

        public LegendTrackElement()
        {
            // Only the parameterised constructor is usable, and this one always throws, so a
            // legend cannot be built without a type, orientation and coordinates.
            throw new Exception("Error - The object LegendTrackElement can only be created with a tag, row and column");
        }

        public LegendTrackElement(BaseTrackItemType _itemtype, Orientation _orientation, ElementPanelCoordinates _coords)
        {
            InitializeComponent();

            if (PersistentTrackItem == null)
            {
                PersistentTrackItem =
                    new track_diagram.persistence_classes.PersistentDynamicTrackItem(_itemtype, _orientation, _coords);

                // A newly built record supplies the label's first text colour. If a record was
                // already present, the label keeps its designer colour until Refresh runs.
                lblLegend.ForeColor = 
                    PersistentTrackItem.TextAttributes.TextColour;
            }

            BaseInitialisation(_coords);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Do any initialisation of mouse listeners etc
            CustomInitialisation();

            // Refresh runs as soon as the control exists, so the stored text, font and size show
            // from the start.
            Refresh();
        }

        /// <summary>
        /// Applies the stored text, font and colour to the legend and resizes it
        /// </summary>
        public override void Refresh()
        {
            lblLegend.Font = PersistentTrackItem.TextAttributes.GetFontDetails();

            this.Text = PersistentTrackItem.EntityDisplayName;

            // An empty display name is shown as "..." so that the autosized label still has
            // visible text to see and click.
            lblLegend.Text = this.Text == "" ? "..." : this.Text;
            lblLegend.ForeColor = PersistentTrackItem.TextAttributes.TextColour;

            // The width is the larger of the label width and the stored width. With a stored width
            // of 100, a 52 pixel label gives 100 and a 150 pixel label gives 150. The height
            // always comes from the coordinates.
            int width = lblLegend.Width < Coords.HeightWidthAsSize.Width
                ? Coords.HeightWidthAsSize.Width : lblLegend.Width;

            this.Size = new Size (width, Coords.HeightWidthAsSize.Height);

            this.BringToFront();
        }

        /// <summary>
        /// Used to show the same presentation on the design canvase and operate canvas canvas
        /// </summary>
        public override void SetSizeAndPositionOnScreen(ElementPanelCoordinates _coords, bool _bringToFront)
        {
            if (DesignMode) return;

            Coords = _coords;
            Point pointforlocation;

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

        private static void CustomInitialisation()
        {
            
        }

        private void LegendTrackElement_MouseClick(object sender, MouseEventArgs e)
        {
            LegendTrackElement_MouseDown(sender, e);
        }

        /// <summary>
        /// Mouse Down event handler
        /// </summary>
        private void LegendTrackElement_MouseDown(object sender, MouseEventArgs e)
        {
            // On the design canvas a left press starts a move drag and a right press opens the
            // editor. On the operate canvas presses are ignored.
            if (IsOnDesignCanvas && e.Button == MouseButtons.Left)
            {
                this.DoDragDrop(this, DragDropEffects.Move);
            }
            else if (IsOnDesignCanvas && e.Button == MouseButtons.Right)
            {
                ProcessEditRequest();
            }
        }

        protected void ProcessEditRequest()
        {
            try
            {
                // Nothing happens unless an edit panel container exists. Only the Legend item type
                // gets an EditLegend panel, which is seeded with the current display name. Other
                // types fall through without a panel.
                if (railway.Program.MessageBroker.TrackEditPanelExists())
                {
                    EditPanelContainer editt = railway.Program.MessageBroker.GetTrackEditPanel();
                    DynamicTrackItemType itemType = this.PersistentTrackItem.TrackItemType as DynamicTrackItemType;
                    track_diagram.persistence_classes.PersistentDynamicTrackItem pers = 
                        this.PersistentTrackItem as track_diagram.persistence_classes.PersistentDynamicTrackItem;

                    switch (itemType.Value)
                    {
                        case DynamicTrackItemType.D_TypeEnum.Legend:
                            editt.InsertEditPanel(new EditLegend(this, pers.EntityDisplayName), this);
                            break;

                        default:
                            // Not available
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception raised while building the edit panel is written to debug output
                // and otherwise swallowed, so the mouse handler never sees it.
                Debug.WriteLine("ProcessEditRequest ERROR - " + exc.Message);
            }
        }

        public override void SetBorderHighlight()
        {
            // Selection is shown by colouring the label background rather than drawing a border.
            // ClearBorderHighlight restores the transparent background.
            lblLegend.BackColor = Color.Yellow; // However you want to hilite
        }

        public override void ClearBorderHighlight()
        {
            lblLegend.BackColor = Color.Transparent;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblLegend = new Label();
            this.SuspendLayout();
            // 
            // lblLegend
            // 
            this.lblLegend.AutoSize = true;
            this.lblLegend.BackColor = Color.Transparent;
            this.lblLegend.Dock = DockStyle.Bottom;
            this.lblLegend.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblLegend.ForeColor = Color.Black;
            this.lblLegend.Location = new Point(0, 15);
            this.lblLegend.Name = "lblLegend";
            this.lblLegend.Size = new Size(52, 18);
            this.lblLegend.TabIndex = 0;
            this.lblLegend.Text = "Text....";
            this.lblLegend.TextAlign = ContentAlignment.BottomLeft;
            this.lblLegend.MouseClick += new MouseEventHandler(this.LegendTrackElement_MouseClick);
            this.lblLegend.MouseDown += new MouseEventHandler(this.LegendTrackElement_MouseDown);
            // 
            // LegendTrackElement
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.lblLegend);
            this.Cursor = Cursors.Hand;
            this.Name = "LegendTrackElement";
            this.Size = new Size(101, 33);
            this.MouseClick += new MouseEventHandler(this.LegendTrackElement_MouseClick);
            this.MouseDown += new MouseEventHandler(this.LegendTrackElement_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
