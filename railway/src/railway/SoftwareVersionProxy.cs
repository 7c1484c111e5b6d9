/*
 * Picks a version checker from the configured controller's protocol when constructed and forwards
 * IsValid, VersionString and Send to it. When no checker fits, those members return fixed
 * defaults: false, "Not Available" and false.
 */
using System;
using railway.Interfaces;

namespace railway
{
    /// <summary>
    /// So the version is only checked if we
    /// need to do it for the systems being used
    /// </summary>
    public class SoftwareVersionProxy : ISoftwareVersion
    {
        private ISoftwareVersion m_target = null;

        public SoftwareVersionProxy()
        {
            ProtocolTypes.Type pt = ProtocolTypes.ProtocolTypeForController( Globals.Data.ControllerType );
            // Protocols other than NCE and XpressNet V3 match no case, which leaves Target null.
            switch ( pt )
            {
                case ProtocolTypes.Type.NCEProtocol:
                    this.Target = new SoftwareVersionNCE();            // NCE
                    break;

                case ProtocolTypes.Type.XpressNetV3Protocol:
                    // Within XpressNet V3, only this exact controller name selects the Hornby
                    // checker; every other controller on that protocol gets the general XpressNet
                    // one.
                    if (Globals.Data.ControllerType == "Hornby Select & Elite DCC") // Hornby
                    {
                        this.Target = new SoftwareVersion_XpressNetHornby();
                    }
                    else
                    {
                        this.Target = new SoftwareVersion_XpressNet();     // Lenz
                    }
                    break;
            }
        }
        /// <summary>
        /// Target can be replaced after construction, which overrides the protocol-based choice.
        /// </summary>
        public ISoftwareVersion Target
        {
            get {return m_target;}
            set{m_target = value;}
        }

        public bool IsValid
        {
            get
            {
                if ( Target == null )
                    return( false );
                else
                    return Target.IsValid;
            }
        }

        public string VersionString
        {
            get
            {
                return ( Target != null ) ? Target.VersionString : "Not Available";
            }
        }

        public bool Send(PersistentStorage data)
        {
            if (Target != null)
                return Target.Send(data);
            else
                return false;
        }
    }
}
