using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using App;
using Xunit;

// The main window is one per program (AppFlags.Host) and libgdiplus is not safe across threads: the tests that make
// windows run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    public class ScreenTests
    {
        private sealed class ProbeScreen : BaseForm
        {
            public int Refreshed;
            public int Deactivated;

            public ProbeScreen(string key)
            {
                FormName = key;
            }

            public override void RefreshState()
            {
                Refreshed++;
            }

            public override void Deactivate()
            {
                Deactivated++;
            }
        }

        // The main window shows the home screen at start, opens a screen by its key and goes back to the one before.
        [Fact]
        public void MainWindowOpensAScreenByItsKeyAndGoesBack()
        {
            ProbeScreen home = new ProbeScreen(AppFlags.HomeScreen);
            ProbeScreen other = new ProbeScreen("Other");
            using (MainForm13 window = new MainForm13())
            {
                // The registry as it finds the program's screens (each by its FormName).
                typeof(MainForm13).GetField("screens", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(window, new Dictionary<string, BaseForm> { { home.FormName, home }, { other.FormName, other } });
                window.Show();
                Application.DoEvents();
                Assert.Same(home, AppFlags.CurrentForm);

                Assert.True(AppFlags.ShowForm("Other"));
                Assert.Same(other, AppFlags.CurrentForm);
                Assert.Equal(1, other.Refreshed);
                Assert.Equal(1, home.Deactivated);
                Assert.False(AppFlags.ShowForm("No such screen"));
                Assert.Same(other, AppFlags.CurrentForm);

                AppFlags.GoBack();
                Assert.Same(home, AppFlags.CurrentForm);
                Assert.True(AppFlags.RestoreSelection);
                Assert.Equal(2, home.Refreshed);
                Assert.True(home.Visible);
                Assert.False(other.Visible);
                window.Close();
            }
        }
    }
}
