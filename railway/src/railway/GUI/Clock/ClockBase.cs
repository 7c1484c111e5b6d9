using System;
using System.Windows.Forms;

namespace railway.GUI.Clock
{
    /// <summary>
    ///  Base class for a clock to provide basic operations.
    /// </summary>
    public class ClockBase : UserControl, IDisposable
    {
        /// <summary>
        /// The -999 starting hour and minute match no real time, so a first update comparing
        /// against them finds a change. RequestClockAbort only clears the ticking flag; the
        /// background update has to check that flag for the clock to stop.
        /// </summary>
        protected ClockSettings settingsPane = null;

        /// <summary>
        ///  The clock normally ticks on the background, but can be stopped by a neater request.  Setting this bool to
        ///  false will stop the clock.
        /// </summary>
        protected bool m_clock_ticking = true;

        /// <summary>
        ///  Provided to allow the clock to be stopped
        /// </summary>
        public void RequestClockAbort() => m_clock_ticking = false;

        /// <summary>
        ///  Holds date and time at background update
        /// </summary>
        protected DateTime m_last_time = DateTime.Now;

        /// <summary>
        ///  Defines the hour that the last background update was performed
        /// </summary>
        protected int m_previous_hour = -999;

        /// <summary>
        ///  Defines the minutes that the last background update was performed.
        /// </summary>
        protected int m_previous_minute = -999;

        /// <summary>
        ///  A delegate to define a background thread functions for clock updating
        /// </summary>
        public UpdateTimeDelegate m_update_delegate = null;
    }
}
