using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed partial class FileBrowserForm
    {
        private System.ComponentModel.IContainer components;

        private PictureBox pckDateMode;
        private ImageButton txtSearch;
        private ClearButton btnClear;
        private PictureBox pckSearch;
        private ListView lvwReports;
        private ColumnHeader lvhPartName;
        private ColumnHeader lvhInfo;
        private ColumnHeader lvhDate;
        private ColumnHeader lvhTime;
        private ItemListBox lstYears;
        private ItemListBox lstMonths;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileBrowserForm));
            this.pckDateMode = new System.Windows.Forms.PictureBox();
            this.txtSearch = new ImageButton();
            this.btnClear = new ClearButton();
            this.pckSearch = new System.Windows.Forms.PictureBox();
            this.lvwReports = new System.Windows.Forms.ListView();
            this.lvhPartName = new System.Windows.Forms.ColumnHeader();
            this.lvhInfo = new System.Windows.Forms.ColumnHeader();
            this.lvhDate = new System.Windows.Forms.ColumnHeader();
            this.lvhTime = new System.Windows.Forms.ColumnHeader();
            this.lstYears = new ItemListBox(this.components);
            this.lstMonths = new ItemListBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pckDateMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pckSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // pckDateMode
            // 
            this.pckDateMode.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(62768);
            this.pckDateMode.Location = new System.Drawing.Point(ConstantTable.ValueLookup(62772), ConstantTable.ValueLookup(62776));
            this.pckDateMode.Name = Strings.GetString(56566);
            this.pckDateMode.Size = new System.Drawing.Size(ConstantTable.ValueLookup(62780), ConstantTable.ValueLookup(62784));
            this.pckDateMode.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)ConstantTable.ValueLookup(62788);
            this.pckDateMode.TabIndex = ConstantTable.ValueLookup(62792);
            this.pckDateMode.TabStop = ConstantTable.ValueLookup(62796) != 0;
            this.pckDateMode.Click += new System.EventHandler(this._OnDateModeClick);
            // 
            // txtSearch
            // 
            this.txtSearch.AllowKeyboard = ConstantTable.ValueLookup(62800) != 0;
            this.txtSearch.BackgroundImage = (System.Drawing.Image)resources.GetObject(Strings.GetString(56585));
            this.txtSearch.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(62804);
            this.txtSearch.Clearable = ConstantTable.ValueLookup(62808) != 0;
            this.txtSearch.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(62812), (System.Drawing.FontStyle)ConstantTable.ValueLookup(62816), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(62820), (byte)ConstantTable.ValueLookup(62824));
            this.txtSearch.Location = new System.Drawing.Point(ConstantTable.ValueLookup(62828), ConstantTable.ValueLookup(62832));
            this.txtSearch.MaxLength = (uint)ConstantTable.ValueLookup(62836);
            this.txtSearch.Name = Strings.GetString(56650);
            this.txtSearch.Padding = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(62840), ConstantTable.ValueLookup(62844), ConstantTable.ValueLookup(62848), ConstantTable.ValueLookup(62852));
            this.txtSearch.PasswordMode = ConstantTable.ValueLookup(62856) != 0;
            this.txtSearch.SelectOnEnter = ConstantTable.ValueLookup(62860) != 0;
            this.txtSearch.Size = new System.Drawing.Size(ConstantTable.ValueLookup(62864), ConstantTable.ValueLookup(62868));
            this.txtSearch.TabIndex = ConstantTable.ValueLookup(62872);
            this.txtSearch.EditFinished += new ImageButton.EditFinishedHandler(this._OnSearchClosed);
            this.txtSearch.ValueChanged += new ImageButton.ValueChangedHandler(this._OnSearchChanged);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = (System.Drawing.Image)resources.GetObject(Strings.GetString(56683));
            this.btnClear.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(62876);
            this.btnClear.Enabled = ConstantTable.ValueLookup(62880) != 0;
            this.btnClear.Location = new System.Drawing.Point(ConstantTable.ValueLookup(62884), ConstantTable.ValueLookup(62888));
            this.btnClear.Name = Strings.GetString(56746);
            this.btnClear.Size = new System.Drawing.Size(ConstantTable.ValueLookup(62892), ConstantTable.ValueLookup(62896));
            this.btnClear.TabIndex = ConstantTable.ValueLookup(62900);
            this.btnClear.Click += new System.EventHandler(this._OnClearClick);
            // 
            // pckSearch
            // 
            this.pckSearch.BackgroundImage = (System.Drawing.Image)resources.GetObject(Strings.GetString(56777));
            this.pckSearch.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(62904);
            this.pckSearch.Location = new System.Drawing.Point(ConstantTable.ValueLookup(62908), ConstantTable.ValueLookup(62912));
            this.pckSearch.Name = Strings.GetString(56838);
            this.pckSearch.Size = new System.Drawing.Size(ConstantTable.ValueLookup(62916), ConstantTable.ValueLookup(62920));
            this.pckSearch.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)ConstantTable.ValueLookup(62924);
            this.pckSearch.TabIndex = ConstantTable.ValueLookup(62928);
            this.pckSearch.TabStop = ConstantTable.ValueLookup(62932) != 0;
            this.pckSearch.Click += new System.EventHandler(this._OnSearchClick);
            // 
            // lvwReports
            // 
            this.lvwReports.Anchor = (System.Windows.Forms.AnchorStyles)ConstantTable.ValueLookup(62936);
            System.Windows.Forms.ColumnHeader[] columns = new System.Windows.Forms.ColumnHeader[ConstantTable.ValueLookup(62940)];
            columns[ConstantTable.ValueLookup(62944)] = this.lvhPartName;
            columns[ConstantTable.ValueLookup(62948)] = this.lvhInfo;
            columns[ConstantTable.ValueLookup(62952)] = this.lvhDate;
            columns[ConstantTable.ValueLookup(62956)] = this.lvhTime;
            this.lvwReports.Columns.AddRange(columns);
            this.lvwReports.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(62960), (System.Drawing.FontStyle)ConstantTable.ValueLookup(62964), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(62968), (byte)ConstantTable.ValueLookup(62972));
            this.lvwReports.FullRowSelect = ConstantTable.ValueLookup(62976) != 0;
            this.lvwReports.GridLines = ConstantTable.ValueLookup(62980) != 0;
            this.lvwReports.HideSelection = ConstantTable.ValueLookup(62984) != 0;
            this.lvwReports.Location = new System.Drawing.Point(ConstantTable.ValueLookup(62988), ConstantTable.ValueLookup(62992));
            this.lvwReports.MultiSelect = ConstantTable.ValueLookup(62996) != 0;
            this.lvwReports.Name = Strings.GetString(56867);
            this.lvwReports.Size = new System.Drawing.Size(ConstantTable.ValueLookup(63000), ConstantTable.ValueLookup(63004));
            this.lvwReports.Sorting = (System.Windows.Forms.SortOrder)ConstantTable.ValueLookup(63008);
            this.lvwReports.TabIndex = ConstantTable.ValueLookup(63012);
            this.lvwReports.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(63016) != 0;
            this.lvwReports.View = (System.Windows.Forms.View)ConstantTable.ValueLookup(63020);
            this.lvwReports.SelectedIndexChanged += new System.EventHandler(this._OnSelect);
            // 
            // lvhPartName
            // 
            this.lvhPartName.Text = Strings.GetString(56890);
            this.lvhPartName.Width = ConstantTable.ValueLookup(63024);
            // 
            // lvhInfo
            // 
            this.lvhInfo.Text = Strings.GetString(56917);
            this.lvhInfo.Width = ConstantTable.ValueLookup(63028);
            // 
            // lvhDate
            // 
            this.lvhDate.Text = Strings.GetString(56938);
            this.lvhDate.Width = ConstantTable.ValueLookup(63032);
            // 
            // lvhTime
            // 
            this.lvhTime.Text = Strings.GetString(27328);
            this.lvhTime.Width = ConstantTable.ValueLookup(63036);
            // 
            // lstYears
            // 
            this.lstYears.FormattingEnabled = ConstantTable.ValueLookup(63040) != 0;
            this.lstYears.Horizontal = ConstantTable.ValueLookup(63044) != 0;
            this.lstYears.ItemHeight = ConstantTable.ValueLookup(63048);
            this.lstYears.Location = new System.Drawing.Point(ConstantTable.ValueLookup(63052), ConstantTable.ValueLookup(63056));
            this.lstYears.Name = Strings.GetString(56949);
            this.lstYears.ScrollToSelection = ConstantTable.ValueLookup(63060) != 0;
            this.lstYears.SelectedPosition = ConstantTable.ValueLookup(63064);
            this.lstYears.SelectedItem = null;
            this.lstYears.Size = new System.Drawing.Size(ConstantTable.ValueLookup(63068), ConstantTable.ValueLookup(63072));
            this.lstYears.TabIndex = ConstantTable.ValueLookup(63076);
            this.lstYears.SelectionChanged += new System.EventHandler(this._OnYearChanged);
            // 
            // lstMonths
            // 
            this.lstMonths.Anchor = (System.Windows.Forms.AnchorStyles)ConstantTable.ValueLookup(63080);
            this.lstMonths.FormattingEnabled = ConstantTable.ValueLookup(63084) != 0;
            this.lstMonths.Horizontal = ConstantTable.ValueLookup(63088) != 0;
            this.lstMonths.ItemHeight = ConstantTable.ValueLookup(63092);
            this.lstMonths.Location = new System.Drawing.Point(ConstantTable.ValueLookup(63096), ConstantTable.ValueLookup(63100));
            this.lstMonths.Name = Strings.GetString(56972);
            this.lstMonths.ScrollToSelection = ConstantTable.ValueLookup(63104) != 0;
            this.lstMonths.SelectedPosition = ConstantTable.ValueLookup(63108);
            this.lstMonths.SelectedItem = null;
            this.lstMonths.Size = new System.Drawing.Size(ConstantTable.ValueLookup(63112), ConstantTable.ValueLookup(63116));
            this.lstMonths.TabIndex = ConstantTable.ValueLookup(63120);
            this.lstMonths.SelectionChanged += new System.EventHandler(this._OnMonthChanged);
            // 
            // FileBrowserForm
            // 
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(63124);
            InstanceHolder114.Call(this, System.Drawing.SystemColors.Window);
            this.Controls.Add(this.lstMonths);
            this.Controls.Add(this.lstYears);
            this.Controls.Add(this.lvwReports);
            this.Controls.Add(this.pckDateMode);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.pckSearch);
            this.Name = Strings.GetString(56997);
            this.Size = new System.Drawing.Size(ConstantTable.ValueLookup(63128), ConstantTable.ValueLookup(63132));
            ((System.ComponentModel.ISupportInitialize)(this.pckDateMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pckSearch)).EndInit();
            this.ResumeLayout(ConstantTable.ValueLookup(63136) != 0);
        }
    }
}
