using System;
using System.Threading;
using railway.Interfaces;
using railway.GUI.Common_Widgets;
using track_diagram.GUI;

namespace railway
{
    /// <summary>
    /// Records the events the program runs, each stamped with the time since recording began, into
    /// an EventCollection, and plays such a collection back at the same pace. Its worker runs on a
    /// thread-pool thread until RequestAbort; results reach the RecordControlsV2 through its
    /// delegates on the UI thread.
    /// </summary>
    public class PlayBackRecorder : IDisposable
    {
        public enum Mode { Play, Record, Neither }

        private readonly RecordControlsV2 m_controls;
        private readonly OperateCanvas m_operate_canvas;
        private readonly object m_lock = new object();
        private EventCollection m_events = new EventCollection();
        private bool m_loaded = false;          // the events came from a file rather than a recording
        private DateTime m_start = DateTime.Now; // moved on by every pause, so now - start excludes paused time
        private DateTime m_pause_started;
        private bool m_paused = false;
        private volatile bool m_abort = false;

        public PlayBackRecorder(RecordControlsV2 _controls, OperateCanvas _operate_canvas)
        {
            m_controls = _controls;
            m_operate_canvas = _operate_canvas;
            CurrentMode = Mode.Neither;
        }

        public Mode CurrentMode { get; set; }
        public bool IsPaused { get { return m_paused; } }
        // the state as the first record strip (RecordControls) asks for it
        public bool IsRecording { get { return CurrentMode == Mode.Record; } }
        public bool IsPlaying { get { return CurrentMode == Mode.Play; } }
        public bool IsNeitherPlayNorRecord { get { return CurrentMode == Mode.Neither; } }
        public bool HasRecordedMaterial() { return !m_loaded && m_events.EventList.Count > 0; }
        public bool HasPreloadedMaterial() { return m_loaded && m_events.EventList.Count > 0; }

        public EventCollection EventQueue
        {
            get { return m_events; }
        }

        #region Thread-pool entries
        public static void LaunchPlayback(object _recorder)
        {
            ((PlayBackRecorder)_recorder).Run();
        }

        public static void LaunchRecord(object _recorder)
        {
            ((PlayBackRecorder)_recorder).Run();
        }

        /// <summary>
        /// Recording needs no work here (the events call RecordEvent); in Play mode each event is
        /// run once it is due.
        /// </summary>
        private void Run()
        {
            while (!m_abort)
            {
                if (CurrentMode == Mode.Play && !m_paused)
                    PlayDueEvents();
                Thread.Sleep(20);
            }
        }

        private void PlayDueEvents()
        {
            TimeSpan elapsed = DateTime.Now - m_start;
            EventBase next;
            while ((next = m_events.CurrentEventInSequence()) != null && next.TimeToBeExecuted(elapsed))
            {
                m_events.NextEventInSequence();
                // Loco and track events are replayed only when the recording controls them
                if ((next is LocoEventBase && !m_events.ControlLocos) || (next is TrackEventBase && !m_events.ControlTracks))
                    continue;
                ((IEvent)next).ProcessInThread(Globals.Data);
            }

            ToGui(m_controls == null ? null : m_controls.m_record_playback_info, new PlaybackInformation(elapsed.TotalMilliseconds, m_events.TotalLengthMs));

            if (m_events.CurrentEventInSequence() == null)
            {
                CurrentMode = Mode.Neither;
                ToGui(m_controls == null ? null : m_controls.m_terminate_playback_delegate);
            }
        }
        #endregion

        #region Recording
        public void PrepareRecording()
        {
            lock (m_lock)
            {
                m_events.Clear();
                m_loaded = false;
                m_paused = false;
                m_start = DateTime.Now;
                CurrentMode = Mode.Record;
            }
            ShowState();
        }

        public void StartRecording()
        {
            PrepareRecording();
        }

        public void PauseRecording()
        {
            SetPaused(!m_paused);
        }

        public void StopRecording()
        {
            CurrentMode = Mode.Neither;
            ShowState();
        }

        /// <summary>
        /// Called by every event as it runs; only a recording session keeps it.
        /// </summary>
        public void RecordEvent(EventBase _event)
        {
            lock (m_lock)
            {
                if (CurrentMode != Mode.Record || _event.DisableRecording)
                    return;

                PauseRecordingEvent pause = _event as PauseRecordingEvent;
                if (pause != null)
                {
                    SetPaused(pause.DoPause());
                    return;
                }

                if (m_paused)
                    return;

                _event.ElapsedTime = DateTime.Now - m_start;
                m_events.AddEvent(_event);

                if (_event is EndRecordingEvent)
                    StopRecording();
            }
        }
        #endregion

        #region Playback
        /// <summary>
        /// Starts paused when loco markers are on the operate view, so they can be put in their
        /// starting places first.
        /// </summary>
        public void StartPlayback()
        {
            m_events.StartAtBeginning();
            m_start = DateTime.Now;
            m_paused = false;
            CurrentMode = Mode.Play;
            SetPaused(m_operate_canvas != null && m_operate_canvas.Controls.Find("BaseTrainIndicator", false).Length > 0);
        }

        public void StopPlayback()
        {
            CurrentMode = Mode.Neither;
        }

        public void PausePlayback()
        {
            SetPaused(true);
        }

        public void ResumePlayback()
        {
            SetPaused(false);
        }
        #endregion

        public void RequestAbort()
        {
            m_abort = true;
        }

        public void Store(string _filename)
        {
            m_events.Store(_filename);
        }

        public void Load(string _filename)
        {
            m_events = m_events.Load(_filename) ?? new EventCollection();
            m_loaded = true;
        }

        public void Dispose()
        {
            RequestAbort();
        }

        private void SetPaused(bool _paused)
        {
            if (_paused && !m_paused)
                m_pause_started = DateTime.Now;
            else if (!_paused && m_paused)
                m_start += DateTime.Now - m_pause_started;
            m_paused = _paused;
            ShowState();
        }

        /// <summary>
        /// Lights the indicator of the current state, or the plain background when idle.
        /// </summary>
        private void ShowState()
        {
            if (m_controls == null)
                return;
            if (CurrentMode == Mode.Record)
                ToGui(m_controls.m_illuminate_record_indicator, !m_paused);
            else if (CurrentMode == Mode.Play && m_paused)
                ToGui(m_controls.m_illuminate_pause_indicator, true);
            else
                ToGui(m_controls.m_illuminate_playback_indicator, CurrentMode == Mode.Play);
        }

        private void ToGui(Delegate _delegate, params object[] _args)
        {
            if (_delegate != null && m_controls.IsHandleCreated)
                m_controls.BeginInvoke(_delegate, _args);
        }
    }
}
