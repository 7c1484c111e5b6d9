using System;


namespace railway {

    #region Helper Classes

    /// <summary>
    /// This class implments the Inbound Message interface defined in 
    /// the IEntity Class file. Inbound messages received from the 
    /// Controller are handled by this class.
    /// </summary>
    public class ByteLevelResponseMessage_XpressNetHornby : Interfaces.IInboundMessage {

        private byte data_1 = 0;
        private byte data_2 = 0;
        private byte data_3 = 0;
        private byte data_4 = 0;

        private MessageTypes.Type type;
        private byte[] buffer;
        private uint bufferLength;

        /// <summary>
        /// The high byte data value
        /// </summary>
        public byte Data_1 {
            get { return data_1; }
            set { data_1 = value; }
        }

        /// <summary>
        /// The low byte data value
        /// </summary>
        public byte Data_2 {
            get { return data_2; }
            set { data_2 = value; }
        }

        /// <summary>
        /// The high byte data value
        /// </summary>
        public byte Data_3 {
            get { return data_3; }
            set { data_3 = value; }
        }

        /// <summary>
        /// The low byte data value
        /// </summary>
        public byte Data_4 {
            get { return data_4; }
            set { data_4 = value; }
        }

        /// <summary>
        /// Constructor for message to be sent from Client to CS
        /// </summary>
        public ByteLevelResponseMessage_XpressNetHornby() {
            Data_1 = 0;
            Data_2 = 0;
            Data_3 = 0;
            Data_4 = 0;
        }

        /// <summary>
        /// Constructor for messages received by the Client from the CS
        /// </summary>
        /// <param name="length"></param>
        /// <param name="buffer"></param>
        public ByteLevelResponseMessage_XpressNetHornby(uint length, byte[] buffer) {
            this.Type = MessageTypes.Type.GenericSuccess;
            this.BufferLength = length;
            this.Buffer = buffer;
            Data_1 = 0;
            Data_2 = 0;
            Data_3 = 0;
            Data_4 = 0;

            
            System.Diagnostics.Debug.WriteLine("[LENGTH] " + this.BufferLength);
            System.Diagnostics.Debug.WriteLine("[1] " + buffer[0]);
            System.Diagnostics.Debug.WriteLine("[2] " + buffer[1]);
            System.Diagnostics.Debug.WriteLine("[3] " + buffer[2]);
            System.Diagnostics.Debug.WriteLine("[4] " + buffer[3]);

            if ((buffer[0] == 0x01) && (buffer[1] == 0x04) && (buffer[2] == 0x05)) {
                Type = MessageTypes.Type.GenericSuccess;
            }
            else if (buffer[0] == 0xe4) {
                Type = MessageTypes.Type.GenericSuccess;

            }
            else if (buffer[0] == 0xe5) {
                Type = MessageTypes.Type.GenericSuccess;
            }
            else {
                Type = MessageTypes.Type.GenericError;
            }
        }

        /// <summary>
        /// The type of message
        /// </summary>
        public MessageTypes.Type Type {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// The buffer containing the message received
        /// </summary>
        public byte[] Buffer {
            get {
                return buffer;
            }
            set {
                buffer = value;
            }
        }

        /// <summary>
        /// The actual length of bytes that were passed into the buffer.
        /// </summary>
        public uint BufferLength {
            get { return bufferLength; }
            set { bufferLength = value; }
        }

        /// <summary>
        /// Returns a short message type summary.
        /// </summary>
        /// <returns></returns>

        public string ShortSummary()
        {
            switch ((int) this.Type) 
            {
                case (int)MessageTypes.Type.NullMessage:
                    return "Null message returned";
                case (int)MessageTypes.Type.UnknownResponse:
                    return "Unknown response";
                case (int)MessageTypes.Type.GenericSuccess:
                    return "Success";
                case (int)MessageTypes.Type.TransferError:
                    return "Transfer error";
                case (int)MessageTypes.Type.CommandStationBusy:
                    return "Command Station Busy";
                case (int)MessageTypes.Type.InstructionNotSupported:
                    return "Intruction Not Supported";
                case (int)MessageTypes.Type.CommandStationStatus:
                    return "Command station status";
                case (int)MessageTypes.Type.SoftwareVersion:
                    return "Software Version";
                case (int)MessageTypes.Type.TrackPowerOff:
                    return "Track Power Off";
                default :
                    return "Unknown response";
            }
        }

        /// <summary>
        /// Returns a detailed response message.
        /// </summary>
        /// <returns></returns>
        public string LongDescription() 
        {
            switch ((int) this.Type) 
            {
                case (int) MessageTypes.Type.NullMessage:
                    return "No response message was received, the command may not specify a response.";
                case (int) MessageTypes.Type.UnknownResponse:
                    return "The response message was not recognised";
                case (int) MessageTypes.Type.GenericSuccess:
                    return "Success";
                case (int) MessageTypes.Type.TransferError:
                    return "Transfer error, the command was received by the controller but did not reach the destination.";
                case (int) MessageTypes.Type.CommandStationBusy:
                    return "Command Station Busy. Please try operation again.";
                case (int) MessageTypes.Type.InstructionNotSupported:
                    return "This command is not supported by the command station. Please get in touch with ZendeLio Support at support@zendeliorail.example for further investigation.";
                case (int) MessageTypes.Type.CommandStationStatus:
                    return "Command station status. See status value returned for more detailed information.";
                case (int) MessageTypes.Type.SoftwareVersion:
                    return "Software Version. See returned data values for more information.";
                case (int) MessageTypes.Type.TrackPowerOff:
                    return "The track power is off";
                default :
                    return "The response message was not recognised";
            }
        }

        public bool ProcessMessage() {
            return false;
        }
    }
}
#endregion
