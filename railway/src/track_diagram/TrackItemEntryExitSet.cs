/*
 * Builds, for one track item, the list of entry-to-exit compass pairs by which a train may pass
 * through it, chosen from the item's type. The GUI-element constructor reads the persistent item's
 * type and orientation, then dispatches to a passive or a dynamic table. Each table calls
 * AddEntryExitItem once per permitted direction, writing the pair in fixed compass points and
 * passing it through the item's Orientation before storing it. Pairs for points, slips, three-way
 * units and signals also carry one or two DynamicState values, so each such route belongs to a
 * state combination. Pairs without states carry no such condition.
 */
using System;
using System.Collections.Generic;

namespace track_diagram
{
    /// <summary>
    /// The list and the type are the whole state; nothing here clears or de-duplicates entries, so
    /// adding the same pair twice stores it twice.
    /// </summary>
    public class TrackItemEntryExitSet
    {



        private List<TrackItemEntryExit> m_entry_exit_collection = new List<TrackItemEntryExit>();

        /// <summary>
        /// Leaves TrackItemType null and the list empty; entries come only from later
        /// AddEntryExitItem calls or from the EntryExitItems setter.
        /// </summary>
        public TrackItemEntryExitSet()
        {
        }

        /// <summary>
        /// If the GUI element has no persistent item, nothing is set: TrackItemType stays null and
        /// the list stays empty. Otherwise the type is copied onto this set and the tables below
        /// run once, from this constructor.
        /// </summary>
        public TrackItemEntryExitSet(track_diagram.GUI.BaseTrackGUIElement _trackItem)
        {
            if (_trackItem.PersistentTrackItem != null)
            {
                TrackItemType = _trackItem.PersistentTrackItem.TrackItemType;
                Orientation orient = _trackItem.PersistentTrackItem.ItemOrientation;
                SetUpStatesBasedOnTrackItemType(orient, TrackItemType);

            }
        }

       /// <summary>
       /// Returns the live list, not a copy, so callers that add to it or clear it change this set
       /// directly; the setter swaps in another list wholesale.
       /// </summary>
       public List<TrackItemEntryExit> EntryExitItems
        {
            get { return m_entry_exit_collection; }
            set { m_entry_exit_collection = value; }
        }

        private BaseTrackItemType m_track_itemtype;
        public BaseTrackItemType TrackItemType { get { return m_track_itemtype; } set { m_track_itemtype = value; } }

        /// <summary>
        /// Stores the item exactly as given, with no orientation applied, unlike the two overloads
        /// below.
        /// </summary>
        public void AddEntryExitItem(TrackItemEntryExit _item)
        {
           EntryExitItems.Add(_item);
        }

        /// <summary>
        /// Pairs added here carry no state values; the object kept in the list is whatever
        /// TranslatePosition returns, not necessarily the one built on the line before.
        /// </summary>
        public TrackItemEntryExit AddEntryExitItem(Orientation _orientation, CompassPointEnum _entry, CompassPointEnum _exit)
        {
            TrackItemEntryExit newItem = new TrackItemEntryExit(_entry,_exit);
            newItem = _orientation.TranslatePosition(newItem);
            EntryExitItems.Add(newItem);
            return newItem;
        }

         /// <summary>
         /// Both default states are marked unused first, so a null argument leaves that slot
         /// flagged as not taking part, while a non-null argument replaces the slot and is flagged
         /// as used. The states are attached after TranslatePosition, so they land on the object it
         /// returns. The DynamicState objects passed in are stored and flagged in place, which is
         /// why each call site passes fresh instances.
         /// </summary>
         public TrackItemEntryExit AddEntryExitItem(Orientation _orientation, CompassPointEnum _entry, CompassPointEnum _exit, DynamicState _s1, DynamicState _s2)
        {
            TrackItemEntryExit newItem = new TrackItemEntryExit(_entry, _exit);
            newItem.State1.BeingUsed = false;
            newItem.State2.BeingUsed = false;

            newItem = _orientation.TranslatePosition(newItem);

            if (_s1 != null)
            {
                newItem.State1 = _s1;
                newItem.State1.BeingUsed = true;
            }

            if (_s2 != null)
            {
                newItem.State2 = _s2;
                newItem.State2.BeingUsed = true;
            }

            // Built from the translated points in the form
            // "entry->exit[S1=value/used][S2=value/used]", so it reflects orientation as well as
            // state; for a turnout pair with only _s1 given, the S2 part ends in /False.
            newItem.Description = $"{newItem.EntryPoint}->{newItem.ExitPoint}[S1={newItem.State1.Value}/{newItem.State1.BeingUsed}][S2={newItem.State2.Value}/{newItem.State2.BeingUsed}]";
           
            EntryExitItems.Add(newItem);

            return newItem;
        }

