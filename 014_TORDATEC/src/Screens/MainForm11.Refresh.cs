namespace App
{
    public sealed partial class MainForm11 : BaseForm2
    {
        /// <summary>Lists the controller's values again, pass or fail, as the tab is enabled or not.</summary>
        public override void RefreshView()
        {
            this.UpdateValues(EmberCompass.Invoke(this));
        }
    }
}
