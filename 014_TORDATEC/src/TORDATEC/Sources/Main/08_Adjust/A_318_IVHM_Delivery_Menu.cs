/*
 * Shows an editable settings grid with a language chooser and a status strip. Whenever the form
 * becomes visible, TransferForm_VisibleChanged rebuilds the toolbar and refills five grid rows,
 * pairing translated captions with values from GlobalSettings and several holder calls. Cell
 * clicks, language changes and lock toggles assign isDirty and refresh the save button through
 * UpdateSaveButton. Back and home call ConfirmSave first when isDirty is set. The dialog's
 * callback, OnConfirmSaveClosed, writes chosen cells back to settings and saves them.
 * RefreshTransferStatus mirrors EventHub state into the device, date and status controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace App {
    public sealed partial class TransferForm : BaseForm
    {
        /// <summary>
        /// Assigned by every edit handler, by the end of the visible branch and after a confirmed
        /// save. UpdateSaveButton reads it to pick the save button state, and OnBackClicked and
        /// OnHomeClicked read it to decide whether to ask about saving.
        /// </summary>
        private bool isDirty;

        public TransferForm()
        {
            // Creates the controls and wires their events, including SelectedIndexChanged on
            // languageBox, so it must run before any member below touches a control.
            InitializeComponent();
            FormName = Strings.GetString(58493);
            Title = Localizer.Translate(Strings.GetString(65836));
            // Visible is assigned before the VisibleChanged handler is attached, so this
            // assignment never runs TransferForm_VisibleChanged.
            Visible = ConstantTable.ValueLookup(71320) != 0;


            VisibleChanged += new EventHandler(TransferForm_VisibleChanged);
            SetHeaderValues( );
            languageBox.IntegralHeight = ConstantTable.ValueLookup(71324) != 0;
            languageBox.MaxDropDownItems = ConstantTable.ValueLookup(71328);
        }

        private void SetHeaderValues( )
        {
            label_Header.Text = Localizer.Translate(Strings.GetString(9591));
            UpdateSaveButton();
            // Fills languageBox. Because the SelectedIndexChanged handler is already wired, this
            // can assign isDirty during construction.
            LoadSettings();
        }

         /// <summary>
         /// Runs on both showing and hiding. Only showing rebuilds the toolbar and grid, but the
         /// lock image, transfer status and save button are refreshed either way.
         /// </summary>
         private void TransferForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                gridTitleLabel.Text = Localizer.Translate(Strings.GetString(64758));
                ChartLayout.ClearButtons();
                ChartLayout.AddButton(ConstantTable.ValueLookup(69968), ToolbarButtonPrev.Images, (ChartLayout.State)ConstantTable.ValueLookup(69972), new StatusHandler(OnBackClicked));
                ChartLayout.AddButton(ConstantTable.ValueLookup(69976), ToolbarButtonHome.Images, (ChartLayout.State)ConstantTable.ValueLookup(69980), new StatusHandler(OnHomeClicked));
                // The third toolbar button calls ConfirmSave directly, so the same dialog serves
                // explicit saves and the back or home prompts.
                ChartLayout.AddButton(ConstantTable.ValueLookup(69984), ImageResources.Images, (ChartLayout.State)ConstantTable.ValueLookup(69988), new StatusHandler(ConfirmSave));

                // DataGridView.Rows.Clear drops the previous rows, so each showing rebuilds the
                // grid from current settings and discards any edits that were not saved.
                BCPsList.Rows.Clear();
                BCPsList.Refresh();
                BCPsList.DefaultCellStyle.WrapMode = (DataGridViewTriState)ConstantTable.ValueLookup(69992);
                BCPsList.DefaultCellStyle.BackColor = SingletonHolder1282.Invoke();
                BCPsList.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
                BCPsList.DefaultCellStyle.Font = new Font(Strings.GetString(27317), ConstantTable.FloatLookup(69996));

                // Each array fills one row. Its slot indexes come from the table, and
                // OnConfirmSaveClosed reads values back by row and column lookups. Moving a value
                // here without matching those lookups saves it into the wrong setting.
                string[] strs = new string[ConstantTable.ValueLookup(70000)];
                strs[ConstantTable.ValueLookup(70004)] = Localizer.Translate(Strings.GetString(64777));
                strs[ConstantTable.ValueLookup(70008)] = SingletonHolder129.Invoke();
                strs[ConstantTable.ValueLookup(70012)] = Localizer.Translate(Strings.GetString(64798));
                strs[ConstantTable.ValueLookup(70016)] = GlobalSettings.OwnersTelNum;
                BCPsList.Rows.Add(strs);

                strs = new string[ConstantTable.ValueLookup(70020)];
                strs[ConstantTable.ValueLookup(70024)] = Localizer.Translate(Strings.GetString(64825));
                strs[ConstantTable.ValueLookup(70028)] = GlobalSettings.OwnersStreet;
                strs[ConstantTable.ValueLookup(70032)] = Localizer.Translate(Strings.GetString(64850));
                strs[ConstantTable.ValueLookup(70036)] = GlobalSettings.OwnersFaxNum;
                BCPsList.Rows.Add(strs);

                strs = new string[ConstantTable.ValueLookup(70040)];
                strs[ConstantTable.ValueLookup(70044)] = Localizer.Translate(Strings.GetString(64865));
                strs[ConstantTable.ValueLookup(70048)] = GlobalSettings.OwnersTown;
                strs[ConstantTable.ValueLookup(70052)] = Localizer.Translate(Strings.GetString(64886));
                strs[ConstantTable.ValueLookup(70056)] = Marker64.Invoke();
                BCPsList.Rows.Add(strs);

                strs = new string[ConstantTable.ValueLookup(70060)];
                strs[ConstantTable.ValueLookup(70064)] = Localizer.Translate(Strings.GetString(64897));
                strs[ConstantTable.ValueLookup(70068)] = InstanceHolder5.Invoke();
                strs[ConstantTable.ValueLookup(70072)] = Localizer.Translate(Strings.GetString(64924));
                strs[ConstantTable.ValueLookup(70076)] = InstanceHolder62.Invoke();
                BCPsList.Rows.Add(strs);

                strs = new string[ConstantTable.ValueLookup(70080)];
                // The last row holds a fixed string in two slots rather than a caption and a
                // value.
                strs[ConstantTable.ValueLookup(70084)] = Strings.GetString(748);
                strs[ConstantTable.ValueLookup(70088)] = Strings.GetString(748);
                strs[ConstantTable.ValueLookup(70092)] = Localizer.Translate(Strings.GetString(64947));
                strs[ConstantTable.ValueLookup(70096)] = InstanceHolder1.Invoke();
                BCPsList.Rows.Add(strs);

                BCPsList.ClearSelection();
                BCPsList.GridColor = ServiceHolder100.Invoke();
                // Two column indexes get one ReadOnly and FillWeight pair, and every other column
                // gets the second pair. This decides which grid columns the user can edit.
                foreach (DataGridViewColumn column in BCPsList.Columns)
                {
                    if (column.Index == ConstantTable.ValueLookup(70100) || column.Index == ConstantTable.ValueLookup(70104))
                    {
                        column.ReadOnly = ConstantTable.ValueLookup(70108) != 0;
                        column.FillWeight = ConstantTable.FloatLookup(70112);
                    }
                    else
                    {
                        column.ReadOnly = ConstantTable.ValueLookup(70116) != 0;
                        column.FillWeight = ConstantTable.FloatLookup(70120);
                    }
                }

                // Gives two cells in every row, plus one extra cell in a single row, a yellow
                // style. SelectionBackColor is also yellow, so these cells look the same when
                // selected.
                foreach (DataGridViewRow row in BCPsList.Rows)
                {
                    DataGridViewCell cell = row.Cells[ConstantTable.ValueLookup(70124)];
                    var style = new DataGridViewCellStyle();
                    style.ForeColor = ServiceHolder100.Invoke();
                    style.BackColor = System.Drawing.Color.Yellow;
                    style.Alignment = (DataGridViewContentAlignment)ConstantTable.ValueLookup(70128);
                    style.SelectionBackColor = System.Drawing.Color.Yellow;
                    style.SelectionForeColor = ServiceHolder100.Invoke();
                    cell.Style = style;

                    DataGridViewCell cell2 = row.Cells[ConstantTable.ValueLookup(70132)];
                    var style2 = new DataGridViewCellStyle();
                    style2.ForeColor = ServiceHolder100.Invoke();
                    style2.BackColor = System.Drawing.Color.Yellow;
                    style2.Alignment = (DataGridViewContentAlignment)ConstantTable.ValueLookup(70136);
                    style2.SelectionBackColor = System.Drawing.Color.Yellow;
                    style2.SelectionForeColor = ServiceHolder100.Invoke();
                    cell2.Style = style2;

                    if (row.Index == ConstantTable.ValueLookup(70140))
                    {
                        DataGridViewCell cell3 = row.Cells[ConstantTable.ValueLookup(70144)];
                        var style3 = new DataGridViewCellStyle();
                        style3.ForeColor = ServiceHolder100.Invoke();
                        style3.BackColor = System.Drawing.Color.Yellow;
                        style3.Alignment = (DataGridViewContentAlignment)ConstantTable.ValueLookup(70148);
                        style3.SelectionBackColor = System.Drawing.Color.Yellow;
                        style3.SelectionForeColor = ServiceHolder100.Invoke();
                        cell3.Style = style3;
                    }
                }

                pageLabel.Text = PageCache.Instance.ModelName;
                pageLabel.Blinking = ConstantTable.ValueLookup(70152) != 0;
                // Assigned after the rebuild, replacing whatever construction or an earlier
                // showing left in isDirty.
                isDirty = ConstantTable.ValueLookup(70156) != 0;
            }
            UpdateLockImage();
            RefreshTransferStatus();
            UpdateSaveButton();
        }

        /// <summary>
        /// Sets one toolbar button state when the current settings, seen as IGalleryEvents, report
        /// read-only or locked. Otherwise it returns a different state for the same lookup-indexed
        /// button.
        /// </summary>
        public override void RefreshState()
        {
            if (((IGalleryEvents)AppSettings2.Current).IsReadOnly || ((IGalleryEvents)AppSettings2.Current).IsLocked)
            {
                ChartLayout.SetButtonState(ConstantTable.ValueLookup(70160), (ChartLayout.State)ConstantTable.ValueLookup(70164));
                return;
            }
            ChartLayout.SetButtonState(ConstantTable.ValueLookup(70168), (ChartLayout.State)ConstantTable.ValueLookup(70172));

        }

        /// <summary>
        /// Prompts through ConfirmSave when isDirty is set. It then calls GoBack only when the
        /// active form is not the main form.
        /// </summary>
        private void OnBackClicked()
        {
            if (isDirty)
            {
                ConfirmSave();
            }
            if (AppFlags.GetActiveForm() != AppFlags.MainForm)
            {
                AppFlags.GoBack();
            }
        }

        /// <summary>
        /// Opens the named start page when AppSettings2.HasStartPage is set, and otherwise calls
        /// GoHome. A pending save is prompted first, as in OnBackClicked.
        /// </summary>
        private void OnHomeClicked()
        {
            if (isDirty)
            {
                ConfirmSave();
            }
            if (AppSettings2.HasStartPage)
            {
                AppFlags.ShowForm(Strings.GetString(57130));
                return;
            }
            AppFlags.GoHome();
        }

        private void ConfirmSave()
        {
            // Builds the dialog with translated texts and OnConfirmSaveClosed as its callback. The
            // kind and status are cast from table values.
            ActionEventArgs dialog = new ActionEventArgs(
                Localizer.Translate(Strings.GetString(64966)),
                Localizer.Translate(Strings.GetString(42921)),
                new ActionEventArgs.ActionRequest(OnConfirmSaveClosed),
                (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(70176),
                (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(70180));
            // The dialog is handed to ServiceHolder110 before ShowDialog is called.
            ServiceHolder110.Invoke(dialog);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Writes settings only when the dialog result, as an int, equals the table value. Any
        /// other result just refreshes the save button, leaving isDirty unchanged.
        /// </summary>
        private void OnConfirmSaveClosed(ActionEventArgs dialog, DialogResult result)
        {
            if ((int)result == ConstantTable.ValueLookup(70184))
            {
                // Cells the user left empty hold null. Filling the visited cells with a fixed
                // string lets the ToString() calls below return text instead of failing on a null
                // Value.
                for (int rowIndex = ConstantTable.ValueLookup(70188); rowIndex < BCPsList.RowCount; rowIndex += ConstantTable.ValueLookup(70200))
                {
                    for (int colIndex = ConstantTable.ValueLookup(70192); colIndex < BCPsList.ColumnCount; colIndex += ConstantTable.ValueLookup(70196))
                    {
                        if (BCPsList.Rows[rowIndex].Cells[colIndex].Value == null)
                        {
                            BCPsList.Rows[rowIndex].Cells[colIndex].Value = Strings.GetString(748);
                        }
                    }
                }
                // Each line reads one cell chosen by row and column lookups. Some values go to
                // GlobalSettings properties, and others are passed to holder calls.
                ServiceHolder025.Invoke(BCPsList.Rows[ConstantTable.ValueLookup(70204)].Cells[ConstantTable.ValueLookup(70208)].Value.ToString());
                GlobalSettings.OwnersTelNum = BCPsList.Rows[ConstantTable.ValueLookup(70212)].Cells[ConstantTable.ValueLookup(70216)].Value.ToString();
                GlobalSettings.OwnersFaxNum = BCPsList.Rows[ConstantTable.ValueLookup(70220)].Cells[ConstantTable.ValueLookup(70224)].Value.ToString();
                SingletonHolder05.Invoke(BCPsList.Rows[ConstantTable.ValueLookup(70228)].Cells[ConstantTable.ValueLookup(70232)].Value.ToString());
                SingletonHolder95.Invoke(BCPsList.Rows[ConstantTable.ValueLookup(70236)].Cells[ConstantTable.ValueLookup(70240)].Value.ToString());
                InstanceHolder69.Invoke(BCPsList.Rows[ConstantTable.ValueLookup(70244)].Cells[ConstantTable.ValueLookup(70248)].Value.ToString());
                GlobalSettings.OwnersTown = BCPsList.Rows[ConstantTable.ValueLookup(70252)].Cells[ConstantTable.ValueLookup(70256)].Value.ToString();
                GlobalSettings.OwnersPostCode = BCPsList.Rows[ConstantTable.ValueLookup(70260)].Cells[ConstantTable.ValueLookup(70264)].Value.ToString();
                InstanceHolder73.Invoke(BCPsList.Rows[ConstantTable.ValueLookup(70268)].Cells[ConstantTable.ValueLookup(70272)].Value.ToString());
                // The language is stored in GlobalSettings before either save call runs.
                ApplyLanguage();
                GlobalSettings.SaveSettingsFile();
                AppSettings4.SaveSettings();
                isDirty = ConstantTable.ValueLookup(70276) != 0;
            }
            UpdateSaveButton();
        }

        /// <summary>
        /// Chooses between two table-given states for one toolbar button, based only on isDirty.
        /// </summary>
        private void UpdateSaveButton()
        {
            if (isDirty)
            {
                ChartLayout.SetButtonState(ConstantTable.ValueLookup(70280), (ChartLayout.State)ConstantTable.ValueLookup(70284));
                return;
            }
            ChartLayout.SetButtonState(ConstantTable.ValueLookup(70288), (ChartLayout.State)ConstantTable.ValueLookup(70292));
        }

        /// <summary>
        /// FillLanguages overwrites languageBox.Text with Localizer.CurrentLanguage after clearing
        /// the items.
        /// </summary>
        private void LoadSettings()
        {
            languageBox.Text = SingletonHolder67.Invoke();
            pageLabel.ShowBorder = ConstantTable.ValueLookup(70296) != 0;
            pageLabel.Blinking = ConstantTable.ValueLookup(70300) != 0;
            FillLanguages();
        }

        /// <summary>
        /// Converts the displayed language name back to a code through Localizer. The stored code
        /// therefore depends on languageBox.Text matching a name Localizer knows.
        /// </summary>
        private void ApplyLanguage()
        {
            GlobalSettings.Language = Localizer.GetLanguageCode(languageBox.Text);
        }

        /// <summary>
        /// Records the index of the item equal to the current language. A later match overwrites an
        /// earlier one, and SelectedIndex is set only when the result reaches the table threshold.
        /// For example, with languages Deutsch and English, current English, and stepping from 0 by
        /// 1, selected ends at 1.
        /// </summary>
        private void FillLanguages()
        {
            string[] languages = Localizer.GetLanguages();
            string current = Localizer.CurrentLanguage;
            int selected = ConstantTable.ValueLookup(70304);
            languageBox.Items.Clear();
            languageBox.Text = current;
            for (int i = ConstantTable.ValueLookup(70308); i < languages.Length; i += ConstantTable.ValueLookup(70312))
            {
                languageBox.Items.Add(languages[i]);
                if (languages[i] == current)
                {
                    selected = i;
                }
            }
            if (selected >= ConstantTable.ValueLookup(70316))
            {
                // Setting SelectedIndex raises SelectedIndexChanged, which runs
                // languageBox_SelectedIndexChanged.
                languageBox.SelectedIndex = selected;
            }
        }

        /// <summary>
        /// When the hub is valid, every switch branch returns, so the reset code after the if block
        /// runs only for an invalid hub.
        /// </summary>
        private void RefreshTransferStatus()
        {
            EventHub hub = EventHub.Instance;
            if (hub.IsValid)
            {
                deviceLabel.Blinking = ConstantTable.ValueLookup(70320) != 0;
                deviceLabel.Text = hub.NWVersion;
                connectionPicture.Image = ConnectionImages.Image;
                statusIndicator.IndicatorImage = StatusImages.Image;
                datePicture.Image = DateImages.Image;
                dateLabel.Blinking = ConstantTable.ValueLookup(70324) != 0;
                // string.Concat(string[]) treats null elements as empty, so any slot not assigned
                // here adds nothing. The text joins LimitDate twice with separators, then RestDays
                // and a translated caption.
                string[] parts = new string[ConstantTable.ValueLookup(70328)];
                DateTime lastTransfer = hub.LimitDate;
                parts[ConstantTable.ValueLookup(70332)] = lastTransfer.ToString();
                parts[ConstantTable.ValueLookup(70336)] = Strings.GetString(748);
                lastTransfer = hub.LimitDate;
                parts[ConstantTable.ValueLookup(70340)] = lastTransfer.ToString();
                parts[ConstantTable.ValueLookup(70344)] = Strings.GetString(65015);
                parts[ConstantTable.ValueLookup(70348)] = hub.RestDays.ToString();
                parts[ConstantTable.ValueLookup(70352)] = Strings.GetString(748);
                parts[ConstantTable.ValueLookup(70356)] = Localizer.Translate(Strings.GetString(65020));
                parts[ConstantTable.ValueLookup(70360)] = Strings.GetString(65039);
                dateLabel.Text = string.Concat(parts);
                // Unknown and any status not listed share the default state.
                switch (hub.CheckStatus)
                {
                    case EventHub.TransferStatus.Connected:
                        statusIndicator.State = (SwitchState)ConstantTable.ValueLookup(70364);
                        return;
                    case EventHub.TransferStatus.Disconnected:
                        statusIndicator.State = (SwitchState)ConstantTable.ValueLookup(70368);
                        return;
                    case EventHub.TransferStatus.DateFault:
                        statusIndicator.State = (SwitchState)ConstantTable.ValueLookup(70372);
                        return;
                    case EventHub.TransferStatus.Unknown:
                    default:
                        statusIndicator.State = (SwitchState)ConstantTable.ValueLookup(70376);
                        return;
                }
            }
            // Invalid hub: clears the device and date texts, drops the indicator image, shows
            // translated status text and picks fixed images from the image lists.
            statusIndicator.IndicatorImage = null;
            statusIndicator.State = (SwitchState)ConstantTable.ValueLookup(70380);
            statusIndicator.Text = Localizer.Translate(Strings.GetString(65042));
            deviceLabel.Text = string.Empty;
            deviceLabel.Blinking = ConstantTable.ValueLookup(70384) != 0;
            connectionPicture.Image = ConnectionImages.Images[ConstantTable.ValueLookup(70388)];
            dateLabel.Text = string.Empty;
            datePicture.Image = DateImages.Images[ConstantTable.ValueLookup(70392)];
            dateLabel.Blinking = ConstantTable.ValueLookup(70396) != 0;
        }

        /// <summary>
        /// Wired to both CellClick and CellDoubleClick. Any click on a cell assigns isDirty, even
        /// when nothing is typed.
        /// </summary>
        private void BCPsList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            isDirty = ConstantTable.ValueLookup(70400) != 0;
            UpdateSaveButton();
        }

        /// <summary>
        /// Also runs when FillLanguages sets SelectedIndex, not only on a user choice.
        /// </summary>
        private void languageBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            isDirty = ConstantTable.ValueLookup(70404) != 0;
            UpdateSaveButton();
        }

        private void lockPicture_Click(object sender, EventArgs e)
        {
            // Passes ServiceHolder023 whether Marker47's current value, as 0 or 1, equals the
            // table value.
            ServiceHolder023.Invoke((Marker47.Invoke() ? 1 : 0) == ConstantTable.ValueLookup(70408));
            // UpdateLockImage reads Marker47 again after the ServiceHolder023 call, so the picture
            // follows the value current at that point.
            UpdateLockImage();
            isDirty = ConstantTable.ValueLookup(70412) != 0;
            UpdateSaveButton();
        }

        private void UpdateLockImage()
        {
            // Shows the tick image when Marker47 returns true and no image otherwise.
            lockPicture.BackgroundImage = Marker47.Invoke() ? global::ImageResources.TickImage : null;
        }
    }
}
