/*
 * Holds the switchable state of one dynamic track item: a value that cycles from 1 to MaxValue,
 * the direction of the last change, the addresses it is linked through, and a command string for
 * each state. AdvanceState and DecrementState step the value with wrap-around, then call
 * CheckForLinkedStates. That method scans the global TrackData.Data item collection for dynamic
 * items whose State1 or State2 UplineAddr matches the parent's address codes, and calls
 * UplineAddressChanged on their GUI elements. AdvanceStateForDownlineSignal instead copies a
 * reference state plus one, clamped at MaxValue. Clone copies most fields but shares the
 * StateCommands array.
 */
using System;
using System.Windows.Forms;
using track_diagram;
using track_diagram.GUI;
using track_diagram.persistence_classes;

namespace track_diagram
{
  public class DynamicState : ICloneable
  {
    /// <summary>
    /// Copied by the copy constructor and Clone; nothing in this class reads it.
    /// </summary>
    bool beingUsed = false;
    /// <summary>
    /// Address of the upline element; CheckForLinkedStates matches it against the parent item's
    /// Address1CodeAsInt or Address2CodeAsInt.
    /// </summary>
    private int m_uplineAddr = 0;
    /// <summary>
    /// Exposed only through AddressToWhichThisRefers, and neither Clone nor the copy constructor
    /// copies it, so a copy starts at 0.
    /// </summary>
    private int m_addressRefersSubsAlikesTo = 0;
    private int m_addressThisStateControls = 0;
    private bool m_controls_directional = false;
    private bool m_controls_4state = false;

    /// <summary>
    /// Advance and Decrement keep it within 1..MaxValue, but the Value setter and the constructors
    /// do no range check.
    /// </summary>
    private int m_state_value = 1;              // current _state of dynamic behaviour - for non-signal items
    private bool m_state_increasing = true;   // which direction is _state changing in
    private int m_max_value = 3;               // maximum value _state can adopt
    /// <summary>
    /// Indexed directly by Value, so Value must be 0..9 when the command accessors run; 10 or more
    /// throws IndexOutOfRangeException.
    /// </summary>
    private string[] m_state_commands = new string[10];

    // constructors
    public DynamicState()
    {
      // MaxValue keeps its field default of 3 here.
      Value = 1;
    }
    /// <summary>
    /// Copies only MaxValue, Value and BeingUsed; command slots 1 to 4 are blanked in this
    /// instance's own new array rather than copied. UplineAddr takes the source's
    /// AddressThisControls, so the new state points upline at the address the source controls.
    /// </summary>
    public DynamicState(DynamicState _ds)
    {
      MaxValue = _ds.MaxValue;
      Value = _ds.Value;
      this.BeingUsed = _ds.BeingUsed;
      StateCommands[1] = "";
      StateCommands[2] = "";
      StateCommands[3] = "";
      StateCommands[4] = "";
      UplineAddr = _ds.AddressThisControls;
    }
    public bool BeingUsed {get => beingUsed; set => beingUsed = value;}

    public bool HasCommandStringForCurrentState()
    {
      // Guards a null array, a null slot and an empty string, in that order; the index is not
      // bounds-checked.
      return StateCommands != null && StateCommands[m_state_value] != null && StateCommands[m_state_value] != "";
    }
    public string GetCommandStringForCurrentState()
    {
      // May return null or an empty string; HasCommandStringForCurrentState tells which.
      return StateCommands[m_state_value];
    }

    #region Accessors

    public string[] StateCommands  // currently used for signals only
    {
      get { return m_state_commands; }
      set { m_state_commands = value; }
    }

    /// <summary>
    /// Sets MaxValue to 2, overriding the field default of 3.
    /// </summary>
    public DynamicState(int _state)
    {
      Value = _state;
      MaxValue = 2;
    }
    /// <summary>
    /// Parses the saved value; an empty string or a parse failure (null, non-numeric or overflowing
    /// text all throw and are caught) gives Value 1. MaxValue is 2 on every path.
    /// </summary>
    public DynamicState(String _state)
    {
      try
      {
        if (_state != "")
        {
          Value = Int32.Parse(_state);
          MaxValue = 2;
        }
        else  // change to point to be compatible with old tracks
        {
          Value = 1;
          MaxValue = 2;
        }
      }
      catch
      {
        Value = 1;
        MaxValue = 2;
      }
    }
    /// <summary>
    /// Resets direction, flags and address explicitly to their defaults.
    /// </summary>
    public DynamicState(int _state, int _max)
    {
      Value = _state;
      MaxValue = _max;
      StateValueIncreasing = true;
      StateIsDirectional = false;
      StateIs4StatelAddress = false;
      AddressThisControls = 0;
    }
    public DynamicState(int _state, int _max, bool _increasing, bool _isdirectional, bool _isdualaddress, int _address)
    {
      Value = _state;
      MaxValue = _max;
      StateValueIncreasing = _increasing;
      StateIsDirectional = _isdirectional;
      StateIs4StatelAddress = _isdualaddress;
      AddressThisControls = _address;
    }
    /// <summary>
    /// Same as the six-argument constructor with the controlled address fixed at 0.
    /// </summary>
    public DynamicState(int _state, int _max, bool _increasing, bool _isdirectional, bool _isdualaddress)
    {
      Value = _state;
      MaxValue = _max;
      StateValueIncreasing = _increasing;
      StateIsDirectional = _isdirectional;
      StateIs4StatelAddress = _isdualaddress;
      AddressThisControls = 0;
    }

    public int Value
    {
      get { return m_state_value; }
      set { m_state_value = value; }
    }

    // upstream element address - setting and getting.  only for NX
    public int UplineAddr {get => m_uplineAddr; set => m_uplineAddr = value;}

