namespace railway.GUI.Diagram.Main_Panel_Views
{
    partial class DesignerToolbar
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
        private void InitializeComponent()
        {
            this.designerTaskBar = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.editPanel = new track_diagram.GUI.EditPanelContainer();
            this.dimensionsControl1 = new track_diagram.GUI.DimensionsControl();
            this.skip1 = new track_diagram.GUI.Skip();
            this.commonDisplaySettings1 = new CommonDisplaySettings();
            this.designerTaskBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // designerTaskBar
            // 
            this.designerTaskBar.BackColor = System.Drawing.Color.OrangeRed;
            this.designerTaskBar.Controls.Add(this.editPanel);
            this.designerTaskBar.Controls.Add(this.button2);
            this.designerTaskBar.Controls.Add(this.dimensionsControl1);
            this.designerTaskBar.Controls.Add(this.skip1);
            this.designerTaskBar.Controls.Add(this.commonDisplaySettings1);
            this.designerTaskBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.designerTaskBar.ForeColor = System.Drawing.Color.Transparent;
            this.designerTaskBar.Location = new System.Drawing.Point(0, 0);
            this.designerTaskBar.Name = "designerTaskBar";
            this.designerTaskBar.Size = new System.Drawing.Size(836, 90);
            this.designerTaskBar.TabIndex = 11;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(7, 49);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 32);
            this.button2.TabIndex = 13;
            this.button2.Text = "Wipe Clean";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // editPanel
            // 
            this.editPanel.BackColor = System.Drawing.Color.Transparent;
            this.editPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editPanel.ForeColor = System.Drawing.Color.White;
            this.editPanel.Location = new System.Drawing.Point(309, 7);
            this.editPanel.Name = "editPanel";
            this.editPanel.Size = new System.Drawing.Size(400, 75);
            this.editPanel.TabIndex = 14;
            this.editPanel.Load += new System.EventHandler(this.editPanel_Load);
            // 
            // dimensionsControl1
            // 
            this.dimensionsControl1.BackColor = System.Drawing.Color.Transparent;
            this.dimensionsControl1.Location = new System.Drawing.Point(5, 6);
            this.dimensionsControl1.Name = "dimensionsControl1";
            this.dimensionsControl1.Size = new System.Drawing.Size(300, 38);
            this.dimensionsControl1.TabIndex = 10;
            this.dimensionsControl1.TrackSizeChanged += new track_diagram.GUI.DimensionsChangedHandler(this.dimensionsControl1_TrackSizeChanged);
            this.dimensionsControl1.DimensionsChanged += new track_diagram.GUI.DimensionsChangedHandler(this.dimensionsControl1_DimensionsChanged);
            // 
            // skip1
            // 
            this.skip1.AllowDrop = true;
            this.skip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skip1.Location = new System.Drawing.Point(761, 47);
            this.skip1.Name = "skip1";
            this.skip1.Size = new System.Drawing.Size(72, 34);
            this.skip1.TabIndex = 9;
            this.skip1.ItemDroppedInSkip += new track_diagram.GUI.Skip.ItemDroppedInSkipHander(this.skip1_ItemDroppedInSkip);
            // 
            // commonDisplaySettings1
            // 
            this.commonDisplaySettings1.BackColor = System.Drawing.Color.Transparent;
            this.commonDisplaySettings1.ForeColor = System.Drawing.Color.White;
            this.commonDisplaySettings1.Location = new System.Drawing.Point(103, 47);
            this.commonDisplaySettings1.Name = "commonDisplaySettings1";
            this.commonDisplaySettings1.Size = new System.Drawing.Size(190, 40);
            this.commonDisplaySettings1.TabIndex = 15;
            this.commonDisplaySettings1.CommonSettingsChanged += new CommonDisplaySettings.CommonSettingsChangedHandler(this.commonDisplaySettings1_CommonSettingsChanged);
            // 
            // DesignerToolbar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.designerTaskBar);
            this.Name = "DesignerToolbar";
            this.Size = new System.Drawing.Size(836, 90);
            this.designerTaskBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel designerTaskBar;
        private track_diagram.GUI.EditPanelContainer editPanel;
        private System.Windows.Forms.Button button2;
        private track_diagram.GUI.DimensionsControl dimensionsControl1;
        private track_diagram.GUI.Skip skip1;
        private CommonDisplaySettings commonDisplaySettings1;
    }
}
