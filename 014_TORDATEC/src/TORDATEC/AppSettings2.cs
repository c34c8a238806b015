/*
 * Holds program-wide settings and shared screen state as static fields, most of them behind plain
 * get/set properties with no checks. The static constructor reads the option flags, the start zoom
 * mode and the palette from ConstantTable. It then builds one empty PageView and hands it to
 * CurrentPage, whose setter points view and the page-side shared fields at it and gives it to the
 * gallery. Several properties are aliases over one backing field, such as the modified flag, so a
 * write through any name is seen by all. RefreshAll, CollectItems and the mode checks read the
 * pages of the document in view.
 */
namespace App {
    using System;
    using System.Collections.Generic;
    using System.Text;

    public static class AppSettings2 {
        /// <summary>
        /// Set by View or by the CurrentPage setter; the static constructor leaves it non-null, so
        /// only a null written through View clears it.
        /// </summary>
        static PageView view;

        static LayoutSettings layout;

        /// <summary>
        /// Start from ConstantTable flags in the static constructor; option5 further down is not
        /// set there and starts false.
        /// </summary>
        static bool option1, option2,
            option3, option4;

        /// <summary>
        /// text1 to text4 start empty, but text5 is never assigned in the static constructor, so
        /// Text5 reads null until set.
        /// </summary>
        static string text1, text2, text3, text4, text5;

        static ViewSettings viewSettings;

        static PrintJob.ExportSettings exportSettings;

        static BookmarkStore bookmarks;

        static List<string> names;

        /// <summary>
        /// Not set in the static constructor either, so Text6 reads null until assigned.
        /// </summary>
        static string text6;

        static uint code;

        /// <summary>
        /// C# runs the static field initializers further down, such as DocumentPath, SeriesNames
        /// and the encoders, before this body runs.
        /// </summary>
        static AppSettings2()
        {
            layout = new LayoutSettings();
            option1 = ConstantTable.ValueLookup(77772) != 0;
            option2 = ConstantTable.ValueLookup(77776) != 0;
            option3 = ConstantTable.ValueLookup(77780) != 0;
            option4 = ConstantTable.ValueLookup(77784) != 0;
            text1 = string.Empty;
            text2 = string.Empty;
            text3 = string.Empty;
            text4 = string.Empty;
            viewSettings = new ViewSettings();
            exportSettings = new PrintJob.ExportSettings();
            bookmarks = new BookmarkStore();
            names = new System.Collections.Generic.List<string>();
            text7 = string.Empty;
            zoomMode = (AppSettings2.ZoomMode)ConstantTable.ValueLookup(77788);
            // The palette length and each slot index come from ConstantTable; a slot not assigned
            // below keeps default(Color), which is Color.Empty.
            System.Drawing.Color[] d = new System.Drawing.Color[ConstantTable.ValueLookup(77792)];
            d[ConstantTable.ValueLookup(77796)] = HavenRef.Invoke(ConstantTable.ValueLookup(77800), ConstantTable.ValueLookup(77804), ConstantTable.ValueLookup(77808));
            d[ConstantTable.ValueLookup(77812)] = System.Drawing.Color.Red;
            d[ConstantTable.ValueLookup(77816)] = System.Drawing.Color.Lime;
            d[ConstantTable.ValueLookup(77820)] = XenonVault.Invoke();
            palette = d;
            PageView document = new PageView(string.Empty, 0);
            // Gallery must exist before CurrentPage is set below, because that setter casts
            // Gallery and writes its Pages; a null Gallery would make it throw
            // NullReferenceException.
            Gallery = new IGalleryEvents(document);
            // The chained assignment runs right to left, so all seven fields refer to the single
            // gallery object.
            GalleryEvents = CurrentSource = Items = PageSource = ActiveGallery = Current = ActiveView = Gallery;
            // Going through the property rather than the field runs its setter, which also sets
            // view, the page-side fields and the gallery's Pages.
            CurrentPage = document;
        }

        public static bool Option3 {
            get {
                return option3;
            }
            set {
                option3 = value;
            }
        }

        public static bool Option4 {
            get {
                return option4;
            }
            set {
                option4 = value;
            }
        }

