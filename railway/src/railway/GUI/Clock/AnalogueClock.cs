/*
 * Hosts a LargeAnalogueClock control beside a side panel that holds a scale label, a play/pause
 * image and a settings image. The constructor starts a background thread whose ClockGo loop calls
 * the parameterless UpdateTime once a second. That method reads the layout time from
 * Program.MessageBroker and posts the UI work with BeginInvoke. When no layout time exists it
 * posts real time instead and marks the label "RT". Clicking the play/pause image pauses or
 * continues the layout time, and the settings image opens a ClockSettings pane.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Diagnostics;
using System.Resources;
using System.Reflection;



namespace railway.GUI.Clock
{
	public class AnalogueClock : ClockBase
	{
		private Label lblScaleIndicator;
		private PictureBox pictureBox2;
		private PictureBox imgPlayPause;
		private System.ComponentModel.IContainer components = null;
		private Panel panel1;
		private LargeAnalogueClock largeAnalogueClock1;


		public AnalogueClock()
		{
			// Until a window handle exists InvokeRequired is false, so ticks of this loop that run
			// before then post nothing.
			Thread thread = new Thread(new ParameterizedThreadStart( LaunchClockThread ));
			// A background thread does not keep the process alive when the application exits.
			thread.IsBackground = true;
			thread.Start();

			m_update_delegate = new UpdateTimeDelegate(UpdateTime);
			m_last_time = DateTime.Now.AddMinutes(-5.0);

			InitializeComponent();
			UpdateTime(DateTime.Now);
		}

		public void LaunchClockThread( object _obj )
		{
			ClockGo();
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// This runs on the UI thread, where InvokeRequired is false, so the call performs only
			// the design-mode and layout-time checks and posts nothing.
			UpdateTime();
		}


		public void ClockGo()
		{
			// m_clock_ticking belongs to ClockBase and is checked once per pass, so a stop takes
			// effect within about one second.
			while(m_clock_ticking)
			{
				UpdateTime();
				
				Int32 _delay = 1000;
				Thread.Sleep(_delay);
			}
		}

		/// <summary>
		/// Runs on the clock thread. Each UI change is posted with BeginInvoke and runs in posting
		/// order. In the real-time branch, the label that UpdateTime(DateTime) sets is then
		/// overwritten with "RT" because that post comes second.
		/// </summary>
		private void UpdateTime()
		{
			if(this.DesignMode)
				return;

			try
			{
				if( Program.MessageBroker.LayoutTimeExists() )
				{			
					if(this.InvokeRequired)
					{
						this.BeginInvoke(m_update_delegate, new object[] {Program.MessageBroker.GetLayoutTime().ScaledTimeNow});	

						if( Program.MessageBroker.GetLayoutTime().IsPaused )
						{
							// The bitmap is loaded on the clock thread and only the assignment is
							// posted, so the image is reloaded from resources on every tick.
							ResourceManager rm = new ResourceManager( "railway.Images.7Segment_A", Assembly.GetExecutingAssembly());
							Bitmap b = (Bitmap)rm.GetObject("Segment_A_PAUSED");	
							this.BeginInvoke((MethodInvoker)delegate { imgPlayPause.Image = b; });
						}
						else
						{
							ResourceManager rm = new ResourceManager( "railway.Images.7Segment_A", Assembly.GetExecutingAssembly());
							Bitmap b = (Bitmap)rm.GetObject("Segment_A_ACTIVE");	
							this.BeginInvoke((MethodInvoker)delegate { imgPlayPause.Image = b; });
						}
					}
				}
				else
				{
					if(this.InvokeRequired)
					{
						this.BeginInvoke(m_update_delegate, new object[] {DateTime.Now});	
					
						this.BeginInvoke((MethodInvoker)delegate { lblScaleIndicator.Text = "RT"; });
			
						ResourceManager rm = new ResourceManager( "railway.Images.7Segment_A", Assembly.GetExecutingAssembly());
						Bitmap b = (Bitmap)rm.GetObject("Segment_A_ACTIVE");	
						this.BeginInvoke((MethodInvoker)delegate { imgPlayPause.Image = b; });
					}
				}
			}
			catch (Exception e)
			{
				// Exceptions are only written to debug output, so the loop keeps ticking.
				System.Diagnostics.Debug.WriteLine(e.Message);
				System.Diagnostics.Debug.WriteLine(e.StackTrace);
			}
		}


		/// <summary>
		/// Runs on the UI thread through m_update_delegate and sets the label to "x " plus the
		/// layout time's Scalar; a Scalar of 4 gives "x 4".
		/// </summary>
		public void UpdateTime(DateTime _time)
		{
			try
			{
				string _text = string.Concat("x ", Program.MessageBroker.GetLayoutTime().Scalar);											  
				lblScaleIndicator.Text = _text;
			}
			catch (Exception e)
			{
				System.Diagnostics.Debug.WriteLine(e.Message);
				System.Diagnostics.Debug.WriteLine(e.StackTrace);
			}
		}

	

		/// <summary>
		/// Does nothing when no layout time exists; the play/pause image changes on the next tick,
		/// not here.
		/// </summary>
		private void imgPlayPause_Click(object sender, EventArgs e)
		{
			if( !Program.MessageBroker.LayoutTimeExists() )
				return;

			if( Program.MessageBroker.GetLayoutTime().IsPaused )
				Program.MessageBroker.GetLayoutTime().Continue();		
			else
				Program.MessageBroker.GetLayoutTime().Pause();																		  																																 
		}

		
		private void pictureBox2_Click(object sender, EventArgs e)
		{
			// A new pane is created on every click and replaces the settingsPane reference.
			settingsPane = new ClockSettings();
			settingsPane.Show(this);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalogueClock));
            this.lblScaleIndicator = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.imgPlayPause = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.largeAnalogueClock1 = new railway.GUI.Clock.LargeAnalogueClock();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPlayPause)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblScaleIndicator
            // 
            this.lblScaleIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblScaleIndicator.BackColor = System.Drawing.Color.Transparent;
            this.lblScaleIndicator.ForeColor = System.Drawing.Color.White;
            this.lblScaleIndicator.Location = new System.Drawing.Point(-3, 42);
            this.lblScaleIndicator.Name = "lblScaleIndicator";
            this.lblScaleIndicator.Size = new System.Drawing.Size(31, 19);
            this.lblScaleIndicator.TabIndex = 8;
            this.lblScaleIndicator.Text = "xx";
            this.lblScaleIndicator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(6, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.TabIndex = 10;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // imgPlayPause
            // 
            this.imgPlayPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgPlayPause.BackColor = System.Drawing.Color.Maroon;
            this.imgPlayPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgPlayPause.Image = ((System.Drawing.Image)(resources.GetObject("imgPlayPause.Image")));
            this.imgPlayPause.InitialImage = ((System.Drawing.Image)(resources.GetObject("imgPlayPause.InitialImage")));
            this.imgPlayPause.Location = new System.Drawing.Point(6, 23);
            this.imgPlayPause.Name = "imgPlayPause";
            this.imgPlayPause.Size = new System.Drawing.Size(20, 20);
            this.imgPlayPause.TabIndex = 9;
            this.imgPlayPause.TabStop = false;
            this.imgPlayPause.Click += new System.EventHandler(this.imgPlayPause_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Maroon;
            this.panel1.Controls.Add(this.imgPlayPause);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.lblScaleIndicator);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(165, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(33, 66);
            this.panel1.TabIndex = 11;
            // 
            // largeAnalogueClock1
            // 
            this.largeAnalogueClock1.Location = new System.Drawing.Point(79, -9);
            this.largeAnalogueClock1.Name = "largeAnalogueClock1";
            this.largeAnalogueClock1.Size = new System.Drawing.Size(79, 81);
            this.largeAnalogueClock1.TabIndex = 15;
            // 
            // AnalogueClock
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Maroon;
            this.Controls.Add(this.largeAnalogueClock1);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(198, 66);
            this.MinimumSize = new System.Drawing.Size(198, 66);
            this.Name = "AnalogueClock";
            this.Size = new System.Drawing.Size(198, 66);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPlayPause)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
		}
		#endregion
	}
}
