using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using railway.Interfaces;

namespace railway {
    /// <summary>
    /// Builds LocoNet commands from entities and loco state and sends them through Globals.Data.
    /// </summary>
    public class ControllerCommandSet_LocoNet : IControllerCommand, IControllerCommand_LocoNet {
        #region LocoNet Command Codes

        //########################################################
        // 2 byte commands                                       #
        //########################################################
        const byte OPC_IDLE = 0x85;        /* emergency stop */
        const byte OPC_GPON = 0x83;        /* global power on */
        const byte OPC_GPOFF = 0x82;        /* global power off */
        const byte OPC_BUSY = 0x81;        /* command station busy / cab control */
        const byte OPC_LOCO_ADR = 0xBF;        /* rq loco adr / sel loco */

        const byte OPC_SW_ACK = 0xBD;        /* rq sw with acknowledge */
        const byte OPC_SW_STATE = 0xBC;        /* rq sw state */

        const byte OPC_RQ_SL_DATA = 0xBB;        /* Request Slot data/status block */
        const byte OPC_MOVE_SLOTS = 0xBA;        /* Move slot SRC to DEST (SRC=DEST=NULL) DISPATCH GET */

        const byte OPC_LINK_SLOTS = 0xB9;        /* 0xB9, link 0x08- next 0x12- to first */
        const byte OPC_UNLINK_SLOTS = 0xB8;        /* 0xB8, unlink 0x08- from 0x09- */

        const byte OPC_CONSIST_FUNC = 0xB6;        /* 0xB6, Set FUNC flags for slot - ARG2=264,61,57,53,49,45,41,37(only 264 if BIT  3 of ARG1) */
        const byte OPC_SLOT_STAT1 = 0xB5;        /* 0xB5, WRITE slot STAT1 - SL_CONUP SL_CONDN SL_SPDEX SL_SPD14 SL_STAT_MASK */

        const byte OPC_INPUT_REP = 0xB2;        /* 0xB2, General input codes response */
        const byte OPC_SW_REP = 0xB1;        /* 0xB1, General Switch State response */

        const byte OPC_SW_REQ = 0xB0;        /* 0xB0, General Switch Request message */

        const byte OPC_LOCO_SND = 0xA2;        /* 0xA2, set momentary FUNCtions F5-F8 */
        const byte OPC_LOCO_DIRF = 0xA1;        /* 0xA1, set direction / FUNCtions F0-F4 */
        const byte OPC_LOCO_SPD = 0xA0;        /* 0xA0, set loco speed */


        const byte FORWARD = 0x00;
        const byte REVERSE = 0x20;
        #endregion

        #region General Commands

        /// <summary>
        /// Always returns true and sends nothing; the catch cannot run.
        /// </summary>
        public bool RequestSoftwareVersion() {
            try {
                return true;

            } catch (Exception ex) {
                throw new Exception("XpressNet Controller RequestSoftwareVersion: " + ex.Message);
            }

        }
        #endregion

        #region Accessory Decoder Command Messages
        /*  0xB0 Addr1 Addr2  (0xB0 0 0): The Accessory message consists of two bytes of address and an on/off selector bit. The 2nd byte also contains extra bits to support an additional 5 “ComputerDispatch” instructions per device according to the NMRA specifications.  These 5 instructions are intended to be used in computerized dispatch operations to alert to car cutoff, full insertion/pull, etc. operations.  The system sends this on/off bit value from the byte for it to p  “1” = Address/port 1,  “0” = Address/port 2	0xB0 , Byte1 - BIT_7=0 and T_Data1 bits B_0 - B_6 are low 7 bits of Accessory Address, Byte 2 - Bit_7=0 and T_Data2 bits 0-6 are high bits of Address, Bits 4-6 of byte2 are control data and Bit_3 of byte_sop_2 is the on/off S bit.
        */