        public static bool Option1 {
            get {
                return option1;
            }
            set {
                option1 = value;
            }
        }

        public static bool Option2 {
            get {
                return option2;
            }
            set {
                option2 = value;
            }
        }

        /// <summary>
        /// Backed by zoomMode, whose start value is a ConstantTable value cast to the enum; it is
        /// not linked to the public Mode field.
        /// </summary>
        public static ZoomMode CurrentZoomMode {
            get {
                return zoomMode;
            }
            set {
                zoomMode = value;
            }
        }

        /// <summary>
        /// Calls ResetState on each page of View, from a table start index up to and including
        /// Document.PageCount, stepping by another table value. Every page must be a ContentPage,
        /// as the as-cast gives null for any other and the call then throws. With no view it does
        /// nothing.
        /// </summary>
        public static void RefreshAll() {
            if (view != null) {
                int c = ConstantTable.ValueLookup(77712);
                // PageCount is read again on every pass, so pages added or removed during
                // ResetState move the point where the loop stops.
                while (c <= ((ChartHost)view).Document.PageCount) {
                    ((object)((ChartHost)view).GetPage(c) as ContentPage).ResetState();
                    c += ConstantTable.ValueLookup(77716);
                }
            }
        }

        public static LayoutSettings Layout {
            get {
                return layout;
            }
            set {
                layout = value;
            }
        }

        public static PageView View {
            get {
                return view;
            }
            set {
                view = value;
            }
        }

        /// <summary>
        /// True after type initialization because the static constructor installs an empty
        /// PageView; it turns false only if View is set to null.
        /// </summary>
        public static bool HasView {
            get {
                return view != null;
            }
        }

        public static string Text1 {
            get {
                return text1;
            }
            set {
                text1 = value;
            }
        }

        /// <summary>
        /// Folds the Items arrays of the pages from a table start index through LastPageIndex into
        /// one array whose length comes from ConstantTable. Each page's Items must fit in that
        /// array, or the write throws IndexOutOfRangeException; with no view every element keeps
        /// its default.
        /// </summary>
        public static Alignment[] CollectItems() {
            Alignment[] c = new Alignment[ConstantTable.ValueLookup(77720)];
            if (view != null) {
                int d = ConstantTable.ValueLookup(77724);
                while (d <= ((ChartHost)view).LastPageIndex) {
                    ContentPage e = (object)((ChartHost)view).GetPage(d) as ContentPage;
                    int f = ConstantTable.ValueLookup(77728);
                    // Items.Length is per page, so slots past the end of a shorter page keep what
                    // earlier pages left there.
                    while (f < e.Items.Length) {
                        // On the copy page a slot is taken as is; on any other page it becomes
                        // Combine(page item, slot so far). For pages P, Q, R visited in that order
                        // with P the copy page, slot f ends as Combine(R[f], Combine(Q[f], P[f])).
                        if (d == ConstantTable.ValueLookup(77732)) {
                            c[f] = e.Items[f];
                        } else {
                            c[f] = Propagator.Combine(e.Items[f], c[f]);
                        }
                        f += ConstantTable.ValueLookup(77736);
                    }
                    d += ConstantTable.ValueLookup(77740);
                }
            }
            return c;
        }

        public static string Text5 {
            get {
                return text5;
            }
            set {
                text5 = value;
            }
        }

        /// <summary>
        /// Passes the document Mode, converted by ServiceHolder112.Convert, and a string resource
        /// to XenonRelay.Invoke and returns its answer; View must be non-null, as the cast and
        /// Document access run on every read.
        /// </summary>
        public static bool IsPrimaryMode {
            get {
                return XenonRelay.Invoke(ServiceHolder112.Convert(((ChartHost)View).Document.Mode), Strings.GetString(71678));
            }
        }

        /// <summary>
        /// When XenonRelay.Invoke is false for the Mode and a second string resource, the answer
        /// falls back to IsPrimaryMode; when it is true, the result is a fixed ConstantTable flag.
        /// </summary>
        public static bool IsPrimaryOrSecondaryMode {
            get {
                if (!XenonRelay.Invoke(ServiceHolder112.Convert(((ChartHost)View).Document.Mode), Strings.GetString(71695))) {
                    return IsPrimaryMode;
                }
                return ConstantTable.ValueLookup(77744) != 0;
            }
        }

