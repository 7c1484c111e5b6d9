/*
 * Translates the application's generic controller requests (accessories, locomotive speed,
 * functions, stops) into XpressNet command objects and sends each one through Globals.Data. Every
 * method builds a fresh command object, fills its operation value Op_1, its data value Data_1 and
 * where needed the target entity, then calls a send method. Timed sequences are made by blocking
 * the calling thread with Thread.Sleep between sends. The only shared state is a static cache of
 * function-group bytes per locomotive address, which lets one function change be sent without
 * disturbing the other functions in the same group. Failures are rethrown as plain Exception with
 * a method-specific prefix, keeping only the original message.
 */
using System;
using railway.Interfaces;
using railway.Track_Diagram_Classes;
using System.Collections;

namespace railway
{
    public class ControllerCommandSet_XPressNetHornby : IControllerCommand
    {

        /// <summary>
        /// Keyed by "address_op" (for example "3_32" for address 3 and the first function group)
        /// and holding the last group byte built for it. It is static, so every instance and call
        /// shares it for the life of the process, and a group not yet seen starts with all
        /// functions off.
        /// </summary>
        private static readonly Hashtable fn_val_cache = new Hashtable();

        /// <summary>
        /// Sends one version request and reports true; a failure is rethrown with the controller
        /// prefix rather than returned as false.
        /// </summary>
        public bool RequestSoftwareVersion()
        {
            try
            {
                SoftwareVersion_XpressNetHornby ss = new SoftwareVersion_XpressNetHornby();
                ss.Send(Globals.Data);
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet Controller RequestSoftwareVersion: " + ex.Message);
            }
        }

        /// <summary>
        /// Sets the first address to s1 and, when the second address is above zero, the second
        /// address to s2. The static overload either returns true or throws, so an exception on the
        /// first address means the second is never sent.
        /// </summary>
        public bool ChangeAccessoryState(IControllableEntity e, AccessoryMode mode, BinaryState s1, BinaryState s2)
        {
            bool changed = ChangeAccessoryState(e, mode, s1, e.Address1CodeAsInt);
            if (e.Address2CodeAsInt > 0 && changed) // Some accessories have 2 addresses, e.g. DCC63310
            {
                changed = ChangeAccessoryState(e, mode, s2, e.Address2CodeAsInt);
            }
            return changed;
        }

