/*
 * Sends a fixed three-byte request to an XpressNet controller through the serial port held by a
 * PersistentStorage. On a send failure it closes the port and wraps the error twice. VersionString
 * and IsValid read readonly fields that keep their initial values.
 */
using System;

namespace railway
{
    public class SoftwareVersion_XpressNet : ControllerInterface_XPressNet_Base, Interfaces.ISoftwareVersion
    {
        public SoftwareVersion_XpressNet() { }

        public SoftwareVersion_XpressNet(int _address, int _op1, int _data)
            : base(_address, _op1, _data)
        {
        }

        public string VersionString { get { return m_version_string; } }
        public bool IsValid { get { return m_is_valid; } }

        private readonly string m_version_string = "";
        private readonly bool m_is_valid = false;

        /// <summary>
        /// Only the first ptr bytes of the 20-byte buffer are passed on, and ptr is 3 after the
        /// three writes.
        /// </summary>
        public override bool Send(PersistentStorage s)
        {
            try
            {
                var packet = new byte[20];
                var ptr = 0U;

                packet[ptr++] = 0x21;
                packet[ptr++] = 0x21;
                packet[ptr++] = 0x00;

                try
                {
                    s.SerialPort.SendCommand(ptr, packet);
                }
                catch (Exception e)
                {
                    // The outer catch wraps this exception again, so the final message reads
                    // "Oops, unable to send command... : Error Sending - " followed by the full
                    // text of the original exception.
                    s.SerialPort.ClosePort();
                    throw new Exception("Error Sending - " + e);
                }

                // Within this method success is reported only as true, and failure comes only as
                // an exception.
                return true;
            }
            catch (Exception e)
            {
                throw new Exception("Oops, unable to send command to XpressNet compatible Controller : " + e.Message);
            }
        }
    }
}
