using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace railway.GUI.Common_Widgets
{
	public partial class LocoSelector : UserControl
	{
		public LocoSelector()
		{
			InitializeComponent();
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			Program.MessageBroker.RegisterLocoSelector(this);
			// Calls the overridden Refresh, which fills the grid.
			this.Refresh();
		}

		/// <summary>
		/// Overrides. Populates locomotives.
		/// </summary>
		public override void Refresh()
		{
			PopulateLocos();
		}

		/// <summary>
		/// Populates locomotives into flowLayoutLoco from the Loco Fleet List.
		/// </summary>
		private void PopulateLocos()
		{
			// The designer has no fleet or licence data.
			if (this.DesignMode) {
				return;
			}
			// Retrieve the number of locomotives that are licensed.
			int maxLocos = Globals.Data.LicenseKeys.LocoCount();
			int locoCount = 0;

			// Clear the display
			List<Control> oldIcons = flowLayoutLoco.Controls.Cast<Control>().ToList();
			flowLayoutLoco.Controls.Clear();
			oldIcons.ForEach(oldIcon => oldIcon.Dispose());

			// Populate with available locos
			LocoFleet lf = Globals.Data.LocoFleet;
			lf.LocoList.ForEach(nextLoco => {
				locoCount = checked(locoCount + 1);
				// Return only ends this lambda call, so every loco is still visited but only the
				// first maxLocos are added; a licence count of zero or less shows none.
				if (locoCount > maxLocos) {
					return;
				}
				// Display loco icon in Panel (flow layout)
				DragableTrainIcon loco = new DragableTrainIcon(nextLoco);
				this.flowLayoutLoco.Controls.Add(loco);
			});
		}
	}
}
