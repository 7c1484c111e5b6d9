using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace railway
{
  [Serializable]
  /// <summary>
  /// This class encapsulates the Serial Port supporting the interface to the DCC controller
  /// </summary>
  public class TrainControllerSerialPort
  {
    #region Delegate & Event
    public delegate void SerialPortResponseEventDelegate(System.IO.Ports.SerialPort port);
    #endregion Delegate & Event

    #region Properties
    /// <summary>
    /// Static, so the warning dialog appears at most once per process, across every port object.
    /// </summary>
    private static bool HasAlreadyWarned = false;

    private object LockObject = new object();
    #endregion

    #region Constructor & Initialization
    public TrainControllerSerialPort()
    {
      lock (this.LockObject)
      {
        Port = null;
      }
    }

    /// <summary>
    /// The setter strips spaces, so "COM 3" is kept as "COM3".
    /// </summary>
    public TrainControllerSerialPort(string port_name)
    {
      this.COMPort = port_name;
    }
    #endregion Constructor & Initialization

    #region Fields, Properties, Indexers
    private System.IO.Ports.SerialPort hw;

    /// <summary>
    /// HW SerialPort Object
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public System.IO.Ports.SerialPort Port
    {
      get
      { return this.hw; }
      set
      { this.hw = value; }
    }

    /// <summary>
    /// COM Port
    /// </summary>
    public string COMPort
    {
      get
      { return m_com_port.Replace(" ", ""); }
      set
      { m_com_port = value.Replace(" ", ""); }
    }
    string m_com_port = "COM5";

    /// <summary>
    /// COM Port Baud Rate
    /// </summary>
    public int BaudRate
    {
      get
      { return m_baud_rate; }
      set
      { m_baud_rate = value; }
    }
    int m_baud_rate = 9600;

    /// <summary>
    /// COM port data bit count
    /// </summary>
    public int DataBITs
    {
      get
      { return m_databits; }
      set
      { m_databits = value; }
    }
    int m_databits = 8;

    /// <summary>
    /// Delegate for serial port event response
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public SerialPortResponseEventDelegate ResponseEventDelegete
    {
      get
      { return this.m_response_event_delegate; }
      set
      { this.m_response_event_delegate = value; }
    }
    SerialPortResponseEventDelegate m_response_event_delegate;

    #endregion Fields, Properties, Indexers

    #region Methods
    /// <summary>
    /// This method will attempt to open the port in accordance with the properties defined for the object.
    /// </summary>
    /// <returns></returns>
    /// 
    public bool OpenPortIfNecessary()
    {
      try
      {
        lock (LockObject)
        {
          // An open port is reused as is; changed baud, data bits or COM name take effect only
          // after ClosePort.
          if (Port != null && Port.IsOpen) return (true); // already open

          // NOTE: Must create a new port for LocoNet as setting RTS will trigger receive monitoring
          Port = new System.IO.Ports.SerialPort(this.COMPort)
          {
            BaudRate = this.BaudRate,
            DataBits = this.DataBITs,
            Parity = System.IO.Ports.Parity.None,
            StopBits = System.IO.Ports.StopBits.One,
            ReadTimeout = 50,
            Handshake = System.IO.Ports.Handshake.None,
            DtrEnable = true,
            RtsEnable = true,
          };

          // Only this controller type gets event-driven reception; the others read replies
          // synchronously through the Receive methods.
          if (Globals.Data.ControllerType.Equals("Digitrax (LocoNet USB)"))
          {
            Port.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(Port_DataReceived);
          }

          Port.Open();
        }

        return (true);
      }
      catch (Exception e)
      {
        // 
        // Open failure, log to the in program console
        //
        if (Globals.Data.VerboseFlag.Equals("ON"))
        {
          LogManager.SendLogMessage("\rOpenPortIfNecessary ERROR " + e.Message);
        }
        // Normal mode - one time warning message
        else
        {
          // The error is logged in both branches; only the dialog depends on the verbose flag.
          LogManager.SendLogMessage("\rOpenPortIfNecessary ERROR " + e.Message);

          if (!TrainControllerSerialPort.HasAlreadyWarned)
          {
            TrainControllerSerialPort.HasAlreadyWarned = true;
            DialogResult rslt = MessageBox.Show("Unable to communicate with the DCC Controller, use the Configure Tab to set the COM port. If you are using a USB connection it may help to pull it out and put it back in. For assistance visit the Trackside online forum at www.trackside.example", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
        }

        return (false);
      }
    }

    /// <summary>
    /// This method will attempt to open the port in accordance with the properties defined for the object.
    /// </summary>
    /// <returns></returns>
    public bool OpenPortIfNecessary(SerialPortResponseEventDelegate responseDelegate)
    {
      try
      {
        lock (LockObject)
        {
          if (Port != null && Port.IsOpen) return (true); // already open

          // Assign the delegate as passed
          this.ResponseEventDelegete = responseDelegate;

          Port = new System.IO.Ports.SerialPort(this.COMPort)
          {
            BaudRate = this.BaudRate,
            DataBits = this.DataBITs,
            Parity = System.IO.Ports.Parity.None,
            StopBits = System.IO.Ports.StopBits.One,
            ReadTimeout = 50
          };


          if (Globals.Data.ControllerType.Equals("Digitrax (LocoNet USB)"))
          {
            Port.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(Port_DataReceived);
          }

          Port.Open();
        }

        return (true);
      }
      catch (Exception e)
      {
        // 
        // Open failure, log to the in program console
        //
        LogManager.SendVerboseLogMessage("\rOpenPortIfNecessary ERROR " + e.Message);

        System.Diagnostics.Debug.Write("Unable to open port - " + e.Message);
        return (false);
      }
    }

    /// <summary>
    /// Received event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void Port_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
    {
      try
      {
        // Runs on the port's worker thread, not the UI thread, and reads without LockObject.
        if (Port.IsOpen)
        {
          // The SerialPort is the "sender" in this case casting it back to a serial port object simplifies code.
          System.IO.Ports.SerialPort serial_port = (System.IO.Ports.SerialPort)sender;
          int num_bytes_available = serial_port.BytesToRead;

          String response = "";

          Console.WriteLine(System.Environment.NewLine + " Bytes:" + (num_bytes_available));

          // Reads up to 30 bytes beyond those already queued to catch the rest of a message still
          // arriving, e.g. 4 queued gives at most 34 reads, each waiting up to the read timeout.
          int max_bytes_to_assemble_in_response = num_bytes_available + 30;
          for (int x = 0; x < max_bytes_to_assemble_in_response; x++)
          {
            try
            {
              byte b = (byte)Port.ReadByte();
              Console.WriteLine("--> " + b.ToString("X"));
              // Each byte becomes one char of the same value, so a decoder sees byte values 0 to
              // 255 as chars.
              response += char.ConvertFromUtf32(b);
            }
            catch
            {
              break; // Timeout reached
            }
          }

          // Decode the incoming response after all chars read

          String remaining = "";
          // At most 20 decode passes per receive, so a decoder that keeps returning a remainder
          // cannot loop forever.
          for (int x = 0; !String.IsNullOrEmpty(response) && x < 20; x++)
          {
            // A fresh decoder is made each pass from the current global controller settings.
            railway.Interfaces.ICommonControllerResponse responder = ResponseSetFactory.CreateResponseSet(Globals.Data);

            Token tok = null;
            railway.Interfaces.ResponseDecodeStatus_ENUM rdec = responder.Decode(response, out tok, out remaining);

            Interfaces.IEvent ev = null;

            switch (rdec)
            {
              case railway.Interfaces.ResponseDecodeStatus_ENUM.ValidToken:
                ev = railway.EventFactory.CreateResponseEvent(tok.ToString());
                ThreadedEventQueue.InsertEventDelegate(ev);
                response = "";
                break;

              case railway.Interfaces.ResponseDecodeStatus_ENUM.ValidTokenMoreRemains:
                ev = railway.EventFactory.CreateResponseEvent(tok.ToString());
                ThreadedEventQueue.InsertEventDelegate(ev);
                response = remaining;
                break;

              // An unrecognised token is dropped and decoding continues on the remainder.
              case railway.Interfaces.ResponseDecodeStatus_ENUM.UnknownToken:
                response = remaining;
                break;

              // Any other status discards what is left, so nothing is kept for the next receive event.
              default:
                response = "";
                break;
            }
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show("ERROR: Receiving data from controller - " + ex.Message);
      }
    }

    /// <summary>
    /// This method closes the port associated with the stored settings.
    /// </summary>
    /// <returns></returns>
    public bool ClosePort()
    {
      try
      {
        // Throws NullReferenceException, caught below, if the port was never opened.
        Port.Close();
        return (true);
      }
      catch
      {
        return (false);
      }
    }

    /// <summary>
    /// This method sends the command string based on then configuration for the speed controller
    /// </summary>
    /// <param name="length"></param>
    /// <param name="buffer"></param>
    /// <returns></returns>
    public bool SendCommand(uint length, byte[] buffer)
    {
      try
      {
        // The result is ignored; the IsOpen check below decides whether anything is written.
        this.OpenPortIfNecessary();

        if (Globals.Data.VerboseFlag.Equals("ON"))
        {
          LogManager.SendLogMessage(string.Format("\r\nTO {0}/{1} -> :", this.COMPort, this.BaudRate));

          for (int i = 0; i < length; i++)
          {
            LogManager.SendLogMessage(string.Format("{0:X}:", buffer[i])); ;
          }
          LogManager.SendLogMessage(System.Environment.NewLine);
        }

        // If the port could not be opened the bytes are silently dropped and the method still
        // returns true.
        if (this.Port.IsOpen)
        {
          this.Port.Write(buffer, 0, (int)length);
        }
        return (true);
      }
      catch
      {
        // Any write failure closes the port, so the next send reopens it.
        this.ClosePort();
        return (false);
      }
    }

    /// <summary>
    /// This method receives a response from the USB port.  The buffer is modified
    /// </summary>
    /// <param name="length"></param>
    /// <param name="buffer"></param>
    /// <returns></returns>
    public void ReceiveResponse(ref uint length, ref byte[] buffer)
    {
      switch (ProtocolTypes.ProtocolTypeForController(Globals.Data.ControllerType))
      {
        case ProtocolTypes.Type.NCEProtocol:
          this.ReceiveNCEResponse(1, ref length, ref buffer);
          break;

        case ProtocolTypes.Type.XpressNetV3Protocol:
          this.ReceiveXpressNetResponse(ref length, ref buffer);
          break;

        default:
          throw (new Exception("Unable to determine protocol type for response"));
      }
    }

    /// <summary>
    /// This method receives an NCE response from the USB port.
    /// The buffer is modified to return the response as well as the length.
    /// </summary>
    /// <param name="length"></param>
    /// <param name="buffer"></param>
    /// <returns>Stauts - true for success</returns>
    public bool ReceiveNCEResponse(uint bytes, ref uint length, ref byte[] buffer)
    {
      try
      {
        if (Port.IsOpen)
        {
          lock (LockObject)
          {
            // length is reset only when the port is open; otherwise the caller's length and buffer
            // stay as passed.
            length = 0;

            try
            {
              for (int i = 0; i < bytes; i++)
              {
                byte b = (byte)Port.ReadByte();
                // buffer must hold at least bytes entries or the index throws.
                buffer[length++] = b;
              }
            }
            catch
            {
              throw(new Exception("Timeout on receive"));
            }
          }
        }

        if (Globals.Data.VerboseFlag.Equals("ON"))
        {
          LogManager.SendLogMessage(string.Format("\r\nFROM {0}/{1} <- :", this.COMPort, this.BaudRate));

          for (int i = 0; i < length; i++)
          {
            LogManager.SendLogMessage(string.Format("{0:X}:", buffer[i])); ;
          }
          LogManager.SendLogMessage(System.Environment.NewLine);
        }

        return (true);
      }
      catch
      {
        return (false);
      }
    }


    /// <summary>
    /// This method reads the variable response from the USB port
    /// The buffer is modified to return the response as well as the length.
    /// </summary>
    /// <param name="length"></param>
    /// <param name="buffer"></param>
    /// <returns>Stauts - true for success</returns>
    public bool ReceiveXpressNetResponse(ref uint length, ref byte[] buffer)
    {
      try
      {
        // A closed port counts as success with length and buffer unchanged.
        if (!Port.IsOpen) return (true);

        lock (LockObject)
        {
          length = 0;

          try
          {
            buffer[length++] = (byte)Port.ReadByte();
          }
          catch (Exception e)
          {
            LogManager.SendLogMessage("\r\nReceiveXpressNetResponse ERROR [a]  <- : " + e.Message);
            throw (new Exception("Timeout error on response"));
          }

          try
          {
            buffer[length++] = (byte)Port.ReadByte();
          }
          catch (Exception e)
          {
            LogManager.SendLogMessage("\r\nReceiveXpressNetResponse ERROR [b]  <- : " + e.Message);
            throw (new Exception("Timeout error on response"));
          }

          try
          {
            buffer[length++] = (byte)Port.ReadByte();
          }
          catch (Exception e)
          {
            LogManager.SendLogMessage("\r\nReceiveXpressNetResponse ERROR [c]  <- : " + e.Message);
            throw (new Exception("Timeout error on response"));
          }

          // Only a reply starting 0xFF 0xFE carries a data count, taken from the low 3 bits of the
          // third byte (0 to 7); e.g. 0x63 gives 3 more bytes. Any other start reads no data
          // bytes.
          int num_bytes = (buffer[0] == 0xFF && buffer[1] == 0xFE) ? (buffer[2] & 0x07) : 0;
          System.Diagnostics.Debug.Write("ReceiveXpressNetResponse DATA BYTES = " + num_bytes);

          // Need to try and read what is there then throw timeout exception

          bool timeout = false;
          // A timeout here stops the loop without failing, so a short reply is kept.
          for (int i = 0; i < num_bytes && !timeout; i++)
          {
            try
            {
              byte b = (byte)Port.ReadByte();
              buffer[length++] = b;
            }
            catch
            {
              timeout = true;
            }
          }

          // The final byte is read after the data, outside a try, so a timeout here fails the
          // whole call.
          buffer[length++] = (byte)Port.ReadByte();
        }

        if (Globals.Data.VerboseFlag.Equals("ON"))
        {
          LogManager.SendLogMessage(string.Format("\r\nFROM {0}/{1} <- :", this.COMPort, this.BaudRate));

          for (int i = 0; i < length; i++)
          {
            LogManager.SendLogMessage(string.Format("{0:X}:", buffer[i])); ;
          }
          LogManager.SendLogMessage(System.Environment.NewLine);
        }

        return (true);
      }
      catch (Exception e)
      {
        LogManager.SendLogMessage("\r\nReceiveXpressNetResponse ERROR [d]  <- : " + e.Message);
        return (false);
      }
    }

    /// <summary>
    /// This method reads the variable response from the port
    /// </summary>
    /// <param name="length"></param>
    /// <param name="buffer"></param>
    /// <returns>true for success</returns>
    public bool ReceiveXpressNetResponse_Hornby(ref uint length, ref byte[] buffer)
    {
      try
      {
        bool success = false;
        bool timeout = false;

        lock (LockObject)
        {
          length = 0;

          int num_bytes_to_read = 0;

          // Get first 3
          try
          {
            buffer[length++] = (byte)Port.ReadByte();
            buffer[length++] = (byte)Port.ReadByte();
            buffer[length++] = (byte)Port.ReadByte();
          }
          catch (Exception e)
          {
            System.Diagnostics.Debug.Write("ReceiveXpressNetResponse_Hornby ERROR [a] - " + e.Message);
            throw (new Exception("Timeout in 1st 3 BYTES"));
          }

          // Check for command accepted
          if (buffer[0] == 0x01 && buffer[1] == 0x04 && buffer[2] == 0x05)
          {
            System.Diagnostics.Debug.Write("ReceiveXpressNetResponse OK Response 1-4-5");
            length = 0;
            num_bytes_to_read = 7;

            success = true;
          }
          // Busy error check
          else if (buffer[0] == 0x61 && buffer[1] == 0x81)
          {
            throw (new Exception("Command Station Busy"));
          }
          else
          {
            // Both branches read up to 7 more bytes; only the acknowledgement path discards the
            // first three.
            num_bytes_to_read = 7;
          }

          for (int i = 0; i < num_bytes_to_read && !timeout; i++)
          {
            try
            {
              byte b = (byte)Port.ReadByte();
              buffer[length++] = b;
            }
            catch
            {
              timeout = true;
            }
          }
        }

        if (Globals.Data.VerboseFlag.Equals("ON"))
        {
          LogManager.SendLogMessage(string.Format("\r\nFROM {0}/{1} <- :", this.COMPort, this.BaudRate));

          for (int i = 0; i < length; i++)
          {
            LogManager.SendLogMessage(string.Format("{0:X}:", buffer[i])); ;
          }
          LogManager.SendLogMessage(System.Environment.NewLine);
        }

        // Once the acknowledgement is seen, a timeout in the following read is ignored.
        if (success)
        {
          return (true);
        }
        else if (timeout)
        {
          throw (new Exception("Timeout"));
        }
        else
        {
          return (true);  
        }
      }
      catch
      {
        return (false);
      }
    }

    /// <summary>
    /// This method receives an response from the USB port.
    /// The buffer is modified to return the response as well as the length.
    /// </summary>
    /// <param name="length"></param>
    /// <param name="buffer"></param>
    /// <returns>Stauts - true for success</returns>
    public bool ReceiveLocoNetResponse(ref uint length, ref byte[] buffer)
    {
      try
      {
        bool timeout = false;

        // Locks on the object itself, not LockObject, so this does not serialise with the other
        // receive methods.
        lock (this)
        {
          length = 0;

          buffer[length++] = (byte)Port.ReadByte();

          int total_bytes = 0;
          int num_bytes_to_read = 0;

          // For this opcode the second byte is the total message length, so length minus the 2
          // bytes already read follow; e.g. 14 gives 12 more.
          if (buffer[0] == (byte)OpcodesDictionary.LoconetOpcodes.OPC_SL_RD_DATA)
          {
            buffer[length++] = (byte)Port.ReadByte();
            total_bytes = buffer[1];
            num_bytes_to_read = total_bytes - 2;
          }
          else if (buffer[0] == (byte)OpcodesDictionary.LoconetOpcodes.OPC_LONG_ACK)
          {
            buffer[length++] = (byte)Port.ReadByte();
            total_bytes = 4;
            num_bytes_to_read = total_bytes - 2;
          }
          else
          {
            // This is an error, don't know what this is
            length = 0;
          }

          for (int i = 0; i < num_bytes_to_read && !timeout; i++)
          {
            try
            {
              byte b = (byte)Port.ReadByte();
              buffer[length++] = b;
            }
            catch
            {
              timeout = true;
            }
          }
        }

        if (Globals.Data.VerboseFlag.Equals("ON"))
        {
          LogManager.SendLogMessage(string.Format("\r\nFROM {0}/{1} <- :", this.COMPort, this.BaudRate));

          for (int i = 0; i < length; i++)
          {
            LogManager.SendLogMessage(string.Format("{0:X}:", buffer[i])); ;
          }
          LogManager.SendLogMessage(System.Environment.NewLine);
        }

        if (timeout)
        {
          throw (new Exception("Timeout"));
        }
        else
        {
          return (true);
        }
      }
      catch (Exception e)
      {
        System.Diagnostics.Debug.WriteLine("ReceiveLocoNetResponse ERROR " + e);
        return (false);
      }
    }

    /// <summary>
    /// This method will flush the serial port by reading the data and throwing it away,
    /// IF there is data in the queue.
    /// </summary>
    public void FlushBuffer2()
    {
      // Ends only when ReadByte throws, normally its timeout; with an infinite read timeout this
      // blocks until the port errors.
      try
      {
        while (true)
        {
          this.Port.ReadByte();
        }
      }
      catch
      {
      }
    }
    #endregion Methods

    /// <summary>
    /// This method requests a single byte from the XpressNet CS that is not used by any XpressNet command
    /// and is normally not responded by the XpressNet CS. Therefore if anything is returned we know the
    /// controller port communication parameters are valid.
    /// </summary>
    /// <param name="store"></param>
    /// <returns></returns>
    public bool TestPort(PersistentStorage store)
    {
      try
      {
        lock (LockObject)
        {

        // Locks LockObject while SendCommand runs on store's port, which is a separate object
        // unless store.SerialPort is this one.
        byte[] buffer = new byte[2];
        uint length = 0;

        buffer[length++] = 0x80; // single byte request
        // A failed send, or no byte returned by the controller, fails the test.
        if (!store.SerialPort.SendCommand(length, buffer)) return (false);
        length = 0;
        if (!store.SerialPort.ReceiveNCEResponse(1, ref length, ref buffer) || length == 0) return (false);
        }

        return (true);
      }
      catch
      {
        return (false);
      }
    }
  }
}
