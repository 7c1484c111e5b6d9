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
        private readonly string m_old_config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly string m_config = Path.Combine(Path.GetTempPath(), "cfgtab" + Guid.NewGuid().ToString("N"));
        private readonly Form m_form = new Form();
        private readonly ConfigTabs m_tabs;

        public ConfigureTabTests()
        {
            Directory.CreateDirectory(m_config);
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
            return (T)(root ?? m_tabs).Controls.Find(name, true)[0];
        }

        private ConfigLocoAndImage[] Rows()
        {
            return Find<Control>("localPanel").Controls.OfType<ConfigLocoAndImage>().ToArray();
        }

        /// <summary>The form stores on closing and the next start loads.</summary>
        private static void Restart()
        {
            Globals.Data.Store(true);
            Globals.Data = Globals.Data.Load();
        }

        [Fact]
        public void ControllerAndPortChosenOnTheTabSurviveARestartAndPickTheCommandSet()
        {
            Find<ComboBox>("cboController").SelectedItem = Dictionary.ControllerTypeLocoNet;
            Find<ComboBox>("cboPort").Text = "/dev/ttyACM3";

            Restart();

            Assert.Equal(Dictionary.ControllerTypeLocoNet, Globals.Data.ControllerType);
            Assert.Equal("/dev/ttyACM3", Globals.Data.SerialPort.COMPort);
            Assert.IsType<ControllerCommandSet_LocoNet>(CommandSetFactory.CreateCommandSet(Globals.Data));
        }

        [Fact]
        public void AddedLocosAndARenamedLabelShowOnTheThrottle()
        {
            // Shown as on the Operate tab: it registers its panes with the message broker.
            ThrottleAndLocoSelector throttle = new ThrottleAndLocoSelector { Dock = DockStyle.Left };
            m_form.Controls.Add(throttle);
            throttle.CreateControl();
            Find<Button>("btnAddLoco").PerformClick();
            Find<Button>("btnAddLoco").PerformClick();
            ConfigLocoAndImage[] rows = Rows();
            Find<TextBox>("txtDescription", rows[0]).Text = "Flying Scotsman";
            Find<TextBox>("txtAddress", rows[0]).Text = "4472";
            Find<TextBox>("txtDescription", rows[1]).Text = "Mallard";
            Find<TextBox>("txtAddress", rows[1]).Text = "4468";

            ListBox list = Find<ListBox>("ddlSelectedLoco", Find<Control>("statusDisplayTypeA1", throttle));
            Assert.Equal(new[] { "Flying Scotsman", "Mallard" },
                list.Items.Cast<Locomotive>().Select(l => l.LocoDescription).OrderBy(d => d));

            // The loco is selected on the throttle before its F2 label is renamed.
            Locomotive scotsman = Globals.Data.LocoFleet.GetLocoByAddress("4472");
            FunctionButtonPanelA buttons = Find<FunctionButtonPanelA>("functionButtonPanelA1", throttle);
            buttons.SelectedlocoLocal = scotsman;
            buttons.UpdateFunctions(FunctionUpdateMessageEnum.All);
            FnBtnEditor f2 = Find<Control>("fnPanel", rows[0]).Controls.OfType<FnBtnEditor>().First(e => e.FnButton == "F2");
            Find<TextBox>("txtFnLegend", f2).Text = "Whstl";
            buttons.UpdateFunctions(FunctionUpdateMessageEnum.All);   // as its display thread does

            Assert.Equal("Whstl", Find<LocoFnBut>("locoFnBut2", buttons).Text);
            Restart();
            Assert.Equal("Whstl", Globals.Data.LocoFleet.GetLocoByAddress("4472").Functions.GetFunctionByName("F2").FunctionLabel);
        }

        [Fact]
        public void AThirdLocoInTheFreeEditionIsRefusedWithTheTrialMessage()
        {
            string caption = null;
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Trail Period").ToList())
                {
                    caption = box.Text;
                    box.Close();
                }
            };
            closer.Start();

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
            Find<TextBox>("txtAddress", rows[0]).Text = "";
            Find<TextBox>("txtAddress", rows[1]).Text = "abc";

            Restart();

            Assert.Equal(new[] { "", "abc" }, Globals.Data.LocoFleet.JustAddresses.OrderBy(a => a));
            Assert.Null(Globals.Data.LocoFleet.GetLocoByAddress("abc"));
        }

        [Fact]
        public void RebuildingTheFleetPanelDisposesEveryOldRow()
        {
            Find<Button>("btnAddLoco").PerformClick();
            Find<Button>("btnAddLoco").PerformClick();
            ConfigLocoAndImage[] before = Rows();

            Find<LocoConfigWithImages>("locoConfigWithImages1").PopulateLocoList();

            Assert.All(before, row => Assert.True(row.IsDisposed));
        }
    }
}