        public bool ChangeAccessoryState(IControllableEntity e, railway.Track_Diagram_Classes.AccessoryMode mode, BinaryState s1, BinaryState s2) {

            try {
                // The low 7 bits of the zero-based address go in the first data byte, and address
                // bits 7 to 10 in the low nibble of the second.
                LocoControl_LocoNet Loco1 = new LocoControl_LocoNet();
                Loco1.Entity = e;
                Loco1.Op_1 = OPC_SW_REQ;
                Byte LowByte = (byte)(e.Address1CodeAsIntZeroBased & 0x7F);
                Byte HighByte = (byte)((e.Address1CodeAsIntZeroBased >> 7) & 0x0F);


                //consistent with XP spec ... response when button is pushed
                HighByte |= (byte)(s1 == BinaryState.ON ? 0x00 : 0x20);         //basic data

                // see p24 LocoNet Personal Edition 1.1 - Section 8.2.1 - Action 1 - Station A - Rule 9.1

                //10.1 Add action – for a new accessory - There also needs to be a “stream” of LocoNet messages during
                //this initial time period. The messages should be OPC_SW_REQ messages with the DIR bit off.
                //This gives the “new” boot record controller some knowledge as to which addresses are now
                //on the network but also validates for other controllers on the network that these addresses
                //are in use, therefore eliminating address duplication. It is also possible to verify on the
                //network that a device is online by performing a LocoNet Switch Request and checking the
                //response.

                Loco1.Loconet4ByteMessage(Globals.Data, LowByte, (byte)(HighByte | 0x10)); //on
                // The message is sent twice, first with 0x10 set ("on") and then without it
                // ("off"), so every call ends with that bit cleared. 0x20 depends only on s1; s2
                // and mode are not used.
                Loco1.Loconet4ByteMessage(Globals.Data, LowByte, HighByte);        //off
                return true;

            }
            catch (Exception ex) {
                throw new Exception("LocoNet Controller ChangeAccessoryState: " + ex.Message);
            }
        }

        /// <summary>
        /// Always throws; signals have to be driven through ChangeAccessoryState.
        /// </summary>
        public bool ChangeMultiAspectSignal(IControllableEntity e, SignalAspect aspect) {
            //test stub for LocoNet
            throw new Exception("LocoNet Controller ChangeAccessoryState: To change signals use the accessory functions");
        }
        #endregion

        #region Loco Command Messages

