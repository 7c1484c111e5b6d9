using System;
using System.Windows.Forms;
using System.Drawing;
using track_diagram.persistence_classes;

using railway.Interfaces;
using railway.Magic_Routing;
using System.Diagnostics;
using System.Drawing.Drawing2D;

using railway.GUI.Common_Widgets;

namespace track_diagram.GUI
{
    /// <summary>
    ///////////////////////////////////////////////////////////////////////////////////
    /// PassiveTrackElement is of a type in which the item is 1 of many
    /// available on a layout, i.e. a straight, curve, point ... 
    /// Hence - a passive element is a standard track piece. 
    /// </summary>
    public class PassiveTrackElement : BaseTrackGUIElement, IGraphicalTrackDiagramItem, IDisposable
    {
        /// <summary>
        /// Resource name for a placeholder background image. Nothing in this class reads it; images
        /// are chosen by track item type instead.
        /// </summary>
        private const string TrackElementImageName = "PlaceHolderBackground";

        /// <summary>
        /// Filled child panel used only as a surface for the entry/exit outlines. Its paint handler
        /// keeps it transparent and disabled, so mouse and drag events reach this control.
        /// </summary>
        private Panel drawPanel;

        #region Constructors

        /// <summary>
        /// The parameterless constructor always throws, so every element is built with a type,
        /// orientation and grid coordinates. Any path that calls the default constructor fails at
        /// run time.
        /// </summary>
        public PassiveTrackElement() {
            throw new Exception("Error - The object PassiveTrackElement can only be created with a tag, row and column");
        }

