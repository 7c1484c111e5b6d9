/*
 * Gives the program one static PersistentStorage, read and replaced through Globals.Data; it
 * starts null and is filled by the setter or by constructing a Globals.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace railway
{
    public class Globals
    {
        static PersistentStorage m_store = null;

        public Globals()
        {
            m_store = new PersistentStorage();
        }

        public static PersistentStorage Data
        {
            get
            {
                return m_store;
            }
            set
            {
                m_store = value;
            }
        }
    }

}
