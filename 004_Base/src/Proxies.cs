using System.Windows.Forms;

namespace App {
    internal static class InstanceHolder24 {
        public static void Run(LicenceChecker checker, string text) { checker.FileLabel = text; }
    }

    internal static class InstanceHolder41 {
        public static void Invoke(LicenceGuard.ExpiredHandler handler) { handler(); }
    }

    internal static class InstanceHolder60 {
        internal static void Apply(Control control, int value) => control.TabIndex = value;
        internal static void Call(Control control, int value) => control.TabIndex = value;
        internal static void Invoke(Control control, int value) => control.TabIndex = value;
        internal static void Run(Control control, int value) => control.TabIndex = value;
        internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, int value) => control.TabIndex = value;
    }
}
