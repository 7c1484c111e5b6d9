namespace railway.GUI.Common_Widgets
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public partial class RecordControlsV2 : UserControl
    {
        private ToolStrip toolStrip1;
        private ToolStripButton btnRecord;
        private ToolStripButton btnPlay;
        private ToolStripButton btnPause;
        private ToolStripComboBox ddlLoadSaveFileName;
        private ToolStripButton btnSave;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton btnReplay;
        private ToolStripButton btnTrains;
        private ToolStripButton btnTrack;
        private ToolStripLabel toolStripLabel4;
        private ToolStripLabel lblStatus;
        private ToolStripProgressBar percentCompleteBar;
        private ToolStripButton btnDelete;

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



        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordControlsV2));
            this.percentCompleteBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.btnRecord = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.ddlLoadSaveFileName = new System.Windows.Forms.ToolStripComboBox();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.btnPlay = new System.Windows.Forms.ToolStripButton();
            this.btnPause = new System.Windows.Forms.ToolStripButton();
            this.btnTrains = new System.Windows.Forms.ToolStripButton();
            this.btnTrack = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.lblStatus = new System.Windows.Forms.ToolStripLabel();
            this.btnReplay = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // percentCompleteBar
            // 
            this.percentCompleteBar.Name = "percentCompleteBar";
            this.percentCompleteBar.Size = new System.Drawing.Size(100, 22);
            this.percentCompleteBar.Step = 50;
            this.percentCompleteBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Black;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.btnRecord,
            this.toolStripLabel2,
            this.ddlLoadSaveFileName,
            this.btnSave,
            this.btnDelete,
            this.toolStripLabel3,
            this.btnPlay,
            this.btnPause,
            this.percentCompleteBar,
            this.btnTrains,
            this.btnTrack,
            this.btnReplay,
            this.toolStripLabel4,
            this.lblStatus});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip1.Size = new System.Drawing.Size(900, 25);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 17;
            this.toolStrip1.Text = "toolstripRecord";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel1.Text = "Record";
            // 
            // btnRecord
            // 
            this.btnRecord.AccessibleName = "Start and Stop Recording";
            this.btnRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRecord.ForeColor = System.Drawing.Color.White;
            this.btnRecord.Image = ((System.Drawing.Image)(resources.GetObject("btnRecord.Image")));
            this.btnRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Size = new System.Drawing.Size(23, 22);
            this.btnRecord.Text = "Record";
            this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(48, 22);
            this.toolStripLabel2.Text = "   Name";
            // 
            // ddlLoadSaveFileName
            // 
            this.ddlLoadSaveFileName.AccessibleName = "Select and Save Recording";
            this.ddlLoadSaveFileName.BackColor = System.Drawing.Color.DimGray;
            this.ddlLoadSaveFileName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ddlLoadSaveFileName.ForeColor = System.Drawing.Color.White;
            this.ddlLoadSaveFileName.Name = "ddlLoadSaveFileName";
            this.ddlLoadSaveFileName.Size = new System.Drawing.Size(121, 25);
            this.ddlLoadSaveFileName.SelectedIndexChanged += new System.EventHandler(this.ddlLoadSaveFileName_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleDescription = "Save Recording";
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(23, 22);
            this.btnSave.Text = "Save";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleName = "Delete Selected Recording";
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.ToolTipText = "Delete Selected Recording";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel3.Text = "    Play ";
            // 
            // btnPlay
            // 
            this.btnPlay.AccessibleName = "Start Playback";
            this.btnPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPlay.ForeColor = System.Drawing.Color.White;
            this.btnPlay.Image = ((System.Drawing.Image)(resources.GetObject("btnPlay.Image")));
            this.btnPlay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(23, 22);
            this.btnPlay.Text = "Play";
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnPause
            // 
            this.btnPause.AccessibleName = "Pause";
            this.btnPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPause.ForeColor = System.Drawing.Color.White;
            this.btnPause.Image = ((System.Drawing.Image)(resources.GetObject("btnPause.Image")));
            this.btnPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(23, 22);
            this.btnPause.Text = "||";
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnTrains
            // 
            this.btnTrains.AccessibleName = "Select Train Movements during Playback";
            this.btnTrains.ForeColor = System.Drawing.Color.White;
            this.btnTrains.Image = ((System.Drawing.Image)(resources.GetObject("btnTrains.Image")));
            this.btnTrains.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btnTrains.Name = "btnTrains";
            this.btnTrains.Size = new System.Drawing.Size(73, 22);
            this.btnTrains.Text = "    Trains ";
            this.btnTrains.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnTrains.ToolTipText = "Select train movements for reply";
            this.btnTrains.Click += new System.EventHandler(this.btnTrains_Click);
            // 
            // btnTrack
            // 
            this.btnTrack.AccessibleName = "Select Track Movements during Playback";
            this.btnTrack.ForeColor = System.Drawing.Color.White;
            this.btnTrack.Image = ((System.Drawing.Image)(resources.GetObject("btnTrack.Image")));
            this.btnTrack.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.btnTrack.Name = "btnTrack";
            this.btnTrack.Size = new System.Drawing.Size(61, 22);
            this.btnTrack.Text = " Track ";
            this.btnTrack.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnTrack.ToolTipText = "Select point and signal movements for playback";
            this.btnTrack.Click += new System.EventHandler(this.btnTrack_Click);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(19, 22);
            this.toolStripLabel4.Text = "    ";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 22);
            // 
            // btnReplay
            // 
            this.btnReplay.ForeColor = System.Drawing.Color.White;
            this.btnReplay.Image = global::railway.Properties.Resources.Remove_16x16;
            this.btnReplay.ImageTransparentColor = System.Drawing.Color.MediumOrchid;
            this.btnReplay.Name = "btnReplay";
            this.btnReplay.Size = new System.Drawing.Size(66, 22);
            this.btnReplay.Text = "  Loop  ";
            this.btnReplay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReplay.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnReplay.ToolTipText = "Run the recording over and over until stopped ";
            this.btnReplay.Click += new System.EventHandler(this.btnReplay_Click);
            // 
            // RecordControlsV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.toolStrip1);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "RecordControlsV2";
            this.Size = new System.Drawing.Size(900, 25);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
