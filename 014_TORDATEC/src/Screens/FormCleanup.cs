namespace App
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>Cleans up the forms: closes the windows left open and hidden besides the main window, and frees their memory.</summary>
    internal static class FormCleanup
    {
        public static void Run()
        {
            List<Form> left = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                if (form != AppFlags.Host && form.TopLevel && !form.Visible)
                {
                    left.Add(form);
                }
            }
            foreach (Form form in left)
            {
                form.Close();
                form.Dispose();
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public static void Execute()
        {
            Run();
        }
    }
}