        /// <summary>
        /// A persistent item is created here only when the base has none yet. One that already
        /// exists is kept, and its type, orientation and coordinates win over the arguments.
        /// </summary>
        public PassiveTrackElement(BaseTrackItemType _itemtype, Orientation _orientation, ElementPanelCoordinates _coords) {

            InitializeComponent();

            if (base.PersistentTrackItem == null) {
                base.PersistentTrackItem = new PersistentDynamicTrackItem(_itemtype,
                                                                          _orientation,
                                                                          _coords);
            }

            // This code creates a typical passive track element - no additional image behaviour
            base.BaseInitialisation(_coords);

        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// The background is set here rather than in the constructor, because DesignMode is only
        /// reliable once the control is sited.
        /// </summary>
        protected override void OnCreateControl() {

            base.OnCreateControl();
            
            if (DesignMode) // don't draw an image in the PicBox if in designer mode
                return;

            // set the track item image for normal passive track elements
            SetBackGroundImageNormal();

        }

        #region Dragging

        #region DragMove LayoutListItemTreeviewCell

        /// <summary>
        /// The effect requested here tells DragEnter and DragDrop what is meant. Move relocates an
        /// element already on the canvas. Link starts a route from it.
        /// </summary>
        private void PassiveTrackElementMouseDown(object sender, MouseEventArgs e)
        {

            // If this element is on the canvas then treat event as a drag+move
            // else we treat as a fresh drag of an element from the design palette to
            // the designer surface and hence clone a new element from this one
            if(IsOnDesignCanvas) {
                DoDragDrop(this, DragDropEffects.Move); // start a track element DRAG MOVE 
            } else {
                DoDragDrop(this, DragDropEffects.Link); // start a track element CLONE CANVAS ELEMENT
            }

        }

        #endregion DragMove LayoutListItemTreeviewCell

        #region Drop LayoutListItemTreeviewCell

        /// <summary>
        /// All drop handling sits in one try block. A failure from a helper or an event is written
        /// to debug output only, so a bad drop never takes down the UI thread.
        /// </summary>
        private void PassiveTrackElement_DragDrop(object sender, DragEventArgs e) {
            try {
                //////////////////////////
                // If Indicator is dropped onto this tag, update 
                // PersistentTrackJunction to point to any Indicator present.
                //////////////////////////

                if (e.Data.GetDataPresent(typeof(railway.GUI.Common_Widgets.DragableTrainIcon)))
                {
                    // user wants to drop a new train onto the diagram
                    DragNewTrainIndicator_Helper(sender, e, typeof(railway.GUI.Common_Widgets.DragableTrainIcon));
                }

                // The route helpers need the dropped item as a BaseTrackGUIElement. The
                // DragableTrainIcon case is checked separately and is not part of this else-if
                // chain.
                if (e.Data.GetDataPresent(typeof(TrainIndicator))) {
                    // Effect was set in DragEnter. Move sends a train-position event, and Link
                    // sets the points along the route that DragEnter found.
                    if (e.Effect == DragDropEffects.Move) {
                        ClearHighlightedTrackElements();
                        DragmoveTrainIndicator_Helper(sender, e, typeof(TrainIndicator));
                    } else if (e.Effect == DragDropEffects.Link) {
                        // Link/Magic Route will be Writing out - begin by clearing any previous and highlighting new
                        ClearHighlightedTrackElements();

                        DrawDropSetRoute_Helper(sender, e, typeof(TrainIndicator));
                    }
                }

                if (e.Data.GetDataPresent(typeof(PassiveTrackElement))) {
                    if (e.Effect == DragDropEffects.Move) {
                        ClearHighlightedTrackElements();
                        DragmoveTrainIndicator_Helper(sender, e, typeof(PassiveTrackElement));
                    } else if (e.Effect == DragDropEffects.Link) {
                        // Link/Magic Route will be Writing out - begin by clearing any previous and highlighting new
                        ClearHighlightedTrackElements();

                        DrawDropSetRoute_Helper(sender, e, typeof(PassiveTrackElement));
                    }
                } else if (e.Data.GetDataPresent(typeof(TrainIndicatorSquare))) {
                    if (e.Effect == DragDropEffects.Move) {
                        ClearHighlightedTrackElements();
                        DragmoveTrainIndicator_Helper(sender, e, typeof(TrainIndicatorSquare));
                    } else if (e.Effect == DragDropEffects.Link) {
                        // Link/Magic Route will be Writing out - begin by clearing any previous and highlighting new
                        ClearHighlightedTrackElements();

                        DrawDropSetRoute_Helper(sender, e, typeof(TrainIndicatorSquare));
                    }
                }

                // Clears any glow left over from DragEnter, whichever branch ran, including when
                // no payload type matched.
                ClearHighlightedTrackElements();

            } catch (Exception ex1) {
                Debug.WriteLine("PassiveTrackElement_DragDrop ERROR - " + ex1.Message);
            }
        }

        #endregion Drop LayoutListItemTreeviewCell

        #region DragEnter
        /// <summary>
        /// Copy is offered for new train icons, and Move or Link for existing markers and pieces.
        /// Both apply only when the target is one of the plain track types listed. Any other type
        /// leaves the effect at None, so the drop is refused. The cast assumes TrackItemType is a
        /// PassiveTrackItemType; otherwise the .Value access throws.
        /// </summary>
        private void PassiveTrackElement_DragEnter(object sender, DragEventArgs e)
        {
            PassiveTrackItemType thisTrackItemType = PersistentTrackItem.TrackItemType as PassiveTrackItemType;

            if (e.Data.GetDataPresent(typeof(railway.GUI.Common_Widgets.DragableTrainIcon)) &&
                (thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.Nothing ||
                thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.Diag ||
                thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.Straight ||
                thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.Platform ||
                thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.PlatformEnd ||
                thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.SharpCurve ||
                thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.Curve ||
                thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.Buffer ||
                thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.UniStraight))
            {
                // A new train copies onto this piece, and the signal block around it glows as a
                // preview. The route is kept so DragLeave or a drop can clear it.
                e.Effect = DragDropEffects.Copy;
                RouteAndBlock this_route = new RouteAndBlock(RouteAndBlock.RouteModeEnum.SignalBlock,
                                                     (BaseTrackGUIElement)this);
                this_route.HighlightBlockGlow();
                m_last_highlighted_route = this_route;
            }

            else

            // Allow GUI elements to be UI dragged if:
            if ((e.Data.GetDataPresent(typeof(TrainIndicator)) || 
                 e.Data.GetDataPresent(typeof(TrainIndicatorSquare)) || 
                 e.Data.GetDataPresent(typeof(PassiveTrackElement))) 
                    &&

                // The target is a "true" track item (passive track elem) and not composite type
                (thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.Nothing ||
                thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.Diag ||
                thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.Straight ||
                thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.Platform ||
                thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.PlatformEnd ||
                thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.SharpCurve ||
                thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.Curve ||
                thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.Buffer ||
                thisTrackItemType.Value == PassiveTrackItemType.P_TypeEnum.UniStraight)) {
                
                // AllowedEffect is compared for equality, so a source that allows more than one
                // effect matches no branch and gets no effect.
                if (e.AllowedEffect == DragDropEffects.Move) {
                    // Drag/Move
                    e.Effect = DragDropEffects.Move;
                    RouteAndBlock this_route = new RouteAndBlock(RouteAndBlock.RouteModeEnum.SignalBlock,
                                                         (BaseTrackGUIElement) this);
                    this_route.HighlightBlockGlow();
                    m_last_highlighted_route = this_route;
                } else if (e.AllowedEffect == DragDropEffects.Link && e.Data.GetData(typeof(TrainIndicatorSquare)) != null) {
                    e.Effect = DragDropEffects.Link;
                    TrainIndicatorSquare where_to_from = (TrainIndicatorSquare)e.Data.GetData(typeof(TrainIndicatorSquare));
                    DragMagicRouteMarker_Helper(where_to_from);
                } else if (e.AllowedEffect == DragDropEffects.Link && e.Data.GetData(typeof(PassiveTrackElement)) != null) {
                    e.Effect = DragDropEffects.Link;
                    PassiveTrackElement where_to_from = (PassiveTrackElement)e.Data.GetData(typeof(PassiveTrackElement));
                    DragMagicRouteMarker_Helper(where_to_from);
                }
            }
        }
        #endregion DragEnter

        #region DragLeave
        /// <summary>
        /// A drag that leaves without dropping must undo everything DragEnter showed: the image,
        /// the block or route glow, and any background route search still running.
        /// </summary>
        private void PassiveTrackElement_DragLeave(object sender, EventArgs e) {
            // Restore image
            SetNormalTrackItemImage();

            // Clear Movement Block Highlighting
            if (m_last_highlighted_route != null) {
                m_last_highlighted_route.ClearHighlightBlock();
                m_last_highlighted_route = null;
            } else {
                ClearHighlightedTrackElements();
            }

            // Clear DragEnter Magic Route Highlighting by Stopping any background Magic Route Search
            TraverseLayoutBreadthFirst.StopSearch();
        }
        #endregion DragLeave
        #endregion Dragging

        /// <summary>
        /// SetNormalTrackItemImage - sets the a normal track item - such as a straight
        /// </summary>
        public void SetNormalTrackItemImage()
        {
            // Sets the NORMAL images not the HIGHLIGHTED images
            // now set the image based on the real type and its orientation
            PassiveTrackItemType thisTrackItemType = PersistentTrackItem.TrackItemType as PassiveTrackItemType;
            // The image key is the enum name of the item type. The bitmap is then turned to the
            // item's orientation, so one image serves every orientation.
            CurrentImageAsOnCanvas = new railway.BriroNorImage( railway.ImageTypeEnum.PassiveTrackItem,
                thisTrackItemType.Value.ToString() );

            // An invalid image leaves the previous BackgroundImage in place rather than blanking
            // the piece.
            if (CurrentImageAsOnCanvas != null && CurrentImageAsOnCanvas.IsValid()) {
                BackgroundImage = CurrentImageAsOnCanvas.GetBitmap(PersistentTrackItem.ItemOrientation, true);
            }
        }

        /// <summary>
        /// SetBackGroundImageNormal 
        /// </summary>
        public void SetBackGroundImageNormal() {

            PassiveTrackItemType thisTrackItemType = PersistentTrackItem.TrackItemType as PassiveTrackItemType;

            SetBackGroundImage( thisTrackItemType.Value.ToString() );

        }

        /// <summary>
        /// SetBackGroundImageHighlighted 
        /// </summary>
        public void SetBackGroundImageHighlighted() {

            // Highlighted images use the normal name plus a suffix. For a Curve with the default
            // suffix the key is "CurveGlow".
            SetBackGroundImageHighlighted( "Glow" );
        }

        /// <summary>
        /// SetBackGroundImageHighlighted 
        /// </summary>
        /// <param name="_graphicSuffix"></param>
        public void SetBackGroundImageHighlighted(string _graphicSuffix) {

            PassiveTrackItemType thisTrackItemType = PersistentTrackItem.TrackItemType as PassiveTrackItemType;

            // The enum value is concatenated directly, so its name becomes the image key prefix.
            SetBackGroundImage( thisTrackItemType.Value + _graphicSuffix );

        }

        /// <summary>
        /// SetBackGroundImage 
        /// </summary>
        /// <param name="_imageName"></param>
        private void SetBackGroundImage(string _imageName) {

            // For Normal Track item the orientation is expressed in the orientation of the image.
            CurrentImageAsOnCanvas = new railway.BriroNorImage(railway.ImageTypeEnum.PassiveTrackItem, _imageName);
            
            if (CurrentImageAsOnCanvas != null && CurrentImageAsOnCanvas.IsValid()) {
                BackgroundImage = CurrentImageAsOnCanvas.GetBitmap(PersistentTrackItem.ItemOrientation, true);
            } 
        }


        // overridden

        #region Paint

        protected override void OnPaint(PaintEventArgs e)
        {
        }

        // DisplayEntryExitPoints - Highlights the passing points into and out of a track item

        public override void DisplayEntryExitPoints() {

            // Red outlines are drawn straight onto drawPanel with CreateGraphics, outside the
            // paint cycle, so the next repaint of the panel erases them. Any error is only written
            // to debug output.
            try
            {
                foreach (TrackItemEntryExit _nextEntryExit in OpenEntryExitPoints.EntryExitItems) {
                    
                    // Gets the outline polygon for the entry point's compass direction on this
                    // piece.
                    Point[] _segmentPoints = SegmentForCompassPoint(_nextEntryExit.EntryPoint);

                    Brush _brush = Brushes.Red;
                    Pen _pen = new Pen(_brush, 1);

                    // The pen and graphics are made and disposed per entry point. If DrawPolygon
                    // throws, the catch below skips that disposal.
                    Graphics graphics_obj = drawPanel.CreateGraphics();
                    // Very important to do this - else it paints black
                    drawPanel.BackColor = Color.Transparent;
                    graphics_obj.DrawPolygon(_pen, _segmentPoints);

                    _pen.Dispose();
                    graphics_obj.Dispose();
                }

            }
            catch (Exception ex1)
            {
                Debug.Write("PassiveTrackElement.DisplayEntryExitPoints ERROR - " + ex1.Message);
            }
        }

        #endregion Paint

        /// <summary>
        /// Runs on every panel paint. It keeps the panel transparent so the piece's background
        /// image shows through, and disabled so it never takes input from this control.
        /// </summary>
        private void drawPanel_Paint(object sender, PaintEventArgs e) {
            drawPanel.BackColor = Color.Transparent;
            drawPanel.Enabled = false;
        }

        private void PassiveTrackElement_MouseLeave(object sender, EventArgs e) {
            ClearHighlightedTrackElements();
        }

        #region DragDrop methods
        /// <summary>
        /// These are static, so they hold the last route endpoints found by any element. Every
        /// instance overwrites them.
        /// </summary>
        private static BaseTrackGUIElement m_lastRouteStartItem = null;
        private static BaseTrackGUIElement m_lastRouteEndItem = null;

        #region DragNewTrainIndicator_Helper
        /// <summary>
        /// DragNewTrainIndicator_Helper
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="_type"></param>
        private void DragNewTrainIndicator_Helper(object sender, DragEventArgs e, Type _type) {

            // The train-position event text is the loco address followed by "TI0/C/row/col". For
            // address 3 at row 5, column 7 that gives "3TI0/C/5/7", with C marking a new
            // placement. Trains with no first locomotive send no event.
            e.Effect = DragDropEffects.Copy;
            // gets a reference to the element being dragged
            BaseTrackGUIElement source_item = sender as BaseTrackGUIElement;
            DragableTrainIcon droppedblock = e.Data.GetData(_type) as DragableTrainIcon;

            // Writing out - begin by removing previous
            SetNormalTrackItemImage();

            // Get the train being dropped and get it's address...
            railway.Train train = droppedblock.TrainObject;
            // The dropped data and its train are dereferenced without null checks. A failure here
            // ends in the DragDrop catch.
            if (train.Locomotive1 != null) {
                // Use this to send an event
                using (railway.Interfaces.IEvent turnout_event = railway.EventFactory.CreateEvent( $"{train.Locomotive1.LocoAddress}" +
                        $"TI{0}/C/{PersistentTrackItem.RowYPosition}/{PersistentTrackItem.ColXPosition}" )) {
                    turnout_event.Process(railway.Globals.Data);
                }
            }

            // Writing out - begin by clearing any previous
            ClearHighlightedTrackElements();
        }
        #endregion DragNewTrainIndicator_Helper

        #region DragmoveTrainIndicator_Helper
        /// <summary>
        /// DragmoveTrainIndicator_Helper
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="_type"></param>
        private void DragmoveTrainIndicator_Helper(object sender, DragEventArgs e, Type _type) {

            // Same event format as a new placement but with M, so moving loco 3 to row 5, column 7
            // sends "3TI0/M/5/7". A null train or locomotive sends nothing.
            e.Effect = DragDropEffects.Move;
            // gets a reference to the element being dragged
            BaseTrackGUIElement source_item = sender as BaseTrackGUIElement;
            BaseTrainIndicator droppedblock = e.Data.GetData(_type) as BaseTrainIndicator;

            // Writing out - begin by removing previous
            SetNormalTrackItemImage();

            // Get the train being dropped and get it's address...
            railway.Train train = droppedblock.GetAssociatedTrain();
            if(train != null && train.Locomotive1 != null) {
                // Use this to send an event
                using (railway.Interfaces.IEvent turnout_event = railway.EventFactory.CreateEvent( $"{train.Locomotive1.LocoAddress}" +
                        $"TI{0}/M/{PersistentTrackItem.RowYPosition}/{PersistentTrackItem.ColXPosition}" )) {
                    turnout_event.Process(railway.Globals.Data);
                }
            }

            // Writing out - begin by clearing any previous
            ClearHighlightedTrackElements();
        }
        #endregion DragmoveTrainIndicator_Helper

        #region DragMagicRouteMarker_Helper
        /// <summary>
        /// DragMagicRouteMarker_Helper
        /// </summary>
        /// <param name="_base"></param>
        private void DragMagicRouteMarker_Helper(BaseTrackGUIElement _base) {

            // The dragged item is looked up again through its grid coordinates, so the route
            // starts from whatever element the track data holds at that position.
            PersistentTrackItemBase droppedTarget =
                TrackData.Data.TrackItems.GetTrackItemAtPosition(_base.Coords);

            if (droppedTarget != null)
            {
                // A route from a piece to itself is never searched. A route is stored and
                // highlighted only when one is found.
                if (droppedTarget.CorrespondingGuiElement != this) {

                    BaseTrackGUIElement guiDroppedElement = droppedTarget.CorrespondingGuiElement;

                    PassiveTrackElement guiThisTarget = this;

                    // now if this target preceeds the dropped target
                    // calculate the route from from the dropped to this target
                    if (!guiDroppedElement.Equals(guiThisTarget)) {
                        // Code to find route between two items (BaseTrackGUIElements)
                        RouteAndBlock route = new RouteAndBlock(RouteAndBlock.RouteModeEnum.PointToPointRoute,
                                                                guiDroppedElement, // start
                                                                guiThisTarget); // end
                        if (route.RouteFound) {
                            route.HighlightBlockGlow();
                            m_last_highlighted_route = route;
                            m_lastRouteStartItem = guiDroppedElement;
                            m_lastRouteEndItem = guiThisTarget;
                        }
                    }
                }
            }
        }
        #endregion DragMagicRouteMarker_Helper

        #region DrawDropSetRoute_Helper
        /// <summary>
        /// DrawDropSetRoute_Helper
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="_type"></param>
        private void DrawDropSetRoute_Helper(object sender, DragEventArgs e, Type _type) {

            // Any failure in the lookup, route search or point setting is caught here, and the
            // wait cursor is reset to default.
            try
            {
                // If Indicator is dropped onto this BaseTrackGUIElement, update 
                // PersistentTrackJunction to point to any Indicator present.
                BaseTrackGUIElement droppedblock = (BaseTrackGUIElement)e.Data.GetData(_type);
                // Search for the persistent track item on the persistent track surface
                // using this Xgrid, Ygrid
                PersistentTrackItemBase droppedblocknewparent =
                        TrackData.Data.TrackItems.GetTrackItemAtPosition(droppedblock.Coords);
                if (droppedblocknewparent != null) {
                    // Don't paint to you you!
                    if (droppedblocknewparent.CorrespondingGuiElement != this) {

                        // The route runs from the dragged item's position (start) to this piece
                        // (end).
                        RouteAndBlock route = new RouteAndBlock(RouteAndBlock.RouteModeEnum.PointToPointRoute,
                                             droppedblocknewparent.CorrespondingGuiElement,
                                             (BaseTrackGUIElement)this);
                        if (route != null && route.RouteFound) {

                            // Points are set by default. When the save-route dialog is shown, its
                            // static SetRoute result decides instead. Once DoNotShow is set, the
                            // dialog is skipped and the points are always set.
                            bool set_turnouts = true;
                            using (railway.GUI.Track_Diagram.Extras.AskToSaveRouteAsSequence save_route_dlg =
                                        new railway.GUI.Track_Diagram.Extras.AskToSaveRouteAsSequence(route)) {

                                if (!railway.GUI.Track_Diagram.Extras.AskToSaveRouteAsSequence.DoNotShow) {
                                    save_route_dlg.ShowDialog();
                                    set_turnouts = railway.GUI.Track_Diagram.Extras.AskToSaveRouteAsSequence.SetRoute;
                                }
                            }

                            if (set_turnouts) {
                                Cursor.Current = Cursors.WaitCursor;
                                // The wait cursor is up while points along the route are switched,
                                // one command per point. An exception skips the reset on the next
                                // line, which the catch below then handles.
                                route.BlockTrackItems.SetPointsAlongRoute();
                                Cursor.Current = Cursors.Default;
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine($"DrawDropSetRoute_Helper ERROR - {ex.Message}\n{ex.StackTrace}");
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion DrawDropSetRoute_Helper

        #region ClearHighlightedTrackElements
        /// <summary>
        /// ClearHighlightedTrackElements
        /// </summary>
        private void ClearHighlightedTrackElements() {
            // Only the route this instance remembered is cleared. Glow started by other instances
            // is left alone.
            if (m_last_highlighted_route != null) {
                m_last_highlighted_route.ClearHighlightBlock();
                m_last_highlighted_route = null;
            }
        }
        #endregion ClearHighlightedTrackElements

        #endregion DragDrop methods

        #endregion Methods

        #region State

        private RouteAndBlock m_last_highlighted_route = null;

        #endregion State

        #region IDisposable Members

        /// <summary>
        /// The explicit IDisposable goes through Control.Dispose, which calls Dispose(true) below.
        /// </summary>
        void IDisposable.Dispose()
        {
            base.Dispose();
        }

        #endregion IDisposable Members


        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.drawPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // drawPanel
            // 
            this.drawPanel.BackColor = System.Drawing.SystemColors.Control;
            this.drawPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drawPanel.Location = new System.Drawing.Point(0, 0);
            this.drawPanel.Name = "drawPanel";
            this.drawPanel.Size = new System.Drawing.Size(140, 124);
            this.drawPanel.TabIndex = 0;
            this.drawPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.drawPanel_Paint);
            // 
            // PassiveTrackElement
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Controls.Add(this.drawPanel);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "PassiveTrackElement";
            this.Size = new System.Drawing.Size(140, 124);
            this.MouseLeave += new System.EventHandler(this.PassiveTrackElement_MouseLeave);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.PassiveTrackElement_DragDrop);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PassiveTrackElementMouseDown);
            this.DragLeave += new System.EventHandler(this.PassiveTrackElement_DragLeave);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.PassiveTrackElement_DragEnter);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
