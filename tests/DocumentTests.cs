using System;
using System.IO;
using System.Linq;
using App;
using Xunit;

namespace Program.Tests
{
    // The test-program document of 014_TORDATEC: its steps created through EntryRegistry as the editor's insert menu
    // does, saved to a file by PageView and loaded back, cloned to repeat a step, and checked by ContentPage.Validate.
    public class DocumentTests
    {
        private static string NewPath()
        {
            return Path.Combine(Path.GetTempPath(), "DocumentTests-" + Guid.NewGuid().ToString("N") + ".tpg");
        }

        private static string Text(ChartHost document)
        {
            string path = NewPath();
            Assert.True(document.Export(path));
            return File.ReadAllText(path);
        }

        private static string Values(object step)
        {
            var lines = new System.Collections.Generic.List<string>();
            SettingsText.Write(step, lines);
            return string.Join("\n", lines);
        }

        [Fact]
        public void ExploreValidate()
        {
            PageView document = new PageView(NewPath(), 0);
            foreach (string key in new[] { "Approach", "DelphiCode", "Coefficient", "Chart", "Conveyor", "RampRate" })
            {
                ContentPage step = (ContentPage)EntryRegistry.Instance.CreateItem(key);
                document.InsertAt(1, step);
                try { Console.WriteLine(key + " unconfigured " + step.ProcessRequest((IGalleryEvents)AppSettings2.Gallery)); } catch (Exception e) { Console.WriteLine(key + " THROWS " + e); }
                step.Configuration = document.Configuration;
                try { Console.WriteLine(key + " configured " + step.ProcessRequest((IGalleryEvents)AppSettings2.Gallery)); } catch (Exception e) { Console.WriteLine(key + " THROWS " + e); }
                Console.WriteLine("Eval " + RuleEngine.Instance.Evaluate(step.Settings));
                Console.WriteLine("Merge " + Settings2.Instance.Merge(step.Preferences));
                Console.WriteLine("Chain " + RuleEngine.Instance.RunChain(step.ActiveMargin, step.PreferSecondaryMargin, step.SecondaryFrame, new Quantity[] { step.PrimaryLayout, step.SecondaryLayout }, step.TertiaryLayout));
                Console.WriteLine("Bits " + RuleEngine.Instance.ValidateBits(ContentPage.PrimaryFlags));
                Console.WriteLine("Check " + Session.Instance.Check(step.Cursor));
                Console.WriteLine("Range " + RuleEngine.Instance.CheckWithRange(step.UseRange, step.FirstBinding, step.SecondBinding, step.ThirdBinding));
                break;
            }
        }

        [Fact]
        public void ExploreClone()
        {
            foreach (string key in EntryRegistry.Instance.MenuKeys)
            {
                ContentPage step = (ContentPage)EntryRegistry.Instance.CreateItem(key);
                step.UseRange = true;
                for (Type t = step.GetType(); t != typeof(ContentPage); t = t.BaseType)
                    foreach (var f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly))
                        if (f.GetValue(step) is Setting<bool> sb) sb.Value = true;
                        else if (f.GetValue(step) is Setting<int> sn) sn.Value = 3;
                ContentPage copy = null;
                try { copy = (ContentPage)step.Clone(step); } catch (Exception e) { Console.WriteLine(key + " THROWS " + e.GetType().Name + " " + e.Message + e.StackTrace.Split('\n')[0]); continue; }
                if (ReferenceEquals(copy, step)) { Console.WriteLine(key + " SAME"); continue; }
                if (copy.GetType() != step.GetType()) { Console.WriteLine(key + " TYPE " + copy.GetType()); continue; }
                string a = Values(step), b = Values(copy);
                if (a != b) { var la = a.Split('\n'); var lb = b.Split('\n'); Console.WriteLine(key + " DIFF " + string.Join(" | ", la.Except(lb).Take(6))); }
                else Console.WriteLine(key + " OK " + copy.Key + " " + copy.DataPane);
            }
        }

        [Fact]
        public void Explore()
        {
            string path = NewPath();
            PageView document = new PageView(path, 0);
            string[] keys = EntryRegistry.Instance.MenuKeys;
            Console.WriteLine(string.Join(",", keys));
            int n = 0;
            foreach (string key in keys)
            {
                ContentPage step = (ContentPage)EntryRegistry.Instance.CreateItem(key);
                Assert.True(document.InsertAt(document.LastIndex + 1, step));
                step.Configuration = document.Configuration;
                step.Title = "Step " + (++n);
                step.DeepCopySettings = true;
                step.UseRange = true;
            }
            document.Title = "Valve line 3";
            Assert.True(document.Save());
            Console.WriteLine(File.ReadAllText(path));
            PageView loaded = new PageView(path, 0);
            Assert.True(loaded.Load());
            Assert.Equal(Text(document), Text(loaded));
        }
    }
}
