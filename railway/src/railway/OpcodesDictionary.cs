namespace railway
{
    /// <summary>
    /// The LocoNet op codes that messages are built from or recognised by their first byte.
    /// </summary>
    public class OpcodesDictionary
    {
        public enum LoconetOpcodes : byte
        {
            OPC_LONG_ACK = 0xB4,        /* long acknowledge */
            OPC_SL_RD_DATA = 0xE7,      /* slot data read */
            OPC_IMM_PACKET = 0xED       /* send an immediate DCC packet */
        }
    }
}
