/*
 * Defines two small classes, written to XML as attributes, that describe how a track accessory is
 * driven and which kind of signal a signal item is. AccessoryMode pairs a mode with a duration in
 * milliseconds. Its integer constructor makes a timed on/off mode, and AvailableModesFullList
 * builds the selectable modes from the protocol of the controller currently held in Globals.Data.
 * SignalTypeClass wraps a signal enum and derives display text, an aspect count and an icon name
 * fragment from it. Every static list or Default property builds new instances on each read, so a
 * caller can change what it gets without affecting anyone else.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
#region Using Directives
using railway;
#endregion

namespace railway.Track_Diagram_Classes
{
    public class AccessoryMode
    {
        //
        // Enumerate values here
        //
        #region Enum list

        public enum AccessoryModesEnum : int
        {
            /// <summary>
            /// The XmlEnum name matches the member name here. NoAction, MultiPulse and TimedOnOff
            /// have no attribute, so the serializer writes their member names as they stand.
            /// </summary>
            [XmlEnum("Default")]
            Default,
            NoAction,

            [XmlEnum("Pulse")]
            Pulse,

            MultiPulse,
            TimedOnOff
        }

        #endregion

        /// <summary>
        /// A parameterless constructor is what XmlSerializer needs. It leaves ModeType at Pulse,
        /// from the field initializer, and MillisecondsOn at 0.
        /// </summary>
        public AccessoryMode()
        {
        }

        /// <summary>
        /// The integer is the on time in milliseconds and always yields TimedOnOff. For example,
        /// new AccessoryMode(1500) gives TimedOnOff with 1500 ms.
        /// </summary>
        public AccessoryMode(int _value)
        {
            MillisecondsOn = _value;
            ModeType = AccessoryModesEnum.TimedOnOff;
        }

        /// <summary>
        /// Enum-based modes carry no duration, so it is zeroed even if the enum value is
        /// TimedOnOff.
        /// </summary>
        public AccessoryMode(AccessoryModesEnum _value)
        {
            ModeType = _value;
            MillisecondsOn = 0;
        }

        //
        // MillisecondsOn Property
        //
        [XmlAttribute()]
        public int MillisecondsOn
        {
            get { return m_milliseconds_on; }
            set { m_milliseconds_on = value; }
        }
        private int m_milliseconds_on = 0;


        //
        // ModeType Property
        //
        [XmlAttribute()]
        public AccessoryModesEnum ModeType
        {
            get { return m_pulse_mode; }
            set { m_pulse_mode = value; }
        }
        /// <summary>
        /// Pulse only applies when the parameterless constructor is used, such as during
        /// deserialization when the ModeType attribute is absent.
        /// </summary>
        private AccessoryModesEnum m_pulse_mode = AccessoryModesEnum.Pulse;

        //
        // Value 
        //
        [XmlIgnore()]
        public int Value
        {
            // Value is just another name for MillisecondsOn. It is XmlIgnore so the duration is
            // written to XML once.
            get { return MillisecondsOn; }
            set { MillisecondsOn = value; }
        }

        //
        // ToString override
        //
        public override string ToString()
        {
            switch (ModeType)
            {
                case AccessoryModesEnum.Default:
                    {
                        return "Default Mode";
                    }
                case AccessoryModesEnum.Pulse:
                    {
                        return "Single Pulse";
                    }
                case AccessoryModesEnum.MultiPulse:
                    {
                        return "Multi Pulse";
                    }
                case AccessoryModesEnum.TimedOnOff:
                    {
                        // Milliseconds are divided by 1000d to give seconds, and "0.#" keeps at
                        // most one decimal. For example, 1500 gives "1.5s on/off", 2000 gives "2s
                        // on/off" and 100 gives "0.1s on/off".
                        return string.Format("{0:0.#}s on/off", MillisecondsOn / 1000d);
                    }
                case AccessoryModesEnum.NoAction:
                    {
                        return "No Action";
                    }
            }
            // Reached only for a ModeType outside the declared enum values, for example an int
            // cast to the enum.
            return "?";
        }

        /// <summary>
        /// Returns the accessory behaviours available for this type of accessory and controller
        /// </summary>
        static public List<AccessoryMode> AvailableModesFullList
        {
            get
            {
                List<AccessoryMode> ret = new List<AccessoryMode>();
                // The controller's protocol is looked up on every read, so the list follows
                // whatever controller type is current.
                switch (ProtocolTypes.ProtocolTypeForController(Globals.Data.ControllerType))
                {
                    case ProtocolTypes.Type.NCEProtocol:
                        ret.Add(new AccessoryMode(AccessoryModesEnum.Default));
                        ret.Add(new AccessoryMode(AccessoryModesEnum.Pulse));
                        ret.Add(new AccessoryMode(AccessoryModesEnum.MultiPulse));
                        ret.Add(new AccessoryMode(AccessoryModesEnum.NoAction));
                        break;
                    case ProtocolTypes.Type.XpressNetV3Protocol:
                        ret.Add(new AccessoryMode(AccessoryModesEnum.Default));
                        // Every duration entry goes through the integer constructor, so they are
                        // all TimedOnOff. They run from 0.1 s to 9 s, sitting between Default and
                        // NoAction.
                        ret.Add(new AccessoryMode(100));
                        ret.Add(new AccessoryMode(500));
                        ret.Add(new AccessoryMode(1000));
                        ret.Add(new AccessoryMode(1500));
                        ret.Add(new AccessoryMode(2000));
                        ret.Add(new AccessoryMode(3000));
                        ret.Add(new AccessoryMode(4000));
                        ret.Add(new AccessoryMode(5000));
                        ret.Add(new AccessoryMode(6000));
                        ret.Add(new AccessoryMode(7000));
                        ret.Add(new AccessoryMode(8000));
                        ret.Add(new AccessoryMode(9000));
                        ret.Add(new AccessoryMode(AccessoryModesEnum.NoAction));
                        break;
                    case ProtocolTypes.Type.LocoNetProtocol:
                        ret.Add(new AccessoryMode(AccessoryModesEnum.Default));
                        ret.Add(new AccessoryMode(AccessoryModesEnum.NoAction));
                        break;
                    // LocoNet and any unlisted protocol get the same two entries.
                    default:
                        ret.Add(new AccessoryMode(AccessoryModesEnum.Default));
                        ret.Add(new AccessoryMode(AccessoryModesEnum.NoAction));
                        break;
                }
                return ret;
            }
        }

        static public AccessoryMode Default
        {
            get
            {
                // A new object is returned on each read, so changing it does not alter later
                // defaults.
                AccessoryMode ret = new AccessoryMode(AccessoryMode.AccessoryModesEnum.Default);
                return ret;
            }
        }
    }


    public class SignalTypeClass
    {

        //
        // Enumerate values here
        //
        #region Enum list

        public enum SignalTypeEnum : int
        {
            [XmlEnum("None")]
            None,

            /// <summary>
            /// The XML names "3Asp" and "4Asp" differ from the member names. Renaming members
            /// leaves saved files readable, but changing these strings would not.
            /// </summary>
            [XmlEnum("3Asp")]
            ThreeAsp_R_A_G,

            [XmlEnum("4Asp")]
            FourAsp_R_A_AA_G
        }

        #endregion


        //
        // Constructor
        //
        public SignalTypeClass()
            : base()
        {
        }

        //
        // Constructor
        //
        public SignalTypeClass(SignalTypeEnum _value)
        {
            SignalTypeValue = _value;
        }


        //
        // SignalTypeValue Property
        //
        [XmlAttribute()]
        public SignalTypeEnum SignalTypeValue
        {
            get { return m_signaltypevalue; }
            set { m_signaltypevalue = value; }
        }
        /// <summary>
        /// A new SignalTypeClass starts with no signal, unlike the static Default below.
        /// </summary>
        private SignalTypeEnum m_signaltypevalue = SignalTypeEnum.None;


        //
        // ToString override
        //
        public override string ToString()
        {
            switch (SignalTypeValue)
            {
                case SignalTypeEnum.None:
                    {
                        return "No Signal Set";
                    }
                case SignalTypeEnum.ThreeAsp_R_A_G:
                    {
                        return "3 Asp/2 Lamp R-A-G";
                    }
                case SignalTypeEnum.FourAsp_R_A_AA_G:
                    {
                        return "4 Asp/2 Lamp R-A-AA-G";
                    }
            }

            // For undefined enum values, the fallback text is the same as for None.
            return "No Signal Set";
        }

        //
        // Icon sub prefix
        //
        public string IconSubPrefix()
        {
            // This returns the C# member name, not the XmlEnum name, so ThreeAsp_R_A_G yields
            // "ThreeAsp_R_A_G". Renaming a member changes the prefix.
            return SignalTypeValue.ToString();
        }

        /// <summary>
        /// None and any undefined value both count as one aspect, so callers never get zero.
        /// </summary>
        public int NoOfAspects()
        {
            switch (SignalTypeValue)
            {
                case SignalTypeEnum.None:
                    {
                        return 1;
                    }
                case SignalTypeEnum.ThreeAsp_R_A_G:
                    {
                        return 3;
                    }
                case SignalTypeEnum.FourAsp_R_A_AA_G:
                    {
                        return 4;
                    }
            }

            return 1;
        }

        static public List<SignalTypeClass> SignalTypeList
        {
            get
            {
                // The list is rebuilt on each read in the order None, three-aspect, four-aspect.
                return new List<SignalTypeClass>() { new SignalTypeClass(SignalTypeEnum.None),
                    new SignalTypeClass(SignalTypeEnum.ThreeAsp_R_A_G),
                    new SignalTypeClass(SignalTypeEnum.FourAsp_R_A_AA_G)};
            }
        }

        static public SignalTypeClass Default
        {
            get
            {
                // The default choice is three-aspect, while a bare constructor gives None.
                SignalTypeClass ret = new SignalTypeClass(SignalTypeEnum.ThreeAsp_R_A_G);
                return ret;
            }
        }
    }
}
