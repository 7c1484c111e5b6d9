/*
 * Builds a four-byte accessory state message and writes it through the store's serial port: the
 * message id, the address shifted right by two, Op_1, and an XOR check byte. Send runs AttemptSend
 * in an attempt loop. AttemptSend either returns true or throws, and Send catches every exception,
 * so callers only ever get true or false.
 */
using System;
using System.Linq;

using System.IO.Ports;

using System.Diagnostics;


namespace railway
{
    public class ChangeAccessoryState_XPressNetHornby : ControllerInterface_XPressNet_Base
    {
        /// <summary>
        /// Because this is 1, Send makes exactly one attempt.
        /// </summary>
        private const int MaxRetries = 1;

        public ChangeAccessoryState_XPressNetHornby()
            : base()
        {
        }

        public ChangeAccessoryState_XPressNetHornby(int _address, int _op1, int _data)
            : base(_address, _op1, _data)
        {
        }

        public override bool Send(PersistentStorage store)
        {
            bool succeeded = false;

            // The counter only advances on a false return or a caught exception, so the loop ends
            // at the first success or after MaxRetries failures.
            for (short shtAttempts = 0; shtAttempts < MaxRetries && (!succeeded); )
            {
                try
                {
                    if (AttemptSend(store))
                    {
                        Debug.WriteLine(">>> SUCCESS");
                        succeeded = true;
                    }
                    else
                        shtAttempts++;
                }
                catch (Exception e)
                {
                    shtAttempts++;
                }
            }

            return succeeded;
        }

        private bool AttemptSend(PersistentStorage store)
        {
            try
            {
                //  Prepare bytes that represent what to send
                Byte[] arrbytMessage = new Byte[20];
                // Serves as the next write index and, once the checksum is added, as the count of
                // bytes sent: 4 of the 20-byte buffer.
                uint intMessageLength = 0;

                //  The message has the format
                //  --------------------------------------------------
                //  |               Message byte                       |
                //  --------------------------------------------------
                //  |                   Adr (0-255)                    |   -> Adr >> 2
                //  --------------------------------------------------
                //  |0   0   0   0   0   0   Active   | Data port      |   -> Op_1
                //  --------------------------------------------------
                //  |               Checksum (XOR of all bytes)        |   -> arr[3]
                //  --------------------------------------------------
                //
                //  The FIRST byte of the Message is the MESSAGE byte
                arrbytMessage[intMessageLength++] = (byte)XPressNetMessageId.XPRESSNETMESSAGEID_CHANGEACCESSORYSTATE;
                // The shift binds tighter than the mask, so this is (address >> 2) & 0xFF. For
                // example, address 22 gives 5, and 1027 gives 256, which masks to 0.
                int intAddrBits = Entity.Address1CodeAsInt >> 2 & 0xFF;

                arrbytMessage[intMessageLength++] = (byte)intAddrBits;
                arrbytMessage[intMessageLength++] = (byte)Op_1;

                // calculate the last message byte from the preceding bytes
                byte bytXOr = CalculateXOrByte(arrbytMessage, intMessageLength);
                // The checksum covers the three bytes already written, since intMessageLength is 3
                // at the call.
                arrbytMessage[intMessageLength++] = bytXOr;

                //  Attempt to send the command
                try
                {
                    store.SerialPort.SendCommand(intMessageLength, arrbytMessage);
                }
                catch (Exception e)
                {
                    // The port is closed before the error is rethrown. The outer catch then wraps
                    // it again, keeping only its message text.
                    store.SerialPort.ClosePort();
                    throw new Exception("Error Sending - " + e);
                }

                return true;
            }
            catch (Exception e)
            {
                throw new Exception("Oops, unable to send command to XpressNet compatible Controller : " + e.Message);
            }
        }
    }
}
