using System;

using System.Diagnostics;


namespace railway
{
    public class ChangeAccessoryState_XPressNet : ControllerInterface_XPressNet_Base 
    {
        private const int MaxRetries = 1;

        public ChangeAccessoryState_XPressNet() { }

        public ChangeAccessoryState_XPressNet(int _address, int _op1, int _data)
            : base(_address, _op1, _data)
        {

        }

        public override bool Send(PersistentStorage store)
        {
            bool success = false;
            Int16 retries = 0; // tried to comm with serial port interface

            // With MaxRetries at 1 the loop runs only once. Any exception from AttemptSend is
            // swallowed here, and false is returned.
            while ((retries < MaxRetries) && (!success))
            {
                try
                {
                    success = AttemptSend(store);

                    if (success == true)
                    {
                        Debug.WriteLine(">>> SUCCESS");
                    }
                    else
                    {
                        retries++;
                    }
                }
                catch
                {
                    // the below happens when the tx or port is being used
                    retries++;
                }
            }

            return success;
        }

        private bool AttemptSend(PersistentStorage store)
        {

            byte[] bufr;
            UInt32 indx;
            int accNbr;
            byte xorByte;

            try
            {
                bufr = new byte[20];
                indx = 0;

                // Shifting right by 2 groups four consecutive zero-based addresses under one
                // accessory number; e.g. address 13 gives 13 >> 2 = 3. The mask keeps it within a
                // byte.
                accNbr = (Entity.Address1CodeAsIntZeroBased >> 2) & 0xFF; // 8 outputs at a time use same accnbr
                // checked casts throw OverflowException if Op_1 falls outside 0..255. The outer
                // catch then rethrows it with context.
                bufr[indx++] = 0; bufr[indx++] = 0; bufr[indx++] = 0x52; bufr[indx++] = checked((byte)accNbr); bufr[indx++] = checked((byte)Op_1);
                // The checksum covers only the first indx bytes, taken while bytes 0 and 1 still
                // hold zero. So the two header bytes written below never affect it.
                xorByte = CalculateXOrByte(bufr, indx);
                bufr[indx++] = xorByte;

                // header for LI interface
                bufr[0] = 0xFF; bufr[1] = 0xFE; 

                // Send Command to Command Station
                try
                {
                    store.SerialPort.SendCommand(indx, bufr); // len includes recvResult !
                }
                catch (System.Exception e)
                {
                    // The port is closed before rethrowing, so a later Send must reopen it.
                    store.SerialPort.ClosePort(); // port will be messed up so close it up
                    throw (new System.Exception("Error Sending - " + e)); // Give it some context
                }

                return (true);
            }
            catch (System.Exception e)
            {
                throw (new System.Exception("Oops, unable to send command to XpressNet compatible Controller : " + e.Message));
            }
        }
    }
}
