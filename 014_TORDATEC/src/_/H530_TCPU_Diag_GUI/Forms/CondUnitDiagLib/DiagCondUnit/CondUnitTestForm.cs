/*
 * Shows four list views, each wrapped in a ThumbnailPanel, whose rows are labelled once at
 * construction and then refreshed from the FeatureGate, FeatureState and AppSettings3 singletons.
 * The constructor builds the designer controls, registers OnStateChanged through Holder035, wraps
 * each list view and adds translated header rows. RefreshView, under a lock on syncRoot, and
 * OnStateChanged, when EmberCompass.Invoke returns true, both call RefreshItems. RefreshItems
 * walks a row counter down each panel and sets one item per value, so its write order must match
 * the header order from AddHeaderItems, including the branch on WillowHolder.Invoke.
 */
using System;

namespace App
{
    public sealed partial class ListViewForm : BaseForm2
    {
        #region フィールド

        /// <summary>
        /// Lock object taken by RefreshView; readonly, so each form instance keeps the same lock
        /// for its whole lifetime.
        /// </summary>
        private readonly object syncRoot = new object();
        /// <summary>
        /// Panel wrappers around the designer list views; they are created in the constructor after
        /// InitializeComponent, so they are null until then.
        /// </summary>
        private ThumbnailPanel firstPanel;
        private ThumbnailPanel thirdPanel;
        private ThumbnailPanel secondPanel;
        private ThumbnailPanel detailPanel;
        private static bool initialized;

        #endregion

        #region プロパティ

        /// <summary>
        /// 初期化済みか否かを取得します。
        /// </summary>
        public static bool IsInitialized { get { return initialized; } }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ListViewForm()
        {
            // Must run first: it creates the list views that the ThumbnailPanel wrappers and
            // AddHeaderItems use.
            this.InitializeComponent();
            // Name is set again from the same string index the designer uses for the form.
            this.Name = Strings.GetString(46280);
            WillowMarker.Invoke(this, ConstantTable.ValueLookup(52432) != 0);
            // The handler is attached before the panels exist, so it relies on the event not
            // firing until the constructor has finished.
            Holder035.Invoke(this, new EventHandler(this.OnStateChanged));
            this.firstPanel = new ThumbnailPanel(this.firstListView);
            this.thirdPanel = new ThumbnailPanel(this.thirdListView);
            this.secondPanel = new ThumbnailPanel(this.secondListView);
            this.detailPanel = new ThumbnailPanel(this.detailListView);
            // Headers are added once here; RefreshItems later addresses these rows by index, so
            // header count and order fix the row numbering.
            this.AddHeaderItems();
        }

        #endregion

        #region メソッド(Public)

        /// <summary>
        /// 表示を更新します。
        /// </summary>
        public override void RefreshView()
        {
            // Keeps concurrent RefreshView calls from interleaving their row updates on the same
            // panels.
            lock (syncRoot)
            {
                this.RefreshItems();
            }
        }

        #endregion

        #region メソッド(Private)
        #region イベントハンドラ

        private void OnStateChanged(object sender, EventArgs e)
        {
            // The event refreshes the view only when EmberCompass.Invoke(this) returns true;
            // otherwise it is ignored.
            if (EmberCompass.Invoke(this))
            {
                this.RefreshItems();
            }
        }

        #endregion
        #region 項目の追加

