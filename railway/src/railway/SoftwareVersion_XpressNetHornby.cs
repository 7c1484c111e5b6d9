using System;
using System.Linq;


namespace railway {
    #region Software Version classes
    /// <summary>
    /// This class implments the Command Station Version interface defined in 
    /// the IEntity Class file.
    /// </summary>
    public class SoftwareVersion_XpressNetHornby : ControllerInterface_XPressNet_Base, Interfaces.ISoftwareVersion 
    {
        private readonly string m_version_string = "";
        private readonly bool m_is_valid = false;

        /// <summary>
        /// Returns the version string for the Command Station
        /// </summary>
        public string VersionString 
        {
            get { return m_version_string; }
        }

        /// <summary>
        /// Return flag for if the version information is valid or not
        /// </summary>
        public bool IsValid 
        {
            get { return m_is_valid; }
        }

        /// <summary>
        /// Constructor for sending and empty message
        /// </summary>
        public SoftwareVersion_XpressNetHornby() 
        {
            m_is_valid = false;
            m_version_string = "";
        }

        /// <summary>
        /// Constructor to used when an object of this type is required to be created from within the factory.
        /// </summary>
        public SoftwareVersion_XpressNetHornby(int _address, int _op1, int _data)
            : base(_address, _op1, _data)
        {
        }

        /// <summary>
        /// Command for sending Software version request to the controller
        /// </summary>
        /// <param name="s">The persistent storage that holds the serial port connection</param>
        /// <returns>true if no errors occurred</returns>
        public override bool Send(PersistentStorage s) 
        {
            try 
            {
                
                byte[] outBuffer = new byte[20];
                uint byteLength = 0;

                outBuffer[byteLength++] = 33;
                outBuffer[byteLength++] = 33;
                outBuffer[byteLength++] = 0;

                try 
                {
                    s.SerialPort.SendCommand(byteLength, outBuffer);
                }
                catch (Exception ex) 
                {
                    //Make sure the COM port gets closed before carrying on.
                    s.SerialPort.ClosePort();
                    throw new Exception("Error Sending - " + ex);
                }
                return true;
            }
            catch (Exception ex) 
            {
                throw new Exception("Oops, unable to send command to XpressNet compatible Controller : " + ex.Message);
            }
        }
    }
    #endregion
}
