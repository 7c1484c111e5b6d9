/*
 * Shows a 600x38 banner that is filled entirely by a web browser control. After the controls are
 * built, the constructor asks UpsellUrl for an address and points the browser at it. Any exception
 * there is caught, so the banner still constructs with a blank browser.
 */
using System.Drawing;
using System.Windows.Forms;
using railway;

namespace railway.GUI.Common_Widgets
    {
    public class UpsellBanner1 : UserControl
        {
        private System.Windows.Forms.WebBrowser controlTabUpsell;

        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;

        public UpsellBanner1 ()
            {
            InitializeComponent ();

            // A failure while building the address or setting it is swallowed here, so it never
            // stops the form that hosts the banner.
            try
                {
                UpsellUrl upsell = new UpsellUrl ();
                if ( upsell != null )
                    {
                    this.controlTabUpsell.Url = upsell.HttpString ();
                    }
                }
            catch { }
            }

        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose ( bool disposing )
            {
            if ( disposing && ( components != null ) )
                {
                components.Dispose ();
                }
            base.Dispose ( disposing );
            }

            #region Component Designer generated code
        /// <summary> Required method for Designer support - do not modify the contents of this method with the code editor. </summary>
        private void InitializeComponent ()
            {
            this.controlTabUpsell = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // controlTabUpsell
            // 
            this.controlTabUpsell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlTabUpsell.Location = new System.Drawing.Point(0, 0);
            this.controlTabUpsell.MinimumSize = new System.Drawing.Size(20, 20);
            this.controlTabUpsell.Name = "controlTabUpsell";
            // With scrollbars off, a page taller or wider than the banner is clipped to the
            // 38-pixel strip.
            this.controlTabUpsell.ScrollBarsEnabled = false;
            this.controlTabUpsell.Size = new System.Drawing.Size(600, 38);
            this.controlTabUpsell.TabIndex = 10;
            // 
            // UpsellBanner1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.controlTabUpsell);
            this.Name = "UpsellBanner1";
            this.Size = new System.Drawing.Size(600, 38);
            this.ResumeLayout(false);

            }
            #endregion
        }
    }
