/*
 * Builds a fixed-size standalone throttle window with a status display placed above a function
 * button panel. The status display starts with a placeholder locomotive at address 0000, with zero
 * speed and momentum and a 60 mph speedo range.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;

using railway.GUI.Throttle;

namespace railway.GUI
{
	/// <summary>
	/// This class was written as a quick way to develop the dispatchers all-in-one-throttle. Basically the code to make a standard throttle
	/// was all stuck together and presented on a form.
	/// </summary>
	public class LoneThrottle : System.Windows.Forms.Form
	{
		private railway.GUI.Throttle.StatusDisplayTypeA statusDisplayTypeA1;
		private railway.GUI.Throttle.FunctionButtonPanelA functionButtonPanelA1;
		private System.ComponentModel.IContainer components = null;

		public LoneThrottle()
		{
			InitializeComponent();
			
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Locomotive locomotive1 = new Locomotive();
			LocoFunctions locoFunctions1 = new LocoFunctions();
			LocoSpeedParameters locoSpeedParameters1 = new LocoSpeedParameters();
			SpeedoSettings speedoSettings1 = new SpeedoSettings();
			this.statusDisplayTypeA1 = new railway.GUI.Throttle.StatusDisplayTypeA();
			this.functionButtonPanelA1 = new railway.GUI.Throttle.FunctionButtonPanelA();
			this.SuspendLayout();
			// 
			// statusDisplayTypeA1
			// 
			this.statusDisplayTypeA1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.statusDisplayTypeA1.IsSlave = false;
			this.statusDisplayTypeA1.Location = new System.Drawing.Point(2, 3);
			this.statusDisplayTypeA1.Name = "statusDisplayTypeA1";
			locomotive1.BellFunctionNumber = 0;
			locomotive1.DirectionArrowReversed = false;
			locoFunctions1.LastUpdatedFunction = null;
			locomotive1.Functions = locoFunctions1;
			locomotive1.HeaderCode = "";
			locomotive1.Highlighted = false;
			locomotive1.HornFunctionNumber = 0;
			locomotive1.ImageName = null;
			locomotive1.LastUsed = new System.DateTime(2009, 6, 4, 1, 44, 39, 213);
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
			this.statusDisplayTypeA1.SelectedlocoLocal = locomotive1;
			this.statusDisplayTypeA1.Size = new System.Drawing.Size(282, 302);
			this.statusDisplayTypeA1.TabIndex = 0;
			// 
			// functionButtonPanelA1
			// 
			this.functionButtonPanelA1.BackColor = System.Drawing.Color.Transparent;
			this.functionButtonPanelA1.IsSlave = false;
			this.functionButtonPanelA1.Location = new System.Drawing.Point(12, 310);
			this.functionButtonPanelA1.Name = "functionButtonPanelA1";
			this.functionButtonPanelA1.Size = new System.Drawing.Size(256, 159);
			this.functionButtonPanelA1.TabIndex = 1;
			// 
			// LoneThrottle
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(286, 473);
			this.Controls.Add(this.functionButtonPanelA1);
			this.Controls.Add(this.statusDisplayTypeA1);
			this.MaximizeBox = false;
			this.Name = "LoneThrottle";
			this.Text = "LoneThrottle";
			this.ResumeLayout(false);
		}
	}
}
