using System;
using System.Collections.Generic;
using System.Linq;

using track_diagram.GUI;

namespace track_diagram
{
    /// <summary>
    /// Class representing a collection of track items and how their entry and exists
    /// line up in a route.
    /// </summary>
    public class TrackItemCollection
    {
        #region Private Members 

        /// <summary>
        /// List of gui track elements.
        /// </summary>
        private readonly List<BaseTrackGUIElement> m_track_items;

        /// <summary>
        /// List of entry and exit pairs for each gui element.
        /// </summary>
        private readonly List<TrackItemEntryExit> m_entry_exits;

        #endregion

        #region Public Methods

        /// <summary>
        /// Default constructor.
        /// </summary>
        public TrackItemCollection()
        {
            // Create container for track items;
            m_track_items = new List<BaseTrackGUIElement>();

            // Create container for entries and exits;
            m_entry_exits = new List<TrackItemEntryExit>();
        }

        /// <summary>
        /// Constructor with initial gui element.
        /// </summary>
        /// <param name="_guiElem">Gui element.</param>
        public TrackItemCollection(BaseTrackGUIElement _guiElem)
        {
            // Create container for track items;
            m_track_items = new List<BaseTrackGUIElement>();

            // Create container for entries and exits;
            m_entry_exits = new List<TrackItemEntryExit>();

            // Add gui element.
            this.AddTrackItemToEnd(_guiElem);
        }

        /// <summary>
        /// Constructor with initial gui element and entry/exit points.
        /// </summary>
        /// <param name="_guiElem">Gui element.</param>
        /// <param name="_entryExit">Entry and exit states.</param>
        public TrackItemCollection(BaseTrackGUIElement _guiElem, TrackItemEntryExit _entryExit)
        {
            // Create container for track items;
            m_track_items = new List<BaseTrackGUIElement>();

            // Create container for entries and exits;
            m_entry_exits = new List<TrackItemEntryExit>();

            // Add initial track information.
            this.AddTrackItemToEnd(_guiElem, _entryExit);
        }

        /// <summary>
        /// Clear the collection.
        /// </summary>
        public void ClearTracks()
        {
            // The item list and the entry/exit list are parallel: entry i belongs to item i.
            // Clearing, inserting and removing must change both at the same index.
            m_track_items.Clear();
            m_entry_exits.Clear();
        }

        /// <summary>
        /// Add a track item to the end of the collection.
        /// </summary>
        /// <param name="_trackItem">Track gui element to be added.</param>
        public void AddTrackItemToEnd(BaseTrackGUIElement _trackItem)
        {
            // Add to items.
            m_track_items.Add(_trackItem);
        }

        /// <summary>
        /// Add a track item to the end of the collection.
        /// </summary>
        /// <param name="_trackItem">Track gui element to be added.</param>
        /// <param name="_entryExit">Entry and exit status of the item.</param>
        public void AddTrackItemToEnd(BaseTrackGUIElement _trackItem, TrackItemEntryExit _entryExit)
        {
            // Add to items.
            m_track_items.Add(_trackItem);
            // The entry/exit is appended with its item, so both sit at the same index.
            m_entry_exits.Add(_entryExit);
        }

        /// <summary>
        /// Add a track item to the beginning of the collection.
        /// </summary>
        /// <param name="_trackItem">Track gui element to be added.</param>
        public void AddTrackItemToStart(BaseTrackGUIElement _trackItem)
        {
            // Add to items.
            m_track_items.Insert(0, _trackItem);

            // Keep existing entry/exit pairs aligned with their items.
            if (m_entry_exits.Count > 0)
            {
                m_entry_exits.Insert(0, null);
            }
        }

        /// <summary>
        /// Add a track item to the beginning of the collection.
        /// </summary>
        /// <param name="_trackItem">Track gui element to be added.</param>
        /// <param name="_entryExit">Entry and exit status of the item.</param>
        public void AddTrackItemToStart(BaseTrackGUIElement _trackItem, TrackItemEntryExit _entryExit)
        {
            // Add to items.
            m_track_items.Insert(0, _trackItem);
            // Inserting at 0 in both lists shifts every existing pair along by one and keeps them
            // aligned.
            m_entry_exits.Insert(0, _entryExit);
        }

        /// <summary>
        /// Check if gui element in collection.
        /// </summary>
        /// <param name="_trackItem">Track item to be checked.</param>
        /// <returns>True is contains, false otherwise.</returns>
        public bool Contains(BaseTrackGUIElement _trackItem)
        {
            if (m_track_items != null)
            {
                return m_track_items.Contains(_trackItem);
            }

            return false;
        }

        /// <summary>
        /// Retrieve a list of the track items in this collection.
        /// </summary>
        public List<BaseTrackGUIElement> GuiElements
        {
            get { return m_track_items; }
        }

        /// <summary>
        /// Retrieve a list of the entry and exit states in this collection.
        /// </summary>
        public List<TrackItemEntryExit> EntryExits
        {
            get { return m_entry_exits; }
        }