        /// <summary>
        /// A type object that is neither DynamicTrackItemType nor PassiveTrackItemType, including
        /// null, matches neither test and leaves the list empty.
        /// </summary>
        private void SetUpStatesBasedOnTrackItemType(Orientation _orientation, BaseTrackItemType _type)
        {
            if (_type is DynamicTrackItemType)
            {
                SetUpStatesForDynamicTrackItems(_orientation, _type as DynamicTrackItemType);
            }
            else if (_type is PassiveTrackItemType)
            {
                SetUpStatesForPassiveTrackItems(_orientation,_type as PassiveTrackItemType);
            }
   
        }

        /// <summary>
        /// Each case lists routes as entry and exit compass points; D_TypeEnum values with no case
        /// here, such as the turntable values, add nothing.
        /// </summary>
        private void SetUpStatesForDynamicTrackItems(Orientation _orientation, DynamicTrackItemType _type)
        {
            switch (_type.Value)
            {

                // A section is passable both ways along W-E with no state condition; the decoupler
                // case below is identical.
                case DynamicTrackItemType.D_TypeEnum.Section:
                    {
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.E);
                        AddEntryExitItem(_orientation, CompassPointEnum.E, CompassPointEnum.W);
                        break;
                    }

                  case DynamicTrackItemType.D_TypeEnum.Decoupler:
                    {
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.E);
                        AddEntryExitItem(_orientation, CompassPointEnum.E, CompassPointEnum.W);
                        break;
                    }

                   case DynamicTrackItemType.D_TypeEnum.Turnout:
                    {
                        // Each route's two directions share the same first-state argument, so the
                        // first state alone chooses between straight W-E and diverging W-NE; no
                        // second state is set.
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.E, new DynamicState(1), null);
                        AddEntryExitItem(_orientation, CompassPointEnum.E, CompassPointEnum.W, new DynamicState(1), null);

                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.NE, new DynamicState(2), null);
                        AddEntryExitItem(_orientation, CompassPointEnum.NE, CompassPointEnum.W, new DynamicState(2), null);