    // main points to SubsALike to which it is linked - setting and getting.  only for NX
    public int AddressToWhichThisRefers { get => m_addressRefersSubsAlikesTo; set => m_addressRefersSubsAlikesTo = value; }

    /// <summary>
    /// Exact equality, so a Value pushed above MaxValue through the setter reads false.
    /// </summary>
    public bool IsAtMaxValue
    {
      get { return (Value == MaxValue); }
    }

    public bool StateValueIncreasing
    {
      get { return m_state_increasing; }
      set { m_state_increasing = value; }
    }

    // address associated with current state - setting only tested with main points
    public int AddressThisControls {get => m_addressThisStateControls; set => m_addressThisStateControls = value;}
    // true if the element is directional - only tested with main points - may need if for automatic calls?
    public bool StateIsDirectional {get => m_controls_directional; set => m_controls_directional = value;}

    // true if address associated with current state has more than 2 _state values
    public bool StateIs4StatelAddress {get => m_controls_4state; set => m_controls_4state = value;}

    #endregion

    // returned value depends on whether flip is set or not
    public int GetValueFlipIfNecessary(bool _flip)
    {
      // Mirrors the state range: with MaxValue 3, Value 1 gives 3, 2 gives 2 and 3 gives 1.
      if (_flip)
        return MaxValue - Value + 1;
      else
        return Value;
    }
    public override String ToString()
    {
      return Value.ToString();
    }
    public int MaxValue
    {
      get { return m_max_value; }
      set { m_max_value = value; }
    }
    /// <summary>
    /// Records the address and steps up with wrap: with MaxValue 3, Value 3 becomes 4, which
    /// exceeds the max and resets to 1. Linked items are then checked starting from depth 0.
    /// </summary>
    public int AdvanceState(PersistentDynamicTrackItem _parentTrackItem, int _address)
    {
      AddressThisControls = _address;
      StateValueIncreasing = true;
      if (++Value > MaxValue) Value = 1;
      CheckForLinkedStates(_parentTrackItem, 0);
      return Value;
    }
    /// <summary>
    /// Steps down; only a result of exactly 0 wraps to MaxValue, so this relies on Value starting
    /// within 1..MaxValue. With MaxValue 3, Value 1 becomes 3.
    /// </summary>
    public int DecrementState(PersistentDynamicTrackItem _parentTrackItem, int _address)
    {
      AddressThisControls = _address;
      StateValueIncreasing = false;
      if (--Value == 0) Value = MaxValue;
      CheckForLinkedStates(_parentTrackItem, 0);
      return Value;
    }

    // For downline signals refer to upline signal - only for NX
    public int AdvanceStateForDownlineSignal(PersistentDynamicTrackItem _parentTrackItem, DynamicState _referencestate, int _recursionLimit)
    {
      // Clamps rather than wraps: reference 3 with MaxValue 3 gives 4, held at 3.
      // AddressThisControls is left unchanged. The incoming depth is passed on, so a chain of
      // downline signals counts up one per hop.
      StateValueIncreasing = true;
      Value = _referencestate.Value + 1;
      if (Value > MaxValue) Value = MaxValue;
      CheckForLinkedStates(_parentTrackItem, _recursionLimit);
      return Value;
    }

    // check all the DynamicTrackItems for being linked to this element via UplineAddr
    public void CheckForLinkedStates(PersistentDynamicTrackItem _parentTrackItem, int _recursionLimit)
    {
      // Visits every item in the track; only dynamic items are tested. An address code of 0 or
      // less means that address is unused. _recursionLimit is not compared to any bound here; it
      // is only passed on one higher.
      TrackData.Data.TrackItems.TrackItemCollection.ForEach(delegate(PersistentTrackItemBase _item)
      {
        if (_item is PersistentDynamicTrackItem)
        {
          PersistentDynamicTrackItem pdti = _item as PersistentDynamicTrackItem;
          DynamicTrackElement dte = _item.CorrespondingGuiElement as DynamicTrackElement;
          if (_parentTrackItem.Address1CodeAsInt > 0 && pdti.State1 != null && pdti.State1.UplineAddr == _parentTrackItem.Address1CodeAsInt)
          {
            dte.UplineAddressChanged(this, _parentTrackItem, _recursionLimit + 1);
          }
          // Checked independently of the State1 test, so an item matching on both addresses gets
          // UplineAddressChanged twice.
          if (_parentTrackItem.Address2CodeAsInt > 0 && pdti.State2 != null && pdti.State2.UplineAddr == _parentTrackItem.Address2CodeAsInt)
          {
            dte.UplineAddressChanged(this, _parentTrackItem, _recursionLimit + 1);
          }
        }
      });
    }

    #region ICloneable Members

    /// <summary>
    /// StateCommands is assigned by reference, so editing a command on the clone changes the
    /// original. AddressToWhichThisRefers is not copied and stays 0.
    /// </summary>
    public DynamicState Clone()
    {
      DynamicState ct = new DynamicState()
      {
        Value = this.Value,
        MaxValue = this.MaxValue,
        BeingUsed = this.BeingUsed,
        UplineAddr = this.UplineAddr,
        StateIsDirectional = this.StateIsDirectional,
        StateIs4StatelAddress = this.StateIs4StatelAddress,
        StateValueIncreasing = this.StateValueIncreasing,
        StateCommands = this.StateCommands,
        AddressThisControls = this.AddressThisControls
      };
      return ct;
    }

    /// <summary>
    /// Explicit ICloneable implementation that forwards to the typed Clone.
    /// </summary>
    object ICloneable.Clone()
    {
      return this.Clone();
    }

    #endregion
  }
}
