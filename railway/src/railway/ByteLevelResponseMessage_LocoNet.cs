/*
 * Wraps a raw LocoNet reply held in a byte array and classifies it by its first byte into a
 * MessageTypes.Type. That type drives the text from ShortSummary and LongDescription and the
 * branch taken by ProcessMessage. The byte properties read and write the shared buffer at fixed
 * offsets, while Data_1 to Data_4 are separate fields kept apart from it. Dispose drops the buffer
 * reference, after which the buffer-backed properties can no longer be used.
 */
namespace railway
{
    using System;
    using railway.Magic_Routing;
    using railway.Interfaces;

    public class ByteLevelResponseMessage_LocoNet : IInboundMessage, IDisposable
    {
        MessageTypes.Type messageType;
        public MessageTypes.Type Type
        {
            get { return messageType; }
            set { messageType = value; }
        }

        /// <summary>
        /// The array is stored by reference, so the array passed to the constructor or setter is
        /// the one read and written, and changes made through the byte properties are seen by
        /// anyone else holding it.
        /// </summary>
        byte[] messageBuffer;
        public byte[] Buffer
        {
            get { return messageBuffer; }
            set { messageBuffer = value; }
        }

        uint bufferLength;
        public uint BufferLength
        {
            get { return bufferLength; }
            set { bufferLength = value; }
        }

        /// <summary>
        /// SlotNumber through ID2 map offsets 0 to 9 of Buffer, so Buffer must hold at least ten
        /// bytes; a shorter array throws IndexOutOfRangeException on access, and a null Buffer
        /// throws NullReferenceException.
        /// </summary>
        public byte SlotNumber
        {
            get { return Buffer[0]; }
            set { Buffer[0] = value; }
        }

        public byte STAT1
        {
            get { return Buffer[1]; }
            set { Buffer[1] = value; }
        }
        
        public byte ADR
        {
            get { return Buffer[2]; }
            set { Buffer[2] = value; }
        }

        public byte SPD
        {
            get { return Buffer[3]; }
            set { Buffer[3] = value; }
        }

        public byte DIRF
        {
            get { return Buffer[4]; }
            set { Buffer[4] = value; }
        }
        public byte TRK
        {
            get { return Buffer[5]; }
            set { Buffer[5] = value; }
        }
        public byte SS2
        {
            get { return Buffer[6]; }
            set { Buffer[6] = value; }
        }
        public byte ADR2
        {
            get { return Buffer[7]; }
            set { Buffer[7] = value; }
        }
        public byte ID1
        {
            get { return Buffer[8]; }
            set { Buffer[8] = value; }
        }
        public byte ID2
        {
            get { return Buffer[9]; }
            set { Buffer[9] = value; }
        }

        byte data1;
        public byte Data_1
        {
            get { return data1; }
            set { data1 = value; }
        }

        byte data2;
        public byte Data_2
        {
            get { return data2; }
            set { data2 = value; }
        }

        byte data3;
        public byte Data_3
        {
            get { return data3; }
            set { data3 = value; }
        }

        byte data4;
        public byte Data_4
        {
            get { return data4; }
            set { data4 = value; }
        }

        public ByteLevelResponseMessage_LocoNet()
        {
            // The parameterless constructor only allocates the buffer; Type keeps its default
            // value and BufferLength stays zero.
            this.Buffer = new byte[100];
        }

        /// <summary>
        /// Requires a non-null buffer with at least one byte, since buffer[0] is read to decide the
        /// type; length is stored as given and is not checked against buffer.Length.
        /// </summary>
        public ByteLevelResponseMessage_LocoNet(uint length, byte[] buffer)
        {
            this.Type = MessageTypes.Type.GenericSuccess;

            this.BufferLength = length;
            this.Buffer = buffer;
            // The opcode byte picks the type: OPC_SL_RD_DATA and OPC_LONG_ACK map to their own
            // types, and any other first byte ends as GenericError, replacing the GenericSuccess
            // set above.
            if (buffer[0] == (byte)OpcodesDictionary.LoconetOpcodes.OPC_SL_RD_DATA)
            {
                this.Type = MessageTypes.Type.OPC_SL_RD_DATA;
            }
            else if (buffer[0] == (byte)OpcodesDictionary.LoconetOpcodes.OPC_LONG_ACK)
            {
                this.Type = MessageTypes.Type.LocoNetLongAcknowledge;
            }
                
            else
            {
                this.Type = MessageTypes.Type.GenericError;
            }
        }

     

      

        public string ShortSummary()
        {
            // Types with no case here, including LocoNetLongAcknowledge and GenericError, fall
            // through to the closing "Unknown response" text; LongDescription follows the same
            // pattern.
            switch (this.Type)
            {
               

                case MessageTypes.Type.NullMessage:
                    {
                        return "Null message returned";
                       
                    }
                case MessageTypes.Type.UnknownResponse:
                    {
                        return "Unknown response";
                     
                    }
                case MessageTypes.Type.GenericSuccess:
                    {
                        return "Success";
                     
                    }
                





                case MessageTypes.Type.OPC_SL_RD_DATA:
                    {
                        return "Slot Allocation";
                    }
                    
            }

            return "Unknown response";
        }

        public string LongDescription()
        {
            switch (this.Type)
            {
                
                case MessageTypes.Type.NullMessage:
                    {
                        return "No response message was received, the command may not specify a response.";
                    }
                case MessageTypes.Type.UnknownResponse:
                    {
                        return "The response message was not recognised";
                    }
                case MessageTypes.Type.GenericSuccess:
                    {
                        return "Success";
                    }
                

                case MessageTypes.Type.OPC_SL_RD_DATA:
                    {
                        return "Slot Allocated to LocoNet address";
                    }
            }

            return "The response message was not recognised";
        }


        /// <summary>
        /// Returns true only when Type is OPC_SL_RD_DATA and its handler succeeds; every other type
        /// throws inside the try, and the catch turns that into false, so callers never see an
        /// exception.
        /// </summary>
        public bool ProcessMessage()
        {
            try
            {
                switch (this.Type)
                {
                    case MessageTypes.Type.OPC_SL_RD_DATA:
                        {
                            return Process_OPC_SL_RD_DATA();
                         }
                    default:
                        throw new Exception("Unknown LocoNet response type " + this.Type);



                }



            }
            catch
            {
                return false;
            }
        }

      
        private static bool Process_OPC_SL_RD_DATA()
        {
            try
            {
                return true;


            }
            catch
            {
                return false;
            }
        }

     
      

        /// <summary>
        /// After this, Buffer is null and SlotNumber through ID2 throw on use, while BufferLength
        /// and Type keep their values.
        /// </summary>
        public void Dispose()
        {
            Buffer = null;
        }
    }
}
