/*
 * Shows a track layout as a WinForms user control whose child controls are GUI elements built from
 * the shared TrackData item collection. Each item is built by the passive or the dynamic element
 * factory. A transparent backing panel sits at the back of the z-order and is sized from the
 * layout grid; its double-clicks go to a virtual handler for derived canvases. Drawing can link
 * each persistent item to its control. The on-demand redraw uses that link to replace controls for
 * changed items, or for all items when forced. Moving updates both the control's screen position
 * and the persistent row and column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using track_diagram.persistence_classes;

namespace track_diagram.GUI
{
    /// <summary>
    /// The control is the drawing surface and the parent of every track element control; derived
    /// canvases hook in through the virtual Refresh and DoubleClickEventHandler.
    /// </summary>
    public class LayoutCanvasBase : UserControl
    {
        public enum CanvasTypeEnum
        {
            Design, Operate
        }

        /// <summary>
        /// Transparent backing panel, sized by ResizeCanvas to the grid's pixel extent and kept
        /// behind the track elements.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components = null;

        public LayoutCanvasBase()
        {
            InitializeComponent();
            // Sending the panel to the back lets every track element added later draw over it.
            this.panel1.SendToBack();
        }

        /// <summary>
        /// Defaults to Operate until a caller sets CanvaseMode.
        /// </summary>
        private CanvasTypeEnum m_canvase_type = CanvasTypeEnum.Operate;

        public CanvasTypeEnum CanvaseMode
        {
            get { return m_canvase_type; }
            set { m_canvase_type = value; }
        }

        /// <summary>
        /// Draw all Items that are in the track data. Passive elements, like
        /// tracks and signals, and dynamic track elements, like trains, are
        /// taken from the same collection.
        /// </summary>
        public void DrawTrackItems(DesignCanvas.GridType gridType)
        {
            // Inside the forms designer this returns at once, so design-time rendering does not
            // read the shared track data.
            if (this.DesignMode) return;
            try
            {
                // Nothing here removes controls from an earlier call, so each call adds another
                // element per item. An exception from any item leaves the ForEach, so the items
                // after it are not drawn, and the catch only logs it.
                TrackData.Data.TrackItems.TrackItemCollection.ForEach(nextPTE =>
                {
                    if (nextPTE.IsPassiveTrackElement())
                    {
                        PassiveTrackElementFactory ptef = new PassiveTrackElementFactory();
                        ElementPanelCoordinates _ele_coords = new ElementPanelCoordinates(
                            nextPTE.RowYPosition,
                            nextPTE.ColXPosition,
                            true);
                        BaseTrackGUIElement newTE = ptef.CreateTrackElement(nextPTE.TrackItemType as PassiveTrackItemType, nextPTE.ItemOrientation,
                                                _ele_coords);
                        newTE.PersistentTrackItem = nextPTE;
                        this.Controls.Add(newTE);
                        // Index 0 is the front of the z-order, so each new element sits above the
                        // backing panel and above elements added before it.
                        this.Controls.SetChildIndex(newTE, 0);
                        newTE.SetPositionOnScreen();

                        // Only the operational grid links the persistent item back to its control;
                        // on the design grid CorrespondingGuiElement is left unchanged.
                        if (gridType == DesignCanvas.GridType.OperationalGrid)
                        {
                            nextPTE.CorrespondingGuiElement = newTE;
                        }
                    }
                    else if (nextPTE.IsDynamicTrackElement())
                    {
                        ElementPanelCoordinates _ele_coords = new ElementPanelCoordinates(nextPTE.RowYPosition, nextPTE.ColXPosition, true);

                        // Dynamic elements such as trains come from a static factory, while
                        // passive ones use a new factory instance.
                        BaseTrackGUIElement newTE = DynamicTrackElementFactory.CreateTrackElement(nextPTE.TrackItemType as DynamicTrackItemType,
                            nextPTE.ItemOrientation, _ele_coords);

                        newTE.PersistentTrackItem = nextPTE;
                        this.Controls.Add(newTE);
                        this.Controls.SetChildIndex(newTE, 0);
                        newTE.SetPositionOnScreen();

                        if (gridType == DesignCanvas.GridType.OperationalGrid)
                        {
                            nextPTE.CorrespondingGuiElement = newTE;
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(
                 "LayoutCanvasBase.Error DrawTrackItems - " + ex.Message);
                System.Diagnostics.Debug.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// Rebuilds controls for items whose HasChanged is true, or for every item when force is
        /// set; unchanged items keep their existing control.
        /// </summary>
        public void DrawTrackItemsOnDemand(bool force)
        {
            if (this.DesignMode) return;
            try
            {
                TrackData.Data.TrackItems.TrackItemCollection.ForEach(nextPTE =>{
                
                    if (nextPTE.HasChanged() || force)
                    {
                        BaseTrackGUIElement element = nextPTE.CorrespondingGuiElement;

                        // The old control is disposed only when this canvas holds it, so an
                        // element parented elsewhere stays alive, though the link still moves to
                        // the new control below.
                        bool heldHere = element != null && this.Controls.Contains(element);
                        this.Controls.Remove(element);
                        if (heldHere) element.Dispose();

                        // An item that is neither passive nor dynamic loses its old control and
                        // gets no new one, while CorrespondingGuiElement still points at the
                        // removed control.
                        if (nextPTE.IsPassiveTrackElement())
                        {
                            PassiveTrackElementFactory ptef = new PassiveTrackElementFactory();
                            ElementPanelCoordinates _ele_coords = new ElementPanelCoordinates(
                                nextPTE.RowYPosition,
                                nextPTE.ColXPosition,
                                true);
                            BaseTrackGUIElement newTE = ptef.CreateTrackElement(nextPTE.TrackItemType as PassiveTrackItemType, nextPTE.ItemOrientation,
                                                    _ele_coords);
                            newTE.PersistentTrackItem = nextPTE;
                            this.Controls.Add(newTE);
                            this.Controls.SetChildIndex(newTE, 0);
                            newTE.SetPositionOnScreen();
                            // Unlike DrawTrackItems, the link is set for any grid type, so the
                            // next on-demand pass can find and replace this control.
                            nextPTE.CorrespondingGuiElement = newTE;
                        }
                        else if (nextPTE.IsDynamicTrackElement())
                        {
                            ElementPanelCoordinates _ele_coords = new ElementPanelCoordinates(nextPTE.RowYPosition, nextPTE.ColXPosition, true);

                            BaseTrackGUIElement newTE = DynamicTrackElementFactory.CreateTrackElement(nextPTE.TrackItemType as DynamicTrackItemType,
                                nextPTE.ItemOrientation, _ele_coords);

                            newTE.PersistentTrackItem = nextPTE;
                            this.Controls.Add(newTE);
                            this.Controls.SetChildIndex(newTE, 0);
                            newTE.SetPositionOnScreen();
                            nextPTE.CorrespondingGuiElement = newTE;
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(
                 "LayoutCanvasBase.Error DrawTrackItems - " + ex.Message);
                System.Diagnostics.Debug.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// Empty in this class; derived canvases can override it.
        /// </summary>
        public virtual void Refresh(bool force)
        {
            
        }

        /// <summary>
        /// Call Refresh method of all Dynamic track elements
        /// </summary>
        public void RefreshDynamicTrackItems()
        {
            // Only DynamicTrackElement children are repainted; passive pieces and the backing
            // panel are left as they are.
            foreach (Control control in this.Controls)
            {
                if (control is DynamicTrackElement)
                {
                    control.Refresh();
                }
            }
        }

        /// <summary>
        /// Adds a new Track Item at the column and row like it is set in the
        /// ElementPanelCoordinates parameter.
        /// </summary>
        public void AddTrackItem(BaseTrackGUIElement _trackItem,
             ElementPanelCoordinates _coords)
        {
            try
            {
                // A control already on this canvas is left in place; MoveTrackItem repositions it.
                if (this.Controls.Contains(_trackItem)) return;
                this.Controls.Add(_trackItem);
                // Index 2 places the piece behind the two front-most controls. With fewer
                // controls, the index is lowered so the piece stays in front of the sizing panel.
                this.Controls.SetChildIndex(_trackItem, Math.Min(2, this.Controls.Count - 2));
                // Size and position both come from the coordinates here, whereas the draw methods
                // only position a factory-built element.
                _trackItem.SetSizeAndPositionOnScreen(_coords);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Write(
                    "LayoutCanvasBase.AddTrackItem ERROR - " + ex.Message);
            }
        }

        public void DeleteTrackElement(BaseTrackGUIElement _trackItem)
        {
            System.Diagnostics.Debug.WriteLine("");
        }

        /// <summary>
        /// Move a TrackElement to a new column and row
        /// </summary>
        public void MoveTrackItem(BaseTrackGUIElement _trackItem,
             ElementPanelCoordinates _coords)
        {
            try
            {
                // A control that is not on this canvas is ignored, so the call does nothing for
                // it.
                if (!this.Controls.Contains(_trackItem)) return;
                _trackItem.SetSizeAndPositionOnScreen(_coords);
                // Writing the new row and column into the persistent item keeps the stored layout
                // in step with the screen, so a later redraw puts the element where it was moved.
                // An element without a persistent item moves on screen only.
                if (_trackItem.PersistentTrackItem != null)
                {
                    _trackItem.PersistentTrackItem.SetRowColumn(_coords);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Write(
                    "LayoutCanvasBase.AddTrackItem ERROR - " + ex.Message);
            }
        }

        public void RemoveTrackItem(BaseTrackGUIElement _trackItem)
        {
            try
            {
                // The control leaves the canvas before Delete runs, so it is gone from the display
                // even if Delete throws; that exception is only logged.
                this.Controls.Remove(_trackItem);
                _trackItem.Delete();

            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Write(
                    "LayoutCanvasBase.RemoveTrackItem ERROR - " + ex.Message);
                System.Diagnostics.Debug.Write("");
            }
        }


        public static void RemoveTrackItem(ElementPanelCoordinates _coords)
        {
            TrackData.Data.TrackItems.TrackItemCollection.ForEach(nextTE =>
            {
                if (_coords.HasSameRowColPosition(
                    new ElementPanelCoordinates(nextTE.RowYPosition,
                                                nextTE.ColXPosition)))
                {
                }
            });
        }

        public static void ClearCanvas() 
        {
            
        }

        public void ResizeCanvas()
        {
            try
            {
                // Pixel size is grid cells times element pixels; for example, 40 columns of
                // 25-pixel elements give a panel 1000 pixels wide.
                this.panel1.Width = TrackData.Data.SizeX * TrackData.Data.Dimensions.ElementWidth;
                this.panel1.Height = TrackData.Data.SizeY * TrackData.Data.Dimensions.ElementHeight;
                // Update repaints invalidated areas at once instead of waiting for the message
                // loop.
                this.Update();
            }
            catch
            {
                // Any failure reading the grid size falls back to a 30-column by 20-row panel.
                this.panel1.Width = 30 * TrackData.Data.Dimensions.ElementWidth;
                this.panel1.Height = 20 * TrackData.Data.Dimensions.ElementHeight;
                this.Update();
            }
        }

        /// <summary>
        /// Empty here; derived canvases override it to react to double-clicks on the backing panel.
        /// </summary>
        public virtual void DoubleClickEventHandler(object sender, EventArgs e)
        {
        }
        private void panel1_DoubleClick(object sender, EventArgs e)
        {
            DoubleClickEventHandler(sender, e);
        }

        /// <summary>
        /// Releases the designer component container; the base class then disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the transparent backing panel at the origin and wires its double-click.
        /// Automatic scaling is switched off, so element pixel sizes stay as set.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(147, 150);
            this.panel1.TabIndex = 0;
            this.panel1.DoubleClick += new System.EventHandler(this.panel1_DoubleClick);
            // 
            // LayoutCanvasBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Name = "LayoutCanvasBase";
            this.ResumeLayout(false);
        }
    }
}
