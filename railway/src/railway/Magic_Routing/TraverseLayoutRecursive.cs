/*
 * Walks the track layout by recursion in two ways. TransverseLayout_Recursive gathers every
 * element reachable from a start, following both previous and next neighbours.
 * PopulateTrackItems_OptimumRoute searches all paths from a start to an end and keeps the
 * best-scoring one. Each public method clears the caller's collection, runs the private worker and
 * hands BlockTrackItems back through its ref parameter. The route search marks elements visited
 * only while they are on the current path and unmarks them when backing out, so every simple path
 * is tried and compared with RouteScoreCoefficient.
 */
namespace railway.Magic_Routing 
{
    using System;

    using GUI = track_diagram.GUI;
    using TrackItemEntryExit = track_diagram.TrackItemEntryExit;

    using TrackItemCollection = track_diagram.TrackItemCollection;
    using System.Diagnostics;
    using track_diagram;
    using RouteLink = track_diagram.RouteLink;
    using RouteLinkedList = track_diagram.RouteLinkedList;
    


    class TraverseLayoutRecursive 
    {

        public TrackItemCollection BlockTrackItems { get; set; }

        public bool TransverseLayout_Recursive(GUI.BaseTrackGUIElement _startItem, ref TrackItemCollection _blockTrackItems)
        {
            if (_blockTrackItems == null) _blockTrackItems = new TrackItemCollection();

            // Clear previous track items
            _blockTrackItems.ClearTracks();
            BlockTrackItems = _blockTrackItems;

            bool retVal = TransverseLayout_Recursive(_startItem);
            _blockTrackItems = BlockTrackItems;
            return retVal;

        }

        /// <summary>
        /// The worker replaces BlockTrackItems with its own new collection, so the caller gets that
        /// one back, empty when no route was found, not the collection it passed in.
        /// </summary>
        public void PopulateTrackItems_OptimumRoute(GUI.BaseTrackGUIElement _startItem, GUI.BaseTrackGUIElement _endItem, ref TrackItemCollection _blockTrackItems)
        {
            

            if (_blockTrackItems == null) _blockTrackItems = new TrackItemCollection();

            // Clear previous track items
            _blockTrackItems.ClearTracks();
            BlockTrackItems = _blockTrackItems;

            PopulateTrackItems_OptimumRoute(_startItem, _endItem);
            _blockTrackItems = BlockTrackItems;
        }

        // Will attempt to repopulate the traex from scratch by examinng all the possible routes from the specfied start location.
        // The _sequence array will store the successfully entered tracks.
        private bool TransverseLayout_Recursive(GUI.BaseTrackGUIElement _startItem) 
        {
            bool blnOK = false;
          

            try 
            {
                // The element is added before its neighbours are visited, so the Contains checks
                // below stop the recursion from coming back to it around a loop of track.
                BlockTrackItems.AddTrackItemToEnd(_startItem);
                RouteLink lnk = new RouteLink(_startItem);
                RouteLinkedList lnkList = new RouteLinkedList(lnk);
                
                // Elements without open entry/exit points or a persistent item are recorded but
                // not followed further.
                if (_startItem.OpenEntryExitPoints != null && _startItem.PersistentTrackItem != null)
                {
                    _startItem.OpenEntryExitPoints.EntryExitItems.ForEach(nextEntryExit =>
                    {
   
                        GUI.BaseTrackGUIElement priorTrack = _startItem.PreviousTrackElement(nextEntryExit);
                        if (priorTrack != null && !BlockTrackItems.Contains(priorTrack))
                        {
                            // Results of nested calls are not checked; a failure in one is logged
                            // inside that call and this one carries on.
                            TransverseLayout_Recursive(priorTrack);
                        }

                        GUI.BaseTrackGUIElement nextTrack = _startItem.NextTrackElement(nextEntryExit);
                        if (nextTrack != null && !BlockTrackItems.Contains(nextTrack))
                        {
                            TransverseLayout_Recursive(nextTrack);
                        }
                       
                    }
                    );
                }

                blnOK = true;
            }
            catch (Exception exp)
            {
                System.Diagnostics.Debug.WriteLine(string.Format("PopulateTrackItems_TransverseLayout ERROR {0}\n{1}\n\n{2}", exp.Message, exp.InnerException, exp.StackTrace));
            }
            return blnOK;
        }



