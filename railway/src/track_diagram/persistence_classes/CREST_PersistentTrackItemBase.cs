/*
 * Holds one placed element of the track diagram: its type, orientation, grid cell, control
 * addresses, accessory modes and display settings, plus a link to a live GUI element that is left
 * out of XML. Dynamic items also hold two DynamicState values, while passive items hold none. Two
 * counters support change polling: NotifyChange bumps a count and HasChanged reports once that it
 * moved, and both placement and removal call NotifyChange after disposing the GUI element. The
 * collection class wraps the list of all items, finds them by address or cell, and keeps its own
 * counter so callers can tell whether the list changed since they last read it.
 */
using System;
using System.Xml.Serialization;
using track_diagram.GUI;
using railway.Interfaces;
using System.Collections.Generic;
using railway.Track_Diagram_Classes;

namespace track_diagram.persistence_classes
{
    /// <summary>
    /// XmlInclude lets XmlSerializer write and read both subclasses through references typed as
    /// PersistentTrackItemBase, such as the collection's list.
    /// </summary>
    [XmlInclude(typeof(PersistentPassiveTrackItem))]
    [XmlInclude(typeof(PersistentDynamicTrackItem))]
    public class PersistentTrackItemBase : IControllableEntity
    {
        #region "Vars"
         private BaseTrackGUIElement m_gui_element;
         private Orientation m_item_orientation;
        private BaseTrackItemType m_track_itemtype;

        //Control stuff
        private int m_address_code1 = 0;
        /// <summary>
        /// Addresses start at 0; the collection's address searches treat 0 and below as no address,
        /// while ModeForAddress and IsLongAddress still act on it.
        /// </summary>
        private int m_address_code2 = 0;
        private string m_display_name = "";
        private string m_command_string = "";

       
        private bool m_flip1 = false;
        private bool m_flip2 = false;
        /// <summary>
        /// A null mode is not an error: ModeForAddress substitutes a Default mode for it.
        /// </summary>
        private AccessoryMode m_mode1  = null;
        private AccessoryMode m_mode2 = null;

        private bool m_suppress_sounds = false;
        private SignalTypeClass m_signaltype = new SignalTypeClass();

        private TextAttributesClass m_text_attributes = new TextAttributesClass();
        private int m_slot = 0;

        /// <summary>
        /// Starting the count one above the seen value makes the first HasChanged call return true,
        /// so a new or freshly loaded item is reported once.
        /// </summary>
        private int m_modified_count = 1;
        private int m_prev_modified_counter = 0;

        /// <summary>
        /// Row and column -1 mean not placed; GetTrackItemAtPosition refuses negative cells, so it
        /// never returns such an item.
        /// </summary>
        private string m_layout_section = "Primary";
        private int m_row = -1;
        private int m_col = -1;


        #endregion
        #region "Constructors"


        public PersistentTrackItemBase()
        {
            this.CorrespondingGuiElement = null;
        }

        public PersistentTrackItemBase(BaseTrackGUIElement _guiElement)
        {
            this.CorrespondingGuiElement = _guiElement;
        }

        /// <summary>
        /// Reading consumes the change: count 1 and seen 0 returns true and sets seen to 1, so the
        /// next call returns false until NotifyChange raises the count to 2. With several pollers,
        /// only the first sees each change.
        /// </summary>
        public bool HasChanged()
        {
           if (m_modified_count  > m_prev_modified_counter)
           {
               m_prev_modified_counter = m_modified_count;
               return true;
           }
           else
           {
               return false;
           }
        }

        public void NotifyChange()
        {
            m_modified_count ++;
        }
        #endregion

        #region "Props & methods"
        /// <summary>
        /// Ignored by XmlSerializer, so a deserialized item has no GUI element until one is
        /// assigned.
        /// </summary>
        [XmlIgnore]
        public BaseTrackGUIElement CorrespondingGuiElement {
            get { return m_gui_element; }
            set { m_gui_element = value; }
        }

