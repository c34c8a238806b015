/*
 * Shows session state in seven list views on one form, each wrapped in a ThumbnailPanel. The
 * constructor builds the controls, wraps them, writes each panel's header rows once and then
 * captures the current session. After that, UpdateItems rewrites every row from the session's
 * flags, code, counter and readings. It runs when the form becomes visible or when RefreshView is
 * called. The static initialized flag copies the first panel's Blank state after each update, so
 * other code can read it through IsInitialized.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed class ListViewForm2 : BaseForm2
	{
		/// <summary>
		/// Lock used by RefreshView, so that refreshes made through it run UpdateItems one at a
		/// time.
		/// </summary>
		private object syncRoot = new object();
		private ThumbnailPanel firstPanel;
		private ThumbnailPanel secondPanel;
		private ThumbnailPanel thirdPanel;
		private ThumbnailPanel fourthPanel;
		private ThumbnailPanel fifthPanel;
		private ThumbnailPanel sixthPanel;
		private ThumbnailPanel seventhPanel;
		private Session session;
		/// <summary>
		/// Static, so it is shared by every instance of the form and holds whatever the most recent
		/// UpdateItems wrote.
		/// </summary>
		private static bool initialized;
		private System.ComponentModel.IContainer components;
		private ListView firstListView;
		private ColumnHeader firstNameHeader;
		private ColumnHeader firstValueHeader;
		private ListView secondListView;
		private ColumnHeader secondNameHeader;
		private ColumnHeader secondValueHeader;
		private ListView sixthListView;
		private ColumnHeader sixthNameHeader;
		private ColumnHeader sixthValueHeader;
		private ColumnHeader sixthExtraHeader;
		private ListView thirdListView;
		private ColumnHeader thirdNameHeader;
		private ColumnHeader thirdValueHeader;
		private ListView seventhListView;
		private ColumnHeader seventhNameHeader;
		private ColumnHeader seventhValueHeader;
		private ColumnHeader seventhExtraHeader;
		private ListView fourthListView;
		private ColumnHeader fourthNameHeader;
		private ColumnHeader fourthValueHeader;
		private ListView fifthListView;
		private ColumnHeader fifthNameHeader;
		private ColumnHeader fifthValueHeader;
		private ColumnHeader sixthIconHeader;
		private ColumnHeader seventhIconHeader;

		/// <summary>
		/// InitializeComponent must run first because each ThumbnailPanel wraps a list view it
		/// creates. Only the sixth and seventh panels get DetailColumn and CompactColumn settings,
		/// which fits their four-column layout.
		/// </summary>
		public ListViewForm2()
		{
			InitializeComponent();
			Name = Strings.GetString(13907);
			TopLevel = ConstantTable.ValueLookup(12292) != 0;
			VisibleChanged += new EventHandler(ListViewForm2_VisibleChanged);

			firstPanel = new ThumbnailPanel(firstListView);
			secondPanel = new ThumbnailPanel(secondListView);
			thirdPanel = new ThumbnailPanel(thirdListView);
			fourthPanel = new ThumbnailPanel(fourthListView);
			fifthPanel = new ThumbnailPanel(fifthListView);
			sixthPanel = new ThumbnailPanel(sixthListView);
			sixthPanel.DetailColumn = ConstantTable.ValueLookup(12296);
			sixthPanel.CompactColumn = ConstantTable.ValueLookup(12300) != 0;
			seventhPanel = new ThumbnailPanel(seventhListView);
			seventhPanel.DetailColumn = ConstantTable.ValueLookup(12304);
			seventhPanel.CompactColumn = ConstantTable.ValueLookup(12308) != 0;

			AddHeaders();
			session = Session.Current;
		}

		public static bool IsInitialized
		{
			get { return initialized; }
		}

		/// <summary>
		/// Becoming visible sets the session's monitoring flag from one table entry and refreshes
		/// at once. Becoming hidden sets it from a different entry and skips the refresh.
		/// </summary>
		private void ListViewForm2_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible)
			{
				session.IsMonitoring = ConstantTable.ValueLookup(11176) != 0;
				UpdateItems();
				return;
			}
			session.IsMonitoring = ConstantTable.ValueLookup(11180) != 0;
		}

		public override void RefreshView()
		{
			lock (syncRoot)
			{
				UpdateItems();
			}
		}

		/// <summary>
		/// Header rows per panel are six, six, six, one, one, five and three. These counts match
		/// the number of rows UpdateItems writes to each panel. The fourth and fifth panels share
		/// the same header text.
		/// </summary>
		private void AddHeaders()
		{
			firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(12689)));
			firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(12722)));
			firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(12763)));
			firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(12796)));
			firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(12837)));
			firstPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(12866)));

			secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(12881)));
			secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(12916)));
			secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(12949)));
			secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(12978)));
			secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13021)));
			secondPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13066)));

			thirdPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13103)));
			thirdPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13150)));
			thirdPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13173)));
			thirdPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13206)));
			thirdPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13241)));
			thirdPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13274)));

			fourthPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13315)));
			fifthPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13315)));

			sixthPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13346)));
			sixthPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13369)));
			sixthPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13390)));
			sixthPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13403)));
			sixthPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13438)));

			seventhPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13465)));
			seventhPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13490)));
			seventhPanel.AddHeaderItem(Localizer.Translate(Strings.GetString(13515)));
		}

		/// <summary>
		/// Turns the flag into 0 or 1 and compares it with a table entry. An entry of 1 passes the
		/// flag through, and an entry of 0 inverts it: for example, true with an entry of 0 gives 1
		/// == 0, which is false. Any other entry value always gives false.
		/// </summary>
		private static bool Matches(bool value, int key)
		{
			return (value ? 1 : 0) == ConstantTable.ValueLookup(key);
		}

		/// <summary>
		/// Post-increment with a step from the table: it returns the index before the step. For
		/// example, with index 3 and a step of 1, it returns 3 and leaves index at 4.
		/// </summary>
		private static int Next(ref int index, int key)
		{
			int current = index;
			index = current + ConstantTable.ValueLookup(key);
			return current;
		}

		/// <summary>
		/// Each panel block resets index to its own start value from the table, and then Next
		/// advances it once per row. Rows therefore depend only on these table values, not on the
		/// previous panel.
		/// </summary>
		private void UpdateItems()
		{
			int index = ConstantTable.ValueLookup(11188);
			// With no session, the inactive state comes from a fixed table entry. Otherwise it
			// comes from whether DialogHost is shown, compared through Matches.
			bool inactive = session == null
				? ConstantTable.ValueLookup(11196) != 0
				: Matches(DialogHost.IsShown, 11192);

			firstPanel.Blank = inactive;
			// Read back from Blank after assigning it, so the static flag holds what the panel
			// actually kept.
			initialized = firstPanel.Blank;

			firstPanel.SetItemImage(Next(ref index, 11200), Matches(session.State1, 11204));
			firstPanel.SetItemImage(Next(ref index, 11208), Matches(session.State2, 11212));
			firstPanel.SetItemImage(Next(ref index, 11216), Matches(session.State3, 11220));
			// State4 and State5 go in as they are, without Matches, so no table entry can invert
			// them.
			firstPanel.SetItemImage(Next(ref index, 11224), session.State4);
			firstPanel.SetItemImage(Next(ref index, 11228), session.State5);
			firstPanel.SetItemImage(Next(ref index, 11232), Matches(session.State6, 11236));

			index = ConstantTable.ValueLookup(11240);
			secondPanel.SetItemImage(Next(ref index, 11244), Matches(session.State7, 11248));
			secondPanel.SetItemImage(Next(ref index, 11252), Matches(session.State8, 11256));
			secondPanel.SetItemImage(Next(ref index, 11260), Matches(session.State9, 11264));
			secondPanel.SetItemImage(Next(ref index, 11268), Matches(session.State10, 11272));
			secondPanel.SetItemImage(Next(ref index, 11276), Matches(session.State11, 11280));
			secondPanel.SetItemImage(Next(ref index, 11284), session.State12);

			index = ConstantTable.ValueLookup(11288);
			thirdPanel.SetItemImage(Next(ref index, 11292), Matches(session.State13, 11296));
			thirdPanel.SetItemImage(Next(ref index, 11300), Matches(session.State14, 11304));
			thirdPanel.SetItemImage(Next(ref index, 11308), Matches(session.State15, 11312));
			thirdPanel.SetItemImage(Next(ref index, 11316), Matches(session.State16, 11320));
			thirdPanel.SetItemImage(Next(ref index, 11324), Matches(session.State17, 11328));
			thirdPanel.SetItemImage(Next(ref index, 11332), Matches(session.State18, 11336));

			index = ConstantTable.ValueLookup(11340);
			fourthPanel.SetItemImage(Next(ref index, 11344), session.State19);

			index = ConstantTable.ValueLookup(11348);
			fifthPanel.SetItemImage(Next(ref index, 11352), session.State20);

			index = ConstantTable.ValueLookup(11356);
			// The row and column are computed before the text because AddItemWithDetails takes
			// both as separate arguments.
			int row = Next(ref index, 11360);
			int column = ConstantTable.ValueLookup(11364);
			ushort code = session.Code;
			// The code is formatted with a format string from Strings, then joined to a separator
			// and a translated suffix. The last argument of each detail row is the inactive state
			// passed through Matches.
			sixthPanel.AddItemWithDetails(row, column,
				code.ToString(Strings.GetString(13540)) + Strings.GetString(748) + Localizer.Translate(Strings.GetString(13543)),
				Matches(inactive, 11368));
			row = Next(ref index, 11372);
			column = ConstantTable.ValueLookup(11376);
			uint counter = session.Counter;
			// The counter is an unsigned 32-bit value and is shown with its default ToString
			// formatting.
			sixthPanel.AddItemWithDetails(row, column, counter.ToString(), Matches(inactive, 11380));
			sixthPanel.AddItemWithDetails(Next(ref index, 11384), ConstantTable.ValueLookup(11388),
				session.Reading1.ToText(ConstantTable.ValueLookup(11392)), Matches(inactive, 11396));
			sixthPanel.AddItemWithDetails(Next(ref index, 11400), ConstantTable.ValueLookup(11404),
				session.Reading2.ToText(ConstantTable.ValueLookup(11408)), Matches(inactive, 11412));
			sixthPanel.AddItemWithDetails(Next(ref index, 11416), ConstantTable.ValueLookup(11420),
				session.Reading3.ToText(ConstantTable.ValueLookup(11424)), Matches(inactive, 11428));

			// The seventh panel's three reading rows use the same pattern as the sixth panel's
			// readings: row from Next, column and format from the table.
			index = ConstantTable.ValueLookup(11432);
			seventhPanel.AddItemWithDetails(Next(ref index, 11436), ConstantTable.ValueLookup(11440),
				session.Reading4.ToText(ConstantTable.ValueLookup(11444)), Matches(inactive, 11448));
			seventhPanel.AddItemWithDetails(Next(ref index, 11452), ConstantTable.ValueLookup(11456),
				session.Reading5.ToText(ConstantTable.ValueLookup(11460)), Matches(inactive, 11464));
			seventhPanel.AddItemWithDetails(Next(ref index, 11468), ConstantTable.ValueLookup(11472),
				session.Reading6.ToText(ConstantTable.ValueLookup(11476)), Matches(inactive, 11480));
		}

		/// <summary>
		/// The designer container is released only on explicit disposal; disposal then passes on to
		/// the base class in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the seven list views with layout suspended. Fonts, sizes, positions, flags and
		/// column widths all come from table lookups. The sixth and seventh views get four columns
		/// with explicit display indexes, and the rest get two. The views are added to Controls in
		/// reverse order, and layout resumes only after the form's own size is set.
		/// </summary>
		private void InitializeComponent()
		{
			this.firstListView = new ListView();
			this.firstNameHeader = new ColumnHeader();
			this.firstValueHeader = new ColumnHeader();
			this.secondListView = new ListView();
			this.secondNameHeader = new ColumnHeader();
			this.secondValueHeader = new ColumnHeader();
			this.sixthListView = new ListView();
			this.sixthIconHeader = new ColumnHeader();
			this.sixthNameHeader = new ColumnHeader();
			this.sixthValueHeader = new ColumnHeader();
			this.sixthExtraHeader = new ColumnHeader();
			this.thirdListView = new ListView();
			this.thirdNameHeader = new ColumnHeader();
			this.thirdValueHeader = new ColumnHeader();
			this.seventhListView = new ListView();
			this.seventhIconHeader = new ColumnHeader();
			this.seventhNameHeader = new ColumnHeader();
			this.seventhValueHeader = new ColumnHeader();
			this.seventhExtraHeader = new ColumnHeader();
			this.fourthListView = new ListView();
			this.fourthNameHeader = new ColumnHeader();
			this.fourthValueHeader = new ColumnHeader();
			this.fifthListView = new ListView();
			this.fifthNameHeader = new ColumnHeader();
			this.fifthValueHeader = new ColumnHeader();
			this.SuspendLayout();
			// 
			// firstListView
			// 
			this.firstListView.AllowColumnReorder = ConstantTable.ValueLookup(11484) != 0;
			this.firstListView.BackColor = Color.White;
			this.firstListView.Columns.AddRange(new ColumnHeader[] {
			this.firstNameHeader,
			this.firstValueHeader});
			this.firstListView.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(11500), (FontStyle)ConstantTable.ValueLookup(11504), (GraphicsUnit)ConstantTable.ValueLookup(11508), (byte)ConstantTable.ValueLookup(11512));
			this.firstListView.ForeColor = Color.Black;
			this.firstListView.FullRowSelect = ConstantTable.ValueLookup(11516) != 0;
			this.firstListView.HeaderStyle = (ColumnHeaderStyle)ConstantTable.ValueLookup(11520);
			this.firstListView.ImeMode = (ImeMode)ConstantTable.ValueLookup(11524);
			this.firstListView.LabelWrap = ConstantTable.ValueLookup(11528) != 0;
			this.firstListView.Location = new Point(ConstantTable.ValueLookup(11532), ConstantTable.ValueLookup(11536));
			this.firstListView.Margin = new Padding(ConstantTable.ValueLookup(11540));
			this.firstListView.MultiSelect = ConstantTable.ValueLookup(11544) != 0;
			this.firstListView.Name = Strings.GetString(13552);
			this.firstListView.Scrollable = ConstantTable.ValueLookup(11548) != 0;
			this.firstListView.ShowGroups = ConstantTable.ValueLookup(11552) != 0;
			this.firstListView.Size = new Size(ConstantTable.ValueLookup(11556), ConstantTable.ValueLookup(11560));
			this.firstListView.TabIndex = ConstantTable.ValueLookup(11564);
			this.firstListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(11568) != 0;
			this.firstListView.View = (View)ConstantTable.ValueLookup(11572);
			// 
			// firstNameHeader
			// 
			this.firstNameHeader.Text = "";
			this.firstNameHeader.Width = ConstantTable.ValueLookup(11576);
			// 
			// firstValueHeader
			// 
			this.firstValueHeader.Text = Strings.GetString(10280);
			this.firstValueHeader.Width = ConstantTable.ValueLookup(11580);
			// 
			// secondListView
			// 
			this.secondListView.AllowColumnReorder = ConstantTable.ValueLookup(11584) != 0;
			this.secondListView.BackColor = Color.White;
			this.secondListView.Columns.AddRange(new ColumnHeader[] {
			this.secondNameHeader,
			this.secondValueHeader});
			this.secondListView.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(11600), (FontStyle)ConstantTable.ValueLookup(11604), (GraphicsUnit)ConstantTable.ValueLookup(11608), (byte)ConstantTable.ValueLookup(11612));
			this.secondListView.ForeColor = Color.Black;
			this.secondListView.FullRowSelect = ConstantTable.ValueLookup(11616) != 0;
			this.secondListView.HeaderStyle = (ColumnHeaderStyle)ConstantTable.ValueLookup(11620);
			this.secondListView.ImeMode = (ImeMode)ConstantTable.ValueLookup(11624);
			this.secondListView.LabelWrap = ConstantTable.ValueLookup(11628) != 0;
			this.secondListView.Location = new Point(ConstantTable.ValueLookup(11632), ConstantTable.ValueLookup(11636));
			this.secondListView.Margin = new Padding(ConstantTable.ValueLookup(11640));
			this.secondListView.MultiSelect = ConstantTable.ValueLookup(11644) != 0;
			this.secondListView.Name = Strings.GetString(13583);
			this.secondListView.Scrollable = ConstantTable.ValueLookup(11648) != 0;
			this.secondListView.ShowGroups = ConstantTable.ValueLookup(11652) != 0;
			this.secondListView.Size = new Size(ConstantTable.ValueLookup(11656), ConstantTable.ValueLookup(11660));
			this.secondListView.TabIndex = ConstantTable.ValueLookup(11664);
			this.secondListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(11668) != 0;
			this.secondListView.View = (View)ConstantTable.ValueLookup(11672);
			// 
			// secondNameHeader
			// 
			this.secondNameHeader.Text = "";
			this.secondNameHeader.Width = ConstantTable.ValueLookup(11676);
			// 
			// secondValueHeader
			// 
			this.secondValueHeader.Text = Strings.GetString(10280);
			this.secondValueHeader.Width = ConstantTable.ValueLookup(11680);
			// 
			// sixthListView
			// 
			this.sixthListView.AllowColumnReorder = ConstantTable.ValueLookup(11684) != 0;
			this.sixthListView.BackColor = Color.White;
			this.sixthListView.Columns.AddRange(new ColumnHeader[] {
			this.sixthIconHeader,
			this.sixthNameHeader,
			this.sixthValueHeader,
			this.sixthExtraHeader});
			this.sixthListView.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(11708), (FontStyle)ConstantTable.ValueLookup(11712), (GraphicsUnit)ConstantTable.ValueLookup(11716), (byte)ConstantTable.ValueLookup(11720));
			this.sixthListView.ForeColor = Color.Black;
			this.sixthListView.FullRowSelect = ConstantTable.ValueLookup(11724) != 0;
			this.sixthListView.HeaderStyle = (ColumnHeaderStyle)ConstantTable.ValueLookup(11728);
			this.sixthListView.ImeMode = (ImeMode)ConstantTable.ValueLookup(11732);
			this.sixthListView.LabelWrap = ConstantTable.ValueLookup(11736) != 0;
			this.sixthListView.Location = new Point(ConstantTable.ValueLookup(11740), ConstantTable.ValueLookup(11744));
			this.sixthListView.MultiSelect = ConstantTable.ValueLookup(11748) != 0;
			this.sixthListView.Name = Strings.GetString(13614);
			this.sixthListView.Scrollable = ConstantTable.ValueLookup(11752) != 0;
			this.sixthListView.ShowGroups = ConstantTable.ValueLookup(11756) != 0;
			this.sixthListView.Size = new Size(ConstantTable.ValueLookup(11760), ConstantTable.ValueLookup(11764));
			this.sixthListView.TabIndex = ConstantTable.ValueLookup(11768);
			this.sixthListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(11772) != 0;
			this.sixthListView.View = (View)ConstantTable.ValueLookup(11776);
			// 
			// sixthIconHeader
			// 
			this.sixthIconHeader.DisplayIndex = ConstantTable.ValueLookup(11780);
			this.sixthIconHeader.Width = ConstantTable.ValueLookup(11784);
			// 
			// sixthNameHeader
			// 
			this.sixthNameHeader.DisplayIndex = ConstantTable.ValueLookup(11788);
			this.sixthNameHeader.Text = Strings.GetString(13641);
			this.sixthNameHeader.TextAlign = (HorizontalAlignment)ConstantTable.ValueLookup(11792);
			this.sixthNameHeader.Width = ConstantTable.ValueLookup(11796);
			// 
			// sixthValueHeader
			// 
			this.sixthValueHeader.DisplayIndex = ConstantTable.ValueLookup(11800);
			this.sixthValueHeader.Text = Strings.GetString(13664);
			this.sixthValueHeader.TextAlign = (HorizontalAlignment)ConstantTable.ValueLookup(11804);
			this.sixthValueHeader.Width = ConstantTable.ValueLookup(11808);
			// 
			// sixthExtraHeader
			// 
			this.sixthExtraHeader.DisplayIndex = ConstantTable.ValueLookup(11812);
			this.sixthExtraHeader.Text = Strings.GetString(13677);
			this.sixthExtraHeader.TextAlign = (HorizontalAlignment)ConstantTable.ValueLookup(11816);
			this.sixthExtraHeader.Width = ConstantTable.ValueLookup(11820);
			// 
			// thirdListView
			// 
			this.thirdListView.AllowColumnReorder = ConstantTable.ValueLookup(11824) != 0;
			this.thirdListView.BackColor = Color.White;
			this.thirdListView.Columns.AddRange(new ColumnHeader[] {
			this.thirdNameHeader,
			this.thirdValueHeader});
			this.thirdListView.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(11840), (FontStyle)ConstantTable.ValueLookup(11844), (GraphicsUnit)ConstantTable.ValueLookup(11848), (byte)ConstantTable.ValueLookup(11852));
			this.thirdListView.ForeColor = Color.Black;
			this.thirdListView.FullRowSelect = ConstantTable.ValueLookup(11856) != 0;
			this.thirdListView.HeaderStyle = (ColumnHeaderStyle)ConstantTable.ValueLookup(11860);
			this.thirdListView.ImeMode = (ImeMode)ConstantTable.ValueLookup(11864);
			this.thirdListView.LabelWrap = ConstantTable.ValueLookup(11868) != 0;
			this.thirdListView.Location = new Point(ConstantTable.ValueLookup(11872), ConstantTable.ValueLookup(11876));
			this.thirdListView.Margin = new Padding(ConstantTable.ValueLookup(11880));
			this.thirdListView.MultiSelect = ConstantTable.ValueLookup(11884) != 0;
			this.thirdListView.Name = Strings.GetString(13690);
			this.thirdListView.Scrollable = ConstantTable.ValueLookup(11888) != 0;
			this.thirdListView.ShowGroups = ConstantTable.ValueLookup(11892) != 0;
			this.thirdListView.Size = new Size(ConstantTable.ValueLookup(11896), ConstantTable.ValueLookup(11900));
			this.thirdListView.TabIndex = ConstantTable.ValueLookup(11904);
			this.thirdListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(11908) != 0;
			this.thirdListView.View = (View)ConstantTable.ValueLookup(11912);
			// 
			// thirdNameHeader
			// 
			this.thirdNameHeader.Text = "";
			this.thirdNameHeader.Width = ConstantTable.ValueLookup(11916);
			// 
			// thirdValueHeader
			// 
			this.thirdValueHeader.Text = Strings.GetString(10280);
			this.thirdValueHeader.Width = ConstantTable.ValueLookup(11920);
			// 
			// seventhListView
			// 
			this.seventhListView.AllowColumnReorder = ConstantTable.ValueLookup(11924) != 0;
			this.seventhListView.BackColor = Color.White;
			this.seventhListView.Columns.AddRange(new ColumnHeader[] {
			this.seventhIconHeader,
			this.seventhNameHeader,
			this.seventhValueHeader,
			this.seventhExtraHeader});
			this.seventhListView.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(11948), (FontStyle)ConstantTable.ValueLookup(11952), (GraphicsUnit)ConstantTable.ValueLookup(11956), (byte)ConstantTable.ValueLookup(11960));
			this.seventhListView.ForeColor = Color.Black;
			this.seventhListView.FullRowSelect = ConstantTable.ValueLookup(11964) != 0;
			this.seventhListView.HeaderStyle = (ColumnHeaderStyle)ConstantTable.ValueLookup(11968);
			this.seventhListView.ImeMode = (ImeMode)ConstantTable.ValueLookup(11972);
			this.seventhListView.LabelWrap = ConstantTable.ValueLookup(11976) != 0;
			this.seventhListView.Location = new Point(ConstantTable.ValueLookup(11980), ConstantTable.ValueLookup(11984));
			this.seventhListView.MultiSelect = ConstantTable.ValueLookup(11988) != 0;
			this.seventhListView.Name = Strings.GetString(13721);
			this.seventhListView.Scrollable = ConstantTable.ValueLookup(11992) != 0;
			this.seventhListView.ShowGroups = ConstantTable.ValueLookup(11996) != 0;
			this.seventhListView.Size = new Size(ConstantTable.ValueLookup(12000), ConstantTable.ValueLookup(12004));
			this.seventhListView.TabIndex = ConstantTable.ValueLookup(12008);
			this.seventhListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(12012) != 0;
			this.seventhListView.View = (View)ConstantTable.ValueLookup(12016);
			// 
			// seventhIconHeader
			// 
			this.seventhIconHeader.DisplayIndex = ConstantTable.ValueLookup(12020);
			this.seventhIconHeader.Width = ConstantTable.ValueLookup(12024);
			// 
			// seventhNameHeader
			// 
			this.seventhNameHeader.DisplayIndex = ConstantTable.ValueLookup(12028);
			this.seventhNameHeader.Text = Strings.GetString(13744);
			this.seventhNameHeader.TextAlign = (HorizontalAlignment)ConstantTable.ValueLookup(12032);
			this.seventhNameHeader.Width = ConstantTable.ValueLookup(12036);
			// 
			// seventhValueHeader
			// 
			this.seventhValueHeader.DisplayIndex = ConstantTable.ValueLookup(12040);
			this.seventhValueHeader.Text = Strings.GetString(13664);
			this.seventhValueHeader.TextAlign = (HorizontalAlignment)ConstantTable.ValueLookup(12044);
			this.seventhValueHeader.Width = ConstantTable.ValueLookup(12048);
			// 
			// seventhExtraHeader
			// 
			this.seventhExtraHeader.DisplayIndex = ConstantTable.ValueLookup(12052);
			this.seventhExtraHeader.Text = Strings.GetString(13677);
			this.seventhExtraHeader.TextAlign = (HorizontalAlignment)ConstantTable.ValueLookup(12056);
			this.seventhExtraHeader.Width = ConstantTable.ValueLookup(12060);
			// 
			// fourthListView
			// 
			this.fourthListView.AllowColumnReorder = ConstantTable.ValueLookup(12064) != 0;
			this.fourthListView.BackColor = Color.White;
			this.fourthListView.Columns.AddRange(new ColumnHeader[] {
			this.fourthNameHeader,
			this.fourthValueHeader});
			this.fourthListView.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(12080), (FontStyle)ConstantTable.ValueLookup(12084), (GraphicsUnit)ConstantTable.ValueLookup(12088), (byte)ConstantTable.ValueLookup(12092));
			this.fourthListView.ForeColor = Color.Black;
			this.fourthListView.FullRowSelect = ConstantTable.ValueLookup(12096) != 0;
			this.fourthListView.HeaderStyle = (ColumnHeaderStyle)ConstantTable.ValueLookup(12100);
			this.fourthListView.ImeMode = (ImeMode)ConstantTable.ValueLookup(12104);
			this.fourthListView.LabelWrap = ConstantTable.ValueLookup(12108) != 0;
			this.fourthListView.Location = new Point(ConstantTable.ValueLookup(12112), ConstantTable.ValueLookup(12116));
			this.fourthListView.Margin = new Padding(ConstantTable.ValueLookup(12120));
			this.fourthListView.MultiSelect = ConstantTable.ValueLookup(12124) != 0;
			this.fourthListView.Name = Strings.GetString(13763);
			this.fourthListView.Scrollable = ConstantTable.ValueLookup(12128) != 0;
			this.fourthListView.ShowGroups = ConstantTable.ValueLookup(12132) != 0;
			this.fourthListView.Size = new Size(ConstantTable.ValueLookup(12136), ConstantTable.ValueLookup(12140));
			this.fourthListView.TabIndex = ConstantTable.ValueLookup(12144);
			this.fourthListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(12148) != 0;
			this.fourthListView.View = (View)ConstantTable.ValueLookup(12152);
			// 
			// fourthNameHeader
			// 
			this.fourthNameHeader.Text = "";
			this.fourthNameHeader.Width = ConstantTable.ValueLookup(12156);
			// 
			// fourthValueHeader
			// 
			this.fourthValueHeader.Text = Strings.GetString(13788);
			this.fourthValueHeader.Width = ConstantTable.ValueLookup(12160);
			// 
			// fifthListView
			// 
			this.fifthListView.AllowColumnReorder = ConstantTable.ValueLookup(12164) != 0;
			this.fifthListView.BackColor = Color.White;
			this.fifthListView.Columns.AddRange(new ColumnHeader[] {
			this.fifthNameHeader,
			this.fifthValueHeader});
			this.fifthListView.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(12180), (FontStyle)ConstantTable.ValueLookup(12184), (GraphicsUnit)ConstantTable.ValueLookup(12188), (byte)ConstantTable.ValueLookup(12192));
			this.fifthListView.ForeColor = Color.Black;
			this.fifthListView.FullRowSelect = ConstantTable.ValueLookup(12196) != 0;
			this.fifthListView.HeaderStyle = (ColumnHeaderStyle)ConstantTable.ValueLookup(12200);
			this.fifthListView.ImeMode = (ImeMode)ConstantTable.ValueLookup(12204);
			this.fifthListView.LabelWrap = ConstantTable.ValueLookup(12208) != 0;
			this.fifthListView.Location = new Point(ConstantTable.ValueLookup(12212), ConstantTable.ValueLookup(12216));
			this.fifthListView.Margin = new Padding(ConstantTable.ValueLookup(12220));
			this.fifthListView.MultiSelect = ConstantTable.ValueLookup(12224) != 0;
			this.fifthListView.Name = Strings.GetString(13827);
			this.fifthListView.Scrollable = ConstantTable.ValueLookup(12228) != 0;
			this.fifthListView.ShowGroups = ConstantTable.ValueLookup(12232) != 0;
			this.fifthListView.Size = new Size(ConstantTable.ValueLookup(12236), ConstantTable.ValueLookup(12240));
			this.fifthListView.TabIndex = ConstantTable.ValueLookup(12244);
			this.fifthListView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(12248) != 0;
			this.fifthListView.View = (View)ConstantTable.ValueLookup(12252);
			// 
			// fifthNameHeader
			// 
			this.fifthNameHeader.Text = "";
			this.fifthNameHeader.Width = ConstantTable.ValueLookup(12256);
			// 
			// fifthValueHeader
			// 
			this.fifthValueHeader.Text = Strings.GetString(13864);
			this.fifthValueHeader.Width = ConstantTable.ValueLookup(12260);
			// 
			// ListViewForm2
			// 
			this.AutoScaleMode = (AutoScaleMode)ConstantTable.ValueLookup(12264);
			this.BackColor = Color.White;
			this.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(12268);
			this.Controls.Add(this.fifthListView);
			this.Controls.Add(this.fourthListView);
			this.Controls.Add(this.seventhListView);
			this.Controls.Add(this.thirdListView);
			this.Controls.Add(this.sixthListView);
			this.Controls.Add(this.secondListView);
			this.Controls.Add(this.firstListView);
			this.DoubleBuffered = ConstantTable.ValueLookup(12272) != 0;
			this.Margin = new Padding(ConstantTable.ValueLookup(12276));
			this.Name = Strings.GetString(13907);
			this.Size = new Size(ConstantTable.ValueLookup(12280), ConstantTable.ValueLookup(12284));
			this.ResumeLayout(ConstantTable.ValueLookup(12288) != 0);
		}
	}
}
