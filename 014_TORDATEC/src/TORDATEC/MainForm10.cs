using System;
using System.Drawing;

namespace App
{
    public sealed partial class MainForm10 : BaseForm
    {
        /// <summary>
        /// These layout values are static, so all MainForm10 instances share them, and a change
        /// made by one form is seen by the others.
        /// </summary>
        private static int LayoutMarginLeft;
        private static int LayoutMarginTop;
        private static int LayoutWidth;
        private static int LayoutHeight;
        private static int SpacingX;
        private static int SpacingY;
        private static int PaddingLeft;
        private static int PaddingTop;
        private static int ItemCount;
        private static int MaxItems;
        private AuditLog inner;
        private string statusText;
        private static bool isInitialized;
        private ContentPage document;
        private Sequence pageLoader;
        private int selectedIndex;
        private MainForm12 pageList;
        private PictureForm settingsState;
        private bool hasPendingSave;
        private bool canEdit;
        private MenuPanel contextMenu;
        private bool isDirty;
        private bool isVisible;
        private string titleText;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label subtitleLabel;
        private System.Windows.Forms.Label footerLabel;
        private System.Windows.Forms.TextBox searchBox;
        private System.Windows.Forms.PictureBox logoBox;
        private AnimatedButton nextButton;
        private AnimatedButton prevButton;
        private ButtonStyle2 normalStyle;
        private ButtonStyle2 hoverStyle;
        private AnimatedButton nameColumn;
        private AnimatedButton cancelButton;
        private AnimatedButton resetButton;
        private AnimatedButton amountColumn;
        private AnimatedButton helpButton;
        private System.Windows.Forms.Panel headerPanel;
        private PageStripControl pager;
        private AnimatedButton ownerColumn;
        private AnimatedButton reasonColumn;
        private MenuPanel activeIcon;
        private System.Windows.Forms.Panel footerPanel;
        private PageView2 pageView;
        private AnimatedButton refreshButton;
        private MenuPanel inactiveIcon;

