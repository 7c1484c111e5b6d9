/*
 * Holds the stop flag polled by a derived speedo's update loop, plus its speed-update delegate.
 */
using System.Windows.Forms;
using System.Drawing.Design;



namespace railway.GUI.Speedo
{
    public class SpeedoBase: UserControl
    {
        //============================= Public Data Members
        public UpdateSpeedDelegate m_update_delegate;

        /// <summary>
        /// The loop stops after its current sleep.
        /// </summary>
        public void RequestSpeedoAbort()
        {
            m_speedo_running = false;
        }

        //============================= Protected Data Members
        protected bool m_speedo_running = true;
    }
}
