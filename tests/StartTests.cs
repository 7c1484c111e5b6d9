/*
 * Tests of the program's start-up, run against the real windows of the railway and track_diagram
 * assemblies. A module initializer points XDG_CONFIG_HOME at a fresh temporary folder before any
 * test runs, and the test class constructor repeats this, so each test starts with no stored
 * settings. Windows whose constructors show the licence dialog are built inside
 * BehindLicenceDialog, where a background timer clicks the dialog's close button. The throttle
 * test pumps messages until its loco list fills, and the message broker is reached through
 * TestProgram.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using railway;
using railway.GUI;
using track_diagram;
using Xunit;
using static tests.TestProgram;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The compiler recognises this attribute by its full name, so declaring it here lets
    /// [ModuleInitializer] work on targets whose framework lacks the type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace tests
{
    internal static class TestConfigFolder
    {
        /// <summary>Settings written by any test land in a folder of the test run, never in the user's own.</summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Run()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each call makes a new,
            // distinct folder; none is deleted afterwards.
            string folder = Path.Combine(Path.GetTempPath(), "railway-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The variable is process-wide, so every later test and window in this run sees the
            // new folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
        }
    }

    internal static class TestProgram
    {
        /// <summary>Program is internal to railway.exe, so its message broker is reached by reflection.</summary>
        internal static GeneralMessageBroker Broker =>
            (GeneralMessageBroker)typeof(Globals).Assembly.GetType("railway.Program").GetProperty("MessageBroker").GetValue(null);
    }

    /// <summary>
    /// The program's start: the licence dialog, the CLASSIC window and the throttle-only window,
    /// each opened behind the licence dialog as a user sees it (the test closes the dialog).
    /// </summary>
    [Collection("Globals.Data")]
    public class StartTests
    {
        /// <summary>
        /// Searches all descendants; Single throws if the name is missing or occurs twice, and the
        /// cast throws on a control of another type.
        /// </summary>
        private static T Find<T>(Control _parent, string _name) where T : Control =>
            (T)_parent.Controls.Find(_name, true).Single();

        /// <summary>Opens a window whose constructor shows the licence dialog, closing the dialog as a user would.</summary>
        private static T BehindLicenceDialog<T>(Func<T> _open)
        {
            bool dialog_seen = false;
            // The timer first fires after 200 ms and then every 200 ms on a pool thread; disposing
            // it at the end of the using stops it once the window is built.
            using (new System.Threading.Timer(_ =>
            {
                // BeginInvoke needs a created handle. ToArray copies the list so it is not
                // enumerated while the UI thread changes it.
                foreach (Form form in Application.OpenForms.OfType<LicensePanel>().Where(f => f.IsHandleCreated).ToArray())
                {
                    dialog_seen = true;
                    // The click is marshalled to the dialog's thread, which is the test thread
                    // pumping messages inside _open.
                    form.BeginInvoke(new Action(() => Find<Button>(form, "btnClose").PerformClick()));
                }
            }, null, 200, 200))
            {
                T window = _open();
                // Fails if the window was built without the timer ever finding the dialog.
                Assert.True(dialog_seen);
                return window;
            }
        }

        public StartTests()
        {
            // Each window starts from no stored settings, as on a new machine.
            TestConfigFolder.Run();
        }

        [Fact]
        public void LicenceDialogShowsTheKeysOwnMessagesAndActivatesNothingOnAWrongEntry()
        {
            // Fresh storage keeps licence state from other tests out; the collection attribute
            // stops tests sharing Globals.Data from running in parallel.
            Globals.Data = new PersistentStorage();
            using (var dialog = new LicensePanel())
            {
                dialog.Show();
                string Activate(string _purchase, string _activation)
                {
                    Find<TextBox>(dialog, "txtPurchaseNumber").Text = _purchase;
                    Find<TextBox>(dialog, "txtActivationCode").Text = _activation;
                    Find<Button>(dialog, "btnActivate").PerformClick();
                    return Find<Label>(dialog, "lblMessage").Text;
                }

                // Three wrong entries: a five-digit purchase number, a two-group activation code,
                // and a well-formed pair that does not match.
                Assert.Equal(Dictionary.RegisterEnterValidNumber, Activate("12345", "12345-12345-12345-12345"));
                Assert.Equal(Dictionary.RegisterBadActivationCode, Activate("123456789012", "12345-12345"));
                Assert.Equal(Dictionary.RegisterKeyPnMismatch, Activate("123456789012", "12345-12345-12345-12345"));
            }
            Assert.False(Globals.Data.License.HasBeenValidated());
            Assert.Empty(Globals.Data.LicenseKeys.LicenseKeys);
        }

        [Fact]
        public void ClassicWindowOpensInTheFreeEditionWithItsTabsAndStoresBothFilesOnClose()
        {
            DxThrottleAndDiagram window = BehindLicenceDialog(() => new DxThrottleAndDiagram());
            // Deleting first makes the checks after Close prove the files were written on close.
            File.Delete(PersistentStorage.DatafilePath);
            File.Delete(TrackData.Data.DatafilePath);
            window.Show();

            Assert.Contains("FREE EDITION", window.Text);
            TabControl tabs = window.Controls.OfType<TabControl>().Single();
            Assert.Equal(new[] { "Operate", "Design", "Configure", "Help" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.True(Broker.OperateViewExists());

            window.Close();
            Assert.True(File.Exists(PersistentStorage.DatafilePath));
            Assert.True(File.Exists(TrackData.Data.DatafilePath));
        }

        [Fact]
        public void ThrottleWindowEnablesTheFunctionButtonsOnceALocoIsSelected()
        {
            ThrottleOnly window = BehindLicenceDialog(() => new ThrottleOnly());
            Globals.Data.LocoFleet.AddLoco(new Locomotive("3", "TANK"));
            window.Show();
            var functions = Find<railway.GUI.Throttle.FunctionButtonPanelA>(window, "functionButtonPanelA1");
            var status = Find<railway.GUI.Throttle.StatusDisplayTypeA>(window, "statusDisplayTypeA1");
            ListBox locos = Find<ListBox>(status, "ddlSelectedLoco");
            // Polls up to 5000 ms in 50 ms steps; a timeout is not asserted, and the later
            // FindIndex would then return -1.
            for (int waited = 0; waited < 5000 && !locos.Items.Cast<Locomotive>().Any(l => l.LocoAddress == "3"); waited += 50)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.False(functions.Enabled);

            locos.SelectedIndex = locos.Items.Cast<Locomotive>().ToList().FindIndex(l => l.LocoAddress == "3");
            // OnClick is protected, so it is invoked by reflection to raise Click as a user's
            // click after the selection would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(locos, new object[] { EventArgs.Empty });

            Assert.True(functions.Enabled);
            Assert.Equal("3", functions.SelectedlocoLocal.LocoAddress);
            window.Close();
        }
    }
}
