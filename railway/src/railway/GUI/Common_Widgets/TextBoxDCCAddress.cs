/*
 * Pairs a label with a text box for a DCC address. Text reads and writes the inner box rather than
 * the control's own text. AddressValue converts that text in both directions, so reading it throws
 * when the text is not a whole number, while Text never converts. AddressType only stores a value,
 * and its enum has one member.
 */
using System;
using System.Windows.Forms;

namespace railway.GUI.Common_Widgets
{
    /// <summary>
    /// A labelled text box for a DCC address. Text is the text as typed; the edit panels convert
    /// it to a number when they store it.
    /// </summary>
    public class TextBoxDCCAddress : UserControl
    {
        public enum AddressTypeEnum
        {
            Accessory
        }

        private AddressTypeEnum m_address_type = AddressTypeEnum.Accessory;
        private System.Windows.Forms.Label lblDCC;
        private System.Windows.Forms.TextBox txtAddress;

        public TextBoxDCCAddress()
        {
            InitializeComponent();
        }

        public AddressTypeEnum AddressType
        {
            get { return m_address_type; }
            set { m_address_type = value; }
        }

        /// <summary>
        /// Text that is not a whole number throws here, as Convert.ToInt32 does.
        /// </summary>
        public int AddressValue
        {
            get { return Convert.ToInt32(txtAddress.Text); }
            set { txtAddress.Text = value.ToString(); }
        }

        public string DCCLabel
        {
            get { return lblDCC.Text; }
            set { lblDCC.Text = value; }
        }

        /// <summary>
        /// Because of this override, text set by the designer or by callers lands in the inner box,
        /// which starts as "0".
        /// </summary>
        public override string Text
        {
            get { return txtAddress.Text; }
            set { txtAddress.Text = value; }
        }

        private void InitializeComponent()
        {
            this.lblDCC = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblDCC
            // 
            this.lblDCC.BackColor = System.Drawing.Color.Transparent;
            this.lblDCC.Location = new System.Drawing.Point(0, 3);
            this.lblDCC.Name = "lblDCC";
            this.lblDCC.Size = new System.Drawing.Size(88, 16);
            this.lblDCC.TabIndex = 0;
            this.lblDCC.Text = "DCC Address";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.ForeColor = System.Drawing.Color.Black;
            this.txtAddress.Location = new System.Drawing.Point(90, 0);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(58, 20);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.Text = "0";
            // 
            // TextBoxDCCAddress
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblDCC);
            this.Name = "TextBoxDCCAddress";
            this.Size = new System.Drawing.Size(150, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
