/*
 * A grid cell on the layout canvas that accepts drag-and-drop of track elements. DragEnter
 * highlights the cell and picks a Copy or Move effect from the dragged data type. DragDrop then
 * either creates a new element from a palette icon or moves an existing element to this cell's
 * coordinates, saves the track data and plays a click. The background image is swapped between
 * normal and highlighted versions by finding the child panel by name and loading a bitmap whose
 * resource name carries the current size suffix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace track_diagram.GUI
{
    /**
     * This is the element that contains the cell backgrounds....it is where we can 
     * place track elements  
     **/
    public class TrackElementPlaceHolder : BaseTrackGUIElement
    {
        // Name of the child control that is to receive the Drop events after a given track element
        // has been placed
        private const string TrackItemControlName = "TrackItemControl";
        // Name of the child control that is to receive the Drop events before the a given track element
        // has been placed
        private const string TrackElementPlaceHolderName = "PlaceHolderBackground";

        /// <summary>
        /// Row and column are set from the constructor arguments; Coords carries the same position
        /// for canvas calls.
        /// </summary>
        private int m_row_position;
        private int m_col_position;

        /// <summary>
        /// Found again by name in SetBackGroundImage, so its Name must stay equal to
        /// TrackElementPlaceHolderName.
        /// </summary>
        private System.Windows.Forms.Panel PlaceHolderBackground;
        private System.ComponentModel.IContainer components = null;

        #region Constructor(s) 

        /// <summary>
        /// CustomInitialisation must run after InitializeComponent, or the designer's 33x33 size
        /// would overwrite the configured element size. SetBackGroundImageNormal needs the
        /// background panel to exist already.
        /// </summary>
        public TrackElementPlaceHolder()
        {
            // Needed for Windows.Forms Class Composition Designer support
            InitializeComponent();
            this.CustomInitialisation();
            this.SetBackGroundImageNormal();
        }

        public TrackElementPlaceHolder(LayoutCanvasBase _layoutCanvas, ElementPanelCoordinates _coords)
        {
            // Position, canvas and coordinates are assigned before the controls are built, so drop
            // handling has them from the first event.
            this.RowPosition = _coords.RowPos;
            this.ColPosition = _coords.ColPos;
            this.LayoutCanvas = _layoutCanvas;
            this.Coords = _coords;
            // Needed for Windows.Forms Class Composition Designer support
            InitializeComponent();
            this.CustomInitialisation();
            this.SetBackGroundImageNormal();
        }

        public TrackElementPlaceHolder(LayoutCanvasBase _layoutCanvas, int _row, int _col)
        {
            this.RowPosition = _row;
            this.ColPosition = _col;
            this.LayoutCanvas = _layoutCanvas;
            // Builds the coordinates from row and column, passing true as the constructor's third
            // argument.
            this.Coords = new ElementPanelCoordinates(_row, _col, true);
            // Needed for Windows.Forms Class Composition Designer support
            InitializeComponent();
            this.CustomInitialisation();
            this.SetBackGroundImageNormal();
        }
        #endregion

        #region Propeties
        public int RowPosition
        {
            get { return m_row_position; }
            set { m_row_position = value; }
        }
        public int ColPosition
        {
            get { return m_col_position; }
            set { m_col_position = value; }
        }
        #endregion

        #region Private Methods

        private void CustomInitialisation()
        {
            // Sizes the cell from the shared track dimensions instead of the designer size.
            this.Size = TrackData.Data.Dimensions.ElementSize;
        }

        #region Event Handlers
        private void TrackElementPlaceHolderDragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Highlights the cell on entry whatever is being dragged.
            this.SetBackGroundImageHighlighted();
            if (e.Data.GetDataPresent(typeof(track_diagram.GUI.PassiveTrackElementIcon)))
            {
                // Palette icons and the two clock types are offered Copy, while placed elements
                // and train indicators are offered Move. Data of any other type leaves Effect
                // unchanged.
                e.Effect = DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent(typeof(track_diagram.GUI.DynamicTrackElementIcon)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent(typeof(track_diagram.GUI.PassiveTrackElement)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else if (e.Data.GetDataPresent(typeof(track_diagram.GUI.DynamicTrackElement)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else if (e.Data.GetDataPresent(typeof(track_diagram.GUI.LegendTrackElement)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else if (e.Data.GetDataPresent(typeof(track_diagram.GUI.BRDigitalClockTrackElement)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent(typeof(track_diagram.GUI.DxAnalogueClockTrackElement)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent(typeof(track_diagram.GUI.TrainIndicator)))
            {
                e.Effect = DragDropEffects.Move;
            }


        }

        private void TrackElementPlaceHolderDragLeave(object sender, System.EventArgs e)
        {
            this.SetBackGroundImageNormal();
        }

        private void TrackElementPlaceHolderDragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {

            // The first matching data type in this chain handles the drop, so the check order
            // matters when data carries several formats.
            this.SetBackGroundImageNormal();
            if (e.Data.GetDataPresent(typeof(track_diagram.GUI.PassiveTrackElementIcon)))
            {
                e.Effect = DragDropEffects.Copy;
                // if this a new track element created from the track element panel
                BaseTrackGUIElement btge = (sender as BaseTrackGUIElement);
                PassiveTrackElementIcon source = e.Data.GetData(typeof(track_diagram.GUI.PassiveTrackElementIcon)) as PassiveTrackElementIcon;
                // Icons create a new element at this cell; the branches below move existing
                // elements here instead.
                this.InsertTrackElement(btge, source);
            }


            else if (e.Data.GetDataPresent(typeof(track_diagram.GUI.DynamicTrackElementIcon)))
            {
                e.Effect = DragDropEffects.Copy;
                BaseTrackGUIElement btge = (sender as BaseTrackGUIElement);
                DynamicTrackElementIcon source = e.Data.GetData(typeof(track_diagram.GUI.DynamicTrackElementIcon)) as DynamicTrackElementIcon;
                this.InsertTrackElement(btge, source);
            }
            else if (e.Data.GetDataPresent(typeof(track_diagram.GUI.PassiveTrackElement)))
            {
                PassiveTrackElement dte = e.Data.GetData(typeof(track_diagram.GUI.PassiveTrackElement)) as PassiveTrackElement;
                this.MoveTrackElement(dte);
            }

            else if (e.Data.GetDataPresent(typeof(track_diagram.GUI.DynamicTrackElement)))
            {
                DynamicTrackElement dte = ((track_diagram.GUI.DynamicTrackElement)e.Data.GetData(typeof(track_diagram.GUI.DynamicTrackElement)));
                this.MoveTrackElement(dte);
            }
            else if (e.Data.GetDataPresent(typeof(track_diagram.GUI.LegendTrackElement)))
            {
                LegendTrackElement dte = ((LegendTrackElement)e.Data.GetData(typeof(track_diagram.GUI.LegendTrackElement)));
                this.MoveTrackElement(dte);
            }

            else if (e.Data.GetDataPresent(typeof(track_diagram.GUI.BRDigitalClockTrackElement)))
            {
                BRDigitalClockTrackElement dte = ((BRDigitalClockTrackElement)e.Data.GetData(typeof(track_diagram.GUI.BRDigitalClockTrackElement)));
                this.MoveTrackElement(dte);
            }

            else if (e.Data.GetDataPresent(typeof(track_diagram.GUI.DxAnalogueClockTrackElement)))
            {
                DxAnalogueClockTrackElement dte = ((DxAnalogueClockTrackElement)e.Data.GetData(typeof(track_diagram.GUI.DxAnalogueClockTrackElement)));
                this.MoveTrackElement(dte);
            }

            else if (e.Data.GetDataPresent(typeof(track_diagram.GUI.TrainIndicator)))
            {
                TrainIndicator dte = ((TrainIndicator)e.Data.GetData(typeof(track_diagram.GUI.TrainIndicator)));
                this.MoveTrackElement(dte);
            }

        }


        /*
         * When the mouse cursor leaves the element area - set the placeholder icon back to normal (i.e. un-highlighted) 
         */
        private void TrackElementPlaceHolderMouseLeave(object sender, EventArgs e)
        {
            this.SetBackGroundImageNormal();
        }

        /*
         * This event is raised only when the mouse leaves the placeholder area - via the desktop space because of a drag and drop
         */
        private void TrackElementPlaceHolderLeave(object sender, EventArgs e)
        {
            this.SetBackGroundImageNormal();
        }
        #endregion
        #endregion

        #region Behaviour
        public void RemoveTrackItem(Control _item)
        {
            if (_item != null)
            {
                // Removing a null item is skipped.
                this.Controls.Remove(_item);
            }
        }

        // Inserts a track element when a track element item is dragged on the canvas
        private void InsertTrackElement(BaseTrackGUIElement _target, PassiveTrackElementIcon _dropped_element)
        {
            try
            {
                // Casting through object allows an unboxing or reference cast from whatever static
                // type GetTrackElementType returns. A wrong runtime type throws
                // InvalidCastException, which the catch below logs.
                PassiveTrackItemType pti = (PassiveTrackItemType)(object)_dropped_element.GetTrackElementType();
                Orientation o = _dropped_element.GetOrientation();
                // The block type is copied from the dragged icon onto the item type before the
                // factory builds the element.
                pti.BlockType = _dropped_element.BlockType;
                PassiveTrackElementFactory factory = new PassiveTrackElementFactory();
                BaseTrackGUIElement track_element = factory.CreateTrackElement(pti, o,this.Coords);
                if (track_element != null )
                { 
                    if (this.LayoutCanvas != null)
                    {
                        // The element is added and stored only when a canvas is set. The element
                        // is stored before the whole track data is saved.
                        this.LayoutCanvas.AddTrackItem(track_element, this.Coords);
                        track_element.Store();
                        TrackData.Data.Store();
                    }
                }
                // The click plays even when the factory returns null or there is no canvas. After
                // an exception it does not play.
                PlayClickSound();
            }

            catch (Exception exc)
            {
                // Failures are only written to Debug, so a failed drop leaves the canvas unchanged
                // without telling the user.
                Debug.WriteLine("InsertTrackElement ERROR - " + exc.Message + "\n" + exc.StackTrace);
            }

        }

        // Inserts a track element when a dynamic track element item is dragged on the canvas
        private void InsertTrackElement(BaseTrackGUIElement _target, DynamicTrackElementIcon _dropped_element)
        {
            try
            {
                DynamicTrackItemType pti = (DynamicTrackItemType)(object)_dropped_element.GetTrackElementType();
                Orientation o = _dropped_element.GetOrientation();
                pti.BlockType = _dropped_element.BlockType;
               
                // Unlike the passive overload, this one uses a static factory method.
                BaseTrackGUIElement track_element = DynamicTrackElementFactory.CreateTrackElement(pti, o, this.Coords);
                if (track_element != null)
                {
                    if (this.LayoutCanvas != null)
                    {
                        this.LayoutCanvas.AddTrackItem(track_element, this.Coords);
                        track_element.Store();
                        TrackData.Data.Store();
                    }
                }
                PlayClickSound();
            }

            catch (Exception exc)
            {
                Debug.WriteLine("InsertTrackElement ERROR - " + exc.Message + "\n" + exc.StackTrace);
            }

        }

       
        // Moves a track element when a track element is dragged and repositioned on the canvas
        private void MoveTrackElement(BaseTrackGUIElement _trackElement)
        {
            // A null element, for example when GetData returned something of another type, skips
            // the move, the save and the sound.
            if (_trackElement != null)
            {
                // Relies on LayoutCanvas being set, as it is in the parameterised constructors.
                this.LayoutCanvas.MoveTrackItem(_trackElement, this.Coords);
                TrackData.Data.Store();
                PlayClickSound();
            }
        }

        /*
         * This is the standard image of the placeholder; (i.e. un-highlighted) 
         */
        private void SetBackGroundImageNormal()
        {
            // Builds the resource name from a prefix plus the size suffix, so each element size
            // needs its own bitmap.
            this.SetBackGroundImage("PlaceHolder" + TrackData.Data.Dimensions.SizeSuffix);
        }

        /*
         * This is the highlighteded image of the placeholder; (i.e. when the user
         * is carryin out a drag and drop 
         */
        private void SetBackGroundImageHighlighted()
        {
            this.SetBackGroundImage("PlaceHolderHighlighted" + TrackData.Data.Dimensions.SizeSuffix);
        }

        private void SetBackGroundImage(string _imageName)
        {
            // Searches direct children only; when the background panel is missing, nothing
            // changes.
            Control[] controls = this.Controls.Find(TrackElementPlaceHolderName, false);
            if (controls.Length > 0)
            {
                ResourceManager res_man = new ResourceManager("railway.Images.Images",
                    System.Reflection.Assembly.GetExecutingAssembly());

                    // GetObject returns null for an unknown resource name, so a missing bitmap
                    // leaves the current image in place.
                    Bitmap bm =(Bitmap)res_man.GetObject(_imageName);
                if (bm != null)
                {
                    Control c = controls[0];
                    c.BackgroundImage = bm;
                }
            }
        }

        private static void PlayClickSound()
        {
            // The sound object is disposed as soon as PlaySound returns.
            using (railway.BriroNorSound sound = new railway.BriroNorSound("CLICK_1"))
            {
                sound.PlaySound();
            }
        }
        #endregion

        private void PlaceHolderBackgroundMouseDown(object sender, MouseEventArgs e)
        {

        }

        private void PlaceHolderBackgroundMouseEnter(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes designer-owned components before the base control.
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
        /// AllowDrop must stay true for the drag handlers to fire. The panel's Name comes from
        /// TrackElementPlaceHolderName so SetBackGroundImage can find it, and the panel docks to
        /// fill the cell so it shows the placeholder image across the whole element.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrackElementPlaceHolder));
            this.PlaceHolderBackground = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // PlaceHolderBackground
            // 
            this.PlaceHolderBackground.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PlaceHolderBackground.BackgroundImage")));
            this.PlaceHolderBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PlaceHolderBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlaceHolderBackground.Location = new System.Drawing.Point(0, 0);
            this.PlaceHolderBackground.Name = TrackElementPlaceHolderName;
            this.PlaceHolderBackground.Size = new System.Drawing.Size(33, 33);
            this.PlaceHolderBackground.TabIndex = 0;
            this.PlaceHolderBackground.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PlaceHolderBackgroundMouseDown);
            // 
            // TrackElementPlaceHolder
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.PlaceHolderBackground);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "TrackElementPlaceHolder";
            this.Size = new System.Drawing.Size(33, 33);
            this.MouseLeave += new System.EventHandler(this.TrackElementPlaceHolderMouseLeave);
            this.Leave += new System.EventHandler(this.TrackElementPlaceHolderLeave);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.TrackElementPlaceHolderDragDrop);
            this.DragLeave += new System.EventHandler(this.TrackElementPlaceHolderDragLeave);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.TrackElementPlaceHolderDragEnter);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
