using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using App.Charting;
using Torvomex.Library;

namespace Examples
{
    // 008_M4GUI: the injector panel (10 injectors: 1-3 active, 4 learnt, 5 the datum) and the bar chart
    // (auto-scaled deliveries of eight injectors, one without a value, a highlight range of 40 to 50).
    internal static class Example_008_M4GUI
    {
        public static void Run()
        {
            var panel = new InjectorPanel { Location = new Point(10, 10), Size = new Size(360, 110), HighestInjector = 10 };
            for (int injector = 1; injector <= 3; injector++)
                panel.SetInjectorActive(injector, true);
            panel.SetInjectorLearnt(4, true);
            panel.SetDatumInjector(5);

            var chart = new BarChartControl { Location = new Point(10, 130), Size = new Size(360, 220), AutoScale = true, Caption = "Delivery mm3", HighlightLastBar = true };
            chart.barList = new List<BarItem> { new BarItem(42.5), new BarItem(44.1), new BarItem(47.9), new BarItem(), new BarItem(52.3), new BarItem(45.0), new BarItem(38.2), new BarItem(46.4) };
            chart.SetHighlightRange(40, 50);

            var form = new Form { Text = "008_M4GUI", ClientSize = new Size(380, 360) };
            form.Controls.Add(panel);
            form.Controls.Add(chart);
            Application.Run(form);
        }
    }
}
