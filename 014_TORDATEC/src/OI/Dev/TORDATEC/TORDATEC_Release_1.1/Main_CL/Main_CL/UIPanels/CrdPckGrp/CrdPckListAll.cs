/*@!Encoding:65001*/

using System;
using System.IO;
using System.Windows.Forms;

namespace App { public sealed partial class MainForm12 : BaseForm2 {

        /// <summary>
        /// Builds the controls, then groups the four status pictures, four label pictures and four
        /// result boxes into parallel arrays, so index n in each array refers to the same row.
        /// BuildResultText depends on CtrPkg keeping this order.
        /// </summary>
        public MainForm12() {
        	InitializeComponent();
        	CtrPkg = new PictureBox[] { pic_Status1, pic_Status2, pic_Status3, pic_Status4 };
            CtrL = new PictureBox[] { pic_Label1, pic_Label2, pic_Label3, pic_Label4 };
        	CtrT = new TextBox[] { textBox_Result1, textBox_Result2, textBox_Result3, textBox_Result4 };
        // The loop bounds and step come from ConstantTable. Each array holds four elements, so the
        // range has to stay within 0 to 3, or the indexing throws IndexOutOfRangeException.
        for( int nElem = ConstantTable.ValueLookup(51192); nElem < ConstantTable.ValueLookup(51212); nElem += ConstantTable.ValueLookup(51208))
        {
        		// Label n gets the ImageFactory image numbered n plus a fixed table offset, so the
        		// label images follow row order.
        		CtrL[nElem].BackgroundImage = ImageFactory.GetImage((uint)(nElem + ConstantTable.ValueLookup(51196)));
        		// Every status picture starts with the same ButtonImages entry. BuildResultText
        		// later replaces it row by row.
        		CtrPkg[nElem].Image = ButtonImages.Images[ConstantTable.ValueLookup(51200)];
        		CtrPkg[nElem].SizeMode = (PictureBoxSizeMode)ConstantTable.ValueLookup(51204);
        }
            pic_Banner.BackgroundImage = PanelImages.Banner;
            pic_Warning.Image = ResultImages.Default;
            pic_Warning.SizeMode = (PictureBoxSizeMode)ConstantTable.ValueLookup(51216);
            // The designer sets Images to null on all three buttons, so their image sets are
            // assigned here at run time.
            btn_Report.Images = ImageResources.Images;
            btn_Report.Clickable = ConstantTable.ValueLookup(51220) != 0;
            btn_Close.Images = ButtonImages.Images;
            btn_Close.Clickable = ConstantTable.ValueLookup(51224) != 0;
            btn_Back.Images = ToolbarButtonPrev.Images;
            btn_Back.Clickable = ConstantTable.ValueLookup(51228) != 0;
            this.TopLevel = ConstantTable.ValueLookup(51232) != 0;
            // The store and the result display are rebuilt on each visibility change, not only
            // once, so they reflect whatever host is active when the panel is shown.
            this.VisibleChanged += new System.EventHandler(OnVisibleChanged);
        }

