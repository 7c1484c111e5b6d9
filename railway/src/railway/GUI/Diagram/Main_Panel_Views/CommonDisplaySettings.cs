/*
 * Two check boxes mirror display flags held in TrackData.Data. A click writes the box's new state
 * into its flag and calls Store. It then raises CommonSettingsChanged with the enum member for
 * that box, so one handler can tell the two changes apart.
 */
using System;
using System.Windows.Forms;
using track_diagram;

namespace railway.GUI.Diagram.Main_Panel_Views
{
    /// <summary>
    /// Display options kept in TrackData.Data: show the DCC addresses on the pieces, and turn the
    /// operate grid through 180 degrees. Each change is stored and then reported.
    /// </summary>
    public class CommonDisplaySettings : UserControl
    {
        /// <summary>
        /// AddressesVisible is sent by the address box and Orientation by the flip box.
        /// </summary>
        public enum SETTING_CHANGED_ENUM
        {
            AddressesVisible,
            Orientation
        }

        public delegate void CommonSettingsChangedHandler(object sender, SETTING_CHANGED_ENUM args);
        public event CommonSettingsChangedHandler CommonSettingsChanged;

        private System.Windows.Forms.CheckBox chkShowAddresses;
        private System.Windows.Forms.CheckBox chkFlip180;

        public CommonDisplaySettings()
        {
            InitializeComponent();

            // Click, not CheckedChanged, is handled, so showing the stored values raises nothing.
            chkShowAddresses.Checked = TrackData.Data.ShowTrackParameters;
            chkFlip180.Checked = TrackData.Data.FlipOperateGrid180;
        }

        /// <summary>
        /// Click is raised after an auto-checking CheckBox has toggled Checked, so the value read
        /// here is already the new one.
        /// </summary>
        private void chkShowAddresses_Click(object sender, EventArgs e)
        {
            TrackData.Data.ShowTrackParameters = chkShowAddresses.Checked;
            // Store runs before the event is raised, so handlers see the setting already saved.
            TrackData.Data.Store();
            // The null test skips raising the event when no handler is attached.
            if (CommonSettingsChanged != null) CommonSettingsChanged(this, SETTING_CHANGED_ENUM.AddressesVisible);
        }

        private void chkFlip180_Click(object sender, EventArgs e)
        {
            TrackData.Data.FlipOperateGrid180 = chkFlip180.Checked;
            TrackData.Data.Store();
            if (CommonSettingsChanged != null) CommonSettingsChanged(this, SETTING_CHANGED_ENUM.Orientation);
        }

        private void InitializeComponent()
        {
            this.chkShowAddresses = new System.Windows.Forms.CheckBox();
            this.chkFlip180 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chkShowAddresses
            // 
            this.chkShowAddresses.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAddresses.Location = new System.Drawing.Point(3, 2);
            this.chkShowAddresses.Name = "chkShowAddresses";
            this.chkShowAddresses.Size = new System.Drawing.Size(184, 17);
            this.chkShowAddresses.TabIndex = 0;
            this.chkShowAddresses.Text = "Show addresses";
            this.chkShowAddresses.UseVisualStyleBackColor = false;
            this.chkShowAddresses.Click += new System.EventHandler(this.chkShowAddresses_Click);
            // 
            // chkFlip180
            // 
            this.chkFlip180.BackColor = System.Drawing.Color.Transparent;
            this.chkFlip180.Location = new System.Drawing.Point(3, 20);
            this.chkFlip180.Name = "chkFlip180";
            this.chkFlip180.Size = new System.Drawing.Size(184, 17);
            this.chkFlip180.TabIndex = 1;
            this.chkFlip180.Text = "Turn operate grid 180\u00b0";
            this.chkFlip180.UseVisualStyleBackColor = false;
            this.chkFlip180.Click += new System.EventHandler(this.chkFlip180_Click);
            // 
            // CommonDisplaySettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chkFlip180);
            this.Controls.Add(this.chkShowAddresses);
            this.Name = "CommonDisplaySettings";
            this.Size = new System.Drawing.Size(190, 40);
            this.ResumeLayout(false);
        }
    }
}
