/*
 * Builds a five-byte NCE accessory frame and writes it to the store's serial port. The frame is
 * opcode 0xAD, the entity's upper and lower address bytes, then the low bytes of Op_1 and Data_1.
 * Any failure becomes a logged false return.
 */
using System;
using System.Windows.Forms;


namespace railway
{
  public class ChangeAccessoryState_NCE : ControllerInterface_NCE_Base
  {

    public override bool Send(PersistentStorage store)
    {
      try
      {
        LogManager.SendVerboseLogMessage("\r\nAccessory (NCE) - Send to Port");

        byte[] buffer = new byte[20];
        
        uint length = 0;

        buffer[length++] = 0xAD; // Op code for Accesory decoder control command

        buffer[length++] = Entity.BITS8UpperByte;

        buffer[length++] = Entity.BITS8LowerByte;

        buffer[length++] = (byte)(this.Op_1 & 0xFF);

        buffer[length++] = (byte)(this.Data_1 & 0xFF);


        // A port that cannot be opened throws here, so the catch logs it and returns false.
        if (!store.SerialPort.OpenPortIfNecessary())
        {
          throw (new Exception("Error sending message to Port"));
        }

        store.SerialPort.SendCommand(length, buffer);
        return (true);
      }
      catch (Exception e)
      {
        LogManager.SendVerboseLogMessage("\r\nAccessory (NCE) - ERROR "  + e.Message);
        System.Diagnostics.Debug.WriteLine("Oops, unable to send command to NCE Controller : " + e.Message);
        return (false);
      }
    }
  }
}
