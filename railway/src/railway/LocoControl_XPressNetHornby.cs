using System;
using System.Linq;
using System.Text;

using System.IO.Ports;

using System.Diagnostics;

using System.Windows.Forms;
using System.Windows;

namespace railway
{
    /// <summary>
    /// Sends locomotive decoder commands, such as speed or functions, addressed by the decoder's
    /// upper and lower address bytes.
    /// </summary>
    public class LocoControl_XPressNetHornby : ControllerInterface_XPressNet_Base
    {
        /// <summary>
        /// Up to three attempts. Because AttemptSend reports failure by returning false, each
        /// failed attempt also shows its own message box.
        /// </summary>
        private const int MaxRetries = 3;

        public LocoControl_XPressNetHornby()
            : base()
        {
        }

        public LocoControl_XPressNetHornby(int _address, int _op1, int _data)
            : base(_address, _op1, _data)
        {
        }

        /// <summary>
        /// Send command to the Loco Decoder
        /// </summary>
        /// <returns></returns>
        public override bool Send(PersistentStorage store)
        {
            bool succeeded = false;

            // The counter only moves on failure or exception. The first success ends the loop with
            // true.
            for (short shtAttempts = 0; shtAttempts < MaxRetries && (!succeeded); )
            {
                try
                {
                    if (AttemptSend(store))
                        succeeded = true;
                    else
                        shtAttempts++;
                }
                catch
                {
                    // AttemptSend catches its own errors, so this only covers exceptions raised
                    // outside its try block.
                    shtAttempts++;
                }
            }

            return succeeded;
        }

        /// <summary>
        /// This is used to send a single 6 byte message to the controller
        /// </summary>
        /// <param name="store"></param>
        /// <returns></returns>
        private bool AttemptSend(PersistentStorage store)
        {
            try
            {
                //  Prepare bytes that represent what to send
                Byte[] arrbytMessage = new Byte[20];
                // Doubles as the write index and the final length. A full message here is six
                // bytes.
                uint intMessageLength = 0;

                // The FIRST byte of the Message is the MESSAGE byte
                arrbytMessage[intMessageLength++] = (byte)XPressNetMessageId.XPRESSNETMESSAGEID_SET_LOCO_OP2;

                // Send the Loco Decoder OP2_1 code
                //   This control thing depends on which byte is being sent
                //     By default - this should be OP2_1
                //     Calling modules can specify the byte to be sent
                arrbytMessage[intMessageLength++] = (byte)Op_1;

                // The UPPER and LOWER address bytes of the Loco Decoder
                arrbytMessage[intMessageLength++] = Entity.BITS8UpperByte;
                // The upper address byte goes before the lower one, and the checksum depends on
                // both being in place.
                arrbytMessage[intMessageLength++] = Entity.BITS8LowerByte;

                // the data value that corresponds to the OP2_1 code being sent
                arrbytMessage[intMessageLength++] = (byte)Data_1;

                // calculate the last message byte from the preceding bytes
                byte bytXOr = CalculateXOrByte(arrbytMessage, intMessageLength);
                // XOR over the five preceding bytes (message id, Op_1, both address bytes, Data_1)
                // becomes the sixth byte.
                arrbytMessage[intMessageLength++] = bytXOr;

                //  Attempt to send the command
                try
                {
                    store.SerialPort.SendCommand(intMessageLength, arrbytMessage);
                }
                catch (Exception e)
                {
                    // The error is rethrown so that the outer handler below shows the message,
                    // closes the port and returns false.
                    throw new Exception("Error Sending - " + e);
                }

                return true;
            }
            catch (Exception e)
            {
                // This blocks the calling thread until the user closes the box, once for each
                // failed attempt.
                MessageBox.Show("Error Sending");
                // The port is closed on every failure, so each retry in Send starts with a closed
                // port.
                store.SerialPort.ClosePort();
                Debug.WriteLine("AttemptSend ERROR - " + e );

                return false;
            }
        }

        /// <summary>
        /// Send a XPressNet two byte message
        /// </summary>
        /// <param name="store"></param>
        /// <returns></returns>
        public bool SendSingleByteCommand(PersistentStorage store)
        {
            // Sends once with no retry and reports failure only through the return value and the
            // debug log.
            try
            {
                //  Prepare bytes that represent what to send
                Byte[] arrbytMessage = new Byte[20];
                uint intMessageLength = 0;

                // The FIRST byte of the Message is the MESSAGE ID
                arrbytMessage[intMessageLength++] = (byte)Op_1;

                // Send the Loco Decoder OP2_1 code
                //   This control thing depends on which byte is being sent
                //     By default - this should be OP2_1
                //     Calling modules can specify the byte to be sent
                arrbytMessage[intMessageLength++] = (byte)Op_1;

                //  Attempt to send the command
                try
                {
                    // The length is 2 here, so only the two Op_1 bytes go out.
                    store.SerialPort.SendCommand(intMessageLength, arrbytMessage);
                }
                catch (Exception e)
                {
                    store.SerialPort.ClosePort();
                    throw new Exception("Error Sending - " + e);
                }

                return true;
            }
            catch (Exception e)
            {
                Debug.WriteLine("SendSingleByteCommand ERROR - " + e );

                return false;
            }
        }

        /// <summary>
        /// Send a XPressNet message carrying the Loco Decoder address
        /// </summary>
        /// <param name="store"></param>
        /// <returns></returns>
        public bool SendTripleByteCommand(PersistentStorage store)
        {
            // Sends once with no retry. The message is Op_1, the two address bytes and a checksum,
            // four bytes in all.
            try
            {
                //  Prepare bytes that represent what to send
                Byte[] arrbytMessage = new Byte[20];
                uint intMessageLength = 0;

                // The FIRST byte of the Message is the MESSAGE byte
                arrbytMessage[intMessageLength++] = (byte)Op_1;

                // The UPPER and LOWER address bytes of the Loco Decoder
                arrbytMessage[intMessageLength++] = Entity.BITS8UpperByte;
                arrbytMessage[intMessageLength++] = Entity.BITS8LowerByte;

                // calculate the last message byte from the preceding bytes
                byte bytXOr = CalculateXOrByte(arrbytMessage, intMessageLength);
                // The checksum covers Op_1 and both address bytes, and is written last.
                arrbytMessage[intMessageLength++] = bytXOr;

                //  Attempt to send the command
                try
                {
                    store.SerialPort.SendCommand(intMessageLength, arrbytMessage);
                }
                catch (Exception e)
                {
                    // As in the other senders, the port is closed before the error goes to the
                    // outer handler, which returns false.
                    store.SerialPort.ClosePort();
                    throw new Exception("Error Sending - " + e);
                }

                return true;
            }
            catch (Exception e)
            {
                Debug.WriteLine("SendTripleByteCommand ERROR - " + e );
                return false;
            }
        }
    }
}
