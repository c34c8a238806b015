namespace App
{
    public sealed partial class MenuPanel : System.Windows.Forms.UserControl
    {
        /// <summary>Shows in the menu whether the unit is engaged: the item of the state it is in is checked.</summary>
        private void UpdateEngagedState(bool engaged)
        {
            engageOnMenuItem.Checked = engaged;
            engageOffMenuItem.Checked = !engaged;
        }
    }
}
