/*
 * Locomotive holds the settings for one decoder: address, description, type, image, momentum,
 * orientation and speedo settings, plus its own LocoSpeedParameters and a LocoFunctions set of F0
 * to F28. Almost every tracked setter bumps a private counter, and callers poll HasChanged with
 * their own last-seen value to learn whether anything moved since they last looked; Train does
 * this for its locos. Images are loaded from the data folder and mirrored according to
 * orientation, direction of travel and DirectionArrowReversed. Locos order by LastUsed, newest
 * first, through CompareTo, the static Compare and LocomotiveComparer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using track_diagram;

namespace railway
{
    /// <summary>
    /// Storage class, keeps all necessary loco parameters 
    /// </summary>
    public class Locomotive : IComparable<Locomotive>
    {
        private string m_loco_description;      // eg "Caley Single No123"
        private string m_loco_address;           // xx(x) (1..128)
        private string m_momentum;               // "decisecs/notch"
        private string m_loco_type;              // "Steam", "Diesel", "Electric" etc.
        private string m_image_name;             // normally the same as in decoder tab, but can be overridden
        private LocoFunctions m_active_functions;   // functions collection: F0-F28
        private LocoSpeedParameters m_loco_speed;
        private DateTime m_last_used;
        private DirOrientationEnum m_leftright_orientation;
        private SpeedoSettings m_speedo_settings;
        private TrainIndicatorAgent m_train_indicator_agent;

        #region Construction

        /// <summary>
        /// Default constructor, initializes appropriate list structures
        /// </summary>
        public Locomotive()
        {
            // Functions must exist before InitialiseFunctions adds to it. LastUsed is set 999 days
            // back so a loco that has never been used sorts below any loco that has been used.
            Functions = new LocoFunctions();
            LastUsed = DateTime.Now.AddDays(-999);
            LocoSpeed = new LocoSpeedParameters();
            Momentum = "Momentum Value";
            // Only this constructor creates SpeedoSettings; the other two leave TheSpeedoSettings
            // at its default of null.
            TheSpeedoSettings = new SpeedoSettings();
            LocoDescription = "";
            LocoAddress = "0000";
            InitialiseFunctions();
        }

        /// <summary>
        /// Alternative constructor for null value, initializes appropriate list structures
        /// </summary>
        public Locomotive(Boolean isNull)
        {
            Functions = new LocoFunctions();
            LastUsed = DateTime.Now.AddDays(-999); ;
            LocoSpeed = new LocoSpeedParameters();
            Momentum = "Momentum Value";
            LocoDescription = "";
            LocoAddress = "0000";
            InitialiseFunctions();
            // NullLoco is set after the other setters, and while it is true LocoDescription reads
            // as "" whatever was stored.
            NullLoco = isNull;
        }
       
        /// <summary>
        /// Extended constructor, accepts address and description as parameters
        /// </summary>
        /// <param name="_address">Decoder address of the loco</param>
        /// <param name="_description">Nondescript type name assigned by user</param>
        public Locomotive(string _address, string _description)
        {
            Functions = new LocoFunctions();
            LastUsed = DateTime.Now.AddDays(-999);
            LocoSpeed = new LocoSpeedParameters();
            // The address is stored exactly as given; HasAddress compares numerically, so "0003"
            // and "3" count as the same loco.
            LocoAddress = _address;
            LocoDescription = _description;
            Momentum = "Momentum Value";
            InitialiseFunctions();
        }

        /// <summary>
        /// Builds F0 to F28 in order, one entry per key, F0 labelled as the lights. Every entry
        /// is created with the number of its own key.
        /// </summary>
        private void InitialiseFunctions()
        {
            // Called once by each constructor, right after a new LocoFunctions has been assigned.
            Functions.AddFunction(new LocoFunctionFx(0, "LIGHTS"));
            Functions.AddFunction(new LocoFunctionFx(1, "F1"));
            Functions.AddFunction(new LocoFunctionFx(2, "F2"));
            Functions.AddFunction(new LocoFunctionFx(3, "F3"));
            Functions.AddFunction(new LocoFunctionFx(4, "F4"));
            Functions.AddFunction(new LocoFunctionFx(5, "F5"));
            Functions.AddFunction(new LocoFunctionFx(6, "F6"));
            Functions.AddFunction(new LocoFunctionFx(7, "F7"));
            Functions.AddFunction(new LocoFunctionFx(8, "F8"));
            Functions.AddFunction(new LocoFunctionFx(9, "F9"));
            Functions.AddFunction(new LocoFunctionFx(10, "F10"));
            Functions.AddFunction(new LocoFunctionFx(11, "F11"));
            Functions.AddFunction(new LocoFunctionFx(12, "F12"));
            Functions.AddFunction(new LocoFunctionFx(13, "F13"));
            Functions.AddFunction(new LocoFunctionFx(14, "F14"));
            Functions.AddFunction(new LocoFunctionFx(15, "F15"));
            Functions.AddFunction(new LocoFunctionFx(16, "F16"));
            Functions.AddFunction(new LocoFunctionFx(17, "F17"));
            Functions.AddFunction(new LocoFunctionFx(18, "F18"));
            Functions.AddFunction(new LocoFunctionFx(19, "F19"));
            Functions.AddFunction(new LocoFunctionFx(20, "F20"));
            Functions.AddFunction(new LocoFunctionFx(21, "F21"));
            Functions.AddFunction(new LocoFunctionFx(22, "F22"));
            Functions.AddFunction(new LocoFunctionFx(23, "F23"));
            Functions.AddFunction(new LocoFunctionFx(24, "F24"));
            Functions.AddFunction(new LocoFunctionFx(25, "F25"));
            Functions.AddFunction(new LocoFunctionFx(26, "F26"));
            Functions.AddFunction(new LocoFunctionFx(27, "F27"));
            Functions.AddFunction(new LocoFunctionFx(28, "F28"));
        }
        #endregion

        #region individual tracking
        /// <summary>
        /// Starts at 1 so that a watcher whose stored value is below 1, such as Train's initial -1,
        /// sees a change on its first poll.
        /// </summary>
        private int m_notify_changed = 1;

        public void NotifyChanged()
        {
            m_notify_changed++;
        }

        /// <summary>
        /// Reports whether the counter has moved past the caller's value and then copies the
        /// counter into it, so each change is reported once per watcher. Example: counter 5, caller
        /// holds 3, result true and caller now holds 5; the next call returns false until
        /// NotifyChanged runs again. Each watcher needs its own int.
        /// </summary>
        public bool HasChanged(ref int _currentNotifyValue)
        {
            bool result = (m_notify_changed > _currentNotifyValue);
            _currentNotifyValue = m_notify_changed;
            return result;
        }
        #endregion
        #region Accessors

        /// <summary>
        /// Keeps track on what slot is this loco contained in - if at all?
        /// </summary>
        [XmlIgnore]
        public int LoconetReadSlot { get; set; }

        public bool NullLoco { get; set; }

        /// <summary>
        /// Plain auto properties: setting these, NullLoco or Highlighted does not bump the change
        /// counter.
        /// </summary>
        public int BellFunctionNumber { get; set; }
        public int HornFunctionNumber { get; set; }

        public string LocoDescription
        {
            get
            {
                if (NullLoco)
                {
                    return "";
                }
                else
                {
                    // An empty stored description reads back as "No name"; a null stored value is
                    // returned as null.
                    return m_loco_description == "" ? "No name" : m_loco_description;
                }
            }
            set
            {
                m_loco_description = value;
                this.NotifyChanged();
            }
        }
        /// <summary>
        /// Train.GetHeaderCode reads this value for the train's first loco.
        /// </summary>
        private string m_header_code = "";
        public string HeaderCode
        { get {
                return this.m_header_code;
            }
            set
            {
                this.m_header_code = value;
                this.NotifyChanged();
            }
        }
        
        
        /// <summary>
        /// Loco type property
        /// </summary>
        public string LocoType
        {
            get
            {
                return m_loco_type;
            }
            set
            {
                m_loco_type = value;
                this.NotifyChanged();
            }
        }

        /// <summary>
        /// Image name property
        /// </summary>
        public string ImageName
        {
            get
            {
                return m_image_name;
            }
            set
            {
                m_image_name = value;
                this.NotifyChanged();
            }
        }
        /// <summary>
        /// GetLocoImageNormalisedFacingRight treats RightToLeft as meaning the stored image faces
        /// left, and mirrors it.
        /// </summary>
        public DirOrientationEnum LeftRightOrientation
        {
            get
            {
                return m_leftright_orientation;
            }
            set
            {
                m_leftright_orientation = value;
                this.NotifyChanged();
            }
        }
     
        /// <summary>
        /// Loco address property
        /// </summary>
        public string LocoAddress
        {
            get
            {
                return m_loco_address;
            }
            set
            {
                m_loco_address = value;
                this.NotifyChanged();

            }
        }

        public SpeedoSettings TheSpeedoSettings
        {
            get
            {
                return m_speedo_settings;
            }
            set
            {
                m_speedo_settings = value;
                this.NotifyChanged();
            }
        }
    
        /// <summary>
        /// returns true if the supplied address = this loco's address - otherwise false
        /// </summary>
        /// <param name="_address"></param>
        /// <returns></returns>
         public bool HasAddress(string _address)
         {
             try
             {
                 // Both strings are parsed with Convert.ToInt32, which turns a null string into 0
                 // and ignores leading zeros.
                 if (Convert.ToInt32(this.LocoAddress) == Convert.ToInt32(_address))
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
                 // Non-numeric or out-of-range text on either side gives false instead of an
                 // exception.
                 return false;
             }
         }

        /// <summary>
        /// Returns true if this locomotive is the selected loco - otherwise false
        /// </summary>
        /// <returns></returns>
         public bool IsSelectedLoco() 
         {
             // Reference comparison against the selection held in Globals.Data.
             return (Globals.Data.SelectedLoco == this);
         }
        /// <summary>
        /// Loco functions property
        /// </summary>
        public LocoFunctions Functions
        {
            get
            {
                return m_active_functions;
            }
            set
            {
                m_active_functions = value;
                this.NotifyChanged();
            }
        }
        /// <summary>
        /// Speed parameters property
        /// </summary>
        [XmlIgnore]
        public LocoSpeedParameters LocoSpeed
        {
            get
            {
                return m_loco_speed;
            }
            set
            {
                // Only replacing the whole object counts as a change; altering speed or direction
                // inside LocoSpeedParameters does not bump this loco's counter. The property is
                // also left out of XML serialization.
                this.NotifyChanged();
                m_loco_speed = value;
                }
        }

        /// <summary>
        /// The locomotive momentum value - ignored for now
        /// </summary>
        public string Momentum
        {
            get { return m_momentum; }
            set
            {
                m_momentum = value;
                this.NotifyChanged();
            }
        }

        /// <summary>
        /// LastUsed date - used by Which-Loco form to sort most recent in favour of earlier dates
        /// </summary>
        [XmlIgnore]
        public DateTime LastUsed
        {
            get
            {
                return m_last_used;
            }
            // LastUsed is excluded from XML serialization, so its value lives only in memory.
            set
            {
                m_last_used = value;
                this.NotifyChanged();
            }
        }

        /// <summary>
        /// When true, GetLocoImageDirectionOfTravel mirrors the image once more.
        /// </summary>
        public bool DirectionArrowReversed { get; set; }

        /// <summary>
        /// Marks the current loco as the selected one
        /// </summary>
        public void MarkLocoAsSelected(PersistentStorage store)
        {
            // IsSelectedLoco reads Globals.Data, so it reports true only when the store passed
            // here is that same object.
            store.SelectedLoco = this;
            this.NotifyChanged();
        }

        /// <summary>
        /// Marks the current loco as active
        /// </summary>
        public void MarkLocoAsActive()
        {
            LastUsed = DateTime.Now;
            // The LastUsed setter has already bumped the counter, so it rises by 2; pollers only
            // test for greater-than, so this makes no difference to them.
            this.NotifyChanged();
        }

        /// <summary>
        /// Marks the current loco as inactive (in fact, it makes it look invisible)
        /// </summary>
        public void MarkLocoAsInactive()
        {
            // 100 days back drops the loco below any recently used one but keeps it above
            // never-used locos, which sit 999 days back.
            LastUsed = DateTime.Now.AddDays(-100);
            this.NotifyChanged();
        }

        /// <summary>
        /// Compares which-locos to allow most recent to be on the top of the list, less revent towards the bottom
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(Locomotive other)
        {
            // The dates stored here are used to determine what should be the most recent /most used locos,
                // so that they are at the top of the list

            if (this.LastUsed > other.LastUsed)
            {
                // Returning -1 for the more recent date makes an ascending sort put the newest
                // first. Example: A used today and B marked inactive gives A.CompareTo(B) = -1, so
                // A is listed before B.
                return -1;
            }
            else if (this.LastUsed < other.LastUsed)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Has the shape of a Comparison&lt;Locomotive&gt; delegate, so it can be passed straight
        /// to List.Sort.
        /// </summary>
        public static int Compare(Locomotive x, Locomotive y)
        {
            return x.CompareTo(y);
        }
        public Boolean Highlighted { get; set; }
        #endregion

        #region image manipulation

        public Image GetLocoImageDirectionOfTravel(Boolean _resize)
        {
            // The base image always faces right at this point, so the flips below describe the
            // direction of travel only.
            Image retImage = GetLocoImageNormalisedFacingRight();
            if (this.LocoSpeed.LocoDirection==Direction.Reverse)
            {
                retImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
                      
            }
            // This flip is applied after the Reverse flip; when both apply they cancel out and the
            // image faces right again.
            if ((DirectionArrowReversed))
            {
                retImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
            return retImage;
        }

        public Image GetLocoImageNormalisedFacingRight()
        {
            // When the image comes from a file, each call builds a new Bitmap, so flipping it in
            // place changes no shared copy.
            Image retImage = GetLocoImageOriginal();
            if (this.LeftRightOrientation == DirOrientationEnum.RightToLeft && retImage != null)
            {
                retImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
                      
            }           
            
            return retImage;
        }
        public Image GetLocoImageOriginal()
        {
            Image retImage = null;
            // The path is the data folder, a backslash and ImageName. An empty name or a missing
            // file falls back to the generic image.
            if (this.ImageName != "" && File.Exists(string.Format(@"{0}\{1}", PersistentStorage.DatafolderPath, this.ImageName)))
            {
                // Reading the bytes into a MemoryStream first means the Bitmap keeps no handle
                // open on the file itself.
                retImage = new Bitmap(new MemoryStream(File.ReadAllBytes(string.Format(@"{0}\{1}", PersistentStorage.DatafolderPath, this.ImageName))));
            }
            else { 
                // Fallback image: the General type entry named "GenericSteam" from BriroNorImage.
                BriroNorImage retdummyImage = new BriroNorImage(ImageTypeEnum.General, "GenericSteam");
                retImage = retdummyImage.GetBitmap();
            }
            return retImage;

        }
        /// <summary>
        /// LocoType must match a case label exactly, spelling and case included. Any other value,
        /// including null, falls to the default DarkViolet.
        /// </summary>
        public System.Drawing.Color GetDefaultLocoColour()
        { switch (LocoType)
            { case "Unclassified": return System.Drawing.Color.Green;
              case "Steam" : return System.Drawing.Color.DarkGreen;
              case "Diesel": return System.Drawing.Color.Black;
              case "Diesel-Electric": return System.Drawing.Color.Blue;
              case "Electric": return System.Drawing.Color.BlueViolet;
              case "EMU": return System.Drawing.Color.Maroon;
              case "DMU" : return System.Drawing.Color.MediumSeaGreen;
              case "Shunter" : return System.Drawing.Color.DarkOrange;
              case "Maintenence" : return System.Drawing.Color.DarkSalmon;

              default : return System.Drawing.Color.DarkViolet;
          }

        }
        /// <summary>
        /// The new agent always replaces the old one. The result is true only when an agent was
        /// already assigned, even if it was this same agent.
        /// </summary>
        public bool AssignTrainIndicatorAgent(TrainIndicatorAgent _trainAgent)
        { if (this.m_train_indicator_agent==null)
            { this.m_train_indicator_agent = _trainAgent;
              this.NotifyChanged();
              return false;
            }
            else
            { this.m_train_indicator_agent = _trainAgent;
                this.NotifyChanged();
                return true;
            }

        }
        public bool IsAssignedToAgent(TrainIndicatorAgent _trainAgent)
        {
            // Reference comparison: with no agent assigned, passing null returns true.
            return (m_train_indicator_agent == _trainAgent);

        }
        #endregion
        /// <summary>
        /// One event is sent for every function, whether or not it was on, and the status pane is
        /// refreshed after each one if it exists.
        /// </summary>
        public void ResetFunctions ()
        { foreach (LocoFunctionFx fx in Functions.FunctionList)
            { fx.StatusOFF();
              // CreateFunctionEvent sends LastUpdatedFunction, so this assignment must come before
              // the call.
              Functions.LastUpdatedFunction = fx;
              CreateFunctionEvent(this);
                {
                    if (Program.MessageBroker.StatusPaneExists())
                    {
                        Program.MessageBroker.GetStatusPane().UpdateLocoScreenFunctionStatus(this);
                    }
                }
              }


        }

        private static void CreateFunctionEvent(Locomotive loco)
        {
            try
            {
                if (loco.Functions.LastUpdatedFunction != null)
                {
                    // The event is processed against Globals.Data and then disposed when the using
                    // block ends.
                    using (LocoFunctionEvent functionEvent = new LocoFunctionEvent(loco, loco.Functions.LastUpdatedFunction))
                    {
                        functionEvent.ProcessInThread(Globals.Data);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so ResetFunctions goes on to the next
                // function after a failure.
                LogManager.SendLogMessage(ex.Message);
            }
        }
    
    }
    /// <summary>
    /// Comparer used when performing a locomotive array sort operation
    /// </summary>
    public class LocomotiveComparer : IComparer<Locomotive>
    {
        /// <summary>
        /// Delegates to Locomotive.CompareTo for Sort overloads that take an IComparer, giving
        /// newest-first order.
        /// </summary>
        public int Compare(Locomotive x, Locomotive y)
        {
            return x.CompareTo(y);
        }
    }

}
