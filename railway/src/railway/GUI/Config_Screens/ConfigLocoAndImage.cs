using System;
using System.Drawing;
using System.Windows.Forms;
using railway;
using railway.GUI.Common_Widgets;

namespace railway.GUI.Config_Screens
{
	/// <summary>
	/// One loco of the fleet: its picture, name, DCC address and image name, and a label editor for
	/// each function button the throttle labels from the loco. Every edit is written to the loco at
	/// once and stored; the address is kept as typed, as Locomotive and LocoFleet expect. Remove takes
	/// the loco out of the fleet.
	/// </summary>
	public class ConfigLocoAndImage : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private PictureBox picLoco;
		private Label lblDescription;
		private TextBox txtDescription;
		private Label lblAddress;
		private TextBox txtAddress;
		private Label lblImageName;
		private TextBox txtImageName;
		private FlowLayoutPanel fnPanel;
		private Button btnRemove;

		/// <summary>
		/// Stays null while the boxes are filled, so filling them writes nothing back.
		/// </summary>
		private Locomotive m_loco = null;

		public ConfigLocoAndImage(Locomotive _loco)
		{
			InitializeComponent();

			txtDescription.Text = _loco.LocoDescription;
			txtAddress.Text = _loco.LocoAddress;
			txtImageName.Text = _loco.ImageName;
			// The throttle's HORN and BELL keys keep their own names; LIGHTS and F1 to F28 show the
			// loco's labels. FnButton goes before Loco, which looks the label up by it.
			fnPanel.Controls.Add(new FnBtnEditor { FnButton = "LIGHTS", Loco = _loco });
			for (int i = 1; i <= 28; i++)
				fnPanel.Controls.Add(new FnBtnEditor { FnButton = "F" + i, Loco = _loco });

			m_loco = _loco;
			ShowImage();
		}

		private void ShowImage()
		{
			try
			{
				picLoco.Image = m_loco.GetLocoImageOriginal();
			}
			catch { }
		}

		/// <summary>
		/// Stores at once, as FnBtnEditor does, and tells the fleet panel's listeners (the throttle)
		/// that a loco has changed.
		/// </summary>
		private void LocoChanged()
		{
			Globals.Data.Store();
			if (Program.MessageBroker.LocoConfigWithImagesPanelExists())
				Program.MessageBroker.GetLocoConfigWithImagesPanel().OnLocoListChanged();
		}

		private void txtDescription_TextChanged(object sender, EventArgs e)
		{
			if (m_loco == null) return;
			m_loco.LocoDescription = txtDescription.Text;
			LocoChanged();
		}

		private void txtAddress_TextChanged(object sender, EventArgs e)
		{
			if (m_loco == null) return;
			m_loco.LocoAddress = txtAddress.Text;
			LocoChanged();
		}

		private void txtImageName_TextChanged(object sender, EventArgs e)
		{
			if (m_loco == null) return;
			m_loco.ImageName = txtImageName.Text;
			ShowImage();
			LocoChanged();
		}

		/// <summary>
		/// Takes the loco out of the fleet, and off the throttle if it is selected there, stores,
		/// and rebuilds the fleet panel, which also tells its listeners (the throttle and the loco
		/// selector).
		/// </summary>
		private void btnRemove_Click(object sender, EventArgs e)
		{
			Globals.Data.LocoFleet.DeleteLoco(m_loco);
			if (Globals.Data.SelectedLoco == m_loco)
			{
				Globals.Data.SelectedLoco = null;
				Program.MessageBroker.GetFunctionButtonPane()?.EnableDisableFunctionButtons(false);
			}
			Globals.Data.Store();
			Program.MessageBroker.GetLocoConfigWithImagesPanel().Refresh();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			picLoco = new PictureBox();
			lblDescription = new Label();
			txtDescription = new TextBox();
			lblAddress = new Label();
			txtAddress = new TextBox();
			lblImageName = new Label();
			txtImageName = new TextBox();
			fnPanel = new FlowLayoutPanel();
			btnRemove = new Button();
			((System.ComponentModel.ISupportInitialize)(picLoco)).BeginInit();
			SuspendLayout();
			picLoco.Location = new Point(3, 3);
			picLoco.Name = "picLoco";
			picLoco.Size = new Size(120, 66);
			picLoco.SizeMode = PictureBoxSizeMode.Zoom;
			picLoco.TabIndex = 0;
			picLoco.TabStop = false;
			lblDescription.Location = new Point(129, 6);
			lblDescription.Name = "lblDescription";
			lblDescription.Size = new Size(55, 20);
			lblDescription.Text = "Name";
			txtDescription.Location = new Point(190, 3);
			txtDescription.Name = "txtDescription";
			txtDescription.Size = new Size(170, 20);
			txtDescription.TabIndex = 1;
			txtDescription.TextChanged += new EventHandler(txtDescription_TextChanged);
			lblAddress.Location = new Point(129, 29);
			lblAddress.Name = "lblAddress";
			lblAddress.Size = new Size(55, 20);
			lblAddress.Text = "Address";
			txtAddress.Location = new Point(190, 26);
			txtAddress.Name = "txtAddress";
			txtAddress.Size = new Size(60, 20);
			txtAddress.TabIndex = 2;
			txtAddress.TextChanged += new EventHandler(txtAddress_TextChanged);
			lblImageName.Location = new Point(129, 52);
			lblImageName.Name = "lblImageName";
			lblImageName.Size = new Size(55, 20);
			lblImageName.Text = "Image";
			txtImageName.Location = new Point(190, 49);
			txtImageName.Name = "txtImageName";
			txtImageName.Size = new Size(170, 20);
			txtImageName.TabIndex = 3;
			txtImageName.TextChanged += new EventHandler(txtImageName_TextChanged);
			fnPanel.Location = new Point(366, 0);
			fnPanel.Margin = new Padding(0);
			fnPanel.Name = "fnPanel";
			fnPanel.Size = new Size(662, 92);
			fnPanel.TabIndex = 4;
			btnRemove.Location = new Point(3, 69);
			btnRemove.Name = "btnRemove";
			btnRemove.Size = new Size(120, 23);
			btnRemove.TabIndex = 5;
			btnRemove.Text = "Remove";
			btnRemove.Click += new EventHandler(btnRemove_Click);
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.WhiteSmoke;
			Controls.Add(picLoco);
			Controls.Add(lblDescription);
			Controls.Add(txtDescription);
			Controls.Add(lblAddress);
			Controls.Add(txtAddress);
			Controls.Add(lblImageName);
			Controls.Add(txtImageName);
			Controls.Add(fnPanel);
			Controls.Add(btnRemove);
			Name = "ConfigLocoAndImage";
			Size = new Size(1030, 92);
			((System.ComponentModel.ISupportInitialize)(picLoco)).EndInit();
			ResumeLayout(false);
		}
	} // cls
} // ns
