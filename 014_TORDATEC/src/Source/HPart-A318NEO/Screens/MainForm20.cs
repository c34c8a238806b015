/*
 * Loads the document named by currentTitle into AppSettings2.CurrentPage, copies the names and
 * tags of the entryOne, entryTwo, entryThree and domainName fields into its settings, subscribes
 * to its ItemAdded event and validates it. Each failure path (missing file, exception while
 * building the page, failed or throwing validation) builds an ActionEventArgs message, passes it
 * to ServiceHolder110.Call and then ServiceHolder004.Call, and calls ResetDocument. The other
 * members save control values into GlobalSettings, copy the current selection into AppSettings2,
 * test file availability and item visibility, and clear or reset per-column tags, names, selection
 * and editability. AppSettings2.CurrentPage is shared state, read by OnItemAdded,
 * IsDocumentModified and IsItemVisible.
 */
namespace App {
    using System;
    using System.Windows.Forms;

    public sealed partial class MainForm20 : BaseForm {

        private bool LoadDocument() {
            this.isDirty = ConstantTable.ValueLookup(65172)!=0;
            // Cleared before the existence check so that a missing file leaves no earlier page in
            // AppSettings2.CurrentPage.
            AppSettings2.CurrentPage = null;
            if(System.IO.File.Exists(this.currentTitle)) {
                // Set before the page is built. Every failure path below clears it again through
                // ResetDocument.
                AppSettings2.CurrentFile = this.currentTitle;
                string displayName;
                // Computed outside the try so the catch blocks can put the name in their messages.
                // For example, a path ending in "plan1.xml" gives "plan1".
                displayName=System.IO.Path.GetFileNameWithoutExtension(this.currentTitle);
                try {
                    // Everything from construction through the event subscription sits in one try,
                    // so an exception from any of these steps takes the first catch.
                    AppSettings2.CurrentPage = new PageView(this.currentTitle, FileCleaner.DefaultPath);
                    SettingsStore nameStore;
                    nameStore=AppSettings2.CurrentPage.Settings;
                    string[] names;
                    // The array size and every slot index come from ConstantTable. The four slots
                    // are filled from entryOne, entryTwo, entryThree and domainName, in that
                    // order.
                    names=new string[ConstantTable.ValueLookup(65176)];
                    names[ConstantTable.ValueLookup(65180)]=this.entryOne.FieldName;
                    names[ConstantTable.ValueLookup(65184)]=this.entryTwo.FieldName;
                    names[ConstantTable.ValueLookup(65188)]=this.entryThree.FieldName;
                    names[ConstantTable.ValueLookup(65192)]=this.domainName.FieldName;
                    nameStore.SetNames(names);
                    SettingsStore tagStore;
                    tagStore=AppSettings2.CurrentPage.Settings;
                    string[] tags;
                    // Built the same way as the names array, using the matching FieldTag values.
                    tags=new string[ConstantTable.ValueLookup(65196)];
                    tags[ConstantTable.ValueLookup(65200)]=this.entryOne.FieldTag;
                    tags[ConstantTable.ValueLookup(65204)]=this.entryTwo.FieldTag;
                    tags[ConstantTable.ValueLookup(65208)]=this.entryThree.FieldTag;
                    tags[ConstantTable.ValueLookup(65212)]=this.domainName.FieldTag;
                    tagStore.SetTags(tags);
                    ((ChartHost)AppSettings2.CurrentPage).ItemAdded+=new ChartHost.ItemAddedHandler(this.OnItemAdded);
                }
                catch(System.Exception) {
                    ActionEventArgs loadError;
                    // The message is built by Marker05.Invoke from a translated text, with
                    // displayName placed between two copies of the same string.
                    loadError=new ActionEventArgs(Marker05.Invoke(Localizer.Translate(Strings.GetString(59149)), Strings.GetString(22183), displayName, Strings.GetString(22183)), Localizer.Translate(Strings.GetString(58819)), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(65216), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(65220));
                    // The same ActionEventArgs goes first to ServiceHolder110.Call and then to
                    // ServiceHolder004.Call. This order is used on every failure path.
                    ServiceHolder110.Call(loadError);
                    DialogResult loadErrorResult;
                    loadErrorResult=ServiceHolder004.Call(loadError);
                    // Clears LastTestPlan, CurrentFile and currentDescription. CurrentPage is left
                    // as it is.
                    this.ResetDocument();
                    return ConstantTable.ValueLookup(65224)!=0;
                }
                try {
                    // Validation runs in its own try. If it throws, the message shown includes the
                    // exception text, unlike a plain false result.
                    if(((ChartHost)AppSettings2.CurrentPage).Validate()==false) {
                        ActionEventArgs invalidFile;
                        // The message text depends on IsProtected, so a protected page gets a
                        // different message from an invalid one.
                        invalidFile=new ActionEventArgs(Marker05.Invoke(Localizer.Translate((AppSettings2.CurrentPage.IsProtected?Strings.GetString(59225):Strings.GetString(59184))), Strings.GetString(22183), displayName, Strings.GetString(22183)), Localizer.Translate(Strings.GetString(58819)), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(65228), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(65232));
                        ServiceHolder110.Call(invalidFile);
                        DialogResult invalidFileResult;
                        invalidFileResult=ServiceHolder004.Call(invalidFile);
                        this.ResetDocument();
                        return ConstantTable.ValueLookup(65236)!=0;
                    }
                }
                catch(System.Exception exception) {
                    string[] parts;
                    // Joined with string.Concat: translated text, separator, displayName,
                    // separator, then the text that SingletonHolder122.Call returns for the
                    // exception.
                    parts=new string[ConstantTable.ValueLookup(65240)];
                    parts[ConstantTable.ValueLookup(65244)]=Localizer.Translate(Strings.GetString(59149));
                    parts[ConstantTable.ValueLookup(65248)]=Strings.GetString(22183);
                    parts[ConstantTable.ValueLookup(65252)]=displayName;
                    parts[ConstantTable.ValueLookup(65256)]=Strings.GetString(22183);
                    parts[ConstantTable.ValueLookup(65260)]=SingletonHolder122.Call(exception);
                    ActionEventArgs validateError;
                    validateError=new ActionEventArgs(string.Concat(parts), Localizer.Translate(Strings.GetString(58819)), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(65264), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(65268));
                    ServiceHolder110.Call(validateError);
                    ServiceHolder004.Call(validateError);
                    this.ResetDocument();
                    return ConstantTable.ValueLookup(65272)!=0;
                }
                // Reached only after the page was built and validated without error. Item states
                // are refreshed before the rule engine evaluates the page's TestPage.
                this.RefreshItemStates();
                RuleEngine.Instance.Evaluate(AppSettings2.CurrentPage.TestPage);
                return ConstantTable.ValueLookup(65276)!=0;
            }
            else {
                string missingName;
                // The missing-file branch derives the name the same way as the main branch.
                missingName=System.IO.Path.GetFileNameWithoutExtension(this.currentTitle);
                ActionEventArgs missingFile;
                missingFile=new ActionEventArgs(Marker05.Invoke(Localizer.Translate(Strings.GetString(47795)), Strings.GetString(22183), missingName, Strings.GetString(22183)), Localizer.Translate(Strings.GetString(58819)), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(65280), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(65284));
                ServiceHolder110.Call(missingFile);
                DialogResult missingFileResult;
                missingFileResult=ServiceHolder004.Call(missingFile);
                this.ResetDocument();
                return ConstantTable.ValueLookup(65288)!=0;
            }
        }

