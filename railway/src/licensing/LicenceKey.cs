/*
 * Models a product licence made of a purchase number, a hyphenated activation key and an
 * install-date-based trial period. Keys are built deterministically from a feature code and a
 * date. The code's characters and the date digits seed System.Random, whose draws fill the filler
 * positions; the date digits sit at fixed positions, and a weighted mod-10 check digit ends the
 * key. ValidateKeyCode decodes the date back out of a key, regenerates the key and compares the
 * two. SetValidationOK and HasBeenValidated both derive an activated key from the key's first six
 * characters and the install date, so a stored activation matches only while the file creation
 * time behind GetProductInstallDate is unchanged. Purchase-number prefixes choose base or add-on
 * licence and the locomotive count shown in the status text.
 */
using System;
using System.Security.Cryptography;


namespace licensing
{
	/// <summary>
	/// Summary description for clicenc.
	/// </summary>
	public class LicenceKey
	{

		/// <summary>
		/// Alphabet for generated key characters. A date digit is stored as ValidLetters[n], where
		/// n is the digit's OrdinalOf value, so '2' (ordinal 2) is written as '4' and '0' (ordinal
		/// 10) as 'C'.
		/// </summary>
		private const string ValidLetters = "23456789ABCDEFGHKLMNPRSTUVWXYZ";
		/// <summary>
		/// Ordinal table: a character's ordinal is its index plus one, so '1' is 1, '0' is 10 and
		/// 'A' is 11.
		/// </summary>
		private const string OrdinalList = "1234567890ABCDEFGHIJKLMNOPQRSTUVWXYZ";
		/// <summary>
		/// Check-digit weights are read one character per key position, so positions 0, 2, 4… weigh
		/// 1 and positions 1, 3, 5… weigh 3.
		/// </summary>
		private const string Weights = "131313131313131313131313131313131";
		/// <summary>
		/// Compact key length without hyphens is 20; with three hyphens it is 23 (groups of 5, 6, 6
		/// and 6 characters).
		/// </summary>
		private const int NoOfDigits = 20;
		private const int NoOfDigitsIncPad = 23;

		private DateTime _activationdate;
		public DateTime ActivationDate { set {_activationdate = value;} get {return _activationdate;}}

		private string _purchaseNumber = "";
		public string PurchaseNumber { set {_purchaseNumber = value;} get {return _purchaseNumber;}}

		private string _activationKey="";
		public string ActivationKey 
		{ 
			set {_activationKey  = value ;} 
			get {return _activationKey;}
		}

		/// <summary>
		/// Hyphen-free key written by SetValidationOK; HasBeenValidated treats an empty value as
		/// not activated.
		/// </summary>
		private string _activatedKey="";
		public string ActivatedKey 
		{ 
			set {_activatedKey = value; } 
			get {return _activatedKey;}
		}

		public LicenceKey() 
		{
			_activationKey = "";
		}

		public LicenceKey(string arg)
		{
			_activationKey = arg;
		}

		/// <summary>
		/// Validates at construction, so a wrong length makes the constructor throw.
		/// </summary>
		public LicenceKey(string activation_key, string purchase_number)
		{
			_activationKey = activation_key;
			_purchaseNumber = purchase_number;

			BasicValidations();

		}

		/// <summary>
		/// Checks lengths only, not content, and reports failure by throwing with a user-facing
		/// message rather than returning false.
		/// </summary>
		public bool BasicValidations()
		{
			if (PurchaseNumber.Length != 12)
			{
				throw new Exception("Please enter a valid 12 digit License Key");
			}
			if (ActivationKey.Length != LicenceKey.NoOfDigitsIncPad) 
			{
				throw new Exception("Please ensure that you enter a valid Activation Code nnnnn-nnnnn-nnnnn-nnnnn");
			}
			return true;

		}

		public int TimeOnTrial()
		{
			return 30;
		}

		/// <summary>
		/// The cast truncates, so an install 12.7 days ago counts as 12 days.
		/// </summary>
		public int DaysSinceInstalled() 
		{
			DateTime dt = GetProductInstallDate();
			TimeSpan ts = DateTime.Now - dt;
			return (int)ts.TotalDays;
		}