        /// <summary>
        /// The accessory byte is 128 plus the low two bits of address moved to bits 1–2, with bit 0
        /// set for OFF and bit 3 set while the output is activated. Example, address 5: (5 &lt;&lt;
        /// 1) &amp; 6 = 2, so addr = 130; ON sends 138 then 130, OFF sends 139 then 131. Only those
        /// two bits reach this byte; the full address travels on the temporary entity.
        /// </summary>
        public static bool ChangeAccessoryState(IControllableEntity e, AccessoryMode mode, BinaryState s1, int address)
        {
            try
            {
                ControllerInterface_XPressNet_Base xp = new ChangeAccessoryState_XPressNetHornby();
                // The group byte is read from the entity, so it gets one holding this address.
                xp.Entity = new NCE_Specific.ControllableEntity { Address1CodeAsInt = address };
                xp.Data_1 = 0;  // Not used - this xpressnet function only sets one byte
                // << binds tighter than &, so this is (address << 1) & 6.
                int addr_interim = (address << 1 & 6);
                byte addr = (byte)(128 | addr_interim);

                // A null mode is handled like Default: activate, wait 100 ms, then send the same
                // byte with bit 3 cleared to deactivate.
                if ((mode == null || mode.ModeType == AccessoryMode.AccessoryModesEnum.Default))
                {
                    if (s1 == BinaryState.OFF) addr = (byte)(addr | 1);

                    xp.Op_1 = (byte)(addr | 8);
                    xp.Send(Globals.Data);
                    System.Threading.Thread.Sleep(100);
                    xp.Op_1 = addr;
                    xp.Send(Globals.Data);
                    return true;
                }
                else if (mode.ModeType == AccessoryMode.AccessoryModesEnum.Pulse)
                {
                    // Pulse sends only the activating byte and never follows it with the
                    // deactivating one.
                    if (s1 == BinaryState.OFF) addr = (byte)(addr | 1);

                    xp.Op_1 = (byte)(addr | 8);
                    xp.Send(Globals.Data);
                    return true;
                }
                else if (mode.ModeType == AccessoryMode.AccessoryModesEnum.MultiPulse)
                {
                    // MultiPulse repeats the identical activating byte three times, 50 ms apart,
                    // and also never deactivates.
                    if (s1 == BinaryState.OFF) addr = (byte)(addr | 1);

                    xp.Op_1 = (byte)(addr | 8);
                    xp.Send(Globals.Data);
                    System.Threading.Thread.Sleep(50);
                    xp.Send(Globals.Data);
                    System.Threading.Thread.Sleep(50);
                    xp.Send(Globals.Data);
                    return true;
                }
                else if (mode.ModeType == AccessoryMode.AccessoryModesEnum.TimedOnOff)
                {
                    // Same as Default, but the hold comes from mode.MillisecondsOn, and the
                    // calling thread blocks for all of it.
                    if (s1 == BinaryState.OFF) addr = (byte)(addr | 1);

                    xp.Op_1 = (byte)(addr | 8);
                    xp.Send(Globals.Data);
                    System.Threading.Thread.Sleep(mode.MillisecondsOn);
                    xp.Op_1 = addr;
                    xp.Send(Globals.Data);
                    return true;
                }
                else if (mode.ModeType == AccessoryMode.AccessoryModesEnum.NoAction)
                {
                    // do nothing because no action is required
                }
                // NoAction, and any mode not matched above, sends nothing and still reports
                // success.
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet Controller ChangeAccessoryState: " + ex.Message);
            }
        }
        /// <summary>
        /// Always throws; signals on this controller go through ChangeAccessoryState instead.
        /// </summary>
        public bool ChangeMultiAspectSignal(IControllableEntity e, SignalAspect aspect)
        {
            throw new Exception(" Controller ChangeAccessoryState: To change signals use the accessory functions");
        }
        /// <summary>
        /// Switches one function by resending the whole group byte that holds it. fn_value 0–4 uses
        /// op 32 with F0 on bit 4 (value 16) and F1–F4 on bits 0–3; 5–8 uses op 33 and 9–12 op 34,
        /// each on bits 0–3. Any other value, negatives included, throws before anything is sent.
        /// Example: F3 on gives op 32 and bit value 4, merged into the cached byte for that
        /// address.
        /// </summary>
        public bool LocoFunctionCommand(IControllableEntity e, int fn_value, bool status)
        {
            try
            {
                int op_val = 0;// fl_fn_operation
                int agregate_op_val = 0;
                if (fn_value >= 0 && fn_value <= 4)
                {
                    op_val = 32;
                    agregate_op_val = (fn_value == 0) ? 16 : (int)Math.Pow(2d, (fn_value - 1));
                }
                else if (fn_value >= 5 && fn_value <= 8)
                {
                    op_val = 33;
                    agregate_op_val = (int)Math.Pow(2d, fn_value - 5); ;
                }
                else if (fn_value >= 9 && fn_value <= 12)
                {
                    op_val = 34;
                    agregate_op_val = (int)Math.Pow(2d, fn_value - 9);
                }
                else
                {
                    throw new Exception("Function values can be a maximum value of 28");
                }

                // Merging with the cache before sending keeps functions already on in this group
                // on in the transmitted byte.
                int aggregated_data_value = CalculateAgreggateDataValue(e.Address1CodeAsInt, status, op_val, agregate_op_val);
                ControllerInterface_XPressNet_Base xp = new LocoControl_XPressNetHornby();
                xp.Entity = e;
                xp.Op_1 = op_val;
                xp.Data_1 = aggregated_data_value;
                xp.Send(Globals.Data);
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet Controller LocoFunctionCommand: " + ex.Message);
            }
        }

