namespace App
{
    /// <summary>Whether the live monitoring of the maintenance page runs (it stops while the page is hidden).</summary>
    public sealed class MonitorController
    {
        private static readonly MonitorController instance = new MonitorController();

        public static MonitorController Instance
        {
            get { return instance; }
        }

        public bool IsActive { get; set; }
    }
}
