/*
 * Wraps a reply received from an NCE controller. The constructor classifies the reply from its
 * length and first byte, and the two text methods turn that classification into a short and a long
 * message for display. The Data_1 to Data_4 values start at zero and are not filled from the
 * buffer here. ProcessMessage always returns false.
 */
using System;

namespace railway
{
    public class ResponseMessage_NCE : Interfaces.IInboundMessage
    {
        #region Member Variables..
        byte m_data_1;
        byte m_data_2;
        byte m_data_3;
        byte m_data_4;

        byte[] m_buffer;
        MessageTypes.Type m_type;
        uint m_buff_len;
        #endregion
        #region Ctor
        public ResponseMessage_NCE() 
        {
            Data_1 = 0;
            Data_2 = 0;
            Data_3 = 0;
            Data_4 = 0;
            // This form allocates a 1000-byte buffer but leaves BufferLength at zero and Type at
            // its default.
            Buffer = new byte[1000];       
        }
        /// <summary>
        /// The buffer is kept as given, not copied. A zero length is tested first, so Buffer is
        /// never read then and may even be null.
        /// </summary>
        public ResponseMessage_NCE(uint length, byte[] buffer)
        {
            BufferLength = length;
            Buffer = buffer;
            Data_1 = 0;
            Data_2 = 0;
            Data_3 = 0;
            Data_4 = 0;

            // Classification by first byte: '!' is success, the character '1' is a transfer error,
            // and anything else is a generic error. Example: a reply of length 1 holding 0x21,
            // which is '!', gives GenericSuccess.
            if (length == 0)
            {
                Type = MessageTypes.Type.NullMessage;
            }
            else if (Buffer[0] == (byte)'!')
            {
                Type = MessageTypes.Type.GenericSuccess;

            }
            else if (Buffer[0] == (byte)'1')
            {
                Type = MessageTypes.Type.TransferError;
            }
            else
            {
                Type = MessageTypes.Type.GenericError;
            }
        }

        #endregion
        #region Properties
        public byte Data_1
        {
            get { return m_data_1; }
            set { m_data_1 = value; }
        }
        public byte Data_2
        {
            get { return m_data_2; }
            set { m_data_2 = value; }
        }
        public byte Data_3
        {
            get { return m_data_3; }
            set { m_data_3 = value; }
        }

        public byte Data_4
        {
            get { return m_data_4; }
            set { m_data_4 = value; }
        }
        
        public byte[] Buffer
        {
            get { return m_buffer; }
            set { m_buffer = value; }
        }
        public MessageTypes.Type Type
        {
            get { return m_type; }
            set { m_type = value; }
        }
        public uint BufferLength
        {
            get { return m_buff_len; }
            set { m_buff_len = value; }
        }

        #endregion
        #region string ShortSummury()
        public string ShortSummary()
        {
            // Types without a case here, such as TransferError, fall through to the final return.
            switch (Type)
            {
                case MessageTypes.Type.NullMessage:
                    return "Null message returned";

                case MessageTypes.Type.GenericSuccess:
                    return "Success";
                case MessageTypes.Type.GenericError:
                    return "NCE Error";

                case MessageTypes.Type.DataOutOfRange:
                    return "Data out of range";

                case MessageTypes.Type.AddressOutOfRange:
                    return "Loco or Accessory address out of range";

                case MessageTypes.Type.SoftwareVersion:
                    return "Software Version";
            }
            return "The response message was not recognised";
        }

        #endregion
        #region string Summury()
        /// <summary>
        /// Mirrors ShortSummary case for case with longer wording; keep both switches in step when
        /// a type is added.
        /// </summary>
        public string LongDescription()
        {
            switch (Type)
            {
                case MessageTypes.Type.NullMessage:
                    return "No response message was received, the command may not specify a response.";

                case MessageTypes.Type.GenericSuccess:
                    return "Success";
                case MessageTypes.Type.GenericError:
                    return "An error was reported in response to the last NCE command";

                case MessageTypes.Type.DataOutOfRange:
                    return "The controller reports a probolem with the command. Please report problem to ZendeLio Rail";

                case MessageTypes.Type.AddressOutOfRange:
                    return "Loco or Accessory address out of range. Please check your configuration.";

                case MessageTypes.Type.SoftwareVersion:
                    return "Software Version. See returned data values for more information.";

            }
            return "The response message was not recognised";
        }

        #endregion
        #region bool ProcessMessage()
        /// <summary>
        /// Does nothing with the buffer and reports false.
        /// </summary>
        public bool ProcessMessage()
        {
            return false;
        }
      #endregion
    }
}