        /// <summary>
        /// Direction goes in bit 7 of the data byte (set for Forward) and speed in bits 0–6; op 18
        /// is used for 28-step mode and op 19 for 128-step mode.
        /// </summary>
        public bool LocoSpeedCommand(IControllableEntity e, LocoSpeedParameters s)
        {
            try
            {
                int val1 = 0; // i.e. noop
                int val2 = 0;
                int speed_value = s.AbsoluteSpeed;
                // Any non-zero speed is raised by one, so 1 is never sent, then capped at 126.
                // Example: AbsoluteSpeed 40, 128-step, Forward sends op 19 with data 0x80 | 41 =
                // 169; Reverse sends data 41.
                if (speed_value > 0) speed_value++;
                if (speed_value > 126) speed_value = 126;


                // Any other mode or direction leaves op and data at 0, and that command is still
                // sent.
                if (s.LocoSpeedMode == SpeedMode.SpeedMode28 && s.LocoDirection == Direction.Reverse)
                {
                    val1 = 18;
                    val2 = 0x7F & speed_value;
                }
                else if (s.LocoSpeedMode == SpeedMode.SpeedMode28 && s.LocoDirection == Direction.Forward)
                {
                    val1 = 18;
                    val2 = 0x80 | 0x7F & speed_value;
                }
                else if (s.LocoSpeedMode == SpeedMode.SpeedMode128 && s.LocoDirection == Direction.Reverse)
                {
                    val1 = 19;
                    val2 = 0x7F & speed_value;
                }
                else if (s.LocoSpeedMode == SpeedMode.SpeedMode128 && s.LocoDirection == Direction.Forward)
                {
                    val1 = 19;
                    val2 = 0x80 | 0x7F & speed_value;
                }

                ControllerInterface_XPressNet_Base xp = new LocoControl_XPressNetHornby();
                xp.Entity = e;
                xp.Op_1 = val1;
                xp.Data_1 = val2;
                xp.Send(Globals.Data);
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet Controller LocoFunctionCommand: " + ex.Message);
            }
        }

