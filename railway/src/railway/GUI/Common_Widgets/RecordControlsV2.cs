/*
 * Drives a toolbar that records sequences of events to files and plays them back. The files live
 * in DataFileSource.FullPath, and their names end in "_____playback.xml". One overall state value
 * decides which buttons are enabled, their icons and the name box mode. Refresh re-derives all of
 * that through SetOverallStatusConditions, repaints and rescans the folder. Button handlers move
 * the state through Ready, Recording, RecordPending and back to Ready, or through Ready, Playing,
 * PlayPaused and back to Ready via TerminatePlayback. Each recording or playback uses one
 * PlayBackRecorder in PbrSession; a new one is queued on the thread pool and registered with
 * Program.MessageBroker after any old one is deregistered and aborted.
 */
namespace railway.GUI.Common_Widgets
{
    using DevExpress.XtraEditors;
    using railway.Interfaces;
    using System;
    using System.Drawing;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using System.Threading;

    public partial class RecordControlsV2 : UserControl
    {
        // Repeat event setters
        public TerminatePlaybackDelegate m_terminate_playback_delegate = null;
        /// <summary>
        /// These fields and the terminate delegate above are bound in the constructor to this
        /// control's private handlers. They give outside code a way to push status text, progress,
        /// indicator lights and end-of-playback into the toolbar.
        /// </summary>
        public UpdateStatusMessageDelegate m_status_message_delegate = null;
        public RecordPlaySummaryDelegate m_record_playback_info = null;
        public IlluminateRecordIndicator m_illuminate_record_indicator = null;
        public IlluminatePauseIndicator m_illuminate_pause_indicator = null;
        public IlluminatePlaybackIndicator m_illuminate_playback_indicator = null;

        // Session data
        private PlayBackRecorder m_pbr = null;
        /// <summary>
        /// Name of the chosen recording without its suffix; empty means none is chosen. It is taken
        /// from the box only in the Ready state, is what Delete removes, and is written back into
        /// the box by every PopulateFilenames.
        /// </summary>
        private string m_selected_file = "";
        /// <summary>
        /// Raised while PopulateFilenames rebuilds the list, so the SelectedIndexChanged handler
        /// ignores the changes the rebuild itself causes.
        /// </summary>
        private bool m_disable_callback_events = false;
        /// <summary>
        /// Name of the background image last applied. The background methods compare against it so
        /// a bitmap is loaded only when the look changes; it starts empty, so the first call always
        /// loads.
        /// </summary>
        private string m_last_used_bg_img = "";
        
        // Overall GUI Status
        private RecPlayStatusEnum m_overall_status = RecPlayStatusEnum.Ready;

        // Playback Option selectors
        private bool m_trains_button_pressed = true;
        /// <summary>
        /// This flag and the trains flag above both start on. They are copied into the session's
        /// EventQueue as ControlTracks and ControlLocos on load, on save and on each toggle.
        /// </summary>
        private bool m_tracks_button_pressed = true;
        /// <summary>
        /// When set, TerminatePlayback starts playing again. StopPlaying clears it, so a stop from
        /// the user ends the loop.
        /// </summary>
        private bool m_loop = false;

        // Progress updater
        private int progressBarLastVaue = -1;

        /// <summary>
        /// Binds each public delegate field to its private handler once, after the designer code
        /// has built the toolbar items.
        /// </summary>
        public RecordControlsV2()
        {
            InitializeComponent();

            m_terminate_playback_delegate = new TerminatePlaybackDelegate(TerminatePlayback);
            m_status_message_delegate = new UpdateStatusMessageDelegate(UpdateStatusMessage);
            m_record_playback_info = new RecordPlaySummaryDelegate(UpdatePlayRecordCommentary);
            m_illuminate_record_indicator = new IlluminateRecordIndicator(IlluminateRecordIndicatorLight);
            m_illuminate_pause_indicator = new IlluminatePauseIndicator(IlluminatePauseIndicatorLight);
            m_illuminate_playback_indicator = new IlluminatePlaybackIndicator(IlluminatePlaybackIndicatorLight);
        }

        /// <summary>
        /// Runs when the control's handle is first created. It puts the toolbar into the Ready
        /// layout with the silver background.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Setup Defaults
            ResetDefaultBackground();
            RecPlayOverallStatus = RecPlayStatusEnum.Ready;

            // This first Refresh also fills the name list from the recordings folder.
            Refresh();
        }

