/*
 * Drives a PlayBackRecorder held in PbrSession from record, play, pause and save buttons and a
 * drop-down of saved recordings. Each handler changes the recorder's state and then calls
 * UpdateControls. That method refills the drop-down from the data directory and sets button text
 * and enabled state from the recorder's mode and material. Recordings are "_____playback.xml"
 * files in DataFileSource.FullPath, listed without that suffix. A session's worker is queued on
 * the thread pool and registered with Program.MessageBroker; ClearPbrSession deregisters it and
 * asks it to abort before dropping it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;


namespace railway.GUI.Common_Widgets
{
    /// <summary>
    /// Provides a playback/record control.
    /// </summary>
    public class RecordControls : System.Windows.Forms.UserControl
    {
        private Panel panel1;
        private Button btnStartStop;
        /// <summary>
        /// Lists saved recordings without their suffix; its Text is also the name that Save writes
        /// under.
        /// </summary>
        private ComboBox ddlLoadSaveFileName;
        private Button btnRecord; //Record button
        private Button btnPaused; // | | button
        private CheckBox tbxRepeat;
        private Button btnSave;
        private Button btnDelete;
        private Label lblStatus;

        /// <summary>
        /// Controller that provides record and play back facility
        /// </summary>
        private PlayBackRecorder m_pbr = null;
        /// <summary>
        /// Null until a file is chosen or recording starts; UpdateControls treats null as "no
        /// session" and leaves only Record enabled.
        /// </summary>
        public PlayBackRecorder PbrSession
        {
            get { return m_pbr; }
            set { m_pbr = value; }
        }

        /// <summary>
        /// Last name picked in the drop-down; PopulateDll writes it back into the combo text after
        /// refilling the item list.
        /// </summary>
        String m_selected_file = "";
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Constructor & Load

        public RecordControls()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            //This is just here for the designer
            if (Globals.Data == null) return;

            base.OnCreateControl();

            // First fill of the file list and button states, run once the control exists and data
            // is available.
            UpdateControls(); 
            
        }

        #endregion
       
        #region Events

        private void btnRecord_Click(object sender, System.EventArgs e)
        {
            // Record toggles: stop when recording, otherwise start a fresh session, which discards
            // whatever session was there.
            if (PbrSession != null && PbrSession.IsRecording)
            {
                StopRecording();
            }
            else
            {
                StartRecording();
            }
        }

        private void btnStartStop_Click(object sender, System.EventArgs e)
        {
            // With no session nothing happens, but UpdateControls below still refreshes the
            // display.
            if (PbrSession == null)
            {
            }
            else if (PbrSession.IsNeitherPlayNorRecord && PbrSession.HasRecordedMaterial())
            {
                PbrSession.StartPlayback();
            }
            else if (PbrSession.IsNeitherPlayNorRecord && PbrSession.HasPreloadedMaterial())
            {    //================================Main Play button =====================================================
                PbrSession.StartPlayback();
            }
            else if (PbrSession.IsPlaying)
            {
                // Stop is only reachable while playing, when UpdateControls has relabelled this
                // button "Stop".
                PbrSession.StopPlayback();
            }

            UpdateControls();
        }

        private void btnPause(object sender, System.EventArgs e)
        {
            if (PbrSession != null)
            {
                // Any session not recording gets PausePlayback, including an idle one;
                // UpdateControls keeps this button disabled while idle. No refresh follows a
                // pause.
                if (PbrSession.IsRecording)
                {
                    PbrSession.PauseRecording();
                }
                else
                {
                    PbrSession.PausePlayback();
                }
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (PbrSession == null)
            {
               return;
            }

            // Names under four characters are ignored, e.g. "abc" saves nothing while "demo" is
            // saved as "demo_____playback.xml".
            if (ddlLoadSaveFileName.Text.Length < 4)
            {
                return;
            }

            SaveRecording();
       
        }

        private void PopulateDll()
        {
            // The list is rebuilt from the directory on every UpdateControls call, so new or
            // removed files show up after any button press.
            ddlLoadSaveFileName.Items.Clear();
            ddlLoadSaveFileName.BeginUpdate();

            String fn = DataFileSource.FullPath;

            DirectoryInfo dirInfo = new DirectoryInfo(fn);
            FileInfo[] playbackxmlfiles = dirInfo.GetFiles("*_____playback.xml");

            
            foreach (FileInfo programmFile in playbackxmlfiles)
            {
                // Strips the suffix, e.g. "shed_____playback.xml" is listed as "shed".
                String name = programmFile.Name.Replace("_____playback.xml", "");
                ddlLoadSaveFileName.Items.Add(name);
            }

            ddlLoadSaveFileName.Text = m_selected_file;
            // Resetting to DropDownList here means UpdateControls must set any DropDown style
            // after calling this method.
            ddlLoadSaveFileName.DropDownStyle = ComboBoxStyle.DropDownList;

            ddlLoadSaveFileName.EndUpdate();
        }

        #endregion

        private void ddlLoadSaveFileName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // If you change the file to load - for heavens sake! - load it up if at all possible.
            try
            {
                // The cast assumes the list only ever holds strings, which PopulateDll guarantees.
                m_selected_file = (String)ddlLoadSaveFileName.SelectedItem;
                // CreatePbrSession(String) creates a session when none exists; a failure is only
                // written to the debug output.
                CreatePbrSession(m_selected_file);

                UpdateControls();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(String.Format("Unable to load the Play Item - {0}[ {1}]", new object[] { m_selected_file, ex.Message }));
            }
        }
        #region Manage PBR

        private void ClearPbrSession()
        {
            if (PbrSession != null)
            {
                // Deregistration and abort come before the reference is cleared, so later checks
                // see no session.
                Program.MessageBroker.DeRegisterPlaybackRecorder();
                PbrSession.RequestAbort(); 
                PbrSession = null;
            }
        }
       

        /// <summary>
        /// Queues the recorder's worker on the thread pool and registers it with the broker; modes
        /// other than Play and Record do nothing. A new recorder is created when PbrSession is unset.
        /// </summary>
        private void CreatePbrSession(PlayBackRecorder.Mode _mode)
        {
            // An existing recorder is reused, keeping its loaded or recorded material.
            if (PbrSession == null)
            {
                PbrSession = new PlayBackRecorder(null, null);
            }
            if (_mode == PlayBackRecorder.Mode.Play)
            {
                // The session itself is the thread-pool state object passed to the worker method.
                ThreadPool.QueueUserWorkItem(new WaitCallback(PlayBackRecorder.LaunchPlayback), PbrSession);
                Program.MessageBroker.RegisterPlaybackRecorder(PbrSession);
            }
            else if (_mode == PlayBackRecorder.Mode.Record)
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(PlayBackRecorder.LaunchRecord), PbrSession);
                Program.MessageBroker.RegisterPlaybackRecorder(PbrSession);
            }
        }
        /// <summary>
        /// Forces Neither mode before loading, so the file is loaded while idle; playback is then
        /// launched on the thread pool and registered. A new recorder is created when PbrSession is
        /// unset.
        /// </summary>
        private void CreatePbrSession(String _fileName)
        {
            // Neither mode only makes sure a recorder exists; that call queues and registers
            // nothing.
            CreatePbrSession(PlayBackRecorder.Mode.Neither);
            PbrSession.CurrentMode = PlayBackRecorder.Mode.Neither;
            LoadRecording(_fileName);

            ThreadPool.QueueUserWorkItem(new WaitCallback(PlayBackRecorder.LaunchPlayback), PbrSession);
            Program.MessageBroker.RegisterPlaybackRecorder(PbrSession);
 
        }

        private void InitialiseRecordingSession()
        {
            // ClearPbrSession must run first: it nulls PbrSession, which makes CreatePbrSession
            // build a new recorder instead of reusing the old one and its material.
            ClearPbrSession();
            CreatePbrSession(PlayBackRecorder.Mode.Record);
        }

        private void StartRecording()
        {
            try
            {
                InitialiseRecordingSession();

                // The recorder's worker has already been queued by then; any exception is only
                // written to debug output, and the display is not refreshed.
                PbrSession.StartRecording();
                UpdateControls();
            }
            catch (Exception ex)
            {
                Debug.WriteLine("StartRecording ERROR - " + ex.Message);
            }
        }
        private void StopRecording()
        {
           // No null check: this is reached only from btnRecord_Click when a session exists and is
           // recording.
           PbrSession.StopRecording();
           UpdateControls();
        }

        private void SaveRecording()
        {
            String fileName = ddlLoadSaveFileName.Text;
            // The typed name gets the suffix, so it shows up in the list again after the next
            // refresh.
            PbrSession.Store(fileName + "_____playback.xml");

            // After saving, the old session is dropped and the file is reloaded into a new session
            // through CreatePbrSession(String).
            ClearPbrSession();
            // This fresh recorder is the one CreatePbrSession(String) reuses and loads the saved
            // file into.
            PbrSession = new PlayBackRecorder(null, null);
            CreatePbrSession(ddlLoadSaveFileName.Text);

            UpdateControls();

            // UpdateControls has rewritten the combo text through PopulateDll, so the saved name
            // is put back afterwards.
            ddlLoadSaveFileName.Text = fileName;

        }

        private void LoadRecording(String _fileName)
        {
            // With no session or an empty name nothing is loaded and the mode is left unchanged.
            if (PbrSession != null && _fileName.Length > 0)
            {
                PbrSession.Load(_fileName + "_____playback.xml");
                // Accepts names given with or without the suffix, e.g. "shed" and
                // "shed_____playback.xml" both show "shed".
                ddlLoadSaveFileName.Text = _fileName.Replace("_____playback.xml","");

               PbrSession.CurrentMode = PlayBackRecorder.Mode.Neither;
            }
        }
        #endregion
        #region Update Controls

        private void UpdateControls()
        {
            if (Globals.Data == null) return;


            // Runs before the checks below, because it resets the combo's text and style, which
            // the last block may then override.
            PopulateDll();
             

            if (PbrSession == null)
            {
                btnStartStop.Text = "Play";
                btnStartStop.Enabled = false;
            }
            else if (PbrSession.IsRecording)
            {
                btnStartStop.Text = "Play";
                btnStartStop.Enabled = false;
            }
            else if (PbrSession.IsNeitherPlayNorRecord && PbrSession.HasRecordedMaterial())
            {
                // An idle session holding a new, unsaved recording disables Play; the last block
                // turns on Save and an editable yellow name box instead.
                btnStartStop.Text = "Play";
                btnStartStop.Enabled = false;
            }
            else if (PbrSession.IsNeitherPlayNorRecord && PbrSession.HasPreloadedMaterial())
            {
                // Idle with preloaded material, such as a file just loaded, is the main case where
                // Play is enabled.
                btnStartStop.Text = "Play";
                btnStartStop.Enabled = true;
            }
            else if (PbrSession.IsPlaying)
            {
                btnStartStop.Text = "Stop";
                btnStartStop.Enabled = true;
            }
            else if (PbrSession.IsNeitherPlayNorRecord && (ddlLoadSaveFileName.Text != ""))
            {
                // Reached only when idle with neither recorded nor preloaded material but a name
                // is showing.
                btnStartStop.Text = "Play";
                btnStartStop.Enabled = true;	
            }
            else
            {
                btnStartStop.Text = "Play";
                btnStartStop.Enabled = false;
            }

            if (PbrSession == null)
            {
                btnRecord.Text = "Record";
                btnRecord.Enabled = true;
            }
            else if (PbrSession.IsRecording)
            {
                btnRecord.Text = "Stop";
                btnRecord.Enabled = true;
                // The name is blanked while recording, so the new recording is not shown under an
                // existing file's name.
                ddlLoadSaveFileName.Text = "";
            }
            else if (PbrSession.IsPlaying)
            {
                btnRecord.Text = "Record";
                // Recording cannot start while playback runs.
                btnRecord.Enabled = false;
            }
            else
            {
                btnRecord.Text = "Record";
                btnRecord.Enabled = true;
            }

            if (PbrSession == null)
            {
                btnPaused.Enabled = false;
            }
            else if (PbrSession.IsNeitherPlayNorRecord)
            {
                // Pause has nothing to act on while the session is idle.
                btnPaused.Enabled = false;
            }
            else
            {
                btnPaused.Enabled = true;
            }

            if (PbrSession == null)
            {
                ddlLoadSaveFileName.Enabled = true;
                ddlLoadSaveFileName.BackColor = Color.White;
                ddlLoadSaveFileName.DropDownStyle = ComboBoxStyle.DropDownList;
                btnSave.Enabled = false;
            }
            else if (PbrSession.IsNeitherPlayNorRecord && PbrSession.HasRecordedMaterial())
            {
                ddlLoadSaveFileName.Enabled = true;
                ddlLoadSaveFileName.BackColor = Color.Yellow;
                // DropDown lets a new name be typed for the unsaved recording; the yellow
                // background marks that state.
                ddlLoadSaveFileName.DropDownStyle = ComboBoxStyle.DropDown;  
                btnSave.Enabled = true;
            }
            else if (PbrSession.IsNeitherPlayNorRecord && !PbrSession.HasRecordedMaterial())
            {
                ddlLoadSaveFileName.Enabled = true;
                ddlLoadSaveFileName.BackColor = Color.White;
                ddlLoadSaveFileName.DropDownStyle = ComboBoxStyle.DropDownList;
                btnSave.Enabled = false;
            }
            else
            {
                // While playing or recording the file choice is locked, so no other file can be
                // loaded mid-session.
                ddlLoadSaveFileName.Enabled = false;
                ddlLoadSaveFileName.BackColor = Color.White;
                ddlLoadSaveFileName.DropDownStyle = ComboBoxStyle.DropDownList;
                btnSave.Enabled = false;
            }
            
            

        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tbxRepeat = new System.Windows.Forms.CheckBox();
            this.btnPaused = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnStartStop = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRecord = new System.Windows.Forms.Button();
            this.ddlLoadSaveFileName = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lblStatus);
            this.panel1.Controls.Add(this.tbxRepeat);
            this.panel1.Controls.Add(this.btnPaused);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnStartStop);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnRecord);
            this.panel1.Controls.Add(this.ddlLoadSaveFileName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(277, 128);
            this.panel1.TabIndex = 0;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 106);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(247, 13);
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Text = "                                           ";
            // 
            // tbxRepeat
            // 
            this.tbxRepeat.AutoSize = true;
            this.tbxRepeat.Checked = true;
            this.tbxRepeat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tbxRepeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxRepeat.Location = new System.Drawing.Point(12, 85);
            this.tbxRepeat.Name = "tbxRepeat";
            this.tbxRepeat.Size = new System.Drawing.Size(141, 20);
            this.tbxRepeat.TabIndex = 4;
            this.tbxRepeat.Text = "Continuous Repeat";
            this.tbxRepeat.UseVisualStyleBackColor = true;
            // 
            // btnPaused
            // 
            this.btnPaused.BackColor = System.Drawing.Color.Black;
            this.btnPaused.ForeColor = System.Drawing.Color.White;
            this.btnPaused.Location = new System.Drawing.Point(154, 30);
            this.btnPaused.Name = "btnPaused";
            this.btnPaused.Size = new System.Drawing.Size(25, 21);
            this.btnPaused.TabIndex = 3;
            this.btnPaused.Text = "| |";
            this.btnPaused.UseVisualStyleBackColor = false;
            this.btnPaused.Click += new System.EventHandler(this.btnPause);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.OrangeRed;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(240, 56);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(19, 22);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "X";
            this.btnDelete.UseVisualStyleBackColor = false;
            // 
            // btnStartStop
            // 
            this.btnStartStop.BackColor = System.Drawing.Color.Green;
            this.btnStartStop.ForeColor = System.Drawing.Color.White;
            this.btnStartStop.Location = new System.Drawing.Point(83, 30);
            this.btnStartStop.Name = "btnStartStop";
            this.btnStartStop.Size = new System.Drawing.Size(65, 22);
            this.btnStartStop.TabIndex = 0;
            this.btnStartStop.Text = "Play";
            this.btnStartStop.UseVisualStyleBackColor = false;
            this.btnStartStop.Click += new System.EventHandler(this.btnStartStop_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(185, 56);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(49, 22);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRecord
            // 
            this.btnRecord.BackColor = System.Drawing.Color.OrangeRed;
            this.btnRecord.ForeColor = System.Drawing.Color.White;
            this.btnRecord.Location = new System.Drawing.Point(12, 30);
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Size = new System.Drawing.Size(65, 22);
            this.btnRecord.TabIndex = 2;
            this.btnRecord.Text = "Record";
            this.btnRecord.UseVisualStyleBackColor = false;
            this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
            // 
            // ddlLoadSaveFileName
            // 
            this.ddlLoadSaveFileName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ddlLoadSaveFileName.FormattingEnabled = true;
            this.ddlLoadSaveFileName.Location = new System.Drawing.Point(12, 58);
            this.ddlLoadSaveFileName.Name = "ddlLoadSaveFileName";
            this.ddlLoadSaveFileName.Size = new System.Drawing.Size(167, 21);
            this.ddlLoadSaveFileName.TabIndex = 1;
            this.ddlLoadSaveFileName.SelectionChangeCommitted += new System.EventHandler(this.ddlLoadSaveFileName_SelectionChangeCommitted);
            // 
            // RecordControls
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "RecordControls";
            this.Size = new System.Drawing.Size(277, 128);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
