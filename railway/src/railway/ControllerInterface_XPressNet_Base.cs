/*
 * Abstract base for command objects that carry an opcode, two data values and an address. The
 * address lives on an attached controllable entity rather than in this object. The three-argument
 * constructor parks the address until Entity is assigned, and the Entity setter then copies it
 * across once and clears it. Subclasses can use the two XOR helpers to build a check byte over a
 * command buffer. They can also override the Send methods, which here do nothing and return true.
 */
using railway.Interfaces;
using railway;
using railway.Properties;

namespace railway
{
    public abstract class ControllerInterface_XPressNet_Base 
    {
            #region Member variables
        private int m_op1;
        private int m_data_1;
        private int m_data_2;

        private IControllableEntity m_entity;
        /// <summary>
        /// Null once the address has been handed to an entity, or when the object is built with the
        /// parameterless constructor.
        /// </summary>
        private int? m_pending_address;
        #endregion
     
        #region Ctor
        public ControllerInterface_XPressNet_Base()
        {
        }
        /// <summary>
        /// The address is held until Entity is set, because Address1 writes through to Entity.
        /// </summary>
        public ControllerInterface_XPressNet_Base(int _address, int _op1, int _data)
        {
            m_pending_address = _address;
            Op_1 = _op1;
            Data_1 = _data;

        }
        #endregion
        #region Properties

        public int Op_1
        {
            get { return m_op1; }
            set { m_op1 = value; }
        }
        public int Data_1
        {
            get { return m_data_1; }
            set { m_data_1 = value; }
        }
        public int Data_2
        {
            get { return m_data_2; }
            set { m_data_2 = value; }
        }

        /// <summary>
        /// Reads and writes go straight to Entity, so using this before Entity is set throws a
        /// NullReferenceException. The constructor avoids that by parking the address in
        /// m_pending_address instead.
        /// </summary>
        public int Address1
        {
            get
            { return Entity.Address1CodeAsInt; }
            set { Entity.Address1CodeAsInt = value; }

        }

        public IControllableEntity Entity
        {
            get { return m_entity; }
            set
            {
                m_entity = value;
                // Assigning a null entity keeps any pending address for a later non-null
                // assignment.
                if (value != null && m_pending_address.HasValue)
                {
                    value.Address1CodeAsInt = m_pending_address.Value;
                    m_pending_address = null;
                }
            }

        }
        #endregion

        #region CalculateXOrByte()
        /// <summary>
        /// XORs the bytes from index 2 up to length-1, skipping the first two bytes. Example:
        /// buffer {0xFF,0xFE,0x21,0x81} with length 4 gives 0x21^0x81 = 0xA0. A length of 2 or less
        /// gives 0, and length must not exceed the buffer size.
        /// </summary>
        protected static byte CalculateXOrByteExcludePreamble(byte[] buffer, uint length)
        {
            int byte_tmp = 0;
            
            for (uint i = 2; i < length; i++)
            {
                byte_tmp ^= buffer[i];
            }

            return (byte)byte_tmp;
        }
        /// <summary>
        /// Same XOR, but from index 0, so every byte up to length-1 counts; length 0 gives 0.
        /// </summary>
        protected static byte CalculateXOrByte(byte[] buffer, uint length)
        {
            int byte_tmp = 0;

            for (uint i = 0; i < length; i++)
            {
                byte_tmp ^= buffer[i];
            }

            return (byte)byte_tmp;
        }

        #endregion
        #region virtual Send()
        /// <summary>
        /// Both sends report success without doing anything unless a subclass overrides them.
        /// </summary>
        public virtual bool Send(PersistentStorage store)
        {
            return true;
        }
        public virtual bool SendZeroChecksum(PersistentStorage store)
        {
            return true;
        }
        #endregion
    }
}
