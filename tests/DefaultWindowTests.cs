/*
 * Drives the default window's record strip, routes and fast keys, the TCP receiver, RESET, the
 * clock settings and event slips against the program's static globals. The constructor swaps in a
 * fresh Globals.Data and TrackData.Data and starts the event-queue worker thread. Most tests then
 * call Listen, which registers a recorder with the broker, and compare what it notes with an
 * expected token list. Because events run on that worker, the tests poll with WaitFor. Dispose
 * deletes the files that Strip saved, stops the worker by clearing its private flag through
 * reflection, and unregisters what the tests registered.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using railway;
using railway.Detection_Classes;
using railway.GUI;
using railway.GUI.Clock;
using railway.GUI.Common_Widgets;
using railway.GUI.Routes;
using railway.Interfaces;
using track_diagram;
using track_diagram.GUI;
using track_diagram.persistence_classes;
using Xunit;
using static tests.TestProgram;

namespace tests
{
    /// <summary>
    /// The default window's jobs (record and playback, routes and fast keys, the TCP receiver, the
    /// clock, RESET / SYNC) and the event slips. Events run on the program's own running queue; a
    /// recorder in Record mode, registered with the broker as the window registers its session,
    /// notes each event as it goes to the command set. There is no serial port here: the verbose
    /// flag keeps the port failure in the log instead of a dialog.
    /// </summary>
    [Collection("Globals.Data")]
    public class DefaultWindowTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own storage and an empty diagram, so nothing one test sets is seen by
        /// the next. The broker's queue registration is set to null before a new worker thread is
        /// created.
        /// </summary>
        public DefaultWindowTests()
        {
            Globals.Data = new PersistentStorage { VerboseFlag = "ON" };
            // With storing off, the turnout inserted by the RESET test is not written out.
            TrackData.Data = new TrackDiagramData { EnableStore = false };
            Broker.RegisterThreadedEventQueue(null);
            ThreadedEventQueue.CreateEventQueueThread();
        }

        public void Dispose()
        {
            // A playback left running by a strip test is aborted before its form goes away.
            // m_strip is null when the test never called Strip, which is why the null-conditionals
            // are there.
            m_strip?.PbrSession?.RequestAbort();
            m_form.Dispose();
            // Each path joins DataFileSource.FullPath to the same name that Strip passed to Store,
            // so only this test's recordings are removed.
            m_recordings.ForEach(name => File.Delete(DataFileSource.FullPath + name + "_____playback.xml"));
            Broker.RegisterOperateView(null);
            // the queue's worker otherwise runs for the life of the program
            typeof(ThreadedEventQueue).GetField("m_thread_active", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            // This gives the worker a moment to see the cleared flag before the queue and the
            // recorder are unregistered. It is a fixed wait, not a handshake with the thread.
            Thread.Sleep(50);
            Broker.RegisterThreadedEventQueue(null);
            Broker.DeRegisterPlaybackRecorder();
        }

        /// <summary>
        /// This form hosts the strip built by Strip and is disposed in Dispose.
        /// </summary>
        private readonly Form m_form = new Form();
        /// <summary>
        /// Recording names saved by Strip, kept so that Dispose can delete their files.
        /// </summary>
        private readonly System.Collections.Generic.List<string> m_recordings = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Set only by Strip. Tests that build their own strip leave it null.
        /// </summary>
        private RecordControlsV2 m_strip;

        /// <summary>The record strip shown as the toolbar shows it, with saved recordings of one
        /// loco step ten seconds in.</summary>
        private RecordControlsV2 Strip(params string[] _recordings)
        {
            // Every name becomes a stored file holding one event at ElapsedTime 10 s, with
            // ControlLocos and ControlTracks both true. A test can then switch one kind off and
            // check that the loaded session follows the strip, not the file.
            foreach (string name in _recordings)
            {
                var events = new EventCollection { ControlLocos = true, ControlTracks = true };
                var step = (EventBase)EventFactory.CreateEvent("3LS40/F/A");
                step.ElapsedTime = TimeSpan.FromSeconds(10);
                events.AddEvent(step);
                events.Store(name + "_____playback.xml");
                m_recordings.Add(name);
            }
            // An operate view is registered before the strip is created, in the same order the
            // end-mark test uses.
            Broker.RegisterOperateView(new OperateCanvas());
            m_strip = new RecordControlsV2();
            m_form.Controls.Add(m_strip);
            m_form.Show();
            return m_strip;
        }

        /// <summary>
        /// Single throws unless the strip holds exactly one ToolStrip. The string indexer looks
        /// items up by Name and returns null for a name it doesn't know.
        /// </summary>
        private ToolStripItem Item(string _name) => m_strip.Controls.OfType<ToolStrip>().Single().Items[_name];

        /// <summary>
        /// Picks a recording by name in the strip's drop-down, as a user choosing a saved file
        /// would.
        /// </summary>
        private void Select(string _recording) => ((ToolStripComboBox)Item("ddlLoadSaveFileName")).SelectedItem = _recording;

        /// <summary>A recording session, registered with the broker, noting every event from now.</summary>
        private static PlayBackRecorder Listen()
        {
            // Null arguments build a bare recorder. It is registered first and then prepared, so
            // events processed after Listen returns are noted.
            var recorder = new PlayBackRecorder(null, null);
            Broker.RegisterPlaybackRecorder(recorder);
            recorder.PrepareRecording();
            return recorder;
        }

        /// <summary>
        /// Returns the tokens in the order the recorder noted them, so they can be compared with an
        /// expected array.
        /// </summary>
        private static string[] Tokens(PlayBackRecorder _recorder) =>
            _recorder.EventQueue.EventList.Select(e => e.Token).ToArray();

        /// <summary>
        /// Polls every 20 ms and pumps the message loop between checks, so UI work for this thread
        /// can run. After _ms (5000 by default, about 250 polls) it returns without saying whether
        /// _done became true, and the assertion that follows reports the failure.
        /// </summary>
        private static void WaitFor(Func<bool> _done, int _ms = 5000)
        {
            for (int waited = 0; !_done() && waited < _ms; waited += 20)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void RecordedSessionPlaysBackTheSameCommandsInOrderAfterStoreAndLoad()
        {
            // Three tokens of different forms. Playback must reproduce exactly these, in this
            // order.
            string[] session = { "3LS40/F/A", "7F1/Y", "12/2" };
            PlayBackRecorder recorder = Listen();
            foreach (string token in session)
                EventFactory.CreateEvent(token).ProcessInThread(Globals.Data);
            // Processing runs on the worker thread, so the test waits for all three before
            // stopping the recording.
            WaitFor(() => recorder.EventQueue.EventList.Count == 3);
            recorder.StopRecording();
            // Both flags are switched on before storing, as Strip does for its saved recordings.
            recorder.EventQueue.ControlLocos = recorder.EventQueue.ControlTracks = true;
            recorder.Store("hD_test_____playback.xml");

            var player = new PlayBackRecorder(null, null);
            player.Load("hD_test_____playback.xml");
            // The file is removed straight after loading, so playback runs from the copy held in
            // memory.
            File.Delete(DataFileSource.FullPath + "hD_test_____playback.xml");
            PlayBackRecorder echo = Listen();
            // The player is started and paused before the pool thread launches it, so echo must
            // still be empty after 300 ms. Resuming then lets the launch play through to the end.
            player.StartPlayback();
            player.PausePlayback();
            ThreadPool.QueueUserWorkItem(PlayBackRecorder.LaunchPlayback, player);
            Thread.Sleep(300);
            Assert.Empty(echo.EventQueue.EventList);
            player.ResumePlayback();
            // Playback counts as finished once the player is back in Neither mode and echo holds
            // one event per session token.
            WaitFor(() => player.CurrentMode == PlayBackRecorder.Mode.Neither && echo.EventQueue.EventList.Count == session.Length);
            player.RequestAbort();

            Assert.Equal(session, Tokens(echo));
        }

        [Fact]
        public void StoppingARecordingFromTheStripKeepsItsEndMark()
        {
            Broker.RegisterOperateView(new OperateCanvas());
            var strip = new RecordControlsV2();
            ToolStripItem record = strip.Controls.OfType<ToolStrip>().Single().Items["btnRecord"];
            // The first click starts a session on the strip. One event is processed, and the
            // second click stops the session.
            record.PerformClick();
            EventFactory.CreateEvent("12/2").ProcessInThread(Globals.Data);
            WaitFor(() => strip.PbrSession.EventQueue.EventList.Count == 1);
            record.PerformClick();
            Broker.RegisterOperateView(null);

            // The last noted event must be the EndRecordingEvent, not the 12/2 step.
            Assert.IsType<EndRecordingEvent>(strip.PbrSession.EventQueue.EventList.Last());
        }

        [Fact]
        public void PlayStopsAPausedPlayback()
        {
            // One saved recording named REC, which Select then picks.
            RecordControlsV2 strip = Strip("REC");
            Select("REC");
            Item("btnPlay").PerformClick();
            Item("btnPause").PerformClick();

            // A second Play while paused acts as stop. The session falls back to Neither and
            // Record becomes available again.
            Item("btnPlay").PerformClick();

            Assert.Equal(PlayBackRecorder.Mode.Neither, strip.PbrSession.CurrentMode);
            Assert.True(Item("btnRecord").Enabled);
        }

        [Fact]
        public void TrainsSwitchedOffAreNotReplayedFromTheRecordingPlayed()
        {
            RecordControlsV2 strip = Strip("REC");
            // Trains is switched off before the recording is chosen. The loaded session must then
            // have ControlLocos false even though the stored file has it true, while ControlTracks
            // stays true from the file.
            Item("btnTrains").PerformClick();
            Select("REC");

            Item("btnPlay").PerformClick();

            Assert.False(strip.PbrSession.EventQueue.ControlLocos);
            Assert.True(strip.PbrSession.EventQueue.ControlTracks);
        }

        [Fact]
        public void ARecordingWithAOneLetterNameIsLoadedAndPlayed()
        {
            // A single-letter name, stored as A_____playback.xml.
            RecordControlsV2 strip = Strip("A");
            Select("A");

            Item("btnPlay").PerformClick();

            // The session must be playing and hold the one saved event.
            Assert.Equal(PlayBackRecorder.Mode.Play, strip.PbrSession?.CurrentMode);
            Assert.Equal("3LS40/F/A", strip.PbrSession.EventQueue.EventList.Single().Token);
        }

        [Fact]
        public void TheFirstRecordStripLoadsARecordingPickedBeforeAnySession()
        {
            Strip("REC");
            // The older RecordControls sits beside the V2 strip, which is only there because Strip
            // stores the REC file. Its drop-down is a plain ComboBox found by name.
            var first = new RecordControls();
            m_form.Controls.Add(first);
            var list = first.Controls.Find("ddlLoadSaveFileName", true).OfType<ComboBox>().Single();
            list.SelectedItem = "REC";

            // ComboBox raises SelectionChangeCommitted only on user action, not when SelectedItem
            // is set in code. The protected OnSelectionChangeCommitted is therefore invoked
            // through reflection to run the strip's load handler.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
            // The session is aborted before the assertion so it does not run on after the test.
            // Its loaded event list is still readable.
            first.PbrSession?.RequestAbort();

            Assert.Equal("3LS40/F/A", first.PbrSession?.EventQueue.EventList.Single().Token);
        }

        [Fact]
        public void ANewRecordingIsNotNamedAfterTheRecordingSelectedBefore()
        {
            Strip("OLDREC");
            Select("OLDREC");

            // Record pressed twice starts and stops a new recording. The name box must then be
            // empty instead of still showing OLDREC.
            Item("btnRecord").PerformClick();
            Item("btnRecord").PerformClick();

            Assert.Equal("", Item("ddlLoadSaveFileName").Text);
        }

        [Fact]
        public void RouteStepsRunInOrderWithTheDelayBetween()
        {
            PlayBackRecorder recorder = Listen();
            // The string is split into three steps at the dashes. The #1 step is noted as an event
            // of its own.
            ThreadedEventQueue.SendRouteSequenceToQueue("12/1-#1-3LS40/F/A");
            WaitFor(() => recorder.EventQueue.EventList.Count == 3);

            Assert.Equal(new[] { "12/1", "#1", "3LS40/F/A" }, Tokens(recorder));
            var steps = recorder.EventQueue.EventList;
            // The first and third steps must be at least 0.9 s apart in ElapsedTime.
            Assert.True(steps[2].ElapsedTime - steps[0].ElapsedTime >= TimeSpan.FromSeconds(0.9));
        }

        [Fact]
        public void FastKeyRunsItsStoredSequenceThroughTheRouteBox()
        {
            // Sequence YARD holds two steps, and fast key 1 is given that name. A click must
            // therefore send 12/1 and then 5/2.
            Globals.Data.Sequences.InsertSequence(new AccessorySequence("YARD", "12/1-5/2", ""));
            Globals.Data.SpeedDials.GetFastKey(1).FastKeyValue = "YARD";
            using (var form = new Form())
            {
                var panel = new FastKeyPanel();
                form.Controls.Add(panel);
                form.Show();
                PlayBackRecorder recorder = Listen();
                // The test takes the first FastKeyBut inside the panel's first child as key 1.
                panel.Controls[0].Controls.OfType<FastKeyBut>().First().PerformClick();
                WaitFor(() => recorder.EventQueue.EventList.Count == 2);

                Assert.Equal(new[] { "12/1", "5/2" }, Tokens(recorder));
            }
        }

        [Fact]
        public void TokensSentToPort4472RunAndASequenceRunsItsStepsOnce()
        {
            Globals.Data.Sequences.InsertSequence(new AccessorySequence("YARD", "5/2", ""));
            // The receiver is started before the recorder registers. The connect loop below
            // retries until its listener accepts.
            new TCPReceiver().Start();
            PlayBackRecorder recorder = Listen();
            using (var client = new TcpClient())
            {
                // Connect throws SocketException while nothing is listening yet. Returning false
                // keeps WaitFor polling, for up to 5 s.
                WaitFor(() => { try { client.Connect("127.0.0.1", 4472); return true; } catch (SocketException) { return false; } });
                // Three lines, each starting ">>" and ending in CRLF. The third names sequence
                // YARD, which must expand to its single step 5/2.
                byte[] lines = Encoding.ASCII.GetBytes(">>3LS20/F/A\r\n>>12/2\r\n>>YARD\r\n");
                client.GetStream().Write(lines, 0, lines.Length);
                WaitFor(() => recorder.EventQueue.EventList.Count >= 3);
                // The extra 300 ms after three events arrive lets a repeated run of the sequence
                // show up, so the exact-array check would catch a fourth token.
                Thread.Sleep(300);
            }

            Assert.Equal(new[] { "3LS20/F/A", "12/2", "5/2" }, Tokens(recorder));
        }

        [Fact]
        public void ResetSendsEachAccessoryItsStoredState()
        {
            // A turnout at address 10 with stored state 2. RESET must send the token 10/2: the
            // address and the state joined by a slash.
            var turnout = new PersistentDynamicTrackItem(new DynamicTrackItemType(DynamicTrackItemType.D_TypeEnum.Turnout),
                new track_diagram.Orientation(DirOrientationEnum.LeftToRight, CompassPointEnum.E), new ElementPanelCoordinates(1, 1, true));
            turnout.Address1CodeAsInt = 10;
            turnout.State1.Value = 2;
            TrackData.Data.TrackItems.Insert(turnout);
            using (var form = new Form())
            {
                var canvas = new OperateCanvas { Dock = DockStyle.Fill };
                var reset = new ResetControl();
                form.Controls.Add(canvas);
                form.Controls.Add(reset);
                form.Show();
                // Listen comes after drawing, so only events from the RESET click are noted.
                canvas.DrawTrackItems(DesignCanvas.GridType.OperationalGrid);
                PlayBackRecorder recorder = Listen();
                ((Button)reset.Controls[0]).PerformClick();
                // The test waits for at least one event and checks only the first, since other
                // items may also be sent.
                WaitFor(() => recorder.EventQueue.EventList.Count >= 1);

                Assert.Equal("10/2", Tokens(recorder).First());
            }
        }

        [Fact]
        public void ClockSettingsChangeTheLayoutTimeScale()
        {
            // The layout time starts at scalar 1. Setting nudScale to 4 and pressing OK must
            // change the registered instance to 4.
            var layoutTime = new LayoutTime(1);
            Broker.RegisterLayoutTime(layoutTime);
            using (var settings = new ClockSettings())
            {
                settings.Show();
                ((NumericUpDown)settings.Controls["nudScale"]).Value = 4;
                ((Button)settings.Controls["btnOK"]).PerformClick();
            }
            // The layout time is unregistered before the assertion; the local reference still
            // holds the changed scalar.
            Broker.RegisterLayoutTime(null);

            Assert.Equal(4, layoutTime.Scalar);
        }

        [Fact]
        public void HornButtonEventSoundsTheHorn()
        {
            // Loco address 3. The horn event must reach the command set as the single token 3H,
            // and the wait is capped at 1 s.
            var loco = new Locomotive("3", "Test");
            Globals.Data.LocoFleet.AddLoco(loco);
            PlayBackRecorder recorder = Listen();
            new LocoHornEvent(loco).ProcessInThread(Globals.Data);
            WaitFor(() => recorder.EventQueue.EventList.Count == 1, 1000);

            Assert.Equal(new[] { "3H" }, Tokens(recorder));
        }

        [Fact]
        public void SlotReplyWakesOnlyTheEventWaitingForItsAddress()
        {
            // The waiter is only inserted into the queue, not run. CheckResponseWaiting is called
            // directly against its waiting message 3#LNSNR.
            var waiter = new LocoSelectedEvent("3SE/S") { WaitingOnMessage = "3#LNSNR", EventState = EventState_ENUM.waiting };
            ThreadedEventQueue.InsertEventDelegate(waiter);

            // The reply 13#LNSNR5 contains the string 3#LNSNR but belongs to address 13, so it
            // must not match. The reply 3#LNSNR5 must match.
            Assert.False(ThreadedEventQueue.CheckResponseWaiting(EventFactory.CreateResponseEvent("13#LNSNR5")));
            Assert.True(ThreadedEventQueue.CheckResponseWaiting(EventFactory.CreateResponseEvent("3#LNSNR5")));
        }

        [Fact]
        public void PauseRecordingRunsOnceAndLeavesTheQueue()
        {
            PlayBackRecorder recorder = Listen();
            IEvent pause = EventFactory.CreateEvent("PAUSEREC");
            ThreadedEventQueue.InsertEventDelegate(pause);
            // PAUSEREC must pause the registered recorder and then leave the queue. Polling both
            // for up to 1 s catches an event that stays behind.
            WaitFor(() => recorder.IsPaused && !ThreadedEventQueue.queue.Contains(pause), 1000);

            Assert.True(recorder.IsPaused);
            Assert.DoesNotContain(pause, ThreadedEventQueue.queue);
        }
    }
}
