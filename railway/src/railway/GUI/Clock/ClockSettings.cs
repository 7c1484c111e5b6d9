/*
 * Shows the layout time's current scale, time and 12/24 hour mode and the stored clock style, and
 * on OK restarts the layout time from them. The constructor and the OK handler each fetch the
 * layout time through the message broker. OK restarts it from today's date plus the chosen time of
 * day at the chosen scale, then sets the hour mode. The clock style is compared by its text with
 * Globals.Data.ClockType, and only a change is stored and makes an existing clock container
 * reassign its clock. Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;

namespace railway.GUI.Clock
{
	/// <summary>
	/// Settings window opened from a clock: sets the layout time (scale, start time, 12/24 hour)
	/// and the clock style the clock container shows.
	/// </summary>
	public class ClockSettings : Form
	{
		/// <summary>
		/// Must match cboClockType's second item exactly, because the constructor picks index 1 by
		/// comparing with it.
		/// </summary>
		private const string AnalogueClockType = "Analogue Clock";

		private Label lblScale;
		private NumericUpDown nudScale;
		private Label lblStartTime;
		private DateTimePicker dtpStartTime;
		private Label lblHours;
		private ComboBox cboHours;
		private Label lblClockType;
		private ComboBox cboClockType;
		private Button btnOK;
		private Button btnCancel;
		private System.ComponentModel.IContainer components = null;

		public ClockSettings()
		{
			InitializeComponent();

			// Start from the current settings; the start time offered is the layout time now
			LayoutTime layout_time = Program.MessageBroker.GetLayoutTime();
			// nudScale allows only 1 to 60, so a Scalar outside that range throws here.
			nudScale.Value = layout_time.Scalar;
			dtpStartTime.Value = layout_time.ScaledTimeNow;
			// The enum's numbers serve as indexes into cboHours ("24 hour", then "12 hour"), so
			// its order must match that list.
			cboHours.SelectedIndex = (int)layout_time.Time24h12h;
			cboClockType.SelectedIndex = Globals.Data.ClockType == AnalogueClockType ? 1 : 0;
		}

		/// <summary>
		/// Restarts the layout time from the chosen start at the chosen scale, and swaps the clock
		/// style when it has changed.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			LayoutTime layout_time = Program.MessageBroker.GetLayoutTime();
			// Only the time of day is taken from the picker: choosing 14:30 gives today at 14:30.
			layout_time.StartTime(DateTime.Today.Add(dtpStartTime.Value.TimeOfDay), (int)nudScale.Value);
			layout_time.Time24h12h = (LayoutTime.Time24h12hEnum)cboHours.SelectedIndex;

			if (Globals.Data.ClockType != cboClockType.Text)
			{
				Globals.Data.ClockType = cboClockType.Text;
				if (Program.MessageBroker.ClockContainerExists())
					Program.MessageBroker.GetClockContainer().AssignClock();
			}

			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		#region "Dispose"
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblScale = new System.Windows.Forms.Label();
			this.nudScale = new System.Windows.Forms.NumericUpDown();
			this.lblStartTime = new System.Windows.Forms.Label();
			this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
			this.lblHours = new System.Windows.Forms.Label();
			this.cboHours = new System.Windows.Forms.ComboBox();
			this.lblClockType = new System.Windows.Forms.Label();
			this.cboClockType = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.nudScale)).BeginInit();
			this.SuspendLayout();
			// 
			// lblScale
			// 
			this.lblScale.Location = new System.Drawing.Point(12, 15);
			this.lblScale.Name = "lblScale";
			this.lblScale.Size = new System.Drawing.Size(90, 20);
			this.lblScale.TabIndex = 0;
			this.lblScale.Text = "Scale (x)";
			// 
			// nudScale
			// 
			this.nudScale.Location = new System.Drawing.Point(110, 12);
			this.nudScale.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
			this.nudScale.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudScale.Name = "nudScale";
			this.nudScale.Size = new System.Drawing.Size(120, 20);
			this.nudScale.TabIndex = 1;
			this.nudScale.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// lblStartTime
			// 
			this.lblStartTime.Location = new System.Drawing.Point(12, 43);
			this.lblStartTime.Name = "lblStartTime";
			this.lblStartTime.Size = new System.Drawing.Size(90, 20);
			this.lblStartTime.TabIndex = 2;
			this.lblStartTime.Text = "Start time";
			// 
			// dtpStartTime
			// 
			this.dtpStartTime.CustomFormat = "HH:mm";
			this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpStartTime.Location = new System.Drawing.Point(110, 40);
			this.dtpStartTime.Name = "dtpStartTime";
			this.dtpStartTime.ShowUpDown = true;
			this.dtpStartTime.Size = new System.Drawing.Size(120, 20);
			this.dtpStartTime.TabIndex = 3;
			// 
			// lblHours
			// 
			this.lblHours.Location = new System.Drawing.Point(12, 71);
			this.lblHours.Name = "lblHours";
			this.lblHours.Size = new System.Drawing.Size(90, 20);
			this.lblHours.TabIndex = 4;
			this.lblHours.Text = "Hours";
			// 
			// cboHours
			// 
			this.cboHours.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboHours.Items.AddRange(new object[] {
			"24 hour",
			"12 hour"});
			this.cboHours.Location = new System.Drawing.Point(110, 68);
			this.cboHours.Name = "cboHours";
			this.cboHours.Size = new System.Drawing.Size(120, 21);
			this.cboHours.TabIndex = 5;
			// 
			// lblClockType
			// 
			this.lblClockType.Location = new System.Drawing.Point(12, 99);
			this.lblClockType.Name = "lblClockType";
			this.lblClockType.Size = new System.Drawing.Size(90, 20);
			this.lblClockType.TabIndex = 6;
			this.lblClockType.Text = "Clock";
			// 
			// cboClockType
			// 
			this.cboClockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboClockType.Items.AddRange(new object[] {
			"BR Digital Clock",
			"Analogue Clock"});
			this.cboClockType.Location = new System.Drawing.Point(110, 96);
			this.cboClockType.Name = "cboClockType";
			this.cboClockType.Size = new System.Drawing.Size(120, 21);
			this.cboClockType.TabIndex = 7;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(74, 132);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(155, 132);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// ClockSettings
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(244, 167);
			this.Controls.Add(this.lblScale);
			this.Controls.Add(this.nudScale);
			this.Controls.Add(this.lblStartTime);
			this.Controls.Add(this.dtpStartTime);
			this.Controls.Add(this.lblHours);
			this.Controls.Add(this.cboHours);
			this.Controls.Add(this.lblClockType);
			this.Controls.Add(this.cboClockType);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ClockSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Clock Settings";
			((System.ComponentModel.ISupportInitialize)(this.nudScale)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
