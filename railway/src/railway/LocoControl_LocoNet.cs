/*
 * Builds LocoNet messages byte by byte in a 20-byte array, appends a checksum and writes them
 * through the serial port held by PersistentStorage. Each sender writes the opcode, then its
 * payload, then 0xFF XORed with CalculateXOrByte over the bytes so far, then calls SendCommand
 * with the final length. A send failure is rethrown wrapped, caught by the outer handler, logged
 * to Debug and reported as false. Send_OPC_IMM_PACKET also moves the top bit of each data byte
 * into a separate byte through SetNthBitWithHi.
 */
namespace railway
{
    using System;
    using System.Diagnostics;
    using railway.Magic_Routing;
    using railway.Interfaces;

    public class LocoControl_LocoNet : ControllerInterface_LocoNet_Base
    {
        public override bool Send(PersistentStorage store)
        {
            bool hasSentSuccessfully = false;

            return hasSentSuccessfully;
        }

        const int MaxRetries = 3;

    

        /// <summary>
        /// Produces an 11-byte message: opcode, the count 11, 0x7F, the repeat/count byte, the
        /// high-bit byte, five data bytes and the checksum, so the second byte matches
        /// messageLength at send time.
        /// </summary>
        public bool Send_OPC_IMM_PACKET(PersistentStorage store, byte NoOfIMs, byte REPS, byte data_1, byte data_2, byte data_3, byte data_4, byte data_5)
        {
            byte[] response = null;

            uint messageLength = 0;
            byte checksum = 0;

            try
            {
                response = new byte[20];
                messageLength = 0;

                int Address1CodeAsInt = Entity.Address1CodeAsInt - 1;

                response[messageLength++] = (byte)OpcodesDictionary.LoconetOpcodes.OPC_IMM_PACKET;
                response[messageLength++] = 11;
                response[messageLength++] = 0x7F;
                // REPS fills the low four bits and NoOfIMs the high ones, so REPS 3 and NoOfIMs 2
                // give 0x23; a REPS value above 15 spills into the NoOfIMs bits.
                response[messageLength++] = (byte)(REPS | (NoOfIMs << 4));
    
                // Each data byte keeps only bits 0 to 6, and the stripped bit 7 is carried in DHI
                // instead.
                byte dh1 = (byte)(data_1 & 0x7F);
                byte dh2 = (byte)(data_2 & 0x7F);
                byte dh3 = (byte)(data_3 & 0x7F);
                byte dh4 = (byte)(data_4 & 0x7F);
                byte dh5 = (byte)(data_5 & 0x7F);

                // Bit n of DHI is set, on top of 0x20, when data byte n+1 has bit 7 set: data_1 =
                // 0x85 and data_3 = 0xC0 give DHI = 0x25, with dh1 = 0x05 and dh3 = 0x40.
                byte DHI = (byte)(0x20 | SetNthBitWithHi(data_5, 4) | SetNthBitWithHi(data_4, 3) | SetNthBitWithHi(data_3, 2) | SetNthBitWithHi(data_2, 1) | SetNthBitWithHi(data_1, 0));
                response[messageLength++] = DHI;
                response[messageLength++] = dh1;
                response[messageLength++] = dh2;
                response[messageLength++] = dh3;
                response[messageLength++] = dh4;
                response[messageLength++] = dh5;

                // messageLength is read before the increment below, so the checksum covers the ten
                // bytes already written and not its own slot.
                checksum = (byte) (0xFF ^ (ControllerInterface_LocoNet_Base.CalculateXOrByte(response, messageLength)));

                response[messageLength++] = checksum;

                try
                {
                    store.SerialPort.SendCommand(messageLength, response);
                }
                catch (Exception err)
                {
                    throw new Exception("Error Sending - " + err);
                }
                 
                return true;
            }
            catch (Exception exp)
            {
                // Any failure, including one from SendCommand rethrown above, closes the port,
                // logs and returns false instead of throwing.
                store.SerialPort.ClosePort();
                Debug.WriteLine("AttemptSend ERROR - " + exp);
                return false;
            }
        }

