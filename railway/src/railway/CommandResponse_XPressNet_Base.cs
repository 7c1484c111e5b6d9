namespace railway
{
    /// <summary>
    /// Replies common to the XPressNet command stations.
    /// </summary>
    public abstract class CommandResponse_XPressNet_Base
    {
        /// <summary>
        /// "Command accepted": 0x01 0x04 0x05, as a pattern for Regex.
        /// </summary>
        public const string Response_Code_145 = "\u0001\u0004\u0005";
    }
}
