using System.Windows.Forms;


namespace railway
{
  /// <summary>
  /// This serves as a base class for a group of controller commands to NCE Controllers that are instantiated by addres and two bytes passed in the constroctor.
  /// </summary>
  public abstract class ControllerInterface_NCE_Base 
  {
    /// <summary>
    /// Op_1 and Data_1 are sent as the fourth and fifth bytes, masked to their low 8 bits.
    /// </summary>
    private int m_Op_1;
    private int m_Data_1;

    private railway.Interfaces.IControllableEntity m_entity;
    private int? m_pendingAddress;

    //
    // Constructors
    //

    public ControllerInterface_NCE_Base()
    {
    }

    /// <summary>
    /// The address is held until Entity is set, because Address1 writes through to Entity.
    /// </summary>
    public ControllerInterface_NCE_Base(int _address, int _op1, int _data)
    {
      m_pendingAddress = _address;
      this.Op_1 = _op1;
      this.Data_1 = _data;
    }

    //
    // Properties
    //

    public int Op_1
    {
      get { return m_Op_1; }
      set { m_Op_1 = value; }
    }

    public int Data_1
    {
      get { return m_Data_1; }
      set { m_Data_1 = value; }
    }

    public int Address1
    {
      // Throws NullReferenceException while Entity is unset.
      get { return (this.Entity.Address1CodeAsInt); }
      set { this.Entity.Address1CodeAsInt = value; }
    }

    public railway.Interfaces.IControllableEntity Entity
    {
      get { return m_entity; }
      set
      {
        m_entity = value;
        if (value != null && m_pendingAddress.HasValue)
        {
          value.Address1CodeAsInt = m_pendingAddress.Value;
          m_pendingAddress = null;
        }
      }
    }



    //
    // Virtual Send
    //
    virtual public bool Send(PersistentStorage store)
    {
      // Sends nothing and reports success; subclasses put the actual bytes on the wire.
      return (true);
    }
  }
}
