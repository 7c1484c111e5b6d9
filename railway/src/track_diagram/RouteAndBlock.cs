using System;

using System.Diagnostics;


using railway.Magic_Routing;

namespace track_diagram
{
    /// <summary>
    /// Gathers the track items of a signal block or route from a start item, and records in
    /// RouteFound whether the search succeeded.
    /// </summary>
    public class RouteAndBlock
    {

        // entry and exit directions defined
        public enum RouteModeEnum : int
        {
            SignalBlock,
            TransverseRoute,
            PointToPointRoute
        }
        #region Members

        private bool m_route_found = false;
        TrackItemCollection m_block_track_items = null;
        RouteModeEnum m_route_mode = RouteModeEnum.SignalBlock;
        track_diagram.GUI.BaseTrackGUIElement m_initial_track_item = null;
        track_diagram.GUI.BaseTrackGUIElement m_second_track_item = null;

        #endregion

        public RouteAndBlock()
        {
            BlockTrackItems = new TrackItemCollection();
        }

        /// <summary>
        /// Only passive elements can seed a signal block; a dynamic start item in SignalBlock mode
        /// leaves the collection empty and RouteFound false. PointToPointRoute is ignored here and
        /// needs the two-item constructor.
        /// </summary>
        public RouteAndBlock(RouteModeEnum _routeMode, track_diagram.GUI.BaseTrackGUIElement _startItem)
        {
            // default is RouteMode.SignalBlock,
            // startitem must be a passive track element for a signal block
            RouteMode = _routeMode;
            BlockTrackItems = new TrackItemCollection();
            RouteFound = false;

            if (_startItem is track_diagram.GUI.PassiveTrackElement)
            {
                // Populate the track items, by transversing outwards from this track item
                switch (RouteMode)
                {
                    case RouteModeEnum.SignalBlock:
                        {
                            // populate the m_BlockTrackItems recursively
                            RouteFound = PopulateTrackItems_SignallingBlock(_startItem);
                            break;
                        }
                    case RouteModeEnum.TransverseRoute:
                        {
                            RouteFound = PopulateTrackItems_TransverseLayout(_startItem);
                            break;
                        }
                    default:
                        break;
                }
            }
            else if (_startItem is track_diagram.GUI.DynamicTrackElement)
            {
                switch (RouteMode)
                {
                    case RouteModeEnum.SignalBlock:
                        {
                            break;
                        }
                    case RouteModeEnum.TransverseRoute:
                        {
                            RouteFound = PopulateTrackItems_TransverseLayout(_startItem);
                            break;
                        }
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// RouteFound is left false unless the start item is passive and the mode is
        /// PointToPointRoute; other modes are ignored by this constructor.
        /// </summary>
        public RouteAndBlock(RouteModeEnum _routeMode, track_diagram.GUI.BaseTrackGUIElement _startItem, track_diagram.GUI.BaseTrackGUIElement _endItem)
        {
            // default is RouteMode.SignalBlock,
            // startitem must be a passive track element for this to work
            RouteMode = _routeMode;
            BlockTrackItems = new TrackItemCollection();

            if (_startItem is track_diagram.GUI.PassiveTrackElement)
            {
                // Populate the track items, by transversing outwards from this track item
                switch (RouteMode)
                {
                    case RouteModeEnum.PointToPointRoute:
                        {
                            TraverseLayoutBreadthFirst routeFinder = new TraverseLayoutBreadthFirst();
                            // The collection is passed by reference through the field, so the
                            // route finder may replace the collection instance that
                            // BlockTrackItems returns.
                            RouteFound = routeFinder.PopulateTrackItems_OptimumRoute(_startItem, _endItem, ref m_block_track_items);
                            break;
                        }
                    default:
                        break;
                }
            }
        }



        #region Public Properties
        /// <summary>
        /// Gets/Sets RouteFound
        /// </summary>
        public bool RouteFound
        {
            get { return m_route_found; }
            set { m_route_found = value; }
        }


        /// <summary>
        /// Gets/Sets BlockTrackItems
        /// </summary>
        public TrackItemCollection BlockTrackItems
        {
            get { return m_block_track_items; }
            set { m_block_track_items = value; }
        }


        /// <summary>
        /// Gets/Sets RouteMode
        /// </summary>
        public RouteModeEnum RouteMode
        {
            get { return m_route_mode; }
            set { m_route_mode = value; }
        }


        /// <summary>
        /// Gets/Sets InitialTrackItem
        /// </summary>
        public track_diagram.GUI.BaseTrackGUIElement InitialTrackItem
        {
            get { return m_initial_track_item; }
            set { m_initial_track_item = value; }
        }


        /// <summary>
        /// Gets/Sets SecondTrackItem
        /// </summary>
        public track_diagram.GUI.BaseTrackGUIElement SecondTrackItem
        {
            get { return m_second_track_item; }
            set { m_second_track_item = value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Passing "Glow" and "" selects the highlighted or plain background image for each passive
        /// element; dynamic elements are left unchanged.
        /// </summary>
        public void HighlightBlockGlow()
        {
            HighlightTrackGraphicsInBlock("Glow");
        }

        /// <summary>
        /// Clears the glow and restores graphics to unhighlighted
        /// </summary>
        public void ClearHighlightBlock()
        {
            HighlightTrackGraphicsInBlock("");
        }

        private void HighlightTrackGraphicsInBlock(string _graphicSuffix)
        {
            if (BlockTrackItems != null)
            {
                BlockTrackItems.GuiElements.ForEach(delegate(track_diagram.GUI.BaseTrackGUIElement nextGuiElement)
                {
                    if (nextGuiElement is track_diagram.GUI.PassiveTrackElement)
                    {
                        track_diagram.GUI.PassiveTrackElement ptenext = (nextGuiElement as track_diagram.GUI.PassiveTrackElement);
                        ptenext.SetBackGroundImageHighlighted(_graphicSuffix);
                    }
                    else if (nextGuiElement is track_diagram.GUI.DynamicTrackElement)
                    {
                    }
                });
            }
        }



        /// <summary>
        /// The walk follows neighbours in both directions and stops at any item whose block type is
        /// not BlockElement. The Contains check is what stops the recursion from looping on a closed
        /// circuit.
        /// </summary>
        public bool PopulateTrackItems_SignallingBlock(track_diagram.GUI.BaseTrackGUIElement _startItem)
        {

            // populate the m_BlockTrackItems recursively, depth first

            try
            {
                // Each item is added once, when its own call starts; the Contains checks below keep
                // a neighbour from being walked again.
                BlockTrackItems.AddTrackItemToEnd(_startItem);

                // if this item has open entry / exit points
                if (_startItem.OpenEntryExitPoints != null )
                {
                    _startItem.OpenEntryExitPoints.EntryExitItems.ForEach(delegate(TrackItemEntryExit nextEntryExit)
                    {
                        {
                            track_diagram.GUI.BaseTrackGUIElement previousGuiElement = _startItem.PreviousTrackElement(nextEntryExit);
                            if (previousGuiElement != null && previousGuiElement.PersistentTrackItem.TrackItemType.BlockType == track_diagram.BlockTypeEnum.BlockElement
                                && !BlockTrackItems.Contains(previousGuiElement))
                            {
                                PopulateTrackItems_SignallingBlock(previousGuiElement);
                            }
                        }

                        {
                            track_diagram.GUI.BaseTrackGUIElement nextGuiElement = _startItem.NextTrackElement(nextEntryExit);
                            if (nextGuiElement != null && nextGuiElement.PersistentTrackItem.TrackItemType.BlockType == track_diagram.BlockTypeEnum.BlockElement
                                && !BlockTrackItems.Contains(nextGuiElement))
                            {
                                PopulateTrackItems_SignallingBlock(nextGuiElement);
                            }
                        }
                    });
                }
                // Any exception makes the whole walk report false, but items already collected
                // stay in BlockTrackItems.
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(string.Format("PopulateTrackItems_SignallingBlock ERROR {0}\n{1}\n\n{2}", ex.Message, ex.InnerException, ex.StackTrace));
                return false;
            }
        }

        public bool PopulateTrackItems_TransverseLayout(track_diagram.GUI.BaseTrackGUIElement _startItem)
        {

            // populate the m_BlockTrackItems recursively, depth first
            TraverseLayoutRecursive routeFinder = new TraverseLayoutRecursive();
            // Uses the field by reference so the traverser may fill or replace the same collection
            // that BlockTrackItems exposes.
            return routeFinder.TransverseLayout_Recursive(_startItem, ref m_block_track_items);
        }
        #endregion
    }
}
