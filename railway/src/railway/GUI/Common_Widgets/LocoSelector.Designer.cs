using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
namespace railway.GUI.Common_Widgets
{
	public partial class LocoSelector : UserControl
	{

		// LocoSelector overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private TableLayoutPanel flowLayoutLoco;
		private Panel panel1;
		private IContainer components = null;

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.flowLayoutLoco = new TableLayoutPanel();
			this.panel1 = new Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			//
			//flowLayoutLoco
			//
			this.flowLayoutLoco.AutoScroll = true;
			this.flowLayoutLoco.AutoScrollMargin = new System.Drawing.Size(20, 0);
			this.flowLayoutLoco.AutoSize = true;
			this.flowLayoutLoco.BackColor = System.Drawing.Color.Silver;
			this.flowLayoutLoco.BackgroundImage = railway.Properties.Resources.BrushedAli;
			this.flowLayoutLoco.ColumnCount = 2;
			this.flowLayoutLoco.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
			this.flowLayoutLoco.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
			this.flowLayoutLoco.Dock = System.Windows.Forms.DockStyle.Left;
			this.flowLayoutLoco.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutLoco.Name = "flowLayoutLoco";
			this.flowLayoutLoco.RowCount = 2;
			this.flowLayoutLoco.RowStyles.Add(new RowStyle(SizeType.Absolute, 60));
			this.flowLayoutLoco.RowStyles.Add(new RowStyle(SizeType.Absolute, 60));
			this.flowLayoutLoco.Size = new System.Drawing.Size(0, 150);
			this.flowLayoutLoco.TabIndex = 0;
			//
			//panel1
			//
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.flowLayoutLoco);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(6);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(282, 150);
			this.panel1.TabIndex = 1;
			//
			//LocoSelector
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.panel1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "LocoSelector";
			this.Size = new System.Drawing.Size(282, 150);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

	}
}
