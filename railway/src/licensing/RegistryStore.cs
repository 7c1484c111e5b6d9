/*
 * Reads and writes one named string value under a fixed HKEY_LOCAL_MACHINE subkey. The constructor
 * reads the current value once, and setting RegistryValue writes it straight back through the same
 * name. If the subkey does not exist, the instance holds an empty value and name, and any later
 * set throws.
 */
using System;
using Microsoft.Win32;
using DevExpress.XtraEditors;


namespace licensing
{
    public class RegistryStore
    {

        private string _value;
        private string _name;

       public RegistryStore()
        {
        }
        
        public RegistryStore(string name)
        {
            // The subkey is opened for writing even when only reading, so insufficient registry
            // rights make the constructor throw.
            using (RegistryKey clientKey = Registry.LocalMachine.OpenSubKey(@"Software\SolsaNia\Big Bear DCC Model Rail Controller Program",true))
            {

                if(clientKey == null)
                {
                    _value = string.Empty;
                    _name = "";
                }
                else
                {
                    // An absent value gives null. A value that is not a string makes this cast
                    // throw.
                    _value = (string)clientKey.GetValue(name);
                    _name = name;
                }

            }
        }
        #region Public Properties
        /*
         * Get and set the value of the registry Key
         */
        public string RegistryValue
        {
            get { return _value; }
            set 
            {
                // The subkey is reopened on every set. On failure the cached value is cleared
                // before the exception is thrown.
                using (RegistryKey clientKey = Registry.LocalMachine.OpenSubKey(@"Software\SolsaNia\Big Bear DCC Model Rail Controller Program", true))
                {
                    if(clientKey != null)
                    {
                        _value = value; 
                        clientKey.SetValue(_name, _value);
                    }
                    else
                    {
                        _value = "";
                        throw new Exception("Cannot set registry key " + _name); 
                    }
                }
            }
        }
        #endregion

    }    
}
