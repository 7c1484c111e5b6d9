using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Threading;


namespace railway
{
    /// <summary>
    /// Commands that are sent from the client to the command station are implemented by this 
    /// class. All commands that need to be sent are accessed througn this class. 
    /// </summary>
    public class ControllerCommandSet_XPressNet : Interfaces.IControllerCommand
    {
        // Track the last function values for a locos so that address functions can be successfully grouped together in a single command.
        private static readonly Hashtable fn_val_cache = new Hashtable();

        /// <summary>
        /// Implement for all controllers. To request the software version of the controller.
        /// </summary>
        public bool RequestSoftwareVersion()
        {
            
            try
            {
                
                SoftwareVersion_XpressNet luds = new SoftwareVersion_XpressNet();
                luds.Send(Globals.Data);

                return true;
                
            }
            catch (Exception e)
            {
                throw new Exception("XpressNet Controller RequestSoftwareVersion: " + e.Message);
            }
        }

        /// <summary>
        /// ChangeAccessoryState (DCC Decoder)
        /// </summary>
        /// <param name="e"></param>
        /// <param name="mode"></param>
        /// <param name="s1"></param>
        /// <param name="s2"></param>
        /// <returns></returns>

        public bool ChangeAccessoryState(Interfaces.IControllableEntity e, Track_Diagram_Classes.AccessoryMode mode, Interfaces.BinaryState s1, Interfaces.BinaryState s2)
        {
            try
            {

                ControllerInterface_XPressNet_Base caso = new ChangeAccessoryState_XPressNet();
                caso.Entity = e;
                caso.Data_1 = 0x00;
                
                Int32 sub_addr = (e.Address1CodeAsIntZeroBased << 1) & 0x06;     // zero-based, as the group in ChangeAccessoryState_XPressNet
                byte start_addr = (byte) (0x80 | sub_addr);             // Default start c1000000
                if(mode == null || mode.ModeType == Track_Diagram_Classes.AccessoryMode.AccessoryModesEnum.Default){
                    if(s1 == Interfaces.BinaryState.OFF)
                        start_addr = (byte) (start_addr | 1);
                    caso.Op_1 = start_addr | 8;                             // Override off
                    caso.Send(Globals.Data);
                    
                    System.Threading.Thread.Sleep(100);
                    caso.Op_1 = start_addr;                             // returns back to normal operations
                    caso.Send(Globals.Data);

                }else if(mode.ModeType == Track_Diagram_Classes.AccessoryMode.AccessoryModesEnum.Pulse){
                    if(s1 == Interfaces.BinaryState.OFF)
                        start_addr = (byte) (start_addr | 1);
                    caso.Op_1 = start_addr | 8;                             // Override off
                    caso.Send(Globals.Data);
                    
                }else if(mode.ModeType == Track_Diagram_Classes.AccessoryMode.AccessoryModesEnum.MultiPulse){
                    if(s1 == Interfaces.BinaryState.OFF)
                        start_addr = (byte) (start_addr | 1);
                    caso.Op_1 = start_addr | 8;                             // Override off
                    caso.Send(Globals.Data);
                    System.Threading.Thread.Sleep(50);                      // need sleep so that GUI doesn't get saturated.
                    caso.Send(Globals.Data);
                    System.Threading.Thread.Sleep(50);                      // need sleep so that GUI doesn't get saturated.
                    caso.Send(Globals.Data);

                }else if(mode.ModeType == Track_Diagram_Classes.AccessoryMode.AccessoryModesEnum.TimedOnOff){
                    if(s1 == Interfaces.BinaryState.OFF)
                        start_addr = (byte) (start_addr | 1);
                    caso.Op_1 = start_addr | 8;                             // Override off
                    caso.Send(Globals.Data);

                    System.Threading.Thread.Sleep(mode.MillisecondsOn);
                    caso.Op_1 = start_addr;                                 // returns back to normal operations
                    caso.Send(Globals.Data);

                }else if(mode.ModeType == Track_Diagram_Classes.AccessoryMode.AccessoryModesEnum.NoAction){
                    // do nothing accessory does not support the command.
                }
                
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet Controller ChangeAccessoryState: " + ex.Message);
            }
        }

        /// <summary>
        /// Change the state of the Unisignals signal
        ///  XPressNet does not provide support for this operation replicate using accessory commands.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="aspect"></param>
        /// <returns></returns>
        public bool ChangeMultiAspectSignal(Interfaces.IControllableEntity e, SignalAspect aspect)
        {
            throw new Exception(" Controller ChangeAccessoryState: To change signals use the accessory functions");
        }

