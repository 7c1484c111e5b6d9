using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace railway.GUI.Clock
{
	/// <summary>
	/// A round clock face, scaled to the control, whose hands show the layout time (the PC time
	/// when no layout time is registered). It redraws once a second.
	/// </summary>
	public class LargeAnalogueClock : UserControl
	{
		private Timer tmrTick;
		private System.ComponentModel.IContainer components = null;

		public LargeAnalogueClock()
		{
			InitializeComponent();
			ResizeRedraw = true;
		}

		private void tmrTick_Tick(object sender, EventArgs e)
		{
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			DateTime time = Program.MessageBroker.LayoutTimeExists() ? Program.MessageBroker.GetLayoutTime().ScaledTimeNow : DateTime.Now;
			float radius = Math.Min(ClientSize.Width, ClientSize.Height) / 2f - 2;
			if (radius <= 0)
				return;

			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.TranslateTransform(ClientSize.Width / 2f, ClientSize.Height / 2f);
			g.FillEllipse(Brushes.White, -radius, -radius, 2 * radius, 2 * radius);
			g.DrawEllipse(Pens.Black, -radius, -radius, 2 * radius, 2 * radius);

			// hour marks, then the hour and minute hands (angles clockwise from twelve)
			for (int hour = 0; hour < 12; hour++)
				DrawLine(g, hour * 30, radius * 0.8f, radius * 0.92f, radius / 20);
			DrawLine(g, (time.Hour % 12 + time.Minute / 60f) * 30, 0, radius * 0.5f, radius / 10);
			DrawLine(g, (time.Minute + time.Second / 60f) * 6, 0, radius * 0.78f, radius / 16);
		}

		private static void DrawLine(Graphics _g, float _degrees, float _from, float _to, float _width)
		{
			GraphicsState state = _g.Save();
			_g.RotateTransform(_degrees);
			using (Pen pen = new Pen(Color.Black, Math.Max(1, _width)))
			{
				pen.StartCap = LineCap.Round;
				pen.EndCap = LineCap.Round;
				_g.DrawLine(pen, 0, -_from, 0, -_to);
			}
			_g.Restore(state);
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tmrTick = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// tmrTick
			// 
			this.tmrTick.Enabled = true;
			this.tmrTick.Interval = 1000;
			this.tmrTick.Tick += new System.EventHandler(this.tmrTick_Tick);
			// 
			// LargeAnalogueClock
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.DoubleBuffered = true;
			this.Name = "LargeAnalogueClock";
			this.Size = new System.Drawing.Size(79, 81);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
