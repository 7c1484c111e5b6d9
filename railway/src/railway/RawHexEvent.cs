/*
 * Sends a raw byte message, written as colon-separated hex values after "HEX/", straight to the
 * serial port. A '+' after the slash marks a function on/off message. For the XpressNetV3 protocol
 * type, such a message gets a two-byte 0xFF 0xFE header and a trailing XOR check byte computed
 * over the payload. Any failure while parsing or sending is rethrown as a new exception carrying
 * the original message.
 */
using System;
using railway.Interfaces;
using railway.Track_Diagram_Classes;
using System.Text.RegularExpressions;

namespace railway
{
    public class RawHexEvent : EventBase, IEvent
    {
        #region Constructors

        public RawHexEvent()
            : base()
        {
        }

        public RawHexEvent(string token)
            : base()
        {
            Token = token;
        }

        public RawHexEvent(Locomotive loco)
            : base()
        {
        }

        #endregion //Constructors

        #region IEvent Members

        public static bool IsAppropriate(string token)
        {
            token = token.ToUpper();
            //we expect the string to be in the format...
            //HEX/+5F:6
            //
            var re1 = new Regex(@"^HEX/.*", RegexOptions.Singleline);

            if (re1.IsMatch(token.ToUpper()))
            {
                return true;
            }
            return false;
        }

        public void Process(PersistentStorage store)
        {
            SetEventStateAsDeleted();
            LogManager.SendVerboseLogMessage("\r\nHEX Event : " + Token);

            try
            {
                bool isFnOnOff = false;
                // The '+' marker must be tested before it is stripped on the next line. The Token
                // setter has upper-cased the token, so "hex/+" sets the flag too.
                if (Token.StartsWith("HEX/+")) isFnOnOff = true;

                // Removing every '+' lets "HEX/+5F:6" parse the same way as "HEX/5F:6" once the
                // flag is set.
                this.Token = this.Token.Replace("+", "");

                //split part after '/'
                String[] Contents = Token.Split('/');
                // A token with nothing after the slash, or with a second slash, sends nothing.
                if (Contents.Length == 2 && Contents[1].Length > 0)
                {
                    String[] partToken = Contents[1].ToUpper().Split(':');

                    uint messageLength = 0;
                    byte[] bytesToSend = new byte[100];

                    ProtocolTypes.Type protocolType = ProtocolTypes.ProtocolTypeForController(Globals.Data.ControllerType);

                    if (isFnOnOff == true &&
                        protocolType == ProtocolTypes.Type.XpressNetV3Protocol)
                    {
                        bytesToSend[messageLength++] = 0xFF;
                        bytesToSend[messageLength++] = 0xFE;
                    }

                    foreach (string mes in partToken)
                    {
                        // Each part is read as base 16 and only its low byte is kept, so "5F"
                        // gives 0x5F and "15F" also gives 0x5F. A part that is not hex throws.
                        int mesInt = Convert.ToInt32(mes, 16);
                        bytesToSend[messageLength++] = (byte)(mesInt & 0xFF);
                    }

                    //calculate an 'exclusive-or' byte to append to message contents if it is a function ON/OFF

                    if (isFnOnOff == true
                        && protocolType == ProtocolTypes.Type.XpressNetV3Protocol)
                    { 
                        // Worked example for "HEX/+5F:6" under the V3 protocol: the buffer holds
                        // FF FE 5F 06, the XOR of 5F and 06 is 0x59, and appending it makes a
                        // 5-byte message.
                        byte xorByte=CalculateXOrByte(bytesToSend, messageLength);
                        bytesToSend[messageLength++] = xorByte;
                    }

                    if (messageLength > 0)
                    {
                        Globals.Data.SerialPort.SendCommand(messageLength, bytesToSend);
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception("VerboseEvent: " + e.Message);
            }
        }

        public void ProcessInThread(PersistentStorage store)
        {
            base.ProcessInThread(store);
        }

        public string Display()
        {
            return Token;
        }
        #endregion


        protected static byte CalculateXOrByte(byte []buffer, uint length)
        {
            int calcXOr = 0;
            // The loop starts at index 2 to skip the two header bytes, so the check byte covers
            // only the payload. With a length of 2 or less it returns 0.
            for (int i = 2; i < length; i++)
            {
                calcXOr ^= buffer[i];
            }

            return (byte)calcXOr;
        }


        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
