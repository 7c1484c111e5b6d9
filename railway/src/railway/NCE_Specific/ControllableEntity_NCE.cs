using System;
using railway.Interfaces;
namespace railway.NCE_Specific
{
    /// <summary>
    /// The class is a basic building block for all NCE controlled elements. It represents a DCC address of some kind,
    /// which is what all control boxes use to identify individual elements that it controls.
    /// </summary>
    public class ControllableEntity_NCE : IControllableEntity
    {

        int m_address;
        bool m_use_long_addresses;
        string m_entity_name = ""; // An optional user defined name to display alongside (optional) fixed entity icons. 

        public ControllableEntity_NCE()
        {

        }
        public ControllableEntity_NCE(string _address)
        {

            try
            {
                // This throws on non-numeric, negative or over-65535 text. Any such failure,
                // including a null address hitting the Length check below, is rethrown as the
                // generic message and the original exception is dropped.
                this.AddressCodeAsInt = Convert.ToUInt16(_address);
                
                // A four-character entry or a leading zero forces the long form even for small
                // values, so "0003" is long while "3" is short. Anything above 127 cannot fit the
                // short form.
                if (_address.Length == 4 || _address.StartsWith("0") || this.AddressCodeAsInt > 127)
                {
                    this.UseLongAddresses = true;
                }
                else
                {
                    this.UseLongAddresses = false;
                }
            }
            catch
            {
                throw new Exception("Sorry but the address " + _address + " doesn't look right. The address must be numeric");
            }
        }




        #region IControllableEntity Members


        /// <summary>
        /// Specify whether this entity will use extended addresses when sending it's commands to the devices
        /// it controls. 
        /// </summary>
        public bool UseLongAddresses
        {
            get
            {
                return m_use_long_addresses;
            }
            set
            {
                m_use_long_addresses = value;
            }

        }
        /// <summary>
        /// Get and (set) the internal DCC address that is used by the Entity_Control object to identify
        /// a device to the NCE control box
        /// </summary>
        public int AddressCodeAsInt
        {
            get { return m_address; }
            set { m_address = value; }
        }
        public string AddressCodeAsString
        {
            get
            {
                return m_address.ToString();
            }
            // Assigned values are ignored. The string form is always derived from the integer
            // address.
            set
            {
            }
        }
        /// <summary>
        /// A user displayable string which acts as an alias for the address ID of this entity.
        /// </summary>
        public string EntityDisplayName
        {
            get
            {
                return m_entity_name;
            }
            set
            {
                m_entity_name = value;
            }
        }

        #endregion

        /// <summary>
        /// The current address split into its upper and lower bytes.
        /// </summary>

        public byte UpperByte
        {
            get
            {
                // The first two bits of the upper byte indicate whether or not the address is short or long. 
                if (UseLongAddresses)
                {
                    // The shift binds tighter than the OR, so this is 0xC0 | (high byte). For
                    // example, address 1000 (0x03E8) gives 0xC3 here and 0xE8 from LowerByte.
                    return (byte)(0xC0 | (AddressCodeAsInt & 0xFF00) >> 8);
                }
                else
                {
                    // Leave the upper two bits clear to indicate a short address. 
                    return (byte)((AddressCodeAsInt & 0xFF00) >> 8);

                }
            }
        }
        public  byte LowerByte
        {
            get
            {

                // This keeps only the low eight bits, with no flag bits added for either form.
                return (byte)(0xFF & AddressCodeAsInt);

            }
        }
    }
}
