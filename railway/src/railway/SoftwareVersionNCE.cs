/*
 * Requests the software version from an NCE controller by sending a one-byte command over the
 * shared serial port in Globals.Data. IsValid reports whether the send finished without an
 * exception. VersionString stays empty after a successful send and becomes Not Available after a
 * failure.
 */
using railway.Interfaces;

namespace railway
{
    public class SoftwareVersionNCE : ControllerInterface_NCE_Base, Interfaces.ISoftwareVersion
    {
        #region Properties
        public string VersionString
        {
            get { return m_version_string; }
        }
        public bool IsValid
        {
            get { return m_is_valid; }
        }
        #endregion
        #region Member Variables
        private bool m_is_valid;
        private string m_version_string = "";
        
        #endregion
        #region Ctors
        public SoftwareVersionNCE()
        {
            m_is_valid = false;
            m_version_string = "";
        }
        /// <summary>
        /// Overrides the base Send, so a call through ISoftwareVersion or a base reference sends.
        /// </summary>
        public override bool Send(PersistentStorage store)
        {
            try
            {
                byte[] buffer = new byte[20];
                uint buff_length = 0;
                // buff_length ends at 1, so SendCommand receives only this byte; the rest of the
                // 20-byte buffer is not sent.
                buffer[buff_length++] = 0xAA;

                Globals.Data.SerialPort.SendCommand(buff_length, buffer);  

                m_is_valid = true;
            }
            catch
            {
                m_version_string = "Not Available";
                m_is_valid = false;
            }
            return m_is_valid;
        }
        #endregion
    }
}
