using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App;
using Torvomex.Library;
using Xunit;

namespace Program.Tests
{
    public class StartTests
    {
        // The program's start: Bootstrapper.Main runs the main window, titled with the product title; its licence
        // check refuses (there is no licence) with the program's own message, and the history stays disabled. The file
        // store of the station's unit, which the start opens, is open: the audit log records its status (0), which the
        // status line shows after the start.
        [Fact]
        public void MainOpensTheMainWindowAndTheLicenceCheckRefuses()
        {
            string audit = AppSettings.DataFolder + Strings.GetString(61535);
            int audited = System.IO.File.Exists(audit) ? System.IO.File.ReadAllLines(audit).Length : 0;
            MethodInfo main = typeof(MainForm13).Assembly.GetType("App.Bootstrapper").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            string title = null, licenceMessage = null, status = null;
            bool closing = false;
            Exception failure = null;
            Thread program = new Thread(() =>
            {
                // the test's hand on the program: every 200 ms it answers the dialogs and, once the licence was refused,
                // closes the main window
                System.Windows.Forms.Timer hand = new System.Windows.Forms.Timer { Interval = 200 };
                EventHandler idle = null;
                idle = (sender, e) =>
                {
                    ActionEventArgs dialog = Application.OpenForms.OfType<ActionEventArgs>().FirstOrDefault(f => f.Visible);
                    if (dialog != null)
                    {
                        if (licenceMessage == null && dialog.Body.StartsWith(Licensing.LicenceMessages.GetMessage(LicenceMsgType.NoLicenceFile)))
                        {
                            licenceMessage = dialog.Body;
                        }
                        dialog.Close();
                        return;
                    }
                    MainForm13 window = Application.OpenForms.OfType<MainForm13>().FirstOrDefault();
                    if (window != null && window.Visible && licenceMessage != null && !closing)
                    {
                        closing = true;
                        title = window.Text;
                        status = window.Controls.OfType<StatusStrip>().Single().Items.OfType<ToolStripStatusLabel>().First().Text;
                        foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => f != window && f.TopLevel && f.Visible).ToList())
                        {
                            other.Close();
                        }
                        window.Close();
                    }
                };
                hand.Tick += idle;
                hand.Start();
                try { main.Invoke(null, null); } catch (Exception error) { failure = error; }
            });
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            Assert.True(program.Join(60000));
            Assert.Null(failure);
            Assert.Equal(AppSettings.ProductTitle, title);
            Assert.StartsWith(Licensing.LicenceMessages.GetMessage(LicenceMsgType.NoLicenceFile), licenceMessage);
            Assert.False(StoreRefresher.HistoryStore.Enabled);
            Assert.False(FeatureGate.Instance.IsExtensionLicensed);
            Assert.True(FileCleaner.IsOpen);
            Assert.Contains(System.IO.File.ReadAllLines(audit).Skip(audited), line => line.Contains("EventPuFault \"PuStatus: 0\""));
            Assert.Equal("The unit is connected (0)", status);
        }
    }
}
