/*
 * Checks the bytes the program sends to each kind of command station, and how its reply decoders
 * sort raw input. Connect starts a Python script on a pseudo-terminal and replaces Globals.Data
 * with a store for the chosen controller. It gives that store's serial port a stream opened
 * directly on the terminal and adds locos 3 and 1000. A test then processes event tokens or calls
 * the command set, and Received reads back what the script logged so it can be compared. Dispose
 * closes the port, kills the script and deletes the per-test folder. The decoder theory needs no
 * script: it sets only the controller type.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Threading;
using railway;
using railway.Interfaces;
using railway.Track_Diagram_Classes;
using Xunit;

namespace tests
{
    /// <summary>
    /// Command-station jobs run through the program's events / CommandSetFactory and its
    /// TrainControllerSerialPort onto a pseudo-terminal served by the stand-in
    /// stubs/CommandStation/command_station.py; the bytes it logs are compared with the frames.
    /// </summary>
    [Collection("Globals.Data")]
    public class CommandStationTests : IDisposable
    {
        /// <summary>
        /// These are controller type strings stored in ControllerType, which selects the command
        /// and response sets; LN also starts the script with --loconet.
        /// </summary>
        const string NCE = "NCE PowerCab/PowerPro", XPN = "Lenz LI101 (19,200 BAUD)",
                     HRN = "Hornby Select & Elite DCC", LN = "Digitrax (LocoNet USB)";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder for the
        /// terminal link and the log.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "cs-" + Guid.NewGuid().ToString("N"));
        Process station;

        // Starts the stand-in and points Globals.Data at it, with locos 3 and 1000 in the fleet.
        void Connect(string controller, int slot = 5)
        {
            Directory.CreateDirectory(dir);
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs from the test binary's folder toward the root until it finds the folder that
            // holds the script.
            while (!File.Exists(Path.Combine(root, "stubs/CommandStation/command_station.py")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            station = Process.Start(new ProcessStartInfo("python3", string.Format(
                "{0}/stubs/CommandStation/command_station.py --link {1}/port --log {1}/log {2}",
                root, dir, controller == LN ? "--loconet" : "")) { UseShellExecute = false });
            // Polls up to 100 times at 50 ms, about 5 s in all, for the script to create the link.
            for (int i = 0; i < 100 && !File.Exists(dir + "/port"); i++) Thread.Sleep(50);

            Globals.Data = new PersistentStorage { ControllerType = controller };
            Globals.Data.SerialPort = new TrainControllerSerialPort(dir + "/port") { Port = OpenPty(dir + "/port") };
            // Loco 3 takes the slot the test asks for: 5 by default, 0 in the slot-request test.
            // Loco 1000 always uses slot 6, and the LN rows' expected frames rely on these slots.
            Globals.Data.LocoFleet.LocoList.Add(new Locomotive("3", "a") { LoconetReadSlot = slot });
            Globals.Data.LocoFleet.LocoList.Add(new Locomotive("1000", "b") { LoconetReadSlot = 6 });
            track_diagram.TrackData.Data = new track_diagram.TrackDiagramData();
            new ThreadedEventQueue();   // the stop events clear the shared queue
        }

        [DllImport("libc")] static extern int open(string path, int flags);

        // A running process cannot take the LD_PRELOAD ioctl shim, and Mono's SerialPort.Open
        // fails on a pty without it (DTR/RTS), so the port is given Mono's own serial stream on
        // the pty directly; writes and reads then take the program's normal path.
        static SerialPort OpenPty(string path)
        {
            const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;
            var port = new SerialPort(path) { ReadTimeout = 500 };
            var type = typeof(SerialPort).Assembly.GetType("System.IO.Ports.SerialPortStream");
            // The object is made without running its constructor, so each field that reads and
            // writes need is set by hand below.
            var stream = FormatterServices.GetUninitializedObject(type);
            type.GetField("fd", F).SetValue(stream, open(path, 2 | 0x100)); // O_RDWR | O_NOCTTY
            type.GetField("read_timeout", F).SetValue(stream, 500);
            // -1 is SerialPort.InfiniteTimeout, so a write blocks until it completes.
            type.GetField("write_timeout", F).SetValue(stream, -1);
            typeof(SerialPort).GetField("stream", F).SetValue(port, stream);
            // SerialPort's Read and Write throw on a port that is not open, so the flag is set
            // here instead of calling Open.
            typeof(SerialPort).GetField("is_open", F).SetValue(port, true);
            return port;
        }

        // Everything the stand-in received, as "A2 00 03 ..."; waits for the expected length.
        string Received(string expected)
        {
            // Keeps only the log's RX lines, drops the RX prefix and joins the rest with spaces,
            // giving one hex string in the same form as the expected frames.
            Func<string> rx = () => string.Join(" ", File.ReadAllLines(dir + "/log")
                .Where(l => l.StartsWith("RX ")).Select(l => l.Substring(3)));
            // Waits at most 40 × 50 ms = 2 s for the text to reach the expected length. The extra
            // 100 ms lets any surplus bytes arrive, so sending too much fails the comparison
            // instead of passing early.
            for (int i = 0; i < 40 && rx().Length < expected.Length; i++) Thread.Sleep(50);
            Thread.Sleep(100);
            return rx();
        }

        public void Dispose()
        {
            // The null-conditional calls let Dispose run when Connect never did, as in the decoder
            // theory.
            Globals.Data?.SerialPort?.ClosePort();
            // Waits for the killed script to exit before its folder is deleted.
            if (station != null && !station.HasExited) { station.Kill(); station.WaitForExit(); }
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        /// <summary>
        /// Each expected string is the frames joined in send order. The XPN rows equal the HRN rows
        /// with FF FE in front of each frame, and such a frame's last byte is the XOR of the bytes
        /// after FF FE: E4^13^00^03^A9 = 5D, the value CalculateXOrByteExcludePreamble gives. In
        /// the LN rows each frame XORs to FF, for example A1^05^00^5B.
        /// </summary>
        [Theory]
        // NCE: speed 128/28, functions F0 F5 F13, horn+bell, momentum, stop one+all, accessory, signal, HEX, firmware request
        [InlineData(NCE, "3LS40/F/A 3LS10/R/B", "A2 00 03 04 29 A2 00 03 01 0B")]
        [InlineData(NCE, "4F0/Y 4F0/N 4F5/Y 4F13/Y", "A2 00 04 07 10 A2 00 04 07 00 A2 00 04 08 01 A2 00 04 15 01")]
        [InlineData(NCE, "3H 3B", "A2 00 03 07 02 A2 00 03 07 00 A2 00 03 07 04 A2 00 03 07 00")]
        [InlineData(NCE, "3M5", "A2 00 03 12 05")]
        [InlineData(NCE, "3STOP/R 0STOP/F", "A2 00 03 05 00 A2 C0 00 06 00 A2 C0 00 06 00 A2 C0 00 06 00 A2 00 03 06 00 A2 C3 E8 06 00")]
        [InlineData(NCE, "12/1 12/2", "AD 00 0C 03 00 AD 00 0C 04 00")]
        [InlineData(NCE, "200S3", "AD 00 C8 05 03")]
        [InlineData(NCE, "HEX/A2:00:03:04:10", "A2 00 03 04 10")]
        [InlineData(NCE, "0FWV", "AA")]
        // XPressNet (LI101): speed 1 goes out as step 2, accessory 1 is output 1, firmware request
        [InlineData(XPN, "3LS40/F/A 3LS1/R/B", "FF FE E4 13 00 03 A9 5D FF FE E4 12 00 03 02 F7")]
        [InlineData(XPN, "4F0/Y 4F0/N 4F5/Y", "FF FE E4 20 00 04 10 D0 FF FE E4 20 00 04 00 C0 FF FE E4 21 00 04 01 C0")]
        [InlineData(XPN, "3H 3B", "FF FE E4 20 00 03 02 C5 FF FE E4 20 00 03 00 C7 FF FE E4 20 00 03 04 C3 FF FE E4 20 00 03 00 C7")]
        [InlineData(XPN, "3M5", "FF FE E4 12 00 03 05 F0")]
        [InlineData(XPN, "3STOP/F 0STOP/F", "FF FE 92 00 03 91 FF FE 80 80 FF FE 92 00 03 91 FF FE 92 C3 E8 B9")]
        [InlineData(XPN, "1/1 1/2", "FF FE 52 00 89 DB FF FE 52 00 81 D3 FF FE 52 00 88 DA FF FE 52 00 80 D2")]
        [InlineData(XPN, "0FWV", "21 21 00")]
        [InlineData(XPN, "HEX/+E4:20:00:03:10", "FF FE E4 20 00 03 10 D7")]
        // Hornby
        [InlineData(HRN, "3LS40/F/A 3LS1/R/B", "E4 13 00 03 A9 5D E4 12 00 03 02 F7")]
        [InlineData(HRN, "4F0/Y 4F0/N 4F5/Y", "E4 20 00 04 10 D0 E4 20 00 04 00 C0 E4 21 00 04 01 C0")]
        [InlineData(HRN, "3H 3B", "E4 20 00 03 02 C5 E4 20 00 03 00 C7 E4 20 00 03 04 C3 E4 20 00 03 00 C7")]
        [InlineData(HRN, "3M5", "E4 12 00 03 05 F0")]
        [InlineData(HRN, "3STOP/F 0STOP/F", "92 00 03 91 80 80 92 00 03 91 92 C3 E8 B9")]
        [InlineData(HRN, "5/1 5/2", "52 01 8B D8 52 01 83 D0 52 01 8A D9 52 01 82 D1")]
        [InlineData(HRN, "0FWV", "21 21 00")]
        // LocoNet: slot 5 for loco 3, 6 for 1000; F9-F20 as immediate packets; stop-all as OPC_IDLE; switch 300; loco select
        [InlineData(LN, "3LS40/F/A", "A1 05 00 5B A0 05 28 72")]
        [InlineData(LN, "3LS40/R/A", "A1 05 20 7B A0 05 28 72")]   // the token's own direction, the loco is stored forward
        [InlineData(LN, "3F0/Y 3F5/Y 3F9/Y 3F13/Y", "A1 05 10 4B A2 05 01 59 ED 0B 7F 24 22 03 21 00 00 00 42 ED 0B 7F 34 22 03 5E 01 00 00 2C")]
        [InlineData(LN, "1000F9/Y 1000F13/Y", "ED 0B 7F 34 27 43 68 21 00 00 7F ED 0B 7F 44 27 43 68 5E 01 00 71")]
        [InlineData(LN, "3H 3B", "A1 05 02 59 A1 05 00 5B A1 05 04 5F A1 05 00 5B")]
        [InlineData(LN, "3STOP/F 0STOP/F", "A1 05 00 5B A0 05 00 5A 85 7A A1 05 00 5B A0 05 00 5A A1 06 00 58 A0 06 00 59")]
        [InlineData(LN, "300/1 300/2", "B0 2B 32 56 B0 2B 22 46 B0 2B 12 76 B0 2B 02 66")]
        [InlineData(LN, "3SE/S", "BF 00 03 43")]
        public void Tokens_reach_the_command_station_byte_for_byte(string controller, string tokens, string frames)
        {
            Connect(controller);
            // Each token is processed at once on this thread, not through the queue, so frames go
            // out in token order.
            foreach (var token in tokens.Split(' '))
                EventFactory.CreateEvent(token).Process(Globals.Data);
            Assert.Equal(frames, Received(frames));
        }

        [Fact]
        public void A_token_that_throws_leaves_the_queue_and_later_tokens_still_go_out()
        {
            Connect(NCE);
            // the queue's own worker loop, on a thread of its own: the pool may be slow to start it
            // when earlier tests keep every pool thread in a display loop
            var worker = new Thread(ThreadedEventQueue.LaunchEventQueue) { IsBackground = true };
            worker.Start();
            try
            {
                ThreadedEventQueue.InsertEventDelegate(EventFactory.CreateEvent("70000SE/S"));   // address out of range
                ThreadedEventQueue.InsertEventDelegate(EventFactory.CreateEvent("3LS20/F/A"));
                // Only the second token's frame is expected. The first token must send nothing,
                // and the worker must outlive its failure to send the second.
                Assert.Equal("A2 00 03 04 15", Received("A2 00 03 04 15"));
            }
            finally
            {
                // Clears the queue's private static run flag by reflection so the worker can leave
                // its loop and Join can return. Being in finally, this runs even when the
                // assertion fails.
                typeof(ThreadedEventQueue).GetField("m_thread_active", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
                worker.Join();
            }
        }

        [Fact]
        public void A_command_built_with_its_address_goes_to_that_address_once_given_an_entity()
        {
            Connect(XPN);
            // The object initializer runs after the constructor, so address 3 is held until Entity
            // is set and then written into the new entity.
            new LocoControl_XPressNet(3, 0x13, 0xA9) { Entity = new railway.NCE_Specific.ControllableEntity() }.Send(Globals.Data);
            Assert.Equal("FF FE E4 13 00 03 A9 5D", Received("FF FE E4 13 00 03 A9 5D"));
        }

        [Fact]
        public void Throttle_speed_keeps_its_step_mode()
        {
            Connect(NCE);
            var loco = Globals.Data.LocoFleet.GetLocoByAddress("3");
            // Speed 40 in 128-step mode gives the same frame as the 3LS40/F/A token on NCE. The
            // second assertion checks that Process leaves the step mode as it was.
            loco.LocoSpeed = new LocoSpeedParameters("40", SpeedMode.SpeedMode128, Direction.Forward);
            new LocoSpeedEvent(loco).Process(Globals.Data);
            Assert.Equal("A2 00 03 04 29", Received("A2 00 03 04 29"));
            Assert.Equal(SpeedMode.SpeedMode128, loco.LocoSpeed.LocoSpeedMode);
        }

        [Fact]
        public void Hornby_second_address_of_an_accessory_uses_its_own_group()
        {
            Connect(HRN);
            // An entity with address 1 and a second address of 6. Setting both outputs ON is
            // expected to give two frames, one for each address.
            var entity = new railway.NCE_Specific.ControllableEntity("1", false) { Address2CodeAsInt = 6 };
            CommandSetFactory.CreateCommandSet(Globals.Data).ChangeAccessoryState(entity,
                new AccessoryMode(AccessoryMode.AccessoryModesEnum.Pulse), BinaryState.ON, BinaryState.ON);
            Assert.Equal("52 00 8A D8 52 01 8C DF", Received("52 00 8A D8 52 01 8C DF"));
        }

        [Fact]
        public void Signal_aspect_fires_its_auto_trigger()
        {
            Connect(NCE);
            // Aspect 3 on signal 12 matches "12=3" and the list "[12=2,3]" but not "12=30", so T
            // and V fire and U does not. The expected bytes follow the aspect frame with only 05
            // and 07.
            Globals.Data.Sequences.List.Add(new AccessorySequence("T", "5/2", "12=3"));
            Globals.Data.Sequences.List.Add(new AccessorySequence("U", "6/2", "12=30"));
            Globals.Data.Sequences.List.Add(new AccessorySequence("V", "7/2", "[12=2,3]"));
            var ev = EventFactory.CreateEvent("12S3");
            ev.Process(Globals.Data);
            Assert.Equal(12, ev.Address);
            Assert.Equal("AD 00 0C 05 03 AD 00 05 04 00 AD 00 07 04 00", Received("AD 00 0C 05 03 AD 00 05 04 00 AD 00 07 04 00"));
        }

        [Fact]
        public void LocoNet_slot_reply_reaches_the_loco_through_decoder_and_response_event()
        {
            // Slot 0 means loco 3 has no slot yet, so a speed token should send only the slot
            // request, the same frame as the 3SE/S row.
            Connect(LN, slot: 0);
            EventFactory.CreateEvent("3LS20/F/A").Process(Globals.Data);    // no slot yet: asks for one
            Assert.Equal("BF 00 03 43", Received("BF 00 03 43"));
            uint length = 0;
            var buffer = new byte[100];
            // Reads the script's answer to that request from the port; length comes back as the
            // number of bytes placed in buffer.
            Assert.True(Globals.Data.SerialPort.ReceiveLocoNetResponse(ref length, ref buffer));
            // Each byte becomes a char of the same value, the form the decoders match against.
            var reply = new string(buffer.Take((int)length).Select(b => (char)b).ToArray());
            Assert.Equal(ResponseDecodeStatus_ENUM.ValidToken,
                ResponseSetFactory.CreateResponseSet(Globals.Data).Decode(reply, out Token token, out string rest));
            // The decoded token's string becomes a response event. Processing it stores slot 1 on
            // loco 3, and the last assertion checks that.
            var ev = EventFactory.CreateResponseEvent(token.ToString());
            Assert.Equal("3#LNSNR1", ev.Token);
            ev.Process(Globals.Data);
            Assert.Equal(1, Globals.Data.LocoFleet.GetLocoByAddress("3").LoconetReadSlot);
        }

        [Theory]
        [InlineData(LN, "83 7C", ResponseDecodeStatus_ENUM.ValidToken, "0#TKPWR1")]
        [InlineData(LN, "E7 0E 01 03", ResponseDecodeStatus_ENUM.UnknownToken, null)]
        [InlineData(LN, "E7 0E 01 03 00 03 00 00 00", ResponseDecodeStatus_ENUM.UnknownToken, null)]
        [InlineData(LN, "B2 05 10 58", ResponseDecodeStatus_ENUM.UnknownToken, null)]
        [InlineData(HRN, "01 04 05", ResponseDecodeStatus_ENUM.ValidToken, "0K")]
        [InlineData(HRN, "01 04", ResponseDecodeStatus_ENUM.UnknownToken, null)]
        [InlineData(HRN, "99 99 99", ResponseDecodeStatus_ENUM.UnknownToken, null)]
        [InlineData(HRN, "61 80 E1", ResponseDecodeStatus_ENUM.ValidToken, "0#ERR")]   // a transfer error is no track power
        [InlineData("XpressNet (X-bus) V3 Compatible", "E1", ResponseDecodeStatus_ENUM.ValidToken, "0K")]
        [InlineData("XpressNet (X-bus) V3 Compatible", "62 21 36 75", ResponseDecodeStatus_ENUM.ValidToken, "0#FWV/3.6")]
        [InlineData(HRN, "42 05 13 54", ResponseDecodeStatus_ENUM.ValidToken, "0K")]         // feedback: header, two data bytes, checksum
        [InlineData("XpressNet (X-bus) V3 Compatible", "42 05 13 54", ResponseDecodeStatus_ENUM.ValidToken, "0K")]
        [InlineData(HRN, "63 10 01 05 77", ResponseDecodeStatus_ENUM.ValidToken, "0K")]      // service mode is no firmware version
        [InlineData("XpressNet (X-bus) V3 Compatible", "63 10 01 05 77", ResponseDecodeStatus_ENUM.ValidToken, "0K")]
        [InlineData(HRN, "61 01 60", ResponseDecodeStatus_ENUM.ValidToken, "0#TKPWR1")]
        [InlineData("XpressNet (X-bus) V3 Compatible", "61 00 61", ResponseDecodeStatus_ENUM.ValidToken, "0#TKPWR0")]
        [InlineData("XpressNet (X-bus) V3 Compatible", "99 99 99", ResponseDecodeStatus_ENUM.UnknownToken, null)]
        public void Decoders_sort_good_short_and_unknown_replies(string controller, string hex, ResponseDecodeStatus_ENUM status, string token)
        {
            // Only the controller type is set: the factory picks the decoder from it, and no port
            // or script is needed.
            Globals.Data = new PersistentStorage { ControllerType = controller };
            // Each hex pair becomes one char of that value. Example: "61 01 60" becomes three
            // chars, 0x61, 0x01 and 0x60.
            var input = new string(hex.Split(' ').Select(b => (char)Convert.ToByte(b, 16)).ToArray());
            Assert.Equal(status, ResponseSetFactory.CreateResponseSet(Globals.Data).Decode(input, out Token tok, out string rest));
            Assert.Equal(token, tok?.ToString());
        }
    }
}