        /// <summary>
        /// Acts only on ContentPage items; other item types are ignored. It fills in Configuration
        /// and Preferences from the current page only where they are still unset, so values the
        /// item already has are kept. It relies on AppSettings2.CurrentPage being set, which
        /// LoadDocument does before it subscribes.
        /// </summary>
        private void OnItemAdded(object sender, ChartHost.ItemAddedEventArgs args) {
            ContentPage page;
            page=args.Item as ContentPage;
            if(page!=null) {
                if(page.IsConfigured==false) {
                    page.Configuration = AppSettings2.CurrentPage.TestPage;
                }
                if(page.Preferences==null) {
                    page.Preferences = AppSettings2.CurrentPage.ResultsPage;
                }
            }
        }

        private void ResetDocument() {
            // Empties GlobalSettings.LastTestPlan and AppSettings2.CurrentFile so that neither
            // keeps pointing at the file that failed to load.
            GlobalSettings.LastTestPlan = string.Empty;
            this.isDirty = ConstantTable.ValueLookup(65292)!=0;
            this.currentDescription = string.Empty;
            AppSettings2.CurrentFile = string.Empty;
        }

        private void ApplyState(ChartLayout.State state) {
            // When FjordRelay.Invoke() is true, the caller's state is applied. Otherwise a fixed
            // state from ConstantTable is used and the argument is ignored.
            if(FjordRelay.Invoke()) {
                ChartLayout.SetButtonState(ConstantTable.ValueLookup(65392), state);
            }
            else {
                ChartLayout.SetButtonState(ConstantTable.ValueLookup(65396), (ChartLayout.State)ConstantTable.ValueLookup(65400));
            }
        }

        private void UpdateHeaderVisibility() {
            // Both visibility flags come from ConstantTable and not from any document state.
            WillowMarker.Call(this.headerPicture, ConstantTable.ValueLookup(65404)!=0);
            WillowMarker.Call(this.statusLabel, ConstantTable.ValueLookup(65408)!=0);
        }

        private bool IsDocumentModified() {
            // With no page loaded, the answer is a fixed ConstantTable value.
            if(AppSettings2.CurrentPage!=null) {
                return AppSettings2.CurrentPage.IsModified;
            }
            else {
                return ConstantTable.ValueLookup(65412)!=0;
            }
        }

