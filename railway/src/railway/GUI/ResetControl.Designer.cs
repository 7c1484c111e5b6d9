namespace railway.GUI
{
    partial class ResetControl
    {
        private Common_Widgets.RenlaLixBut btnResetLayout;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnResetLayout = new Common_Widgets.RenlaLixBut();
            this.SuspendLayout();
            // 
            // btnResetLayout
            // 
            this.btnResetLayout.BackColor = System.Drawing.Color.Maroon;
            this.btnResetLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetLayout.ForeColor = System.Drawing.Color.White;
            this.btnResetLayout.Location = new System.Drawing.Point(3, 3);
            this.btnResetLayout.Name = "btnResetLayout";
            this.btnResetLayout.Size = new System.Drawing.Size(105, 23);
            this.btnResetLayout.TabIndex = 0;
            this.btnResetLayout.Text = "RESET / SYNC";
            this.btnResetLayout.UseVisualStyleBackColor = true;
            this.btnResetLayout.Click += new System.EventHandler(this.renlaLixBut1_Click);
            // 
            // ResetControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnResetLayout);
            this.Name = "ResetControl";
            this.Size = new System.Drawing.Size(114, 29);
            this.ResumeLayout(false);
        }
    }
}
