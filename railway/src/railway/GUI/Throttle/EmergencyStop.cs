using System;
using System.Windows.Forms;

namespace railway.GUI.Throttle
{
    /// <summary>
    /// Emergency stop strip at the bottom of the throttle: a press stops every loco (address 0).
    /// </summary>
    public class EmergencyStop : UserControl
    {
        public EmergencyStop()
        {
            BackgroundImageLayout = ImageLayout.Stretch;
            Cursor = Cursors.Hand;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            new EmergencyStopEvent().ProcessInThread(Globals.Data);
        }
    }
}