        public bool Loconet4ByteMessage(PersistentStorage store, byte data_1, byte data_2)
        {
            byte[] response = null;

            uint messageLength = 0;
            byte checksum = 0;

            try
            {
                response = new byte[20];
                messageLength = 0;

                // Sends four bytes: Op_1, data_1, data_2 and the checksum; the data bytes go out
                // as given, with no masking to seven bits.
                response[messageLength++] = (byte)Op_1;
                response[messageLength++] = data_1;
                response[messageLength++] = data_2;

                checksum = (byte)(0xFF ^ (ControllerInterface_LocoNet_Base.CalculateXOrByte(response, messageLength)));

                response[messageLength++] = checksum;

                try
                {
                    store.SerialPort.SendCommand(messageLength, response);
                }
                catch (Exception err)
                {
                    store.SerialPort.ClosePort();
                    throw new Exception("Error Sending - " + err);
                }

                return true;
            }
            catch (Exception exp)
            {
                store.SerialPort.ClosePort();
                Debug.WriteLine("Loconet4ByteMessage ERROR - " + exp);
                return false;
            }
        }

        public bool SendSingleByteCommand(PersistentStorage store, bool isResponse)
        {
            byte[] response = null;

            uint messageLength = 0;
            byte checksum = 0;

            try
            {
                response = new byte[20];
                 messageLength = 0;

                // The message is Op_1 followed by its checksum, two bytes in all.
                response[messageLength++] = (byte)Op_1;


                checksum = (byte)(0xFF ^ (ControllerInterface_LocoNet_Base.CalculateXOrByte(response, messageLength)));

                response[messageLength++] = checksum; 

                try
                {
                    store.SerialPort.SendCommand(messageLength, response);
                }
                catch (Exception err)
                {
                    store.SerialPort.ClosePort();
                    throw new Exception("Error Sending - " + err);
                }

                return true;
            }
            catch (Exception exp)
            {
                // This outer handler does not close the port, so here only a failure inside
                // SendCommand closes it.
                Debug.WriteLine("SendSingleByteCommand ERROR - " + exp);
                return false;
            }
        }

        public bool SendTripleByteCommand(PersistentStorage store)
        {
            byte[] response = null;

            uint messageLength = 0;
            byte checksum = 0;

            try
            {
                response = new byte[20];
                messageLength = 0;

                // Op_1 and the upper and lower bytes from Entity make three payload bytes, and the
                // checksum brings the message to four bytes.
                response[messageLength++] = (byte)Op_1;
              
                response[messageLength++] = Entity.BITS7UpperByte;
                response[messageLength++] = Entity.BITS7LowerByte;

                checksum = (byte)(0xFF ^ (ControllerInterface_LocoNet_Base.CalculateXOrByte(response, messageLength)));

                response[messageLength++] = checksum; 

                try
                {
                    store.SerialPort.SendCommand(messageLength, response);
                }
                catch (Exception err)
                {
                    store.SerialPort.ClosePort();
                    throw new Exception("Error Sending - " + err);
                }

                return true;
            }
            catch (Exception exp)
            {
                store.SerialPort.ClosePort();
                Debug.WriteLine("SendTripleByteCommand ERROR - " + exp);
                return false;
            }
        }

        /// <summary>
        /// Returns 1 &lt;&lt; bit when bit 7 of data is set and 0 otherwise, so data 0x85 with bit
        /// 2 returns 4; bit must be 0 to 6 or it throws, and the caller above passes only 0 to 4.
        /// </summary>
        private static int SetNthBitWithHi(int data, int bit)
        {
            int ret = 0;
            if (bit < 0 || bit > 6) throw new Exception("BIT value in SetNthBitWithHi invalid index");

            uint hiOn = (uint)data & 0x80;
            
            if (hiOn == 0) // no hi
            {
                ret = 0;
            }
            else
            {
                ret = (1 << bit);
            }

            return ret;
        }


    }
}
