/*
 * Decodes a reply string from the command station into a Token by trying a fixed sequence of
 * pattern detectors against the input. Each detector returns at once if an earlier one has already
 * matched, so the call order in Decode works as a priority order. A matching detector records the
 * matched text in Message and sets ResponseDetected, and Decode then removes that text to form the
 * excess. Both fields belong to the instance and the shown code never clears them, so they carry
 * over between Decode calls on the same object.
 */
using System;
using System.Text.RegularExpressions;

namespace railway
{

    internal class ControllerResponseSet_XPressNet : Interfaces.ICommonControllerResponse
    {
        private string Message = "";
        private bool ResponseDetected;

        public Interfaces.ResponseDecodeStatus_ENUM Decode(string _in, out Token _tok, out string _excess)
        {
            try
            {
                _excess = _in;
                _tok = null;

                // Order decides overlaps. Detect145 finds 0xE1 anywhere in the input.
                // DetectSoftwareVers claims inputs starting with 'b' or 'c!', so DetectServiceMode
                // only sees the remaining inputs that start with 0x63 ('c').
                Detect145(_in, ref _tok);
                DetectSoftwareVers(_in, ref _tok);
                DetectTrackPower(_in, ref _tok);
                DetectEmergencyStop(_in, ref _tok);
                DetectFeedbackBroadcast(_in, ref _tok);
                DetectServiceMode(_in, ref _tok);
                DetectTransferError(_in, ref _tok);

                if (ResponseDetected == true)
                {
                    // Replace removes every occurrence of Message, not only the leading one. The
                    // result is ValidToken only when nothing is left, and otherwise
                    // ValidTokenMoreRemains.
                    _excess = _in.Replace(Message, "");
                    if (_excess.Length == 0)
                        return railway.Interfaces.ResponseDecodeStatus_ENUM.ValidToken;
                    else
                        return railway.Interfaces.ResponseDecodeStatus_ENUM.ValidTokenMoreRemains;
                }
                else
                    throw new Exception("No token found");
            }
            catch
            {
                // Reached both when no detector matched and when a detector's Substring ran past
                // the end of a short input. In either case the whole input is dropped from the
                // excess rather than kept for a later attempt.
                _tok = null;
                _excess = "";
                return railway.Interfaces.ResponseDecodeStatus_ENUM.UnknownToken;
            }
        }

        private void Detect145(string _in, ref Token _tok)
        {
            if (ResponseDetected == true)
                return;

            // The pattern is unanchored, so 0xE1 is found at any position. Message becomes that
            // single character, which the later Replace strips wherever it occurs.
            if (Regex.IsMatch(_in, @"\xE1"))
            {
                Message = "\xE1";
                _tok = new Token("0", "K");
                ResponseDetected = true;
            }
        }

        private void DetectTransferError(string _in, ref Token _tok)
        {
            if (ResponseDetected == true)
                return;

            // Needs at least three characters, or Substring throws and Decode reports
            // UnknownToken.
            if (Regex.IsMatch(_in, @"^a\x80*"))
            {
                Message = _in.Substring(0, 3);

                char c = Message[2];

                _tok = new Token("0", "#ERR");
                Console.WriteLine("Error " + _tok);
                ResponseDetected = true;
                
            }
        }

        private void DetectSoftwareVers(string _in, ref Token _tok)
        {
            if (ResponseDetected == true)
                return;

            // "!*" allows zero repetitions, so any input beginning with 'b' matches and four
            // characters are taken. The else branch requires "c!" and takes five characters.
            if (Regex.IsMatch(_in, @"^b!*"))
            {
                Message = _in.Substring(0, 4);
                char c1 = Message[2];
                char c2 = Message[3];

                // The third character is split into nibbles. For example, 0x36 gives high 3 and
                // low 6, producing the value "/3.6".
                int high = (c1 & 0xF0) >> 4;
                int low = (c1 & 0x0F);

                _tok = new Token("0", "#FWV", string.Format("/{0}.{1}", high, low));
                Console.WriteLine("Firstware Vers " + _tok);
                ResponseDetected = true;

            }
            else if (Regex.IsMatch(_in, @"^c!"))
            {
                Message = _in.Substring(0, 5);
                char c1 = Message[2];
                char c2 = Message[3];
                char c3 = Message[4];

                int high = (c1 & 0xF0) >> 4;
                int low = (c1 & 0x0F);

                _tok = new Token("0", "#FWV", string.Format("/{0}.{1}", high, low));
                Console.WriteLine("Firmware Vers " + _tok);
                ResponseDetected = true;
            }
        }

        private void DetectTrackPower(string _in, ref Token _tok)
        {
            if (ResponseDetected == true)
                return;

            if (Regex.IsMatch(_in, @"^a"))
            {
                Message = _in.Substring(0, 3);

                char c1 = Message[1];
                char c2 = Message[2];

                // The token value is the numeric code of the second character; for example, 0x00
                // gives "0".
                _tok = new Token("0", "#TKPWR", ((int)c1).ToString());
                Console.WriteLine("Track Power " + _tok);
                ResponseDetected = true;

            }
        }

        private void DetectEmergencyStop(string _in, ref Token _tok)
        {
            if (ResponseDetected == true)
                return;

            if (Regex.IsMatch(_in, @"^\x81"))
            {
                Message = _in.Substring(0, 3);

                char c1 = Message[1];
                char c2 = Message[2];

                _tok = new Token("0", "#ESTOP");
                Console.WriteLine("Firstware Vers " + _tok);
                ResponseDetected = true;

            }
        }

        private void DetectFeedbackBroadcast(string _in, ref Token _tok)
        {
            if (ResponseDetected == true)
                return;

            if (Regex.IsMatch(_in, @"^[\x40\x41\x42\x43\x44\x45\x46\x47\x48\x49\x4A\x4B\x4C\x4D\x4E\x4F]"))
            {
                char c1 = _in[0];

                // The header's low nibble counts the data bytes. For example, header 0x42 means
                // two data bytes, so four characters are taken.
                int num_bytes = (c1 & 0x0F);

                Message = _in.Substring(0, num_bytes + 2); // header, data bytes and checksum

                char c2 = Message[1];
                char c3 = Message[2];

                _tok = new Token("0", "K");
                Console.WriteLine("Broadcast " + _tok);
                ResponseDetected = true;

            }
        }

        private void DetectServiceMode(string _in, ref Token _tok)
        {
            if (ResponseDetected == true)
                return;

            if (Regex.IsMatch(_in, @"^\x63[\x10\x14\x22]*"))
            {
                // Always takes five characters, whatever follows the header. The bracketed set may
                // repeat zero times, so any input still unclaimed that starts with 0x63 matches,
                // and shorter inputs end in UnknownToken.
                Message = _in.Substring(0, 5);

                char c1 = Message[1];
                char c2 = Message[2];

                _tok = new Token("0", "K");
                Console.WriteLine("Firstware Vers " + _tok);
                ResponseDetected = true;

            }
        }
    }
}
