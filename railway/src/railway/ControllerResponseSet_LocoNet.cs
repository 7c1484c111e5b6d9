/*
 * Turns raw LocoNet input, held as a string of byte-valued chars, into at most one Token per
 * Decode call. Decode cuts one frame, running from the first byte with bit 7 set up to the next
 * such byte, and works out its length from the opcode. It then copies the opcode and the following
 * bytes into a message through a Parse method and runs the Detect methods in turn. These share the
 * ResponseDetected flag, which Decode clears first: the first detector that matches builds the
 * token and the rest return at once. Whatever follows the frame is handed back as excess for the
 * next call.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using railway.Interfaces;

namespace railway {
    class ControllerResponseSet_LocoNet : ICommonControllerResponse {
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

        const byte OPC_WR_SL_DATA = 0xEF;        /* 14 byte contig 1110bytes message WRITE slot data /struct EXPAND*/
        const byte OPC_SL_RD_DATA = 0xE7;        /* 14 byte contig 1110bytes message WRITE slot data /struct EXPAND*/

        /// <summary>
        /// Shared between Decode and the Detect methods; it is reset at the start of every Decode
        /// call, so a match from an earlier call never carries over.
        /// </summary>
        Boolean ResponseDetected;
        #endregion
        #region ICommonControllerResponse Members
        public ResponseDecodeStatus_ENUM Decode(string _in, out Token _tok, out string _excess) {
            int LengthDeterminationByte = 0;
            try {
                _excess = _in;
                _tok = null;
                this.ResponseDetected = false;

                //########################################################
                // find start of data based on 0x80 bytes
                //########################################################
                Boolean is_start_detected = false;
                // If no char has bit 7 set, start_index stays -1, the Substring call below throws,
                // and the catch returns UnknownToken with empty excess.
                int start_index=-1;
                int end_index=-1;
                int current_index=0;
                // Each char is cast to byte, so only its low 8 bits count. Example:
                // "\x83\x7C\xA0\x01" gives start 0 and end 2, so the frame is "\x83\x7C" and the
                // excess is "\xA0\x01".
                foreach (char c in _in) {
                    if (!is_start_detected) {
                        if (((byte)c & 0x80) == 0x80) {
                            start_index = current_index;
                            is_start_detected = true;  // flag first detected in frame
                        }
                    }
                    else {
                        if (((byte)c & 0x80) == 0x80) {
                            end_index = current_index;
                            break;
                        }
                    }

                    current_index++;
                }

                string _inData="";
                string _inExcess="";

                // With no second opcode byte, the rest of the input is taken as one frame and
                // nothing is left over.
                if (end_index == -1) {
                    _inData = _in.Substring(start_index);
                    _inExcess = "";
                }
                else {
                    _inData = _in.Substring(start_index, (end_index-start_index));
                    _inExcess = _in.Substring(end_index);
                }

                //########################################################
                // define message length
                //########################################################
                if (end_index == -1 && _inData.Length < 2) {
                    // An incomplete frame of fewer than 2 chars is returned whole as excess, so it
                    // can be retried once more input arrives.
                    _excess = _inData;
                    return ResponseDecodeStatus_ENUM.UnknownToken;
                }
                byte opcode_1 = (byte)_inData[0];
                byte opcode_2 = (byte)_inData[1];
                if (!((opcode_1 & 0x80) == 0x80)) {
                    throw new Exception("Sequence does not start with a valid LocoNet OpCode");
                }

                // Bits 5 and 6 of the opcode give the frame length: 0x00 gives 2, 0x20 gives 4,
                // 0x40 gives 6, and 0x60 takes the length from the second byte. Example: 0xA0 &
                // 0x60 = 0x20 gives 4, while 0xE7 gives 0x60, so its length is the next byte, such
                // as 0x0E = 14.
                LengthDeterminationByte = (opcode_1 & 0x60) == 0 ? 2 : LengthDeterminationByte;
                LengthDeterminationByte = (opcode_1 & 0x60) == 32 ? 4 : LengthDeterminationByte;
                LengthDeterminationByte = (opcode_1 & 0x60) == 64 ? 6 : LengthDeterminationByte;
                LengthDeterminationByte = (opcode_1 & 0x60) == 96 ? (int)opcode_2 : LengthDeterminationByte;
                //########################################################

                Boolean is_node_originated = ((opcode_1 & 0x10) == 0x10) ? true : false;
                // Only the low nibble is kept here; the parsers read the full opcode again from
                // _inData[0].
                opcode_1 = (byte)(((int)opcode_1 & 0x0f)%0x100);


                IInboundMessage message = new ByteLevelResponseMessage_LocoNet();
                bool parserStatus;
                // The fixed classes map only to 2, 4 and 6, so case 8 and default are reached only
                // through a length byte. A frame of 8 chars or fewer with any other length leaves
                // message blank, and no detector then matches.
                switch (LengthDeterminationByte) {
                    case 2:
                        parserStatus = Parse0ByteMessage(_inData, ref message);
                        break;
                    case 4:
                        parserStatus = Parse2ByteMessage(_inData, ref message);
                        break;
                    case 6:
                        parserStatus = Parse4ByteMessage(_inData, ref message);
                        break;
                    case 8:
                        parserStatus = Parse6ByteMessage(_inData, ref message);
                        break;
                    default:
                        if (_inData.Length > 8) {
                            parserStatus = ParseVariableByteMessage(_inData, ref message);
                            // On a failed variable parse the half-filled message is replaced with
                            // a blank one, so the detectors do not act on partial data.
                            if (!parserStatus)
                                message = new ByteLevelResponseMessage_LocoNet();
                        }
                        break;
                }

                // ordered by importance or simplest determination
                this.Detect_OPC_SL_RD_DATA(message, ref _tok);

                // This order decides which detector wins, because each one returns early once
                // ResponseDetected is set.
                this.Detect_OPC_IDLE(message, ref _tok);
                this.Detect_OPC_GPON(message, ref _tok);
                this.Detect_OPC_GPOFF(message, ref _tok);
                this.Detect_OPC_BUSY(message, ref _tok);

                // A valid token consumes only the frame: the input that followed it becomes the
                // excess, and a non-empty excess is reported as ValidTokenMoreRemains.
                if (this.ResponseDetected) {
                    _excess = _inExcess;
                    if (_excess.Length == 0)
                        return ResponseDecodeStatus_ENUM.ValidToken;
                    return ResponseDecodeStatus_ENUM.ValidTokenMoreRemains;

                } else {
                    // An unrecognised frame is still consumed, since the excess starts after it.
                    _tok = null;
                    _excess = _inExcess;
                    return ResponseDecodeStatus_ENUM.UnknownToken;
                }

            }
            catch {
                // Any exception drops all pending input, because the excess is set to empty.
                _tok = null;
                _excess = "";
                return ResponseDecodeStatus_ENUM.UnknownToken;
            }

        }

        /// <summary>
        /// For 0xE7, Buffer[i] holds frame byte i + 2, so agg is frame byte 2 (the slot number) and
        /// the address is byte 4 plus byte 9 times 128. Example: byte 4 = 0x10 and byte 9 = 0x01
        /// give 16 + 128 = 144.
        /// </summary>
        void Detect_OPC_SL_RD_DATA(IInboundMessage message, ref Token _tok) {
            if (this.ResponseDetected)
                return;

            if (message.Data_1 == OPC_SL_RD_DATA) {
                this.ResponseDetected = true;
                byte agg = message.Buffer[0];
                byte x1 = message.Buffer[2];
                byte i1 = message.Buffer[7];
                int address = (((int)x1) + ((int)i1*128));

                // The address and the slot are both passed as decimal text.
                _tok = new Token((address).ToString(), "#LNSNR", agg.ToString());
            }

        }

        /// <summary>
        /// Both OPC_IDLE and OPC_GPOFF report track power as "0"; only OPC_GPON reports "1".
        /// </summary>
        void Detect_OPC_IDLE(IInboundMessage message, ref Token _tok) {
            if (this.ResponseDetected)
                return;

            if (message.Data_1 == OPC_IDLE) {
                this.ResponseDetected = true;
                _tok = new Token("0", "#TKPWR", "0");
            }
        }

        void Detect_OPC_GPON(IInboundMessage message, ref Token _tok) {
            if (this.ResponseDetected)
                return;

            if (message.Data_1 == OPC_GPON) {
                this.ResponseDetected = true;
                _tok = new Token("0", "#TKPWR", "1");
            }
        }

        void Detect_OPC_GPOFF(IInboundMessage message, ref Token _tok) {
            if (this.ResponseDetected)
                return;

            if (message.Data_1 == OPC_GPOFF) {
                this.ResponseDetected = true;
                _tok = new Token("0", "#TKPWR", "0");
            }
        }

        void Detect_OPC_BUSY(IInboundMessage message, ref Token _tok) {
            if (this.ResponseDetected)
                return;

            if (message.Data_1 == OPC_BUSY) {
                this.ResponseDetected = true;
                // OPC_BUSY also maps to a power-off token.
                _tok = new Token("0", "#TKPWR", "0");
            }
        }



        #endregion

        #region Parsers
        /// <summary>
        /// Two-byte frames keep only the opcode; the checksum byte is not read.
        /// </summary>
        private static bool Parse0ByteMessage(string _in, ref IInboundMessage _message) {
            try {
                _message.BufferLength = 0;
                _message.Data_1 = (byte)_in[0];
                return true;
            }
            catch (Exception ex) {
                Debug.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies the two bytes after the opcode. A frame that is too short throws on _in[2], and
        /// the method returns false with Data_1 already set.
        /// </summary>
        private static bool Parse2ByteMessage(string _in, ref IInboundMessage _message) {
            try {
                _message.BufferLength = 2;
                _message.Data_1 = (byte)_in[0];
                _message.Buffer[0] = (byte)_in[1];
                _message.Buffer[1] = (byte)_in[2];
                return true;
            }
            catch (Exception ex) {
                Debug.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies the four bytes after the opcode and leaves out the final checksum byte.
        /// </summary>
        private static bool Parse4ByteMessage(string _in, ref IInboundMessage _message) {
            try {
                _message.BufferLength = 4;
                _message.Data_1 = (byte)_in[0];
                _message.Buffer[0] = (byte)_in[1];
                _message.Buffer[1] = (byte)_in[2];
                _message.Buffer[2] = (byte)_in[3];
                _message.Buffer[3] = (byte)_in[4];

                return true;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// Reached only when a length byte of 8 is given; copies frame bytes 1 to 6.
        /// </summary>
        private static bool Parse6ByteMessage(string _in, ref IInboundMessage _message) {
            try {
                _message.BufferLength = 6;
                _message.Data_1 = (byte)_in[0];
                _message.Buffer[0] = (byte)_in[1];
                _message.Buffer[1] = (byte)_in[2];
                _message.Buffer[2] = (byte)_in[3];
                _message.Buffer[3] = (byte)_in[4];
                _message.Buffer[4] = (byte)_in[5];
                _message.Buffer[5] = (byte)_in[6];
                return true;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// The length byte counts the whole frame, so subtracting 3 leaves out the opcode, the
        /// length byte and the checksum. Example: 0x0E = 14 copies 11 bytes, _in[2] through
        /// _in[12].
        /// </summary>
        private static bool ParseVariableByteMessage(string _in, ref IInboundMessage _message) {
            try {
                uint byteLengthByte = (byte)_in[1];
                      
                _message.Data_1 = (byte)_in[0];
                _message.BufferLength = byteLengthByte-3;
                for (int i = 0; i < _message.BufferLength; i++) {
                    _message.Buffer[i] = (byte)_in[i + 2];
                }
                return true;
            }
            catch (Exception ex) {
                Debug.WriteLine(ex.Message);
                return false;
            }
        }

        #endregion
    }
}
