using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace railway
{
  public class ControllerCommandSet_NCE : railway.Interfaces.IControllerCommand
  {
    #region Fields
    /// <summary>
    /// Static and shared by all instances: last function byte sent per address and function group,
    /// keyed "address_opcode", never cleared for the process lifetime.
    /// </summary>
    private static readonly Hashtable fn_val_cache = new Hashtable();
    #endregion



    #region Public Methods
    public bool RequestSoftwareVersion()
    {
      try
      {
        SoftwareVersionNCE version = new SoftwareVersionNCE();
        version.Send(Globals.Data);

        return true;
      }
      catch (Exception e)
      {
        throw (new Exception("XpressNet Controller RequestSoftwareVersion: " + e.Message));
      }
    }


    public bool ChangeAccessoryState(railway.Interfaces.IControllableEntity e, Track_Diagram_Classes.AccessoryMode mode, railway.Interfaces.BinaryState s1, railway.Interfaces.BinaryState s2)
    {

      try
      {
        ControllerInterface_NCE_Base c = new ChangeAccessoryState_NCE();

        // A null mode is treated as Default; Pulse sends the same single command.
        if (mode == null || mode.ModeType == Track_Diagram_Classes.AccessoryMode.AccessoryModesEnum.Default)
        {
          c.Entity = e;
          c.Data_1 = 0;
          // OFF sends op 0x03, any other state 0x04; s2 is not used.
          c.Op_1 = s1 == railway.Interfaces.BinaryState.OFF ? 0x03 : 0x04;

          c.Send(Globals.Data);
        }
        else if (mode.ModeType == Track_Diagram_Classes.AccessoryMode.AccessoryModesEnum.Pulse)
        {
          c.Entity = e;
          c.Data_1 = 0;
          c.Op_1 = s1 == railway.Interfaces.BinaryState.OFF ? 0x03 : 0x04;

          c.Send(Globals.Data);
        }
        else if (mode.ModeType == Track_Diagram_Classes.AccessoryMode.AccessoryModesEnum.MultiPulse)
        {
          c.Entity = e;
          c.Data_1 = 0;
          c.Op_1 = s1 == railway.Interfaces.BinaryState.OFF ? 0x03 : 0x04;

          c.Send(Globals.Data);

          // The same command is sent three times, 50 ms apart, blocking the caller for about 100
          // ms.
          Thread.Sleep(50);
          c.Send(Globals.Data);

          Thread.Sleep(50);
          c.Send(Globals.Data);
        }
        else if (mode.ModeType == Track_Diagram_Classes.AccessoryMode.AccessoryModesEnum.TimedOnOff)
        {
        }
        else if (mode.ModeType == Track_Diagram_Classes.AccessoryMode.AccessoryModesEnum.NoAction)
        {
          // Do Nothing
        }
        return (true);
      }
      catch (Exception ex)
      {
        throw (new Exception("NCE Controller ChangeAccessoryState: " + ex.Message));
      }
    }

    public bool ChangeMultiAspectSignal(railway.Interfaces.IControllableEntity e, SignalAspect aspect)
    {
      try
      {
        ControllerInterface_NCE_Base c = new ChangeAccessoryState_NCE()
        {
          Entity = e,
          Op_1 = 0x05,
          Data_1 = aspect.Aspect,
        };

        c.Send(Globals.Data);

        return (true);
      }
      catch (Exception ex)
      {
        throw (new Exception("NCE Controller ChangeAccessoryState: " + ex.Message));
      }
    }

    /// <summary>
    /// This method switches a single loco function on or off
    /// </summary>
    /// <param name="e">IControllableEntity in which method is interested in</param>
    /// <param name="fn_value">function number - 0 to 28</param>
    /// <param name="status">function state</param>
    /// <returns>result of command</returns>
    public bool LocoFunctionCommand(railway.Interfaces.IControllableEntity e, int fn_value, Boolean status)
    {

      try
      {
        // NCE requires new method of calculating a function agreggate byte because
        // Its simple command set treats a "bit group" as a single parameter
        // e.g. when setting fn 7 - we accidentally turn off fn 6 if they were grouped
        // So we need to manage the bit agreggates because there is no "TRUE" control method
        // which sets NCE bits individually

        int op_val = 0;
        int agreggate_bit_location = 0;
        // Function groups by op: 0x07 for F0 to F4, 0x08 for F5 to F8, 0x09 for F9 to F12, 0x15
        // for F13 to F20, 0x16 for F21 to F28. Negative numbers also reach the throw below.
        if (fn_value >= 0 && fn_value <= 4)
        {
          op_val = 0x07;
          // F0 is bit 16 (0x10) and F1 to F4 are bits 1, 2, 4, 8; e.g. F3 gives 4.
          agreggate_bit_location = (fn_value == 0) ?  16: ((int)Math.Pow(2, fn_value - 1));
        }
        else if (fn_value >= 5 && fn_value <= 8)
        {
          op_val = 0x08;
          // Bit position within the group, e.g. F7 gives 2 to the power 2, which is 4.
          agreggate_bit_location = ((int)Math.Pow(2, fn_value - 5));
        }
        else if (fn_value >= 9 && fn_value <= 12)
        {
          op_val = 0x09;
          agreggate_bit_location = ((int)Math.Pow(2, fn_value - 9));
        }
        else if (fn_value >= 13 && fn_value <= 20)
        {
          op_val = 0x15;
          agreggate_bit_location = ((int)Math.Pow(2, fn_value - 13));
        }
        else if (fn_value >= 21 && fn_value <= 28)
        {
          op_val = 0x16;
          agreggate_bit_location = ((int)Math.Pow(2, fn_value - 21));
        }
        else
        {
          throw(new Exception("Function values can be a maximum value of 28"));
        }

        // Merges this bit with the cached state of the rest of the group so other functions keep
        // their last set value. The cache starts at 0 and reflects only this program's sends, not
        // the decoder's actual state.
        int agg_val = CalculateAgreggateDataValue(e.Address1CodeAsInt, status, op_val, agreggate_bit_location);

        LocoControl_NCE lc = new LocoControl_NCE()
        {
          Entity = e,
          Op_1 = op_val,
          Data_1 = agg_val,
        };
        lc.Send(Globals.Data);

        return (true);
      }
      catch (Exception ex)
      {
        throw (new Exception("NCE Controller LocoFunctionCommand: " + ex.Message));
      }
    }
    /// <summary>
    /// This is an overloaded method
    /// </summary>
    /// <param name="e">IControllableEntity in which method is interested in</param>
    /// <param name="s">Speed parameters</param>
    /// <returns>result of command</returns>
    public bool LocoSpeedCommand(railway.Interfaces.IControllableEntity e, LocoSpeedParameters s)
    {

      try
      {
        int op_code = 0;
        int speed = 0;
        // Any other speed mode leaves op_code and speed at 0, and a command with op 0 is still
        // sent.
        if (s.LocoSpeedMode == SpeedMode.SpeedMode28 && s.LocoDirection == Direction.Reverse)
        {
          op_code = 0x01; // Reverse in 28 speed mode
          speed = s.AbsoluteSpeed;
        }
        else if (s.LocoSpeedMode == SpeedMode.SpeedMode28 && s.LocoDirection == Direction.Forward)
        {
          op_code = 0x02; // Forward in 28 speed mode
          speed = s.AbsoluteSpeed;
        }
        else if (s.LocoSpeedMode == SpeedMode.SpeedMode128 && s.LocoDirection == Direction.Reverse)
        {
          op_code = 0x03; // Reverse in 128 speed mode: speed values are 1-126
          speed = s.AbsoluteSpeed;
        }
        else if (s.LocoSpeedMode == SpeedMode.SpeedMode128 && s.LocoDirection == Direction.Forward)
        {
          op_code = 0x04; // Forward in 128 speed mode: speed values are 1-126
          speed = s.AbsoluteSpeed;
        }

        // Non-zero speeds move up by one, then cap at 126; e.g. absolute 10 sends 11, 126 sends
        // 126, 0 stays 0.
        if (speed > 0) speed++;
        if (speed > 126) speed = 126;

        LocoControl_NCE c = new LocoControl_NCE()
        {
          Entity = e,
          Op_1 = op_code,
          Data_1 = speed
        };
        c.Send(Globals.Data);

        return (true);
      }
      catch (Exception ex)
      {
        throw (new Exception("NCE Controller LocoFunctionCommand: " + ex.Message));
      }
    }

    /// <summary>
    /// This method nudges a loco by holding for a brief period of time and then returning to previous state
    /// </summary>
    /// <param name="e">IControllableEntity in which method is interested in</param>
    /// <param name="s">Speed parameters</param>
    /// <param name="nudgeTime">Period of time to hold</param>
    /// <returns>result of command</returns>
    public bool LocoNudgeCommand(railway.Interfaces.IControllableEntity e, LocoSpeedParameters s, int nudgeTime)
    {

      try
      {
        // Cache session params to ensure the operator request is untouched
        int op_abs_speed = s.AbsoluteSpeed;
        int op_ps = s.ProportionalSpeed;
        int op_mom = s.LocoMomentum;

        // Set proportional speed to 25% & momentum to 0
        s.ProportionalSpeed = 25; // low speed during nudge
        s.LocoMomentum = 0;  // need to turn off the momentum set by the operator

        // Convert the Loco Travel Speed to Abosolute Speed value for the command string
        LocoSpeedCommand(e, s);

        // Hold 
        Thread.Sleep(nudgeTime);

        // Return speed to original state
        s.AbsoluteSpeed = op_abs_speed;
        s.ProportionalSpeed = op_ps;
        s.LocoMomentum = op_mom;

        LocoSpeedCommand(e, s);

        return (true);
      }
      catch
      {
        return (false);
      }
    }

    /// <summary>
    /// This method adjusts the Momentum for the specified loco
    /// </summary>
    /// <param name="e">IControllableEntity in which method is interested in</param>
    /// <param name="m">Momentum value - 0 to 255</param>
    /// <returns>result of command</returns>
    public bool LocoMomentumCommand(railway.Interfaces.IControllableEntity e, int m)
    {
      try
      {
        LocoControl_NCE c = new LocoControl_NCE()
        {
          Entity = e,
          Op_1 = 0x12,
          Data_1 = m,
        };

        c.Send(Globals.Data);

        return (true);
      }
      catch (Exception ex)
      {
        throw (new Exception("NCE Controller LocoMomentumCommand: " + ex.Message));
      }
    }

    /// <summary>
    /// This method does a function call that is assigned to the Horn
    /// </summary>
    /// <param name="e">loco context</param>
    /// <returns>result of command</returns>
    public bool LocoHornCommand(railway.Interfaces.IControllableEntity e, int funBt)
    {
      try
      {
        // 0 means "use the default horn function", F2.
        if (funBt == 0)
        {
          LocoFunctionCommand(e, 0x02, true);
          // 100 ms on, then off; the off command goes through the aggregate cache, so other
          // functions in the group stay as they were.
          Thread.Sleep(100);
          LocoFunctionCommand(e, 0x02, false);
        }
        else
        {
          LocoFunctionCommand(e, funBt, true);
          Thread.Sleep(100);
          LocoFunctionCommand(e, funBt, false);
        }
        return (true);
      }
      catch (Exception ex)
      {
        throw (new Exception("NCE Controller LocoHornCommand: " + ex.Message));
      }
    }

    /// <summary>
    /// This method does a function call that is assigned to the Bell
    /// </summary>
    /// <param name="e">loco context</param>
    /// <returns>result of command</returns>
    public bool LocoBellCommand(railway.Interfaces.IControllableEntity e, int funBt)
    {
      try
      {
        // 0 means "use the default bell function", F3.
        if (funBt == 0)
        {
          LocoFunctionCommand(e, 0x03, true);
          Thread.Sleep(100);
          LocoFunctionCommand(e, 0x03, false);
        }
        else
        {
          LocoFunctionCommand(e, funBt, true);
          Thread.Sleep(100);
          LocoFunctionCommand(e, funBt, false);
        }
        return (true);
      }
      catch (Exception ex)
      {
        throw (new Exception("NCE Controller LocoHornCommand: " + ex.Message));
      }
    }
    /// <summary>
    /// This method sets the e-stop command for the specified loco
    /// </summary>
    /// <param name="e">loco context</param>
    /// <returns>result of command</returns>
    public bool EmergencyStopCommand(railway.Interfaces.IControllableEntity e, LocoSpeedParameters s)
    {
      try
      {
        LocoControl_NCE c = new LocoControl_NCE()
        {
          Entity = e,
          Op_1 = (s.LocoDirection == Direction.Reverse) ? 0x5 : 0x6,
          Data_1 = 0, // Loco Speed
        };

        c.Send(Globals.Data);
        return (true);
      }
      catch (Exception ex)
      {
        throw (new Exception("NCE Controller EmergencyStopCommand: " + ex.Message));
      }
    }

    public bool EmergencyStopAllCommand(railway.Interfaces.IControllableEntity e, LocoSpeedParameters s)
    {
      try
      {
        // Sent three times to the given loco only; no broadcast address is used.
        EmergencyStopCommand(e, s);
        EmergencyStopCommand(e, s);
        EmergencyStopCommand(e, s);

        return (true);
      }
      catch (Exception ex)
      {
        throw (new Exception("NCE Controller EmergencyStopCommand: " + ex.Message));
      }
    }

    public bool LocoSelected(railway.Interfaces.IControllableEntity e)
    {
      return (true);
    }

    public bool LocoDeSelected(railway.Interfaces.IControllableEntity e)
    {
      return (true);
    }

    private static int CalculateAgreggateDataValue(int address_val, Boolean status, int operation_val, int bit_location)
    {
      string key = string.Format("{0}_{1}", address_val, operation_val);

      int last_cached_val;
      last_cached_val = 0;
      if (fn_val_cache.ContainsKey(key))
      {
        last_cached_val = (int)fn_val_cache[key];
      }


      // XOR with 255 clears just this bit within the low 8 bits, e.g. bit 4 gives mask 251 (0xFB).
      int mask = 255 ^ bit_location; // taking the "one's compliment"
      // Example: cached 0x05 with F3 (bit 4) switched on gives 0x05 | 0x04 = 0x05; switching F1
      // (bit 1) off gives 0x04.
      int val = (last_cached_val & mask) | (status ? bit_location : 0);

      fn_val_cache[key] = val;

      return val;
    }
    #endregion Public Methods
  }
}
