/*
 * Sends a five-byte NCE loco control frame: opcode 0xA2, the entity's upper and lower address
 * bytes, then the low bytes of Op_1 and Data_1. Failures return false after a debug message.
 */
using System;
using System.Windows.Forms;

namespace railway
{
  public class LocoControl_NCE : ControllerInterface_NCE_Base
  {
    public LocoControl_NCE()
    {
    }

    public override bool Send(PersistentStorage store)
    {
      try
      {
        byte[] buffer = new byte[20];

        uint length = 0;

        buffer[length++] = 0xA2; // Op code for loco control command

        buffer[length++] = Entity.BITS8UpperByte;

        buffer[length++] = Entity.BITS8LowerByte;

        buffer[length++] = (byte)(this.Op_1 & 0xFF);

        buffer[length++] = (byte)(this.Data_1 & 0xFF);

        // Only the first 5 bytes of the 20-byte buffer are written, and SendCommand opens the port
        // itself if needed.
        store.SerialPort.SendCommand(length, buffer);
        return (true);
      }
      catch (Exception e)
      {
        System.Diagnostics.Debug.WriteLine("Oops, unable to send command to NCE Controller : " + e.Message);
        return (false);
      }
    }

  }
}
