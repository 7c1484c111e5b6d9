/*
 * Finds a route between two track elements by breadth-first search, level by level from the start,
 * and returns it in start-to-end order in the caller's TrackItemCollection. The search state is
 * static and shared by all instances: the frontier in ExaminedTrackItems, the output collection,
 * the last start element and the EnableSearch flag that StopSearch clears to end a running search.
 * Each element found records the element and entry/exit it was reached from, and the route is
 * rebuilt by following those links back from the end. Overlapping calls would read and overwrite
 * the same fields.
 */
namespace railway.Magic_Routing 
{
    using System;
    using System.Collections.Generic;
    using GUI = track_diagram.GUI;
    using track_diagram;


    class TraverseLayoutBreadthFirst 
    {
        //----------------------------------------------------------------------------	


        /// <summary>
        ///  Keeps track of examined track items in terms of route
        /// </summary>
        static TrackItemCollection routeTrackItems;
        static TrackItemCollection RouteTrackItems
        {
            get { return routeTrackItems; }
            set { routeTrackItems = value; }
        }


        static GUI.BaseTrackGUIElement previousStartPosition;
        static GUI.BaseTrackGUIElement PreviousStartPosition
        {
            get { return previousStartPosition; }
            set { previousStartPosition = value; }
        }

        static GUI.BaseTrackGUIElement previousEndPosition;
        static GUI.BaseTrackGUIElement PreviousEndPosition
        {
            get { return previousEndPosition; }
            set { previousEndPosition = value; }
        }

        static bool enableSearch;
        static bool EnableSearch
        {
            get { return enableSearch; }
            set { enableSearch = value; }
        }

        static TrackItemCollection ExaminedTrackItems = new TrackItemCollection();

        public static void StartSearch()
        {
            EnableSearch = true;
          
        }

        /// <summary>
        /// Clearing the flag makes the search loops stop at their next check;
        /// PopulateTrackItems_OptimumRoute sets it again on entry.
        /// </summary>
        public static void StopSearch()
        {
            EnableSearch = false;
        }

        /// <summary>
        /// A null collection is replaced by a new one; either way it is cleared, used as the static
        /// output list during the search and handed back through the ref parameter.
        /// </summary>
        public bool PopulateTrackItems_OptimumRoute(GUI.BaseTrackGUIElement _startItem, GUI.BaseTrackGUIElement _endItem, ref TrackItemCollection _blockTrackItems)
        {
            if (_blockTrackItems == null) _blockTrackItems = new TrackItemCollection();

            // Clear previous track items
            _blockTrackItems.ClearTracks();
            RouteTrackItems = _blockTrackItems;
            StartSearch();
             bool retVal = PopulateTrackItems_OptimumRoute(_startItem, _endItem);
             _blockTrackItems = RouteTrackItems;
             return retVal;
        }
        
        private bool PopulateTrackItems_OptimumRoute(GUI.BaseTrackGUIElement _startItem, GUI.BaseTrackGUIElement _endItem)
        {
            if (_startItem == null || _endItem == null)
            {
                throw new Exception("Start or End item is not set in PopulateTrackItems_ShortestRoute");
            }

            return OptimumRoute_BreadthFirst(_startItem, _endItem);
        }