        /// <summary>
        /// Fails with an exception if no fleet loco matches the address. status is stored on the
        /// loco's function and every function in the range is sent from the loco's stored state.
        /// An fn_value outside 0 to 20 sends nothing and still returns true.
        /// </summary>
        public bool LocoFunctionCommand(IControllableEntity e, int fn_value, bool status) {
            try {
                Locomotive lct = Globals.Data.LocoFleet.GetLocoByAddress(e.Address1CodeAsString);
                if (lct == null)
                    throw new Exception("No loco for address " + e.Address1CodeAsString);
                lct.Functions.SetFunction("F" + fn_value, status);

                LocoControl_LocoNet lc;
                byte msgbyte;
                if (fn_value >= 0 && fn_value <= 4) {
                    lc = new LocoControl_LocoNet();
                    lc.Entity = e;
                    lc.Op_1 = OPC_LOCO_DIRF;
                    msgbyte = 0;
                    // 0x20 sets reverse, 0x10 is F0, and the low nibble is F1 to F4. Example:
                    // reverse with F0 and F2 on gives 0x32.
                    msgbyte |= (byte)((lct.LocoSpeed.LocoDirection == Direction.Forward) ? FORWARD : REVERSE);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F0").CurrentState ? 0x10 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F1").CurrentState ? 0x01 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F2").CurrentState ? 0x02 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F3").CurrentState ? 0x04 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F4").CurrentState ? 0x08 : 0x00);

                    // Goes to LoconetReadSlot, which is not checked for zero here, unlike in
                    // LocoSpeedCommand.
                    lc.Loconet4ByteMessage(Globals.Data, (byte)lct.LoconetReadSlot, msgbyte);
                }
                else if (fn_value >= 5 && fn_value <= 8) {
                    lc = new LocoControl_LocoNet();
                    lc.Entity = e;
                    lc.Op_1 = OPC_LOCO_SND;
                    msgbyte = 0;
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F5").CurrentState ? 0x01 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F6").CurrentState ? 0x02 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F7").CurrentState ? 0x04 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F8").CurrentState ? 0x08 : 0x00);
                    lc.Loconet4ByteMessage(Globals.Data, (byte)lct.LoconetReadSlot, msgbyte);
                }
                else if (fn_value >= 9 && fn_value <= 12) {
                    lc = new LocoControl_LocoNet();
                    lc.Entity = e;
                    lc.Op_1 = OPC_LOCO_SND;
                    msgbyte = 0;
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F9").CurrentState ? 0x01 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F10").CurrentState ? 0x02 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F11").CurrentState ? 0x04 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F12").CurrentState ? 0x08 : 0x00);

                    // F9 to F12 go out as an immediate track packet, not as a slot message. The
                    // function byte is 0xA0 | nibble. Example: F9 and F11 on gives 0xA5.
                    byte i1 = 0;
                    byte msgDataSize = 0;
                    byte a = 0;
                    byte p = 0;
                    byte agg = 0;
                    byte x1 = 0;
                    byte dstInst = 0;
                    if (e.IsLongAddress()) {
                        msgDataSize = 4;
                        a = 3;
                        p = e.BITS8UpperByte;
                        agg = e.BITS8LowerByte;
                        // A long address takes two address bytes (0xC0 | high, low), so the
                        // function byte moves to x1 and the length becomes 3.
                        x1 = (byte)(0xA0 | (byte)(msgbyte & 0x0F));
                        i1 = 0x00;
                        dstInst = 0x00;
                    }
                    else {
                        msgDataSize = 4;
                        a = 2;
                        p = e.BITS7LowerByte;
                        agg = (byte)(0xA0 | (byte)(msgbyte & 0x0F));
                        x1 = 0x00;
                        i1 = 0x00;
                        dstInst = 0x00;
                    }

                    lc.Send_OPC_IMM_PACKET(Globals.Data, a, msgDataSize, p, agg, x1, i1, dstInst);

                }
                else if (fn_value >= 13 && fn_value <= 20) {
                    lc = new LocoControl_LocoNet();
                    lc.Entity = e;
                    lc.Op_1 = OPC_LOCO_SND;
                    msgbyte = 0;
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F13").CurrentState ? 0x01 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F14").CurrentState ? 0x02 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F15").CurrentState ? 0x04 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F16").CurrentState ? 0x08 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F17").CurrentState ? 0x10 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F18").CurrentState ? 0x20 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F19").CurrentState ? 0x40 : 0x00);
                    msgbyte |= (byte)(lct.Functions.GetFunctionByName("F20").CurrentState ? 0x80 : 0x00);

                    // F13 to F20 go out as the instruction byte 0xDE followed by their states, so
                    // a short address gives 3 packet bytes and a long one 4.
                    byte i1 = 0;
                    byte msgDataSize = 0;
                    byte a = 0;
                    byte p = 0;
                    byte agg = 0;
                    byte x1 = 0;
                    byte dstInst = 0;
                    if (e.IsLongAddress()) {
                        msgDataSize = 4;
                        a = 4;
                        p = e.BITS8UpperByte;
                        agg = e.BITS8LowerByte;
                        x1 = (byte)(0xDE);
                        i1 = msgbyte;
                        dstInst = 0x00;
                    }
                    else {
                        msgDataSize = 4;
                        a = 3;
                        p = e.BITS7LowerByte;
                        agg = (byte)(0xDE);
                        x1 = msgbyte;
                        i1 = 0x00;
                        dstInst = 0x00;
                    }

                    lc.Send_OPC_IMM_PACKET(Globals.Data, a, msgDataSize, p, agg, x1, i1, dstInst);

                }
                return true;
            }
            catch (Exception ex) {
                throw new Exception("LocoNet Controller LocoFunctionCommand: " + ex.Message);
            }

        }

        /// <summary>
        /// Returns false without sending anything when the loco has no slot yet (LoconetReadSlot is
        /// 0).
        /// </summary>
        public bool LocoSpeedCommand(IControllableEntity e, LocoSpeedParameters s) {
            try {

                Locomotive lct = Globals.Data.LocoFleet.GetLocoByAddress(e.Address1CodeAsString);
                if (lct == null)
                    throw new Exception("No loco for address " + e.Address1CodeAsString);

                // Direction and functions are sent before the speed.
                if (lct.LoconetReadSlot == 0) {
                    return false;
                }

                LocoControl_LocoNet lc = new LocoControl_LocoNet();
                lc.Entity = e;
                lc.Op_1 = OPC_LOCO_DIRF;
                byte msgbyte = 0;
                msgbyte |= (byte)((s.LocoDirection == Direction.Forward) ? FORWARD : REVERSE);
                msgbyte |= (byte)(lct.Functions.GetFunctionByName("F0").CurrentState ? 0x10 : 0x00);
                msgbyte |= (byte)(lct.Functions.GetFunctionByName("F1").CurrentState ? 0x01 : 0x00);
                msgbyte |= (byte)(lct.Functions.GetFunctionByName("F2").CurrentState ? 0x02 : 0x00);
                msgbyte |= (byte)(lct.Functions.GetFunctionByName("F3").CurrentState ? 0x04 : 0x00);
                msgbyte |= (byte)(lct.Functions.GetFunctionByName("F4").CurrentState ? 0x08 : 0x00);
                lc.Loconet4ByteMessage(Globals.Data, (byte)lct.LoconetReadSlot, msgbyte);

                int spdByte = s.AbsoluteSpeed;
                lc = new LocoControl_LocoNet();
                lc.Entity = e;
                lc.Op_1 = OPC_LOCO_SPD;
                // Speed is sent to e.SLOT, not to LoconetReadSlot, and AbsoluteSpeed is cut to one
                // byte.
                lc.Loconet4ByteMessage(Globals.Data, (byte)e.SLOT, (byte)spdByte);


                return true;

            }
            catch (Exception ex) {
                throw new Exception("LocoNet Controller LocoFunctionCommand: " + ex.Message);
            }
        }

        /// <summary>
        /// Blocks the calling thread for nudgeTime milliseconds. It changes s and puts it back; if
        /// an exception happens between those steps, s keeps the nudge values and false is
        /// returned.
        /// </summary>
        public bool LocoNudgeCommand(IControllableEntity e, LocoSpeedParameters s, int nudgeTime) {
            //nudge
            try {
                //set small speed and no momentum
                int oldSpd = s.ProportionalSpeed;
                int oldMomentum = s.LocoMomentum;
                s.ProportionalSpeed = 25;
                s.LocoMomentum = 0;

                LocoSpeedCommand(e, s);
                System.Threading.Thread.Sleep(nudgeTime);

                //reset values for main thread
                s.ProportionalSpeed = oldSpd;
                s.LocoMomentum = oldMomentum;
                LocoSpeedCommand(e, s);

                return true;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// Always returns true; momentum is not sent.
        /// </summary>
        public bool LocoMomentumCommand(IControllableEntity e, int m) {
            try {

                return true;
            }
            catch (Exception ex) {
                throw new Exception("LocoNet Controller LocoMomentumCommand: " + ex.Message);
            }
        }

        /// <summary>
        /// funBt 0 stands for function 2. The on and off pulses are 100 ms apart and block the
        /// caller.
        /// </summary>
        public bool LocoHornCommand(IControllableEntity e, int funBt) {
            try {
                if (funBt == 0) {
                    this.LocoFunctionCommand(e, 2, true);
                    System.Threading.Thread.Sleep(100);
                    this.LocoFunctionCommand(e, 2, false);
                }
                else {
                    this.LocoFunctionCommand(e, funBt, true);
                    System.Threading.Thread.Sleep(100);
                    this.LocoFunctionCommand(e, funBt, false);
                }
                return true;
            }
            catch (Exception ex) {
                System.Diagnostics.Debug.WriteLine("LocoHornCommand ERROR - " + ex);
                return false;
            }
        }

        /// <summary>
        /// funBt 0 stands for function 3; the timing is the same as for the horn.
        /// </summary>
        public bool LocoBellCommand(IControllableEntity e, int funBt) {
            try {
                if (funBt == 0) {
                    this.LocoFunctionCommand(e, 3, true);
                    System.Threading.Thread.Sleep(100);
                    this.LocoFunctionCommand(e, 3, false);
                }
                else {
                    this.LocoFunctionCommand(e, funBt, true);
                    System.Threading.Thread.Sleep(100);
                    this.LocoFunctionCommand(e, funBt, false);
                }
                return true;
            }
            catch (Exception ex) {
                System.Diagnostics.Debug.WriteLine("LocoBellCommand ERROR - " + ex);
                return false;
            }
        }

        /// <summary>
        /// Returns false without stopping the loco if it has no slot (see LocoSpeedCommand).
        /// </summary>
        public bool EmergencyStopCommand(IControllableEntity e, LocoSpeedParameters s) {
            try {
                s.AbsoluteSpeed = 0;
                s.ZeroSpeed();
                return LocoSpeedCommand(e, s);
            }
            catch (Exception ex) {
                throw new Exception("LocoNet Controller EmergencyStopCommand: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends OPC_IDLE (emergency stop) with its checksum.
        /// </summary>
        public bool EmergencyStopAllCommand(IControllableEntity e, LocoSpeedParameters s) {
            try {
                LocoControl_LocoNet ln = new LocoControl_LocoNet();
                ln.Op_1 = OPC_IDLE;
                return ln.SendSingleByteCommand(Globals.Data, false);
            } catch (Exception ex) {
                throw new Exception("LocoNet Controller EmergencyStopCommand: " + ex.Message);
            }
        }




        /// <summary>
        /// Locomotive selected for control, tell controller about it:
        /// 0xE3 0x05 0x00 0x00 0x00 
        ///  Once the ControlStation receives the first packet from the device in Slot 1, it needs to respond with a slot message to give the device Slot 1. 
        ///  The controlStation may choose any unused slot, just assume 1 for this example.  It sends the following to the device: 
        ///	0xE7 0x0E 0x01 0x03 0x00 0x00 0x00 0x2F 0x00 0x35 0x00 0x00 0x00 0x1C 0x00 0x66]
        ///	If the user then alters the speed of the loco, the device will send: 
        ///	0xA0 0x01 0x3F 0x5E]
        /// Once a slot has been freed, it can once again be used for the next loco to obtain control. This can be with a loco identified by either the loco address or the slot number. If it uses a long address then a 0xEF must be transmitted rather than a 0xE7. A 0xEF must also be sent if the loco has been identified by Slot number rather than the loco address, i.e. the loco slot has been requested using the code 0x02 in byte 6 of the 0xBB or 0xBF message (see appendix).
        ///  
        ///  4A 13 0E 0B 0B 01 00  + 0B dir/func
        ///  
        /// 4F 11 0E 01 01 01 02
        /// +01 00 08 02 00 00 00 08 42 14 a0 01 48 e7 0e 01 08 01 00 08 02 00 00 00 08 42 14 
        /// EF 0E 02 08 01 62 58 09 02 04 00 00 09 42 1F A0 02 55 B2 7C 34 7C 28 EF 0E 02 08 60 90 58 09 02 04 00 00 09 42 1F
        /// </summary>
        public bool LocoSelected(IControllableEntity e) {
            try {
                // Any failure inside is logged and swallowed, so this always returns true.
                InitiateLocoSlotRequest(e);
                return true;
            } catch { 
                return false;
            }
        }

        /// <summary>
        /// Always returns true; the slot is never released.
        /// </summary>
        public bool LocoDeSelected(IControllableEntity e) {
            return true;
        }


        public static void InitiateLocoSlotRequest(IControllableEntity e) {
            try {
                //from LocoNet spec - if loco is selected for control, tell controller about it:
                // 0xE3 0x05 0x00 0x00 0x00 
                LocoControl_LocoNet ln = new LocoControl_LocoNet();
                ln.Entity = e;
                ln.Op_1 = OPC_LOCO_ADR;
                ln.SendTripleByteCommand(Globals.Data);
            } catch (Exception ex) {
                System.Diagnostics.Debug.WriteLine(String.Format("{0}\n{1}", ex.Message, ex.StackTrace));
            }
        }

        private static Hashtable fn_val_cache = new Hashtable();
        /// <summary>
        /// Keeps one byte per address and operation pair in a static cache that is never cleared,
        /// and sets or clears the bit_location mask. Example: cached 0x05, mask 0x04, status false
        /// gives 0x01.
        /// </summary>
        private static int CalculateAgreggateDataValue(int address_val, Boolean status, int operation_val, int bit_location) {
            int OriginalByte;
            string k = String.Format("{0}_{1}", address_val.ToString(), operation_val.ToString());
            if (fn_val_cache.ContainsKey(k)) {
                OriginalByte = (int)fn_val_cache[k];
            }
            else {
                OriginalByte = 0;
            }
            int k1 = 0xff ^ bit_location;
            int NewByte = (OriginalByte & k1) | (status == true ? bit_location : 0);
            fn_val_cache[k] = NewByte;
            return NewByte;
        }

        public bool LocoNetMoveSlot(IControllableEntity e, int slot1, int slot2) {
            try {
                LocoControl_LocoNet ln = new LocoControl_LocoNet();
                ln.Entity = e;
                ln.Op_1 = OPC_MOVE_SLOTS;
                // slot1 and slot2 are cut to one byte each.
                return ln.Loconet4ByteMessage(Globals.Data, (byte)slot1, (byte)slot2);
            } catch (Exception ex) {
                Debug.WriteLine(ex.Message);
                return false;
            }
        }


        #endregion
    }
}