        public static string Text6 {
            get {
                return text6;
            }
            set {
                text6 = value;
            }
        }

        public static uint Code {
            get {
                return code;
            }
            set {
                code = value;
            }
        }

        public static ViewSettings ViewSettings {
            get {
                return viewSettings;
            }
            set {
                viewSettings = value;
            }
        }

        public static PrintJob.ExportSettings ExportSettings {
            get {
                return exportSettings;
            }
            set {
                exportSettings = value;
            }
        }

        public static BookmarkStore Bookmarks {
            get {
                return bookmarks;
            }
            set {
                bookmarks = value;
            }
        }

        /// <summary>
        /// Returns the list itself, so Add or Clear on the result changes the shared list; the
        /// setter swaps in another instance.
        /// </summary>
        public static List<string> Names {
            get {
                return names;
            }
            set {
                names = value;
            }
        }

        public static string Text3 {
            get {
                return text3;
            }
            set {
                text3 = value;
            }
        }

        public static string Text4 {
            get {
                return text4;
            }
            set {
                text4 = value;
            }
        }

        /// <summary>
        /// There is no setter, but the getter hands out the array itself, so element writes by
        /// callers change the colours every reader sees.
        /// </summary>
        public static System.Drawing.Color[] Palette {
            get {
                return palette;
            }
        }

        static System.Drawing.Color[] palette;

        static bool mediaPlaying;

        /// <summary>
        /// Readable anywhere but settable only from inside this assembly, like PdfFile and
        /// injFamDebug.
        /// </summary>
        public static bool MediaPlaying
        {
            get {
                return mediaPlaying;
            }
            internal set {
                mediaPlaying = value;
            }
        }

        static string pdfFile;

        public static string PdfFile
        {
            get {
                return pdfFile;
            }
            internal set {
                pdfFile = value;
            }
        }

        public static bool Option5 {
            get {
                return option5;
            }
            set {
                option5 = value;
            }
        }

        static bool option5;

        static int injFamDebugValue;

        public static int injFamDebug
        {
            get {
                return injFamDebugValue;
            }
            internal set {
                injFamDebugValue = value;
            }
        }

        public enum ViewerState {
            Idle,
            Selected,
            Ready,
            Searching,
            Printing,
            Exporting,
            Failed
        }

        public enum ZoomMode {
            FitPage,
            FitWidth,
            ActualSize
        }

        public static uint Revision;

        public static int ZoomLevel;

        static string text7;

