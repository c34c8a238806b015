using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Xunit;

namespace Program.Tests
{
    // The report job: a saved test program made into its report (ReportService: the report XML, the two
    // shipped stylesheets, then the converter program of the setting) from the reports screen, and shown in the viewer.
    public class ReportBuildTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        // a step of the type made by the editor's insert menu, appended to the document
        private static void Insert(ChartHost document, Type type, string title)
        {
            string key = EntryRegistry.Instance.MenuKeys.First(k => EntryRegistry.Instance.CreateItem(k).GetType() == type);
            ContentPage step = (ContentPage)EntryRegistry.Instance.CreateItem(key);
            Assert.True(document.InsertAt(document.LastIndex + 1, step));
            step.Configuration = document.Configuration;
            step.Title = title;
        }

        // Reports: a saved test program chosen on the screen is built into its report beside it by the audit; exported
        // through the save dialog it is built into its two PDFs beside the export (its title and every step), and the
        // viewer shows the English one.
        [Fact]
        public void ReportsBuildsTheExportedTestProgramIntoItsPdfAndShowsIt()
        {
            string data = Path.Combine(Path.GetTempPath(), "rb13_" + Guid.NewGuid().ToString("N"));
            OtherScreenTests.Setting("DataFolder", data);
            OtherScreenTests.Setting("ConverterFolder", OtherScreenTests.Stub("converter"));
            GlobalSettings.FullReport = false;
            PageView program = new PageView(Path.Combine(AppSettings.DataFolder, "valve.tpg"), 0);
            program.Title = "Valve line 3";
            Insert(program, typeof(Sequence), "Leak");
            Insert(program, typeof(GaugeView), "Flow");
            Insert(program, typeof(Sequence), "Seat");
            Insert(program, typeof(GaugeView), "Drain");
            Assert.True(program.Save());
            using (ReportScreenTests.Host host = new ReportScreenTests.Host(new MainForm20(), new PdfViewerControl()))
            {
                Assert.True(AppFlags.ShowForm("Reports"));
                PageStripControl files = Field<PageStripControl>(AppFlags.CurrentForm, "fileList");
                files.SelectedIndex = files.Items.IndexOf("valve");
                foreach (string field in new[] { "entryOne", "entryTwo", "entryThree", "domainName" }) Field<AuditField>(AppFlags.CurrentForm, field).Value = "QA";
                OtherScreenTests.Click(0);
                Assert.Contains("Seat", string.Join(" ", PdfPages.Read(Path.Combine(data, "valveE.pdf"))));
                host.ExportName = "valve_report";
                OtherScreenTests.Click(1);
                Assert.Equal("PdfViewer", AppFlags.CurrentForm.FormName);
                string reports = Path.Combine(data, "Reports");
                AxAcroPDFLib.AxAcroPDF viewer = Field<AxAcroPDFLib.AxAcroPDF>(AppFlags.CurrentForm, "axAcroPDF1");
                Assert.Equal(Path.Combine(reports, "valve_reportE.pdf"), viewer.src);
                string shown = Field<string>(viewer, "text");
                Assert.Contains("Valve line 3", shown);
                Assert.Contains("1 Scan Leak", shown.Replace("\n", " "));
                Assert.Contains("4 Gauge Drain", shown.Replace("\n", " "));
                Assert.True(new FileInfo(Path.Combine(reports, "valve_report.pdf")).Length > 0);
                Assert.Empty(Directory.GetFiles(reports, "*.htm"));
            }
        }
    }
}