        private bool CheckDocumentAvailable() {
            bool available;
            // This default is kept unless the title is non-empty and ServiceHolder127.Invoke()
            // differs from the ConstantTable value. Only then does the file's existence on disk
            // decide the result.
            available=ConstantTable.ValueLookup(65416)!=0;
            if(string.IsNullOrEmpty(this.currentTitle)==false) {
                if(ServiceHolder127.Invoke()!=ConstantTable.ValueLookup(65420)) {
                    available=System.IO.File.Exists(this.currentTitle);
                }
            }
            return available;
        }

        private void SaveSettings() {
            // The control values are pushed first, and SaveSettingsFile runs last so that it
            // writes the values set here.
            GlobalSettings.TPlanIndex = this.fileList.SelectedIndex;
            InstanceHolder92.Invoke(this.backButton.SelectedIndex);
            KestrelAnchor2.Invoke(this.cancelButton.SelectedIndex);
            GlobalSettings.LastTestPlan = this.currentTitle;
            Holder132.Invoke(this.autoLoginBox.Value);
            Marker19.Invoke(this.outputPath.Value);
            Marker43.Invoke(this.helpButton.Value);
            ServiceHolder002.Invoke(this.finishButton.Value);
            LumenOutbox.Invoke(this.scrollPanel.Offset);
            OpalAnchor.Invoke(this.timerState.Checked);
            GlobalSettings.SaveSettingsFile();
        }

        private void StoreSelection() {
            AppSettings2.CurrentFile = this.currentTitle;
            AppSettings2.FileListState = this.fileList.Text;
            AppSettings2.BackListState = this.backButton.Text;
            // ActiveItem must be set before DocumentPath, which is derived from it through
            // SingletonHolder085.
            AppSettings2.ActiveItem = this.auditSource.GetItem(ServiceHolder127.Invoke());
            AppSettings2.DocumentPath = SingletonHolder085.Call(AppSettings2.ActiveItem);
            AppSettings2.StatusText = string.Empty;
            // SelectedId comes from auditSource only when the list holds more items than the
            // threshold and the selected index is at or above the lower bound. Otherwise, both
            // branches fall back to the same ConstantTable value.
            if(this.fileList.ItemCount>ConstantTable.ValueLookup(65424)) {
                if(this.fileList.SelectedIndex>=ConstantTable.ValueLookup(65428)) {
                    AppSettings2.SelectedId = this.auditSource.GetId(this.fileList.SelectedIndex);
                }
                else {
                    AppSettings2.SelectedId = (uint)ConstantTable.ValueLookup(65432);
                }
            }
            else {
                AppSettings2.SelectedId = (uint)ConstantTable.ValueLookup(65432);
            }
        }

        private bool IsItemVisible(string name, string folder) {
            bool showAll;
            // Used as the default when no page is loaded. When a page is loaded, its ShowAll value
            // replaces it.
            showAll=ConstantTable.ValueLookup(65436)!=0;
            if(AppSettings2.CurrentPage!=null) {
                showAll=AppSettings2.CurrentPage.ShowAll;
            }
            // Excluded items always get a fixed result. For included items, currentFlag decides
            // whether showAll, taken as 0 or 1, is compared with a ConstantTable value.
            if(FileCleaner.IsExcluded(name, folder)==false) {
                if(this.currentFlag) {
                    return (showAll?1:0)==ConstantTable.ValueLookup(65440);
                }
                else {
                    return ConstantTable.ValueLookup(65444)!=0;
                }
            }
            else {
                return ConstantTable.ValueLookup(65448)!=0;
            }
        }

        private void ClearTags() {
            // The start and step of the loop come from ConstantTable, so which columns get cleared
            // depends on those values.
            for(int i=ConstantTable.ValueLookup(65452); i<this.columns.Length; i+=ConstantTable.ValueLookup(65456)) {
                this.columns[i].FieldTag=string.Empty;
            }
        }

        private void ClearNames() {
            // Follows the same loop pattern as ClearTags, but empties FieldName instead of
            // FieldTag.
            for(int i=ConstantTable.ValueLookup(65460); i<this.columns.Length; i+=ConstantTable.ValueLookup(65464)) {
                this.columns[i].FieldName=string.Empty;
            }
        }

        private void LoadSelections() {
            for(int i=ConstantTable.ValueLookup(65468); i<this.columns.Length; i+=ConstantTable.ValueLookup(65472)) {
                // gradeResults is indexed with the same i as columns, so it must have an entry for
                // every column index the loop visits.
                this.columns[i].Selected=GlobalSettings.gradeResults[i];
            }
        }

        private void ResetColumns() {
            for(int i=ConstantTable.ValueLookup(65476); i<this.columns.Length; i+=ConstantTable.ValueLookup(65492)) {
                // For each visited column, Editable is set first, then SingletonHolder63 is called
                // with the column and a flag, then Selected is set. All three values come from
                // ConstantTable.
                this.columns[i].Editable=ConstantTable.ValueLookup(65480)!=0;
                SingletonHolder63.Call(this.columns[i], ConstantTable.ValueLookup(65484)!=0);
                this.columns[i].Selected=ConstantTable.ValueLookup(65488)!=0;
            }
        }
    }
}