        /// <summary>
        /// Current recorder, or null when there is none. Within this class it is set by
        /// CreatePbrSession and cleared by ClearPbrSession.
        /// </summary>
        public PlayBackRecorder PbrSession
        {
            get { return m_pbr; }
            set { m_pbr = value; }
        }

        /// <summary>
        /// Plain backing for the state that SetOverallStatusConditions reads. Setting it repaints
        /// nothing, so callers follow it with Refresh.
        /// </summary>
        private RecPlayStatusEnum RecPlayOverallStatus
        {
            get { return m_overall_status; }
            set { m_overall_status = value; }
        }

        /// <summary>
        /// Ends playback and returns to Ready. It stops the session and requests an abort, but
        /// leaves it in PbrSession without deregistering it, then clears progress and background
        /// and refreshes.
        /// </summary>
        public void TerminatePlayback()
        {
            if (PbrSession != null)
            {
                // Playback is stopped before the abort is requested.
                PbrSession.StopPlayback();
                PbrSession.RequestAbort();
            }

            ResetPlayRecordCommentary();
            ResetDefaultBackground();
            RecPlayOverallStatus = RecPlayStatusEnum.Ready;
            Refresh();

            // If the loop button is pressed start playing again
            if (m_loop == true)
            {
                // Refresh has just put m_selected_file back into the box, so StartPlaying loads
                // that name into a fresh session and plays it again.
                StartPlaying();
            }
        }