        public TextAttributesClass TextAttributes
        {
            get { return m_text_attributes; }
            set { m_text_attributes = value; }
        }

        #region  "Location & Orientation"
        public Orientation ItemOrientation {
            get { return m_item_orientation; }
            set { m_item_orientation = value; }
        }


        public BaseTrackItemType TrackItemType { get { return m_track_itemtype; } set { m_track_itemtype = value; } }

        public AccessoryMode Mode1
        {
            get { return m_mode1; }
            set { m_mode1 = value; }
        }

        public AccessoryMode Mode2
        {
            get { return m_mode2; }
            set { m_mode2 = value; }
        }

        public SignalTypeClass SignalType
        {
            get { return m_signaltype; }
            set { m_signaltype = value; }
        }

        public bool SuppressSounds
        {
            get { return m_suppress_sounds; }
            set { m_suppress_sounds = value; }
        }

        /// <summary>
        /// Address 1 is tested first, so when both addresses are equal Mode1 wins. A null mode
        /// yields a new Default instance on each call, not stored here, and an address matching
        /// neither returns null. Because unset addresses are 0, asking for address 0 matches an
        /// item that has none.
        /// </summary>
        public AccessoryMode ModeForAddress(int _address)
        {
            if (_address == Address1CodeAsInt)
            {
                return Mode1 == null ? new AccessoryMode(AccessoryMode.AccessoryModesEnum.Default) : Mode1;
            }
            else if (_address == Address2CodeAsInt)
            {
                return Mode2 == null ? new AccessoryMode(AccessoryMode.AccessoryModesEnum.Default) : Mode2;
            }
            else
            {
                return null;
            }
        }



        public bool Flip1
        {
            get { return m_flip1; }
            set { m_flip1 = value; }
        }
        public bool Flip2
        {
            get { return m_flip2; }
            set { m_flip2 = value; }
        }

        /// <summary>
        /// Both classification checks read TrackItemType.Classification, so a type must be set
        /// before calling them.
        /// </summary>
        public bool IsPassiveTrackElement()
        {
            return (TrackItemType.Classification == BaseTrackItemType.ClassificationEnum.Passive);

        }

        public bool IsDynamicTrackElement()
        {
            return (TrackItemType.Classification == BaseTrackItemType.ClassificationEnum.Dynamic);

        }

        /// <summary>
        /// Only the five values Turntable4 to Turntable8 count; a passive item is never a
        /// turntable.
        /// </summary>
        public bool IsTurntableTrackElement()
        {
            if (IsDynamicTrackElement())
            {
                DynamicTrackItemType ttype = TrackItemType as DynamicTrackItemType;
                return (ttype.Value == DynamicTrackItemType.D_TypeEnum.Turntable4 ||
                    ttype.Value == DynamicTrackItemType.D_TypeEnum.Turntable5 ||
                    ttype.Value == DynamicTrackItemType.D_TypeEnum.Turntable6 ||
                    ttype.Value == DynamicTrackItemType.D_TypeEnum.Turntable7 ||
                    ttype.Value == DynamicTrackItemType.D_TypeEnum.Turntable8);
            }
            else
                return false;
        }


        public string LayoutSection
        {
            get { return m_layout_section; }
            set { m_layout_section = value; }
        }

        public int ColXPosition
        {
            get { return m_col; }
            set { m_col = value; }
        }

        public int RowYPosition
        {
            get { return m_row; }
            set { m_row = value; }
        }


        /// <summary>
        /// Stores the new cell, disposes any live GUI element, then raises the change count for
        /// HasChanged. The disposed element stays referenced, so the IsDisposed test is what stops
        /// a second Dispose later.
        /// </summary>
        public void SetRowColumn(ElementPanelCoordinates _coords)
        {
            this.RowYPosition = _coords.RowPos;
            this.ColXPosition = _coords.ColPos;
            if (CorrespondingGuiElement != null && !CorrespondingGuiElement.IsDisposed)
            {
                CorrespondingGuiElement.Dispose();
            }
            NotifyChange();
        }

