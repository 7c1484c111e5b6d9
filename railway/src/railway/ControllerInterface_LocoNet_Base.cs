/*
 * Holds the fields of one outbound LocoNet message (an opcode, two data values and a target
 * entity) and the XOR helpers used to build checksums. The address is kept on the entity rather
 * than here, so an address passed to the constructor waits in mPendingAddress until Entity is
 * assigned. Send is the hook that transmits the message; here it does nothing and returns true.
 */
using railway.Interfaces;
using System.Timers;
using System;

namespace railway {
    public abstract class ControllerInterface_LocoNet_Base {
        #region ControllerInterface_LocoNet_Base Constructors
        public ControllerInterface_LocoNet_Base() {
        }

        /// <summary>
        /// The address is held until Entity is set, because Address1 writes through to Entity.
        /// </summary>
        public ControllerInterface_LocoNet_Base(int _address, int _op1, int _data) {
            this.mPendingAddress = _address;
            this.Op_1 = _op1;
            this.Data_1 = _data;
        }
        #endregion

        #region LocoNetControlBase Properties
        private int mOp_1;
        public int Op_1 {
            get {
                return this.mOp_1;
            }
            set {
                this.mOp_1 = value;
            }
        }

        private int mData_1;
        public int Data_1 {
            get {
                return this.mData_1;
            }
            set {
                this.mData_1 = value;
            }
        }

        private int mData_2;
        public int Data_2 {
            get {
                return this.mData_2;
            }
            set {
                this.mData_2 = value;
            }
        }

        /// <summary>
        /// There is no backing field: reads and writes go straight to Entity, so using this before
        /// Entity is set throws a NullReferenceException.
        /// </summary>
        public int Address1 {
            get {
                return Entity.Address1CodeAsInt;
            }
            set {
                Entity.Address1CodeAsInt = value;
            }
        }


        private IControllableEntity mEntity;
        private int? mPendingAddress;
        public IControllableEntity Entity {
            get {
                return mEntity;
            }
            set {
                mEntity = value;
                // The pending address is applied only to the first non-null entity and is then
                // cleared, so a later Entity assignment keeps that entity's own address.
                if (value != null && mPendingAddress.HasValue) {
                    value.Address1CodeAsInt = mPendingAddress.Value;
                    mPendingAddress = null;
                }
            }
        }
        #endregion

        #region Check Sum
        /// <summary>
        /// XORs the bytes from index 2 up to length minus 1, leaving out the first two. Example:
        /// {0xFF, 0xFF, 0x01, 0x03} with length 4 gives 0x02.
        /// </summary>
        protected static byte CalculateXOrByteExcludePreamble(Byte[] buffer, UInt32 length) {
            Int32 checkSum = 0;
            for (Int32 i = 2; i < length; ++i) {
                checkSum = checkSum ^ buffer[i];
            }
            return (Byte)checkSum;
        }
        /// <summary>
        /// Same XOR, but over every byte from index 0; a length of 0 gives 0.
        /// </summary>
        protected static byte CalculateXOrByte(Byte[] buffer, UInt32 length) {
            Int32 checkSum = 0;
            for (Int32 i = 0; i < length; ++i) {
                checkSum = checkSum ^ buffer[i];
            }
            return (Byte)checkSum;
        }
        #endregion

        public virtual bool Send(PersistentStorage store) {
            return true;
        }
    }
}
