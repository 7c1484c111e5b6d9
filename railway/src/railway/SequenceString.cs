/*
 * Wraps an accessory sequence string that is stored as set and returned upper-cased by the
 * Sequence getter; an instance that was never set reads as an empty string.
 */
using System;

namespace railway
{
    [Serializable]
    public class SequenceString
    {
        private string m_accessory_sequence = "";

        public SequenceString()
        {
        }

        public SequenceString(string _sequence)
        {
            Sequence = _sequence;
        }

        public string Sequence
        {
            get
            {
                return m_accessory_sequence.ToUpper();
            }
            set
            {
                m_accessory_sequence = value;
            }
        }
    }
}
