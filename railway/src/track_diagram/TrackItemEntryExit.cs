using System;

using track_diagram.GUI;

namespace track_diagram
{
    /// <summary>
    /// Class representing a track items entry and exit rules.
    /// </summary>
    public class TrackItemEntryExit
    {
        #region Private Members

        /// <summary>
        /// What compass direction the entry point should for the track item.
        /// </summary>
        private CompassPointEnum m_entry_direction;

        /// <summary>
        /// What compass direction the exit point should for the track item.
        /// </summary>
        private CompassPointEnum m_exit_direction;

        /// <summary>
        /// First state corresponding to entry and exit states.
        /// </summary>
        private DynamicState m_state_1 = new DynamicState();

        /// <summary>
        /// Second state corresponding to entry and exit states.
        /// </summary>
        private DynamicState m_state_2 = new DynamicState();

        /// <summary>
        /// Description of the route for trains riding this link.
        /// </summary>
        private string m_description;

        #endregion

        #region Public Methods

        /// <summary>
        /// Overloaded constructor which can be used to clone the element passed in.
        /// </summary>
        /// <param name="_item">Route item to replicate.</param>
        public TrackItemEntryExit(TrackItemEntryExit _item)
        {
            EntryPoint = _item.EntryPoint;
            ExitPoint = _item.ExitPoint;
            Description = _item.Description;

            // The fields are written directly: the setters would mark the states as in use, and
            // the getters hand out copies.
            m_state_1 = _item.State1.Clone();
            m_state_2 = _item.State2.Clone();

            m_state_1.BeingUsed = _item.State1.BeingUsed;
            m_state_2.BeingUsed = _item.State2.BeingUsed;

            m_state_1.Value = _item.State1.Value;
            m_state_2.Value = _item.State2.Value;

            m_state_1.MaxValue = _item.State1.MaxValue;
            m_state_2.MaxValue = _item.State2.MaxValue;            
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public TrackItemEntryExit()
        {
            // Set default options.
            EntryPoint = CompassPointEnum.W;
            // With no arguments, a piece is entered from the west and left to the east.
            ExitPoint = CompassPointEnum.E;
            Description = "";

            // Indicate states are not in use.
            State1.BeingUsed = false;
            State2.BeingUsed = false;
        }

        /// <summary>
        /// Overloaded constructor for default compass directions.
        /// </summary>
        /// <param name="_entry">Entry direction.</param>
        /// <param name="_exit">Exit direction.</param>
        public TrackItemEntryExit(CompassPointEnum _entry, CompassPointEnum _exit)
        {
            EntryPoint = _entry;
            ExitPoint = _exit;
            Description = ""; ;

            // Indicate states are not in use.
            State1.BeingUsed = false;
            State2.BeingUsed = false;
        }

        /// <summary>
        /// Overloaded constructor for specified positions with orientation.
        /// </summary>
        /// <param name="_orientation">Orientation.</param>
        /// <param name="_entry">Entry position.</param>
        /// <param name="_exit">Exit position.</param>
        public TrackItemEntryExit(Orientation _orientation, CompassPointEnum _entry, CompassPointEnum _exit)
        {
            // Translate the entry and exit points so that they are correct for different orientations.
            EntryPoint = _orientation.TranslatePosition(_entry);
            // Both ends go through the same orientation, so a rotated piece keeps its entry and
            // exit opposite each other.
            ExitPoint = _orientation.TranslatePosition(_exit);
            Description = "";

            // Indicate states are not in use.
            State1.BeingUsed = false;
            State2.BeingUsed = false;
        }

        /// <summary>
        /// Overloaded constructor with specific desription.
        /// </summary>
        /// <param name="_entry">Entry direction.</param>
        /// <param name="_exit">Exit direction.</param>
        /// <param name="_descript">Description of route - for trains who ride these links.</param>
        public TrackItemEntryExit(CompassPointEnum _entry, CompassPointEnum _exit, string _descript)
        {
            EntryPoint = _entry;
            ExitPoint = _exit;
            Description = _descript;

            // Indicate states are not in use.
            State1.BeingUsed = false;
            State2.BeingUsed = false;
        }

        /// <summary>
        /// Definition of the entry point.
        /// </summary>
        public CompassPointEnum EntryPoint
        {
            get { return m_entry_direction; }
            set { m_entry_direction = value; }
        }

        /// <summary>
        /// Definition of exit point.
        /// </summary>
        public CompassPointEnum ExitPoint
        {
            get { return m_exit_direction; }
            set { m_exit_direction = value; }
        }

        /// <summary>
        /// Access to the first state for entry and exit points provides access
        /// to the clone so this list can never be inadvertently changed.  Additionally the 
        /// BeingUsed flag is always set when change made by Set member.
        /// </summary>
        public DynamicState State1
        {
            get
            {
                // Every read builds a new DynamicState. Changes made to the returned object do not
                // reach the stored state; only the setter replaces it.
                return new DynamicState(m_state_1);
            }
            set
            {
                // The instance passed in is stored as is, and its own BeingUsed is set to true.
                m_state_1 = value;
                m_state_1.BeingUsed = true;
            }
        }

        /// <summary>
        /// Access to the description.
        /// </summary>
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        /// <summary>
        /// Access to the second state for entry and exit points provides access
        /// to the clone so this list can never be inadvertently changed.  Additionally the 
        /// BeingUsed flag is always set when change made by Set member.
        /// </summary>
        public DynamicState State2
        {
            get
            {
                return new DynamicState(m_state_2);
            }
            set
            {
                m_state_2 = value;
                m_state_2.BeingUsed = true;
            }
        }

        /// <summary>
        /// Check if this entry and exit state for a track item pair is open,
        /// based on the state of the actual track item.
        /// </summary>
        /// <param name="_actualState1">Actual state 1 for the item.</param>
        /// <param name="_actualState2">Actual state 2 for the item.</param>
        /// <returns>Boolean - true is open, flase otherwise.</returns>
        public bool IsEntryExitOpen(DynamicState _actualState1, DynamicState _actualState2, bool _flip1, bool _flip2)
        {
            // Retrieve actual values.
            int actual1 = _actualState1.GetValueFlipIfNecessary(_flip1);
            // The flip is applied to the item's actual values only. The stored route values are
            // compared as they are.
            int actual2 = _actualState2.GetValueFlipIfNecessary(_flip2);
                
            // Check states.
            // ---------------------------------------------------------------
            if ( (this.State1.BeingUsed == false) && (this.State2.BeingUsed == false))
            {
                // With neither state in use, the pair is open whatever the item's actual state is.
                return true;
            }
            else if ((this.State1.BeingUsed == true) && (this.State2.BeingUsed == false))
            {
                // Check only first state.
                return (this.State1.Value == actual1);
            }
            else if ((this.State1.BeingUsed == false) && (this.State2.BeingUsed == true))
            {
                // Check only second state.
                return (this.State2.Value == actual2);
            }
            else if ((this.State1.BeingUsed == true) && (this.State2.BeingUsed == true))
            {
                // Check both states.
                return ((this.State1.Value == actual1) && (this.State2.Value == actual2));
            }
            else
            {
                return false;
            }            
        }

        /// <summary>
        /// Check if this entry and exit state for a track item pair is open,
        /// based on the state of the actual track item.
        /// </summary>
        /// <param name="_trackItem">Track item to be checked.</param>
        /// <returns>Boolean - true is open, flase otherwise.</returns>
        public bool IsEntryExitOpen(BaseTrackGUIElement _trackItem)
        {
            bool isOpen = false;

            // A dynamic item is checked against its live states. A passive item is always open.
            // Any other type, or null, counts as closed.
            if (_trackItem is DynamicTrackElement)
            {
                DynamicTrackElement element = _trackItem as DynamicTrackElement;

                DynamicState actualState1 = element.State1;
                DynamicState actualState2 = element.State2;

                bool flip1 = element.Flip1;
                bool flip2 = element.Flip2;

                isOpen = IsEntryExitOpen(actualState1, actualState2, flip1, flip2);
            }
            else if ( _trackItem is PassiveTrackElement)
            {
                isOpen = true;
            }

            return isOpen;
        }

        /// <summary>
        /// Check if the exit point of this item is the opposite compass point
        /// of the entry point of the passed in entry item.
        /// </summary>
        /// <param name="_entryPoint">Entry Point to be compared with current exit point.</param>
        /// <returns>Boolean - true if the exit point of this item opposes the entry point
        /// of the passed in item, false otherwise.</returns>
        public bool HaveOposingCompassPoints(TrackItemEntryExit _entryPoint)
        {
            // Check for any compass point opposites!
            if ((ExitPoint == CompassPointEnum.N && _entryPoint.EntryPoint == CompassPointEnum.S) ||
                (ExitPoint == CompassPointEnum.NE && _entryPoint.EntryPoint == CompassPointEnum.SW) ||
                (ExitPoint == CompassPointEnum.E && _entryPoint.EntryPoint == CompassPointEnum.W)  ||
                (ExitPoint == CompassPointEnum.SE && _entryPoint.EntryPoint == CompassPointEnum.NW) ||
                (ExitPoint == CompassPointEnum.S && _entryPoint.EntryPoint == CompassPointEnum.N)  ||
                (ExitPoint == CompassPointEnum.SW && _entryPoint.EntryPoint == CompassPointEnum.NE) ||
                (ExitPoint == CompassPointEnum.W && _entryPoint.EntryPoint == CompassPointEnum.E)  ||
                (ExitPoint == CompassPointEnum.NW && _entryPoint.EntryPoint == CompassPointEnum.SE))
            {
                // Example: this exit E meets the next item's entry W. An exit E against an entry E
                // or N does not connect.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Override to string.
        /// </summary>
        /// <returns>String representation of this object.</returns>
        public override string ToString()
        {
            // State1 and State2 are formatted from fresh copies made by their getters.
            return string.Format("EntEx:{0}.{1} {2}/{3}", EntryPoint, ExitPoint, State1, State2);
        }

        #endregion
    }
}
