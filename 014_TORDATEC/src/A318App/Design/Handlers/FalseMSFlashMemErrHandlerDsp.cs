/*
 * Shows three fixed lists of check rows as a child form, each list wrapped in a ThumbnailPanel
 * that holds its rows and their images. The constructor builds the designer controls, wraps each
 * ListView, then registers every row label through AddHeaderItems, so the wrappers exist before
 * any row is added. Whenever the form becomes visible, or a caller invokes RefreshView,
 * RefreshItems reads FeatureState.Instance and sets each row's image by position. The order of
 * labels and the order of flags must therefore match, list by list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	/// <summary>
	/// ListViewsForm の概要の説明です。
	/// </summary>
	public sealed class ListViewsForm : BaseForm2
	{
		#region Instance Values #############################################

		/// <summary>
		/// Lock object for RefreshView; it is created first in the constructor, so it is never null
		/// once any refresh can run.
		/// </summary>
		private object syncRoot = null;

		/// <summary>
		/// One wrapper per ListView; row positions 0..n in these panels are the indexes
		/// RefreshItems passes to SetItemImage.
		/// </summary>
		private ThumbnailPanel firstItems;
		private ThumbnailPanel secondItems;
		private ThumbnailPanel thirdItems;

		private static bool initialized;

		/// <summary>
		/// Each list has two columns, a 25-pixel unlabeled column and a 560-pixel column, and is
		/// set non-scrollable, so rows past its 160-pixel height get no scroll bar.
		/// </summary>
		private System.Windows.Forms.ListView firstListView;
		private System.Windows.Forms.ColumnHeader firstNameHeader;
		private System.Windows.Forms.ColumnHeader firstValueHeader;
		private System.Windows.Forms.ListView secondListView;
		private System.Windows.Forms.ColumnHeader secondNameHeader;
		private System.Windows.Forms.ColumnHeader secondValueHeader;
		private System.Windows.Forms.ListView thirdListView;
		private System.Windows.Forms.ColumnHeader thirdNameHeader;
		private System.Windows.Forms.ColumnHeader thirdValueHeader;

		#endregion

		#region Constructor Functions ############################

		//========================================================================
		// コンストラクタ
		//========================================================================
		public ListViewsForm()
		{
			syncRoot = new object();

			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			this.Name = "HolidayConditionDsp";
			// TopLevel false lets the form be added to another control's Controls collection and
			// shown inside it rather than as its own window.
			this.TopLevel = false;
			this.VisibleChanged += new System.EventHandler(this.ListViewsForm_VisibleChanged);

			// The wrappers are made only after InitializeComponent, because the ListView fields
			// are null until it runs.
			firstItems = new ThumbnailPanel(this.firstListView);
			secondItems = new ThumbnailPanel(this.secondListView);
			thirdItems = new ThumbnailPanel(this.thirdListView);

			// Rows are registered last, once all three wrappers exist.
			AddHeaderItems();
		}

		/// <summary>
		/// Static, so every instance of the form reads the same shared flag.
		/// </summary>
		public static bool IsInitialized
		{
			get { return initialized; }
		}

		//========================================================================
		// リソースをクリーンアップ
		//========================================================================
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only when called through Dispose rather than a
			// finalizer, and only if one exists, then lets the base class release its own
			// resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer Support Routines

		private System.ComponentModel.IContainer components = null;

		//========================================================================
		// コンポーネント デザイナ サポートに必要なメソッド
		//========================================================================
		private void InitializeComponent()
		{
			this.firstListView = new System.Windows.Forms.ListView();
			this.firstNameHeader = new System.Windows.Forms.ColumnHeader();
			this.firstValueHeader = new System.Windows.Forms.ColumnHeader();
			this.secondListView = new System.Windows.Forms.ListView();
			this.secondNameHeader = new System.Windows.Forms.ColumnHeader();
			this.secondValueHeader = new System.Windows.Forms.ColumnHeader();
			this.thirdListView = new System.Windows.Forms.ListView();
			this.thirdNameHeader = new System.Windows.Forms.ColumnHeader();
			this.thirdValueHeader = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// firstListView
			// 
			this.firstListView.AutoArrange = false;
			this.firstListView.BackColor = System.Drawing.Color.Azure;
			this.firstListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.firstNameHeader,
            this.firstValueHeader});
			this.firstListView.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.firstListView.ForeColor = System.Drawing.Color.Black;
			this.firstListView.FullRowSelect = true;
			this.firstListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.firstListView.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.firstListView.LabelWrap = false;
			this.firstListView.Location = new System.Drawing.Point(96, 496);
			this.firstListView.MultiSelect = false;
			this.firstListView.Name = "listView1";
			this.firstListView.Scrollable = false;
			this.firstListView.ShowGroups = false;
			this.firstListView.Size = new System.Drawing.Size(730, 160);
			this.firstListView.TabIndex = 97;
			this.firstListView.UseCompatibleStateImageBehavior = false;
			this.firstListView.View = System.Windows.Forms.View.Details;
			// 
			// firstNameHeader
			// 
			this.firstNameHeader.Text = "";
			this.firstNameHeader.Width = 25;
			// 
			// firstValueHeader
			// 
			this.firstValueHeader.Text = "チェック名";
			this.firstValueHeader.Width = 560;
			// 
			// secondListView
			// 
			this.secondListView.AutoArrange = false;
			this.secondListView.BackColor = System.Drawing.Color.Azure;
			this.secondListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.secondNameHeader,
            this.secondValueHeader});
			this.secondListView.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.secondListView.ForeColor = System.Drawing.Color.Black;
			this.secondListView.FullRowSelect = true;
			this.secondListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.secondListView.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.secondListView.LabelWrap = false;
			this.secondListView.Location = new System.Drawing.Point(344, 104);
			this.secondListView.MultiSelect = false;
			this.secondListView.Name = "listView2";
			this.secondListView.Scrollable = false;
			this.secondListView.ShowGroups = false;
			this.secondListView.Size = new System.Drawing.Size(730, 160);
			this.secondListView.TabIndex = 98;
			this.secondListView.UseCompatibleStateImageBehavior = false;
			this.secondListView.View = System.Windows.Forms.View.Details;
			// 
			// secondNameHeader
			// 
			this.secondNameHeader.Text = "";
			this.secondNameHeader.Width = 25;
			// 
			// secondValueHeader
			// 
			this.secondValueHeader.Text = "チェック名";
			this.secondValueHeader.Width = 560;
			// 
			// thirdListView
			// 
			this.thirdListView.AutoArrange = false;
			this.thirdListView.BackColor = System.Drawing.Color.Azure;
			this.thirdListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.thirdNameHeader,
            this.thirdValueHeader});
			this.thirdListView.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.thirdListView.ForeColor = System.Drawing.Color.Black;
			this.thirdListView.FullRowSelect = true;
			this.thirdListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.thirdListView.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.thirdListView.LabelWrap = false;
			this.thirdListView.Location = new System.Drawing.Point(344, 312);
			this.thirdListView.MultiSelect = false;
			this.thirdListView.Name = "listView3";
			this.thirdListView.Scrollable = false;
			this.thirdListView.ShowGroups = false;
			this.thirdListView.Size = new System.Drawing.Size(730, 160);
			this.thirdListView.TabIndex = 99;
			this.thirdListView.UseCompatibleStateImageBehavior = false;
			this.thirdListView.View = System.Windows.Forms.View.Details;
			// 
			// thirdNameHeader
			// 
			this.thirdNameHeader.Text = "";
			this.thirdNameHeader.Width = 25;
			// 
			// thirdValueHeader
			// 
			this.thirdValueHeader.Text = "チェック名";
			this.thirdValueHeader.Width = 560;
			// 
			// HolidayConditionDsp
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Azure;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Controls.Add(this.thirdListView);
			this.Controls.Add(this.secondListView);
			this.Controls.Add(this.firstListView);
			this.DoubleBuffered = true;
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "HolidayConditionDsp";
			this.Size = new System.Drawing.Size(1307, 787);
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		#region Initial Function

		//========================================================================
		// 各リストの項目を登録する
		//========================================================================
		private void AddHeaderItems()
		{
			// Labels come from numbered string resources passed through Localizer.Translate; the
			// order of these calls fixes the index each flag uses in RefreshItems, so the first
			// list gets 16 rows, indexes 0 to 15.
			firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44560)));
			firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44577)));
			firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44606)));
			firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44633)));
			firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44648)));
			firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44663)));
			firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44678)));
			firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44693)));
			firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44708)));
			firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44723)));
			firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44738)));
			firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44753)));
			firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44780)));
			firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44823)));
			firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44862)));
			firstItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44889)));

			secondItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44920)));
			secondItems.AddHeaderItem(Localizer.Translate(Strings.GetString(44959)));
			secondItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45008)));
			secondItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45035)));
			secondItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45072)));
			secondItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45103)));
			secondItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45142)));
			secondItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45173)));
			secondItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45210)));
			secondItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45247)));
			secondItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45284)));
			// These four rows share one translated prefix, and each appends a suffix string that
			// is not translated; they become rows 11 to 14 of the second list, whose 16 rows run
			// from index 0 to 15.
			secondItems.AddHeaderItem(string.Concat(Localizer.Translate(Strings.GetString(45321)), Strings.GetString(45362)));
			secondItems.AddHeaderItem(string.Concat(Localizer.Translate(Strings.GetString(45321)), Strings.GetString(45369)));
			secondItems.AddHeaderItem(string.Concat(Localizer.Translate(Strings.GetString(45321)), Strings.GetString(45376)));
			secondItems.AddHeaderItem(string.Concat(Localizer.Translate(Strings.GetString(45321)), Strings.GetString(45383)));
			secondItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45390)));

			// The third list gets 9 rows, indexes 0 to 8.
			thirdItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45415)));
			thirdItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45446)));
			thirdItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45475)));
			thirdItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45494)));
			thirdItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45533)));
			thirdItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45554)));
			thirdItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45587)));
			thirdItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45632)));
			thirdItems.AddHeaderItem(Localizer.Translate(Strings.GetString(45675)));
		}

		#endregion

		#region User Function ###########################################

		/// <summary>
		/// Only becoming visible triggers a refresh; hiding the form leaves the rows untouched.
		/// </summary>
		private void ListViewsForm_VisibleChanged(object sender, EventArgs e)
		{
			if (this.Visible)
			{
				RefreshItems();
			}
		}

		//========================================================================
		// 表示を更新する
		//========================================================================
		public override void RefreshView()
		{
			// Calls to RefreshView are serialized on syncRoot; the VisibleChanged path calls
			// RefreshItems directly, without the lock.
			lock (syncRoot)
			{
				RefreshItems();
			}
		}

		/// <summary>
		/// Sets every row image from the current FeatureState instance, walking each list with a
		/// running index that must line up with the registration order in AddHeaderItems.
		/// </summary>
		private void RefreshItems()
		{
			int index = 0;
			// The instance is read once, so every row below is taken from the same object.
			FeatureState state = FeatureState.Instance;

			// Blank is set on all three panels before the null check, so it is updated even when
			// there is no state. For example, with a state present and DialogHost.IsActive true,
			// Blank becomes false; with no state it is also false.
			this.firstItems.Blank = state != null && !DialogHost.IsActive;
			this.secondItems.Blank = state != null && !DialogHost.IsActive;
			this.thirdItems.Blank = state != null && !DialogHost.IsActive;
			// With no state, no SetItemImage call is made for any list.
			if (state == null)
			{
				return;
			}

			this.firstItems.SetItemImage(index++, state.IsAlpha);
			this.firstItems.SetItemImage(index++, state.IsBravo);
			this.firstItems.SetItemImage(index++, state.IsCharlie);
			this.firstItems.SetItemImage(index++, state.IsDelta);
			this.firstItems.SetItemImage(index++, state.IsEcho);
			this.firstItems.SetItemImage(index++, state.IsFoxtrot);
			this.firstItems.SetItemImage(index++, state.IsGolf);
			this.firstItems.SetItemImage(index++, state.IsHotel);
			this.firstItems.SetItemImage(index++, state.IsIndia);
			this.firstItems.SetItemImage(index++, state.IsJuliet);
			this.firstItems.SetItemImage(index++, state.IsKilo);
			this.firstItems.SetItemImage(index++, state.IsLima);
			this.firstItems.SetItemImage(index++, state.IsMike);
			this.firstItems.SetItemImage(index++, state.IsNovember);
			this.firstItems.SetItemImage(index++, state.IsOscar);
			this.firstItems.SetItemImage(index++, state.IsPapa);

			// The index restarts at 0 because each panel numbers its own rows from zero; the 16
			// calls above leave it at 16.
			index = 0;
			this.secondItems.SetItemImage(index++, state.IsQuebec);
			this.secondItems.SetItemImage(index++, state.IsRomeo);
			this.secondItems.SetItemImage(index++, state.IsSierra);
			this.secondItems.SetItemImage(index++, state.IsTango);
			this.secondItems.SetItemImage(index++, state.IsUniform);
			this.secondItems.SetItemImage(index++, state.IsVictor);
			this.secondItems.SetItemImage(index++, state.IsWhiskey);
			this.secondItems.SetItemImage(index++, state.IsXray);
			this.secondItems.SetItemImage(index++, state.IsYankee);
			this.secondItems.SetItemImage(index++, state.IsZulu);
			this.secondItems.SetItemImage(index++, state.IsAmber);
			this.secondItems.SetItemImage(index++, state.IsAzure);
			this.secondItems.SetItemImage(index++, state.IsBronze);
			this.secondItems.SetItemImage(index++, state.IsCoral);
			this.secondItems.SetItemImage(index++, state.IsCrimson);
			this.secondItems.SetItemImage(index++, state.IsCyan);

			index = 0;
			// The first two rows of the third list pass a second flag taken from another row's
			// state: row 0 gets the negation of IsGarnet, which is row 1's flag, and row 1 gets
			// the negation of IsLilac, which is row 8's flag.
			this.thirdItems.SetItemImage(index++, state.IsEmerald, !state.IsGarnet);
			this.thirdItems.SetItemImage(index++, state.IsGarnet, !state.IsLilac);
			this.thirdItems.SetItemImage(index++, state.IsGold);
			this.thirdItems.SetItemImage(index++, state.IsIndigo);
			this.thirdItems.SetItemImage(index++, state.IsIvory);
			this.thirdItems.SetItemImage(index++, state.IsJade);
			this.thirdItems.SetItemImage(index++, state.IsLavender);
			this.thirdItems.SetItemImage(index++, state.IsLemon);
			this.thirdItems.SetItemImage(index++, state.IsLilac);
		}

		#endregion

	}
}
