/*
 * Holds the list of controller choices: the constructor starts it empty and Populate refills it
 * with a fixed set of named entries, each paired with a number.
 */
using System.Collections.Generic;
using System.Drawing.Design;
using System.Xml.Serialization;

namespace railway
{
    public class ControllerTypes
    {
        private List<ControllerType> _Types = null;		

        public ControllerTypes()
        {
            Types = new List<ControllerType>();
        }		
        

        public List<ControllerType> Types { get { return _Types; } set { _Types = value; } }

        /// <summary>
        /// Fill the list of types with sensible values
        /// </summary>
        public void Populate()
        {
            // Clearing first means repeated calls leave exactly the nine entries below, with no
            // duplicates; the numbers run 0 to 7, and 99 is kept apart for the test controller.
            Types.Clear();
            Types.Add(new ControllerType("NCE PowerCab/PowerPro", 0));
            Types.Add(new ControllerType("Digitrax (LocoNet USB)", 1));
            Types.Add(new ControllerType("Lenz LI100 Adapter (9600 BAUD)", 2));
            Types.Add(new ControllerType("Lenz LI101 (19,200 BAUD)", 3));
            Types.Add(new ControllerType("Lenz LI-USB (57,600 BAUD)", 4));
			Types.Add(new ControllerType("Hornby Select & Elite DCC", 5));
            Types.Add(new ControllerType("ZTC DCC Controller", 6));
            Types.Add(new ControllerType("XpressNet (X-bus) V3 Compatible", 7));
            Types.Add(new ControllerType("Null Controller for Testing", 99));
        }
    }

}
