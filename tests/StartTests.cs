using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App;
using Xunit;

namespace Program.Tests
{
    public class StartTests
    {
        // The program's start: Bootstrapper.Main runs the main window, titled with the product title.
        [Fact]
        public void MainOpensTheMainWindow()
        {
            MethodInfo main = typeof(MainForm13).Assembly.GetType("App.Bootstrapper").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            string title = null;
            Exception failure = null;
            Thread program = new Thread(() =>
            {
                EventHandler shown = null;
                shown = (sender, e) =>
                {
                    MainForm13 window = Application.OpenForms.OfType<MainForm13>().FirstOrDefault();
                    if (window != null && window.Visible)
                    {
                        Application.Idle -= shown;
                        title = window.Text;
                        window.Close();
                    }
                };
                Application.Idle += shown;
                try { main.Invoke(null, null); } catch (Exception error) { failure = error; }
            });
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            Assert.True(program.Join(60000));
            Assert.Null(failure);
            Assert.Equal(AppSettings.ProductTitle, title);
        }
    }
}
