namespace track_diagram.GUI
{
    partial class DesignCanvasV2
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox imgHighlight;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.imgHighlight = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgHighlight)).BeginInit();
            this.SuspendLayout();
            // 
            // imgHighlight
            // 
            this.imgHighlight.BackColor = System.Drawing.Color.Transparent;
            this.imgHighlight.Location = new System.Drawing.Point(-50, -50);
            this.imgHighlight.Name = "imgHighlight";
            this.imgHighlight.Size = new System.Drawing.Size(50, 48);
            this.imgHighlight.TabIndex = 0;
            this.imgHighlight.TabStop = false;
            // 
            // DesignCanvasV2
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.imgHighlight);
            this.Name = "DesignCanvasV2";
            this.Size = new System.Drawing.Size(1000, 600);
            this.DoubleClick += new System.EventHandler(this.DesignCanvasV2_DoubleClick);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.DesignCanvasV2_DragOver);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.DesignCanvasV2_DragDrop);
            this.DragLeave += new System.EventHandler(this.DesignCanvasV2_DragLeave);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.DesignCanvasV2_DragEnter);
            this.Controls.SetChildIndex(this.imgHighlight, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgHighlight)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