        private void OnVisibleChanged(object sender, System.EventArgs e) {
            // This runs before the visibility check, so hiding the panel also refreshes
            // pcGrp_UISizeM. The report, close and back handlers set PendingSave through it, so
            // they need this handler to have run at least once.
            pcGrp_UISizeM = (MainForm10)this.Parent.Parent;
            if (!this.Visible) {
                return;
            }
            ChartHost host = (ChartHost)AppSettings2.ActiveHost;
            SettingsStore store = AppSettings2.ActiveHost.Settings;
            host.Paging.Frozen = ConstantTable.ValueLookup(50048) != 0;
            host.Caption = Strings.GetString(43436);
            store.FirstText = textBox_Remark.Text;
            store.Option1 = SingletonHolder129.Invoke();
            store.Option2 = GlobalSettings.OwnersTelNum;
            store.Option3 = GlobalSettings.OwnersFaxNum;
            store.Option4 = Marker64.Invoke();
            store.Option5 = InstanceHolder1.Invoke();
            store.Option6 = GlobalSettings.OwnersStreet;
            store.Option7 = GlobalSettings.OwnersTown;
            store.Option8 = InstanceHolder5.Invoke();
            store.Option9 = InstanceHolder62.Invoke();
            Alignment mode;
            // The two branches differ only in the translated string and the Alignment value taken
            // from the table. AlignmentText is the same prefix followed by mode.ToString(), which
            // gives the member name, or the number if the value is not a defined member.
            if (PageCache2.Instance.IsActive) {
                store.LocalizedText = Localizer.Translate(Strings.GetString(43539));
                mode = (Alignment)ConstantTable.ValueLookup(50052);
                store.AlignmentText = Strings.GetString(43568) + mode.ToString();
            } else {
                store.LocalizedText = Localizer.Translate(Strings.GetString(43571));
                mode = (Alignment)ConstantTable.ValueLookup(50056);
                store.AlignmentText = Strings.GetString(43568) + mode.ToString();
            }
            btn_Back.Selected = ConstantTable.ValueLookup(50060) != 0;
            btn_Back.Active = ConstantTable.ValueLookup(50064) != 0;
            textBox_Remark.Text = "";
            // The collected items are stored in full first. The page loop then overwrites single
            // rows through SetEntry.
            store.SetEntries(AppSettings2.CollectItems());
            // Pages run from the table start through Paging.MaxIndex inclusive. Each page is
            // tested as both a PrintJob and a CalcEngine, and a page that is neither leaves the
            // store untouched.
            for (int nPage = ConstantTable.ValueLookup(50068); nPage <= host.Paging.MaxIndex; nPage += ConstantTable.ValueLookup(50084)) {
                ChildControl page = host.GetPage(nPage);
                PrintJob printJob = page as PrintJob;
                CalcEngine calc = page as CalcEngine;
                // Row indexes are not offset by page, so a later page's title, URL and entry
                // replace an earlier page's values for the same row. An entry is written only when
                // the row's handler is nonzero and ContentPage.RowEnabled allows that row.
                for (uint nRow = (uint)ConstantTable.ValueLookup(50072); nRow < (uint)ConstantTable.ValueLookup(50080); nRow += (uint)ConstantTable.ValueLookup(50076)) {
                    if (printJob != null) {
                        store.SetTitle((int)nRow, printJob.LeftText(nRow).Value);
                        store.SetUrl((int)nRow, printJob.GetRightText(nRow).Value);
                        if ((int)printJob.GetHandler(nRow) != 0) {
                            if (ContentPage.RowEnabled[(int)nRow]) {
                                store.SetEntry(nRow, printJob.LeftText(nRow).Alignment);
                            }
                        }
                    }
                    if (calc != null) {
                        store.SetTitle((int)nRow, calc.GetRowName(nRow).Value);
                        // CalcEngine rows have no right-hand text, so their URL is set to an empty
                        // string.
                        store.SetUrl((int)nRow, "");
                        if ((int)calc.GetHandler(nRow) != 0) {
                            if (ContentPage.RowEnabled[(int)nRow]) {
                                store.SetEntry(nRow, calc.GetRowName(nRow).Alignment);
                            }
                        }
                    }
                }
            }
            // BuildResultText also sets the CtrPkg images as a side effect.
            textBox_Result1.Text = BuildResultText();
            UpdateWarning();
            btn_Report.Clickable = ConstantTable.ValueLookup(50088) != 0;
        }

