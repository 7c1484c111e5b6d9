/*
 * Holds numbered fast-key entries, each a value string with an annotation, and looks them up by
 * number in the list that FastKeys keeps in FastKeyList. GetFastKey never returns null: a number
 * with no entry gets a new one appended to the list, so later lookups of that number return the
 * same object.
 */
using System.Collections.Generic;

namespace railway
{
    public class FastKey
    {
        int m_fk_number;
        string m_fk_value;
        string m_fk_annotation;
        public FastKey()
        {
        }

        public FastKey(int _n, string _v, string _a)
        {
            FastKeyNumber = _n;
            FastKeyValue = _v;
            FastKeyAnnotation = _a;
        }

        public int FastKeyNumber
        {
            get
            {
                return m_fk_number;
            }
            set
            {
                m_fk_number = value;
            }
        }

        public string FastKeyValue
        {
            get
            {
                return m_fk_value;
            }
            set
            {
                m_fk_value = value;
            }
        }

        public string FastKeyAnnotation
        {
            get
            {
                return m_fk_annotation;
            }
            set
            {
                m_fk_annotation = value;
            }
        }
    }

    public class FastKeys
    {
        List<FastKey> m_fk_list;

        public List<FastKey> FastKeyList
        {
            get
            {
                return m_fk_list;
            }
            set
            {
                m_fk_list = value;
            }
        }

        /// <summary>
        /// Scans the whole list without stopping early, so if a number appears more than once the
        /// last match wins. Example: asking for 5 when no entry has that number adds FastKey(5, "",
        /// "Fast Key 5") to the list and returns it.
        /// </summary>
        public FastKey GetFastKey(int number)
        {
            FastKey ret = null;

            // FastKeyList is created with the settings (PersistentStorage) and read back from train.xml.
            foreach (FastKey nextFK in FastKeyList)
            {
                if (nextFK.FastKeyNumber == number)
                    ret = nextFK;
            }

            if (ret == null)
            {
                FastKey thenewFK = new FastKey(number, "", "Fast Key " + number);
                FastKeyList.Add(thenewFK);
                ret = thenewFK;
            }
            return ret;
        }
    }
}
