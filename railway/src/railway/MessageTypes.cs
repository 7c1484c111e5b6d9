using System;

namespace railway {
  public class MessageTypes {
    public MessageTypes() {
    }

    /// <summary>
    /// Values are fixed numbers so a stored or logged code keeps its meaning; add new kinds at the
    /// end rather than renumbering.
    /// </summary>
    public enum Type {
      NullMessage		= 0,

      UnknownResponse = 1,

      /// <summary>
      /// Indicates no errors a positive success  code
      /// </summary>
      GenericSuccess = 2,
      GenericError				= 3,
      TransferError				= 4,
      CommandStationBusy	= 5,

      InstructionNotSupported = 6,
      CommandStationStatus = 7,
      SoftwareVersion = 8,
      TrackPowerOff		= 9,

      /// <summary>
      /// Address Range Exceeded
      /// </summary>
      AddressOutOfRange = 10,
      DataOutOfRange = 11,

      OPC_SL_RD_DATA = 12,
      LocoNetLongAcknowledge = 13
    }
  }
}
