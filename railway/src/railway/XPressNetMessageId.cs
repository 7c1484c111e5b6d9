namespace railway
{
    /// <summary>
    /// The first (message id) byte of the XPressNet messages sent to the command station.
    /// </summary>
    public enum XPressNetMessageId : byte
    {
        XPRESSNETMESSAGEID_SET_LOCO_OP2 = 0xE4,             /* loco speed or function group */
        XPRESSNETMESSAGEID_CHANGEACCESSORYSTATE = 0x52      /* accessory decoder operation */
    }
}
