/*
 * Fills the command station and serial port page from Globals.Data when the control is first
 * created, then writes each later change back at once. m_populating is raised while the boxes are
 * filled, so the change handlers, which also fire on selections made in code, do not write back
 * values as they are loaded. Each of these handlers stores the data and then closes the serial
 * port. The loco page hosts the fleet panel: adding a loco rebuilds that panel, and its
 * list-changed event refreshes the status pane and the loco selector when they exist.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using railway;
using railway.GUI.Common_Widgets;

namespace railway.GUI.Config_Screens
{
	/// <summary>
	/// The Configure tab: the command station and its serial port on one page, the loco fleet on
	/// the other. Every choice is written to Globals.Data at once and stored.
	/// </summary>
	public class ConfigTabs : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private UpsellBanner1 upsellBanner1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage tabController;
		private DevExpress.XtraTab.XtraTabPage tabLocos;
		private Label lblController;
		private ComboBox cboController;
		private Label lblPort;
		private ComboBox cboPort;
		private Label lblBaudRate;
		private ComboBox cboBaudRate;
		private Label lblDataBits;
		private ComboBox cboDataBits;
		private Button btnAddLoco;
		private LocoConfigWithImages locoConfigWithImages1;

		/// <summary>
		/// True while the boxes are filled from Globals.Data, so filling them writes nothing back.
		/// </summary>
		private bool m_populating = false;

		public ConfigTabs()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Filled when the control is created, after the form has loaded Globals.Data.
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			PopulateControllerSettings();
		}

		private void PopulateControllerSettings()
		{
			// The designer has no program data.
			if (DesignMode) return;

			// Set before any box is touched and cleared only at the end; while it is set, every
			// change handler returns without writing.
			m_populating = true;
			Globals.Data.Controllers.Populate();
			cboController.Items.Clear();
			Globals.Data.Controllers.Types.ForEach(nextType => cboController.Items.Add(nextType.Description));
			// The box was just cleared, so if the stored type equals no description, nothing is
			// selected.
			cboController.SelectedItem = Globals.Data.ControllerType;
			cboPort.Items.Clear();
			// The port list is read from the machine on every fill.
			cboPort.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
			// cboPort is editable, so a stored port that is not in the current list still shows as
			// text.
			cboPort.Text = Globals.Data.SerialPort.COMPort;
			// SelectedItem is matched by Equals, so only an item of the same type and value is
			// selected; otherwise the selection stays as it was.
			cboBaudRate.SelectedItem = Globals.Data.SerialPort.BaudRate;
			cboDataBits.SelectedItem = Globals.Data.SerialPort.DataBITs;
			m_populating = false;
		}

		private void cboController_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The null check skips the event raised when the selection is cleared.
			if (m_populating || cboController.SelectedItem == null) return;
			Globals.Data.ControllerType = (string)cboController.SelectedItem;
			Globals.Data.Store();
			Globals.Data.SerialPort.ClosePort();
		}

		private void cboPort_TextChanged(object sender, EventArgs e)
		{
			// TextChanged fires on every keystroke, so typing a port name stores and closes the
			// port once per character.
			if (m_populating) return;
			Globals.Data.SerialPort.COMPort = cboPort.Text;
			Globals.Data.Store();
			Globals.Data.SerialPort.ClosePort();
		}

		private void cboBaudRate_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_populating || cboBaudRate.SelectedItem == null) return;
			Globals.Data.SerialPort.BaudRate = (int)cboBaudRate.SelectedItem;
			Globals.Data.Store();
			Globals.Data.SerialPort.ClosePort();
		}

		private void cboDataBits_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_populating || cboDataBits.SelectedItem == null) return;
			Globals.Data.SerialPort.DataBITs = (int)cboDataBits.SelectedItem;
			Globals.Data.Store();
			Globals.Data.SerialPort.ClosePort();
		}

		/// <summary>
		/// LocoFleet refuses the loco past the licence's count; the panel is rebuilt either way.
		/// </summary>
		private void btnAddLoco_Click(object sender, EventArgs e)
		{
			locoConfigWithImages1.AddNewLoco();
			locoConfigWithImages1.PopulateLocoList();
			Globals.Data.Store();
		}

		/// <summary>
		/// The throttle's loco list and the loco selector are refilled from the fleet.
		/// </summary>
		private void locoConfigWithImages1_LocoListChanged(object sender)
		{
			// Each pane is refreshed only if the broker reports that it exists, so this runs
			// safely before either pane has been created.
			if (Program.MessageBroker.StatusPaneExists())
				Program.MessageBroker.GetStatusPane().Refresh();
			if (Program.MessageBroker.LocoSelectorExists())
				Program.MessageBroker.GetLocoSelector().Refresh();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			upsellBanner1 = new UpsellBanner1();
			xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			tabController = new DevExpress.XtraTab.XtraTabPage();
			lblController = new Label();
			cboController = new ComboBox();
			lblPort = new Label();
			cboPort = new ComboBox();
			lblBaudRate = new Label();
			cboBaudRate = new ComboBox();
			lblDataBits = new Label();
			cboDataBits = new ComboBox();
			tabLocos = new DevExpress.XtraTab.XtraTabPage();
			btnAddLoco = new Button();
			locoConfigWithImages1 = new LocoConfigWithImages();
			((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
			xtraTabControl1.SuspendLayout();
			tabController.SuspendLayout();
			tabLocos.SuspendLayout();
			SuspendLayout();
			upsellBanner1.Dock = DockStyle.Top;
			upsellBanner1.Location = new Point(0, 0);
			upsellBanner1.Name = "upsellBanner1";
			upsellBanner1.Size = new Size(1100, 38);
			upsellBanner1.TabIndex = 1;
			xtraTabControl1.Dock = DockStyle.Fill;
			xtraTabControl1.Location = new Point(0, 38);
			xtraTabControl1.Name = "xtraTabControl1";
			xtraTabControl1.SelectedTabPage = tabController;
			xtraTabControl1.Size = new Size(1100, 513);
			xtraTabControl1.TabIndex = 0;
			xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				tabController,
				tabLocos});
			tabController.Controls.Add(lblController);
			tabController.Controls.Add(cboController);
			tabController.Controls.Add(lblPort);
			tabController.Controls.Add(cboPort);
			tabController.Controls.Add(lblBaudRate);
			tabController.Controls.Add(cboBaudRate);
			tabController.Controls.Add(lblDataBits);
			tabController.Controls.Add(cboDataBits);
			tabController.Name = "tabController";
			tabController.Size = new Size(1093, 485);
			tabController.Text = "Controller";
			lblController.Location = new Point(12, 15);
			lblController.Name = "lblController";
			lblController.Size = new Size(110, 20);
			lblController.Text = "Command station";
			cboController.DropDownStyle = ComboBoxStyle.DropDownList;
			cboController.Location = new Point(128, 12);
			cboController.Name = "cboController";
			cboController.Size = new Size(250, 21);
			cboController.TabIndex = 0;
			cboController.SelectedIndexChanged += new EventHandler(cboController_SelectedIndexChanged);
			lblPort.Location = new Point(12, 42);
			lblPort.Name = "lblPort";
			lblPort.Size = new Size(110, 20);
			lblPort.Text = "Serial port";
			cboPort.Location = new Point(128, 39);
			cboPort.Name = "cboPort";
			cboPort.Size = new Size(250, 21);
			cboPort.TabIndex = 1;
			cboPort.TextChanged += new EventHandler(cboPort_TextChanged);
			lblBaudRate.Location = new Point(12, 69);
			lblBaudRate.Name = "lblBaudRate";
			lblBaudRate.Size = new Size(110, 20);
			lblBaudRate.Text = "Baud rate";
			cboBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
			cboBaudRate.Items.AddRange(new object[] {
				Dictionary.BaudRate9600,
				Dictionary.BaudRate19200,
				38400,
				Dictionary.BaudRate57600,
				115200});
			cboBaudRate.Location = new Point(128, 66);
			cboBaudRate.Name = "cboBaudRate";
			cboBaudRate.Size = new Size(120, 21);
			cboBaudRate.TabIndex = 2;
			cboBaudRate.SelectedIndexChanged += new EventHandler(cboBaudRate_SelectedIndexChanged);
			lblDataBits.Location = new Point(12, 96);
			lblDataBits.Name = "lblDataBits";
			lblDataBits.Size = new Size(110, 20);
			lblDataBits.Text = "Data bits";
			cboDataBits.DropDownStyle = ComboBoxStyle.DropDownList;
			cboDataBits.Items.AddRange(new object[] {
				7,
				8});
			cboDataBits.Location = new Point(128, 93);
			cboDataBits.Name = "cboDataBits";
			cboDataBits.Size = new Size(120, 21);
			cboDataBits.TabIndex = 3;
			cboDataBits.SelectedIndexChanged += new EventHandler(cboDataBits_SelectedIndexChanged);
			tabLocos.Controls.Add(locoConfigWithImages1);
			tabLocos.Controls.Add(btnAddLoco);
			tabLocos.Name = "tabLocos";
			tabLocos.Size = new Size(1093, 485);
			tabLocos.Text = "Locomotives";
			btnAddLoco.Dock = DockStyle.Top;
			btnAddLoco.Location = new Point(0, 0);
			btnAddLoco.Name = "btnAddLoco";
			btnAddLoco.Size = new Size(1093, 25);
			btnAddLoco.TabIndex = 0;
			btnAddLoco.Text = "Add locomotive";
			btnAddLoco.Click += new EventHandler(btnAddLoco_Click);
			locoConfigWithImages1.BackColor = Color.Transparent;
			locoConfigWithImages1.Dock = DockStyle.Fill;
			locoConfigWithImages1.Location = new Point(0, 25);
			locoConfigWithImages1.Name = "locoConfigWithImages1";
			locoConfigWithImages1.Size = new Size(1093, 460);
			locoConfigWithImages1.TabIndex = 1;
			locoConfigWithImages1.LocoListChanged += new LocoConfigWithImages.LocoListChangedHandler(locoConfigWithImages1_LocoListChanged);
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(xtraTabControl1);
			Controls.Add(upsellBanner1);
			Name = "ConfigTabs";
			Size = new Size(1100, 551);
			((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
			xtraTabControl1.ResumeLayout(false);
			tabController.ResumeLayout(false);
			tabLocos.ResumeLayout(false);
			ResumeLayout(false);
		}
	} // cls
} // ns
