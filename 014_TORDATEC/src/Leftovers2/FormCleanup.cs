using System.Collections.Generic;
using System.Windows.Forms;

namespace App
{
    /// <summary>Cleans up the forms that closed dialogs left behind: every open form that is no longer shown is disposed.</summary>
    internal static class FormCleanup
    {
        public static void Execute()
        {
            List<Form> hidden = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                if (!form.Visible)
                {
                    hidden.Add(form);
                }
            }
            foreach (Form form in hidden)
            {
                form.Dispose();
            }
        }

        public static void Run()
        {
            Execute();
        }
    }
}