        /// <summary>
        /// Command for sending horn and different loco function commands implemented here
        /// </summary>
        /// <param name="e"></param>
        /// <param name="fn_value">The function number</param>
        /// <param name="status">Whether the function is turned on or off</param>
        /// <returns></returns>
        public bool LocoFunctionCommand(Interfaces.IControllableEntity e, int fn_value, bool status)
        {

            try
            {
                int fn_grp = 0;
                int value = 0;
                if (fn_value >= 0 && fn_value <= 4)
                {
                    fn_grp = 0x20;
                    value = fn_value == 0 ? 0x10 : (int)Math.Pow(2, fn_value - 1);       // Value is successively twice as much for each function point
                }
                else if (fn_value >= 5 && fn_value <= 8)
                {
                    fn_grp = 0x21;
                    value = (int)Math.Pow(2, fn_value - 5);                              // Value is successively twice as much for each function point
                }
                else if (fn_value >= 9 && fn_value <= 12)
                {
                    fn_grp = 0x22;
                    value = (int)Math.Pow(2, fn_value - 9);                              // Value is successively twice as much for each function point
                }
                else
                {
                    throw new Exception("Function values can be a maximum value of 28");
                }

                int agg_data = CalculateAgreggateDataValue(e.Address1CodeAsInt, status, fn_grp, value);

                LocoControl_XPressNet lnhc = new LocoControl_XPressNet();
                lnhc.Entity = e;
                lnhc.Op_1 = fn_grp;
                lnhc.Data_1 = agg_data;
                lnhc.Send(Globals.Data);

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet Controller LocoFunctionCommand: " + ex.Message);
            }
        }

        /// <summary>
        /// Command for LOCO speed and direction
        /// </summary>
        /// <param name="e"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public bool LocoSpeedCommand(Interfaces.IControllableEntity e, LocoSpeedParameters s)
        {
            try
            {
                int op_val = 0;
                int data_val = 0;

                int actual_speed = s.AbsoluteSpeed;
                if (actual_speed > 0)
                    actual_speed += 1;
                if (actual_speed > 126)
                    actual_speed = 126;
                if (s.LocoSpeedMode == SpeedMode.SpeedMode28 && s.LocoDirection == Direction.Reverse)
                {
                    op_val = 0x12;
                    data_val = 0x7F & actual_speed;                 // need to ensure that bit 7 is off.
                }
                else if (s.LocoSpeedMode == SpeedMode.SpeedMode28 && s.LocoDirection == Direction.Forward)
                {
                    op_val = 0x12;
                    data_val = 0x80 | (0x7F & actual_speed);        // need to ensure that bit 7 is on, and keep the rest the same.
                }
                else if (s.LocoSpeedMode == SpeedMode.SpeedMode128 && s.LocoDirection == Direction.Reverse)
                {
                    op_val = 0x13;
                    data_val = 0x7F & actual_speed;                 // need to ensure that bit 7 is off.
                }
                else if (s.LocoSpeedMode == SpeedMode.SpeedMode128 && s.LocoDirection == Direction.Forward)
                {
                    op_val = 0x13;
                    data_val = 0x80 | (0x7F & actual_speed);        // need to ensure that bit 7 is on, and keep the rest the same.
                }

                LocoControl_XPressNet lnhc = new LocoControl_XPressNet();
                lnhc.Entity = e;
                lnhc.Op_1 = op_val;
                lnhc.Data_1 = data_val;       // keep direction the same

                lnhc.Send(Globals.Data);

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet Controller LocoFunctionCommand: " + ex.Message);
            }
        }

