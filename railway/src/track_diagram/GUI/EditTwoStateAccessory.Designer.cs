namespace track_diagram.GUI
{
    partial class EditTwoStateAccessory
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tbxFlip1 = new System.Windows.Forms.CheckBox();
            this.tbxFlip2 = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtAddress1 = new railway.GUI.Common_Widgets.TextBoxDCCAddress();
            this.txtAddress2 = new railway.GUI.Common_Widgets.TextBoxDCCAddress();
            this.lblLabel = new System.Windows.Forms.Label();
            this.dllModeDcc1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dllModeDcc2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dllModeDcc1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dllModeDcc2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbxFlip1
            // 
            this.tbxFlip1.BackColor = System.Drawing.Color.Transparent;
            this.tbxFlip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxFlip1.ForeColor = System.Drawing.Color.White;
            this.tbxFlip1.Location = new System.Drawing.Point(159, 6);
            this.tbxFlip1.Name = "tbxFlip1";
            this.tbxFlip1.Size = new System.Drawing.Size(71, 18);
            this.tbxFlip1.TabIndex = 10;
            this.tbxFlip1.Text = "Reverse";
            this.tbxFlip1.UseVisualStyleBackColor = false;
            // 
            // tbxFlip2
            // 
            this.tbxFlip2.BackColor = System.Drawing.Color.Transparent;
            this.tbxFlip2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxFlip2.ForeColor = System.Drawing.Color.White;
            this.tbxFlip2.Location = new System.Drawing.Point(159, 31);
            this.tbxFlip2.Name = "tbxFlip2";
            this.tbxFlip2.Size = new System.Drawing.Size(71, 18);
            this.tbxFlip2.TabIndex = 13;
            this.tbxFlip2.Text = "Reverse";
            this.tbxFlip2.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.OrangeRed;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(328, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 26);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseClick);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.OrangeRed;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(328, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(69, 37);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "SAVE";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOK_MouseClick);
            // 
            // txtAddress1
            // 
            this.txtAddress1.AddressType = railway.GUI.Common_Widgets.TextBoxDCCAddress.AddressTypeEnum.Accessory;
            this.txtAddress1.AddressValue = 0;
            this.txtAddress1.BackColor = System.Drawing.Color.Transparent;
            this.txtAddress1.DCCLabel = "DCC Address 1";
            this.txtAddress1.ForeColor = System.Drawing.Color.White;
            this.txtAddress1.Location = new System.Drawing.Point(5, 4);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(150, 22);
            this.txtAddress1.TabIndex = 16;
            // 
            // txtAddress2
            // 
            this.txtAddress2.AddressType = railway.GUI.Common_Widgets.TextBoxDCCAddress.AddressTypeEnum.Accessory;
            this.txtAddress2.AddressValue = 0;
            this.txtAddress2.BackColor = System.Drawing.Color.Transparent;
            this.txtAddress2.DCCLabel = "DCC Address 2";
            this.txtAddress2.ForeColor = System.Drawing.Color.White;
            this.txtAddress2.Location = new System.Drawing.Point(5, 29);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(150, 22);
            this.txtAddress2.TabIndex = 17;
            // 
            // lblLabel
            // 
            this.lblLabel.AutoSize = true;
            this.lblLabel.BackColor = System.Drawing.Color.Transparent;
            this.lblLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLabel.ForeColor = System.Drawing.Color.White;
            this.lblLabel.Location = new System.Drawing.Point(2, 52);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(154, 20);
            this.lblLabel.TabIndex = 18;
            this.lblLabel.Text = "Two-state accessory";
            // 
            // dllModeDcc1
            // 
            this.dllModeDcc1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dllModeDcc1.Location = new System.Drawing.Point(229, 5);
            this.dllModeDcc1.Name = "dllModeDcc1";
            this.dllModeDcc1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dllModeDcc1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dllModeDcc1.Size = new System.Drawing.Size(94, 20);
            this.dllModeDcc1.TabIndex = 19;
            // 
            // dllModeDcc2
            // 
            this.dllModeDcc2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dllModeDcc2.Location = new System.Drawing.Point(229, 30);
            this.dllModeDcc2.Name = "dllModeDcc2";
            this.dllModeDcc2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dllModeDcc2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dllModeDcc2.Size = new System.Drawing.Size(94, 20);
            this.dllModeDcc2.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(226, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 17);
            this.label1.TabIndex = 22;
            this.label1.Text = "Mode";
            // 
            // EditTwoStateAccessory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.OrangeRed;
            this.Controls.Add(this.dllModeDcc1);
            this.Controls.Add(this.dllModeDcc2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblLabel);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbxFlip2);
            this.Controls.Add(this.tbxFlip1);
            this.Name = "EditTwoStateAccessory";
            this.Size = new System.Drawing.Size(400, 75);
            ((System.ComponentModel.ISupportInitialize)(this.dllModeDcc1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dllModeDcc2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox tbxFlip1;
        private System.Windows.Forms.CheckBox tbxFlip2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private railway.GUI.Common_Widgets.TextBoxDCCAddress txtAddress1;
        private railway.GUI.Common_Widgets.TextBoxDCCAddress txtAddress2;
        private System.Windows.Forms.Label lblLabel;
        private DevExpress.XtraEditors.ComboBoxEdit dllModeDcc1;
        private DevExpress.XtraEditors.ComboBoxEdit dllModeDcc2;
        private System.Windows.Forms.Label label1;
    }
}