        /// <summary>
        /// Builds the form in a fixed order: field defaults, then PrepareForm, then the names, then
        /// the controls, and only then the event hooks, menu and pages that need those controls.
        /// </summary>
        public MainForm10()
        {
            this.statusText = string.Empty;
            this.pageList = new MainForm12();
            this.settingsState = new PictureForm();
            // Flags read from ConstantTable count as true for any non-zero value. The same rule
            // holds for every "!= 0" test in this constructor.
            this.hasPendingSave = ConstantTable.ValueLookup(81472) != 0;
            this.contextMenu = new MenuPanel();
            // titleText is set before PrepareForm runs, so anything run from PrepareForm already
            // sees it.
            this.titleText = new PageReader(new Choice(ConstantTable.LabelLookup(81476), (Choice.FormatKind)ConstantTable.ValueLookup(81484)).ToText()).item;
            this.PrepareForm();
            this.FormName = Strings.GetString(57130);
            this.Title = Localizer.Translate(Strings.GetString(43231));
            SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(81488) != 0);
            // VisibleChanged fires on every show and hide, not just the first, so OnFormLoad can
            // run more than once for the same form.
            this.VisibleChanged += new EventHandler(this.OnFormLoad);
            // pager and pageView are first touched below this call. Code that uses them must stay
            // after it.
            this.InitializeComponents();
            ((IGalleryEvents)AppSettings2.Items).Cleared += new IGalleryEvents.ClearedHandler(this.AuditSave);
            ((IGalleryEvents)AppSettings2.Items).ItemHovered += new IGalleryEvents.ItemHoveredHandler(this.AuditChange);
            ((IGalleryEvents)AppSettings2.Items).PageChanged += new IGalleryEvents.ItemChangedHandler(this.BindRow);
            ((IGalleryEvents)AppSettings2.Items).PermissionRequested += new IGalleryEvents.PermissionHandler(this.CheckPermissions);
            ((IGalleryEvents)AppSettings2.Items).ItemClicked += new IGalleryEvents.ItemClickedHandler(this.AuditMessage);
            this.contextMenu.AddMenuItem(Strings.GetString(75089), HelpIcons.Images, ConstantTable.ValueLookup(81492) != 0, ConstantTable.ValueLookup(81496) != 0);
            this.contextMenu.AddMenuItem(Strings.GetString(72469), FillKind.Images, ConstantTable.ValueLookup(81500) != 0, ConstantTable.ValueLookup(81504) != 0);
            this.contextMenu.AddMenuItem(Strings.GetString(75104), PrintIcons.Images, ConstantTable.ValueLookup(81508) != 0, ConstantTable.ValueLookup(81512) != 0);
            this.contextMenu.AddMenuItem(Strings.GetString(70726), ExitIcons.Images, ConstantTable.ValueLookup(81516) != 0, ConstantTable.ValueLookup(81520) != 0);
            this.contextMenu.AddMenuItem(Strings.GetString(75125), ZoomIcons.Images, ConstantTable.ValueLookup(81524) != 0, ConstantTable.ValueLookup(81528) != 0);
            // The first argument reuses the string id of a group added above by AddMenuItem, so
            // every entry sits under one of those five groups. Keep the ids in step if a group
            // changes, and keep the groups added before their entries.
            this.contextMenu.RegisterEntry(Strings.GetString(75104), Strings.GetString(51904), CopyIcons.Images, ConstantTable.ValueLookup(81532) != 0, ConstantTable.ValueLookup(81536) != 0, this.OnCommand04);
            this.contextMenu.RegisterEntry(Strings.GetString(72469), Strings.GetString(72469), FillKind.Images, ConstantTable.ValueLookup(81540) != 0, ConstantTable.ValueLookup(81544) != 0, this.OnCommand06);
            this.contextMenu.RegisterEntry(Strings.GetString(72469), Strings.GetString(72507), ResetIcons.Images, ConstantTable.ValueLookup(81548) != 0, ConstantTable.ValueLookup(81552) != 0, this.OnCommand07);
            this.contextMenu.RegisterEntry(Strings.GetString(72469), Strings.GetString(72558), FillKind.Images, ConstantTable.ValueLookup(81556) != 0, ConstantTable.ValueLookup(81560) != 0, this.OnCommand11);
            this.contextMenu.RegisterEntry(Strings.GetString(72469), Strings.GetString(72530), ResetIcons.Images, ConstantTable.ValueLookup(81564) != 0, ConstantTable.ValueLookup(81568) != 0, this.OnCommand08);
            this.contextMenu.RegisterEntry(Strings.GetString(75089), Strings.GetString(72549), RefreshIcons.Images, ConstantTable.ValueLookup(81572) != 0, ConstantTable.ValueLookup(81576) != 0, this.OnCommand09);
            this.contextMenu.RegisterEntry(Strings.GetString(75089), Strings.GetString(72486), NextIcons.Images, ConstantTable.ValueLookup(81580) != 0, ConstantTable.ValueLookup(81584) != 0, this.OnCommand01);
            this.contextMenu.RegisterEntry(Strings.GetString(75089), Strings.GetString(72493), PrevIcons.Images, ConstantTable.ValueLookup(81588) != 0, ConstantTable.ValueLookup(81592) != 0, this.OnCommand02);
            this.contextMenu.RegisterEntry(Strings.GetString(75089), Strings.GetString(72500), CancelIcons.Images, ConstantTable.ValueLookup(81596) != 0, ConstantTable.ValueLookup(81600) != 0, this.OnCommand03);
            this.contextMenu.RegisterEntry(Strings.GetString(70726), Strings.GetString(70726), ExitIcons.Images, ConstantTable.ValueLookup(81604) != 0, ConstantTable.ValueLookup(81608) != 0, this.OnCommand10);
            this.contextMenu.RegisterEntry(Strings.GetString(75104), Strings.GetString(51913), ThemeIcons.Images, ConstantTable.ValueLookup(81612) != 0, ConstantTable.ValueLookup(81616) != 0, this.OnCommand05);
            this.contextMenu.RegisterEntry(Strings.GetString(72469), Strings.GetString(72617), ExitIcons.Images, ConstantTable.ValueLookup(81620) != 0, ConstantTable.ValueLookup(81624) != 0, this.OnCommand17);
            this.contextMenu.RegisterEntry(Strings.GetString(70726), Strings.GetString(75148), ExitIcons.Images, ConstantTable.ValueLookup(81628) != 0, ConstantTable.ValueLookup(81632) != 0, this.OnCommand12);
            this.contextMenu.RegisterEntry(Strings.GetString(75089), Strings.GetString(72642), AlertIcons.Images, ConstantTable.ValueLookup(81636) != 0, ConstantTable.ValueLookup(81640) != 0, this.OnRemoveAndRun);
            this.contextMenu.RegisterEntry(Strings.GetString(75089), Strings.GetString(72665), AlertIcons.Images, ConstantTable.ValueLookup(81644) != 0, ConstantTable.ValueLookup(81648) != 0, this.OnRemoveAndRunNext);
            this.contextMenu.RegisterEntry(Strings.GetString(75125), Strings.GetString(63917), FillKind.Images, ConstantTable.ValueLookup(81652) != 0, ConstantTable.ValueLookup(81656) != 0, this.OnCommand13);
            this.contextMenu.RegisterEntry(Strings.GetString(75125), Strings.GetString(63873), FillKind.Images, ConstantTable.ValueLookup(81660) != 0, ConstantTable.ValueLookup(81664) != 0, this.OnCommand14);
            this.contextMenu.RegisterEntry(Strings.GetString(75125), Strings.GetString(63896), FillKind.Images, ConstantTable.ValueLookup(81668) != 0, ConstantTable.ValueLookup(81672) != 0, this.OnCommand15);
            this.contextMenu.RegisterEntry(Strings.GetString(75125), Strings.GetString(72590), FillKind.Images, ConstantTable.ValueLookup(81676) != 0, ConstantTable.ValueLookup(81680) != 0, this.OnCommand16);
            // The handlers are attached after all entries are registered. Events raised while the
            // menu is still being filled therefore reach no handler.
            this.contextMenu.PrimaryClicked += new EventHandler(this.MoveItemUp);
            this.contextMenu.SecondaryClicked += new EventHandler(this.MoveItemDown);
            this.contextMenu.TertiaryClicked += new EventHandler(this.SaveItemDialog);
            this.contextMenu.DisengageClicked += new EventHandler(this.ShowNotice);
            this.contextMenu.EngageClicked += new EventHandler(this.HandleLoad);
            this.contextMenu.IndexSelected += new Action<int>(this.OnItemIndexChanged);
            this.contextMenu.QuerySubmitted += new Action<string>(this.ApplyText);
            this.contextMenu.ReloadRequested += new Action(this.RefreshDocument);
            // Both the font family and its size come from lookups. A new Font is built for each
            // form and handed to pager.
            this.pager.ItemFont = new Font(Strings.GetString(8872), ConstantTable.FloatLookup(81684));
            this.pager.ShowLabels = ConstantTable.ValueLookup(81688) != 0;
            this.pager.WrapItems = ConstantTable.ValueLookup(81692) != 0;
            this.pageView.SelectionChanged += new EventHandler(this.HandlePageSelected);
            // The start, end, step and offset all come from ConstantTable, and the end and step
            // are looked up again on every pass. The step must be positive, or the loop never
            // ends.
            for (int index = ConstantTable.ValueLookup(81696); index <= ConstantTable.ValueLookup(81708); index += ConstantTable.ValueLookup(81704))
            {
                // The page for a pageView slot is fetched at the slot index minus the offset. For
                // example, with an offset of 1, slot 1 shows source page 0.
                this.pageView.SetPage(index, ((ChartHost)AppSettings2.Pages).GetPage(index - ConstantTable.ValueLookup(81700)));
            }
        }

        /// <summary>
        /// Passes the selected flags from pageView on to ContentPage, then checks them against
        /// RuleEngine.
        /// </summary>
        private void HandlePageSelected(object sender, System.EventArgs e)
        {
            // SetSelection is static, so the flags from this pageView replace the selection for
            // every ContentPage user, not only this form's.
            ContentPage.SetSelection(this.pageView.SelectedFlags);
            bool valid = RuleEngine.Instance.ValidateBits(this.pageView.SelectedFlags);
        }

        public static bool Initialized
        {
            get { return isInitialized; }
        }

        /// <summary>
        /// This setter overrides the starting value taken from ConstantTable in the constructor.
        /// There is no getter, so callers cannot read the value back.
        /// </summary>
        public bool PendingSave
        {
            set { this.hasPendingSave = value; }
        }
    }
}
