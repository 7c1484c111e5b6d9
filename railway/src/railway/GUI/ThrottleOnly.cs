/*
 * Shows a standalone throttle window with a status display and a function button panel inside one
 * panel. The parameterless constructor loads Globals.Data and builds the controls. If the license
 * is not validated, it shows a modal LicensePanel and then sets the title from the license state.
 * The bool constructor can mark the window as a slave, which skips the license check, and it
 * passes the flag to both panes after InitializeComponent has set them to false. Choosing a
 * locomotive in the status display updates the function panel through SelectedLocoChanged.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using railway.Properties;
using track_diagram;


namespace railway.GUI
{
	/// <summary>
	/// Zusammenfassung für ThrottleOnly.
	/// </summary>
    public class ThrottleOnly : System.Windows.Forms.Form
	{

        static Globals m_globals = new Globals();

        private System.Windows.Forms.Panel console;
        private railway.GUI.Throttle.FunctionButtonPanelA functionButtonPanelA1;
        private railway.GUI.Throttle.StatusDisplayTypeA statusDisplayTypeA1;

        /// <summary>
        /// Starts false, so an instance made with the parameterless constructor reports
        /// IsSlave as false; only the bool constructor passes the flag on to the panes.
        /// </summary>
        private bool m_is_slave = false;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

      public ThrottleOnly()
      {
          try {
              // Globals.Data is replaced by the result of Load before the controls are built and
              // before the license is read below.
              Globals.Data = Globals.Data.Load();

              //Do much stuff
              InitializeComponent();



              //check if valid
              if (! Globals.Data.License.HasBeenValidated())
              {
                  //Make panel visible for activations
                  using (LicensePanel licPanel = new LicensePanel())
                  {
                      // ShowDialog blocks until the license panel closes, so the second
                      // HasBeenValidated check sees any activation made in it.
                      licPanel.ShowDialog();
                  }

                  //update title text
                  if (Globals.Data.License.HasBeenValidated())
                      this.Text = "ZendeLio DCC Model track diagram - activated";
                  else
                      this.Text = "ZendeLio DCC Model Rail track diagram FREE EDITION ";
              }
              else
                  this.Text = "ZendeLio DCC Model track diagram - activated";
          }
          catch (System.Exception exc) {
              // Exceptions are written to the console and not rethrown, so the form is still
              // returned even if loading or layout stopped partway.
              System.Console.WriteLine("ThrottleOnly:ERROR " + exc.Message + "\n" + exc.StackTrace + "\n\n");
          }
      }

        public ThrottleOnly(bool _isSlave)
        {
            // The flag is set before the try block, so it holds even if InitializeComponent
            // throws. This constructor does not load Globals.Data, and a master window reads its
            // License as it already stands.
            IsSlave = _isSlave;
            try {
                //Do much stuff
                InitializeComponent();

                //Set title
                if (IsSlave)
                {
                    this.Text = "Slave Throttle";
                }
                else
                {
                    //check if valid
                    if (!Globals.Data.License.HasBeenValidated())
                    {
                        //Make panel visible for activations
                        using (LicensePanel licPanel = new LicensePanel())
                        {
                            licPanel.ShowDialog();
                        }

                        //update title text
                        if (Globals.Data.License.HasBeenValidated())
                            this.Text = "ZendeLio DCC Model track diagram - activated";
                        else
                            this.Text = "ZendeLio DCC Model Rail track diagram FREE EDITION ";
                    }
                    else
                        this.Text = "ZendeLio DCC Model track diagram - activated";
                }


            //give throttle panes the info whether it is a slave throttle
            statusDisplayTypeA1.IsSlave = IsSlave;
            // This must come after InitializeComponent, which sets IsSlave to false on both panes.
            functionButtonPanelA1.IsSlave = IsSlave;
            //Make slave throttle a bit transparent
            if (IsSlave) Opacity = 0.96;
            }
            catch (System.Exception exc) {
                System.Console.WriteLine("ThrottleOnly:ERROR " + exc.Message + "\n" + exc.StackTrace + "\n\n");
            }
        }

        public bool IsSlave
        {
            get { return m_is_slave; }
            set { m_is_slave = value; }
        }

        

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
        }

		/// <summary>
		/// Gives the function panel the newly selected loco, refreshes all its functions, and
		/// enables its buttons only when a loco is selected.
		/// </summary>
		private void statusDisplayTypeA1_SelectedLocoChanged(Locomotive loco)
		{
			functionButtonPanelA1.SelectedlocoLocal=loco;
			functionButtonPanelA1.UpdateFunctions(Throttle.FunctionUpdateMessageEnum.All);
			functionButtonPanelA1.EnableDisableFunctionButtons(loco!=null);
		}

      


		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            Locomotive locomotive1 = new Locomotive();
            LocoFunctions locoFunctions1 = new LocoFunctions();
            LocoSpeedParameters locoSpeedParameters1 = new LocoSpeedParameters();
            SpeedoSettings speedoSettings1 = new SpeedoSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThrottleOnly));
            this.console = new System.Windows.Forms.Panel();
            this.functionButtonPanelA1 = new railway.GUI.Throttle.FunctionButtonPanelA();
            this.statusDisplayTypeA1 = new railway.GUI.Throttle.StatusDisplayTypeA();
            this.console.SuspendLayout();
            this.SuspendLayout();
            // 
            // console
            // 
            this.console.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(240)))), ((int)(((byte)(230)))));
            this.console.BackgroundImage = railway.Properties.Resources.BrushedAli;
            this.console.Controls.Add(this.functionButtonPanelA1);
            this.console.Controls.Add(this.statusDisplayTypeA1);
            this.console.Location = new System.Drawing.Point(0, 0);
            this.console.Margin = new System.Windows.Forms.Padding(0);
            this.console.Name = "console";
            this.console.Size = new System.Drawing.Size(282, 459);
            this.console.TabIndex = 11;
            this.console.Tag = "9999";
            // 
            // functionButtonPanelA1
            // 
            this.functionButtonPanelA1.BackColor = System.Drawing.Color.Transparent;
            this.functionButtonPanelA1.IsSlave = false;
            this.functionButtonPanelA1.Location = new System.Drawing.Point(13, 300);
            this.functionButtonPanelA1.Name = "functionButtonPanelA1";
            this.functionButtonPanelA1.Size = new System.Drawing.Size(256, 149);
            this.functionButtonPanelA1.TabIndex = 2;
            this.functionButtonPanelA1.Tag = "0";
            // 
            // statusDisplayTypeA1
            // 
            this.statusDisplayTypeA1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.statusDisplayTypeA1.BackColor = System.Drawing.Color.Transparent;
            this.statusDisplayTypeA1.IsSlave = false;
            this.statusDisplayTypeA1.Location = new System.Drawing.Point(1, 0);
            this.statusDisplayTypeA1.Name = "statusDisplayTypeA1";
            this.statusDisplayTypeA1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            locomotive1.BellFunctionNumber = 0;
            locomotive1.DirectionArrowReversed = false;
            locoFunctions1.LastUpdatedFunction = null;
            locomotive1.Functions = locoFunctions1;
            locomotive1.HeaderCode = "";
            locomotive1.Highlighted = false;
            locomotive1.HornFunctionNumber = 0;
            locomotive1.ImageName = null;
            locomotive1.LastUsed = new System.DateTime(2009, 6, 4, 1, 47, 32, 954);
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
            this.statusDisplayTypeA1.Size = new System.Drawing.Size(282, 309);
            this.statusDisplayTypeA1.TabIndex = 1;
            this.statusDisplayTypeA1.Tag = "-";
            this.statusDisplayTypeA1.SelectedLocoChanged += new railway.GUI.Throttle.StatusDisplayTypeA.SelectedLocoChangedHandler(this.statusDisplayTypeA1_SelectedLocoChanged);
            // 
            // ThrottleOnly
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(281, 461);
            this.Controls.Add(this.console);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(287, 489);
            this.Name = "ThrottleOnly";
            this.Text = "Throttle";
            this.console.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
	
}
