using DevExpress.XtraEditors.Controls;
namespace track_diagram.GUI {
    partial class EditLegend {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.label1 = new System.Windows.Forms.Label();
            this.helpTxt = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnColor = new System.Windows.Forms.Button();
            this.btnTextSmall = new System.Windows.Forms.Button();
            this.btnTextMedium = new System.Windows.Forms.Button();
            this.btnTextLarge = new System.Windows.Forms.Button();
            this.txtLegend = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLegend.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(5, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 40);
            this.label1.TabIndex = 22;
            this.label1.Text = "Text\r\nLabel";
            // 
            // helpTxt
            // 
            this.helpTxt.BackColor = System.Drawing.Color.Transparent;
            this.helpTxt.ForeColor = System.Drawing.Color.White;
            this.helpTxt.Location = new System.Drawing.Point(224, 44);
            this.helpTxt.Name = "helpTxt";
            this.helpTxt.Size = new System.Drawing.Size(175, 27);
            this.helpTxt.TabIndex = 21;
            this.helpTxt.Text = "Enter your label text and select\r\nthe font size and colour.";
            this.helpTxt.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.OrangeRed;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(139, 46);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 26);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.OrangeRed;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(64, 36);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(69, 37);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "SAVE";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOK_MouseClick_1);
            // 
            // btnColor
            // 
            this.btnColor.AccessibleDescription = "Colour selection";
            this.btnColor.BackColor = System.Drawing.Color.Yellow;
            this.btnColor.Location = new System.Drawing.Point(369, 6);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(20, 20);
            this.btnColor.TabIndex = 25;
            this.btnColor.UseVisualStyleBackColor = false;
            this.btnColor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnColor_MouseClick);
            // 
            // btnTextSmall
            // 
            this.btnTextSmall.AccessibleDescription = "Colour selection";
            this.btnTextSmall.BackColor = System.Drawing.Color.DarkOrange;
            this.btnTextSmall.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTextSmall.ForeColor = System.Drawing.Color.White;
            this.btnTextSmall.Location = new System.Drawing.Point(304, 6);
            this.btnTextSmall.Name = "btnTextSmall";
            this.btnTextSmall.Size = new System.Drawing.Size(20, 20);
            this.btnTextSmall.TabIndex = 26;
            this.btnTextSmall.Text = "A";
            this.btnTextSmall.UseVisualStyleBackColor = false;
            this.btnTextSmall.Click += new System.EventHandler(this.btnTextSmall_Click);
            // 
            // btnTextMedium
            // 
            this.btnTextMedium.AccessibleDescription = "Colour selection";
            this.btnTextMedium.BackColor = System.Drawing.Color.DarkOrange;
            this.btnTextMedium.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTextMedium.ForeColor = System.Drawing.Color.White;
            this.btnTextMedium.Location = new System.Drawing.Point(324, 6);
            this.btnTextMedium.Name = "btnTextMedium";
            this.btnTextMedium.Size = new System.Drawing.Size(20, 20);
            this.btnTextMedium.TabIndex = 27;
            this.btnTextMedium.Text = "A";
            this.btnTextMedium.UseVisualStyleBackColor = false;
            this.btnTextMedium.Click += new System.EventHandler(this.btnTextMedium_Click);
            // 
            // btnTextLarge
            // 
            this.btnTextLarge.AccessibleDescription = "Colour selection";
            this.btnTextLarge.BackColor = System.Drawing.Color.DarkOrange;
            this.btnTextLarge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTextLarge.ForeColor = System.Drawing.Color.White;
            this.btnTextLarge.Location = new System.Drawing.Point(344, 6);
            this.btnTextLarge.Name = "btnTextLarge";
            this.btnTextLarge.Size = new System.Drawing.Size(20, 20);
            this.btnTextLarge.TabIndex = 28;
            this.btnTextLarge.Text = "A";
            this.btnTextLarge.UseVisualStyleBackColor = false;
            this.btnTextLarge.Click += new System.EventHandler(this.btnTextLarge_Click);
            // 
            // txtLegend
            // 
            this.txtLegend.Location = new System.Drawing.Point(9, 5);
            this.txtLegend.Name = "txtLegend";
            this.txtLegend.Size = new System.Drawing.Size(289, 20);
            this.txtLegend.TabIndex = 29;
            // 
            // EditLegend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.OrangeRed;
            this.Controls.Add(this.txtLegend);
            this.Controls.Add(this.btnTextLarge);
            this.Controls.Add(this.btnTextMedium);
            this.Controls.Add(this.btnTextSmall);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.helpTxt);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "EditLegend";
            this.Size = new System.Drawing.Size(402, 77);
            ((System.ComponentModel.ISupportInitialize)(this.txtLegend.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label helpTxt;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Button btnTextSmall;
        private System.Windows.Forms.Button btnTextMedium;
        private System.Windows.Forms.Button btnTextLarge;
        private DevExpress.XtraEditors.TextEdit txtLegend;
    }
}