        private void PopulateTrackItems_OptimumRoute(GUI.BaseTrackGUIElement _startItem, GUI.BaseTrackGUIElement _endItem)
        {
            if (_startItem == null || _endItem == null)
            {
                throw new Exception("Start or End item is not set in PopulateTrackItems_ShortestRoute");
            }
            var sequence = new TrackItemCollection();
            // Routes are ranked by the ShortestDistance scoring method, and the recursion starts
            // with no previous item, no previous exit and depth 0.
            var score = new RouteScoreCoefficient(RouteScoreCoefficient.ScoringMethodEnum.ShortestDistance);
            var visitedTrackItems = new TrackItemCollection();
            OptimumRoute_Recursive(_startItem, _endItem, null, null, ref sequence, ref score, visitedTrackItems, 0);
            BlockTrackItems = sequence;
        }

        // Will attempt to repopulate the traex from scratch by examinng all the possible routes from the specfied start location.
        // The _sequence array will store the successfully entered tracks.
        private bool OptimumRoute_Recursive(GUI.BaseTrackGUIElement _startItem, GUI.BaseTrackGUIElement _endItem,
            GUI.BaseTrackGUIElement _prevItem, TrackItemEntryExit _previousExit,
            ref TrackItemCollection _sequence, ref RouteScoreCoefficient _score,
            TrackItemCollection _visitedTrackItems, int _recursionLevel)
        {
            bool blnOK;


            try
            {
                // Each call receives the depth by value and adds one, so a path deeper than 300
                // elements is abandoned as invalid instead of recursing further.
                if (++_recursionLevel > 300)
                {
                    _sequence = null;
                    _score.ValidRouteScore = false;
                    return false;
                }

                // In the base case, the route from the end to itself is just the end element, with
                // a valid score that callers build on.
                if (_startItem == _endItem)
                {
                    // Has reached the end
                    _sequence = new TrackItemCollection(_endItem);
                    _score.ValidRouteScore = true;
                    return true;
                }

                blnOK = false;
                var BestRouteScore = new RouteScoreCoefficient();
                TrackItemCollection BestSubRoute = null;
                TrackItemEntryExit BestEntryExit = null;

                if (_startItem != _endItem)
                {
                    // Mark the current item so that it is never visited again during this iteration
                    _visitedTrackItems.AddTrackItemToEnd(_startItem);
                }

                // Step to the item
                _startItem.AllEntryExitPoints.EntryExitItems.ForEach(nextEntryExit =>
				{
					GUI.BaseTrackGUIElement nextItem = _startItem.NextTrackElement(nextEntryExit, false);

					// A neighbour is tried only if it is not already on the current path and,
					// except at the first element, Ajoined_ToEntry accepts leaving through this
					// entry/exit after arriving from the previous item.
					if (nextItem != null && !_visitedTrackItems.Contains(nextItem) &&
						(_prevItem == null ||
							_startItem.Ajoined_ToEntry(nextEntryExit, _prevItem, _previousExit)))
					{
						TrackItemCollection subSequence = null;
						var subScore = new RouteScoreCoefficient();

						if (OptimumRoute_Recursive(nextItem, _endItem, _startItem, nextEntryExit, ref subSequence, ref subScore, _visitedTrackItems, _recursionLevel))
						{
							// Among branches that reach the end, the one whose score is BetterThan
							// the best so far is kept, along with a copy of the entry/exit used to
							// leave.
							if (subScore.BetterThan(BestRouteScore))
							{
								BestRouteScore = subScore;
								BestSubRoute = subSequence;
								BestEntryExit = new TrackItemEntryExit(nextEntryExit);
							}
						}
					}

				}
                );

                if (BestRouteScore.ValidRouteScore)
                {
                    // The winning route is extended by this element: its score is updated with
                    // this element and exit, and the element is prepended, so A to B to end C
                    // grows from C to B, C to A, B, C.
                    BestRouteScore.UpdateScore(_startItem, BestEntryExit);
                    BestSubRoute.AddTrackItemToStart(_startItem, BestEntryExit);
                    _sequence = BestSubRoute;
                    _score = BestRouteScore;
                    blnOK = true;
                }


                // Unmarking on the way out lets other branches pass through this element; the
                // catch does the same, so an exception does not leave it marked.
                _visitedTrackItems.RemoveTrackElement(_startItem);

                return blnOK;
            }
            catch (Exception exp)
            {
                System.Diagnostics.Debug.WriteLine(string.Format("PopulateTrackItems_TransverseLayout ERROR {0}\n{1}\n\n{2}", exp.Message, exp.InnerException, exp.StackTrace));
                _visitedTrackItems.RemoveTrackElement(_startItem);
                return false;
            }
        }
     
        //----------------------------------------------------------------------------
    }  
}