        private bool OptimumRoute_BreadthFirst(GUI.BaseTrackGUIElement _startItem, GUI.BaseTrackGUIElement _endItem)
        {
            
            try
            {
                List<GUI.BaseTrackGUIElement> tmpGuiItems = new List<GUI.BaseTrackGUIElement>();

                // With a new start element and a non-empty examined list, the list is emptied
                // before the search; with the same start, items from the last search stay and are
                // reused.
                if (PreviousStartPosition == _startItem && PreviousEndPosition == _endItem && RouteTrackItems.GuiElements.Count > 0)
                {
                    // Search has been previously performed
                }
                else if (PreviousStartPosition != _startItem && ExaminedTrackItems.GuiElements.Count > 0)
                {
                    // If a different start track is selected then re-prime the list with the new start track
                    ExaminedTrackItems.ClearTracks();
                    PreviousStartPosition = _startItem;
                }

                // The start's prior links are cleared so the walk back below stops at it.
                ExaminedTrackItems.AddTrackItemToEnd(_startItem);
                _startItem.PriorEntryExit = null;
                _startItem.PriorTrackItemInRoute = null;

                bool endFound = false;
                // If an earlier search from the same start already reached the end, the loop is
                // skipped and the route is rebuilt from the prior links that search left behind.
                if (ExaminedTrackItems.Contains(_endItem)) endFound = true;
                // A fresh ID for each call marks the items expanded in this search, so marks left
                // on the elements by earlier searches do not block them.
                Guid currentSearchID = Guid.NewGuid();

                bool moreToExamine = true;

                // The loop ends when the end is found, the search is stopped, or a pass adds no
                // new element, meaning nothing more is reachable.
                while (EnableSearch && !endFound && moreToExamine)
                {
                    moreToExamine = false;
                    tmpGuiItems.Clear();
                    // Builds this pass's list of elements not yet expanded, with passive track
                    // elements first, so they get first claim on neighbours reached in the same
                    // pass.
                    List<GUI.BaseTrackGUIElement> SearchList = ExaminedTrackItems.GuiElements.FindAll(track => track.HasBeenExaminedID != currentSearchID && track is GUI.PassiveTrackElement);
                    ExaminedTrackItems.GuiElements.FindAll(track => track.HasBeenExaminedID != currentSearchID && !(track is GUI.PassiveTrackElement)).ForEach(track => SearchList.Add(track));
                   
                    foreach (GUI.BaseTrackGUIElement searchItem in SearchList)
                    {
                        if (!EnableSearch) break;

                        foreach (track_diagram.TrackItemEntryExit sourceEntry in searchItem.AllEntryExitPoints.EntryExitItems)
                        {
                            if (endFound || !EnableSearch) break;


                            GUI.BaseTrackGUIElement priorItem = searchItem.PriorTrackItemInRoute;

                            bool prevELementsTestOK = true;
                            // An element reached through a prior item may only be left through an
                            // entry/exit that Ajoined_ToEntry accepts for the way it was entered.
                            if (priorItem != null)
                            {
                                if (searchItem.PriorEntryExit != null && searchItem.PriorEntryExit != null)
								{
									// If the element has a prior entry then check the route is valid
									prevELementsTestOK = searchItem.Ajoined_ToEntry(sourceEntry, priorItem, searchItem.PriorEntryExit);
								}
                            }

                            if (prevELementsTestOK)
                            {
                                GUI.BaseTrackGUIElement destItem = searchItem.NextTrackElement(sourceEntry, false);
                                // Only a piece with an entry, in any of its states, that meets this
                                // exit is taken, so the end is found along joined track only.
                                if (destItem != null && destItem.HasBeenExaminedID != currentSearchID &&
                                    searchItem.Ajoined_FromExit(sourceEntry, destItem, false))
                                {
                                    // An element already found keeps the links from its first
                                    // discovery, which gives it the fewest steps from the start.
                                    if (tmpGuiItems.Contains(destItem) ||
                                        ExaminedTrackItems.Contains(destItem))
                                    {
                                        continue;
                                    }
                                    else if (destItem.Equals(_endItem))
                                    {
                                        endFound = true;
                                    }

                                    destItem.PriorTrackItemInRoute = searchItem;
                                    destItem.PriorEntryExit = sourceEntry;
                                  
                                    tmpGuiItems.Add(destItem);
                                    moreToExamine = true;

                                }
                            }
                        }
                        // The element is marked after all its entry/exit points are tried, so it
                        // is not expanded again in this call.
                        searchItem.HasBeenExaminedID = currentSearchID;
                    }

                    // Elements found in this pass join the list only afterwards and form the next
                    // pass's frontier.
                    tmpGuiItems.ForEach(tmpItem => { ExaminedTrackItems.AddTrackItemToEnd(tmpItem); });
                    
                }

                RouteTrackItems.ClearTracks();

                // Put preceding items into the item
                if (endFound && _endItem.PriorTrackItemInRoute != null)
                {
                    // The route is built by prepending while walking back: for start A, then B,
                    // then end C, C is added first, then B, then A, giving A, B, C.
                    GUI.BaseTrackGUIElement destItem = _endItem;
                    RouteTrackItems.AddTrackItemToStart(destItem);
                    while (destItem.PriorTrackItemInRoute != null &&
                            !destItem.Equals(_startItem))
                    {
                        destItem = destItem.PriorTrackItemInRoute;
                        RouteTrackItems.AddTrackItemToStart(destItem);
                    }
                }

                return endFound;

            }
            catch
            {
                // Any exception ends the search as not found, and the output collection is left in
                // whatever state it had reached.
                return false;
            }
        }
        //----------------------------------------------------------------------------
    }  
}
