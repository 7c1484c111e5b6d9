/*
 * Provides the designer canvas on which track elements are placed and rearranged by drag and drop.
 * Dropping a palette icon creates a new element through a factory; dropping an existing element
 * moves it. Both paths mirror the position 180 degrees when TrackData.Data.FlipOperateGrid180 is
 * set, then persist TrackData.Data and play a click sound. While a drag is over the canvas, the
 * imgHighlight picture box marks the target cell, and the two cursor fields cache its last
 * position. The most recently dropped icon is remembered, so a double-click repeats that insert at
 * the clicked point.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using railway;

namespace track_diagram.GUI
{
    public partial class DesignCanvasV2 : LayoutCanvasBase
    {
        /// <summary>
        /// Only DesignerGrid does any work in DrawTrackElements; OperationalGrid makes that method
        /// return at once.
        /// </summary>
        public enum GridType
        {
            OperationalGrid,
            DesignerGrid
        }

        /// <summary>
        /// Canvas-space position where the highlight was last drawn. -1 means no position is
        /// cached, so the next DragOver always repositions the image. SetBackGroundImageHighlighted
        /// compares against these fields, and DragLeave resets them.
        /// </summary>
        private int m_cursor_row_y = -1;
        private int m_cursor_col_x = -1;
        /// <summary>
        /// Holds the palette icon control from the last successful insert, or null if nothing has
        /// been inserted yet. RepeatLastInsertAtLocation chooses the insert overload from its
        /// runtime type.
        /// </summary>
        private UserControl m_last_item_type = null;

        public DesignCanvasV2() : base()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the control is first created, after the constructor. The canvas is first sized
        /// and drawn here, not in the constructor.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            
            // ResizeCanvas and then Refresh, which clears, redraws the tiled background and
            // redraws the items.
            CustomInitializations();
        }

        public UserControl LastInsertedItemType
        {
            get { return m_last_item_type; }
            set {m_last_item_type = value;}
        }

        private void CustomInitializations()
        {
            ResizeCanvas();
            Refresh();
        }

        /// <summary>
        /// Disposes only the BaseTrackGUIElement children. The highlight box and any child named
        /// panelControl1 are kept, and children of any other type are left as they are.
        /// </summary>
        public void DisposeDesignerGrid()
        {
            // work backwards so can simply remove handle items without skipping past items
            for (int i = this.Controls.Count - 1; i >= 0; i--) {

                // nothing to do, this element is part of the DesignCanvas
                if (this.Controls[i].Name.Equals("imgHighlight") ||
                    this.Controls[i].Name.Equals("panelControl1")) {
                }
                else if (this.Controls[i] is BaseTrackGUIElement) {
                    // Disposing a child control also removes it from Controls, which is why the
                    // loop counts down.
                    this.Controls[i].Dispose();
                }
            }
        }

        /// <summary>
        /// Requests for any other grid type are ignored. For the designer grid, the element
        /// controls are disposed first, so Refresh starts from a canvas without them.
        /// </summary>
        public void DrawTrackElements(GridType _gridType)
        {
            if (_gridType != GridType.DesignerGrid){return;}

            DisposeDesignerGrid();
            Refresh();
        }

        public void DrawDesignerGrid()
        {
            try {
                // draw background image
                using (BriroNorImage bg_image = new BriroNorImage(ImageTypeEnum.PassiveTrackItem, "PlaceHolder")) {
                    // The image wrapper is disposed when the using block ends. The bitmap taken
                    // from it is assigned before that happens.
                    this.BackgroundImage = bg_image.GetBitmap();
                }

                // Tiling repeats the placeholder image across the whole scrollable area, so each
                // grid cell shows one placeholder.
                this.BackgroundImageLayout = ImageLayout.Tile;

            } catch (Exception ex) {
                // A failure is only written to debug output, and the previous background stays in
                // place.
                System.Diagnostics.Debug.WriteLine(string.Format("DrawDesignerGrid ERROR - {0}\n{1}", ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Replaces Control.Refresh without calling the base method. The order matters: the canvas
        /// is cleared, the background is redrawn, and only then are the items drawn on top.
        /// </summary>
        public override void Refresh()
        {
            LayoutCanvasBase.ClearCanvas();
            DrawDesignerGrid();
            DrawTrackItems(DesignCanvas.GridType.DesignerGrid);
        }

        private void RemoveImage()
        {
            this.imgHighlight.Visible = false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DesignCanvasV2_DragEnter(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DesignCanvasV2_DragOver(object sender, DragEventArgs e)
        {
            // DragEventArgs gives screen coordinates, so they are converted to the canvas's client
            // area first.
            Point cw_pt = this.PointToClient(new Point(e.X, e.Y));

            // don't permit a drop if the control is not within the picture box
            if ((cw_pt.X < this.Width - TrackData.Data.Dimensions.ElementWidth) &&
                (cw_pt.Y < this.Height - TrackData.Data.Dimensions.ElementHeight)) {
                // convert to scrolled coordinates          
                ElementPanelCoordinates coords = new ElementPanelCoordinates(
                   cw_pt.X - this.AutoScrollPosition.X,
                   cw_pt.Y - this.AutoScrollPosition.Y);

                // join the mouse cursor with the place holder image
                Point loc = coords.CoordsAsPoint;
                // The highlight is only repositioned inside the allowed area. The cursor must be
                // at least one element width from the right edge and one element height from the
                // bottom edge. For example, with a width of 1000 and an ElementWidth of 50, X must
                // be below 950. Outside that area this handler sets no effect and leaves the
                // highlight where it was.
                this.SetBackGroundImageHighlighted(loc);

                // Palette icons report Copy because dropping one creates a new element. Placed
                // elements report Move. These branches follow the same type order as DragDrop.
                // Data of any other type leaves Effect unchanged.
                if (e.Data.GetDataPresent(typeof(PassiveTrackElementIcon))) {
                    e.Effect = DragDropEffects.Copy;
                }
                else if (e.Data.GetDataPresent(typeof(DynamicTrackElementIcon))) {
                    e.Effect = DragDropEffects.Copy;
                }
                else if (e.Data.GetDataPresent(typeof(PassiveTrackElement))) {
                    e.Effect = DragDropEffects.Move;
                }
                else if (e.Data.GetDataPresent(typeof(DynamicTrackElement))) {
                    e.Effect = DragDropEffects.Move;
                }
                else if (e.Data.GetDataPresent(typeof(LegendTrackElement))) {
                    e.Effect = DragDropEffects.Move;
                }
                else if (e.Data.GetDataPresent(typeof(BRDigitalClockTrackElement))) {
                    e.Effect = DragDropEffects.Move;
                }
                else if (e.Data.GetDataPresent(typeof(DxAnalogueClockTrackElement))) {
                    e.Effect = DragDropEffects.Move;
                }
                else if (e.Data.GetDataPresent(typeof(SpeedoTrackElement))) {
                    e.Effect = DragDropEffects.Move;
                }
                else if (e.Data.GetDataPresent(typeof(FastKeyTrackElement))) {
                    e.Effect = DragDropEffects.Move;
                }
                else if (e.Data.GetDataPresent(typeof(TrainIndicator))) {
                    e.Effect = DragDropEffects.Move;
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DesignCanvasV2_DragLeave(object sender, EventArgs e)
        {
            this.RemoveImage();

            // Resetting the cache makes the next DragOver redraw the highlight even if it returns
            // to the same cell.
            m_cursor_row_y = -1;
            m_cursor_col_x = -1;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DesignCanvasV2_DragDrop(object sender, DragEventArgs e)
        {
            // The highlight is hidden before the drop is handled. Unlike DragOver, this handler
            // does not repeat the edge test.
            this.RemoveImage();

            // As in DragOver, AutoScrollPosition is negative when the canvas is scrolled, so
            // subtracting it adds the scroll offset. For example, scrolled 200 to the right,
            // client X 30 becomes canvas X 230.
            Point cw_pt = this.PointToClient(new Point(e.X, e.Y));

            // convert to scrolled coordinates          
            ElementPanelCoordinates coords = new ElementPanelCoordinates(
               cw_pt.X - this.AutoScrollPosition.X,
               cw_pt.Y - this.AutoScrollPosition.Y);

            if (e.Data.GetDataPresent(typeof(PassiveTrackElementIcon))) {

                e.Effect = DragDropEffects.Copy;
                PassiveTrackElementIcon dropped_element = e.Data.GetData(typeof(PassiveTrackElementIcon)) as PassiveTrackElementIcon;
                this.InsertTrackElement(dropped_element, coords);
            }
            else if (e.Data.GetDataPresent(typeof(DynamicTrackElementIcon))) {

                e.Effect = DragDropEffects.Copy;
                DynamicTrackElementIcon dropped_element = e.Data.GetData(typeof(DynamicTrackElementIcon)) as DynamicTrackElementIcon;
                this.InsertTrackElement(dropped_element, coords);
            }
            else if (e.Data.GetDataPresent(typeof(PassiveTrackElement))) {

                // With as, a missing or mismatched object becomes null, which MoveTrackElement
                // ignores. The direct casts in the later branches would throw instead.
                PassiveTrackElement switch_control = e.Data.GetData(typeof(PassiveTrackElement)) as PassiveTrackElement;
                this.MoveTrackElement(switch_control, coords);
            }
            else if (e.Data.GetDataPresent(typeof(DynamicTrackElement))) {

                DynamicTrackElement switch_control = (DynamicTrackElement)e.Data.GetData(typeof(DynamicTrackElement));
                this.MoveTrackElement(switch_control, coords);
            }
            else if (e.Data.GetDataPresent(typeof(LegendTrackElement))) {

                LegendTrackElement switch_control = (LegendTrackElement)e.Data.GetData(typeof(LegendTrackElement));
                this.MoveTrackElement(switch_control, coords);
            }
            else if (e.Data.GetDataPresent(typeof(BRDigitalClockTrackElement))) {

                BRDigitalClockTrackElement switch_control = (BRDigitalClockTrackElement)e.Data.GetData(typeof(BRDigitalClockTrackElement));
                this.MoveTrackElement(switch_control, coords);
            }
            else if (e.Data.GetDataPresent(typeof(DxAnalogueClockTrackElement))) {

                DxAnalogueClockTrackElement switch_control = (DxAnalogueClockTrackElement)e.Data.GetData(typeof(DxAnalogueClockTrackElement));
                this.MoveTrackElement(switch_control, coords);
            }
            else if (e.Data.GetDataPresent(typeof(SpeedoTrackElement))) {

                SpeedoTrackElement switch_control = (SpeedoTrackElement)e.Data.GetData(typeof(SpeedoTrackElement));
                this.MoveTrackElement(switch_control, coords);
            }
            else if (e.Data.GetDataPresent(typeof(FastKeyTrackElement))) {

                FastKeyTrackElement switch_control = (FastKeyTrackElement)e.Data.GetData(typeof(FastKeyTrackElement));
                this.MoveTrackElement(switch_control, coords);
            }
            else if (e.Data.GetDataPresent(typeof(TrainIndicator))) {

                TrainIndicator switch_control = (TrainIndicator)e.Data.GetData(typeof(TrainIndicator));
                this.MoveTrackElement(switch_control, coords);
            }
        }

        /// <summary>
        /// Builds the element from the icon's item type and orientation, with the icon's BlockType
        /// copied onto the type. AddTrackItem places the element, item.Store records it, and
        /// TrackData.Data.Store then persists the whole store. Any exception is only written to
        /// debug output. In that case LastInsertedItemType is not updated and no sound plays.
        /// </summary>
        private void InsertTrackElement(PassiveTrackElementIcon _dropped_element, ElementPanelCoordinates _coords)
        {
           try{
               // track type
                PassiveTrackItemType track_type = (PassiveTrackItemType)_dropped_element.GetTrackElementType();
                
                // element orientation
                Orientation orient = _dropped_element.GetOrientation();

                // block type
                track_type.BlockType = _dropped_element.BlockType;

                // create new track element factory
                PassiveTrackElementFactory factory = new PassiveTrackElementFactory();

                // create new BaseTrackGUIElement..
                if (TrackData.Data.FlipOperateGrid180) {

                    // obtain the rotated (180 degree) coordinates
                    ElementPanelCoordinates rot_180_coords = _coords.CoordsRotated180;

                    // rotate the compossing elements 180 degress
                    orient.RotOrientation = orient.RotatePosition180(orient.RotOrientation);

                    // create track element
                    BaseTrackGUIElement item = factory.CreateTrackElement(track_type, orient, rot_180_coords);

                    // add track element to the track element store
                    AddTrackItem(item, rot_180_coords);
                    // When the grid is flipped, both the position and the orientation are rotated
                    // 180 degrees. This puts the element at the mirrored cell and turns it to face
                    // the mirrored way.
                    item.Store();
                }
                else {
                    // create track element
                    BaseTrackGUIElement item = factory.CreateTrackElement(track_type, orient, _coords);

                    // add track element to the track element store
                    AddTrackItem(item, _coords);
                    item.Store();
                }

                // persist the updated track element store
                TrackData.Data.Store();

                // The icon is remembered only after everything above has succeeded, so a
                // double-click repeats only inserts that worked.
                LastInsertedItemType = _dropped_element;
                PlayClickSound();
            }
            catch (Exception ex) {
                System.Diagnostics.Debug.WriteLine(string.Format("InsertTrackElement ERROR - {0}\n{1}", ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Works the same way as the passive overload, with two differences. It also copies
        /// SuppressSounds onto the item type, and it uses the static
        /// DynamicTrackElementFactory.CreateTrackElement instead of a factory instance.
        /// </summary>
        private void InsertTrackElement(DynamicTrackElementIcon _dropped_element, ElementPanelCoordinates _coords)
        {
            try{
                // track type
                DynamicTrackItemType track_type = (DynamicTrackItemType)_dropped_element.GetTrackElementType();
                
                // element orientation
                Orientation orient = _dropped_element.GetOrientation();

                // block type
                track_type.BlockType = _dropped_element.BlockType;

                // suppress sound
                track_type.SuppressSound = _dropped_element.SuppressSounds;

                // create new BaseTrackGUIElement..
                // create new DynamicTrackElement..
                if (TrackData.Data.FlipOperateGrid180) {

                    // obtain the rotated (180 degree) coordinates
                    ElementPanelCoordinates rot_180_coords = _coords.CoordsRotated180;

                    // rotate the compossing elements 180 degress
                    orient.RotOrientation = orient.RotatePosition180(orient.RotOrientation);

                    // create track element
                    BaseTrackGUIElement item = DynamicTrackElementFactory.CreateTrackElement(track_type, orient, rot_180_coords);

                    // add track element to the track element store
                    AddTrackItem(item, rot_180_coords);
                    item.Store();
                }
                else {
                    // create track element
                    BaseTrackGUIElement item = DynamicTrackElementFactory.CreateTrackElement(track_type, orient, _coords);

                    // add track element to the track element store
                    AddTrackItem(item, _coords);
                    item.Store();
                }

                // persist the updated track element store
                TrackData.Data.Store();

                LastInsertedItemType = _dropped_element;
                PlayClickSound();
            }
            catch (Exception ex) {
                System.Diagnostics.Debug.WriteLine(string.Format("InsertTrackElement ERROR - {0}\n{1}", ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Does nothing when no insert has happened yet. Dynamic icons are checked first. A stored
        /// control that is neither icon type is ignored.
        /// </summary>
        private void RepeatLastInsertAtLocation(ElementPanelCoordinates _coords)
        {
            if (LastInsertedItemType == null){return;}

            if (LastInsertedItemType is DynamicTrackElementIcon) {
                InsertTrackElement(LastInsertedItemType as DynamicTrackElementIcon, _coords);
            }
            else if (LastInsertedItemType is PassiveTrackElementIcon) {
                InsertTrackElement(LastInsertedItemType as PassiveTrackElementIcon, _coords);
            }
        }

        /// <summary>
        /// A null element returns without persisting anything or playing a sound. When the grid is
        /// flipped, only the position is rotated here. The element's orientation is not changed,
        /// unlike in the insert paths.
        /// </summary>
        private void MoveTrackElement (BaseTrackGUIElement _trackElement, ElementPanelCoordinates _coords)
        {
            if( _trackElement == null ){return;}

            if (TrackData.Data.FlipOperateGrid180) {
                ElementPanelCoordinates rot_180_coords = _coords.CoordsRotated180;
                MoveTrackItem(_trackElement, rot_180_coords);
            }
            else {
                MoveTrackItem(_trackElement, _coords);
            }

            // bring the moved element to the front - good for overlapping track elements
            _trackElement.BringToFront();

            // persist the updated track element store
            TrackData.Data.Store();
                
            PlayClickSound();
        }

        /// <summary>
        /// The sound object is disposed as soon as PlaySound returns.
        /// </summary>
        private static void PlayClickSound()
        {
           using(BriroNorSound sound = new BriroNorSound("CLICK_1")){
               sound.PlaySound();
           }
        }

        private void SetBackGroundImageHighlighted(Point _location)
        {
            // DragOver fires on every mouse move. Returning when the position has not changed
            // avoids loading the highlight bitmap again for every event within the same cell.
            if (_location.X == m_cursor_col_x && _location.Y == m_cursor_row_y) { return; }

            m_cursor_col_x = _location.X;
            m_cursor_row_y = _location.Y;
            // The image name is the fixed prefix followed by Dimensions.SizeSuffix, so the image
            // chosen follows the current element dimensions.
            SetBackGroundImage("PlaceHolderHighlighted" + TrackData.Data.Dimensions.SizeSuffix, _location);
        }
        private void SetBackGroundImage(string _imageName, Point _location)
        {
            BriroNorImage bg = new BriroNorImage(ImageTypeEnum.General, _imageName);

            if (bg != null) {
                Point p = new Point(_location.X, _location.Y);
                // Child control locations are in client space, so the scroll offset is added back.
                // For example, scrolled 200 to the right, canvas X 230 becomes client X 30.
                p.Offset(this.AutoScrollPosition.X, this.AutoScrollPosition.Y);

                this.imgHighlight.Image = bg.GetBitmap();
                // The designer's 50 by 48 size is replaced with the current element size, so the
                // highlight covers exactly one cell.
                this.imgHighlight.Width = TrackData.Data.Dimensions.ElementWidth;
                this.imgHighlight.Height = TrackData.Data.Dimensions.ElementHeight;
                this.imgHighlight.Location = p;
                // Bringing the highlight to the front keeps it visible above any track elements
                // that overlap the target cell.
                this.imgHighlight.BringToFront();
                this.imgHighlight.Visible = true;
            }
        }

        public override void DoubleClickEventHandler(Object sender, EventArgs e)
        {
            // Only mouse double-clicks carry a position. Any other EventArgs is ignored.
            if (e is MouseEventArgs) {
                Point pt = new Point((e as MouseEventArgs).X, (e as MouseEventArgs).Y);
                // The point comes from the sizing panel, which scrolls with the pieces, so it
                // needs no scroll adjustment.
                ElementPanelCoordinates coords = new ElementPanelCoordinates(pt.X, pt.Y);

                RepeatLastInsertAtLocation(coords);
            }
        }

        private void DesignCanvasV2_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicks on the canvas itself arrive in client coordinates, so the scroll
            // offset is added, as in the drag handlers.
            if (e is MouseEventArgs) {
                Point pt = new Point((e as MouseEventArgs).X, (e as MouseEventArgs).Y);                
                ElementPanelCoordinates coords = new ElementPanelCoordinates(
                   pt.X - this.AutoScrollPosition.X,
                   pt.Y - this.AutoScrollPosition.Y);

                RepeatLastInsertAtLocation(coords);
            }            
        }
    }
}
