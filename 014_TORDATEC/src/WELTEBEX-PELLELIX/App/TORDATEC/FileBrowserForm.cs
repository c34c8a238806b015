/*
 * Shows the files under the data folder as a list of reports, filtered either by a date taken from
 * the year and month selectors or by search text, and passes the chosen file on when the user
 * accepts. FFilter holds the shared filter state. Every handler changes it, then calls FillReports
 * and _OnRedraw, so the list, the button state, the date-mode image and the selectors follow it.
 * File names are split on FileSep into columns. A date part is parsed from each name to mark which
 * years and months have files, and the file's last write time is used when the date or time part
 * does not parse. InitYears must run before FillYears, and InitMonths (through UpdateMonths)
 * before month states are set, because each fills the data the next one reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace App
{
    public sealed partial class FileBrowserForm : BaseForm
    {
        /// <summary>
        /// Filter and selection state
        /// </summary>
        private struct ViewState
        {
            /// <summary>
            /// Filter by year and month?
            /// </summary>
            public bool isRecursive;

            /// <summary>
            /// First year with files
            /// </summary>
            public int minPage;

            /// <summary>
            /// Current year
            /// </summary>
            public int maxPage;

            /// <summary>
            /// Selected month
            /// </summary>
            public int month;

            /// <summary>
            /// Selected year
            /// </summary>
            public int year;

            /// <summary>
            /// Selected date
            /// </summary>
            public DateTime currentDate;

            /// <summary>
            /// Search text
            /// </summary>
            public string filterText;
        }

        /// <summary>
        /// Separator characters used to split a file name without its extension into its parts.
        /// </summary>
        private char[] FileSep;

        /// <summary>
        /// Search pattern passed to Directory.GetFiles in GetFileList.
        /// </summary>
        private string FFileMask;

        private ViewState FFilter;
        /// <summary>
        /// Search object whose Filter is set from FFilter before Refresh, and whose Files feed
        /// GetFilteredFiles.
        /// </summary>
        private SearchSpec FSearch;

        /// <summary>
        /// Distinct years parsed from file names by InitYears; FillYears uses it to choose each
        /// year item's state.
        /// </summary>
        private List<int> FYears;
        private bool[] FIncl; // Months with files

        /// <summary>
        /// File name of the selected list item, taken from its Tag; empty means nothing is
        /// selected, which _OnRedraw reflects in the toolbar button.
        /// </summary>
        private string FCurrFN;

        /// <summary>
        /// Constructor.
        /// </summary>
        public FileBrowserForm()
        {
            // Init variable(s)
            char[] Separators = new char[ConstantTable.ValueLookup(63140)];
            // FileSep is filled only through this array slot; its length and the character come
            // from ConstantTable.
            Separators[ConstantTable.ValueLookup(63144)] = (char)ConstantTable.ValueLookup(63148);
            FileSep = Separators;
            FFileMask = Strings.GetString(57032);

            // Initialize the form.
            InitializeComponent();

            // These run after InitializeComponent because they work on the form and its controls
            // once they exist.
            FormName = Strings.GetString(57043);
            Title = Localizer.Translate(Strings.GetString(57070));
            SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(63152) != 0);
            // Lists and toolbar buttons are rebuilt in _OnActivate each time visibility changes,
            // not only once at construction.
            this.VisibleChanged += new EventHandler(_OnActivate);

            // InitializeView needs the controls from InitializeComponent and the FileSep and
            // FFileMask set above.
            InitializeView();
        }

        private void _OnActivate(object Sender, EventArgs Args)
        {
            // The restore flag is read once, before the toolbar is rebuilt.
            bool IsRestore = AppFlags.RestoreSelection;

            // All the rebuilding below runs only when SingletonHolder048.Invoke returns true for
            // this form.
            if (SingletonHolder048.Invoke(this))
            {
                ChartLayout.ClearButtons();
                // The toolbar is cleared before this form's two buttons are added: one wired to
                // AppFlags.GoBack and one to _OnAccept.
                ChartLayout.AddButton(ConstantTable.ValueLookup(62468), ToolbarButtonPrev.Images, (ChartLayout.State)ConstantTable.ValueLookup(62472), new StatusHandler(AppFlags.GoBack));
                ChartLayout.AddButton(ConstantTable.ValueLookup(62476), ToolbarButtonOk.Images, (ChartLayout.State)ConstantTable.ValueLookup(62480), new StatusHandler(_OnAccept));

                // When AppFlags.RestoreSelection is set, the saved selection is loaded into
                // FCurrFN before the lists are rebuilt.
                if (IsRestore)
                {
                    FCurrFN = AppSettings2.SelectedFile;
                }

                // Years are read from disk again so files added since the last showing appear;
                // order: years, year items, month states, then the report list.
                InitYears();
                FillYears();
                UpdateMonths();
                FillReports();
                _OnRedraw();
            }
        }

        private void _OnAccept()
        {
            // Stores the value SingletonHolder096.Invoke builds from the data path and FCurrFN,
            // then shows the next form.
            AppSettings2.SelectedFile = SingletonHolder096.Invoke(AppSettings.DataPath, FCurrFN);
            AppFlags.ShowForm(Strings.GetString(56482));
        }

        private void _OnDateModeClick(object Sender, EventArgs Args)
        {
            // The new mode comes from comparing the current flag, as 0 or 1, with a table value;
            // the list and the mode image then follow it.
            FFilter.isRecursive = (FFilter.isRecursive ? 1 : 0) == ConstantTable.ValueLookup(62484);
            FillReports();
            _OnRedraw();
        }

        private void _OnYearChanged(object Sender, EventArgs Args)
        {
            // Choosing a year sets the date mode from the table and rebuilds currentDate from the
            // selected year, the kept month and a table day.
            FFilter.isRecursive = ConstantTable.ValueLookup(62488) != 0;
            // int.Parse throws if the year item text is not numeric, and the DateTime constructor
            // throws when year, month or day is out of range.
            FFilter.year = int.Parse(lstYears.Text);
            FFilter.currentDate = new DateTime(FFilter.year, FFilter.month, ConstantTable.ValueLookup(62492));
            lstYears.UpdateView();
            // Month states depend on the chosen year, so they are recomputed before the report
            // list.
            UpdateMonths();
            FillReports();
            _OnRedraw();
        }

        private void _OnMonthChanged(object Sender, EventArgs Args)
        {
            FFilter.isRecursive = ConstantTable.ValueLookup(62496) != 0;
            // Month numbers are derived from the list's zero-based position plus a table offset.
            FFilter.month = lstMonths.SelectedPosition + ConstantTable.ValueLookup(62500);
            FFilter.currentDate = new DateTime(FFilter.year, FFilter.month, ConstantTable.ValueLookup(62504));
            lstMonths.UpdateView();
            FillReports();
            _OnRedraw();
        }

        private void _OnSearchChanged(object Sender, EventArgs Args)
        {
            // The clear button is enabled only while the search text is longer than the table
            // threshold.
            bool HasText = txtSearch.Value.Length > ConstantTable.ValueLookup(62508);
            btnClear.Enabled = HasText;

            if (!HasText)
            {
                // Once the text is at or below the threshold, the search runs at once so the list
                // no longer filters by the removed text.
                _OnSearchClosed((DialogResult)ConstantTable.ValueLookup(62512));
            }
        }

        /// <summary>
        /// The dialog result is not used; every caller simply reruns the search with the box's
        /// current text.
        /// </summary>
        private void _OnSearchClosed(DialogResult AResult)
        {
            FFilter.filterText = txtSearch.Value;
            FillReports();
            _OnRedraw();
        }

        private void _OnSearchClick(object Sender, EventArgs Args)
        {
            _OnSearchClosed((DialogResult)ConstantTable.ValueLookup(62516));
        }

        private void _OnClearClick(object Sender, EventArgs Args)
        {
            // filterText is cleared here directly as well, so the reload below does not depend on
            // any event raised by setting the box's value.
            SableBeacon.Call(txtSearch, string.Empty);
            FFilter.filterText = string.Empty;
            FillReports();
            _OnRedraw();
        }

        private void _OnSelect(object Sender, EventArgs Args)
        {
            // FocusedItem is used; it is null when no item has focus, and then the selection
            // becomes empty.
            ListViewItem I = lvwReports.FocusedItem;

            if (I != null)
            {
                // Tag holds the file name stored by FillReports.
                FCurrFN = (string)I.Tag;
            }
            else
            {
                FCurrFN = string.Empty;
            }

            _OnRedraw();
        }

        private void InitializeView()
        {
            // Translates the header texts from the designer in place; a second pass would
            // translate already translated text.
            TranslateColumns();

            // Init variable(s)
            FSearch = new SearchSpec();
            FSearch.RootPath = AppSettings.DataPath;
            FSearch.Pattern = Strings.GetString(56507);

            // Resets every filter field; filterText is then set to empty so later Length and
            // ToLower calls do not meet null.
            FFilter = default(ViewState);
            FFilter.filterText = string.Empty;

            DateTime Now = Marker13.Invoke();
            // maxPage is the last year offered in the year list; the selected year and month also
            // come from the DateTime that Marker13.Invoke returns.
            FFilter.maxPage = Now.Year;
            FFilter.currentDate = Marker13.Invoke();
            Now = Marker13.Invoke();
            FFilter.month = Now.Month;
            Now = Marker13.Invoke();
            FFilter.year = Now.Year;

            lstYears.ItemFont = new Font(Strings.GetString(349), ConstantTable.FloatLookup(62520), (FontStyle)ConstantTable.ValueLookup(62524));
            lstMonths.ItemFont = new Font(Strings.GetString(349), ConstantTable.FloatLookup(62528), (FontStyle)ConstantTable.ValueLookup(62532));
            lstYears.Horizontal = ConstantTable.ValueLookup(62536) != 0;
            lstMonths.Horizontal = ConstantTable.ValueLookup(62540) != 0;
            // Month item height is the list height divided by a table value, so the items share
            // the list's height.
            lstMonths.ItemHeight = lstMonths.Height / ConstantTable.ValueLookup(62544);

            // FillMonths is called only here because it adds month items without clearing the list
            // first.
            InitYears();
            FillYears();
            FillMonths();
            UpdateMonths();
            _OnRedraw();
        }

        private void FillYears()
        {
            ItemListBox.ItemState State;
            // Selected keeps its table start value unless a year in the range equals
            // currentDate.Year.
            int Selected = ConstantTable.ValueLookup(62548);
            int Index = ConstantTable.ValueLookup(62552);

            lstYears.ClearItems();

            // Offers every year from minPage to maxPage, including years without files; FYears
            // only decides each item's state.
            for (int Year = FFilter.minPage; Year <= FFilter.maxPage; Year += ConstantTable.ValueLookup(62568))
            {
                lstYears.AddItem(Year.ToString());

                if (Year == FFilter.currentDate.Year)
                {
                    Selected = Index;
                }

                State = (ItemListBox.ItemState)(FYears.Contains(Year) ? ConstantTable.ValueLookup(62560) : ConstantTable.ValueLookup(62556));
                lstYears.SetItemState(Index, State);
                Index += ConstantTable.ValueLookup(62564);
            }

            // SelectedPosition is changed only when Selected passes this table threshold.
            if (Selected >= ConstantTable.ValueLookup(62572))
            {
                lstYears.SelectedPosition = Selected;
            }
        }

        private void FillMonths()
        {
            int Year = ConstantTable.ValueLookup(62576);
            int Day = ConstantTable.ValueLookup(62580);
            DateTime Date = default(DateTime);

            // Month names are made by formatting a DateTime with a fixed year and day from the
            // table and a format string from the resource strings.
            for (int Month = ConstantTable.ValueLookup(62584); Month <= ConstantTable.ValueLookup(62596); Month += ConstantTable.ValueLookup(62592))
            {
                Date = new DateTime(Year, Month, Day);
                string MonthName = Date.ToString(Strings.GetString(56514));
                lstMonths.AddItem(MonthName, Month - ConstantTable.ValueLookup(62588));
            }

            // Selects the month of currentDate, converted to a list position by a table offset.
            lstMonths.SelectedPosition = FFilter.currentDate.Month - ConstantTable.ValueLookup(62600);
            lstMonths.UpdateView();
        }

        private void UpdateMonths()
        {
            // Rebuilds FIncl for the selected year before it is read below.
            InitMonths(FFilter.year);

            ItemListBox.ItemState State;

            for (int Month = ConstantTable.ValueLookup(62604); Month <= ConstantTable.ValueLookup(62628); Month += ConstantTable.ValueLookup(62624))
            {
                // Each month item gets one of two states, chosen by whether any file in that month
                // of the selected year was found.
                State = (ItemListBox.ItemState)(FIncl[Month - ConstantTable.ValueLookup(62608)] ? ConstantTable.ValueLookup(62616) : ConstantTable.ValueLookup(62612));
                lstMonths.SetItemState(Month - ConstantTable.ValueLookup(62620), State);
            }
        }

        private void FillReports()
        {
            DateTime Date;
            string DateText = "";
            string TimeText = "";

            lvwReports.Items.Clear();
            // The list is rebuilt, so the selection is cleared; _OnRedraw after this call updates
            // the toolbar button to match.
            FCurrFN = string.Empty;

            string[] Files = GetFilteredFiles();

            for (int j = ConstantTable.ValueLookup(62632); j < Files.Length; j += ConstantTable.ValueLookup(62660))
            {
                string FileName = Files[j];
                string[] Parts = System.IO.Path.GetFileNameWithoutExtension(FileName).Split(FileSep, (StringSplitOptions)ConstantTable.ValueLookup(62636));

                // Names with fewer parts than the table minimum are left out of the list.
                if (Parts.Length >= ConstantTable.ValueLookup(62640))
                {
                    ListViewItem Item = new ListViewItem(Parts[ConstantTable.ValueLookup(62644)]);
                    Item.SubItems.Add(Parts[ConstantTable.ValueLookup(62648)]);

                    DateTime FileDate;

                    try
                    {
                        // The date is read from a part counted from the end of the name; if that
                        // part does not match the format, the file's last write time is used.
                        Date = DateTime.ParseExact(Parts[Parts.Length - ConstantTable.ValueLookup(62652)], Strings.GetString(56523), System.Globalization.CultureInfo.InvariantCulture);
                        DateText = Date.ToString();
                    }
                    catch
                    {
                        // The fallback uses GetFileDate, which reads the last write time of the
                        // path built from the data folder and the name.
                        FileDate = GetFileDate(FileName);
                        DateText = FileDate.ToString();
                    }

                    Item.SubItems.Add(DateText);

                    try
                    {
                        // The time part is parsed in the same way from another part counted from
                        // the end, with the same fallback.
                        Date = DateTime.ParseExact(Parts[Parts.Length - ConstantTable.ValueLookup(62656)], Strings.GetString(56540), System.Globalization.CultureInfo.InvariantCulture);
                        TimeText = Date.ToShortTimeString();
                    }
                    catch
                    {
                        FileDate = GetFileDate(FileName);
                        TimeText = FileDate.ToShortTimeString();
                    }

                    Item.SubItems.Add(TimeText);
                    Item.Tag = FileName;
                    lvwReports.Items.Add(Item);
                }
            }
        }

        private DateTime GetFileDate(string AFileName)
        {
            return System.IO.File.GetLastWriteTime(SingletonHolder096.Invoke(AppSettings.DataPath, AFileName));
        }

        private void _OnRedraw()
        {
            // IsSelected comes from comparing the "no file selected" test, as 0 or 1, with a table
            // value; the result picks one of two states for the toolbar button.
            bool IsSelected = (string.IsNullOrEmpty(FCurrFN) ? 1 : 0) == ConstantTable.ValueLookup(62664);
            int Button = ConstantTable.ValueLookup(62668);
            int State;

            if (!IsSelected)
            {
                State = ConstantTable.ValueLookup(62672);
            }
            else
            {
                State = ConstantTable.ValueLookup(62676);
            }

            ChartLayout.SetButtonState(Button, (ChartLayout.State)State);

            // The date-mode picture shows one of two images from DateModeImages, chosen by
            // isRecursive.
            pckDateMode.BackgroundImage = FFilter.isRecursive ? DateModeImages.Images[ConstantTable.ValueLookup(62684)] : DateModeImages.Images[ConstantTable.ValueLookup(62680)];

            // Both selectors are passed the date-mode flag on every redraw.
            WillowMarker.Call(lstMonths, FFilter.isRecursive);
            WillowMarker.Call(lstYears, FFilter.isRecursive);
        }

        private void TranslateColumns()
        {
            for (int Count = lvwReports.Columns.Count, j = ConstantTable.ValueLookup(62688); j < Count; j += ConstantTable.ValueLookup(62692))
            {
                lvwReports.Columns[j].Text = Localizer.Translate(lvwReports.Columns[j].Text);
            }
        }

        private string[] GetFileList()
        {
            // Lists FFileMask matches under the search root, with the search option taken from the
            // table; Directory.GetFiles throws if the root folder does not exist.
            return Directory.GetFiles(FSearch.RootPath, FFileMask, (SearchOption)ConstantTable.ValueLookup(62696));
        }

        private string[] GetFilteredFiles()
        {
            List<string> Result = new List<string>();

            // In date mode the search filter is currentDate formatted as text; otherwise it is the
            // search text.
            FSearch.Filter = "";
            if (FFilter.isRecursive)
            {
                FSearch.Filter = FFilter.currentDate.ToString(Strings.GetString(56553));
            }
            else
            {
                FSearch.Filter = FFilter.filterText;
            }

            // Filter is assigned before Refresh is called, and Files is read after it.
            FSearch.Refresh();

            // In date mode, names are filtered by the search text only when it is longer than the
            // threshold; outside date mode a table value picks the branch.
            if ((!FFilter.isRecursive ? ConstantTable.ValueLookup(62704) : (FFilter.filterText.Length > ConstantTable.ValueLookup(62700) ? 1 : 0)) != 0)
            {
                string[] Files = FSearch.Files;

                for (int j = ConstantTable.ValueLookup(62708); j < Files.Length; j += ConstantTable.ValueLookup(62712))
                {
                    string FileName = Files[j];

                    // Case-insensitive containment test on the whole file name string.
                    if (FileName.ToLower().Contains(FFilter.filterText.ToLower()))
                    {
                        Result.Add(FileName);
                    }
                }
            }
            else
            {
                Result.AddRange(FSearch.Files);
            }

            return Result.ToArray();
        }

        private void InitYears()
        {
            // Init variable(s)
            DateTime Now = Marker13.Invoke();
            // MinYear starts at the current year and only moves down, so the year list always
            // reaches at least the current year.
            int MinYear = Now.Year;

            string[] Files = GetFileList();
            FYears = new List<int>();

            for (int j = ConstantTable.ValueLookup(62716); j < Files.Length; j += ConstantTable.ValueLookup(62732))
            {
                string[] Parts = System.IO.Path.GetFileNameWithoutExtension(Files[j]).Split(FileSep, (StringSplitOptions)ConstantTable.ValueLookup(62720));

                if (Parts.Length >= ConstantTable.ValueLookup(62724))
                {
                    // Names whose date part does not parse are skipped by the empty catch and add
                    // no year.
                    try
                    {
                        DateTime Date = DateTime.ParseExact(Parts[Parts.Length - ConstantTable.ValueLookup(62728)], Strings.GetString(56523), System.Globalization.CultureInfo.InvariantCulture);
                        int Year = Date.Year;

                        if (MinYear > Year)
                        {
                            MinYear = Year;
                        }

                        // Contains keeps each year only once in FYears.
                        if (!FYears.Contains(Year))
                        {
                            FYears.Add(Year);
                        }
                    }
                    catch
                    {
                    }
                }
            }

            // FillYears starts its year range here.
            FFilter.minPage = MinYear;
        }

        private void InitMonths(int AYear)
        {
            // Init variable(s)
            FIncl = new bool[ConstantTable.ValueLookup(62736)];

            string[] Files = GetFileList();

            for (int j = ConstantTable.ValueLookup(62740); j < Files.Length; j += ConstantTable.ValueLookup(62764))
            {
                string[] Parts = System.IO.Path.GetFileNameWithoutExtension(Files[j]).Split(FileSep, (StringSplitOptions)ConstantTable.ValueLookup(62744));

                if (Parts.Length >= ConstantTable.ValueLookup(62748))
                {
                    try
                    {
                        DateTime Date = DateTime.ParseExact(Parts[Parts.Length - ConstantTable.ValueLookup(62752)], Strings.GetString(56523), System.Globalization.CultureInfo.InvariantCulture);

                        if (AYear == Date.Year)
                        {
                            // Marks the file's month as having files, indexed by its month number
                            // minus a table offset.
                            FIncl[Date.Month - ConstantTable.ValueLookup(62756)] = ConstantTable.ValueLookup(62760) != 0;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