        /// <summary>
        /// Same disposal and change notice as SetRowColumn but without moving the item; the
        /// collection's Remove calls it after taking the item out of the list.
        /// </summary>
        public void RemoveFromLayoutOrForceRedraw()
        {
            if (CorrespondingGuiElement != null && !CorrespondingGuiElement.IsDisposed)
            {
                CorrespondingGuiElement.Dispose();
            }
            NotifyChange();
        }
        #endregion 

        #region  "Controllable Entity Interface"

        public int Address1CodeAsInt
        {
            get
            {
                return m_address_code1;
            }
            set
            {
                m_address_code1 = value;              
            }
        }

        public int Address2CodeAsInt
        {
            get
            {
                return m_address_code2;
            }
            set
            {
                m_address_code2 = value;              
            }
        }

        /// <summary>
        /// One less than the stored address: address 5 gives 4, and an unset address 0 gives -1.
        /// </summary>
        public int Address1CodeAsIntZeroBased
        {
            get
            {
                return m_address_code1 - 1;      
            }
           
        }

        public int Address2CodeAsIntZeroBased
        {
            get
            {
                return m_address_code2 - 1;
            }
        }

        /// <summary>
        /// The setter parses text: "12" stores 12, while text that is not a valid Int32, such as
        /// "abc" or a number beyond its range, stores -1. Convert.ToInt32 turns a null string into
        /// 0.
        /// </summary>
        public string Address1CodeAsString
        {
            get
            {
                return m_address_code1.ToString();
            }
            set
            {
                try
                {
                    m_address_code1 = Convert.ToInt32(value);
                }
                catch
                {
                    m_address_code1 = -1;
                }
            }
        }

        public string Address2CodeAsString
        {
            get
            {
                return m_address_code2.ToString();
            }
            set
            {
                try
                {
                    m_address_code2 = Convert.ToInt32(value);
                }
                catch
                {
                    m_address_code2 = -1;
                }
            }
        }

        public string EntityDisplayName
        {
            get { return m_display_name; }
            set { m_display_name = value; }
        }

        public string CommandString
        {
            get { return m_command_string; }
            set { m_command_string = value; }
        }

        /// <summary>
        /// All four byte properties return 0 whatever the addresses hold.
        /// </summary>
        public byte BITS8UpperByte
        {
            get
            {
                return 0;
            }
        }

        public byte BITS8LowerByte
        {
            get
            {
                return 0;
            }

        }

        public byte BITS7UpperByte
        {
            get
            {
                return 0;
            }
        }

        public byte BITS7LowerByte
        {
            get
            {
                return 0;
            }
        }

        public int SLOT
        {
            get
            {
                return m_slot;
            }
            set
            {
                m_slot = value;
            }
        }

        /// <summary>
        /// Address 1 is tested as text: an int's string starts with "0" only when it is exactly 0,
        /// so an item whose address 1 is unset counts as long. Address 2 is tested by value:
        /// address 1 = 3 with address 2 = 130 gives true, while 3 with 5 gives false.
        /// </summary>
        public bool IsLongAddress()
        {
            if (Address1CodeAsString.StartsWith("0") || Address2CodeAsInt >= 128)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #endregion
    }

    public class PersistentDynamicTrackItem : PersistentTrackItemBase
    {
        #region "Vars"
        /// <summary>
        /// A new dynamic item starts both states from DynamicState(1, 2); constructors other than
        /// the copy one keep these defaults.
        /// </summary>
        private DynamicState m_state_1 = new DynamicState(1, 2);
        private DynamicState m_state_2 = new DynamicState(1, 2);
        #endregion

        #region "Constructors"
        public PersistentDynamicTrackItem() : base()
        {

        }

        /// <summary>
        /// Copies only the two states, by Clone, so the copy shares no DynamicState objects with
        /// the source; type, orientation, addresses and the rest keep base defaults, so the copy
        /// starts unplaced at -1/-1.
        /// </summary>
        public PersistentDynamicTrackItem(PersistentDynamicTrackItem _this): base()
        {
            this.m_state_1 = _this.m_state_1.Clone();
            this.m_state_2 = _this.m_state_2.Clone();
        }