        /// <summary>
        /// Command for loco nudge (bip) forward
        /// </summary>
        /// <param name="e"></param>
        /// <param name="s"></param>
        /// <param name="nudgeTime">Number of ms to pass as wait between sending the two commands to CS.</param>
        /// <returns></returns>
        public bool LocoNudgeCommand(Interfaces.IControllableEntity e, LocoSpeedParameters s, int nudgeTime) {
            try {
                try {
                    // Cache off current values for restore after bip.
                    int sp = s.ProportionalSpeed;
                    int mom = s.LocoMomentum;

                    // Override locomotive speed and momentum to nudge (bip) state. Send command to CS
                    s.ProportionalSpeed = 25;
                    s.LocoMomentum = 0;
                    this.LocoSpeedCommand(e, s);

                    // Wait for nudgeTime.
                    System.Threading.Thread.Sleep(nudgeTime);

                    // Restore speed and momentum settings. Send command to CS
                    s.ProportionalSpeed = sp;
                    s.LocoMomentum = mom;
                    this.LocoSpeedCommand(e, s);

                    return true;
                }
                catch {
                    return false;
                }
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// Command for LOCO momentum
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        /// <returns></returns>
        public bool LocoMomentumCommand(Interfaces.IControllableEntity e, int m)
        {
            try
            {
                LocoControl_XPressNet lnhc = new LocoControl_XPressNet();
                lnhc.Entity = e;
                lnhc.Op_1 = 0x12;
                lnhc.Data_1 = m;       // keep direction the same

                lnhc.Send(Globals.Data);

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet Controller LocoMomentumCommand: " + ex.Message);
            }
        }

        /// <summary>
        /// Specific command for turning the loco horn (bell) on or off
        /// </summary>
        /// <param name="e"></param>
        /// <param name="funBt"></param>
        /// <returns></returns>
        public bool LocoHornCommand(Interfaces.IControllableEntity e, int funBt)
        {
            try
            {
                if (funBt == 0)
                {
                    this.LocoFunctionCommand(e, 2, true);
                    System.Threading.Thread.Sleep(100);
                    this.LocoFunctionCommand(e, 2, false);
                }
                else
                {
                    this.LocoFunctionCommand(e, funBt, true);
                    System.Threading.Thread.Sleep(100);
                    this.LocoFunctionCommand(e, funBt, false);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet Controller LocoHornCommand: " + ex.Message);
            }
        }

        

        /// <summary>
        /// Specific command for turning the loco bell on or off
        /// </summary>
        /// <param name="e"></param>
        /// <param name="funBt"></param>
        /// <returns></returns>
        public bool LocoBellCommand(Interfaces.IControllableEntity e, int funBt)
        {
            try
            {
                if (funBt == 0)
                {
                    this.LocoFunctionCommand(e, 3, true);
                    System.Threading.Thread.Sleep(100);
                    this.LocoFunctionCommand(e, 3, false);
                }
                else
                {
                    this.LocoFunctionCommand(e, funBt, true);
                    System.Threading.Thread.Sleep(100);
                    this.LocoFunctionCommand(e, funBt, false);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet Controller LocoHornCommand: " + ex.Message);
            }
        }

        /// <summary>
        /// Emergency Stop.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public bool EmergencyStopCommand(Interfaces.IControllableEntity e, LocoSpeedParameters s)
        {
            try
            {
                LocoControl_XPressNet lnhc = new LocoControl_XPressNet();
                lnhc.Entity = e;
                lnhc.Op_1 = 0x92;

                lnhc.SendTripleByteCommand(Globals.Data);

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet Controller EmergencyStopCommand: " + ex.Message);
            }
        }

        /// <summary>
        /// Emergency Stop for ALL
        /// </summary>
        /// <param name="e"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public bool EmergencyStopAllCommand(Interfaces.IControllableEntity e, LocoSpeedParameters s)
        {
            try
            {
                LocoControl_XPressNet lnhc = new LocoControl_XPressNet();
                lnhc.Entity = e;
                lnhc.Op_1 = 0x80;

                lnhc.SendSingleByteCommand(Globals.Data);

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet Controller EmergencyStopCommand: " + ex.Message);
            }
        }

        
        /// <summary>
        /// Turn something on.
        /// </summary>
        /// <param name="e">The loco to turn on</param>
        /// <returns></returns>
        public bool LocoSelected(Interfaces.IControllableEntity e)
        {
            return true;
        }

        /// <summary>
        /// Turn something off.
        /// </summary>
        /// <param name="e">The Loco to turn off</param>
        /// <returns></returns>
        public bool LocoDeSelected(Interfaces.IControllableEntity e)
        {
            return true;
        }

        /// <summary>
        /// Cache function operations locally so that addressable functions can successfully be sent without 
        /// individual operations resetting their levels. 
        /// </summary>
        /// <param name="address_val"></param>
        /// <param name="status"></param>
        /// <param name="operation_val"></param>
        /// <param name="bit_location"></param>
        /// <returns></returns>
        private static int CalculateAgreggateDataValue(int address_val, bool status, int operation_val, int bit_location) 
        {
            int o1;
            int inverse_bit;
            int new_agg;


            // 1. Retrieve current operation value from the cache, if one exists
            string outer_key = string.Format("{0}_{1}", address_val, operation_val);
            if (fn_val_cache.ContainsKey(outer_key))
            {
                o1 = (int)fn_val_cache[outer_key];
            }
            else
            {
                o1 = 0;
            }

            // 2. This is the bit that needs to change for this value
            // 3. Calculate the inverse bit value. This identifies the mask that can be used to enable and disable the current bit
            inverse_bit = 0xFF ^ bit_location;

            // 4. Calculates the aggredate value of the current a (previously calculated address & repsective func value) and
            // the current function (which may be turning a function on or off)
            // - LHS seeks to set the current function bit to 0. 
            // - RHS seeks to add the (bit) function via an OR operation (i.e. the same bit)
            new_agg = (o1 & inverse_bit) | (status ? bit_location : 0);

            // 5. The agregated value is cahced in the fn_val_cache. Return back the new figure.
            fn_val_cache[outer_key] = new_agg;
            return new_agg;
        }

    }
}
