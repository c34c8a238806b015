namespace App
{
    using System.Windows.Forms;

    /// <summary>
    /// A full screen of the program, shown inside the main window (its constructor sets TopLevel false) and opened
    /// by its key, the name it gives itself.
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>The key that opens the screen (AppFlags.ShowForm).</summary>
        public string FormName { get; set; }

        /// <summary>The title of the screen.</summary>
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>Brings the screen up to date; the main window calls it each time it shows the screen.</summary>
        public virtual void RefreshState()
        {
        }

        /// <summary>The main window calls it when it leaves the screen for another.</summary>
        public new virtual void Deactivate()
        {
        }
    }

    /// <summary>
    /// A panel that shows or edits one test step inside a screen (its constructor sets TopLevel false).
    /// </summary>
    public class BaseForm2 : Form
    {
        public BaseForm2()
        {
            TopLevel = false;
        }

        /// <summary>The step (or other model) that the panel shows.</summary>
        public object Model { get; private set; }

        /// <summary>Shows the model in the panel.</summary>
        public void SetModel(object model)
        {
            Model = model;
            BindModel(model);
            RefreshView();
        }

        /// <summary>Binds the panel's controls to the model.</summary>
        public virtual void BindModel(object model)
        {
        }

        /// <summary>Brings the panel's controls up to date with its model.</summary>
        public virtual void RefreshView()
        {
        }

        /// <summary>Called when the screen that holds the panel is left: the panel stops what it runs.</summary>
        public new virtual void Deactivate()
        {
        }
    }
}