        /// <summary>
        /// Sets ProportionalSpeed to 25 and LocoMomentum to 0 on the caller's own parameter object,
        /// sends a speed command, waits nudgeTime ms, then restores both values and sends again. If
        /// either send throws, the method returns false and the values are not put back.
        /// </summary>
        public bool LocoNudgeCommand(IControllableEntity e, LocoSpeedParameters s, int nudgeTime)
        {
            try
            {
                // As Hornby speed commands move loco at constant slow speed
                // this command performs a 'nudge' by sending a speed command
                // first with a low momentum, then another
                try
                {
                    // Save exist values...
                    int old_speed = s.ProportionalSpeed;
                    int old_momentum = s.LocoMomentum;
                    // Send "nudge" command - low speed, no momentum
                    s.ProportionalSpeed = 25;
                    s.LocoMomentum = 0;
                    LocoSpeedCommand(e, s);
                    System.Threading.Thread.Sleep(nudgeTime); // ms
                    // Return loco to previous speed...
                    s.ProportionalSpeed = old_speed;
                    s.LocoMomentum = old_momentum;
                    LocoSpeedCommand(e, s);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reuses op 18, the 28-step speed op, with m placed unmasked in the data byte.
        /// </summary>
        public bool LocoMomentumCommand(IControllableEntity e, int m)
        {
            try
            {
                ControllerInterface_XPressNet_Base xp = new LocoControl_XPressNetHornby();
                xp.Entity = e;
                xp.Op_1 = 18;
                xp.Data_1 = m;
                xp.Send(Globals.Data);
                return true;

            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet-Hornby Controller LocoMomentumCommand: " + ex.Message);
            }

        }

        /// <summary>
        /// Sounds a horn as function on, 100 ms wait, function off. funBt 0 selects function 2; any
        /// other value is used as the function number, so it must lie in 1–12 or
        /// LocoFunctionCommand throws.
        /// </summary>
        public bool LocoHornCommand(IControllableEntity e, int funBt)
        {
            try
            {
                if (funBt == 0)
                {
                    LocoFunctionCommand(e, 2, true);
                    System.Threading.Thread.Sleep(100);
                    LocoFunctionCommand(e, 2, false);
                }
                else
                {
                    LocoFunctionCommand(e, funBt, true);
                    System.Threading.Thread.Sleep(100);
                    LocoFunctionCommand(e, funBt, false);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet-Hornby Controller LocoHornCommand: " + ex.Message);
            }
        }

        /// <summary>
        /// Same on, 100 ms, off pulse as the horn, defaulting to function 3 when funBt is 0. Both
        /// sends update the shared group cache, so afterwards that function's bit is recorded as
        /// off.
        /// </summary>
        public bool LocoBellCommand(IControllableEntity e, int funBt)
        {
            try
            {
                if (funBt == 0)
                {
                    LocoFunctionCommand(e, 3, true);
                    System.Threading.Thread.Sleep(100);
                    LocoFunctionCommand(e, 3, false);
                }
                else
                {
                    LocoFunctionCommand(e, funBt, true);
                    System.Threading.Thread.Sleep(100);
                    LocoFunctionCommand(e, funBt, false);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet-Hornby Controller LocoHornCommand: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends op 146 for the given entity through the triple-byte send path; s is unused.
        /// </summary>
        public bool EmergencyStopCommand(IControllableEntity e, LocoSpeedParameters s)
        {
            try
            {
                LocoControl_XPressNetHornby xp = new LocoControl_XPressNetHornby();
                xp.Entity = e;
                xp.Op_1 = 146;
                xp.SendTripleByteCommand(Globals.Data);
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet-Hornby Controller EmergencyStopCommand: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends the single byte 128 with no address data; e is attached to the command object and
        /// s is unused.
        /// </summary>
        public bool EmergencyStopAllCommand(IControllableEntity e, LocoSpeedParameters s)
        {
            try
            {
                LocoControl_XPressNetHornby xp = new LocoControl_XPressNetHornby();
                xp.Entity = e;
                xp.Op_1 = 128;
                xp.SendSingleByteCommand(Globals.Data);
                return true;

            }
            catch (Exception ex)
            {
                throw new Exception("XpressNet-Hornby Controller EmergencyStopCommand: " + ex.Message);
            }
        }

        // These commands are a carry over from a previous controller
        // incorporated to maintain compatibility

        public bool LocoSelected(IControllableEntity e)
        {
            return true;
        }

        public bool LocoDeSelected(IControllableEntity e)
        {
            return true;
        }


        /// <summary>
        /// Calculates hornby data value
        /// </summary>
        /// <param name="address_val">DCC address of train</param>
        /// <param name="status">On/Off</param>
        /// <param name="operation_val">Function group operation code</param>        
        /// <param name="bit_location">Bit to change</param>
        /// <returns>DCC data value</returns>
        private static int CalculateAgreggateDataValue(int address_val, bool status, int operation_val, int bit_location)
        {
            int result = 0;
            // One cache entry per locomotive address and function group, so each group of each
            // loco keeps its own byte.
            string key = String.Format("{0}_{1}", address_val, operation_val);
            if (fn_val_cache.ContainsKey(key))
            {
                result = (int)fn_val_cache[key];
            }
            // 255 ^ bit_location clears only the target bit, and status then sets it again if on.
            // Example: cached 0x11 (F0 and F1 on), turning F1 off with bit 1: 0x11 & 0xFE = 0x10,
            // which is stored and returned.
            int inverted_bit = 255 ^ bit_location;
            int preresult = result & inverted_bit;

            // Only change values in the set we are changing

            int new_value = preresult | ((status) ? bit_location : 0x00);
            // Stored before the caller sends, so the cache holds the requested state even if that
            // send throws.
            fn_val_cache[key] = new_value;
            return new_value;
        }


    }
}