		public int DaysLeftOnTrial()
		{
			// Clamped at zero, e.g. 30 - 45 = -15 becomes 0, which makes IsInTrialPeriod false.
			int left = this.TimeOnTrial() - this.DaysSinceInstalled();    
			if (left<0) left = 0;
			return left;
		}

		public bool IsInTrialPeriod()
		{
			return DaysLeftOnTrial()>0;
		}

		/// <summary>
		/// compute the check digit of an activation key.
		/// If check digit wrong., return false.
		/// </summary>
		public bool CheckDigit() 
		{
			bool retVal = true;
			// Hyphens are removed and letters upper-cased, so the 23-character form and the
			// 20-character form are checked the same way.
			String workingVersion = this.ActivationKey.Replace("-","").ToUpper();
			try
			{
				if (workingVersion.Length != NoOfDigits ) throw new Exception("Incorrect number of digits");

				char checkdigit = workingVersion[workingVersion.Length-1];

				// The last compact character must be a decimal digit because it is compared
				// numerically with the computed value.
				if (! char.IsDigit(checkdigit)) throw new Exception( "Check digit " + checkdigit + " is non numeric");

				// Check whether the 19-digit number matches the 20th digit (the check digit)

				int cumulativeSum = 0;
				int x=0;
				while (x < workingVersion.Length - 1) 
				{
					char ch = workingVersion[x];
					if (Char.IsLetterOrDigit(ch))
					{
						int ordinal = OrdinalOf(ch);
						int weight = Convert.ToInt32(Weights.Substring(x,1));
						cumulativeSum += (weight * ordinal);
					}
					x = x + 1;
				}
				// The expected digit comes from CalculateCheckDigit, which reads ActivationKey
				// again and ignores its last character.
				int computedCheckDigit = this.CalculateCheckDigit();

				if (computedCheckDigit==-1)  throw new Exception("Unable to calculate check digit");
				if (computedCheckDigit != Char.GetNumericValue(checkdigit)) 
					throw new Exception( "Check Digit does not match");

			}

			catch  
			{
				// Every failure, including a wrong length or a mismatch, ends here as false
				// instead of propagating.
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// compute the check digit of an activation key.
		/// If it cannot be computed, return -1.
		/// </summary>
		public int CalculateCheckDigit() 
		{
			int retVal = -1;
			String workingVersion = this.ActivationKey.Replace("-","").ToUpper();
			try
			{
				if (workingVersion.Length != NoOfDigits ) throw new Exception("Incorrect number of digits");


				// Compute a cumulative check digit from the 19-digit number

				int cumulativeSum = 0;
				int x=0;
				// Sums weight × ordinal over the first 19 compact characters; e.g. a key starting
				// "AB" contributes 1×11 + 3×12 = 47 from those two positions.
				while (x < workingVersion.Length - 1) 
				{
					char ch = workingVersion[x];
					if (Char.IsLetterOrDigit(ch))
					{
						int ordinal = OrdinalOf(ch);
						int weight = Convert.ToInt32(Weights.Substring(x,1));
						cumulativeSum += (weight * ordinal);
					}
					x = x + 1;
				}
				// The result is 0 to 9; a sum of 47 would give check digit 7.
				int remainder = cumulativeSum % 10;
				if (remainder == 10) remainder = 0;

				retVal = remainder;
				
			}

			catch (Exception) 
			{
				// -1 signals a key whose compact length is not 20.
				retVal = -1;
			}
			return retVal;
		}


		public bool ValidateKeyCode()
		{
			// Uses the purchase number as the feature code the key must have been generated from.
			return ValidateKeyCode(this.PurchaseNumber);
		}

		public bool ValidateKeyCode(string featureCode) 
		{
			/*
			 * The activation key is separated into
			 * a reference that matches an activation code
			 * which matches a feature string
			 * which matches a time stamp corresponding to the purchase
			 */

			try
			{
				// Recovers the purchase date encoded in the key; an undecodable key throws here
				// and yields false.
				DateTime candidateTimestamp = this.LicenseDate();
				String candidateKeyCode = EstablishCandidateKeyCode_E( featureCode, candidateTimestamp);
				// Exact, case-sensitive comparison including hyphens, so a lower-case or
				// unhyphenated entry does not match.
				if (this.ActivationKey.Equals(candidateKeyCode)) 
				{
					return true;
				}
				else 
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// returns an index for the letter
		/// </summary>
		/// <param name="c"></param>
		/// <returns></returns>
		public static int OrdinalOf(char c)
		{
			// A character outside OrdinalList gives 0, since IndexOf returns -1 and one is added.
			int ordinal = OrdinalList.IndexOf(c)+1;
			if (ordinal== -1) ordinal = 0;
			return ordinal;
		}


		/// <summary>
		/// return an index for the letter in valid letters
		/// </summary>
		/// <param name="c"></param>
		/// <returns></returns>
		public static int OrdinalUsingValidLetters(char c)
		{
			int ordinal = ValidLetters.IndexOf(c)+1;
			if (ordinal== -1) ordinal = 0;
			return ordinal;
		}
		

		/// <summary>
		/// Builds the activation key expected for a feature code and time stamp.
		/// </summary>
		/// <param name="featureCode"></param>
		/// <param name="timeStamp"></param>
		/// <returns></returns>
		public static String EstablishCandidateKeyCode_E(String featureCode, DateTime timeStamp) 
		{
			String candidateKeyCode="";

			featureCode=featureCode.ToUpper();

			// Thrown before the try, so this propagates to the caller; ValidateKeyCode catches it,
			// SetValidationOK and HasBeenValidated do not.
			if (featureCode.Length<4) throw new Exception("featureCode must be 4 or more characters");

			try
			{
				// take the top 4 characters of the featurecode
				String top4featureCode = featureCode.Substring(0,4);
		
				int length = 0;    
				long hashCode=0;
        
				// Each step is hash = hash × 38 + ordinal; for "AB" that is 0→11→430. The long
				// wraps silently on long codes.
				foreach( char c in featureCode )
				{
					hashCode += (hashCode * 37) + OrdinalOf(c);
					length++;
				}

				// Only the first four characters are placed in the key; the rest of the feature
				// code affects it only through the hash.
				int i1 = OrdinalOf(top4featureCode[0]);
				int i2 = OrdinalOf(top4featureCode[1]);
				int i3 = OrdinalOf(top4featureCode[2]);
				int i4 = OrdinalOf(top4featureCode[3]);
  

				// Six date digits, two each for year, month and day; each becomes an ordinal from
				// 1 to 10.
				string strTimeStamp = timeStamp.ToString("yyMMdd");
				if(strTimeStamp.Length<6) strTimeStamp = "0"+strTimeStamp;

				int c1=OrdinalOf(strTimeStamp[0]);
				int c2=OrdinalOf(strTimeStamp[1]);
				int c3=OrdinalOf(strTimeStamp[2]);
				int c4=OrdinalOf(strTimeStamp[3]);
				int c5=OrdinalOf(strTimeStamp[4]);
				int c6=OrdinalOf(strTimeStamp[5]);

				// Random number algorithm needs to be independent of Environment.TickCount,
				// DateTime.Now and other volatile properties, because we need the same
				// activation key to be generated each time that we test.

				long seedNumber = hashCode;

				// Fixed multipliers per position make the seed depend on both the feature code and
				// the date.
				int multiplier=7507;
				seedNumber += i1*multiplier;

				multiplier=3967;
				seedNumber += i2*multiplier;

				multiplier=16127;
				seedNumber += i3*multiplier;

				multiplier=1559;
				seedNumber += i4*multiplier;

				multiplier=1093;
				seedNumber += c1*multiplier;

				multiplier=131;
				seedNumber += c2*multiplier;

				multiplier=331;
				seedNumber += c3*multiplier;

				multiplier=739;
				seedNumber += c4*multiplier;

				multiplier=73;
				seedNumber += c5*multiplier;

				multiplier=479;
				seedNumber += c6*multiplier;

  

				// Keeps the low 31 bits so the seed is a non-negative int.
				int seed = (int)(seedNumber & 0x7fffffff);
				// A fixed seed yields the same draw sequence, so the same inputs rebuild the same
				// key on each call.
				Random r = new Random(seed);

				// feed the random number algorithm

				int k1 = r.Next(0,ValidLetters.Length-1);
				// Next(0, 29) returns 0 to 28, so every draw indexes within ValidLetters.
				int k2 = r.Next(0,ValidLetters.Length-1);
				int k3 = r.Next(0,ValidLetters.Length-1);
				int k4 = r.Next(0,ValidLetters.Length-1);
      
				int k5 = r.Next(0,ValidLetters.Length-1);
				int k6 = r.Next(0,ValidLetters.Length-1);
				int k7 = r.Next(0,ValidLetters.Length-1);
				int k8 = r.Next(0,ValidLetters.Length-1);
      
				int k9 = r.Next(0,ValidLetters.Length-1);

				// Group one is the four feature-code characters plus a random letter, upper-cased
				// because featureCode was.
				candidateKeyCode = top4featureCode + ValidLetters[k1];

				// Date digits land at compact positions 5, 9, 10, 15, 17 and 18, which are exactly
				// the positions LicenseDate reads.
				candidateKeyCode += "-" + ValidLetters[c1] + ValidLetters[k2] + ValidLetters[k3] + ValidLetters[k4] + ValidLetters[c2];
				candidateKeyCode += "-" + ValidLetters[c3] + ValidLetters[k5] + ValidLetters[k6] + ValidLetters[k7] + ValidLetters[k8];
				candidateKeyCode += "-" + ValidLetters[c4] + ValidLetters[k9] + ValidLetters[c5] + ValidLetters[c6];

				// A placeholder digit brings the compact length to 20, which CalculateCheckDigit
				// requires; that digit is ignored by the calculation and the real check digit is
				// appended.
				LicenceKey cd = new LicenceKey(candidateKeyCode+"0");
				if (cd != null) {
					int checkDigit = cd.CalculateCheckDigit();
					candidateKeyCode += checkDigit.ToString();
				}

    
			}

			catch (Exception)
			{
			}
			// If a step inside the try throws, whatever was built so far is returned, possibly an
			// empty string.
			return candidateKeyCode;
		}

		public DateTime LicenseDate()
		{

			try 
			{
				// Compact form, so indexes match the positions written by
				// EstablishCandidateKeyCode_E.
				String ak = this.ActivationKey.Replace("-","");
					
				// Subtracting 2 turns the ValidLetters ordinal back into the OrdinalList index;
				// e.g. '4' gives 3 - 2 = 1, and OrdinalList[1] is '2'.
				int i5  = OrdinalUsingValidLetters(ak[5]) - 2;
            
				int i9  = OrdinalUsingValidLetters(ak[9]) - 2;     
				int i10 = OrdinalUsingValidLetters(ak[10]) - 2;     
				int i15 = OrdinalUsingValidLetters(ak[15]) - 2;     

				int i17 = OrdinalUsingValidLetters(ak[17]) - 2;     
				int i18 = OrdinalUsingValidLetters(ak[18]) - 2;     

				string year = OrdinalList[i5].ToString() + OrdinalList[i9];
				string month = OrdinalList[i10].ToString() + OrdinalList[i15];
				string day = OrdinalList[i17].ToString() + OrdinalList[i18];
            
				// Two-digit years map into 2000-2099, e.g. "24" becomes 2024.
				int iyear = 2000 + Convert.ToUInt16(year);
				int imonth = Convert.ToUInt16(month);
				int iday = Convert.ToUInt16(day);

				// An impossible month or day throws and is reported through the catch below.
				DateTime dt = new DateTime(iyear,imonth,iday);

				return dt;
			}
			catch (Exception e)
			{
				// Short keys, unknown letters and invalid dates all surface as one exception
				// carrying the inner message.
				throw new Exception("The license key is invalid ["+e.Message+"]");
			}

		}


		/// <summary>
		/// Stores the activated key derived from the activation key
		/// and records the activation date.
		/// </summary>
		public void SetValidationOK()
		{
			// The install date, not the purchase date, is used, so the activated key is tied to
			// this installation's file timestamps.
			DateTime cd = this.GetProductInstallDate();

			// First 6 characters, minus seperator are feature code as activated
			string featureCode = this.ActivationKey.Replace("-","").Substring(0,6);
					    
			String candidateKeyCode = EstablishCandidateKeyCode_E(featureCode,cd);
				           	    
			// Stored without hyphens; HasBeenValidated compares against the same form.
			this.ActivatedKey = candidateKeyCode.Replace("-","");
    
			this.ActivationDate = DateTime.Now;
		}



		public bool HasBeenValidated()
		{
			// Either key empty means not activated, with no computation.
			if(this.ActivatedKey=="" || this.ActivationKey=="") 
			{
				return false;
			}
			else
			{
				DateTime cd = this.GetProductInstallDate();

				// First 6 characters, minus seperator are feature code as activated
				string featureCode = this.ActivationKey.Replace("-","").Substring(0,6);
					    
				// Repeats the derivation in SetValidationOK; any change to the install date or to
				// the first six key characters makes the comparison fail.
				String candidateKeyCode = EstablishCandidateKeyCode_E(featureCode,cd).Replace("-","");
				
				String candidateActivatedKey = candidateKeyCode.Replace("-","");
    				
				String activatedKey = this.ActivatedKey;

				if(activatedKey==candidateActivatedKey)
				{
					return true;
				}
				else 
				{
					return false;
				}
			}
		}

		public string ActivationStatus()
		{
			string returnValue ="";
			// Activated licences report features; otherwise the trial countdown is shown.
			if(this.HasBeenValidated())
			{
				returnValue = "Activated " + FeatureSummary();
			}
			else
			{
				returnValue = "Big Bear DCC Rail Controller TRIAL LICENSE " ;
				returnValue = returnValue + DaysLeftOnTrial().ToString() + " days left";
			}

			return returnValue;
		}

		public string FeatureSummary()
		{
			string returnValue ="";

			int locos, routes;

			// Base licence is checked first; a purchase number matching neither prefix is reported
			// as unknown.
			if(this.IsBaseLicense() )
			{
				locos = this.AddedLocos();
				routes = this.AddedRoutes();
				returnValue = returnValue+ "Initial purchase with " + locos + " locomotives";
			}

			else
				if(this.IsAddOnLicense() )
			{
				locos = this.AddedLocos();
				routes = this.AddedRoutes();
				returnValue = returnValue + "An additional " + locos + " locomotive" + ((locos>1)?"s":" ");

			}

			else
			{
				returnValue = returnValue + "Unknown license type";

			}

			return returnValue;
		}
		/// <summary>
		/// Tests prefixes in order and returns the first match; a "77" base licence matches none
		/// and reports 0.
		/// </summary>
		public int AddedLocos()
		{
			if(this.FeatureEnabled(Feature.BaseLicense0)) {return 0;}
			if(this.FeatureEnabled(Feature.BaseLicense7)) {return 7;}
			if(this.FeatureEnabled(Feature.BaseLicense27)) {return 27;}
			if(this.FeatureEnabled(Feature.BaseLicense101)) {return 101;}
			if(this.FeatureEnabled(Feature.LocoAddon5)) {return 5;}
			if(this.FeatureEnabled(Feature.LocoAddon11)) {return 11;}
			return 0;
		}

		public int AddedRoutes()
		{
			// Base licences report 9999 routes; add-ons report 0.
			if(this.FeatureEnabled(Feature.BaseLicense0)) {return 9999;}
			if(this.FeatureEnabled(Feature.BaseLicense7)) {return 9999;}
			if(this.FeatureEnabled(Feature.BaseLicense27)) {return 9999;}
			if(this.FeatureEnabled(Feature.BaseLicense101)) {return 9999;}
			if(this.FeatureEnabled(Feature.LocoAddon5)) {return 0;}
			if(this.FeatureEnabled(Feature.LocoAddon11)) {return 0;}
			return 0;
		}

		public int LicenseNumericValue()
		{
			// Characters 5 and 6 of the purchase number are read as hexadecimal; a number shorter
			// than seven characters throws from Substring before the try.
			string numVal = this.PurchaseNumber.Substring(5,2);
			
			try
			{
				int numericValue = int.Parse(numVal, System.Globalization.NumberStyles.AllowHexSpecifier);
				// E.g. "0A" is 10, giving 245; unparsable hex gives 0.
				return 255 - numericValue;
			}

			catch(Exception)
			{
				return 0;
			}
		}
				
		public bool IsBaseLicense()
		{
			// "88" and "77" prefixes are base licences, "87" is an add-on.
			return this.PurchaseNumber.StartsWith("88") || this.PurchaseNumber.StartsWith("77");
		}

		public bool IsAddOnLicense()
		{
			return this.PurchaseNumber.StartsWith("87");
		}

		public enum Feature
		{   
			BaseLicense0=0, 
			BaseLicense7, 
			BaseLicense27,
			BaseLicense101,
			LocoAddon5, 
			LocoAddon11
		}

		public bool FeatureEnabled(Feature f)
		{
			// Prefixes are distinct three-character strings, so at most one feature matches a
			// purchase number.
			switch(f)
			{
				case Feature.BaseLicense0 :
					return this.PurchaseNumber.StartsWith("880");
				case Feature.BaseLicense7 :
					return this.PurchaseNumber.StartsWith("885");
				case Feature.BaseLicense27 :
					return this.PurchaseNumber.StartsWith("886");
				case Feature.BaseLicense101 :
					return this.PurchaseNumber.StartsWith("888");
				case Feature.LocoAddon5 :
					return this.PurchaseNumber.StartsWith("878");
				case Feature.LocoAddon11 :
					return this.PurchaseNumber.StartsWith("879");
			}
			return false;
		}

		/// <summary>
		/// get install date by directory
		/// </summary>
		/// <returns></returns>
		public DateTime GetProductInstallDate_UsingExe()
		{
			string dir =this.GetProductInstallationDir();
			string fileName = dir + "\\railway.exe";
			// With no executable found, the date is 100 days back, which exceeds the 30-day trial
			// and leaves 0 days.
			if(System.IO.File.Exists(fileName))
			{
				DateTime created = System.IO.File.GetCreationTime(fileName);
				return created;
			}
			else return DateTime.Now.AddDays(-100);
		}

		public DateTime GetProductInstallDate()
		{
			// Use the datafile to get the date
			// This date needs to be known in advance of the validation. Cannot be obfuscated or encrypted

			string dir =railway.PersistentStorage.DefaultDatafilePath;
			// The data file's creation time is preferred; the executable's is the fallback.
			if(System.IO.File.Exists(dir))
			{
				DateTime created = System.IO.File.GetCreationTime(dir);
				return created;
			}
			else return GetProductInstallDate_UsingExe();
		}

		public string GetProductInstallationDir()
		{
			try 
			{
                // The registry value comes first; null or empty falls through to the two standard
                // directories, then to an empty string.
                RegistryStore rs = new RegistryStore("InstDir");
                string dir = rs.RegistryValue;
				if(dir == null || dir =="") 
				{ 
					if(System.IO.Directory.Exists(@"C:\Program Files\Example Vendor\Big Bear DCC Model Rail Controller Program"))
					{
						return @"C:\Program Files\Example Vendor\Big Bear DCC Model Rail Controller Program";
					}
					if(System.IO.Directory.Exists(@"C:\Program Files (x86)\Example Vendor\Big Bear DCC Model Rail Controller Program"))
					{
						return @"C:\Program Files (x86)\Example Vendor\Big Bear DCC Model Rail Controller Program";
					}
					return "";
				} 
				else
				{ 
					return dir;
				}
			}
			catch 
			{
				// Any exception while reading returns the first standard path without checking
				// that it exists.
				return @"C:\Program Files\Example Vendor\Big Bear DCC Model Rail Controller Program";
			}
		}
	}
}