        /// <summary>
        /// Retrieve the entry and exit states for a gui element.
        /// </summary>
        /// <param name="_elem">Gui element to be used.</param>
        /// <returns>Entry/exit states for the guielement.</returns>
        public TrackItemEntryExit EntryExitForGuiElement(BaseTrackGUIElement _elem)
        {
            try
            {
                // IndexOf returns the first matching position. If the item is missing, -1 gives
                // null. If the entry/exit list is shorter or was never created, the exception is
                // caught and null is returned as well.
                int index = m_track_items.IndexOf(_elem);

                return index >= 0 ? m_entry_exits[index] : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary> 
        /// Remove all track items with a particular address,
        /// together with their entry and exit states.
        /// </summary>
        /// <param name="_address"></param>
        public void RemoveTrackElement(int _address)
        {
            // The search repeats until no item matches. This removes every item that carries the
            // address in either address slot, not just the first one.
            bool currentTrackElementSet = true;

            while (currentTrackElementSet)
            {
                BaseTrackGUIElement currentTrackElement = this.FindWithAddress(_address);

                if (currentTrackElement != null)
                {
                    int index = m_track_items.IndexOf(currentTrackElement);

                    // Remove track item and associated entry and exit.
                    m_track_items.RemoveAt(index);
                    // The entry/exit at the same index, if there is one, is removed so the two lists stay aligned.
                    if (index < m_entry_exits.Count)
                    {
                        m_entry_exits.RemoveAt(index);
                    }
                }
                else
                {
                    currentTrackElementSet = false;
                }
            }
        }

        /// <summary>
        /// Remove the track item.
        /// </summary>
        /// <param name="_trackElement">Track element which needs removing.</param>
        public void RemoveTrackElement(BaseTrackGUIElement _trackElement)
        {
            int index = m_track_items.IndexOf(_trackElement);

            this.GuiElements.Remove(_trackElement);

            // Remove the associated entry and exit so the two lists stay aligned.
            if (index >= 0 && index < m_entry_exits.Count)
            {
                m_entry_exits.RemoveAt(index);
            }
        }

        /// <summary>
        /// Retrieve a particular track element with a given
        /// address.
        /// </summary>
        /// <param name="_address">Address to be searched.</param>
        /// <returns>Null is element not found, BaseTrackGUIElement otherwise.</returns>
        public BaseTrackGUIElement FindWithAddress(int _address)
        {
            BaseTrackGUIElement element = null;

            foreach (var guiElement in GuiElements)
            {
                if (guiElement.PersistentTrackItem != null)
                {
                    // A match on either address counts, and the first item in list order wins.
                    if ( (guiElement.PersistentTrackItem.Address1CodeAsInt == _address) ||
                         (guiElement.PersistentTrackItem.Address2CodeAsInt == _address))
                    {
                        element = guiElement;
                        break;
                    }
                }
            }

            return element;
        }

        /// <summary>
        /// Retrieve a particular track element at a particular col/row 
        /// position.
        /// </summary>
        /// <param name="_XCol">X position of row.</param>
        /// <param name="_YRow">Y position of column.</param>
        /// <returns>Null is element not found, BaseTrackGUIElement otherwise.</returns>
        public BaseTrackGUIElement TrackElementAtPosition(int _XCol, int _YRow)
        {
            BaseTrackGUIElement element = null;

            foreach (var guiElement in GuiElements)
            {
                // Items without a persistent track item cannot have an address or position, so
                // they are skipped.
                if (guiElement.PersistentTrackItem != null)
                {                    
                    // Check both row and column.
                    // ------------------------------------------------------------
                    if ((guiElement.PersistentTrackItem.RowYPosition == _YRow) &&
                        (guiElement.PersistentTrackItem.ColXPosition == _XCol))
                    {
                        element = guiElement;
                        break;
                    }
                }
            }

            return element;
        }       

        /// <summary>
        /// Retrieve the last track element.
        /// </summary>
        /// <returns>Null is element not found, BaseTrackGUIElement otherwise.</returns>
        public BaseTrackGUIElement LastTrackItem()
        {
            if (GuiElements.Count > 0)
            {
                return GuiElements[GuiElements.Count - 1];
            }

            return null;
        }

        /// <summary>
        /// Retrieve the second last track element.
        /// </summary>
        /// <returns>Null is element not found, BaseTrackGUIElement otherwise.</returns>
        public BaseTrackGUIElement SecondFromLastTrackItem()
        {
            if (GuiElements.Count > 1)
            {
                return GuiElements[GuiElements.Count - 2];
            }

            return null;
        }

        /// <summary>
        /// Based on the current route, set the points for that route.
        /// </summary>
        public void SetPointsAlongRoute()
        {
            // Go through the route.
            for ( int i = 0; i < GuiElements.Count; i++)
            {
                BaseTrackGUIElement guiItem = GuiElements[i];
                // A point is set while visiting the item after it. That item's PriorEntryExit
                // holds the states the point needs for the route to pass through it. The first
                // item has no prior item, so it sets nothing itself.
                BaseTrackGUIElement priorTrackItem = guiItem.PriorTrackItemInRoute;
                TrackItemEntryExit priorEntryExit;

                // Check the state of any point items along the route.
                if (priorTrackItem != null)
                {
                    // Only dynamic items can carry states. Plain track before an item needs no
                    // command.
                    if (priorTrackItem.PersistentTrackItem.IsDynamicTrackElement())
                    {
                        priorEntryExit = guiItem.PriorEntryExit;

                        if (priorEntryExit != null)
                        {
                            DynamicTrackElement dynamicElement = priorTrackItem as DynamicTrackElement;

                            // Use the entry/exit states to update the points accordingly.
                            if ( dynamicElement != null )
                            {
                                if (dynamicElement.IsMoveableTrackItem())
                                {
                                    // Only try to set point if there is an address.
                                    if (dynamicElement.PersistentTrackItem.Address1CodeAsInt > 0)
                                    {
                                        // An address of zero or less means that state has no
                                        // decoder, so no command is sent for it.
                                        string commandString = dynamicElement.SetState1(priorEntryExit.State1, DynamicTrackElement.ChangeStateMode.LayoutAndScreen);
                                        // A delay event follows each point command, so consecutive
                                        // point changes are spaced out.
                                        DynamicTrackElement.CreateDelayEvent();
                                    }

                                    // Only try to set point if there is an address.
                                    if (dynamicElement.PersistentTrackItem.Address2CodeAsInt > 0)
                                    {
                                        string commandString = dynamicElement.SetState2(priorEntryExit.State2, DynamicTrackElement.ChangeStateMode.LayoutAndScreen);
                                        DynamicTrackElement.CreateDelayEvent();
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Get sequence string for simulator to use.
        /// </summary>
        /// <param name="_addDelay">Add delay between track element changes for simulator.</param>
        /// <returns>Command string for simulator.</returns>
        public string SequenceString(bool _addDelay)
        {
            // Tokens are joined with "-", and the first token has no delimiter in front of it.
            // Example: commands c1 and c2 give "c1-c2". With _addDelay they give "c1-d-c2", where
            // d is the delay token. A delay never comes before the first command.
            string sequenceString = "";
            string delimiter = "";
            bool isFirstNonPoint = true;

            // Go through the route.
            for ( int i = 0; i < GuiElements.Count; i++)
            {
                BaseTrackGUIElement guiItem = GuiElements[i];
                BaseTrackGUIElement priorTrackItem = guiItem.PriorTrackItemInRoute;
                TrackItemEntryExit priorEntryExit;

                // Check the state of any point items along the route.
                if (priorTrackItem != null)
                {
                    if (priorTrackItem.PersistentTrackItem.IsDynamicTrackElement())
                    {
                        priorEntryExit = guiItem.PriorEntryExit;

                        if (priorEntryExit != null )
                        {
                            // The type is checked before the cast, so a non-dynamic item that
                            // reports itself as dynamic is skipped.
                            if (priorTrackItem is DynamicTrackElement)
                            {
                                DynamicTrackElement dynamicElement = priorTrackItem as DynamicTrackElement;

                                if (dynamicElement.IsMoveableTrackItem())
                                {
                                    // Only try to set point if there is an address.
                                    if (dynamicElement.PersistentTrackItem.Address1CodeAsInt > 0)
                                    {
                                        // This can happen if the track is returned around
                                        // a route more than once.
                                        if (_addDelay && (isFirstNonPoint == false))
                                        {
                                          sequenceString += delimiter + DynamicTrackElement.CreateDelayEvent(false).Token;
                                        }

                                        // ReturnCommandString is passed here, where
                                        // SetPointsAlongRoute passes LayoutAndScreen.
                                        sequenceString += String.Format("{0}{1}", delimiter, dynamicElement.SetState1(priorEntryExit.State1, DynamicTrackElement.ChangeStateMode.ReturnCommandString)); 

                                        // Next delimiter should be the default delimiter.
                                        delimiter = "-";

                                        // Flag we have a track element in front of us now.
                                        isFirstNonPoint = false;

                                        
                                    }

                                    // Only try to set point if there is an address.
                                    if (dynamicElement.PersistentTrackItem.Address2CodeAsInt > 0)
                                    {
                                        // This can happen if the track is returned around
                                        // a route more than once.
                                        if (_addDelay && (isFirstNonPoint == false))
                                        {
                                          sequenceString += delimiter + DynamicTrackElement.CreateDelayEvent(false).Token;
                                        }

                                        sequenceString += String.Format("{0}{1}", delimiter, dynamicElement.SetState2(priorEntryExit.State2, DynamicTrackElement.ChangeStateMode.ReturnCommandString)); 

                                        // Next delimiter should be the default delimiter.
                                        delimiter = "-";

                                        // Flag we have a track element in front of us now.
                                        isFirstNonPoint = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The result is an empty string when no prior item on the route is a moveable point
            // with an address.
            return sequenceString;
        }

        #endregion
    }
}
