using System;
using System.Linq;
using railway.Interfaces;


namespace railway.NCE_Specific
{
    /// <summary>
    /// This class provides access to the controllable entities which
    /// are controlled BY THE CURRENTLY SELECTED CS (COMPONENT SERVER)
    /// </summary>
    public class ControllableEntity : IControllableEntity
    {
        private const int m_modified_count = 1;

        private bool m_UseLongAddresses;
        private int m_Address1CodeAsInt;
        private int m_Address2CodeAsInt;
        private int m_SLOT;
        private string m_entity_name = "";

        public ControllableEntity()
        {

        }

        public ControllableEntity(string _address)
            : this(_address, true)
        {

        }

        /// <summary>
        /// Constructor based on the address of the entity.
        /// generic enough to handle both switches + tracks
        /// </summary>
        /// <param name="_address"></param>
        public ControllableEntity(string _address, bool AllowLongAddressess)
        {
            // Every failure in this block, including one from the fleet lookup, is replaced by the
            // same "must be numeric" message.
            try
            {
                // Only whole numbers from 0 to 65535 convert; anything else throws and is reported
                // by the catch below.
                m_Address1CodeAsInt = Convert.ToUInt16(_address);

                if (AllowLongAddressess)
                {
                    // Long if the text has four characters, starts with zero, or is above 127: "3"
                    // is short, while "03", "128" and "1000" are long.
                    if (_address.Length == 4 || _address.StartsWith("0") || m_Address1CodeAsInt > 127)
                        m_UseLongAddresses = true;
                    else
                        m_UseLongAddresses = false;
                }
                else
                {
                    m_UseLongAddresses = false;
                }

                // The match is on the exact controller text; only this controller takes the slot
                // from the fleet loco with the same address text.
                if (Globals.Data.ControllerType == "Digitrax (LocoNet USB)")
                {
                    Locomotive _loco = Globals.Data.LocoFleet.GetLocoByAddress(_address);
                    if (_loco != null && SLOT == 0)
                    {
                        SLOT = _loco.LoconetReadSlot;
                    }
                }
            }
            catch
            {
                throw new Exception(
                    string.Format("Sorry but the address {0} doesn't look right. The address must be numeric",
                                  _address));
            }
        }

        /// <summary>
        /// True => Address2 will not be set/used
        /// </summary>
        public bool UseLongAddresses
        {
            // Changing this after construction changes what BITS8UpperByte returns.
            get { return m_UseLongAddresses; }
            set { m_UseLongAddresses = value; }
        }

        /// <summary>
        /// the default address
        /// </summary>
        public int Address1CodeAsInt
        {
            get { return m_Address1CodeAsInt; }
            set { m_Address1CodeAsInt = value; }
        }

        /// <summary>
        /// for accessories, such as Switch_8 we have the idea of
        /// Address2 
        /// </summary>
        public int Address2CodeAsInt
        {
            get { return m_Address2CodeAsInt; }
            set { m_Address2CodeAsInt = value; }
        }


        /// <summary>
        /// identifies the address from an engineering standpoint
        /// </summary>
        public int Address1CodeAsIntZeroBased
        {
            // Address 1 gives 0, and an unset address of 0 gives -1.
            get { return Address1CodeAsInt - 1; }
        }

        /// <summary>
        /// for accessories, such as Switch_8 we have the idea of
        /// Address2 that is zerobased
        /// </summary>
        public int Address2CodeAsIntZeroBased
        {
            // The constructors never set Address2, so this is -1 unless it is assigned.
            get { return Address2CodeAsInt - 1; }
        }



        /// <summary>
        /// as string here for backwards compatibility
        /// </summary>
        public string Address1CodeAsString
        {
            get { return Address1CodeAsInt.ToString(); }
            // Assignments are ignored; the text always comes from Address1CodeAsInt.
            set { }
        }

        /// <summary>
        /// as string here for backwards compatibility
        /// </summary>
        public string Address2CodeAsString
        {
            get { return Address2CodeAsInt.ToString(); }
            set { }
        }


        /// <summary>
        /// returns the pretty name the user assigned this entity
        /// This will generally be related to the device
        /// </summary>
        public string EntityDisplayName
        {
            get { return m_entity_name; }
            set { m_entity_name = value; }
        }


        /// <summary>
        /// do the bit twiddling for the Address1CodeAsInt assuming a
        /// 14bit addressing scheme
        /// </summary>
        public Byte BITS8UpperByte
        {
            get
            {
                // The long form ORs 0xC0 into the high byte, so 1000 (0x03E8) gives 0xC3 here and
                // 0xE8 from BITS8LowerByte. Only addresses up to 16383 leave those top two bits
                // free.
                if (UseLongAddresses)
                {
                    //for loco address calculations we need to twiddle the bits
                    return (Byte)(0xC0 | ((Address1CodeAsInt & 0xFF00) >> 8));
                }
                else
                {
                    // In the short form, 3 gives 0x00 here and 0x03 from BITS8LowerByte.
                    return (Byte)((Address1CodeAsInt & 0xFF00) >> 8);
                }
            }
        }

        /// <summary>
        /// do the bit twiddling for the Address1CodeAsInt assuming a
        /// 14bit addressing scheme
        /// </summary>
        public Byte BITS8LowerByte
        {
            get { return (Byte)(0xFF & Address1CodeAsInt); }
        }

        /// <summary>
        /// returns the upper and lower components of the address
        /// It assumes a 7bit address. (this is used for LOCOs)
        /// </summary>
        public Byte BITS7UpperByte
        {
            get
            {
                // This takes bits 7 to 13, so 1000 gives 7 here and 104 from BITS7LowerByte (7 *
                // 128 + 104 = 1000).
                if (UseLongAddresses)
                {
                    return (Byte)((Address1CodeAsInt & 0x7F80) >> 7);
                }
                else
                {
                    //this is not a loco, don't do the weird bit.
                    return (Byte)((Address1CodeAsInt & 0x7F80) >> 7);
                }
            }
        }

        /// <summary>
        /// returns the lower component of the address
        /// It assumes a 7bit address. (this is used for LOCOs)
        /// </summary>
        public Byte BITS7LowerByte
        {
            get { return (Byte)(0x7F & Address1CodeAsInt); }
        }

        /// <summary>
        /// which slot on the CS is controlling this entity
        /// a CS can only control X number of equipment.
        /// </summary>
        public int SLOT
        {
            get { return m_SLOT; }
            set { m_SLOT = value; }
        }




        /// <summary>
        /// returns whether this entity uses a long address
        /// </summary>
        /// <returns></returns>
        public bool IsLongAddress()
        {
            return UseLongAddresses;
        }

    } //end class ControllableEntity
} //end namespace railway.NCE_Specific
