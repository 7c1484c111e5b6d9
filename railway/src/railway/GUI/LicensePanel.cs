/*
 * Reads the current licence's status on open. On Activate it builds a LicenseKey from the two
 * trimmed fields. A key that validates is marked OK, added to the stored keys, made the current
 * licence and persisted, and then the dialog closes. A rejected key or any exception leaves a
 * message and keeps the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using licensing;

namespace railway.GUI
{
    /// <summary>
    /// Modal activation dialog: shows the licence state and takes the 12 digit purchase number and
    /// the 23 character activation code. Closing it without a valid key leaves the free edition.
    /// </summary>
    public class LicensePanel : Form
    {
        private PictureBox pictureHelp;
        private Label lblStatus;
        private Label lblPurchase;
        private TextBox txtPurchaseNumber;
        private Label lblActivation;
        private TextBox txtActivationCode;
        private Label lblMessage;
        private Button btnActivate;
        private Button btnClose;
        private IContainer components = null;

        public LicensePanel()
        {
            InitializeComponent();
            // Set here and again after a successful activation only.
            lblStatus.Text = Globals.Data.License.ActivationStatus();
        }

        /// <summary>
        /// BasicValidations (run by the constructor) and ValidateKeyCode decide; only a key that
        /// passes both is recorded and stored.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            try
            {
                // The activation code is passed first and the purchase number second. Anything the
                // constructor throws is shown by the catch below.
                LicenseKey key = new LicenseKey(txtActivationCode.Text.Trim(), txtPurchaseNumber.Text.Trim());
                // On a failed check the method returns before anything is recorded, so
                // Globals.Data is untouched.
                if (!key.ValidateKeyCode())
                {
                    lblMessage.Text = Dictionary.RegisterKeyPnMismatch;
                    return;
                }
                // The key is marked OK before it is inserted and made current, so the stored copy
                // carries that state.
                key.SetValidationOK();
                Globals.Data.LicenseKeys.InsertLicenseKey(key);
                Globals.Data.License = key;
                Globals.Data.Store(true);
                lblStatus.Text = Globals.Data.License.ActivationStatus();
                lblMessage.Text = "";
                Close();
            }
            catch (Exception ex)
            {
                // Any exception from building, validating, inserting or storing ends here, and the
                // dialog stays open showing its message.
                lblMessage.Text = ex.Message;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MaxLength caps typed input at 12 and 23 characters. Enter triggers Activate and Escape
        /// triggers Close.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureHelp = new PictureBox();
            this.lblStatus = new Label();
            this.lblPurchase = new Label();
            this.txtPurchaseNumber = new TextBox();
            this.lblActivation = new Label();
            this.txtActivationCode = new TextBox();
            this.lblMessage = new Label();
            this.btnActivate = new Button();
            this.btnClose = new Button();
            ((ISupportInitialize)(this.pictureHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureHelp
            // 
            this.pictureHelp.Image = railway.Properties.Resources.LicenseHelp;
            this.pictureHelp.Location = new Point(12, 12);
            this.pictureHelp.Name = "pictureHelp";
            this.pictureHelp.Size = new Size(416, 120);
            this.pictureHelp.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new Point(12, 140);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(416, 20);
            // 
            // lblPurchase
            // 
            this.lblPurchase.Location = new Point(12, 170);
            this.lblPurchase.Name = "lblPurchase";
            this.lblPurchase.Size = new Size(130, 20);
            this.lblPurchase.Text = "License Key";
            // 
            // txtPurchaseNumber
            // 
            this.txtPurchaseNumber.Location = new Point(150, 168);
            this.txtPurchaseNumber.MaxLength = 12;
            this.txtPurchaseNumber.Name = "txtPurchaseNumber";
            this.txtPurchaseNumber.Size = new Size(278, 20);
            this.txtPurchaseNumber.TabIndex = 0;
            // 
            // lblActivation
            // 
            this.lblActivation.Location = new Point(12, 200);
            this.lblActivation.Name = "lblActivation";
            this.lblActivation.Size = new Size(130, 20);
            this.lblActivation.Text = "Activation Code";
            // 
            // txtActivationCode
            // 
            this.txtActivationCode.Location = new Point(150, 198);
            this.txtActivationCode.MaxLength = 23;
            this.txtActivationCode.Name = "txtActivationCode";
            this.txtActivationCode.Size = new Size(278, 20);
            this.txtActivationCode.TabIndex = 1;
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = Color.Maroon;
            this.lblMessage.Location = new Point(12, 228);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(416, 32);
            // 
            // btnActivate
            // 
            this.btnActivate.Location = new Point(272, 266);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new Size(75, 23);
            this.btnActivate.TabIndex = 2;
            this.btnActivate.Text = "Activate";
            this.btnActivate.Click += new EventHandler(this.btnActivate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(353, 266);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // LicensePanel
            // 
            this.AcceptButton = this.btnActivate;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(440, 300);
            this.Controls.Add(this.pictureHelp);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblPurchase);
            this.Controls.Add(this.txtPurchaseNumber);
            this.Controls.Add(this.lblActivation);
            this.Controls.Add(this.txtActivationCode);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicensePanel";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Activate";
            ((ISupportInitialize)(this.pictureHelp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
