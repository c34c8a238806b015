namespace App
{
    using System.Windows.Forms;

    /// <summary>The information line of the program: its name and version.</summary>
    public sealed class InfoProvider
    {
        public string GetText()
        {
            return Application.ProductName + " " + Application.ProductVersion;
        }
    }

    /// <summary>Reads the name of the test station that the report names.</summary>
    public sealed class StationInfo
    {
        public string Read()
        {
            return AppSettings2.StationName;
        }
    }
}
