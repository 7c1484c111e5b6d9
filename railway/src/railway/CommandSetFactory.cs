/*
 * Maps the controller type text held in the storage object to a command-set object that speaks
 * that controller's protocol. Several controller names share one command set. The match is an
 * exact string comparison, so spelling and case must agree with the stored text.
 */
using System;

using railway.Track_Diagram_Classes;
using railway.Interfaces;
using railway.NCE_Specific;

namespace railway
{
	public class CommandSetFactory
	{
		public static IControllerCommand CreateCommandSet(PersistentStorage store)
		{
			// Each call builds a new command-set instance, and nothing is cached between calls.
			switch (store.ControllerType)
			{
				case ("Digitrax (LocoNet USB)"):
					return new ControllerCommandSet_LocoNet();
				case ("NCE PowerCab/PowerPro"):
					return new ControllerCommandSet_NCE();

				case ("Lenz LI100 Adapter (9600 BAUD)"):
					return new ControllerCommandSet_XPressNet();
				case ("Lenz LI101 (19,200 BAUD)"):
					return new ControllerCommandSet_XPressNet();
				case ("Lenz LI-USB (57,600 BAUD)"):
					return new ControllerCommandSet_XPressNet();

				case ("Hornby Select & Elite DCC"):
					return new ControllerCommandSet_XPressNetHornby();

				case ("Roco LokMaus II/III & MultiMaus"):
					return new ControllerCommandSet_XPressNet();
				case ("Atlas Commander & HandCommand"):
					return new ControllerCommandSet_XPressNet();

				case ("ZTC DCC Controller"):
					return new ControllerCommandSet_XPressNetHornby();

				case ("XpressNet (X-bus) V3 Compatible"):
                    return new ControllerCommandSet_XPressNet();

				default:
					// An unlisted or null controller type ends here with an exception that names
					// the stored value.
					throw new Exception("Unable to establish a command set for the controller " + store.ControllerType);
			}
		}
	}
}
