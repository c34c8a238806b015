namespace App
{
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>The tab of the usage counters' file (PageCache): the model it counts for, its version and when it was written.</summary>
    public sealed class PageListForm : BaseForm2
    {
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.None };

        public PageListForm()
        {
            this.Name = "PageListForm";
            this.TopLevel = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.list.Columns.Add(string.Empty, 240);
            this.list.Columns.Add(string.Empty, 320);
            this.Controls.Add(this.list);
        }

        public override void RefreshView()
        {
            PageCache cache = PageCache.Instance;
            string[][] rows =
            {
                new[] { Localizer.Translate("Model"), cache.ModelName },
                new[] { Localizer.Translate("Current model"), cache.CurrentModelName },
                new[] { Localizer.Translate("Version"), cache.Version },
                new[] { Localizer.Translate("Written"), cache.WriteTime.ToString(CultureInfo.CurrentCulture) },
            };
            this.list.BeginUpdate();
            this.list.Items.Clear();
            foreach (string[] row in rows)
            {
                this.list.Items.Add(new ListViewItem(row));
            }
            this.list.EndUpdate();
        }
    }
}
