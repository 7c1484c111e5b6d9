using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using railway;

namespace railway.GUI.Config_Screens
{
	public class LocoConfigWithImages : UserControl
	{
		public delegate void LocoListChangedHandler(object sender);
		public event LocoListChangedHandler LocoListChanged;

		private System.ComponentModel.IContainer components = null;
		private FlowLayoutPanel localPanel;

		/// <summary>
		/// Constructor.
		/// </summary>
		public LocoConfigWithImages()
		{
			InitializeComponent();
			// Registered at construction, before any handle exists.
			Program.MessageBroker.RegisterLocoConfigWithImagesPanel(this);
		}

		/// <summary>
		/// Call the local method when it's time to get going.
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			PopulateLocoList();
		}

		public void OnLocoListChanged()
		{
			if (LocoListChanged != null)
				LocoListChanged(this);
		}

		public override void Refresh()
		{
			// Rebuilds the panel before raising the event, so listeners see the new list.
			PopulateLocoList();
			OnLocoListChanged();
		}

		public void AddNewLoco()
		{
			Globals.Data.LocoFleet.AddLoco(new Locomotive());
			// Only raises the event; the panel itself is not rebuilt here.
			OnLocoListChanged();
		}

		public void PopulateLocoList()
		{
			// The designer has no fleet data, so nothing is built at design time.
			if (DesignMode) return;

			try
			{
				// Child controls are disposed before Clear, because Clear only detaches them and
				// would leave their handles alive on every rebuild. Disposing one removes it from the
				// panel, so a copy of the list is walked.
				foreach (ConfigLocoAndImage control in new System.Collections.ArrayList(localPanel.Controls))
					control.Dispose();
				localPanel.Controls.Clear();

				Globals.Data.LocoFleet.SortedLocosByAddress().ForEach(nextLoco =>
					localPanel.Controls.Add(new ConfigLocoAndImage(nextLoco)));
			}
			catch { }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			localPanel = new FlowLayoutPanel();
			SuspendLayout();
			localPanel.AutoScroll = true;
			localPanel.BackColor = Color.Transparent;
			localPanel.Dock = DockStyle.Fill;
			localPanel.Location = new Point(0, 0);
			localPanel.Margin = new Padding(0);
			localPanel.Name = "localPanel";
			localPanel.Size = new Size(800, 193);
			localPanel.TabIndex = 0;
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(localPanel);
			Name = "LocoConfigWithImages";
			Size = new Size(800, 193);
			ResumeLayout(false);
		}
	} // cls
} // ns