        /// <summary>
        /// Any text in the box counts as a selection, whether or not a matching file is listed.
        /// </summary>
        private bool IsPlayableFileSelected()
        {
            if (ddlLoadSaveFileName.Text != string.Empty)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Central refresh logic for our GUI based on overall status results
        /// </summary>
        public override void Refresh()
        {
            // Buttons are set from the state first, then everything is invalidated and the list
            // rebuilt. The rebuild restores m_selected_file after the Ready branch blanked the
            // box, and Update paints at once.
            SetOverallStatusConditions();
            Invalidate(true);
            PopulateFilenames();
            Update();
        }

        /// <summary>
        /// Maps the overall state to the enabled state, icon and tooltip of each button and to the
        /// name box mode. A state value with no branch here leaves the controls as they were.
        /// </summary>
        private void SetOverallStatusConditions()
        {   
            // Update our state if playback is taking place to see if we have gone into a paused state
            if (PbrSession != null && RecPlayOverallStatus == RecPlayStatusEnum.Playing)
            {
                // Picks up a pause reported by the session itself, so Playing becomes PlayPaused
                // on the next refresh even if btnPause was not used.
                if (PbrSession.IsPaused)
                {
                    RecPlayOverallStatus = RecPlayStatusEnum.PlayPaused;
                }
            }

            // In Ready, Play and Delete depend on whether the box holds text at this moment. The
            // box is then blanked, and within Refresh the later PopulateFilenames restores it from
            // m_selected_file.
            if (RecPlayOverallStatus == RecPlayStatusEnum.Ready)
            {
                SetRecordButton(RecPlayStatusEnum.Ready);
                SetPauseButton(RecPlayStatusEnum.Disabled);

                if (IsPlayableFileSelected())
                {
                    SetPlayButton(RecPlayStatusEnum.Ready);
                    SetDeleteButton(RecPlayStatusEnum.Ready);
                    SetControlSelectionButtons(true);
                }
                else
                {
                    SetPlayButton(RecPlayStatusEnum.Disabled);
                    SetDeleteButton(RecPlayStatusEnum.Disabled);
                    SetControlSelectionButtons(false);
                }

                SetFilenameDdl("");
                SetFileboxForInput(false);
                EnableDisableFilenameDdl(true);
                SetSaveButton(RecPlayStatusEnum.Disabled);
                SetControlSelectionButtons(true);
                ResetDefaultBackground();
            }
            else if (RecPlayOverallStatus == RecPlayStatusEnum.Playing)
            {
                // Record, Save, Delete and the name box are locked. Play shows its stop icon,
                // because the same button ends playback.
                SetRecordButton(RecPlayStatusEnum.Disabled);
                SetPlayButton(RecPlayStatusEnum.Playing);
                SetPauseButton(RecPlayStatusEnum.Ready);
                SetFileboxForInput(false);
                EnableDisableFilenameDdl(false);
                SetSaveButton(RecPlayStatusEnum.Disabled);
                SetDeleteButton(RecPlayStatusEnum.Disabled);

                SetControlSelectionButtons(true);
            }
            else if (RecPlayOverallStatus == RecPlayStatusEnum.PlayPaused)
            {
                // Same layout as Playing, except the pause button shows the paused icon; pressing
                // it then resumes.
                SetRecordButton(RecPlayStatusEnum.Disabled);
                SetPlayButton(RecPlayStatusEnum.Playing);
                SetPauseButton(RecPlayStatusEnum.PlayPaused);
                SetFileboxForInput(false);
                EnableDisableFilenameDdl(false);
                SetSaveButton(RecPlayStatusEnum.Disabled);
                SetDeleteButton(RecPlayStatusEnum.Disabled);

                SetControlSelectionButtons(true);
            }
            else if (RecPlayOverallStatus == RecPlayStatusEnum.Recording)
            {
                // Only the record button stays usable, showing its stop icon. The name box is
                // blanked and locked.
                SetRecordButton(RecPlayStatusEnum.Recording);
                SetPlayButton(RecPlayStatusEnum.Disabled);
                SetPauseButton(RecPlayStatusEnum.Disabled);
                SetFilenameDdl("");
                SetFileboxForInput(false);
                EnableDisableFilenameDdl(false);
                SetSaveButton(RecPlayStatusEnum.Disabled);
                SetDeleteButton(RecPlayStatusEnum.Disabled);

                SetControlSelectionButtons(true);
            }
            else if (RecPlayOverallStatus == RecPlayStatusEnum.RecordPending)
            {
                // Waiting for a name: SetFileboxForInput(true) turns the box into an editable
                // yellow field and clears it, and Save is enabled.
                SetRecordButton(RecPlayStatusEnum.Disabled);
                SetPlayButton(RecPlayStatusEnum.Disabled);
                SetPauseButton(RecPlayStatusEnum.Disabled);
                SetFileboxForInput(true);
                EnableDisableFilenameDdl(true);
                SetSaveButton(RecPlayStatusEnum.Ready);
                SetDeleteButton(RecPlayStatusEnum.Ready);

                SetControlSelectionButtons(true);

                ResetDefaultBackground();
            }
            else if (RecPlayOverallStatus == RecPlayStatusEnum.Disabled)
            {
                // Every control is switched off, including the trains and track option buttons.
                SetRecordButton(RecPlayStatusEnum.Disabled);
                SetPlayButton(RecPlayStatusEnum.Disabled);
                SetPauseButton(RecPlayStatusEnum.Disabled);
                SetFileboxForInput(false);
                EnableDisableFilenameDdl(false);
                SetSaveButton(RecPlayStatusEnum.Disabled);
                SetDeleteButton(RecPlayStatusEnum.Disabled);

                SetControlSelectionButtons(false);
                ResetDefaultBackground();
            }
        }

        /// <summary>
        /// Both handled states use the same icon and differ only in Enabled. Any other status
        /// leaves the button unchanged.
        /// </summary>
        private void SetDeleteButton(RecPlayStatusEnum _status)
        {
            if (_status == RecPlayStatusEnum.Ready)
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "IconCross"))
                    btnDelete.Image = curImg.GetBitmap();
                btnDelete.Enabled = true;
            }
            else if (_status == RecPlayStatusEnum.Disabled)
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "IconCross"))
                    btnDelete.Image = curImg.GetBitmap();
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// In Recording the stop icon is swapped in, so one button both starts and stops recording,
        /// matching btnRecord_Click.
        /// </summary>
        private void SetRecordButton(RecPlayStatusEnum _status)
        {
            if (_status == RecPlayStatusEnum.Ready)
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "IconRecord"))
                    btnRecord.Image = curImg.GetBitmap();
                btnRecord.Enabled = true;
                btnRecord.ToolTipText = "Press to start recording";
            }
            else if (_status == RecPlayStatusEnum.Disabled)
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "IconRecord"))
                    btnRecord.Image = curImg.GetBitmap();
                btnRecord.Enabled = false;
                btnRecord.ToolTipText = "You cannot record while you are playing";
            }
            else if (_status == RecPlayStatusEnum.Recording)
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "IconRecordStop"))
                    btnRecord.Image = curImg.GetBitmap();
                btnRecord.Enabled = true;
                btnRecord.ToolTipText="Press to stop recording";
            }
        }

        /// <summary>
        /// Playing swaps in the stop icon so this button also ends playback. The tooltip text is
        /// the same in all three states.
        /// </summary>
        private void SetPlayButton(RecPlayStatusEnum _status)
        {
            if (_status == RecPlayStatusEnum.Ready)
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "IconPlay"))
                    btnPlay.Image = curImg.GetBitmap();
                btnPlay.Enabled = true;
                btnPlay.ToolTipText = "To play a recording select a Name";
            }
            else if (_status == RecPlayStatusEnum.Disabled)
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "IconPlay"))
                    btnPlay.Image = curImg.GetBitmap();
                btnPlay.Enabled = false;
                btnPlay.ToolTipText = "To play a recording select a Name";
            }
            else if (_status == RecPlayStatusEnum.Playing)
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "IconPlayStop"))
                    btnPlay.Image = curImg.GetBitmap();
                btnPlay.Enabled = true;
                btnPlay.ToolTipText = "To play a recording select a Name";
            }
        }

        /// <summary>
        /// PlayPaused shows the paused icon and keeps the button enabled, so a second press
        /// resumes.
        /// </summary>
        private void SetPauseButton(RecPlayStatusEnum _status)
        {
            if (_status == RecPlayStatusEnum.Ready)
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "IconPause"))
                    btnPause.Image = curImg.GetBitmap();
                btnPause.Enabled = true;
            }
            else if (_status == RecPlayStatusEnum.Disabled)
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "IconPause"))
                    btnPause.Image = curImg.GetBitmap();
                btnPause.Enabled = false;
            }
            else if (_status == RecPlayStatusEnum.PlayPaused)
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "IconPlayPaused"))
                    btnPause.Image = curImg.GetBitmap();
                btnPause.Enabled = true;
            }
        }

        /// <summary>
        /// Only Ready and Disabled are handled; Save is usable only while a recording waits for a
        /// name.
        /// </summary>
        private void SetSaveButton(RecPlayStatusEnum _status)
        {
            if (_status == RecPlayStatusEnum.Ready)
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "IconSave"))
                    btnSave.Image = curImg.GetBitmap();
                btnSave.Enabled = true;
            }
            else if (_status == RecPlayStatusEnum.Disabled)
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "IconSave"))
                    btnSave.Image = curImg.GetBitmap();
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// The icons always follow the two option flags; _status only decides whether the buttons
        /// can be clicked.
        /// </summary>
        private void SetControlSelectionButtons(bool _status)
        {
            SetSelectionButton(btnTrack, m_tracks_button_pressed);
            SetSelectionButton(btnTrains, m_trains_button_pressed);
            if (_status == true)
            {
                btnTrack.Enabled = true;
                btnTrains.Enabled = true;
            }
            else
            {
                btnTrack.Enabled = false;
                btnTrains.Enabled = false;
            }
        }

        private void SetFilenameDdl(string _name)
        {
            ddlLoadSaveFileName.Text = _name;
        }

        private void EnableDisableFilenameDdl(bool _enabled)
        {
            ddlLoadSaveFileName.Enabled = _enabled;
        }

        // Status Bar
        private void UpdateStatusMessage(string _message)
        {
            // Every message triggers a full Refresh, which re-derives the buttons and rescans the
            // recordings folder.
            lblStatus.Text = _message;
            Refresh();
        }

        /// <summary>
        /// Turns elapsed and total time into a whole percentage. For example, 1500 of 6000 ms gives
        /// 100.0*1500/6000 = 25, and 6100 of 6000 gives 101, which is clamped to 100.
        /// </summary>
        private void UpdatePlayRecordCommentary(PlaybackInformation _info)
        {
            // A length of zero or less skips the update entirely, which avoids dividing by zero.
            if (_info.LengthMilliseconds > 0)
            {
                // The cast truncates toward zero. In the checked context a ratio too large for int
                // throws OverflowException before the clamp below is reached.
                int perc = checked((int)(100.0 * _info.ElapsedTimeMilliseconds / _info.LengthMilliseconds));
                if (perc > 100) perc = 100; // Sometimes get this due to rounding I think

                // Only a changed percentage updates the label and bar, because each
                // UpdateStatusMessage costs a full Refresh. A value of 100 is let through every
                // time.
                if (perc != progressBarLastVaue || perc == 100)
                {
                    UpdateStatusMessage(perc + "%");
                    percentCompleteBar.Value = perc;
                    progressBarLastVaue = perc;
                }
            }            
        }

        /// <summary>
        /// Blanks the status label, which itself refreshes, and empties the progress bar.
        /// </summary>
        private void ResetPlayRecordCommentary()
        {
            UpdateStatusMessage("");
            percentCompleteBar.Value = 0;
        }

        /// <summary>
        /// True shows the highlight background and false returns to silver. The three indicator
        /// handlers share the one toolStrip background, so whichever runs last decides what shows.
        /// </summary>
        private void IlluminateRecordIndicatorLight(bool _onoff)
        {
            if (_onoff)
            {
                HighlightRecordBackground();
            }
            else
            {
                ResetDefaultBackground();
            }
        }

        /// <summary>
        /// Same pattern as the record light, using the paused background.
        /// </summary>
        private void IlluminatePauseIndicatorLight(bool _onoff)
        {
            if (_onoff)
            {
                HighlightPauseBackground();
            }
            else
            {
                ResetDefaultBackground();
            }
        }

        /// <summary>
        /// Same pattern, using the playback background.
        /// </summary>
        private void IlluminatePlaybackIndicatorLight(bool _onoff)
        {
            if (_onoff)
            {
                HighlightPlaybackBackground();
            }
            else
            {
                ResetDefaultBackground();
            }
        }

        /// <summary>
        /// Rebuilds the name list from the files in the recordings folder whose names end in
        /// "_____playback.xml", showing each without that suffix; "Shunt1_____playback.xml" is
        /// listed as "Shunt1".
        /// </summary>
        private void PopulateFilenames()
        {
            // Clearing and refilling the items fires selection changes, which the handler must
            // skip.
            m_disable_callback_events = true;

            ddlLoadSaveFileName.Items.Clear();

            ddlLoadSaveFileName.BeginUpdate();

            string path = DataFileSource.FullPath;

            DirectoryInfo di = new DirectoryInfo(path);
            FileInfo[] recFiles = di.GetFiles("*_____playback.xml");

            foreach (FileInfo fi in recFiles)
            {
                string strippedRecFileName = fi.Name.Replace("_____playback.xml", "");
                ddlLoadSaveFileName.Items.Add(strippedRecFileName);
            }

            // Puts back the remembered selection, which the Ready branch blanked earlier in the
            // same Refresh.
            ddlLoadSaveFileName.Text = m_selected_file;

            ddlLoadSaveFileName.EndUpdate();

            m_disable_callback_events = false;
        }

        // Event Handlers
        private void RecordButtonPressed()
        {
            // Starts a recording from any state other than Recording. It forgets the selected file
            // and replaces any session with a new Record-mode one. Once that is created,
            // PrepareRecording is called on it and the instruction is shown.
            if (RecPlayOverallStatus != RecPlayStatusEnum.Recording)
            {
                // Update our state tracking (not used for rendering)
                RecPlayOverallStatus = RecPlayStatusEnum.Recording;
                m_selected_file = "";

                // DoRecord
                ClearPbrSession();
                // Any previous session is deregistered and aborted before the Record-mode one is
                // created, queued on the thread pool and registered.
                CreatePbrSession(PlayBackRecorder.Mode.Record);

                if (PbrSession != null)
                {
                    PbrSession.PrepareRecording();
                }

                // This message refreshes once in Recording, which already shows the record
                // button's stop icon.
                UpdateStatusMessage("Recording!! Press Record again to End");

                Refresh();
            }
        }

        private void RecordStopButtonPressed()
        {
            // Acts only while recording, and then goes to RecordPending so the user can name and
            // save the result.
            if (RecPlayOverallStatus == RecPlayStatusEnum.Recording)
            {
                // Mark point of stop (must be before StopRecording, which takes from the QueueBuilder; this takes from the Data Classes)
                IEvent ee = new EndRecordingEvent();
                ee.Process(Globals.Data);

                // The state changes before the session stops, so the Refresh below shows the
                // naming box and Save.
                RecPlayOverallStatus = RecPlayStatusEnum.RecordPending;

                // DoStop
                PbrSession.StopRecording();
                
                UpdateStatusMessage("Give this Recording a Name then press Save!");

                Refresh();
            }
        }

        /// <summary>
        /// Does nothing when there is no session. Otherwise it deregisters from the broker before
        /// requesting the abort and dropping the reference.
        /// </summary>
        private void ClearPbrSession()
        {
            if (PbrSession != null)
            {
                Program.MessageBroker.DeRegisterPlaybackRecorder();
                PbrSession.RequestAbort();
                PbrSession = null;
            }
        }

        /// <summary>
        /// Both modes build a recorder bound to this control and the broker's operate view. They
        /// queue that mode's launch method on the thread pool with the session as its state object,
        /// then register it. Any other mode creates nothing and leaves PbrSession as it was.
        /// </summary>
        private void CreatePbrSession(PlayBackRecorder.Mode _mode)
        {
            if (_mode == PlayBackRecorder.Mode.Play)
            {
                PbrSession = new PlayBackRecorder(this, Program.MessageBroker.GetOperateView());
                ThreadPool.QueueUserWorkItem(PlayBackRecorder.LaunchPlayback, PbrSession);
                Program.MessageBroker.RegisterPlaybackRecorder(PbrSession);
            }
            else if (_mode == PlayBackRecorder.Mode.Record)
            {
                PbrSession = new PlayBackRecorder(this, Program.MessageBroker.GetOperateView());
                ThreadPool.QueueUserWorkItem(PlayBackRecorder.LaunchRecord, PbrSession);
                Program.MessageBroker.RegisterPlaybackRecorder(PbrSession);
            }
        }

        private void CreatePbrSession(string _fileName)
        {
            // LoadRecording clears any session and creates, launches and registers its own
            // Play-mode one, so afterwards PbrSession refers to that new session.
            LoadRecording(_fileName);
        }

        /// <summary>
        /// True makes the box a free-text yellow DropDown and clears it so a new name can be typed.
        /// False returns it to a white DropDownList that only picks listed names. Both enable the
        /// box; each caller then sets Enabled through EnableDisableFilenameDdl.
        /// </summary>
        private void SetFileboxForInput(bool _status)
        {
            if (_status == true)
            {
                // Data input Mode
                ddlLoadSaveFileName.Enabled = true;
                ddlLoadSaveFileName.BackColor = Color.Yellow;
                ddlLoadSaveFileName.ForeColor = Color.Black;
                ddlLoadSaveFileName.DropDownStyle = ComboBoxStyle.DropDown;
                ddlLoadSaveFileName.Text = "";
            }
            else
            {
                // Combo box mode
                ddlLoadSaveFileName.Enabled = true;
                ddlLoadSaveFileName.BackColor = Color.White;
                ddlLoadSaveFileName.ForeColor = Color.Black;
                ddlLoadSaveFileName.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        /// <summary>
        /// Refuses with a message when both option flags are off. Otherwise it copies the flags
        /// into the session's queue, then stores under the box text plus the suffix. The recording
        /// session is then discarded and the saved file loaded back as a fresh Play session.
        /// </summary>
        private bool SaveRecording()
        {
            if ((m_trains_button_pressed == false) && (m_tracks_button_pressed == false))
            {
                MessageBox.Show("You must select at least one or Trains or Locomotives to save", "", MessageBoxButtons.OK);
                return false;
            }

            PbrSession.EventQueue.ControlLocos = m_trains_button_pressed;
            PbrSession.EventQueue.ControlTracks = m_tracks_button_pressed;

            // The Refresh calls below still run the RecordPending branch, which clears the box, so
            // the name is kept here and written back at the end.
            string recName = ddlLoadSaveFileName.Text;

            // store
            PbrSession.Store(recName + "_____playback.xml");
            // After this the box still holds the name, so the reload that follows leaves
            // PbrSession holding the stored recording in a new Play-mode session.
            ClearPbrSession();

            // Reload things
            CreatePbrSession(ddlLoadSaveFileName.Text);

            // Refresh
            Refresh();

            // Ensure that the name we stored is still in the box
            ddlLoadSaveFileName.Text = recName;

            return true;
        }

        /// <summary>
        /// Always replaces the session with a new Play-mode one. When _fileName is empty, nothing
        /// is loaded into it and no refresh happens here.
        /// </summary>
        private void LoadRecording(string _fileName)
        {
            ClearPbrSession();
            CreatePbrSession(PlayBackRecorder.Mode.Play);

            if (PbrSession != null)
            {
                if (_fileName.Length > 0)
                {
                    // Load is given the name plus the suffix, with no folder.
                    PbrSession.Load(_fileName + "_____playback.xml");
                    PbrSession.EventQueue.ControlLocos = m_trains_button_pressed;
                    PbrSession.EventQueue.ControlTracks = m_tracks_button_pressed;
                    // The Replace leaves an already stripped name unchanged, so either form of the
                    // name is accepted.
                    ddlLoadSaveFileName.Text = _fileName.Replace("_____playback.xml", "");
                    
                    PbrSession.CurrentMode = PlayBackRecorder.Mode.Neither;

                    // Progress is cleared before the refresh so no percentage from an earlier
                    // playback remains.
                    ResetPlayRecordCommentary();
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Removes the file for m_selected_file rather than for the box text; an empty selection
        /// does nothing. Any exception only goes to debug output, leaving the list and the
        /// selection as they were.
        /// </summary>
        private void Delete()
        {
            if (m_selected_file != "") 
            {
                try
                {
                    string path = DataFileSource.FullPath;

                    // The full path is the folder, a backslash, the name and the suffix, so
                    // "Shunt1" maps to Shunt1_____playback.xml in the recordings folder.
                    string fileName = string.Format("{0}\\{1}_____playback.xml", path, m_selected_file);
                    
                    File.Delete(fileName);

                    // The list is rebuilt while m_selected_file still holds the old name, so the
                    // box is blanked and the name forgotten afterwards.
                    PopulateFilenames();

                    ddlLoadSaveFileName.Text = "";
                    m_selected_file = "";
                    // With the box now empty, the Ready branch disables Play and Delete.
                    SetOverallStatusConditions();
                }
                catch (Exception e)
                {
                    Debug.WriteLine("RecordControlsV2.Delete() ERROR - " + e.Message);
                }
            }
        }

        /// <summary>
        /// Loads the silver image only when another background was last applied. The three
        /// highlight methods below follow the same pattern with their own images.
        /// </summary>
        private void ResetDefaultBackground()
        {
            if (m_last_used_bg_img != "RecordBgSilver")
            {
                m_last_used_bg_img = "RecordBgSilver";
                BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, m_last_used_bg_img);
                toolStrip1.BackgroundImage = curImg.GetBitmap();
            }
        }

        private void HighlightRecordBackground()
        {
            if (m_last_used_bg_img != "RecordBgHighlighted")
            {
                m_last_used_bg_img = "RecordBgHighlighted";
                BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, m_last_used_bg_img);
                toolStrip1.BackgroundImage = curImg.GetBitmap();
            }
        }

        private void HighlightPlaybackBackground()
        {
            if (m_last_used_bg_img != "RecordBgPlay")
            {
                m_last_used_bg_img = "RecordBgPlay";
                BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, m_last_used_bg_img);
                toolStrip1.BackgroundImage = curImg.GetBitmap();
            }
        }

        private void HighlightPauseBackground()
        {
            if (m_last_used_bg_img != "RecordBgPaused")
            {
                m_last_used_bg_img = "RecordBgPaused";
                BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, m_last_used_bg_img);
                toolStrip1.BackgroundImage = curImg.GetBitmap();
            }
        }

        /// <summary>
        /// A green tick marks an option that is on and a cross marks one that is off.
        /// </summary>
        private static void SetSelectionButton(ToolStripButton _btn, bool _status)
        {
            if (_status == true)
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "IconGreenTick"))
                    _btn.Image = curImg.GetBitmap();
            }
            else
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "IconCross"))
                    _btn.Image = curImg.GetBitmap();
            }
        }

        /// <summary>
        /// Shows the loop state as a refresh icon when looping and a no-refresh icon when not.
        /// </summary>
        private static void SetLoopButton(ToolStripButton _btn, bool _status)
        {
            if (_status == true)
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "Refresh"))
                    _btn.Image = curImg.GetBitmap();
            }
            else
            {
                using (BriroNorImage curImg = new BriroNorImage(ImageTypeEnum.General, "NoRefresh"))
                    _btn.Image = curImg.GetBitmap();
            }
        }


        /// <summary>
        /// Presses in PlayPaused, RecordPending and Disabled fall through and are ignored.
        /// </summary>
        private void btnRecord_Click(object sender, EventArgs e)
        {
            // Start and Stop recording

            if (RecPlayOverallStatus == RecPlayStatusEnum.Ready)
            {
                RecordButtonPressed();
            }
            else if (RecPlayOverallStatus == RecPlayStatusEnum.Playing)
            {
                // Don't stop playing
            }
            else if (RecPlayOverallStatus == RecPlayStatusEnum.Recording)
            {
                RecordStopButtonPressed();
            }
        }

        /// <summary>
        /// Acts only in RecordPending with a non-empty name. After a successful save the state
        /// returns to Ready and the selection is cleared before the confirmation appears; the
        /// Refresh also lists the new file.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save Recording
            if (RecPlayOverallStatus == RecPlayStatusEnum.RecordPending)
            {
                string recordingName = ddlLoadSaveFileName.Text;

                if (recordingName != "")
                {
                    if (SaveRecording() == true)
                    {
                        RecPlayOverallStatus = RecPlayStatusEnum.Ready;
                        ddlLoadSaveFileName.Text = "";
                        m_selected_file = "";
                        Refresh();

                        MessageBox.Show(String.Format(@"You saved your recording as {0}. To Replay this recording, select {0} from the list then press Play. If you have positioned loco markers on the track, the playback will start in a paused state to allow you time to place things in their starting position; press Pause to start the sequence.", recordingName), "Saved", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void ddlLoadSaveFileName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Select playback file to run
            if (!m_disable_callback_events)
            {
                // The flag check skips list rebuilds, and choices made outside Ready are ignored.
                if (RecPlayOverallStatus == RecPlayStatusEnum.Ready)
                {
                    m_selected_file = ddlLoadSaveFileName.Text;

                    // An empty name is not taken as a selection here, so the buttons are not
                    // re-evaluated for it.
                    if (m_selected_file.Length > 0)
                    {
                        SetOverallStatusConditions();
                        Update();
                        Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Acts only from Ready. It loads the named file into a fresh session, starts it and moves
        /// to Playing.
        /// </summary>
        private void StartPlaying()
        {
            if (RecPlayOverallStatus == RecPlayStatusEnum.Ready)
            {
                m_selected_file = ddlLoadSaveFileName.Text;
                // The same rule applies. With an empty name, nothing new is loaded and any
                // existing session is played instead.
                if (m_selected_file.Length > 0)
                {
                    LoadRecording(m_selected_file);
                    SetOverallStatusConditions();
                }

                if (PbrSession != null)
                {
                    // Playing is set only after StartPlayback, and the Refresh then switches the
                    // buttons to the playing layout.
                    PbrSession.StartPlayback();
                    RecPlayOverallStatus = RecPlayStatusEnum.Playing;
                    Refresh();
                }
            }

        }

        /// <summary>
        /// User stop: loop is switched off and its icon updated before TerminatePlayback, so the
        /// playback isn't restarted.
        /// </summary>
        private void StopPlaying()
        {
            if (PbrSession != null)
            {
                m_loop = false;
                SetLoopButton(btnReplay, m_loop);
                TerminatePlayback();
            }

        }

        /// <summary>
        /// One button both starts playback, from Ready with text in the box, and stops it, from
        /// Playing or PlayPaused. Presses in other states do nothing.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            // Start and Stop Playback
            if (RecPlayOverallStatus == RecPlayStatusEnum.Ready && IsPlayableFileSelected())
            {
                StartPlaying();
            }
            else if (RecPlayOverallStatus == RecPlayStatusEnum.Playing || RecPlayOverallStatus == RecPlayStatusEnum.PlayPaused)
            {
                StopPlaying();
            }
        }

        /// <summary>
        /// Toggles between pausing and resuming the session and records the matching state before
        /// refreshing. Without a session, or in other states, nothing happens.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            // Pause or resume playback
            if (PbrSession != null && RecPlayOverallStatus == RecPlayStatusEnum.Playing)
            {
                PbrSession.PausePlayback();
                RecPlayOverallStatus = RecPlayStatusEnum.PlayPaused;
                Refresh();
            }
            else if (PbrSession != null && RecPlayOverallStatus == RecPlayStatusEnum.PlayPaused)
            {
                PbrSession.ResumePlayback();

                RecPlayOverallStatus = RecPlayStatusEnum.Playing;
                Refresh();
            }
        }
        
        /// <summary>
        /// Flips the trains flag, pushes it to any current session's queue as ControlLocos and
        /// updates the icon. The enabled state of the buttons is not touched.
        /// </summary>
        private void btnTrains_Click(object sender, EventArgs e)
        {
            m_trains_button_pressed = !m_trains_button_pressed;

            if (PbrSession != null)
            {
                // Repeat this here
                PbrSession.EventQueue.ControlLocos = m_trains_button_pressed;
            }

            SetSelectionButton(btnTrains, m_trains_button_pressed);
        }

        /// <summary>
        /// Same as the trains toggle, but the flag goes to the queue as ControlTracks.
        /// </summary>
        private void btnTrack_Click(object sender, EventArgs e)
        {
            m_tracks_button_pressed = !m_tracks_button_pressed;

            if (PbrSession != null)
            {
                // Repeat this here
                PbrSession.EventQueue.ControlTracks = m_tracks_button_pressed;
            }


            SetSelectionButton(btnTrack, m_tracks_button_pressed);
        }

        /// <summary>
        /// The confirmation names m_selected_file, and Delete does nothing when that is empty.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult myDialogResult = MessageBox.Show("You want to remove " + m_selected_file, "Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (myDialogResult == DialogResult.Yes) {
                Delete();
            }
        }

        /// <summary>
        /// Only flips the flag and its icon. It takes effect the next time TerminatePlayback runs.
        /// </summary>
        private void btnReplay_Click(object sender, EventArgs e)
        {
            m_loop = !m_loop;
            SetLoopButton(btnReplay, m_loop);
        }
        
    }
}
