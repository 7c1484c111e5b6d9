/*
 * Shows the time as four _7SegmentDisplay digits in HH:MM form with a blinking colon, a scale
 * label, a play/pause image and a settings image. As in AnalogueClock, a background thread loops
 * once a second and calls UpdateTime and then ToggleColon. UpdateTime posts the layout time, or
 * real time marked "RT" when none exists, to UpdateTime(DateTime) on the UI thread, and
 * ToggleColon marshals itself there. UpdateTime(DateTime) splits hours and minutes into tens and
 * units through SetDigits. A left mouse press drags the whole clock, and the two images pause or
 * continue the layout time or open ClockSettings.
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
	public class BRDigitalClock : ClockBase
	{
		#region "Data Members"
		/// <summary>
		/// Chooses the colon image that ToggleColon shows next; it is read and flipped only on the
		/// UI thread.
		/// </summary>
		private Boolean m_colon = true;
		/// <summary>
		/// Always false, so UpdateTime(DateTime) redraws the digits on every call rather than once
		/// per minute.
		/// </summary>
		private readonly bool m_hands_visible = false;

		private railway.GUI.Clock._7SegmentDisplay upperHourSegment;
		private railway.GUI.Clock._7SegmentDisplay lowerHourSegment;
		private railway.GUI.Clock._7SegmentDisplay upperMinuteSegment;
		private railway.GUI.Clock._7SegmentDisplay lowerMinuteSegment;
		private System.Windows.Forms.Panel panel1;
			private Label lblScaleIndicator;
		
		#endregion
		 
		#region "Control code"
		public BRDigitalClock()
		{
			// Any exception during construction, including one from InitializeComponent, is
			// swallowed without logging.
			try
			{
				Thread thread = new Thread(new ParameterizedThreadStart( LaunchClockThread ));
				thread.IsBackground = true;
				thread.Start();

				m_update_delegate = new UpdateTimeDelegate(UpdateTime);
				// Set five minutes back so its Minute differs from that of the first time shown;
				// with m_hands_visible false the digits redraw anyway.
				m_last_time = DateTime.Now.AddMinutes(-5.0);

				InitializeComponent();
				UpdateTime(DateTime.Now);
			}
			catch
			{
				
			}
		}

		public void LaunchClockThread( object _obj )
		{
			ClockGo();
		}
		#endregion


		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			UpdateTime();
		}


		public void ClockGo()
		{
			while(m_clock_ticking)
			{
				UpdateTime();

				// Called once per tick, so the colon is on for one second and off for the next.
				ToggleColon();
				
				Int32 _delay = 1000;
				Thread.Sleep(_delay);
			}
		}

		private PictureBox imgColon;
		private PictureBox imgPlayPause;

		/// <summary>
		/// From the clock thread this re-posts itself to the UI thread and returns, so the body
		/// below runs only on the UI thread. While the layout time is paused or absent, the colon
		/// keeps its current image and m_colon does not flip.
		/// </summary>
		private void ToggleColon()
		{
			try
			{
				if(this.InvokeRequired)
				{
					this.BeginInvoke(new MethodInvoker(ToggleColon));
					return;
				}

				if( Program.MessageBroker.LayoutTimeExists() && !Program.MessageBroker.GetLayoutTime().IsPaused )
				{
					if(m_colon)
					{
						ResourceManager rm = new ResourceManager( "railway.Images.7Segment_A", Assembly.GetExecutingAssembly());
					
						if(imgColon!=null)
						{
							Bitmap b = (Bitmap)rm.GetObject("Segment_A_Colon");	
							imgColon.Image	=		b;
						}
					}
					else
					{	
						ResourceManager rm = new ResourceManager( "railway.Images.7Segment_A", Assembly.GetExecutingAssembly());

						if(imgColon!=null)
						{
							Bitmap b = (Bitmap)rm.GetObject("Segment_A_ColonOff");	
							imgColon.Image	=		b;
						}
					}
	
					m_colon = !m_colon;
				}
			}
			catch
			{}
		}


		/// <summary>
		/// Posts work only when called off the UI thread; from OnCreateControl it performs only the
		/// checks.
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
						// ScaledTimeNow is read here on the clock thread and passed as a value, so
						// the digits show the time as of this tick.
						this.BeginInvoke(m_update_delegate, new object[] {Program.MessageBroker.GetLayoutTime().ScaledTimeNow});	

						if( Program.MessageBroker.GetLayoutTime().IsPaused )
						{
							ResourceManager rm = new ResourceManager( "railway.Images.7Segment_A", Assembly.GetExecutingAssembly());
							Bitmap b = (Bitmap)rm.GetObject("Segment_A_PAUSED");	
							this.BeginInvoke(new MethodInvoker(delegate { imgPlayPause.Image = b; }));
						}
						else
						{
							ResourceManager rm = new ResourceManager( "railway.Images.7Segment_A", Assembly.GetExecutingAssembly());
							Bitmap b = (Bitmap)rm.GetObject("Segment_A_ACTIVE");	
							this.BeginInvoke(new MethodInvoker(delegate { imgPlayPause.Image = b; }));
						}
					}
				}
				else
				{
					if(this.InvokeRequired)
					{
						this.BeginInvoke(m_update_delegate, new object[] {DateTime.Now});	
					
						// Posted after the time update, so "RT" replaces the "x " text that
						// UpdateTime(DateTime) writes.
						this.BeginInvoke(new MethodInvoker(delegate { lblScaleIndicator.Text = "RT"; }));
			
						ResourceManager rm = new ResourceManager( "railway.Images.7Segment_A", Assembly.GetExecutingAssembly());
						Bitmap b = (Bitmap)rm.GetObject("Segment_A_ACTIVE");	
						this.BeginInvoke(new MethodInvoker(delegate { imgPlayPause.Image = b; }));
					}
				}
			}
			catch (Exception e)
			{
				System.Diagnostics.Debug.WriteLine(e.Message);
				System.Diagnostics.Debug.WriteLine(e.StackTrace);
			}
		}


		/// <summary>
		/// For 09:05, the hours go to SetDigits with blanking, giving blank and 9, and the minutes
		/// without it, giving 0 and 5, so the display reads " 9:05".
		/// </summary>
		public void UpdateTime(DateTime _time)
		{
			try
			{
				if( !m_hands_visible || _time.Minute != m_last_time.Minute )
				{
					int HH = _time.TimeOfDay.Hours;
					int MM = _time.TimeOfDay.Minutes;
					int ss = _time.TimeOfDay.Seconds;
	
					SetDigits(HH, upperHourSegment,lowerHourSegment,true);
 					SetDigits(MM, upperMinuteSegment, lowerMinuteSegment,false);
	
					m_last_time = _time;
										
					string _text = "x " + Program.MessageBroker.GetLayoutTime().Scalar.ToString();
	
					lblScaleIndicator.Text = _text;
				}
			}
			catch (Exception e)
			{
				System.Diagnostics.Debug.WriteLine(e.Message);
				System.Diagnostics.Debug.WriteLine(e.StackTrace);
			}
		}
		

		/// <summary>
		/// Splits a value into tens and units: 23 gives 2 and 3. With _useBlankDigits set, values
		/// 0–9 blank the upper digit, so 7 shows blank and 7; without it, 7 shows 0 and 7. Hours
		/// and minutes stay within 0–23 and 0–59, so tens is at most 5.
		/// </summary>
		private static void SetDigits(int _value, _7SegmentDisplay _upperSegment, _7SegmentDisplay _lowerSegment, Boolean _useBlankDigits)
		{
			int units;
			int tens;
										
			if(_value>9 || !_useBlankDigits)
			{
				tens  = _value / 10;
				units = _value -(tens * 10);
	
				_upperSegment.SetDigit(tens);
				_lowerSegment.SetDigit(units);
			}
			else
			{
				tens  = _value / 10;
				units = _value  - (tens * 10);

				_upperSegment.SetBlank();
				_lowerSegment.SetDigit(units);
			}
		}

		/// <summary>
		/// The play/pause image does not change here; the next tick of UpdateTime picks the paused
		/// or active bitmap.
		/// </summary>
		private void imgPlayPause_Click(object sender, EventArgs e)
		{
			if( Program.MessageBroker.LayoutTimeExists() )
			{
				if( Program.MessageBroker.GetLayoutTime().IsPaused )
					Program.MessageBroker.GetLayoutTime().Continue();		
				else
					Program.MessageBroker.GetLayoutTime().Pause();						
			}
		} 


		private void pictureBox1_Click(object sender, EventArgs e)
		{
			// A new pane is created on every click and replaces the settingsPane reference.
			settingsPane = new ClockSettings();
			settingsPane.Show(this);
		}


        private void BRDigitalClock_MouseDown(object sender, MouseEventArgs e)
        {
            // The drag data is this control itself, offered with the Move effect; DoDragDrop
            // returns only when the drag ends.
            if (e.Button == MouseButtons.Left)
            {
                DoDragDrop(this, DragDropEffects.Move);
            }
        }

		#region "Dispose"
		protected override void Dispose( bool disposing )
		{
			// Exceptions raised while disposing, including those from the base class, are
			// swallowed.
			try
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
			catch
			{
			}
		}
		#endregion

		private System.Windows.Forms.PictureBox pictureBox1;
		//Required by Designer
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRDigitalClock));
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.imgColon = new System.Windows.Forms.PictureBox();
			this.imgPlayPause = new System.Windows.Forms.PictureBox();
			this.lblScaleIndicator = new System.Windows.Forms.Label();
			this.lowerMinuteSegment = new railway.GUI.Clock._7SegmentDisplay();
			this.upperHourSegment = new railway.GUI.Clock._7SegmentDisplay();
			this.upperMinuteSegment = new railway.GUI.Clock._7SegmentDisplay();
			this.lowerHourSegment = new railway.GUI.Clock._7SegmentDisplay();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgColon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgPlayPause)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Black;
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.imgColon);
			this.panel1.Controls.Add(this.imgPlayPause);
			this.panel1.Controls.Add(this.lblScaleIndicator);
			this.panel1.Controls.Add(this.lowerMinuteSegment);
			this.panel1.Controls.Add(this.upperHourSegment);
			this.panel1.Controls.Add(this.upperMinuteSegment);
			this.panel1.Controls.Add(this.lowerHourSegment);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(198, 66);
			this.panel1.TabIndex = 4;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.InitialImage = null;
			this.pictureBox1.Location = new System.Drawing.Point(172, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(20, 20);
			this.pictureBox1.TabIndex = 7;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// imgColon
			// 
			this.imgColon.Image = ((System.Drawing.Image)(resources.GetObject("imgColon.Image")));
			this.imgColon.InitialImage = ((System.Drawing.Image)(resources.GetObject("imgColon.InitialImage")));
			this.imgColon.Location = new System.Drawing.Point(85, 26);
			this.imgColon.Name = "imgColon";
			this.imgColon.Size = new System.Drawing.Size(6, 20);
			this.imgColon.TabIndex = 6;
			this.imgColon.TabStop = false;
			// 
			// imgPlayPause
			// 
			this.imgPlayPause.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.imgPlayPause.Cursor = System.Windows.Forms.Cursors.Hand;
			this.imgPlayPause.Image = ((System.Drawing.Image)(resources.GetObject("imgPlayPause.Image")));
			this.imgPlayPause.InitialImage = ((System.Drawing.Image)(resources.GetObject("imgPlayPause.InitialImage")));
			this.imgPlayPause.Location = new System.Drawing.Point(172, 29);
			this.imgPlayPause.Name = "imgPlayPause";
			this.imgPlayPause.Size = new System.Drawing.Size(20, 20);
			this.imgPlayPause.TabIndex = 5;
			this.imgPlayPause.TabStop = false;
			this.imgPlayPause.Click += new System.EventHandler(this.imgPlayPause_Click);
			// 
			// lblScaleIndicator
			// 
			this.lblScaleIndicator.BackColor = System.Drawing.Color.Transparent;
			this.lblScaleIndicator.ForeColor = System.Drawing.SystemColors.AppWorkspace;
			this.lblScaleIndicator.Location = new System.Drawing.Point(163, 48);
			this.lblScaleIndicator.Name = "lblScaleIndicator";
			this.lblScaleIndicator.Size = new System.Drawing.Size(31, 19);
			this.lblScaleIndicator.TabIndex = 4;
			this.lblScaleIndicator.Text = "xx";
			this.lblScaleIndicator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lowerMinuteSegment
			// 
			this.lowerMinuteSegment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lowerMinuteSegment.BackgroundImage")));
			this.lowerMinuteSegment.Location = new System.Drawing.Point(130, 6);
			this.lowerMinuteSegment.MaximumSize = new System.Drawing.Size(38, 56);
			this.lowerMinuteSegment.Name = "lowerMinuteSegment";
			this.lowerMinuteSegment.Size = new System.Drawing.Size(38, 56);
			this.lowerMinuteSegment.TabIndex = 3;
			// 
			// upperHourSegment
			// 
			this.upperHourSegment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("upperHourSegment.BackgroundImage")));
			this.upperHourSegment.Location = new System.Drawing.Point(7, 6);
			this.upperHourSegment.MaximumSize = new System.Drawing.Size(38, 56);
			this.upperHourSegment.Name = "upperHourSegment";
			this.upperHourSegment.Size = new System.Drawing.Size(38, 56);
			this.upperHourSegment.TabIndex = 0;
			// 
			// upperMinuteSegment
			// 
			this.upperMinuteSegment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("upperMinuteSegment.BackgroundImage")));
			this.upperMinuteSegment.Location = new System.Drawing.Point(93, 6);
			this.upperMinuteSegment.MaximumSize = new System.Drawing.Size(38, 56);
			this.upperMinuteSegment.Name = "upperMinuteSegment";
			this.upperMinuteSegment.Size = new System.Drawing.Size(38, 56);
			this.upperMinuteSegment.TabIndex = 2;
			// 
			// lowerHourSegment
			// 
			this.lowerHourSegment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lowerHourSegment.BackgroundImage")));
			this.lowerHourSegment.Location = new System.Drawing.Point(45, 6);
			this.lowerHourSegment.MaximumSize = new System.Drawing.Size(38, 56);
			this.lowerHourSegment.Name = "lowerHourSegment";
			this.lowerHourSegment.Size = new System.Drawing.Size(38, 56);
			this.lowerHourSegment.TabIndex = 1;
			// 
			// BRDigitalClock
			// 
			this.AllowDrop = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.panel1);
			this.Name = "BRDigitalClock";
			this.Size = new System.Drawing.Size(198, 66);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BRDigitalClock_MouseDown);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgColon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgPlayPause)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
