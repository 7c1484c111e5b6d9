using DevExpress.PivotGrid.GridInterface.Metadata;
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace railway
{
    using Step = System.Int16;

    /** This class inherits the implementation of the ControllerInterface_XPressNet Interface, and adds the functionality
     * for the sending of locomotive controls.
     */
    public class LocoControl_XPressNet : ControllerInterface_XPressNet_Base
    {
        private const int MaxRetries = 3;

        /** Constructor */
        public LocoControl_XPressNet() : base() { }

        /** Constructor that inherits paramcionstructore */
        public LocoControl_XPressNet(int _address, int _op1, int _data) : base(_address, _op1, _data) { }

        /** This function attempts to send the command up to the max retries for the control type.
         * @param store The PersistentStorage connected with the FormMain.
         * @return A bool of if the operation succeeded or not.
         */
        public override bool Send(PersistentStorage store)
        {
            bool success = false;
            short retry_count = 0;
            // At most MaxRetries attempts are made. A false return and a thrown exception both
            // count as one failed attempt, and the loop stops at the first success.
            while (retry_count < MaxRetries && !success)
            {
                try
                {
                    if (AttemptSend(store))
                        success = true;
                    else    //failed to send, retry
                        retry_count++;
                }
                catch
                {
                    retry_count++;
                }
            }

            return success;
        }

        /** This function attempts to send the controls to the program, and handles the formatting
         * and error checking for the command.
         * @param store The PersistentStorage connected with the FormMain.
         * @return A bool of if the operation succeeded or not.
         */
        private bool AttemptSend(PersistentStorage store)
        {
            try
            {
                byte[] tmpBuffer = new byte[20];
                UInt32 index = 0;

                // Placeholders for the 0xff 0xfe start bytes. They must stay zero until the
                // checksum is calculated.
                tmpBuffer[index++] = 0;
                tmpBuffer[index++] = 0;
                tmpBuffer[index++] = 0xe4;
                tmpBuffer[index++] = (byte)Op_1;

                tmpBuffer[index++] = Entity.BITS8UpperByte;
                tmpBuffer[index++] = Entity.BITS8LowerByte;
                tmpBuffer[index++] = (byte)Data_1;

                // The checksum is taken over the first index bytes, which is 6 here, and is
                // appended as the seventh byte.
                byte checkSumVal = CalculateXOrByte(tmpBuffer, index);
                tmpBuffer[index++] = checkSumVal;

                // The start bytes are written only after the checksum is taken. While the checksum
                // runs, these two slots hold zero, which leaves an XOR unchanged, so the checksum
                // covers only the bytes from 0xe4 onward.
                tmpBuffer[0] = 0xff;
                tmpBuffer[1] = 0xfe;

                try
                {
                    // index is the frame length, 7 here, so only that part of the 20-byte buffer
                    // is sent.
                    store.SerialPort.SendCommand(index, tmpBuffer);
                }
                catch (Exception e)
                {
                    throw new Exception("Error Sending - " + e);
                }

                return true;
            }
            catch (Exception e)
            {
                // Any failure while building or sending the frame closes the serial port before
                // false is returned.
                store.SerialPort.ClosePort();
                Debug.WriteLine("AttemptSend ERROR - " + e);
                return false;
            }
        }

        /** This function sends a single byte command. For controling the function bytes of the
         * command station.
         * @return a bool of if the operation succeeded or not 
         */
        public bool SendSingleByteCommand(PersistentStorage store)
        {
            try
            {
                byte[] tmpBuffer = new byte[20];
                UInt32 index = 0;

                tmpBuffer[index++] = 0xff;
                tmpBuffer[index++] = 0xfe;

                // This frame has no checksum. Op_1 is sent twice after the start bytes, giving 4
                // bytes in all.
                tmpBuffer[index++] = (byte)Op_1;
                tmpBuffer[index++] = (byte)Op_1;

                try
                {
                    store.SerialPort.SendCommand(index, tmpBuffer);
                }
                catch (Exception e)
                {
                    // The port is closed only when the send itself throws. The exception is then
                    // rethrown and turned into a false return by the outer catch.
                    store.SerialPort.ClosePort();
                    throw new Exception("Error Sending - " + e);
                }

                return true;
            }
            catch (Exception e)
            {
                Debug.WriteLine("SendSingleByteCommand ERROR - " + e);
                return false;
            }
        }

        /** This function sends a triple byte command. For controling the CV bytes of the
         * command station.
         * @return a bool of if the operation succeeded or not 
         */
        public bool SendTripleByteCommand(PersistentStorage store)
        {
            try
            {
                byte[] tmpBuffer = new byte[20];
                UInt32 index = 0;
                
                tmpBuffer[index++] = 0;
                tmpBuffer[index++] = 0;
                // This frame is 6 bytes long: 2 start bytes, Op_1, the two address bytes and the
                // checksum.
                tmpBuffer[index++] = (byte)Op_1;

                tmpBuffer[index++] = Entity.BITS8UpperByte;
                tmpBuffer[index++] = Entity.BITS8LowerByte;

                // Same ordering as in AttemptSend: the two leading slots are still zero here, so
                // the start bytes written next do not affect the checksum.
                byte checkSumVal = CalculateXOrByte(tmpBuffer, index);
                tmpBuffer[index++] = checkSumVal;

                tmpBuffer[0] = 0xff;
                tmpBuffer[1] = 0xfe;

                try
                {
                    store.SerialPort.SendCommand(index, tmpBuffer);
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
                Debug.WriteLine("SendTripleByteCommand ERROR - " + e);
                return false;
            }
        }
    }
}
