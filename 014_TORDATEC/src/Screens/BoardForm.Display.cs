namespace App
{
    public sealed partial class BoardForm : BaseForm2
    {
        /// <summary>Shows the step: its title, and the name of each of its values in the caption of its cell.</summary>
        private void UpdateDisplay()
        {
            this.Text = this.eventRegistry.Title;
            Cell<Coordinate>[][] left = this.eventRegistry.GetLeftItems();
            Cell<Bound>[][] right = this.eventRegistry.GetRightItems();
            for (int x = 0; x < this.primaryCells.Length && x < left.Length; x++)
            {
                for (int y = 0; y < this.primaryCells[x].Length && y < left[x].Length; y++)
                {
                    this.primaryCells[x][y].Caption = left[x][y].Name;
                }
            }
            for (int x = 0; x < this.secondaryCells.Length && x < right.Length; x++)
            {
                for (int y = 0; y < this.secondaryCells[x].Length && y < right[x].Length; y++)
                {
                    this.secondaryCells[x][y].Caption = right[x][y].Name;
                }
            }
        }

        /// <summary>Brings the cells up to date with the step's values and their judgements.</summary>
        private void RefreshIndicator()
        {
            Cell<Coordinate>[][] left = this.eventRegistry.GetLeftItems();
            Cell<Bound>[][] right = this.eventRegistry.GetRightItems();
            for (int x = 0; x < this.primaryCells.Length && x < left.Length; x++)
            {
                ElementStyling.ApplyState<SeriesItem, Coordinate>(this.primaryCells[x], left[x], true, this.eventRegistry.IsLoaded, MainForm10.Initialized);
            }
            for (int x = 0; x < this.secondaryCells.Length && x < right.Length; x++)
            {
                ElementStyling.ApplyState<SeriesItem, Bound>(this.secondaryCells[x], right[x], true, this.eventRegistry.IsLoaded, MainForm10.Initialized);
            }
        }
    }
}
