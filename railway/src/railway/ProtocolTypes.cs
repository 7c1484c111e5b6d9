/*
 * Maps the globally selected controller name to the command protocol used to talk to it. Several
 * controller names share one protocol, and any unlisted name gives Unknown.
 */
using System;

namespace railway
{
    public class ProtocolTypes
    {
        /// <summary>
        /// Unknown is 0, and the later members number upward from it.
        /// </summary>
        public enum Type : int { Unknown = 0, NCEProtocol, XpressNetV3Protocol, LocoNetProtocol };

        



        public ProtocolTypes()
        {
        }

        public static ProtocolTypes.Type ProtocolTypeForController(string _controller)
        {
            // The switch reads Globals.Data.ControllerType and matches exact strings, case and
            // punctuation included, so a renamed controller entry falls through to Unknown.
            switch (Globals.Data.ControllerType)
            {
                case "Digitrax (LocoNet USB)":
                    return ProtocolTypes.Type.LocoNetProtocol;
                case "NCE PowerCab/PowerPro":
                    return ProtocolTypes.Type.NCEProtocol;
                case "Lenz LI100 Adapter (9600 BAUD)":
                case "Lenz LI101 (19,200 BAUD)":
                case "Lenz LI-USB (57,600 BAUD)":
                case "Hornby Select & Elite DCC":
                case "Roco LokMaus II/III & MultiMaus":
                case "Atlas Commander & HandCommand":
                case "ZTC DCC Controller":
                case "XpressNet (X-bus) V3 Compatible":
                    return ProtocolTypes.Type.XpressNetV3Protocol;
                default:
                    return Type.Unknown;
            }
		 }
	}
}
