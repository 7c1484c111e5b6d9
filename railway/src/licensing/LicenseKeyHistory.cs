/*
 * Keeps the list of entered licence keys and totals what they allow. Keys are identified by
 * purchase number compared case-insensitively. InsertLicenseKey adds only unseen numbers, and the
 * counts include only keys that both rebuild correctly and are activated. The totals first check
 * the global licence in railway.Globals.Data.License and fall back to fixed free allowances when
 * it is not activated.
 */
using System;
using System.Collections.Generic;
using System.Linq;



namespace licensing
{
    public class LicenseKeyHistory
    {
        /// <summary>
        /// Created empty in the constructor, so callers can iterate without null checks unless the
        /// property is set to null.
        /// </summary>
        List<LicenseKey> m_license_key_history;

        public LicenseKeyHistory()
        {
            this.LicenseKeys = new List<licensing.LicenseKey>();
        }

    #region Properties
         public List<LicenseKey> LicenseKeys
        {
            get { return m_license_key_history; }
            set { m_license_key_history = value; }
        }
    #endregion
    #region Key Utility Functions
    /// <summary>
    /// Returns the first key whose purchase number matches ignoring case, or null when none does.
    /// </summary>
    public LicenseKey GetLicenseByLicKey(string _name)
        {
            LicenseKey record = null;
            foreach (LicenseKey lickey in this.LicenseKeys)
            {
                if (lickey.PurchaseNumber.ToUpper() == _name.ToUpper())
                {
                    record = lickey;
                    break;
                }
            }
            return record;
        }
    #endregion
    #region Key Validation
    /// <summary>
    /// Throws on the first key that fails either check and does not go on to the rest. An empty
    /// list returns true.
    /// </summary>
    public bool ValidateLicenseHistory()
        { 
        // first condition the license keys
            foreach(LicenseKey lic in this.LicenseKeys)
            {
                if (lic.ValidateKeyCode() == false)
                {
                    throw new Exception("Key " + lic.PurchaseNumber + " does not validate");
                }
                // if this license has not been validated then invalid
                if(lic.HasBeenValidated() == false)
                {
                    throw new Exception("Key " + lic.PurchaseNumber + " does not validate");
                }
            }
            return true;
        }
    #endregion
    #region Key Record Operations
    public void InsertLicenseKey(LicenseKey _lic)
        {
            // Skips keys whose purchase number is already present ignoring case, so duplicates
            // keep the first entry.
            LicenseKey lic = GetLicenseByLicKey(_lic.PurchaseNumber);
            if (lic == null)
            {
                this.LicenseKeys.Add(_lic);
            }
        }

        public void ClearLicenses()
        {
            this.LicenseKeys.Clear();
        }

        // Total number of locos allowed
        public int LocoCount()
        {
            // Returns the free allowance of 2 without looking at the list when the global licence
            // is not activated.
            if(railway.Globals.Data.License.HasBeenValidated() == false)
            {
                // bog standard license give 2 freebie locos.
                return 2;
                
            }
            int n = 0; 
            List<string> l = new List<string>();
            foreach (LicenseKey lickey in this.LicenseKeys)
            {
                    // Each purchase number is counted once. Because the number is recorded even
                    // when the key fails its checks, a later duplicate of a failing key also adds
                    // nothing. The comparison here is case-sensitive.
                    if (l.Contains(lickey.PurchaseNumber) == false)
                    {
                        if (lickey.ValidateKeyCode() == true)
                        {
                            if(lickey.HasBeenValidated() == true)
                            {
                                n += lickey.AddedLocos();
                            }
                        }
                        l.Add(lickey.PurchaseNumber);
                    }
            }
            return n;
        }
        // Total number of routes allowed
        public int RouteCount()
        {
            // Returns the free allowance of 3 routes when the global licence is not activated.
            if(railway.Globals.Data.License.HasBeenValidated() == false)
            {
                return 3;
            }
            int n = 0; 
            List<string> l = new List<string>();
            foreach (LicenseKey lickey in this.LicenseKeys)
            {
                // Unlike LocoCount, a purchase number is recorded only after it passes
                // ValidateKeyCode. A later duplicate of a failing key is therefore still tried.
                if (l.Contains(lickey.PurchaseNumber) == false && lickey.ValidateKeyCode() == true)
                {
                    if (lickey.ValidateKeyCode()==true)
                    {
                        if (lickey.HasBeenValidated() == true)
                        {
                            n += lickey.AddedRoutes();
                        }
                    }
                    l.Add(lickey.PurchaseNumber);
                }
            }
            return n;
        }
    #endregion
    }
}
