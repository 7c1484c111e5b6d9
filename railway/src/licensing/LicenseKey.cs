/*
 * Builds, checks and interprets activation keys for a purchase. EstablishCandidateKeyCode_E seeds
 * Random from a weighted sum of character ordinals taken from a feature code and a date, draws
 * letters from a restricted alphabet, places the six date digits at fixed positions and appends a
 * mod-10 check digit. ValidateKeyCode reads the date back out of a stored key, rebuilds the key
 * from the purchase number and compares the strings. Activation is recorded as a second derived
 * key tied to the install date, which comes from file creation times. Prefixes of the purchase
 * number decide the locomotive and route allowances.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;



namespace licensing
{
    // 23 character key (20 digits + 3 dashes)
    // + 12 key license string
    public class LicenseKey
    {
        public enum Feature : int
        { 
            BaseLicense0      = 0,
            BaseLicense7      = 1,
            BaseLicense27     = 2,
            BaseLicense101    = 3,
            LocoAddon5        = 4,
            LocoAddon11       = 5,
        };

        /// <summary>
        /// Backing field for ActivationDate, which SetValidationOK sets to the current time.
        /// </summary>
        DateTime hv;
        string _purchaseNumber = "";
        string _activationKey = "";
        /// <summary>
        /// Holds the activated key without dashes; HasBeenValidated compares a freshly derived key
        /// against it.
        /// </summary>
        string _activatedKey = "";

        #region Constructor(s)
        public LicenseKey()
        {
            _activationKey = "";
        }
        /// <summary>
        /// Stores the key as given, with no length checks.
        /// </summary>
        public LicenseKey(string arg)
        {
            _activationKey = arg;
        }
        #endregion
        #region Constructor

        /// <summary>
        /// Fails construction by throwing from BasicValidations when either length is wrong.
        /// </summary>
        public LicenseKey(string activation_key, string purchase_number)
        {
            _activationKey = activation_key;
            _purchaseNumber = purchase_number;
            this.BasicValidations();
        }
        /// <summary>
        /// Checks lengths only: 12 characters for the purchase number and 23 for the activation key
        /// (20 key characters plus three dashes). Content is not inspected. A bad length throws
        /// rather than returning false, so any call that returns gives true.
        /// </summary>
        public bool BasicValidations()
        {
            if (this.PurchaseNumber.Length != 12)
            {
                throw new Exception("Please enter a valid 12 digit License Key");
            }
            if (this.ActivationKey.Length != 23)
            {
                throw new Exception("Please ensure that you enter a valid Activation Code nnnnn-nnnnn-nnnnn-nnnnn");
            }
            return true;
        }
        #endregion

        // Time on trial in days
        public int TimeOnTrial()
        {
            // Fixed trial length in days, used by DaysLeftOnTrial.
            return 36135;
        }

        // How many days since the product was installed
        public int DaysSinceInstalled()
        {
            DateTime d = GetProductInstallDate();
            // The int cast truncates toward zero, so 1.9 elapsed days counts as 1. An install date
            // in the future gives a negative count.
            return (int)(DateTime.Now - d).TotalDays;
        }

        // How many days left on the trial license
        public int DaysLeftOnTrial()
        {
            int days_left = TimeOnTrial() - DaysSinceInstalled();
            // Clamps at zero, so a product installed longer ago than the trial length reports 0
            // days left rather than a negative number.
            if (days_left < 0) days_left = 0;
            return days_left;
        }
        // Is the software still in the trial period
        public bool IsInTrialPeriod()
        {
            return (DaysLeftOnTrial() > 0);
        }
        #region Property Accessors
        public DateTime ActivationDate
        {
            get { return hv; }
            set { hv = value; }
        }
        public string PurchaseNumber
        {
            get { return _purchaseNumber; }
            set { _purchaseNumber = value; }
        }
        public string ActivationKey
        {
            get { return _activationKey; }
            set { _activationKey = value; }
        }
        public string ActivatedKey
        {
            get { return _activatedKey; }
            set { _activatedKey = value; }
        }
        #endregion

        #region Extended Check Digit Calculation
        /**
         * Checks the check digit included in the activation key
         **/
        public bool CheckDigit()
        {
            // Dashes are removed and the text is upper-cased before the checks. The key must then
            // be 20 characters long with a numeric last character, and that character is compared
            // with CalculateCheckDigit. Every failure, including the exceptions thrown here, is
            // caught and reported as false.
            bool cd = true;
            string ak = this.ActivationKey.Replace("-", "").ToUpper();
            try
            {
                if (ak.Length != NoOfDigits) throw new Exception("Incorrect number of digits");
                char dig = ak[ak.Length - 1];
                if (!char.IsDigit(dig)) throw new Exception(string.Format("Check digit {0} is non numeric", dig));

                int sum = 0;
                for (int i = 0; i < ak.Length - 1; i++)
                {
                    char c = (char)ak[i];
                    if (char.IsLetterOrDigit(c))
                    {
                        int ord = (int)LicenseKey.OrdinalOf(c);
                        int wt = System.Convert.ToInt32(Weights.Substring(i, 1));

                        sum += wt * ord;
                    }
                }
                int calculated = this.CalculateCheckDigit();
                if (calculated == -1) throw new Exception("Unable to calculate check digit");
                // GetNumericValue returns a double, so '7' becomes 7.0 and compares equal to the
                // int 7.
                if (calculated != char.GetNumericValue(dig)) throw new Exception("Check Digit does not match");
            }
            catch
            {
                cd = false;
            }
            return cd;
        }

        /**
         * This is used for the extended check key
         **/
        public int CalculateCheckDigit()
        {
            // Sums ordinal times weight over the first 19 characters of the dash-free key and
            // returns the sum mod 10. The weights alternate 1 and 3, starting with 1 at index 0.
            // For example, a key starting "A2" contributes 11*1 + 2*3 = 17. The 20th character is
            // excluded, so a placeholder there does not change the result. A wrong length returns
            // -1.
            int cd = -1;
            string ak = this.ActivationKey.Replace("-", "").ToUpper();
            try
            {
                if (ak.Length != NoOfDigits) throw new Exception("Incorrect number of digits");
                int sum = 0;
                for (int i = 0; i < ak.Length - 1; i++)
                {
                    char c = (char)ak[i];
                    if (char.IsLetterOrDigit(c))
                    {
                        int ord = (int)LicenseKey.OrdinalOf(c);
                        int wt =System.Convert.ToInt32(Weights.Substring(i, 1));

                        sum += wt * ord;
                    }
                }
                int csd = sum % 10;
                if (csd == 10) csd = 0;
                cd = csd;
            }
            catch (Exception ex)
            {
                Debug.Write("LicenceKeys.CheckDigit - " + ex.Message);
                cd = -1;
            }
            return cd;
        }
        #endregion

        #region Candidate Activation Key Calculations 
        /**
         * This function is used to validate and check an activation key that has already been issued 
         **/
        public bool ValidateKeyCode()
        {
            // Uses the purchase number as the feature code when rebuilding the key.
            return ValidateKeyCode(this.PurchaseNumber);
        }
        /**
         * This function is used to validate and check an activation key that has already been issued 
         **/
        public bool ValidateKeyCode(string featureCode)
        {
            try
            {
                DateTime ld = LicenseDate();
                string candidate = EstablishCandidateKeyCode_E(featureCode, ld);
                if (this.ActivationKey.Equals(candidate))
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        /****************************************************
        * Some utility functions here ....
        *****************************************************/
        public static int OrdinalOf(char c)
        {
            // Returns the 1-based position in OrdinalList: '1'..'9' give 1..9, '0' gives 10, 'A'
            // gives 11 and 'Z' gives 36. Characters not in the list, including lowercase letters,
            // give 0 because IndexOf returns -1.
            int ord = OrdinalList.IndexOf(c) + 1;
            if (ord == -1) ord = 0;
            return ord;
        }
        public static int OrdinalUsingValidLetters(char c)
        {
            // Returns the 1-based position in ValidLetters, so '2' gives 1, '4' gives 3 and 'C'
            // gives 11. Absent characters give 0.
            int ord = ValidLetters.IndexOf(c) + 1;
            if (ord == -1) ord = 0;
            return ord;
        }
        /// <summary>
        /// A 30-character alphabet from which every generated key character except the check digit
        /// is drawn.
        /// </summary>
        private const string ValidLetters = "23456789ABCDEFGHKLMNPRSTUVWXYZ";
        /****************************************************
        * MAIN KEY CODE GENERATION FUNCTION
        *****************************************************/

        /**
         * Used to generate the activation key
         **/
        public static string EstablishCandidateKeyCode_E(string featureCode, DateTime timeStamp)
        {

            string ac = "";
            // Upper-casing makes the feature code case-insensitive.
            featureCode = featureCode.ToUpper();
            if (featureCode.Length < 4) throw new Exception("featureCode must be 4 or more characters");
            try
            {

                string fc = featureCode.Substring(0, 4);


                /*
             * Calculate an ORDINAL STORE USING EACH OF THE DIGITS IN THE FEATURECODE
             */
                int colW = 0;
                long tSum = 0;
                foreach (char c in featureCode)
                {
                    // Equivalent to tSum = 38*tSum + ordinal and covers the whole feature code,
                    // not just its first four characters. For "AB": 'A' gives 11, then 11*38 + 12
                    // = 430. Long feature codes wrap silently, because long arithmetic is
                    // unchecked by default.
                    tSum = tSum + ((tSum * 37) + LicenseKey.OrdinalOf(c));
                    colW++;
                }

                int prd1 = OrdinalOf(fc[0]);
                int prd2 = OrdinalOf(fc[1]);
                int prd3 = OrdinalOf(fc[2]);
                int prd4 = OrdinalOf(fc[3]);

                // Only year, month and day feed the key, so the time of day in timeStamp has no
                // effect.
                string ds = timeStamp.ToString("yyMMdd");
                if (ds.Length < 6) ds = "0" + ds;

                // Each date digit becomes an ordinal from 1 to 10, with '0' mapping to 10. That
                // ordinal is later used as an index into ValidLetters.
                int t1 = OrdinalOf(ds[0]);
                int t2 = OrdinalOf(ds[1]);
                int t3 = OrdinalOf(ds[2]);
                int t4 = OrdinalOf(ds[3]);
                int t5 = OrdinalOf(ds[4]);
                int t6 = OrdinalOf(ds[5]);

                // Mixes the feature-code hash, the first four feature characters and the six date
                // ordinals, each with its own multiplier, into a single seed value.
                long ordins_sum = tSum;
                ordins_sum += prd1 * 7507;
                ordins_sum += prd2 * 3967;
                ordins_sum += prd3 * 16127;
                ordins_sum += prd4 * 1559;
                ordins_sum += t1 * 1093;
                ordins_sum += t2 * 131;
                ordins_sum += t3 * 331;
                ordins_sum += t4 * 739;
                ordins_sum += t5 * 73;
                ordins_sum += t6 * 479;

                // Masking with Int32.MaxValue clears the sign bit, so the seed is a non-negative
                // int even when ordins_sum is large or negative.
                int seed = (int)(ordins_sum & Int32.MaxValue);
                Random rand = new Random(seed);

                // The upper bound of Next is exclusive, so each index is between 0 and 28. These
                // nine draws must stay in this order to reproduce the same key.
                int r00 = rand.Next(0, ValidLetters.Length - 1);
                int r01 = rand.Next(0, ValidLetters.Length - 1);
                int r10 = rand.Next(0, ValidLetters.Length - 1);
                int r11 = rand.Next(0, ValidLetters.Length - 1);
                int r20 = rand.Next(0, ValidLetters.Length - 1);
                int r21 = rand.Next(0, ValidLetters.Length - 1);
                int r30 = rand.Next(0, ValidLetters.Length - 1);
                int r31 = rand.Next(0, ValidLetters.Length - 1);
                int r40 = rand.Next(0, ValidLetters.Length - 1);

                // In the dash-free key, positions 0-3 are the feature code, 5 and 9 hold the year
                // digits, 10 and 15 the month digits, and 17 and 18 the day digits. The other
                // positions up to 18 are random letters. A date digit 2 has ordinal 2 and becomes
                // ValidLetters[2] = '4'. A date digit 0 has ordinal 10 and becomes 'C'.
                ac = fc + ValidLetters[r00];
                ac = ac + string.Format("-{0}{1}{2}{3}{4}", ValidLetters[t1], ValidLetters[r01], ValidLetters[r10], ValidLetters[r11], ValidLetters[t2]);
                ac = ac + string.Format("-{0}{1}{2}{3}{4}", ValidLetters[t3], ValidLetters[r20], ValidLetters[r21], ValidLetters[r30], ValidLetters[r31]);
                ac = ac + string.Format("-{0}{1}{2}{3}", ValidLetters[t4], ValidLetters[r40], ValidLetters[t5], ValidLetters[t6]);


                // A placeholder "0" brings the dash-free length to 20 so CalculateCheckDigit
                // passes its length check. The placeholder is outside the summed range, and the
                // real digit is then appended to ac instead.
                LicenseKey lkey = new LicenseKey(ac + "0");
                if (lkey != null)
                {
                    int ecd = lkey.CalculateCheckDigit();
                    ac += ecd.ToString();
                }

            }
            catch (Exception ex)
            {
                Debug.Write(string.Format("error {0}\n{1}\n{2}", ex, ex.InnerException, ex.StackTrace));
            }


            return ac;
        }

        private const string OrdinalList = "1234567890ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        /// <summary>
        /// Index i of the key gets weight Weights[i], giving 1 at even positions and 3 at odd ones.
        /// Only the first 19 entries are read.
        /// </summary>
        private const string Weights = "131313131313131313131313131313131";
        private const int NoOfDigits = 20;
        #endregion

        /**
         * Extracts the date from the activation key (Ah yes a hack !! - it subtracts 2 from each date component
         **/
        public DateTime LicenseDate()
        {
            try
            {
                // The key needs at least 19 characters after the dashes are removed, or the
                // indexing below throws.
                string ak = ActivationKey.Replace("-", "");
                int y0 = OrdinalUsingValidLetters(ak[5]) - 2;
                int y1 = OrdinalUsingValidLetters(ak[9]) - 2;
                int m0 = OrdinalUsingValidLetters(ak[10]) - 2;
                int m1 = OrdinalUsingValidLetters(ak[15]) - 2;
                int d0 = OrdinalUsingValidLetters(ak[17]) - 2;
                int d1 = OrdinalUsingValidLetters(ak[18]) - 2;

                string y = LicenseKey.OrdinalList[y0].ToString() + LicenseKey.OrdinalList[y1];
                string m = LicenseKey.OrdinalList[m0].ToString() + LicenseKey.OrdinalList[m1];
                string d = LicenseKey.OrdinalList[d0].ToString() + LicenseKey.OrdinalList[d1];

                return new DateTime(Convert.ToUInt16(y) + 2000, Convert.ToUInt16(m), Convert.ToUInt16(d));
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("The license key is invalid [{0}]", ex.Message));
            }


        }

        /*
         * Sets the code as 'validated' when the product is activated
         */
        public void SetValidationOK()
        {
            // The activated key is derived from the install date, so it keeps matching in
            // HasBeenValidated only while that file creation time stays the same.
            DateTime dt = GetProductInstallDate();
            string ak = this.ActivationKey.Replace("-", "");
            // The first six dash-free characters are the four feature characters, one random
            // letter and the encoded year-tens digit. All six feed tSum, but only the first four
            // appear in the derived key.
            string fc = ak.Substring(0, 6);
            string ck = EstablishCandidateKeyCode_E(fc, dt);
            this.ActivatedKey = ck.Replace("-", "");
            this.ActivationDate = System.DateTime.Now;
        }

        /* 
         * Checks whether the activated key matches the activation key
         */
        public bool HasBeenValidated()
        {
            // Either key still empty means the product was never activated, so false is returned
            // without deriving anything.
            if (this.ActivatedKey == "" || this.ActivationKey == "")
            {
                return false;
            }
            DateTime dt = GetProductInstallDate();
            string ak = this.ActivationKey.Replace("-", "");
            string fc = ak.Substring(0, 6);
            // The comparison is made without dashes, matching the form that SetValidationOK
            // stored.
            string ck = EstablishCandidateKeyCode_E(fc, dt).Replace("-", "");
            if (ck == this.ActivatedKey)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Returns the activated feature summary, or the free-edition text when HasBeenValidated
        /// fails.
        /// </summary>
        public String ActivationStatus()
        {
            string t = "";
            if (this.HasBeenValidated())
            {
                t = "Activated " + this.FeatureSummary();
            }
            else
            {
                t = "Big Bear DCC Rail Controller FREE EDITION ";
            }

            return t;

        }


        //=========================================================================
        /**
         * Converts a license string to the number of locos indicated
         * */
        public int AddedLocos()
        {
            // The first matching prefix in enum order decides the count, so "885..." gives 7. A
            // purchase number matching no prefix gives 0, and that includes base licences starting
            // with "77".
            if (FeatureEnabled(Feature.BaseLicense0))
            {
                return 0;
            }
            if (FeatureEnabled(Feature.BaseLicense7))
            {
                return 7;
            }
            if (FeatureEnabled(Feature.BaseLicense27))
            {
                return 27;
            }
            if (FeatureEnabled(Feature.BaseLicense101))
            {
                return 101;
            }
            if (FeatureEnabled(Feature.LocoAddon5))
            {
                return 5;
            }
            if (FeatureEnabled(Feature.LocoAddon11))
            {
                return 11;
            }
            return 0;
        }

        /**
         * Converts a license string to the number of routes indicated
         * */
        public int AddedRoutes()
        {
            // All four base prefixes allow 9999 routes. Add-on prefixes and unmatched numbers add
            // none.
            if (FeatureEnabled(Feature.BaseLicense0))
            {
                return 9999;
            }
            if (FeatureEnabled(Feature.BaseLicense7))
            {
                return 9999;
            }
            if (FeatureEnabled(Feature.BaseLicense27))
            {
                return 9999;
            }
            if (FeatureEnabled(Feature.BaseLicense101))
            {
                return 9999;
            }
            if (FeatureEnabled(Feature.LocoAddon5))
            {
                return 0;
            }
            if (FeatureEnabled(Feature.LocoAddon11))
            {
                return 0;
            } 
            return 0;
        }
        public int LicenseNumericValue()
        {
            // Needs at least seven characters, since Substring runs outside the try. Characters
            // 5-6 are read as hex: "0A" gives 255-10 = 245 and "FF" gives 0. Text that is not hex
            // gives 0.
            string p = this.PurchaseNumber.Substring(5, 2);
            try
            {
                int n = int.Parse(p, System.Globalization.NumberStyles.AllowHexSpecifier);
                return 255 - n;
            }
            catch
            {
                return 0;
            }

        }
        public bool IsBaseLicense()
        {
            // Both "88" and "77" count as base licences for FeatureSummary.
            return (PurchaseNumber.StartsWith("88") || PurchaseNumber.StartsWith("77"));
        }

        public bool IsAddOnLicense()
        {
            return (PurchaseNumber.StartsWith("87"));
        }

        public bool FeatureEnabled(Feature f)
        {
            switch (f)
            {
                case Feature.BaseLicense0: 
                    // Each feature is a three-character prefix test on the purchase number. The
                    // test is case-sensitive and matches no number shorter than three characters.
                    return (PurchaseNumber.StartsWith("880"));
                case Feature.BaseLicense7: 
                    return (PurchaseNumber.StartsWith("885"));
                case Feature.BaseLicense27: 
                    return (PurchaseNumber.StartsWith("886"));
                case Feature.BaseLicense101: 
                    return (PurchaseNumber.StartsWith("888"));
                case Feature.LocoAddon5: 
                    return (PurchaseNumber.StartsWith("878"));
                case Feature.LocoAddon11: 
                    return (PurchaseNumber.StartsWith("879"));
                default:
                    return false;
             }
        }

        public string FeatureSummary()
        {
            int n;
            if (IsBaseLicense())
            {
                n = this.AddedLocos();
                return string.Format("Initial purchase with {0} locomotives", n);
            }
            else if (IsAddOnLicense())
            {
                n = this.AddedLocos();
                // A count of one gets a trailing space instead of "s".
                return string.Format("An additional {0} locomotive{1}", n, n > 1 ? "s" : " ");
            }

            return "Unknown license type";


        }

        public DateTime GetProductInstallDate_UsingExe()
        {
 
            string path = this.GetProductInstallationDir();
            string p = string.Format("{0}\\railway.exe", path);
            if (File.Exists(p))
            {
                DateTime t = File.GetCreationTime(p);
                return t; 
            }
            else
            {
                // When the executable is missing, the install date defaults to 100 days before
                // now.
                return DateTime.Now.AddDays(-100);
            }
        }

        public DateTime GetProductInstallDate()
        {

            // The creation time of the default data file is used first, and the executable's
            // creation time only when that file is absent.
            string path = railway.PersistentStorage.DefaultDatafilePath;
            
            if(File.Exists(path))
            {
                DateTime t = File.GetCreationTime(path);
                return t;
            }
            else
            {
                return GetProductInstallDate_UsingExe();
            }
        }
        public string GetProductInstallationDir()
        {
            try
            {
                string RHD;
                RHD = Application.StartupPath;
                return RHD;
            }
            catch
            {
                // Falls back to a fixed Program Files folder if StartupPath throws.
                return @"C:\Program Files\SolsaNia\Big Bear DCC Model Rail Controller Program";
            }
        }

    }
}