        /// <summary>
        /// Wired to btn_Report.Click. It builds a timestamped report name, fills Setting1 to
        /// Setting11, exports the active host to that file, then hands the base name to
        /// ReportService.
        /// </summary>
        public void OnSelectionChanged(object sender, System.EventArgs e) {
            btn_Report.Clickable = ConstantTable.ValueLookup(50092) != 0;
            string separator = Strings.GetString(43637);
            string date = string.Concat(string.Format(Strings.GetString(43612), DateTime.Now), separator, string.Format(Strings.GetString(43640), DateTime.Now));
            // The name is ReportFolder combined with ModelName, then separator, the
            // SingletonHolder1292 value, separator, the date stamp, and a fixed suffix.
            string fileName = Path.Combine(AppSettings.ReportFolder, AppSettings2.ModelName) + separator + SingletonHolder1292.Invoke() + separator + date + Strings.GetString(42950);
            SettingsStore store = AppSettings2.ActiveHost.Settings;
            store.Enabled = SingletonHolder127.Invoke();
            AppSettings2.ReportPath = fileName;
            AppSettings2.LastReportPath = fileName;
            store.SecondText = AppSettings2.ModelName;
            ConfigReader reader = new ConfigReader();
            // Four configuration entries are read by key, and each entry's Value is stored
            // directly.
            ConfigEntry entry = reader.Read(Strings.GetString(43661));
            store.Setting1 = entry.Value;
            entry = reader.Read(Strings.GetString(43678));
            store.Setting2 = entry.Value;
            entry = reader.Read(Strings.GetString(43695));
            store.Setting3 = entry.Value;
            entry = reader.Read(Strings.GetString(22130));
            store.Setting4 = entry.Value;
            store.Setting5 = AppHost.Instance.Info1;
            store.Setting6 = AppHost.Instance.Info2;
            store.Setting7 = new StationInfo().Read();
            store.Setting8 = PageCache.Instance.Version;
            store.Setting9 = AppHost.Instance.Info3;
            store.Setting10 = SingletonHolder1292.Invoke();
            // This is the file name's base parts without the folder or suffix.
            store.Setting11 = AppSettings2.ModelName + separator + SingletonHolder1292.Invoke() + separator + date;
            ((ChartHost)AppSettings2.ActiveHost).Export(fileName);
            // ProcessFile runs between WaitOne and Set on the shared ProcessSignal, so it runs
            // after Export has written the file. The boolean result of WaitOne is not checked.
            ReportService.ProcessSignal.WaitOne(ConstantTable.ValueLookup(50148));
            ReportService.GetInstance().ProcessFile(System.IO.Path.GetFileNameWithoutExtension(fileName), ConstantTable.ValueLookup(50152) != 0);
            ReportService.ProcessSignal.Set();
            AppSettings2.Completed = ConstantTable.ValueLookup(50156) != 0;
            // This uses the parent reference captured in OnVisibleChanged.
            pcGrp_UISizeM.PendingSave = ConstantTable.ValueLookup(50160) != 0;
            btn_Report.Selected = ConstantTable.ValueLookup(50164) != 0;
        }

        private void OnRemarkTextChanged(object sender, System.EventArgs e) {
            // FirstText follows every change to the box, including changes made by code.
            AppSettings2.ActiveHost.Settings.FirstText = textBox_Remark.Text;
        }

        private void OnCloseButtonClick(object sender, System.EventArgs e) {
            // The translated title and message, a null request and table-chosen kind and status
            // make up the confirmation dialog. ServiceHolder110 receives it before it is shown.
            ActionEventArgs dialog = new ActionEventArgs(Localizer.Translate(Strings.GetString(43712)), Localizer.Translate(Strings.GetString(43741)), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(50168), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(50172));
            ServiceHolder110.Invoke(dialog);
            dialog.ShowDialog();
            // Completed and PendingSave change only when the result matches the table value. On
            // any other result, only the dispose and deselect steps run.
            if ((int)dialog.DialogResult == ConstantTable.ValueLookup(50176)) {
                AppSettings2.Completed = ConstantTable.ValueLookup(50180) != 0;
                pcGrp_UISizeM.PendingSave = ConstantTable.ValueLookup(50184) != 0;
            }
            dialog.Dispose();
            btn_Close.Selected = ConstantTable.ValueLookup(50188) != 0;
        }

