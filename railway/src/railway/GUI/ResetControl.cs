/*
 * Clicking the control's single button gets a RESTORESTATE event from EventFactory and processes
 * it against the shared Globals.Data.
 */
using System;
using System.Windows.Forms;

namespace railway.GUI
{
    public partial class ResetControl : UserControl
    {
        public ResetControl()
        {
            InitializeComponent();
        }

        private void renlaLixBut1_Click(object sender, EventArgs e)
        {
            Interfaces.IEvent evt = EventFactory.CreateEvent("RESTORESTATE");
            // When the factory returns null, the click does nothing.
            if (evt != null)
                evt.Process(Globals.Data);
        }
    }
}
