using System;
using System.Diagnostics;
using railway.GUI;
using track_diagram.GUI;

namespace track_diagram
{
    /// <summary>
    /// The factory is used to generate the passive track elements
    /// and the type is used to determine the right type of element to make
    /// </summary>
    public class PassiveTrackElementFactory
    {

        /// <summary>
        /// The element is returned hidden; the caller decides when to show it.
        /// </summary>
        public track_diagram.GUI.BaseTrackGUIElement CreateTrackElement(PassiveTrackItemType _type, Orientation _orient, ElementPanelCoordinates _coords)
        {
            track_diagram.GUI.BaseTrackGUIElement bte = null;

            // At most 50 attempts are made. If every attempt throws, bte is still null and the
            // Visible assignment below throws a NullReferenceException.
            for (int i = 0; bte == null &&  i < 50; ++i)        // cannot create PassiveTrackElements from a different thread, but if the thread is
            {                                                   // busy keeps trying until it succeeds
                try
                {
                    bte = new PassiveTrackElement((BaseTrackItemType)_type, _orient, _coords);
                }
                catch (Exception _e)
                {
                    // Failures are only written to the debug output; the attempt number is
                    // included so repeated retries can be seen.
                    System.Diagnostics.Debug.WriteLine(String.Format("PassiveTrackElementFactory.CreateTrackElement ERROR [{0}]{1}", i, _e.Message));
                }
            }

            bte.Visible = false;                                // do not show the track element, this may be an expensive process
            return (bte);
        }

    }
}
