/*
 * Builds a throttle from a status display, a function button panel, a locomotive selector and an
 * emergency stop button. After layout, the status display and the function panel are handed to
 * Program.MessageBroker. The status display's SelectedLocoChanged event then keeps the function
 * panel on the same locomotive.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using railway.Properties;

namespace railway.GUI.Throttle
{
	public class ThrottleAndLocoSelector : System.Windows.Forms.UserControl
	{
		private railway.GUI.Throttle.StatusDisplayTypeA statusDisplayTypeA1;
		private railway.GUI.Throttle.FunctionButtonPanelA functionButtonPanelA1;
		private railway.GUI.Common_Widgets.LocoSelector locoSelector1;
        private EmergencyStop emergencyStop1;
        private StatusDisplayTypeA statusDisplayTypeA2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ThrottleAndLocoSelector()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// These calls come after InitializeComponent because the pane fields are null until it
			// has run.
			Program.MessageBroker.RegisterStatusPane(statusDisplayTypeA1);
			Program.MessageBroker.RegisterFunctionButtonPane(functionButtonPanelA1);

		}

		private void statusDisplayTypeA1_SelectedLocoChanged(Locomotive loco)
		{
			// The loco is assigned before UpdateFunctions so the refresh reads the new one, and a
			// null loco disables the buttons.
			functionButtonPanelA1.SelectedlocoLocal = loco;
			functionButtonPanelA1.UpdateFunctions(FunctionUpdateMessageEnum.All);
			functionButtonPanelA1.EnableDisableFunctionButtons(loco != null);
		}



		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            Locomotive locomotive1 = new Locomotive();
            LocoFunctions locoFunctions1 = new LocoFunctions();
            LocoSpeedParameters locoSpeedParameters1 = new LocoSpeedParameters();
            SpeedoSettings speedoSettings1 = new SpeedoSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThrottleAndLocoSelector));
            Locomotive locomotive2 = new Locomotive();
            LocoFunctions locoFunctions2 = new LocoFunctions();
            LocoSpeedParameters locoSpeedParameters2 = new LocoSpeedParameters();
            SpeedoSettings speedoSettings2 = new SpeedoSettings();
            this.statusDisplayTypeA2 = new railway.GUI.Throttle.StatusDisplayTypeA();
            this.emergencyStop1 = new railway.GUI.Throttle.EmergencyStop();
            this.locoSelector1 = new railway.GUI.Common_Widgets.LocoSelector();
            this.functionButtonPanelA1 = new railway.GUI.Throttle.FunctionButtonPanelA();
            this.statusDisplayTypeA1 = new railway.GUI.Throttle.StatusDisplayTypeA();
            this.SuspendLayout();
            // 
            // statusDisplayTypeA2
            // 
            this.statusDisplayTypeA2.BackColor = System.Drawing.Color.Transparent;
            this.statusDisplayTypeA2.IsSlave = false;
            this.statusDisplayTypeA2.Location = new System.Drawing.Point(-3, 0);
            this.statusDisplayTypeA2.Name = "statusDisplayTypeA2";
            locomotive1.BellFunctionNumber = 0;
            locomotive1.DirectionArrowReversed = false;
            locoFunctions1.LastUpdatedFunction = null;
            locomotive1.Functions = locoFunctions1;
            locomotive1.HeaderCode = "";
            locomotive1.Highlighted = false;
            locomotive1.HornFunctionNumber = 0;
            locomotive1.ImageName = null;
            locomotive1.LastUsed = new System.DateTime(2009, 6, 4, 21, 47, 32, 623);
            locomotive1.LeftRightOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            locomotive1.LocoAddress = "0000";
            locomotive1.LocoDescription = "No name";
            locomotive1.LoconetReadSlot = 0;
            locoSpeedParameters1.AbsoluteSpeed = 0;
            locoSpeedParameters1.LocoDirection = Direction.Forward;
            locoSpeedParameters1.LocoMomentum = 0;
            locoSpeedParameters1.LocoSpeedMode = SpeedMode.SpeedMode128;
            locoSpeedParameters1.MaxSpeedOnSpeedo = 0;
            locoSpeedParameters1.ProportionalSpeed = 0;
            locoSpeedParameters1.SpeedCeilingLimit = 0;
            locoSpeedParameters1.SpeedoMode = SpeedoModeEnum.Mph;
            locomotive1.LocoSpeed = locoSpeedParameters1;
            locomotive1.LocoType = null;
            locomotive1.Momentum = "Momentum Value";
            locomotive1.NullLoco = false;
            speedoSettings1.MaxspeedOfLoco = 60;
            speedoSettings1.MaxspeedOnSpeedo = 60;
            speedoSettings1.Mphkmh = MphKmhEnum.Mph;
            locomotive1.TheSpeedoSettings = speedoSettings1;
            this.statusDisplayTypeA2.SelectedlocoLocal = locomotive1;
            this.statusDisplayTypeA2.Size = new System.Drawing.Size(282, 300);
            this.statusDisplayTypeA2.TabIndex = 4;
            // 
            // emergencyStop1
            // 
            this.emergencyStop1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("emergencyStop1.BackgroundImage")));
            this.emergencyStop1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.emergencyStop1.Location = new System.Drawing.Point(0, 553);
            this.emergencyStop1.Name = "emergencyStop1";
            this.emergencyStop1.Size = new System.Drawing.Size(282, 30);
            this.emergencyStop1.TabIndex = 3;
            // 
            // locoSelector1
            // 
            this.locoSelector1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.locoSelector1.BackColor = System.Drawing.Color.Transparent;
            this.locoSelector1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("locoSelector1.BackgroundImage")));
            this.locoSelector1.Location = new System.Drawing.Point(0, 458);
            this.locoSelector1.Margin = new System.Windows.Forms.Padding(0);
            this.locoSelector1.Name = "locoSelector1";
            this.locoSelector1.Size = new System.Drawing.Size(282, 90);
            this.locoSelector1.TabIndex = 2;
            // 
            // functionButtonPanelA1
            // 
            this.functionButtonPanelA1.BackColor = System.Drawing.Color.Transparent;
            this.functionButtonPanelA1.IsSlave = false;
            this.functionButtonPanelA1.Location = new System.Drawing.Point(10, 301);
            this.functionButtonPanelA1.Name = "functionButtonPanelA1";
            this.functionButtonPanelA1.Size = new System.Drawing.Size(256, 152);
            this.functionButtonPanelA1.TabIndex = 1;
            // 
            // statusDisplayTypeA1
            // 
            this.statusDisplayTypeA1.BackColor = System.Drawing.Color.Transparent;
            this.statusDisplayTypeA1.IsSlave = false;
            this.statusDisplayTypeA1.Location = new System.Drawing.Point(-2, -1);
            this.statusDisplayTypeA1.Name = "statusDisplayTypeA1";
            locomotive2.BellFunctionNumber = 0;
            locomotive2.DirectionArrowReversed = false;
            locoFunctions2.LastUpdatedFunction = null;
            locomotive2.Functions = locoFunctions2;
            locomotive2.HeaderCode = "";
            locomotive2.Highlighted = false;
            locomotive2.HornFunctionNumber = 0;
            locomotive2.ImageName = null;
            locomotive2.LastUsed = new System.DateTime(2009, 6, 4, 21, 47, 33, 279);
            locomotive2.LeftRightOrientation = track_diagram.DirOrientationEnum.LeftToRight;
            locomotive2.LocoAddress = "0000";
            locomotive2.LocoDescription = "No name";
            locomotive2.LoconetReadSlot = 0;
            locoSpeedParameters2.AbsoluteSpeed = 0;
            locoSpeedParameters2.LocoDirection = Direction.Forward;
            locoSpeedParameters2.LocoMomentum = 0;
            locoSpeedParameters2.LocoSpeedMode = SpeedMode.SpeedMode128;
            locoSpeedParameters2.MaxSpeedOnSpeedo = 0;
            locoSpeedParameters2.ProportionalSpeed = 0;
            locoSpeedParameters2.SpeedCeilingLimit = 0;
            locoSpeedParameters2.SpeedoMode = SpeedoModeEnum.Mph;
            locomotive2.LocoSpeed = locoSpeedParameters2;
            locomotive2.LocoType = null;
            locomotive2.Momentum = "Momentum Value";
            locomotive2.NullLoco = false;
            speedoSettings2.MaxspeedOfLoco = 60;
            speedoSettings2.MaxspeedOnSpeedo = 60;
            speedoSettings2.Mphkmh = MphKmhEnum.Mph;
            locomotive2.TheSpeedoSettings = speedoSettings2;
            this.statusDisplayTypeA1.SelectedlocoLocal = locomotive2;
            this.statusDisplayTypeA1.Size = new System.Drawing.Size(282, 300);
            this.statusDisplayTypeA1.TabIndex = 0;
            this.statusDisplayTypeA1.SelectedLocoChanged += new railway.GUI.Throttle.StatusDisplayTypeA.SelectedLocoChangedHandler(this.statusDisplayTypeA1_SelectedLocoChanged);
            // 
            // ThrottleAndLocoSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImage = railway.Properties.Resources.BrushedAli;
            this.Controls.Add(this.statusDisplayTypeA1);
            this.Controls.Add(this.emergencyStop1);
            this.Controls.Add(this.locoSelector1);
            this.Controls.Add(this.functionButtonPanelA1);
            this.Name = "ThrottleAndLocoSelector";
            this.Size = new System.Drawing.Size(282, 583);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
