/*
 * Drives the Configure tab's controls on a shown form and checks that what is chosen or typed
 * reaches Globals.Data, the throttle's controls and the files saved in the config folder. The
 * constructor points XDG_CONFIG_HOME at a new temporary folder before new Globals(), then builds
 * the tabs and selects the loco page. Dispose restores the variable and deletes that folder. Find
 * and Rows look controls up by name. Restart stores and reloads the settings, so an assertion made
 * after it checks what was saved. Several tests also put a throttle on the same form to see fleet
 * changes reach it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using railway;
using railway.GUI.Common_Widgets;
using railway.GUI.Config_Screens;
using railway.GUI.Throttle;
using Xunit;

namespace tests
{
    /// <summary>
    /// The Configure tab: command station and serial port, and the loco fleet, stored through
    /// Globals.Data. Each test gets a fresh store in a temporary config folder (XDG_CONFIG_HOME).
    /// </summary>
    [Collection("Globals.Data")]
    public class ConfigureTabTests : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can restore the earlier value; if that value is null, setting it removes
        /// the variable again.
        /// </summary>
        private readonly string m_old_config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly string m_config = Path.Combine(Path.GetTempPath(), "cfgtab" + Guid.NewGuid().ToString("N"));
        private readonly Form m_form = new Form();
        private readonly ConfigTabs m_tabs;

        public ConfigureTabTests()
        {
            Directory.CreateDirectory(m_config);
            // Set before new Globals() and any load, so settings and backups go to this folder and
            // not to the user's.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_config);
            new Globals();
            m_tabs = new ConfigTabs { Dock = DockStyle.Fill };
            m_form.Controls.Add(m_tabs);
            m_form.Show();
            Find<TabControl>("xtraTabControl1").SelectedIndex = 1;   // the loco page, so its button clicks
        }

        public void Dispose()
        {
            m_form.Dispose();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_old_config);
            Directory.Delete(m_config, true);
        }

        private T Find<T>(string name, Control root = null) where T : Control
        {
            // Searches every descendant and takes the first match; a name with no match throws
            // IndexOutOfRangeException.
            return (T)(root ?? m_tabs).Controls.Find(name, true)[0];
        }

        private ConfigLocoAndImage[] Rows()
        {
            // Only the panel's direct ConfigLocoAndImage children are returned, one per loco row.
            return Find<Control>("localPanel").Controls.OfType<ConfigLocoAndImage>().ToArray();
        }

        /// <summary>The form stores on closing and the next start loads.</summary>
        private static void Restart()
        {
            Globals.Data.Store(true);
            // Load returns a new store that replaces Globals.Data, so later reads see only what
            // reached the disk.
            Globals.Data = Globals.Data.Load();
        }

        [Fact]
        public void ControllerAndPortChosenOnTheTabSurviveARestartAndPickTheCommandSet()
        {
            // The combo boxes are set as a user would, so only the tab's own change handling can
            // carry these values into Globals.Data.
            Find<ComboBox>("cboController").SelectedItem = Dictionary.ControllerTypeLocoNet;
            Find<ComboBox>("cboPort").Text = "/dev/ttyACM3";

            Restart();

            Assert.Equal(Dictionary.ControllerTypeLocoNet, Globals.Data.ControllerType);
            Assert.Equal("/dev/ttyACM3", Globals.Data.SerialPort.COMPort);
            // The factory picks its class from the reloaded ControllerType.
            Assert.IsType<ControllerCommandSet_LocoNet>(CommandSetFactory.CreateCommandSet(Globals.Data));
        }

        /// <summary>
        /// The throttle shown as on the Operate tab (it registers its panes with the message
        /// broker), then two locos added on the tab: Flying Scotsman 4472 and Mallard 4468.
        /// </summary>
        private ThrottleAndLocoSelector ThrottleAndTwoLocos(out ConfigLocoAndImage[] rows)
        {
            ThrottleAndLocoSelector throttle = new ThrottleAndLocoSelector { Dock = DockStyle.Left };
            m_form.Controls.Add(throttle);
            // Forces the throttle's controls to be created now, so they exist before the locos are
            // added.
            throttle.CreateControl();
            Find<Button>("btnAddLoco").PerformClick();
            Find<Button>("btnAddLoco").PerformClick();
            rows = Rows();
            Find<TextBox>("txtDescription", rows[0]).Text = "Flying Scotsman";
            Find<TextBox>("txtAddress", rows[0]).Text = "4472";
            Find<TextBox>("txtDescription", rows[1]).Text = "Mallard";
            Find<TextBox>("txtAddress", rows[1]).Text = "4468";
            return throttle;
        }

        [Fact]
        public void AddedLocosAndARenamedLabelShowOnTheThrottle()
        {
            ThrottleAndLocoSelector throttle = ThrottleAndTwoLocos(out ConfigLocoAndImage[] rows);

            ListBox list = Find<ListBox>("ddlSelectedLoco", Find<Control>("statusDisplayTypeA1", throttle));
            // The descriptions are sorted first because only which locos appear is checked, not
            // their order.
            Assert.Equal(new[] { "Flying Scotsman", "Mallard" },
                list.Items.Cast<Locomotive>().Select(l => l.LocoDescription).OrderBy(d => d));

            // The loco is selected on the throttle before its F2 label is renamed.
            Locomotive scotsman = Globals.Data.LocoFleet.GetLocoByAddress("4472");
            FunctionButtonPanelA buttons = Find<FunctionButtonPanelA>("functionButtonPanelA1", throttle);
            // Sets the button panel's own selected loco directly, and UpdateFunctions then redraws
            // the buttons from that loco.
            buttons.SelectedlocoLocal = scotsman;
            buttons.UpdateFunctions(FunctionUpdateMessageEnum.All);
            FnBtnEditor f2 = Find<Control>("fnPanel", rows[0]).Controls.OfType<FnBtnEditor>().First(e => e.FnButton == "F2");
            Find<TextBox>("txtFnLegend", f2).Text = "Whstl";
            buttons.UpdateFunctions(FunctionUpdateMessageEnum.All);   // as its display thread does

            Assert.Equal("Whstl", Find<LocoFnBut>("locoFnBut2", buttons).Text);
            Restart();
            // The label is checked twice: on the button straight away, and on the stored F2
            // function after a save and reload.
            Assert.Equal("Whstl", Globals.Data.LocoFleet.GetLocoByAddress("4472").Functions.GetFunctionByName("F2").FunctionLabel);
        }

        [Fact]
        public void ARowsRemoveButtonTakesItsLocoOutOfTheFleetTheRowsAndTheThrottlesList()
        {
            ThrottleAndLocoSelector throttle = ThrottleAndTwoLocos(out ConfigLocoAndImage[] rows);
            // The throttle has a loco selected, so its list is kept unless the fleet tells it.
            Control status = Find<Control>("statusDisplayTypeA1", throttle);
            Globals.Data.SelectedLoco = Globals.Data.LocoFleet.GetLocoByAddress("4468");
            status.Refresh();

            // Removes row 0, the loco at 4472. Only the 4468 loco should then remain in the
            // throttle's list, in the rows and, after a restart, in the stored addresses.
            Find<Button>("btnRemove", rows[0]).PerformClick();

            Assert.Equal(new[] { "Mallard" }, Find<ListBox>("ddlSelectedLoco", status).Items.Cast<Locomotive>().Select(l => l.LocoDescription));
            Assert.Equal("Mallard", Find<TextBox>("txtDescription", Rows().Single()).Text);
            Restart();
            Assert.Equal(new[] { "4468" }, Globals.Data.LocoFleet.JustAddresses);
        }

        [Fact]
        public void APictureNamedInTheImageBoxIsLoadedFromTheSettingsFolder()
        {
            MemoryStream png = new MemoryStream();
            // The picture is 7 × 5, so a width of 7 below shows that this file was the one loaded.
            new System.Drawing.Bitmap(7, 5).Save(png, System.Drawing.Imaging.ImageFormat.Png);
            File.WriteAllBytes(PersistentStorage.DatafolderPath + "red.png", png.ToArray());
            Find<Button>("btnAddLoco").PerformClick();

            Find<TextBox>("txtImageName", Rows()[0]).Text = "red.png";

            Assert.Equal(7, Find<PictureBox>("picLoco", Rows()[0]).Image.Width);
        }

        [Fact]
        public void AThirdLocoInTheFreeEditionIsRefusedWithTheTrialMessage()
        {
            string caption = null;
            // A Windows Forms timer ticks on the UI thread. The refusal box runs its own modal
            // loop, so ticks arrive while it is open and close it, which lets the third click
            // return.
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += delegate
            {
                // ToList copies the matching forms first, because closing one changes OpenForms
                // during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Trail Period").ToList())
                {
                    caption = box.Text;
                    box.Close();
                }
            };
            closer.Start();

            // The first two clicks add a loco; the third should show the box and add nothing, so
            // the fleet and the rows both stay at two.
            for (int i = 0; i < 3; i++)
                Find<Button>("btnAddLoco").PerformClick();
            closer.Dispose();

            Assert.Equal("Trail Period", caption);
            Assert.Equal(2u, Globals.Data.LocoFleet.Count());
            Assert.Equal(2, Rows().Length);
        }

        [Fact]
        public void EmptyAndNonNumericAddressesAreKeptAsTypedAndMatchNoAddress()
        {
            Find<Button>("btnAddLoco").PerformClick();
            Find<Button>("btnAddLoco").PerformClick();
            ConfigLocoAndImage[] rows = Rows();
            // Both addresses are stored exactly as typed. After the reload they sort as "" then
            // "abc", and looking up "abc" still finds no loco.
            Find<TextBox>("txtAddress", rows[0]).Text = "";
            Find<TextBox>("txtAddress", rows[1]).Text = "abc";

            Restart();

            Assert.Equal(new[] { "", "abc" }, Globals.Data.LocoFleet.JustAddresses.OrderBy(a => a));
            Assert.Null(Globals.Data.LocoFleet.GetLocoByAddress("abc"));
        }

        [Fact]
        public void RemovingTheLocoSelectedOnTheThrottleTakesItOffTheThrottle()
        {
            ThrottleAndLocoSelector throttle = ThrottleAndTwoLocos(out ConfigLocoAndImage[] rows);
            FunctionButtonPanelA buttons = Find<FunctionButtonPanelA>("functionButtonPanelA1", throttle);
            // Only the panel's local selection is set here. After the removal the test expects no
            // selected loco in Globals.Data, the label back at its prompt and a disabled panel.
            buttons.SelectedlocoLocal = Globals.Data.LocoFleet.GetLocoByAddress("4472");

            Find<Button>("btnRemove", rows[0]).PerformClick();

            Assert.Null(Globals.Data.SelectedLoco);
            Assert.Equal("Select Loco", Find<Label>("txtSelectedLocoDescription", throttle).Text);
            Assert.False(buttons.Enabled);
        }

        [Fact]
        public void AStartKeepsTheTenNewestBackupsOfTheSettingsAndOfTheLayout()
        {
            var layout = new track_diagram.TrackDiagramData();
            // Storing first creates both data files so that they can be copied.
            Globals.Data.Store(true);
            layout.Store(true);
            foreach (string file in new[] { PersistentStorage.DatafilePath, layout.DatafilePath })
                for (int i = 0; i < 12; i++)
                    File.Copy(file, string.Format("{0}.202612010000{1:00}.bak", file, i));

            Globals.Data = Globals.Data.Load();
            layout.Load();

            Assert.Equal(10, Directory.GetFiles(PersistentStorage.DatafolderPath, "train.xml.*.bak").Length);
            Assert.Equal(10, Directory.GetFiles(PersistentStorage.DatafolderPath, "trackdiagram.xml.*.bak").Length);
        }

        [Fact]
        public void ALoadInTheSecondOfAnEarlierBackupKeepsTheGoodFiles()
        {
            var layout = new track_diagram.TrackDiagramData();
            Globals.Data.Store(true);
            layout.Store(true);
            foreach (string file in new[] { PersistentStorage.DatafilePath, layout.DatafilePath })
                for (int i = 0; i < 3; i++)
                    File.Copy(file, string.Format("{0}.{1:yyyyMMddHHmmss}.bak", file, DateTime.Now.AddSeconds(i)));

            // The loads run on their own thread so that a blocking warning box cannot hang the
            // test; Join gives up after 20 s.
            var loads = new System.Threading.Thread(() => { Globals.Data.Load(); layout.Load(); });
            loads.Start();

            Assert.True(loads.Join(20000));   // a recovery stops at its warning box
            // No .Corrupt file means neither load treated its data as broken.
            Assert.False(File.Exists(PersistentStorage.DatafilePath + ".Corrupt"));
            Assert.False(File.Exists(layout.DatafilePath + ".Corrupt"));
        }

        [Fact]
        public void RebuildingTheFleetPanelDisposesEveryOldRow()
        {
            Find<Button>("btnAddLoco").PerformClick();
            Find<Button>("btnAddLoco").PerformClick();
            ConfigLocoAndImage[] before = Rows();

            // Rebuilds the fleet panel's rows from the fleet; each row taken before the rebuild
            // must now be disposed.
            Find<LocoConfigWithImages>("locoConfigWithImages1").PopulateLocoList();

            Assert.All(before, row => Assert.True(row.IsDisposed));
        }
    }
}