        /// <summary>
        /// Each header string is fetched by index, passed through Localizer.Translate and added in
        /// call order. firstPanel gets ten rows, or eleven when WillowHolder.Invoke() is true;
        /// thirdPanel gets nine, secondPanel twelve, and detailPanel one empty row.
        /// </summary>
        private void AddHeaderItems()
        {
            firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(45700)));
            // The optional row is inserted second, so every later firstPanel row shifts down by
            // one when this is true; RefreshItems repeats the same check to stay aligned.
            if (WillowHolder.Invoke())
            {
                firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(14269)));
            }
            firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(45675)));
            firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(45717)));
            firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(45738)));
            firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(45757)));
            firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(45782)));
            firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(45803)));
            firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(45834)));
            firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(45865)));
            firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(45874)));

            thirdPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(45901)));
            thirdPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(45938)));
            thirdPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(45977)));
            thirdPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(10971)));
            thirdPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(46006)));
            thirdPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(46041)));
            thirdPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(10998)));
            thirdPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(46076)));
            thirdPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(46101)));

            secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(11029)));
            secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(11064)));
            secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(11099)));
            secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(11134)));
            secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(11169)));
            secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(11208)));
            secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(11247)));
            secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(11286)));
            secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(11325)));
            secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(11356)));
            secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(11387)));
            secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(11418)));

            // detailPanel's single header row has empty text; RefreshItems fills it through
            // AddItemWithDetails.
            detailPanel.AddHeaderItem("");
        }

        #endregion
        #region 表示の更新

        /// <summary>
        /// Reads the three singletons once per call and writes each panel from top to bottom. row
        /// is reset from the table before each panel and advanced after every SetItemImage call,
        /// following the header order set up in AddHeaderItems.
        /// </summary>
        private void RefreshItems()
        {
            int row = ConstantTable.ValueLookup(51776);
            FeatureGate gate = FeatureGate.Instance;
            AppSettings3 settings = AppSettings3.Instance;
            FeatureState state = FeatureState.Instance;

            bool firstEnabled;
            // With a gate, the blank state compares DialogHost.IsActive, taken as 0 or 1, with a
            // table value; without one, it is taken directly from the table. detailPanel follows
            // the same pattern with its own entries.
            if (gate != null)
            {
                firstEnabled = (DialogHost.IsActive ? 1 : 0) == ConstantTable.ValueLookup(51784);
            }
            else
            {
                firstEnabled = ConstantTable.ValueLookup(51788) != 0;
            }
            firstPanel.Blank = firstEnabled;
            detailPanel.Blank = gate == null
                ? ConstantTable.ValueLookup(51796) != 0
                : (DialogHost.IsActive ? 1 : 0) == ConstantTable.ValueLookup(51792);

            // Condition1 is written without a third argument. The rows after it pass a bool
            // comparing the previous condition, as 0 or 1, with a table value; for example, if
            // Condition1 is true it counts as 1, so the next row's extra argument is true only
            // when that table entry is 1.
            firstPanel.SetItemImage(row, gate.Condition1);
            row += ConstantTable.ValueLookup(51800);
            // Mirrors the header branch: when true, Condition2 and Condition3 fill two rows, with
            // Condition3 chained to Condition2. When false, Condition2 is skipped and Condition3
            // is chained to Condition1, keeping the written rows equal to the header rows.
            if (WillowHolder.Invoke())
            {
                firstPanel.SetItemImage(row, gate.Condition2, (gate.Condition1 ? 1 : 0) == ConstantTable.ValueLookup(51808));
                row += ConstantTable.ValueLookup(51804);
                firstPanel.SetItemImage(row, gate.Condition3, (gate.Condition2 ? 1 : 0) == ConstantTable.ValueLookup(51816));
                row += ConstantTable.ValueLookup(51812);
            }
            else
            {
                firstPanel.SetItemImage(row, gate.Condition3, (gate.Condition1 ? 1 : 0) == ConstantTable.ValueLookup(51824));
                row += ConstantTable.ValueLookup(51820);
            }
            firstPanel.SetItemImage(row, gate.Condition4, (gate.Condition3 ? 1 : 0) == ConstantTable.ValueLookup(51832));
            row += ConstantTable.ValueLookup(51828);
            firstPanel.SetItemImage(row, gate.Condition5, (gate.Condition4 ? 1 : 0) == ConstantTable.ValueLookup(51840));
            row += ConstantTable.ValueLookup(51836);
            firstPanel.SetItemImage(row, gate.Condition6, (gate.Condition5 ? 1 : 0) == ConstantTable.ValueLookup(51848));
            row += ConstantTable.ValueLookup(51844);
            firstPanel.SetItemImage(row, gate.Condition7, (gate.Condition6 ? 1 : 0) == ConstantTable.ValueLookup(51856));
            row += ConstantTable.ValueLookup(51852);
            // Condition8 to Condition11 take no extra argument, so none of them depends on an
            // earlier row.
            firstPanel.SetItemImage(row, gate.Condition8);
            row += ConstantTable.ValueLookup(51860);
            firstPanel.SetItemImage(row, gate.Condition9);
            row += ConstantTable.ValueLookup(51864);
            firstPanel.SetItemImage(row, gate.Condition10);
            row += ConstantTable.ValueLookup(51868);
            firstPanel.SetItemImage(row, gate.Condition11);
            row += ConstantTable.ValueLookup(51872);

            // Both calls use the same detailRow with different second arguments, writing Token and
            // then Level as text, each marked with IsLevelValid.
            int detailRow = ConstantTable.ValueLookup(51876);
            detailPanel.AddItemWithDetails(detailRow, ConstantTable.ValueLookup(51880), state.Token.ToString(), state.IsLevelValid);
            detailPanel.AddItemWithDetails(detailRow, ConstantTable.ValueLookup(51884), state.Level.ToString(), state.IsLevelValid);

            // Nine writes for thirdPanel's nine headers, mixing AppSettings3 Flag properties with
            // its IsCompact and IsLocked methods.
            row = ConstantTable.ValueLookup(51888);
            thirdPanel.SetItemImage(row, settings.Flag1);
            row += ConstantTable.ValueLookup(51892);
            thirdPanel.SetItemImage(row, settings.Flag2);
            row += ConstantTable.ValueLookup(51896);
            thirdPanel.SetItemImage(row, settings.Flag3);
            row += ConstantTable.ValueLookup(51900);
            thirdPanel.SetItemImage(row, settings.IsCompact());
            row += ConstantTable.ValueLookup(51904);
            thirdPanel.SetItemImage(row, settings.Flag4);
            row += ConstantTable.ValueLookup(51908);
            thirdPanel.SetItemImage(row, settings.Flag5);
            row += ConstantTable.ValueLookup(51912);
            thirdPanel.SetItemImage(row, settings.IsLocked());
            row += ConstantTable.ValueLookup(51916);
            thirdPanel.SetItemImage(row, settings.Flag6);
            row += ConstantTable.ValueLookup(51920);
            thirdPanel.SetItemImage(row, settings.Flag7);
            row += ConstantTable.ValueLookup(51924);

            // Twelve writes for secondPanel's twelve headers, each taken from an AppSettings3
            // method.
            row = ConstantTable.ValueLookup(51928);
            secondPanel.SetItemImage(row, settings.IsPinned());
            row += ConstantTable.ValueLookup(51932);
            secondPanel.SetItemImage(row, settings.IsHidden());
            row += ConstantTable.ValueLookup(51936);
            secondPanel.SetItemImage(row, settings.IsReadOnly());
            row += ConstantTable.ValueLookup(51940);
            secondPanel.SetItemImage(row, settings.IsExpanded());
            row += ConstantTable.ValueLookup(51944);
            secondPanel.SetItemImage(row, settings.IsFrozen());
            row += ConstantTable.ValueLookup(51948);
            secondPanel.SetItemImage(row, settings.IsSelected());
            row += ConstantTable.ValueLookup(51952);
            secondPanel.SetItemImage(row, settings.IsVisible());
            row += ConstantTable.ValueLookup(51956);
            secondPanel.SetItemImage(row, settings.IsEnabled());
            row += ConstantTable.ValueLookup(51960);
            secondPanel.SetItemImage(row, settings.IsDirty());
            row += ConstantTable.ValueLookup(51964);
            secondPanel.SetItemImage(row, settings.IsFocused());
            row += ConstantTable.ValueLookup(51968);
            secondPanel.SetItemImage(row, settings.IsDefault());
            row += ConstantTable.ValueLookup(51972);
            secondPanel.SetItemImage(row, settings.IsPrimary());
            // This last increment leaves row past the final item; row is not read again in this
            // method.
            row += ConstantTable.ValueLookup(51976);
        }

        #endregion
        #endregion
    }
}
