namespace App {
    public sealed partial class ResultsForm : BaseForm2 {
        /// <summary>Lists the logged results again (the first list shows as the tab is enabled or not).</summary>
        private void UpdateResults() {
            this.FillList(EmberCompass.Invoke(this));
        }
    }
}