                        break;
                    }
                case DynamicTrackItemType.D_TypeEnum.TurnoutDiag:
                    {
                        // Same two-route layout as the plain turnout, but the straight leg runs
                        // SW-N and the diverging leg SW-NE.
                        AddEntryExitItem(_orientation, CompassPointEnum.SW, CompassPointEnum.N,  new DynamicState(1), null);
                        AddEntryExitItem(_orientation, CompassPointEnum.N, CompassPointEnum.SW,   new DynamicState(1), null);

                        AddEntryExitItem(_orientation, CompassPointEnum.SW, CompassPointEnum.NE,  new DynamicState(2), null);
                        AddEntryExitItem(_orientation, CompassPointEnum.NE, CompassPointEnum.SW,  new DynamicState(2), null);

                        break;
                    }
                  
                case DynamicTrackItemType.D_TypeEnum.SingleSlip:
                    {
                        // Each route appears once per second-state argument, so only the first
                        // state decides: first state 1 gives NE-W, first state 2 gives both W-E
                        // and SW-NE, which are listed under identical state pairs.
                        AddEntryExitItem(_orientation, CompassPointEnum.NE, CompassPointEnum.W,   new DynamicState(1),  new DynamicState(1));
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.NE,   new DynamicState(1),  new DynamicState(1));

                        AddEntryExitItem(_orientation, CompassPointEnum.NE, CompassPointEnum.W,   new DynamicState(1),  new DynamicState(2));
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.NE,   new DynamicState(1),  new DynamicState(2));


                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.E,    new DynamicState(2),  new DynamicState(1));
                        AddEntryExitItem(_orientation, CompassPointEnum.E, CompassPointEnum.W,    new DynamicState(2),  new DynamicState(1));

                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.E,    new DynamicState(2),  new DynamicState(2));
                        AddEntryExitItem(_orientation, CompassPointEnum.E, CompassPointEnum.W,    new DynamicState(2),  new DynamicState(2));

                        AddEntryExitItem(_orientation, CompassPointEnum.SW, CompassPointEnum.NE,  new DynamicState(2),  new DynamicState(1));
                        AddEntryExitItem(_orientation, CompassPointEnum.NE, CompassPointEnum.SW,  new DynamicState(2),  new DynamicState(1));

                        AddEntryExitItem(_orientation, CompassPointEnum.SW, CompassPointEnum.NE,  new DynamicState(2),  new DynamicState(2));
                        AddEntryExitItem(_orientation, CompassPointEnum.NE, CompassPointEnum.SW,  new DynamicState(2),  new DynamicState(2));
                        break;
                    }

               case DynamicTrackItemType.D_TypeEnum.DoubleSlip:
                    {
                        // Reading the arguments as (first, second), each of the four combinations
                        // picks a different route: (1,1) SW-E, (2,1) NE-SW, (1,2) W-E and (2,2)
                        // W-NE, each added in both directions.
                        AddEntryExitItem(_orientation, CompassPointEnum.SW, CompassPointEnum.E,   new DynamicState(1),  new DynamicState(1));
                        AddEntryExitItem(_orientation, CompassPointEnum.E, CompassPointEnum.SW,   new DynamicState(1),  new DynamicState(1));

                        AddEntryExitItem(_orientation, CompassPointEnum.NE, CompassPointEnum.SW,  new DynamicState(2),  new DynamicState(1));
                        AddEntryExitItem(_orientation, CompassPointEnum.SW, CompassPointEnum.NE,  new DynamicState(2),  new DynamicState(1));


                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.E,    new DynamicState(1),  new DynamicState(2));
                        AddEntryExitItem(_orientation, CompassPointEnum.E, CompassPointEnum.W,    new DynamicState(1),  new DynamicState(2));

                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.NE,   new DynamicState(2),  new DynamicState(2));
                        AddEntryExitItem(_orientation, CompassPointEnum.NE, CompassPointEnum.W,   new DynamicState(2),  new DynamicState(2));
                        break;
                    }


               case DynamicTrackItemType.D_TypeEnum.ThreeWay:
                    {

                        // As (first, second) arguments: a first state of 1 gives W-NE whatever the
                        // second is, (2,1) gives W-E and (2,2) gives W-SE, all in both directions.
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.NE,   new DynamicState(1),  new DynamicState(1));
                        AddEntryExitItem(_orientation, CompassPointEnum.NE, CompassPointEnum.W,   new DynamicState(1),  new DynamicState(1));


                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.E,    new DynamicState(2),  new DynamicState(1));
                        AddEntryExitItem(_orientation, CompassPointEnum.E, CompassPointEnum.W,    new DynamicState(2),  new DynamicState(1));

                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.NE,   new DynamicState(1),  new DynamicState(2));
                        AddEntryExitItem(_orientation, CompassPointEnum.NE, CompassPointEnum.W,   new DynamicState(1),  new DynamicState(2));

                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.SE,   new DynamicState(2),  new DynamicState(2));
                        AddEntryExitItem(_orientation, CompassPointEnum.SE, CompassPointEnum.W,   new DynamicState(2),  new DynamicState(2));

                        break;
                    }


                    

                case DynamicTrackItemType.D_TypeEnum.ThreeWayDiag:
                    {
                        // Same pattern as the three-way, but from SW: first 1 gives SW-N whatever
                        // the second, (2,1) gives SW-NE and (2,2) gives SW-E.
                        AddEntryExitItem(_orientation, CompassPointEnum.SW, CompassPointEnum.N,  new DynamicState(1),  new DynamicState(1));
                        AddEntryExitItem(_orientation, CompassPointEnum.N, CompassPointEnum.SW,  new DynamicState(1),  new DynamicState(1));

                        AddEntryExitItem(_orientation, CompassPointEnum.SW, CompassPointEnum.NE,  new DynamicState(2),  new DynamicState(1));
                        AddEntryExitItem(_orientation, CompassPointEnum.NE, CompassPointEnum.SW,  new DynamicState(2),  new DynamicState(1));


                        AddEntryExitItem(_orientation, CompassPointEnum.SW, CompassPointEnum.N,  new DynamicState(1),  new DynamicState(2));
                        AddEntryExitItem(_orientation, CompassPointEnum.N, CompassPointEnum.SW,  new DynamicState(1),  new DynamicState(2));

                        AddEntryExitItem(_orientation, CompassPointEnum.SW, CompassPointEnum.E,   new DynamicState(2),  new DynamicState(2));
                        AddEntryExitItem(_orientation, CompassPointEnum.E, CompassPointEnum.SW,  new DynamicState(2),  new DynamicState(2));


                       break;
                    }


                 // Signals, levers and the key share one table: all four axes through the cell,
                 // N-S, W-E, NW-SE and NE-SW, each in both directions and each under the same
                 // argument pair 1 and 1, so no route here depends on a different state.
                 case DynamicTrackItemType.D_TypeEnum.Semaphor2Aspect:
                 case DynamicTrackItemType.D_TypeEnum.Lights2Aspect:
                  case DynamicTrackItemType.D_TypeEnum.Lights3Aspect:
                  case DynamicTrackItemType.D_TypeEnum.Lights4Aspect:
                    case DynamicTrackItemType.D_TypeEnum.LeverYel:
                    case DynamicTrackItemType.D_TypeEnum.LeverBlu:
                    case DynamicTrackItemType.D_TypeEnum.LeverRed:
                    case DynamicTrackItemType.D_TypeEnum.LeverGrn:
                    case DynamicTrackItemType.D_TypeEnum.LeverGry:
                    case DynamicTrackItemType.D_TypeEnum.RedSignal2Aspect:
                    case DynamicTrackItemType.D_TypeEnum.YelSignal2Aspect:
                    case DynamicTrackItemType.D_TypeEnum.RedShuntSig:
                    case DynamicTrackItemType.D_TypeEnum.FastKey:

                    {
                        AddEntryExitItem(_orientation, CompassPointEnum.N,  CompassPointEnum.S,  new DynamicState(1),  new DynamicState(1));
                        AddEntryExitItem(_orientation, CompassPointEnum.S,  CompassPointEnum.N,  new DynamicState(1),  new DynamicState(1));

                        AddEntryExitItem(_orientation, CompassPointEnum.W,  CompassPointEnum.E,  new DynamicState(1),  new DynamicState(1));
                        AddEntryExitItem(_orientation, CompassPointEnum.E,  CompassPointEnum.W,  new DynamicState(1),  new DynamicState(1));

                        AddEntryExitItem(_orientation, CompassPointEnum.NW, CompassPointEnum.SE, new DynamicState(1),  new DynamicState(1));
                        AddEntryExitItem(_orientation, CompassPointEnum.SE, CompassPointEnum.NW, new DynamicState(1),  new DynamicState(1));

                        AddEntryExitItem(_orientation, CompassPointEnum.NE, CompassPointEnum.SW, new DynamicState(1),  new DynamicState(1));
                        AddEntryExitItem(_orientation, CompassPointEnum.SW, CompassPointEnum.NE, new DynamicState(1),  new DynamicState(1));
                        break;
                    }
                
            }
        }

        /// <summary>
        /// Passive pairs never carry states, so every listed route is always open; P_TypeEnum
        /// values without a case add nothing.
        /// </summary>
        private void SetUpStatesForPassiveTrackItems(Orientation _orientation, PassiveTrackItemType _type)
        {
            switch (_type.Value)
            {

                // Straight, Platform and PlatformEnd all produce the same W-E pair in both
                // directions.
                case PassiveTrackItemType.P_TypeEnum.Straight:
                    {
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.E);
                        AddEntryExitItem(_orientation, CompassPointEnum.E, CompassPointEnum.W);

                        break;
                    }

                case PassiveTrackItemType.P_TypeEnum.Platform:
                    {
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.E);
                        AddEntryExitItem(_orientation, CompassPointEnum.E, CompassPointEnum.W);
                        break;
                    }

                case PassiveTrackItemType.P_TypeEnum.PlatformEnd:
                    {
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.E);
                        AddEntryExitItem(_orientation, CompassPointEnum.E, CompassPointEnum.W);
                        break;
                    }

                // Curve joins W to SE, SharpCurve joins W to S, and Diag joins NW to SE, each in
                // both directions.
                case PassiveTrackItemType.P_TypeEnum.Curve:
                    {
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.SE);
                        AddEntryExitItem(_orientation, CompassPointEnum.SE, CompassPointEnum.W);

                        break;
                    }

                case PassiveTrackItemType.P_TypeEnum.SharpCurve:
                    {

                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.S);
                        AddEntryExitItem(_orientation, CompassPointEnum.S, CompassPointEnum.W);
                        break;
                    }

                case PassiveTrackItemType.P_TypeEnum.Diag:
                    {
                        AddEntryExitItem(_orientation, CompassPointEnum.NW, CompassPointEnum.SE);
                        AddEntryExitItem(_orientation, CompassPointEnum.SE, CompassPointEnum.NW);
                        break;
                    }

                case PassiveTrackItemType.P_TypeEnum.UniStraight:
                    {
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.E);
                        //No return set for unidirectional tracks
                        break;
                    }

                case PassiveTrackItemType.P_TypeEnum.Buffer:
                    {
                        // The only pair has the same point, W, as both entry and exit; BufferDiag
                        // does the same on SE.
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.W);
                        //No return set for unidirectional tracks
                        break;
                    }

                case PassiveTrackItemType.P_TypeEnum.BufferDiag:
                    {
                        AddEntryExitItem(_orientation, CompassPointEnum.SE, CompassPointEnum.SE);
                        //No return set for unidirectional tracks
                        break;
                    }

                // Both bridge types hold two crossing routes, W-E and SW-NE, each in both
                // directions, with no pair joining one route to the other.
                case PassiveTrackItemType.P_TypeEnum.Bridge:
                    {
                        AddEntryExitItem(_orientation, CompassPointEnum.E, CompassPointEnum.W);
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.E);
                        AddEntryExitItem(_orientation, CompassPointEnum.SW, CompassPointEnum.NE);
                        AddEntryExitItem(_orientation, CompassPointEnum.NE, CompassPointEnum.SW);
                        break;
                    }
                case PassiveTrackItemType.P_TypeEnum.Bridge2:
                    {
                        AddEntryExitItem(_orientation, CompassPointEnum.E, CompassPointEnum.W);
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.E);
                        AddEntryExitItem(_orientation, CompassPointEnum.SW, CompassPointEnum.NE);
                        AddEntryExitItem(_orientation, CompassPointEnum.NE, CompassPointEnum.SW);
                        break;
                    }
                // With no states, the passive turnout offers straight W-E and diverging W-NE at
                // the same time.
                case PassiveTrackItemType.P_TypeEnum.Turnout:
                    {
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.E);
                        AddEntryExitItem(_orientation, CompassPointEnum.E, CompassPointEnum.W);
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.NE);
                        AddEntryExitItem(_orientation, CompassPointEnum.NE, CompassPointEnum.W);
                        break;
                    }
                case PassiveTrackItemType.P_TypeEnum.DoubleSlip:
                    {
                        // Only the two straight crossings, W-E and NE-SW, are added; unlike the
                        // dynamic double slip, no W-NE or SW-E pair appears here.
                        AddEntryExitItem(_orientation, CompassPointEnum.W, CompassPointEnum.E);
                        AddEntryExitItem(_orientation, CompassPointEnum.E, CompassPointEnum.W);
                        AddEntryExitItem(_orientation, CompassPointEnum.NE, CompassPointEnum.SW);
                        AddEntryExitItem(_orientation, CompassPointEnum.SW, CompassPointEnum.NE);
                        break;
                    }
                              
            }
        }

    }
}