        /// <summary>
        /// Gives the item its type, orientation and cell; the overload below differs only in taking
        /// SuppressSounds from the caller.
        /// </summary>
        public PersistentDynamicTrackItem(BaseTrackItemType _itemtype, Orientation _orient, ElementPanelCoordinates _coords)
        {
            this.ItemOrientation = _orient;
            this.TrackItemType = _itemtype;
            this.ColXPosition = _coords.ColPos;
            this.RowYPosition = _coords.RowPos;
            this.SuppressSounds = false;
        }

        public PersistentDynamicTrackItem(BaseTrackItemType _itemtype, Orientation _orient, ElementPanelCoordinates _coords, bool _suppressSounds)
        {
            this.ItemOrientation = _orient;
            this.TrackItemType = _itemtype;
            this.ColXPosition = _coords.ColPos;
            this.RowYPosition = _coords.RowPos;
            this.SuppressSounds = _suppressSounds;
        }

        #endregion

        #region "Props and methods"

        public DynamicState State1
        {
            get { return m_state_1; }
            set { m_state_1 = value; }
        }

        public DynamicState State2
        {
            get { return m_state_2; }
            set { m_state_2 = value; }
        }

        /// <summary>
        /// Stores the given objects as they are, so the caller and this item share them afterwards.
        /// </summary>
        public void SetStates(DynamicState _s1, DynamicState _s2)
        {
            State1 = _s1;
            State2 = _s2;
        }
        #endregion

        /// <summary>
        /// The dynamic branch prints classification, type value, column/row and both states, so a
        /// turnout at column 3, row 7 begins "Dynamic Turnout 3/7 ["; the other branch prints the
        /// passive type value and no states.
        /// </summary>
        public override string ToString()
        {
          if(TrackItemType.Classification == BaseTrackItemType.ClassificationEnum.Dynamic) {
            return String.Format("{0} {1} {2}/{3} [{4}/{5}]",
                TrackItemType.Classification,
                (TrackItemType as DynamicTrackItemType).Value,
               ColXPosition,RowYPosition, State1, State2);
          }
          else
          {
            return String.Format("{0} {1} {2}/{3}",
               TrackItemType.Classification,
               (TrackItemType as PassiveTrackItemType).Value,
              ColXPosition,RowYPosition);

          }

        }

    }


    public class PersistentPassiveTrackItem : PersistentTrackItemBase
    {
        #region "Constructors"
        public PersistentPassiveTrackItem() : base()
        {
        }

        public PersistentPassiveTrackItem(BaseTrackItemType _itemtype, Orientation _orient, ElementPanelCoordinates _coords)
        {
            this.ItemOrientation = _orient;
            this.TrackItemType = _itemtype;
            this.ColXPosition = _coords.ColPos;
            this.RowYPosition = _coords.RowPos;
        }
        #endregion

        /// <summary>
        /// Prints the classification after a fixed "Passive " prefix, so a passive item at column
        /// 4, row 2 reads "Passive Passive 4/2".
        /// </summary>
        public override string ToString()
        {
            return "Passive " + TrackItemType.Classification + " " + ColXPosition + "/" + RowYPosition;

        }

    }

    /// <summary>
    /// ModifyCount rises on every set, insert and remove, and every read through
    /// TrackItemCollection copies it into LastUsedCount, so any member that reads the list through
    /// the property, including the searches here, marks the collection as seen.
    /// </summary>
    public class PersistentTrackItemCollection
    {
            private List<PersistentTrackItemBase> m_track_items;
            public List<PersistentTrackItemBase> TrackItemCollection
            {
                get
                {
                    LastUsedCount = this.ModifyCount;
                    return m_track_items;
                }
                set
                {
                    this.ModifyCount++;
                    m_track_items = value;
                }
            }