        /// <summary>
        /// Clears the warning first, then shows the image and text for the first page whose
        /// IsPermitted is false and stops there. If no page qualifies, both stay cleared. It walks
        /// up to host.LastIndex, not Paging.MaxIndex.
        /// </summary>
        private void UpdateWarning() {
            pic_Warning.Image = null;
            textBox_Warning.Text = string.Empty;
            ChartHost host = (ChartHost)AppSettings2.ActiveHost;
            for (int nPage = ConstantTable.ValueLookup(50192); nPage <= host.LastIndex; nPage += ConstantTable.ValueLookup(50196)) {
                if (!(host.GetPage(nPage) as ContentPage).IsPermitted) {
                    pic_Warning.Image = SingletonHolder145.Invoke();
                    textBox_Warning.Text = Localizer.Translate(Strings.GetString(43772));
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the first match in priority order. Page judge and result checks come first. Only
        /// if no page matches are the store's rows checked. If nothing matches at all, it returns
        /// an empty string.
        /// </summary>
        private string BuildResultText() {
            ChartHost host = (ChartHost)AppSettings2.ActiveHost;
            string separator = Strings.GetString(21754);
            for (int nPage = ConstantTable.ValueLookup(50200); nPage <= host.LastIndex; nPage += ConstantTable.ValueLookup(50216)) {
                ContentPage page = host.GetPage(nPage) as ContentPage;
                // With a nonzero JudgeState in the SingletonHolder127 mode, two specific judge
                // values each return a combined text. Outside that mode, a zero ResultState
                // returns the first text alone. Any other nonzero judge value falls through to the
                // check below.
                if ((int)page.JudgeState != 0) {
                    if (SingletonHolder127.Invoke()) {
                        if ((int)page.JudgeState == ConstantTable.ValueLookup(50204)) {
                            return string.Concat(Localizer.Translate(Strings.GetString(43811)), separator, Localizer.Translate(Strings.GetString(43842)));
                        }
                        if ((int)page.JudgeState == ConstantTable.ValueLookup(50208)) {
                            return string.Concat(Localizer.Translate(Strings.GetString(43811)), separator, Localizer.Translate(Strings.GetString(43893)));
                        }
                    } else if ((int)page.ResultState == 0) {
                        return Localizer.Translate(Strings.GetString(43811));
                    }
                }
                // This runs whatever the JudgeState. In that mode, with AbortOnFailure set, a
                // matching ResultState ends the search.
                if (SingletonHolder127.Invoke()) {
                    if (GlobalSettings.AbortOnFailure) {
                        if ((int)page.ResultState == ConstantTable.ValueLookup(50212)) {
                            return string.Concat(Localizer.Translate(Strings.GetString(43811)), separator, Localizer.Translate(Strings.GetString(43920)));
                        }
                    }
                }
            }
            SettingsStore store = AppSettings2.ActiveHost.Settings;
            // Each row's image is reset before it is tested. The loop returns at the first Alert
            // or Notice row, so later rows keep whatever image they had before.
            for (uint nElem = (uint)ConstantTable.ValueLookup(50220); nElem < (uint)ConstantTable.ValueLookup(50236); nElem += (uint)ConstantTable.ValueLookup(50232)) {
                CtrPkg[(int)nElem].Image = SingletonHolder145.Invoke();
                // Alert is checked before Notice for the same row.
                if ((int)store.GetEntry(nElem) == ConstantTable.ValueLookup(50224)) {
                    CtrPkg[(int)nElem].Image = ResultImages.Alert;
                    return string.Concat(Localizer.Translate(Strings.GetString(43963)), separator, Localizer.Translate(Strings.GetString(43990)));
                }
                if ((int)store.GetEntry(nElem) == ConstantTable.ValueLookup(50228)) {
                    CtrPkg[(int)nElem].Image = ResultImages.Notice;
                    return string.Concat(Localizer.Translate(Strings.GetString(43963)), separator, Localizer.Translate(Strings.GetString(44005)));
                }
            }
            return string.Empty;
        }

        private void OnBackButtonClick(object sender, System.EventArgs e) {
            // Back only sets PendingSave, through the parent captured in OnVisibleChanged.
            pcGrp_UISizeM.PendingSave = ConstantTable.ValueLookup(50240) != 0;
        }
 }
}
