/*
 * Wraps an accessory sequence name that is stored as given but always read back upper-cased, so
 * comparisons and XML output through Value see upper case.
 */
using System;

namespace railway
{
    [Serializable]
    public class SequenceName
    {
        private string m_accessory_name = "";

        public SequenceName()
        {
        }

        public SequenceName(string _name)
        {
            Value = _name;
        }

        public string Value
        {
            get
            {
                return m_accessory_name.ToUpper();
            }
            set
            {
                m_accessory_name = value;
            }
        }
    }
}