        static ZoomMode zoomMode;

    
        // The UI state that the screens share: the objects they show, the open file, flags.
        public static object Gallery;
        public static object GalleryEvents;
        public static object Chart;
        public static ChartHost Charts;
        public static object ChartItems;
        public static object Channels;
        public static object Current;
        /// <summary>The report of the reports screen: the test program it opened.</summary>
        public static PageView CurrentReport { get { return CurrentPage; } set { CurrentPage = value; } }
        public static object CurrentSource;
        public static object Host;
        public static object Items;
        public static object ItemHost;
        public static object PageList;
        public static object PageSource;
        public static object Pages;
        public static object Source;
        public static object ActiveView;
        public static object ActiveGallery;
        public static object ActiveItem;
        public static ChartHost ActiveHost;
        public static ChartHost Instance;
        static PageView currentPage;
        /// <summary>The test program that the reports screen opened (MainForm20.LoadDocument): it becomes the one that the
        /// editor, its gallery and the run screens show (View); the null that the reports screen sets before it opens one
        /// leaves them the one they show.</summary>
        public static PageView CurrentPage {
            get { return currentPage; }
            // CurrentReport writes through here too. After a null write CurrentPage and
            // CurrentReport read null, while View still returns the previous document.
            set {
                currentPage = value;
                if (value != null) {
                    view = value;
                    // Assigned right to left starting from Instance, so all eleven fields end up
                    // holding the same reference as Instance.
                    Chart = ChartItems = Channels = Host = ItemHost = PageList = Pages = Source = ActiveHost = Charts = Instance = value;
                    ((IGalleryEvents)Gallery).Pages = value;
                }
            }
        }
        /// <summary>
        /// Also read and written through SelectedFile, which has no storage of its own.
        /// </summary>
        public static string DocumentPath = string.Empty;
        public static string CurrentFile = string.Empty;
        /// <summary>The file chosen in the file browser: the document that the PDF viewer shows.</summary>
        public static string SelectedFile { get { return DocumentPath; } set { DocumentPath = value; } }
        public static string ReportPath = string.Empty;
        public static string LastReportPath = string.Empty;
        public static string ModelName = string.Empty;
        public static string SerialNumber = string.Empty;
        public static string StationName = string.Empty;
        public static string UserName = string.Empty;
        public static string SourceFolder = string.Empty;
        public static string TargetFolder = string.Empty;
        public static string SourceName = string.Empty;
        public static string TargetName = string.Empty;
        public static string StatusText = string.Empty;
        /// <summary>
        /// One of six names over the modified field, with IsModified, Modified, IsDirty, HasChanges
        /// and SetModified; a write through any is seen by all, and HasChanges is read-only.
        /// </summary>
        public static bool Changed { get { return modified; } set { modified = value; } }
        public static bool IsSaved;
        public static bool IsUpdated;
        public static bool NeedsRefresh;
        public static bool Completed;
        public static bool AlertRaised;
        public static bool PreferencesChanged;
        public static bool IsConfigured;
        public static bool HasStartPage;
        public static bool MultiPass;
        public static bool UseAlternate;
        public static bool ReturnToCaller;
        public static bool ExtendedMode;
        public static bool IsExtended;
        public static bool CompactMode;
        public static bool AdvancedMode;
        public static bool IsRunning;
        public static bool DefaultEnabled;
        public static string FileListState;
        public static string BackListState;
        public static uint SelectedId;
        public static uint KeepCount = 10;
        /// <summary>
        /// Separate from CurrentZoomMode and starting at the enum default, FitPage.
        /// </summary>
        public static ZoomMode Mode;
        public static List<string> SerialNumbers = new List<string>();
        public static string[] SeriesNames = { "Series1", "Series2", "Series3", "Series4" };
        /// <summary>
        /// SeriesKeys and SeriesMarkers share the SeriesNames array rather than copies, so an
        /// element changed through any of the three changes for all; assigning a new array to one
        /// field leaves the others alone.
        /// </summary>
        public static string[] SeriesKeys = SeriesNames;
        public static string[] SeriesMarkers = SeriesNames;
        public static string ReferenceSeries = string.Empty;

        static bool modified;

        /// <summary>The settings on screen differ from the saved ones.</summary>
        public static bool IsModified {
            get {
                return modified;
            }
            set {
                modified = value;
            }
        }

        public static bool Modified {
            get {
                return modified;
            }
            set {
                modified = value;
            }
        }

        public static bool IsDirty {
            get {
                return modified;
            }
            set {
                modified = value;
            }
        }

        public static bool HasChanges {
            get {
                return modified;
            }
        }

        public static void SetModified(bool value) {
            modified = value;
        }

        /// <summary>The code file that says how the print step codes a unit (setting CodeSource, by default Data/Code.txt, which
        /// ships beside the program), and the encoders it codes with.</summary>
        public static string CodeSource { get { return SettingsReader.Read<string>("CodeSource", System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Code.txt")); } }
        /// <summary>
        /// Created once during type initialization and shared by all callers; PrimaryEncoder and
        /// SecondaryEncoder are separate instances.
        /// </summary>
        public static Torvomex.Library.CodeGen.CodeEncoder PrimaryEncoder = new Torvomex.Library.CodeGen.CodeEncoder();
        public static Torvomex.Library.CodeGen.CodeCorrector CorrectionEncoder = new Torvomex.Library.CodeGen.CodeCorrector();
        public static Torvomex.Library.CodeGen.CodeEncoder SecondaryEncoder = new Torvomex.Library.CodeGen.CodeEncoder();

    }
}
