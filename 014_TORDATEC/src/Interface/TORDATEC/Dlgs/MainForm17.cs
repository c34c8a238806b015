/*
 * Shows three list views of status rows, each handled through a ThumbnailPanel wrapper. The
 * constructor builds the controls, wraps each list view, and fills the third panel once with
 * headers and three fixed rows. One of those rows comes from a setting, with a fallback when the
 * setting is missing. The first two panels get their headers at construction but their data rows
 * only from Update_ContResult, which runs on Load when EmberCompass.Invoke accepts the form and
 * again on each RefreshView. Layout, fonts, colours and flags come from ConstantTable and Strings
 * lookups rather than literals.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Sealed form derived from BaseForm2; its RefreshView override redraws the live status rows.
    /// </summary>
    public sealed class MainForm17 : BaseForm2
    {
        /// <summary>
        /// Each wrapper is bound to one list view in the constructor: QA to listViewRef, probe to
        /// listView3, piece to listView5.
        /// </summary>
        private ThumbnailPanel m_pQAThisObj;
        private ThumbnailPanel m_pProbeThisObj;
        private ThumbnailPanel m_pPieceThisObj;

        /// <summary>
        /// Lock target for RefreshView, created first in the constructor so it exists before any
        /// refresh can run.
        /// </summary>
        private object syncRoot;

        /// <summary>
        /// Static, so it is shared by every instance of the form; IsShow returns it.
        /// </summary>
        private static bool initialized;

        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listViewRef;
        private System.Windows.Forms.ColumnHeader firstNameHeader;
        private System.Windows.Forms.ColumnHeader firstValueHeader;
        private System.Windows.Forms.ColumnHeader firstExtraHeader;
        private System.Windows.Forms.ListView listView3;
        private System.Windows.Forms.ColumnHeader secondNameHeader;
        private System.Windows.Forms.ColumnHeader secondValueHeader;
        private System.Windows.Forms.ColumnHeader thirdNameHeader;
        private System.Windows.Forms.ListView listView5;
        private System.Windows.Forms.ColumnHeader thirdValueHeader;
        private System.Windows.Forms.ColumnHeader fourthValueHeader;
        private System.Windows.Forms.ColumnHeader fourthExtraHeader;

        public static bool IsShow
        {
            get { return MainForm17.initialized; }
        }

        /// <summary>
        /// Order matters here: InitializeComponent must create the list views before the wrappers
        /// are built around them, and InitializeItems needs the wrappers to exist.
        /// </summary>
        public MainForm17()
        {
            this.syncRoot = new object();
            InitializeComponent();
            this.Name = Strings.GetString(47532);
            WillowMarker.Invoke(this, ConstantTable.ValueLookup(54152) != 0);

            this.Load += new System.EventHandler(this.ContinuityCheckDlg_Load);

            this.m_pProbeThisObj = new ThumbnailPanel(listView3);
            this.m_pQAThisObj = new ThumbnailPanel(listViewRef);
            this.m_pPieceThisObj = new ThumbnailPanel(listView5);

            InitializeItems();
        }

        /// <summary>
        /// Live rows are filled only when EmberCompass.Invoke returns true for this form, and only
        /// after AppController's startup step has run.
        /// </summary>
        private void ContinuityCheckDlg_Load(object sender, EventArgs e)
        {
            if (EmberCompass.Invoke(this))
            {
                bool val = AppController.Instance.ApplyStartup();
                Update_ContResult();
            }
        }

        /// <summary>
        /// Headers are added before any rows. The piece panel's rows are written only here, so
        /// Update_ContResult never changes them and their values stay as they were at construction.
        /// </summary>
        private void InitializeItems()
        {
            this.m_pQAThisObj.AddHeaderItem(Localizer.Translate(Strings.GetString(47216)));
            this.m_pQAThisObj.AddHeaderItem(Localizer.Translate(Strings.GetString(47241)));
            this.m_pQAThisObj.AddHeaderItem(Localizer.Translate(Strings.GetString(9655)));
            this.m_pProbeThisObj.AddHeaderItem(Localizer.Translate(Strings.GetString(47260)));
            this.m_pProbeThisObj.AddHeaderItem(Localizer.Translate(Strings.GetString(47297)));
            this.m_pPieceThisObj.AddHeaderItem(Localizer.Translate(Strings.GetString(47330)));
            this.m_pPieceThisObj.AddHeaderItem(Localizer.Translate(Strings.GetString(47359)));
            this.m_pPieceThisObj.AddHeaderItem(Localizer.Translate(Strings.GetString(47392)));

            this.m_pPieceThisObj.AddItemWithDetails(ConstantTable.ValueLookup(53668), ConstantTable.ValueLookup(53672), FileCleaner.Value.ToString(), ConstantTable.ValueLookup(53676) != 0);
            this.m_pPieceThisObj.AddItemWithDetails(ConstantTable.ValueLookup(53680), ConstantTable.ValueLookup(53684), GetSettingText(), ConstantTable.ValueLookup(53688) != 0);
            this.m_pPieceThisObj.AddItemWithDetails(ConstantTable.ValueLookup(53692), ConstantTable.ValueLookup(53696), new InfoProvider().GetText(), ConstantTable.ValueLookup(53700) != 0);
        }

        public override void RefreshView()
        {
            lock (this.syncRoot)
            {
                Update_ContResult();
            }
        }

        /// <summary>
        /// The row index starts at a looked-up base and advances by a looked-up step after each row
        /// except the last. It restarts from a separate base for the probe panel. For each panel,
        /// Blank is true when the DialogHost open state, taken as 1 or 0, equals a looked-up value,
        /// and it is set before that panel's rows are written.
        /// </summary>
        private void Update_ContResult()
        {
            int nRow = ConstantTable.ValueLookup(53712);

            this.m_pQAThisObj.Blank = (DialogHost.IsOpen ? 1 : 0) == ConstantTable.ValueLookup(53716);

            this.m_pQAThisObj.AddItemWithDetails(nRow, ConstantTable.ValueLookup(53724), AppHost.Instance.Info1, ConstantTable.ValueLookup(53728) != 0);
            nRow += ConstantTable.ValueLookup(53720);

            this.m_pQAThisObj.AddItemWithDetails(nRow, ConstantTable.ValueLookup(53736), AppHost.Instance.Info2, ConstantTable.ValueLookup(53740) != 0);
            nRow += ConstantTable.ValueLookup(53732);

            this.m_pQAThisObj.AddItemWithDetails(nRow, ConstantTable.ValueLookup(53748), AppHost.Instance.Info3, ConstantTable.ValueLookup(53752) != 0);

            nRow = ConstantTable.ValueLookup(53756);

            this.m_pProbeThisObj.Blank = (DialogHost.IsOpen ? 1 : 0) == ConstantTable.ValueLookup(53760);

            this.m_pProbeThisObj.AddItemWithDetails(nRow, ConstantTable.ValueLookup(53768), AppHost.Instance.Info4, ConstantTable.ValueLookup(53772) != 0);
            nRow += ConstantTable.ValueLookup(53764);

            this.m_pProbeThisObj.AddItemWithDetails(nRow, ConstantTable.ValueLookup(53780), AppHost.Instance.Info5, ConstantTable.ValueLookup(53784) != 0);
        }

        /// <summary>
        /// Starts from a fixed fallback string and replaces it with result.Value only when the
        /// reader reports Found.
        /// </summary>
        private string GetSettingText()
        {
            string strText = Strings.GetString(15046);
            SettingResult result = new SettingReader().Read(Strings.GetString(43678));
            if (result.Found)
            {
                strText = result.Value;
            }
            return strText;
        }

        private void listViewRef_Changed(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header arrays are sized and indexed by lookups, so the size and the three indices
        /// must agree for each view. SuspendLayout defers layout work until the single ResumeLayout
        /// call at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewRef = new System.Windows.Forms.ListView();
            this.firstNameHeader = new System.Windows.Forms.ColumnHeader();
            this.firstValueHeader = new System.Windows.Forms.ColumnHeader();
            this.firstExtraHeader = new System.Windows.Forms.ColumnHeader();
            this.listView3 = new System.Windows.Forms.ListView();
            this.secondNameHeader = new System.Windows.Forms.ColumnHeader();
            this.secondValueHeader = new System.Windows.Forms.ColumnHeader();
            this.thirdNameHeader = new System.Windows.Forms.ColumnHeader();
            this.listView5 = new System.Windows.Forms.ListView();
            this.thirdValueHeader = new System.Windows.Forms.ColumnHeader();
            this.fourthValueHeader = new System.Windows.Forms.ColumnHeader();
            this.fourthExtraHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listViewRef
            // 
            SingletonHolder1132.Apply(this.listViewRef, ConstantTable.ValueLookup(53788) != 0);
            this.listViewRef.BackColor = SingletonHolder1282.Invoke();
            System.Windows.Forms.ColumnHeader[] firstHeaders = new System.Windows.Forms.ColumnHeader[ConstantTable.ValueLookup(53792)];
            firstHeaders[ConstantTable.ValueLookup(53796)] = this.firstNameHeader;
            firstHeaders[ConstantTable.ValueLookup(53800)] = this.firstValueHeader;
            firstHeaders[ConstantTable.ValueLookup(53804)] = this.firstExtraHeader;
            this.listViewRef.Columns.AddRange(firstHeaders);
            this.listViewRef.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(53808), (System.Drawing.FontStyle)ConstantTable.ValueLookup(53812), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(53816), (byte)ConstantTable.ValueLookup(53820));
            this.listViewRef.ForeColor = ServiceHolder100.Invoke();
            SingletonHolder021.Apply(this.listViewRef, ConstantTable.ValueLookup(53824) != 0);
            this.listViewRef.HeaderStyle = (System.Windows.Forms.ColumnHeaderStyle)ConstantTable.ValueLookup(53828);
            this.listViewRef.ImeMode = (System.Windows.Forms.ImeMode)ConstantTable.ValueLookup(53832);
            SingletonHolder66.Apply(this.listViewRef, ConstantTable.ValueLookup(53836) != 0);
            this.listViewRef.Location = new System.Drawing.Point(ConstantTable.ValueLookup(53840), ConstantTable.ValueLookup(53844));
            this.listViewRef.MultiSelect = ConstantTable.ValueLookup(53848) != 0;
            this.listViewRef.Name = Strings.GetString(47423);
            Holder037.Apply(this.listViewRef, ConstantTable.ValueLookup(53852) != 0);
            Holder053.Apply(this.listViewRef, ConstantTable.ValueLookup(53856) != 0);
            this.listViewRef.Size = new System.Drawing.Size(ConstantTable.ValueLookup(53860), ConstantTable.ValueLookup(53864));
            this.listViewRef.TabIndex = ConstantTable.ValueLookup(53868);
            this.listViewRef.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(53872) != 0;
            this.listViewRef.View = (System.Windows.Forms.View)ConstantTable.ValueLookup(53876);
            this.listViewRef.SelectedIndexChanged += new System.EventHandler(this.listViewRef_Changed);
            // 
            // firstNameHeader
            // 
            this.firstNameHeader.Text = "";
            this.firstNameHeader.Width = ConstantTable.ValueLookup(53880);
            // 
            // firstValueHeader
            // 
            this.firstValueHeader.Text = Strings.GetString(10280);
            this.firstValueHeader.TextAlign = (System.Windows.Forms.HorizontalAlignment)ConstantTable.ValueLookup(53884);
            this.firstValueHeader.Width = ConstantTable.ValueLookup(53888);
            // 
            // firstExtraHeader
            // 
            this.firstExtraHeader.Text = Strings.GetString(13664);
            this.firstExtraHeader.TextAlign = (System.Windows.Forms.HorizontalAlignment)ConstantTable.ValueLookup(53892);
            this.firstExtraHeader.Width = ConstantTable.ValueLookup(53896);
            // 
            // listView3
            // 
            SingletonHolder1132.Apply(this.listView3, ConstantTable.ValueLookup(53900) != 0);
            this.listView3.BackColor = SingletonHolder1282.Invoke();
            System.Windows.Forms.ColumnHeader[] secondHeaders = new System.Windows.Forms.ColumnHeader[ConstantTable.ValueLookup(53904)];
            secondHeaders[ConstantTable.ValueLookup(53908)] = this.secondNameHeader;
            secondHeaders[ConstantTable.ValueLookup(53912)] = this.secondValueHeader;
            secondHeaders[ConstantTable.ValueLookup(53916)] = this.thirdNameHeader;
            this.listView3.Columns.AddRange(secondHeaders);
            this.listView3.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(53920), (System.Drawing.FontStyle)ConstantTable.ValueLookup(53924), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(53928), (byte)ConstantTable.ValueLookup(53932));
            this.listView3.ForeColor = ServiceHolder100.Invoke();
            SingletonHolder021.Apply(this.listView3, ConstantTable.ValueLookup(53936) != 0);
            this.listView3.HeaderStyle = (System.Windows.Forms.ColumnHeaderStyle)ConstantTable.ValueLookup(53940);
            this.listView3.ImeMode = (System.Windows.Forms.ImeMode)ConstantTable.ValueLookup(53944);
            SingletonHolder66.Apply(this.listView3, ConstantTable.ValueLookup(53948) != 0);
            this.listView3.Location = new System.Drawing.Point(ConstantTable.ValueLookup(53952), ConstantTable.ValueLookup(53956));
            this.listView3.MultiSelect = ConstantTable.ValueLookup(53960) != 0;
            this.listView3.Name = Strings.GetString(47460);
            Holder037.Apply(this.listView3, ConstantTable.ValueLookup(53964) != 0);
            Holder053.Apply(this.listView3, ConstantTable.ValueLookup(53968) != 0);
            this.listView3.Size = new System.Drawing.Size(ConstantTable.ValueLookup(53972), ConstantTable.ValueLookup(53976));
            this.listView3.TabIndex = ConstantTable.ValueLookup(53980);
            this.listView3.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(53984) != 0;
            this.listView3.View = (System.Windows.Forms.View)ConstantTable.ValueLookup(53988);
            // 
            // secondNameHeader
            // 
            this.secondNameHeader.Text = "";
            this.secondNameHeader.Width = ConstantTable.ValueLookup(53992);
            // 
            // secondValueHeader
            // 
            this.secondValueHeader.Text = Strings.GetString(10280);
            this.secondValueHeader.TextAlign = (System.Windows.Forms.HorizontalAlignment)ConstantTable.ValueLookup(53996);
            this.secondValueHeader.Width = ConstantTable.ValueLookup(54000);
            // 
            // thirdNameHeader
            // 
            this.thirdNameHeader.Text = Strings.GetString(13664);
            this.thirdNameHeader.TextAlign = (System.Windows.Forms.HorizontalAlignment)ConstantTable.ValueLookup(54004);
            this.thirdNameHeader.Width = ConstantTable.ValueLookup(54008);
            // 
            // listView5
            // 
            SingletonHolder1132.Apply(this.listView5, ConstantTable.ValueLookup(54012) != 0);
            this.listView5.BackColor = SingletonHolder1282.Invoke();
            System.Windows.Forms.ColumnHeader[] thirdHeaders = new System.Windows.Forms.ColumnHeader[ConstantTable.ValueLookup(54016)];
            thirdHeaders[ConstantTable.ValueLookup(54020)] = this.thirdValueHeader;
            thirdHeaders[ConstantTable.ValueLookup(54024)] = this.fourthValueHeader;
            thirdHeaders[ConstantTable.ValueLookup(54028)] = this.fourthExtraHeader;
            this.listView5.Columns.AddRange(thirdHeaders);
            this.listView5.Font = new System.Drawing.Font(Strings.GetString(349), ConstantTable.FloatLookup(54032), (System.Drawing.FontStyle)ConstantTable.ValueLookup(54036), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(54040), (byte)ConstantTable.ValueLookup(54044));
            this.listView5.ForeColor = ServiceHolder100.Invoke();
            SingletonHolder021.Apply(this.listView5, ConstantTable.ValueLookup(54048) != 0);
            this.listView5.HeaderStyle = (System.Windows.Forms.ColumnHeaderStyle)ConstantTable.ValueLookup(54052);
            this.listView5.ImeMode = (System.Windows.Forms.ImeMode)ConstantTable.ValueLookup(54056);
            SingletonHolder66.Apply(this.listView5, ConstantTable.ValueLookup(54060) != 0);
            this.listView5.Location = new System.Drawing.Point(ConstantTable.ValueLookup(54064), ConstantTable.ValueLookup(54068));
            this.listView5.MultiSelect = ConstantTable.ValueLookup(54072) != 0;
            this.listView5.Name = Strings.GetString(47495);
            Holder037.Apply(this.listView5, ConstantTable.ValueLookup(54076) != 0);
            Holder053.Apply(this.listView5, ConstantTable.ValueLookup(54080) != 0);
            this.listView5.Size = new System.Drawing.Size(ConstantTable.ValueLookup(54084), ConstantTable.ValueLookup(54088));
            this.listView5.TabIndex = ConstantTable.ValueLookup(54092);
            this.listView5.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(54096) != 0;
            this.listView5.View = (System.Windows.Forms.View)ConstantTable.ValueLookup(54100);
            // 
            // thirdValueHeader
            // 
            this.thirdValueHeader.Text = "";
            this.thirdValueHeader.Width = ConstantTable.ValueLookup(54104);
            // 
            // fourthValueHeader
            // 
            this.fourthValueHeader.Text = Strings.GetString(10280);
            this.fourthValueHeader.TextAlign = (System.Windows.Forms.HorizontalAlignment)ConstantTable.ValueLookup(54108);
            this.fourthValueHeader.Width = ConstantTable.ValueLookup(54112);
            // 
            // fourthExtraHeader
            // 
            this.fourthExtraHeader.Text = Strings.GetString(13664);
            this.fourthExtraHeader.TextAlign = (System.Windows.Forms.HorizontalAlignment)ConstantTable.ValueLookup(54116);
            this.fourthExtraHeader.Width = ConstantTable.ValueLookup(54120);
            // 
            // MainForm17
            // 
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(54124);
            this.BackColor = SingletonHolder1282.Invoke();
            this.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(54128);
            this.Controls.Add(this.listView5);
            this.Controls.Add(this.listView3);
            this.Controls.Add(this.listViewRef);
            this.DoubleBuffered = ConstantTable.ValueLookup(54132) != 0;
            this.Margin = new System.Windows.Forms.Padding(ConstantTable.ValueLookup(54136));
            this.Name = Strings.GetString(47532);
            this.Size = new System.Drawing.Size(ConstantTable.ValueLookup(54140), ConstantTable.ValueLookup(54144));
            this.ResumeLayout(ConstantTable.ValueLookup(54148) != 0);
        }
    }
}