            private int ModifyCount = 0;
            /// <summary>
            /// Starting at -999, apart from the counts reached by the other counter, means a new
            /// collection reports a change until its list is first read through the property.
            /// </summary>
            private int LastUsedCount = -999;

            /// <summary>
            /// Only compares and never resets, so it keeps returning true until the property getter
            /// runs.
            /// </summary>
            public bool HasChangedSinceLastAccess()
            {
                if (ModifyCount == LastUsedCount)
                    return false;
                else
                    return true;
            }

            /// <summary>
            /// Goes through the setter, so a new collection starts with ModifyCount at 1.
            /// </summary>
            public PersistentTrackItemCollection()
            {
                this.TrackItemCollection = new List<PersistentTrackItemBase>();
            }

            public void Insert(PersistentTrackItemBase _trackItem)
            {
                this.ModifyCount ++;
                // The list field is used directly here and in Remove, so the increment is not
                // marked as seen, and HasChangedSinceLastAccess reports the change until the next get.
                this.m_track_items.Add(_trackItem);
            }

            /// <summary>
            /// List.Remove returns false for an item not in the list, but the item's GUI disposal
            /// and change notice still run.
            /// </summary>
            public void Remove(PersistentTrackItemBase _trackItem)
            {
                this.ModifyCount ++;
                this.m_track_items.Remove(_trackItem);
                _trackItem.RemoveFromLayoutOrForceRedraw();
            }

            /// <summary>
            /// Returns the first item in list order with either address equal to the argument; 0
            /// and negatives return null without searching, so items with unset addresses are never
            /// matched this way.
            /// </summary>
            public PersistentTrackItemBase FindWithAddress(int _address)
            {
                if (_address > 0)
                {
                    return this.TrackItemCollection.Find(track => (track.Address1CodeAsInt == _address || track.Address2CodeAsInt == _address));
                }
                else
                    return null;
            }

            /// <summary>
            /// The result wraps the new List that FindAll builds, so removing from it leaves this
            /// collection untouched, though the items themselves are shared; an address of 0 or
            /// less gives an empty collection, never null.
            /// </summary>
            public PersistentTrackItemCollection FindAllWithAddress(int _address)
            {
                PersistentTrackItemCollection tlist;
                if (_address > 0)
                {
                    tlist = new PersistentTrackItemCollection();
                    List<PersistentTrackItemBase> retrieved = this.TrackItemCollection.FindAll(track => (track.Address1CodeAsInt == _address || track.Address2CodeAsInt == _address));
                    tlist.TrackItemCollection = retrieved;
                }
                else
                {
                    //Dont want to return everything...
                    tlist = new PersistentTrackItemCollection();
                }
                return tlist;
            }

            /// <summary>
            /// Takes row then column, the reverse of GetTrackItemAtPosition(int, int), and has no
            /// range check, so (-1, -1) matches an item not yet placed.
            /// </summary>
            public bool ExistsAtPosition(int _row, int _col)
            {
                bool found = false;
                foreach (PersistentTrackItemBase track in this.TrackItemCollection)
                {
                    if (track.ColXPosition == _col && track.RowYPosition == _row)
                    {
                        found = true;
                        break;
                    }
                }

                return found;
            }

            public PersistentTrackItemBase GetTrackItemAtPosition(ElementPanelCoordinates _coords)
            {
                // The coordinates are unpacked column first, row second, to match the overload
                // below.
                return GetTrackItemAtPosition(_coords.ColPos, _coords.RowPos);
            }

            //Get Track Item at given row,col
            //Returns null if track item not found
            public PersistentTrackItemBase GetTrackItemAtPosition(int _colX, int _rowY)
            {
                // A linear scan that returns the first item at the cell; if two items share a
                // cell, the later one is never returned.
                if (_rowY >= 0 && _colX >= 0)
                {
                    foreach (PersistentTrackItemBase track in this.TrackItemCollection)
                    {
                        if (track.ColXPosition == _colX && track.RowYPosition == _rowY)
                        {
                            return track;
                        }
                    }
                    return null;
                }
                else
                {
                    return null;
                }
            }
        }
}
