using System;
using System.IO;
using Drawing;

namespace Examples
{
    // 013_JalleNia: a ShapeReader opens a data file (of the stand-in's text format), creates its records and renders them.
    internal static class Example_013_JalleNia
    {
        public static void Run()
        {
            string path = Path.Combine(Path.GetTempPath(), "Example_013.dat");
            File.WriteAllText(path, "27 x,y\n1 20 200\n2 100 40\n3 180 160\n4 300 20\n");

            var reader = new ShapeReader<DataSeries>(path);
            var xs = new double[4];
            var ys = new double[4];
            for (int position = 1; position <= 4; position++)
            {
                DataSeries record = reader.CreateShape<DataSeries>(position);
                Console.WriteLine("{0} {1}: {2}", reader.DataName, position, string.Join(", ", record.Values));
                xs[position - 1] = record.Values[0];
                ys[position - 1] = record.Values[1];
                reader.Render(xs[position - 1], ys[position - 1], DataSeries.RenderStyle.Solid);
            }
            reader.Render(xs, ys, DataSeries.RenderStyle.Dashed);

            string image = Path.Combine(Path.GetTempPath(), "Example_013.png");
            reader.Canvas.Save(image);
            Console.WriteLine("rendered to " + image);
        }
    }
}
