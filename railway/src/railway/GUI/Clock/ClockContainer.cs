/*
 * Hosts one clock control and chooses which one from Globals.Data.ClockType. Outside the designer,
 * OnCreateControl calls AssignClock. AssignClock asks any current clock to stop through
 * RequestClockAbort, clears the child controls and adds a new AnalogueClock or BRDigitalClock.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace railway.GUI.Clock
{
	public class ClockContainer : System.Windows.Forms.UserControl
	{
		#region "Data Members"
		private ClockBase		m_current_clock = null;
		#endregion

		public ClockContainer()
		{
			InitializeComponent();
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			
			if(this.DesignMode==false)
			{
				AssignClock();
			}
		}

		public void AssignClock()
		{
			//1 - shut down existing clock
			if(m_current_clock!=null)
			{
				// The old clock is asked to stop before its replacement is built, so AssignClock
				// can be called again to swap clocks.
				m_current_clock.RequestClockAbort();
			}

			// Only the exact string "Analogue Clock" selects the analogue clock; any other value,
			// including null, gives the digital clock.
			if(Globals.Data.ClockType=="Analogue Clock")
			{
				this.Controls.Clear();

				AnalogueClock analogue_clock = new AnalogueClock();
				m_current_clock = analogue_clock;
				this.Controls.Add(analogue_clock);
			}
			else
			{
				this.Controls.Clear();
				
				BRDigitalClock digital_clock = new BRDigitalClock();
				m_current_clock = digital_clock;
				this.Controls.Add(digital_clock);
			}
		}

		#region "Dispose"
		protected override void Dispose( bool disposing )
		{
			if(disposing )
			{
				if(components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // ClockContainer
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Name = "ClockContainer";
            this.Size = new System.Drawing.Size(198, 66);
            this.ResumeLayout(false);
		}
		#endregion
	}
}
