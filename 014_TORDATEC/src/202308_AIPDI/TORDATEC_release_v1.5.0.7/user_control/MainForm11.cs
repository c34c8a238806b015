/*
 * Builds a user control that shows result rows in three list views, each wrapped in a
 * ThumbnailPanel kept in the panels array. Every numeric setting, index, size and flag comes from
 * ConstantTable.ValueLookup, and every text comes from Strings.GetString. The constructor must
 * create the controls first, then wrap them in panels, then add headers, because each step reads
 * what the one before it set up. The handler passed to Holder035.Invoke copies the
 * EmberCompass.Invoke result into FeedbackController.Instance.DisplayState and then calls
 * RefreshView. UpdateValues reads fifteen results from FeedbackController.Instance and places them
 * through AddRow, which advances a shared row counter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm11 : BaseForm2
    {
        #region 字段
        /// <summary>
        /// Holds one ThumbnailPanel per list view. The array length and every slot index come from
        /// lookups, so each index used in the constructor, InitializeHeaders, UpdateValues and
        /// AddRow must resolve to a value below that length.
        /// </summary>
        private ThumbnailPanel[] panels;
        private static bool initialized;

        private IContainer components;
        private ListView firstListView;
        private ColumnHeader firstNameHeader;
        private ColumnHeader firstValueHeader;
        private ColumnHeader firstExtraHeader1;
        private ColumnHeader firstExtraHeader2;
        private ListView secondListView;
        private ColumnHeader secondNameHeader;
        private ColumnHeader secondValueHeader;
        private ColumnHeader thirdNameHeader;
        private ColumnHeader thirdValueHeader;
        private ListView thirdListView;
        private ColumnHeader lastNameHeader;
        private ColumnHeader lastValueHeader;
        private ColumnHeader lastExtraHeader1;
        private ColumnHeader lastExtraHeader2;
        #endregion

        #region 构造
        public MainForm11()
        {
            // This has to run first, because the list view fields stay null until it creates them
            // and the ThumbnailPanel constructors below wrap those fields.
            InitializeComponent();
            Name = Strings.GetString(47193);
            WillowMarker.Invoke(this, ConstantTable.ValueLookup(53624) != 0);
            Holder035.Invoke(this, new EventHandler(OnStateChanged));

            panels = new ThumbnailPanel[ConstantTable.ValueLookup(53628)];
            panels[ConstantTable.ValueLookup(53632)] = new ThumbnailPanel(firstListView);
            panels[ConstantTable.ValueLookup(53636)] = new ThumbnailPanel(secondListView);
            panels[ConstantTable.ValueLookup(53640)] = new ThumbnailPanel(thirdListView);
            panels[ConstantTable.ValueLookup(53644)].DetailColumn = ConstantTable.ValueLookup(53648);
            panels[ConstantTable.ValueLookup(53652)].DetailColumn = ConstantTable.ValueLookup(53656);
            panels[ConstantTable.ValueLookup(53660)].DetailColumn = ConstantTable.ValueLookup(53664);

            NobleVault.Call(secondListView);
            NobleVault.Call(thirdListView);

            // This runs last because it writes through panels; calling it before the array is
            // filled would reach null slots.
            InitializeHeaders();
        }
        #endregion

        #region 公共方法
        public static bool IsInitialized
        {
            get { return initialized; }
        }
        #endregion

        #region 私有方法
        private void OnStateChanged(object sender, EventArgs e)
        {
            // DisplayState is stored before RefreshView runs, so the refresh sees the new state.
            FeedbackController.Instance.DisplayState = EmberCompass.Invoke(this);
            RefreshView();
        }

        private void InitializeHeaders()
        {
            // panelKeys and textKeys are parallel arrays: entry i of each pairs a panel slot with
            // a header text. The loop is bounded by panelKeys.Length, so a shorter textKeys throws
            // IndexOutOfRangeException, and extra textKeys entries are ignored.
            int[] panelKeys =
            {
                52852, 52856, 52860, 52864, 52868, 52872, 52876, 52880,
                52884, 52888, 52892, 52896, 52900, 52904, 52908
            };
            int[] textKeys =
            {
                46697, 46724, 46747, 46770, 46793, 46816, 46837, 46872,
                46915, 46930, 46951, 46988, 47015, 47048, 47079
            };

            for (int i = 0; i < panelKeys.Length; i++)
            {
                panels[ConstantTable.ValueLookup(panelKeys[i])].AddHeaderItem(Strings.GetString(textKeys[i]));
            }
        }

        private void UpdateValues(bool enabled)
        {
            // Blank becomes true when enabled, taken as 1 or 0, equals the looked-up value.
            panels[ConstantTable.ValueLookup(52916)].Blank = (enabled ? 1 : 0) == ConstantTable.ValueLookup(52920);

            // The row counter starts at a looked-up value. Each AddRow call below advances it, so
            // the calls are order-dependent: moving one shifts the rows of every call after it.
            int row = ConstantTable.ValueLookup(52924);
            AddRow(ref row, 52928, 52932, 52936, FeedbackController.Instance.DeviceAcqResult.ToText(ConstantTable.ValueLookup(52940)), 52944);
            AddRow(ref row, 52948, 52952, 52956, FeedbackController.Instance.BinarizationResult.ToText(ConstantTable.ValueLookup(52960)), 52964);
            AddRow(ref row, 52968, 52972, 52976, FeedbackController.Instance.ResolutionResult.ToText(ConstantTable.ValueLookup(52980)), 52984);
            AddRow(ref row, 52988, 52992, 52996, FeedbackController.Instance.ColorAve.ToText(ConstantTable.ValueLookup(53000)), 53004);
            AddRow(ref row, 53008, 53012, 53016, FeedbackController.Instance.Gray.ToText(ConstantTable.ValueLookup(53020)), 53024);
            AddRow(ref row, 53028, 53032, 53036, FeedbackController.Instance.ColorStd.ToText(ConstantTable.ValueLookup(53040)), 53044);
            AddRow(ref row, 53048, 53052, 53056, FeedbackController.Instance.Blur.ToText(ConstantTable.ValueLookup(53060)), 53064);
            AddRow(ref row, 53068, 53072, 53076, FeedbackController.Instance.Hue.ToText(ConstantTable.ValueLookup(53080)), 53084);
            AddRow(ref row, 53088, 53092, 53096, FeedbackController.Instance.AverageRgb.ToString(), 53100);
            AddRow(ref row, 53104, 53108, 53112, FeedbackController.Instance.ParticleStd.ToText(ConstantTable.ValueLookup(53116)), 53120);
            AddRow(ref row, 53124, 53128, 53132, FeedbackController.Instance.AreaStd.ToText(ConstantTable.ValueLookup(53136)), 53140);
            AddRow(ref row, 53144, 53148, 53152, FeedbackController.Instance.AreaSpecks.ToText(ConstantTable.ValueLookup(53156)), 53160);
            AddRow(ref row, 53164, 53168, 53172, FeedbackController.Instance.TotalParticles.ToText(ConstantTable.ValueLookup(53176)), 53180);
            AddRow(ref row, 53184, 53188, 53192, FeedbackController.Instance.AreaScratch.ToText(ConstantTable.ValueLookup(53196)), 53200);
            AddRow(ref row, 53204, 53208, 53212, FeedbackController.Instance.ParticleLargest.ToString(), 53216);
        }

        /// <summary>
        /// Writes at the current row, then advances the caller's counter by the looked-up step. For
        /// example, if row were 3 and the step 1, the item would go to row 3 and row would become 4
        /// for the next call.
        /// </summary>
        private void AddRow(ref int row, int panelKey, int stepKey, int columnKey, string text, int flagKey)
        {
            ThumbnailPanel panel = panels[ConstantTable.ValueLookup(panelKey)];
            int current = row;
            row = current + ConstantTable.ValueLookup(stepKey);
            panel.AddItemWithDetails(current, ConstantTable.ValueLookup(columnKey), text, ConstantTable.ValueLookup(flagKey) != 0);
        }

        protected override void Dispose(bool disposing)
        {
            // The null check skips disposal when no container was ever assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout bracket the setup so layout runs once. Column order for
        /// each view comes from the looked-up array indices, and the second view takes
        /// thirdNameHeader and thirdValueHeader as its last two columns. Only firstListView clears
        /// Columns before AddRange. Controls are added third to first, and controls added earlier
        /// draw over later ones where they overlap.
        /// </summary>
        private void InitializeComponent()
        {
            firstListView = new ListView();
            firstNameHeader = new ColumnHeader();
            firstValueHeader = new ColumnHeader();
            firstExtraHeader1 = new ColumnHeader();
            firstExtraHeader2 = new ColumnHeader();
            secondListView = new ListView();
            secondNameHeader = new ColumnHeader();
            secondValueHeader = new ColumnHeader();
            thirdNameHeader = new ColumnHeader();
            thirdValueHeader = new ColumnHeader();
            thirdListView = new ListView();
            lastNameHeader = new ColumnHeader();
            lastValueHeader = new ColumnHeader();
            lastExtraHeader1 = new ColumnHeader();
            lastExtraHeader2 = new ColumnHeader();
            SuspendLayout();
            // 
            // firstListView
            // 
            firstListView.AutoArrange = ConstantTable.ValueLookup(53224) != 0;
            firstListView.BackColor = SingletonHolder1282.Invoke();
            firstListView.Columns.Clear();
            ColumnHeader[] firstColumns = new ColumnHeader[ConstantTable.ValueLookup(53228)];
            firstColumns[ConstantTable.ValueLookup(53232)] = firstNameHeader;
            firstColumns[ConstantTable.ValueLookup(53236)] = firstValueHeader;
            firstColumns[ConstantTable.ValueLookup(53240)] = firstExtraHeader1;
            firstColumns[ConstantTable.ValueLookup(53244)] = firstExtraHeader2;
            firstListView.Columns.AddRange(firstColumns);
            firstListView.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(53248), (FontStyle)ConstantTable.ValueLookup(53252), (GraphicsUnit)ConstantTable.ValueLookup(53256), (byte)ConstantTable.ValueLookup(53260));
            firstListView.ForeColor = ServiceHolder100.Invoke();
            firstListView.GridLines = ConstantTable.ValueLookup(53264) != 0;
            firstListView.HeaderStyle = (ColumnHeaderStyle)ConstantTable.ValueLookup(53268);
            firstListView.ImeMode = (ImeMode)ConstantTable.ValueLookup(53272);
            firstListView.LabelWrap = ConstantTable.ValueLookup(53276) != 0;
            firstListView.Location = new Point(ConstantTable.ValueLookup(53280), ConstantTable.ValueLookup(53284));
            firstListView.MultiSelect = ConstantTable.ValueLookup(53288) != 0;
            firstListView.Name = Strings.GetString(47112);
            firstListView.Scrollable = ConstantTable.ValueLookup(53292) != 0;
            firstListView.ShowGroups = ConstantTable.ValueLookup(53296) != 0;
            firstListView.Size = new Size(ConstantTable.ValueLookup(53300), ConstantTable.ValueLookup(53304));
            firstListView.TabIndex = ConstantTable.ValueLookup(53308);
            firstListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(53312) != 0;
            firstListView.View = (View)ConstantTable.ValueLookup(53316);
            // 
            // firstNameHeader
            // 
            firstNameHeader.Text = "";
            firstNameHeader.Width = ConstantTable.ValueLookup(53320);
            // 
            // firstValueHeader
            // 
            firstValueHeader.Text = Strings.GetString(10280);
            firstValueHeader.TextAlign = (HorizontalAlignment)ConstantTable.ValueLookup(53324);
            firstValueHeader.Width = ConstantTable.ValueLookup(53328);
            // 
            // firstExtraHeader1
            // 
            firstExtraHeader1.Text = Strings.GetString(13664);
            firstExtraHeader1.TextAlign = (HorizontalAlignment)ConstantTable.ValueLookup(53332);
            firstExtraHeader1.Width = ConstantTable.ValueLookup(53336);
            // 
            // firstExtraHeader2
            // 
            firstExtraHeader2.Text = Strings.GetString(13677);
            firstExtraHeader2.TextAlign = (HorizontalAlignment)ConstantTable.ValueLookup(53340);
            firstExtraHeader2.Width = ConstantTable.ValueLookup(53344);
            // 
            // secondListView
            // 
            secondListView.AutoArrange = ConstantTable.ValueLookup(53348) != 0;
            secondListView.BackColor = SingletonHolder1282.Invoke();
            ColumnHeader[] secondColumns = new ColumnHeader[ConstantTable.ValueLookup(53352)];
            secondColumns[ConstantTable.ValueLookup(53356)] = secondNameHeader;
            secondColumns[ConstantTable.ValueLookup(53360)] = secondValueHeader;
            secondColumns[ConstantTable.ValueLookup(53364)] = thirdNameHeader;
            secondColumns[ConstantTable.ValueLookup(53368)] = thirdValueHeader;
            secondListView.Columns.AddRange(secondColumns);
            secondListView.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(53372), (FontStyle)ConstantTable.ValueLookup(53376), (GraphicsUnit)ConstantTable.ValueLookup(53380), (byte)ConstantTable.ValueLookup(53384));
            secondListView.ForeColor = ServiceHolder100.Invoke();
            secondListView.GridLines = ConstantTable.ValueLookup(53388) != 0;
            secondListView.HeaderStyle = (ColumnHeaderStyle)ConstantTable.ValueLookup(53392);
            secondListView.ImeMode = (ImeMode)ConstantTable.ValueLookup(53396);
            secondListView.LabelWrap = ConstantTable.ValueLookup(53400) != 0;
            secondListView.Location = new Point(ConstantTable.ValueLookup(53404), ConstantTable.ValueLookup(53408));
            secondListView.MultiSelect = ConstantTable.ValueLookup(53412) != 0;
            secondListView.Name = Strings.GetString(47139);
            secondListView.Scrollable = ConstantTable.ValueLookup(53416) != 0;
            secondListView.ShowGroups = ConstantTable.ValueLookup(53420) != 0;
            secondListView.Size = new Size(ConstantTable.ValueLookup(53424), ConstantTable.ValueLookup(53428));
            secondListView.TabIndex = ConstantTable.ValueLookup(53432);
            secondListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(53436) != 0;
            secondListView.View = (View)ConstantTable.ValueLookup(53440);
            // 
            // secondNameHeader
            // 
            secondNameHeader.Text = "";
            secondNameHeader.Width = ConstantTable.ValueLookup(53444);
            // 
            // secondValueHeader
            // 
            secondValueHeader.Text = Strings.GetString(10280);
            secondValueHeader.TextAlign = (HorizontalAlignment)ConstantTable.ValueLookup(53448);
            secondValueHeader.Width = ConstantTable.ValueLookup(53452);
            // 
            // thirdNameHeader
            // 
            thirdNameHeader.Text = Strings.GetString(13664);
            thirdNameHeader.TextAlign = (HorizontalAlignment)ConstantTable.ValueLookup(53456);
            thirdNameHeader.Width = ConstantTable.ValueLookup(53460);
            // 
            // thirdValueHeader
            // 
            thirdValueHeader.Text = Strings.GetString(13677);
            thirdValueHeader.TextAlign = (HorizontalAlignment)ConstantTable.ValueLookup(53464);
            thirdValueHeader.Width = ConstantTable.ValueLookup(53468);
            // 
            // thirdListView
            // 
            thirdListView.AutoArrange = ConstantTable.ValueLookup(53472) != 0;
            thirdListView.BackColor = SingletonHolder1282.Invoke();
            ColumnHeader[] thirdColumns = new ColumnHeader[ConstantTable.ValueLookup(53476)];
            thirdColumns[ConstantTable.ValueLookup(53480)] = lastNameHeader;
            thirdColumns[ConstantTable.ValueLookup(53484)] = lastValueHeader;
            thirdColumns[ConstantTable.ValueLookup(53488)] = lastExtraHeader1;
            thirdColumns[ConstantTable.ValueLookup(53492)] = lastExtraHeader2;
            thirdListView.Columns.AddRange(thirdColumns);
            thirdListView.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(53496), (FontStyle)ConstantTable.ValueLookup(53500), (GraphicsUnit)ConstantTable.ValueLookup(53504), (byte)ConstantTable.ValueLookup(53508));
            thirdListView.ForeColor = ServiceHolder100.Invoke();
            thirdListView.GridLines = ConstantTable.ValueLookup(53512) != 0;
            thirdListView.HeaderStyle = (ColumnHeaderStyle)ConstantTable.ValueLookup(53516);
            thirdListView.ImeMode = (ImeMode)ConstantTable.ValueLookup(53520);
            thirdListView.LabelWrap = ConstantTable.ValueLookup(53524) != 0;
            thirdListView.Location = new Point(ConstantTable.ValueLookup(53528), ConstantTable.ValueLookup(53532));
            thirdListView.MultiSelect = ConstantTable.ValueLookup(53536) != 0;
            thirdListView.Name = Strings.GetString(47166);
            thirdListView.Scrollable = ConstantTable.ValueLookup(53540) != 0;
            thirdListView.ShowGroups = ConstantTable.ValueLookup(53544) != 0;
            thirdListView.Size = new Size(ConstantTable.ValueLookup(53548), ConstantTable.ValueLookup(53552));
            thirdListView.TabIndex = ConstantTable.ValueLookup(53556);
            thirdListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(53560) != 0;
            thirdListView.View = (View)ConstantTable.ValueLookup(53564);
            // 
            // lastNameHeader
            // 
            lastNameHeader.Text = "";
            lastNameHeader.Width = ConstantTable.ValueLookup(53568);
            // 
            // lastValueHeader
            // 
            lastValueHeader.Text = Strings.GetString(10280);
            lastValueHeader.TextAlign = (HorizontalAlignment)ConstantTable.ValueLookup(53572);
            lastValueHeader.Width = ConstantTable.ValueLookup(53576);
            // 
            // lastExtraHeader1
            // 
            lastExtraHeader1.Text = Strings.GetString(13664);
            lastExtraHeader1.TextAlign = (HorizontalAlignment)ConstantTable.ValueLookup(53580);
            lastExtraHeader1.Width = ConstantTable.ValueLookup(53584);
            // 
            // lastExtraHeader2
            // 
            lastExtraHeader2.Text = Strings.GetString(13677);
            lastExtraHeader2.TextAlign = (HorizontalAlignment)ConstantTable.ValueLookup(53588);
            lastExtraHeader2.Width = ConstantTable.ValueLookup(53592);
            // 
            // MainForm11
            // 
            AutoScaleMode = (AutoScaleMode)ConstantTable.ValueLookup(53596);
            BackColor = SingletonHolder1282.Invoke();
            BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(53600);
            Controls.Add(thirdListView);
            Controls.Add(secondListView);
            Controls.Add(firstListView);
            DoubleBuffered = ConstantTable.ValueLookup(53604) != 0;
            Margin = new Padding(ConstantTable.ValueLookup(53608));
            Name = Strings.GetString(47193);
            Size = new Size(ConstantTable.ValueLookup(53612), ConstantTable.ValueLookup(53616));
            ResumeLayout(ConstantTable.ValueLookup(53620) != 0);
        }
        #endregion
    }
}
