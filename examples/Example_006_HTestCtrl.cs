using System;
using System.IO;
using System.Threading;
using App.Testing;

namespace Examples
{
    // 006_HTestCtrl: writes a two-step test plan, loads it back and runs it automatically to an overall result.
    internal static class Example_006_HTestCtrl
    {
        public static void Run()
        {
            var source = new InjectorSource();
            source.Register("Flow", () => new InjectorPane("Flow", step => PageEntry.Passed, new PersistentSetting<double>("Limit", 1.5)));
            source.Register("Leak", () => new InjectorPane("Leak", step => PageEntry.Failed, new PersistentSetting<double>("Limit", 0.25)));
            string path = Path.Combine(Path.GetTempPath(), "Example_006_HTestCtrl.xml");
            File.Delete(path);

            var plan = new TestPlan(path, source);
            plan.Accept(source.FindPane("Flow"));
            plan.Accept(source.FindPane("Leak"));
            plan.TryRefresh();

            var loaded = new TestPlan(path, source);
            Console.WriteLine("loaded: {0}, steps: {1}", loaded.IsReady(), string.Join(", ", loaded.GetNames()));
            var runner = new DefaultBinding();
            var completed = new ManualResetEvent(false);
            runner.eventStepSwitched += (sender, step) => Console.WriteLine("step {0}: {1}", step, loaded.GetItem(step).Heading);
            runner.eventCompleted += sender => completed.Set();
            runner.SetPlan(loaded);
            runner.GoToFirstStep();
            runner.StartPlan();
            completed.WaitOne(5000);
            for (int i = 1; i <= loaded.Count; i++)
                Console.WriteLine("{0}: {1}", loaded.GetItem(i).Heading, loaded.GetItem(i).Injector);
            Console.WriteLine("overall: {0}", loaded.GetOverallResult());
            Console.WriteLine(File.ReadAllText(path));
        }
    }
}
