/*
 * Reads one command-station reply off the front of a string whose chars carry byte values, and
 * turns it into a Token. Decode runs seven detectors in a fixed order. Each tests a pattern
 * anchored at the first char and, on a match, records the reply's text in Message, builds the
 * token and sets ResponseDetected, so the detectors after it return at once. Decode then cuts
 * Message out of the input to report what is left. The order matters because later patterns are
 * looser: the transfer-error pattern accepts any input that starts with 'a'.
 */
using System;
using railway.Interfaces;
using System.Text.RegularExpressions;

namespace railway
{


    class ControllerResponseSet_XPressNetHornby : ICommonControllerResponse
    {
        /// <summary>
        /// Set by whichever detector matches first. While it is true, each detector returns without
        /// looking at the input, and Decode uses it to choose between a token and UnknownToken.
        /// </summary>
        private bool ResponseDetected = false;

        /// <summary>
        /// The text the matched reply takes up: a fixed pattern, or a prefix cut from the input.
        /// </summary>
        private String Message = "";

        #region IControllerResponse Members

        public ResponseDecodeStatus_ENUM Decode(String _in, out Token _tok, out String _excess)
        {
            try
            {
                _excess = _in;
                _tok = null;

                // General responses
                Detect145(_in, ref _tok); // Normal Response (empty broadcast)
                DetectSoftwareVers(_in, ref _tok);
                DetectTrackPower(_in, ref _tok);
                DetectEmergencyStop(_in, ref _tok);
                DetectFeedbackBroadcast(_in, ref _tok);
                DetectServiceMode(_in, ref _tok);
                DetectTransferError(_in, ref _tok);

                if (ResponseDetected)
                {
                    // Replace drops every occurrence of Message, not only the leading one.
                    // Example: 42 05 13 54 taken as a four-char reply leaves "", so the result is
                    // ValidToken; trailing chars give ValidTokenMoreRemains.
                    _excess = _in.Replace(this.Message, "");
                    return ((_excess.Length == 0) ? ResponseDecodeStatus_ENUM.ValidToken : ResponseDecodeStatus_ENUM.ValidTokenMoreRemains);
                }
                else
                {
                    // This lands in the catch below, as does a Substring past the end of a short
                    // input. Both give UnknownToken, a null token and an empty excess; 99 99 99
                    // takes this path.
                    throw new Exception("No token found");
                }
            }
            catch
            {
                _tok = null;
                _excess = "";
                return ResponseDecodeStatus_ENUM.UnknownToken;
            }
        }

        private void Detect145(String _in, ref Token _tok)
        {
            if (ResponseDetected == true) return;
            if (Regex.IsMatch(_in, CommandResponse_XPressNet_Base.Response_Code_145))
            {
                this.Message = CommandResponse_XPressNet_Base.Response_Code_145;
                _tok = new Token("0", "K");
                ResponseDetected = true;
            }
        }



        private void DetectTransferError(String _in, ref Token _tok)
        {
            if (ResponseDetected == true) return;
            // The * applies only to the 0x80 char, so any input starting with 'a' matches.
            // DetectTrackPower runs earlier and takes 'a' followed by 0x00 or 0x01, so 61 80 E1
            // gives #ERR.
            if (Regex.IsMatch(_in, "^a" + (char)0x80 + "*"))
            {
                // With fewer than three chars, Substring throws before ResponseDetected is set.
                Message = _in.Substring(0, 3);
                _tok = new Token("0", "#ERR");
                Console.WriteLine("Error " + _tok);
                ResponseDetected = true;
            }
        }

        private void DetectSoftwareVers(String _in, ref Token _tok)
        {
            if (ResponseDetected == true) return;

            if (Regex.IsMatch(_in, "^b" + "!" + "*"))
            {
                Message = _in.Substring(0, 4);
                char ver;
                ver = this.Message[2];
                // The high nibble gives the major number and the low nibble the minor: 0x36 gives
                // #FWV/3.6.
                int maj = (ver & 0xF0) >> 4;
                int min = ver & 0xF;
                _tok = new Token("0", "#FWV", String.Format("/{0}.{1}", maj, min));
                Console.WriteLine("Firstware Vers " + _tok);
                ResponseDetected = true;
            }
            else if (Regex.IsMatch(_in, "^c" + "!"))
            {
                Message = _in.Substring(0, 5);
                char ver;
                ver = this.Message[2];
                int maj = (ver & 0xF0) >> 4;
                int min = ver & 0xF;
                _tok = new Token("0", "#FWV", String.Format("/{0}.{1}", maj, min));
                Console.WriteLine("Firmware Vers " + _tok);
                ResponseDetected = true;
            }
        }

        private void DetectTrackPower(String _in, ref Token _tok)
        {
            if (ResponseDetected == true) return;
            // The token carries the value of the second char, so 61 01 60 gives #TKPWR1.
            if (Regex.IsMatch(_in, "^a" + "[" + (char)0x00 + (char)0x01 + "]"))
            {
                Message = _in.Substring(0, 3);
                char ch = this.Message[1];
                _tok = new Token("0", "#TKPWR", ((int)ch).ToString());
                Console.WriteLine("Track Power " + _tok);
                ResponseDetected = true;
            }
        }

        private void DetectEmergencyStop(String _in, ref Token _tok)
        {
            if (ResponseDetected == true) return;
            if (Regex.IsMatch(_in, "^" + (char)0x81))
            {
                Message = _in.Substring(0, 3);
                _tok = new Token("0", "#ESTOP");
                Console.WriteLine("Firstware Vers " + _tok);
                ResponseDetected = true;
            }
        }

        private void DetectFeedbackBroadcast(String _in, ref Token _tok)
        {
            if (ResponseDetected == true) return;
            if (Regex.IsMatch(_in, "^[" + (char)0x40 + (char)0x41 + (char)0x42 + (char)0x43 + (char)0x44 + (char)0x45 + (char)0x46 + (char)0x47 + (char)0x48 + (char)0x49 + (char)0x4A + (char)0x4B + (char)0x4C + (char)0x4D + (char)0x4E + (char)0x4F + "]"))
            {
                char length = _in[0];
                // The header's low nibble counts the data chars. Example: 0x42 gives 2, so four
                // chars are taken.
                int len = length & 15;
                Message = _in.Substring(0, len + 2); // header, data bytes and checksum
                _tok = new Token("0", "K");
                Console.WriteLine("Broadcast " + _tok);
                ResponseDetected = true;
            }
        }

        private void DetectServiceMode(String _in, ref Token _tok)
        {
            if (ResponseDetected == true) return;
            if (Regex.IsMatch(_in, "^c[" + (char)0x10 + (char)0x14 + (char)0x22 + "]" + "*"))
            {
                Message = _in.Substring(0, 5);
                _tok = new Token("0", "K");
                Console.WriteLine("Firstware Vers " + _tok);
                ResponseDetected = true;
            }
        }
        #endregion
    }
}
