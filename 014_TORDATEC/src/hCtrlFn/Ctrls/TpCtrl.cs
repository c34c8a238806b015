/*
 * A context-menu control whose fixed items raise events such as search text submitted, index
 * chosen, engage or disengage, reload and three click actions, for the host form to handle.
 * Callers add submenus with AddMenuItem and attach entries to them with RegisterEntry; the
 * menuItems list and the entries array share indices. Each time the menu opens, ContextMenu_Opened
 * rebuilds those submenus from entries, refills the combo box, and recomputes icons through
 * RefreshImages. The keepOpen flag is set by many mouse and click handlers, and
 * ContextMenu_Closing reads it to decide whether one close request is cancelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
#pragma warning disable

    public sealed partial class MenuPanel : UserControl
    {
        /// <summary>
        /// Each event starts with an empty delegate, so raising it with no subscribers does not
        /// throw a null reference.
        /// </summary>
        public event EventHandler PrimaryClicked = delegate { };
        public event EventHandler SecondaryClicked = delegate { };
        public event EventHandler TertiaryClicked = delegate { };
        public event EventHandler DisengageClicked = delegate { };
        public event EventHandler EngageClicked = delegate { };
        /// <summary>
        /// Receives the combo box's SelectedIndex shifted by a table value, not the raw index.
        /// </summary>
        public event Action<int> IndexSelected = delegate { };
        public event Action ReloadRequested = delegate { };
        public event Action<string> QuerySubmitted = delegate { };
        private bool optionEnabled;
        private bool featureEnabled = ConstantTable.ValueLookup(83596) != 0;
        private int menuCount;
        private int entryCount;
        private int selectedEntry;
        /// <summary>
        /// Set by the item handlers and read once by ContextMenu_Closing, which resets it straight
        /// after deciding whether to cancel.
        /// </summary>
        private bool keepOpen;
        private bool engaged;
        /// <summary>
        /// Index i here and index i in entries refer to the same submenu; AddMenuItem grows both
        /// together.
        /// </summary>
        private List<ToolStripMenuItem> menuItems = new List<ToolStripMenuItem>();
        /// <summary>
        /// Starts null; Array.Resize in AddMenuItem creates it on first use. A slot stays null
        /// until RegisterEntry adds the first entry to that submenu.
        /// </summary>
        private List<MenuEntry>[] entries;
        private IContainer components;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem functionsMenuItem;
        private ToolStripMenuItem functionItem1;
        private ToolStripMenuItem functionItem2;
        private ToolStripMenuItem functionItem3;
        private ToolStripMenuItem functionItem4;
        private ToolStripMenuItem functionItem5;
        private ToolStripMenuItem functionItem6;
        private ToolStripMenuItem functionItem7;
        private ToolStripMenuItem functionItem8;
        private ToolStripMenuItem tertiaryMenuItem;
        private ToolStripMenuItem secondaryMenuItem;
        private ToolStripMenuItem primaryMenuItem;
        private ToolStripMenuItem engageMenuItem;
        private ToolStripMenuItem selectMenuItem;
        private ToolStripComboBox selectComboBox;
        private ToolStripMenuItem reloadMenuItem;
        private ToolStripMenuItem closeMenuItem;
        private ToolStripMenuItem spareMenuItem;
        private ToolStripMenuItem searchMenuItem;
        private ToolStripTextBox searchTextBox;
        private ToolStripMenuItem engageOnMenuItem;
        private ToolStripMenuItem engageOffMenuItem;
        private ToolStripMenuItem functionItem9;
        private ToolStripMenuItem functionSubItem1;
        private ToolStripMenuItem functionSubItem2;

        public MenuPanel()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this size and font replace the designer's values.
            contextMenu.MinimumSize = new Size(ConstantTable.ValueLookup(83600), ConstantTable.ValueLookup(83604));
            contextMenu.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(83608), (FontStyle)ConstantTable.ValueLookup(83612), (GraphicsUnit)ConstantTable.ValueLookup(83616), (byte)ConstantTable.ValueLookup(83620));
            // Removes the designer-built function items, leaving only the items that AddMenuItem
            // adds later.
            functionsMenuItem.DropDownItems.Clear();
        }

        public int EntryCount
        {
            set { entryCount = value; }
        }

        public int SelectedEntry
        {
            set { selectedEntry = value; }
        }

        public bool OptionEnabled
        {
            set { optionEnabled = value; }
        }

        public string QueryText
        {
            set { searchTextBox.Text = value; }
        }

        /// <summary>
        /// Applies the state at once through UpdateEngagedState; ContextMenu_Opened applies it
        /// again and also uses it to show or hide registered entries.
        /// </summary>
        public bool IsEngaged
        {
            set
            {
                engaged = value;
                UpdateEngagedState(value);
            }
        }

        public bool FeatureEnabled
        {
            set { featureEnabled = value; }
        }

        /// <summary>
        /// Appends a submenu under the functions item. Its text is the translation of a fixed
        /// prefix plus name, and its image is picked from images by a table index, so images must
        /// be long enough for that index. Grows entries to menuCount so RegisterEntry can store
        /// entries at the same index as the new item.
        /// </summary>
        public void AddMenuItem(string name, Image[] images, bool enabled, bool visible)
        {
            var item = new ToolStripMenuItem();
            item.Name = name;
            item.Text = Localizer.Translate(Strings.GetString(43568) + name);
            item.Image = images[ConstantTable.ValueLookup(82884)];
            item.Enabled = enabled;
            item.Visible = visible;

            functionsMenuItem.DropDownItems.Add(item);
            menuItems.Add(item);
            menuCount += ConstantTable.ValueLookup(82888);
            Array.Resize(ref this.entries, menuCount);
        }

        /// <summary>
        /// Stores an entry for later; nothing is added to the visible menu until RebuildEntries
        /// runs on the next open. If several submenus share menuName, every one of them gets the
        /// entry. If none matches, the entry is dropped silently.
        /// </summary>
        public void RegisterEntry(string menuName, string name, Image[] images, bool enabled, bool visible, EventHandler handler)
        {
            var entry = new MenuEntry
            {
                Name = name,
                FullPath = Localizer.Translate(Strings.GetString(43568) + name),
                Images = images,
                enabled = enabled,
                visible = visible,
                Handler = handler
            };

            for (int i = ConstantTable.ValueLookup(82892); i < menuItems.Count; i += ConstantTable.ValueLookup(82896))
            {
                if (menuItems[i].Name == menuName)
                {
                    // Lazily creates the list so that submenus without entries keep a null slot,
                    // which RebuildEntries skips.
                    if (entries[i] == null)
                    {
                        entries[i] = new List<MenuEntry>();
                    }

                    entries[i].Add(entry);
                }
            }
        }

        /// <summary>
        /// Opens the menu in owner's coordinates, horizontally at sender's left edge and vertically
        /// at sender's top plus offset.Y. sender must be a Control, or the cast throws.
        /// </summary>
        public void ShowContextMenuAt(Control owner, object sender, Point offset)
        {
            Point location = default(Point);
            location.Y = ((Control)sender).Top;
            location.Y = location.Y + offset.Y;
            location.X = location.X + offset.X;
            contextMenu.Show(owner, new Point(((Control)sender).Left, location.Y));
        }

        public bool TertiaryVisible
        {
            get => tertiaryMenuItem.Visible;
            // Hiding or showing the item changes which image SelectImage picks, so the icons are
            // recomputed.
            set
            {
                tertiaryMenuItem.Visible = value;
                RefreshImages(ConstantTable.ValueLookup(82900) != 0);
            }
        }

        /// <summary>
        /// Clears each submenu and re-adds its entries in stored order, so DropDownItems[i] is the
        /// item just added for entry i. An entry is visible only if both its own flag and show are
        /// true. Enabled comes from the entry alone.
        /// </summary>
        private void RebuildEntries(bool show)
        {
            for (int menu = ConstantTable.ValueLookup(82904); menu < menuItems.Count; menu += ConstantTable.ValueLookup(82920))
            {
                menuItems[menu].DropDownItems.Clear();
                if (entries[menu] != null)
                {
                    for (int i = ConstantTable.ValueLookup(82908); i < entries[menu].Count; i += ConstantTable.ValueLookup(82916))
                    {
                        menuItems[menu].DropDownItems.Add(entries[menu][i].FullPath, entries[menu][i].Images[ConstantTable.ValueLookup(82912)], entries[menu][i].Handler);
                        menuItems[menu].DropDownItems[i].Visible = entries[menu][i].visible & show;
                        menuItems[menu].DropDownItems[i].Enabled = entries[menu][i].enabled;
                    }
                }
            }
        }

        /// <summary>
        /// The checks run in priority order: disabled wins over hidden, and hidden wins over
        /// selected. For example, a selected but disabled item still gets the disabled image. Each
        /// case picks a slot in the images array through a table index.
        /// </summary>
        private Image SelectImage(ToolStripMenuItem item, Image[] images, bool active)
        {
            if (!item.Enabled)
            {
                return images[ConstantTable.ValueLookup(83000)];
            }

            if (!item.Visible)
            {
                return images[ConstantTable.ValueLookup(83004)];
            }

            if (item.Selected && !active)
            {
                return images[ConstantTable.ValueLookup(83008)];
            }

            return images[ConstantTable.ValueLookup(83012)];
        }

        /// <summary>
        /// engageOnMenuItem and engageOffMenuItem take their image from engageMenuItem's state, not
        /// their own. The close item always gets one fixed slot.
        /// </summary>
        private void RefreshImages(bool active)
        {
            searchMenuItem.Image = SelectImage(searchMenuItem, ToolbarButtonSearch.Images, active);
            functionsMenuItem.Image = SelectImage(functionsMenuItem, ToolbarButtonPrev.Images, active);
            selectMenuItem.Image = SelectImage(selectMenuItem, ToolbarButtonSelect.Images, active);
            tertiaryMenuItem.Image = SelectImage(tertiaryMenuItem, ToolbarButtonTertiary.Images, active);
            reloadMenuItem.Image = SelectImage(reloadMenuItem, ToolbarButtonReload.Images, active);
            primaryMenuItem.Image = SelectImage(primaryMenuItem, ToolbarButtonPrimary.Images, active);
            secondaryMenuItem.Image = SelectImage(secondaryMenuItem, ToolbarButtonSecondary.Images, active);
            engageMenuItem.Image = SelectImage(engageMenuItem, ToolbarButtonEngage.Images, active);
            engageOffMenuItem.Image = SelectImage(engageMenuItem, ToolbarButtonEngage.Images, active);
            engageOnMenuItem.Image = SelectImage(engageMenuItem, ToolbarButtonEngage.Images, active);
            closeMenuItem.Image = ToolbarButtonClose.Images[ConstantTable.ValueLookup(83016)];
        }

        /// <summary>
        /// Lists the numbers from the table start value up to entryCount, each formatted with a
        /// fixed format string. The preselection is applied only when the list has more items than
        /// selectedEntry. Setting SelectedIndex to a new value raises SelectedIndexChanged, which
        /// reaches IndexSelected.
        /// </summary>
        private void FillSelectComboBox()
        {
            selectComboBox.Items.Clear();
            for (int i = ConstantTable.ValueLookup(83020); i < entryCount; i += ConstantTable.ValueLookup(83024))
            {
                selectComboBox.Items.Add(i.ToString(Strings.GetString(1176)));
            }

            if (selectComboBox.Items.Count > selectedEntry)
            {
                selectComboBox.SelectedIndex = selectedEntry - ConstantTable.ValueLookup(83028);
            }
        }

        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            RefreshImages(ConstantTable.ValueLookup(83032) != 0);
        }

        /// <summary>
        /// This order matters. Engaged state and the keepOpen reset come before the combo fill, so
        /// a SelectedIndexChanged raised by FillSelectComboBox leaves keepOpen at the value its
        /// handler assigns. The icons are refreshed last, after items have changed visibility.
        /// </summary>
        private void ContextMenu_Opened(object sender, EventArgs e)
        {
            UpdateEngagedState(engaged);
            keepOpen = ConstantTable.ValueLookup(83036) != 0;
            RebuildEntries(engaged);
            FillSelectComboBox();
            RefreshImages(ConstantTable.ValueLookup(83040) != 0);
        }

        private void ContextMenu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Cancels this close when keepOpen, read as 0 or 1, equals the table value. The reset
            // on the next line means each flag assignment affects at most one close request.
            e.Cancel = (keepOpen ? 1 : 0) == ConstantTable.ValueLookup(83044);
            keepOpen = ConstantTable.ValueLookup(83048) != 0;
        }

        private void SearchMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            RefreshImages(ConstantTable.ValueLookup(83052) != 0);
        }

        private void SearchMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            RefreshImages(ConstantTable.ValueLookup(83056) != 0);
        }

        /// <summary>
        /// Also wired to KeyUp. On a match, the current text is raised through QuerySubmitted and
        /// then the whole menu closes.
        /// </summary>
        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == ConstantTable.ValueLookup(83060))
            {
                QuerySubmitted(searchTextBox.Text);
                contextMenu.Close();
            }
        }

        private void FunctionsMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            RefreshImages(ConstantTable.ValueLookup(83064) != 0);
        }

        private void FunctionsMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            RefreshImages(ConstantTable.ValueLookup(83068) != 0);
        }

        private void FunctionsMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            RefreshImages(ConstantTable.ValueLookup(83072) != 0);
        }

        private void FunctionsMenuItem_MouseUp(object sender, MouseEventArgs e)
        {
            RefreshImages(ConstantTable.ValueLookup(83076) != 0);
        }

        /// <summary>
        /// Acts on MouseDown rather than Click, setting keepOpen before the event is raised, so the
        /// close that follows the press sees the flag.
        /// </summary>
        private void PrimaryMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            keepOpen = ConstantTable.ValueLookup(83080) != 0;
            RefreshImages(ConstantTable.ValueLookup(83084) != 0);
            PrimaryClicked(this, EventArgs.Empty);
        }

        private void PrimaryMenuItem_MouseUp(object sender, MouseEventArgs e)
        {
            RefreshImages(ConstantTable.ValueLookup(83088) != 0);
        }

        private void SecondaryMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            keepOpen = ConstantTable.ValueLookup(83092) != 0;
            RefreshImages(ConstantTable.ValueLookup(83096) != 0);
            SecondaryClicked(this, EventArgs.Empty);
        }

        private void SecondaryMenuItem_MouseUp(object sender, MouseEventArgs e)
        {
            RefreshImages(ConstantTable.ValueLookup(83100) != 0);
        }

        private void TertiaryMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            keepOpen = ConstantTable.ValueLookup(83104) != 0;
            RefreshImages(ConstantTable.ValueLookup(83108) != 0);
            TertiaryClicked(this, EventArgs.Empty);
        }

        private void TertiaryMenuItem_MouseUp(object sender, MouseEventArgs e)
        {
            RefreshImages(ConstantTable.ValueLookup(83112) != 0);
        }

        private void EngageMenuItem_Click(object sender, EventArgs e)
        {
            keepOpen = ConstantTable.ValueLookup(83116) != 0;
            EngageClicked(this, EventArgs.Empty);
        }

        private void DisengageMenuItem_Click(object sender, EventArgs e)
        {
            keepOpen = ConstantTable.ValueLookup(83120) != 0;
            DisengageClicked(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets keepOpen after raising IndexSelected, so the flag is in place before the drop-down
        /// closes.
        /// </summary>
        private void SelectComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            IndexSelected(selectComboBox.SelectedIndex + ConstantTable.ValueLookup(83124));
            RefreshImages(ConstantTable.ValueLookup(83128) != 0);
            keepOpen = ConstantTable.ValueLookup(83132) != 0;
        }

        private void SelectMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            RefreshImages(ConstantTable.ValueLookup(83136) != 0);
            keepOpen = ConstantTable.ValueLookup(83140) != 0;
        }

        /// <summary>
        /// Used for Enter, Hover and Leave, which carry plain EventArgs. For the MouseDown,
        /// MouseMove and MouseUp subscriptions, C# overload resolution binds the MouseEventArgs
        /// overload below instead, which sets only the flag.
        /// </summary>
        private void KeepMenuOpen(object sender, EventArgs e)
        {
            keepOpen = ConstantTable.ValueLookup(83144) != 0;
            RefreshImages(ConstantTable.ValueLookup(83148) != 0);
        }

        private void KeepMenuOpen(object sender, MouseEventArgs e)
        {
            keepOpen = ConstantTable.ValueLookup(83152) != 0;
        }

        private void ReloadMenuItem_Click(object sender, EventArgs e)
        {
            ReloadRequested();
            RefreshImages(ConstantTable.ValueLookup(83156) != 0);
        }

        /// <summary>
        /// closeMenuItem's MouseDown also runs KeepMenuOpen, before this Click handler, so the
        /// value assigned here is the one ContextMenu_Closing reads.
        /// </summary>
        private void CloseMenuItem_Click(object sender, EventArgs e)
        {
            keepOpen = ConstantTable.ValueLookup(83160) != 0;
        }

        private void MenuPanel_Load(object sender, EventArgs e)
        {
        }

        private void FunctionItem2_Click(object sender, EventArgs e)
        {
        }

        private void FunctionItem3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container, which owns contextMenu, before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            contextMenu = new ContextMenuStrip(components);
            searchMenuItem = new ToolStripMenuItem();
            searchTextBox = new ToolStripTextBox();
            functionsMenuItem = new ToolStripMenuItem();
            functionItem1 = new ToolStripMenuItem();
            functionItem2 = new ToolStripMenuItem();
            functionItem3 = new ToolStripMenuItem();
            functionItem4 = new ToolStripMenuItem();
            functionItem5 = new ToolStripMenuItem();
            functionItem6 = new ToolStripMenuItem();
            functionItem7 = new ToolStripMenuItem();
            functionItem8 = new ToolStripMenuItem();
            selectMenuItem = new ToolStripMenuItem();
            selectComboBox = new ToolStripComboBox();
            primaryMenuItem = new ToolStripMenuItem();
            secondaryMenuItem = new ToolStripMenuItem();
            engageMenuItem = new ToolStripMenuItem();
            engageOnMenuItem = new ToolStripMenuItem();
            engageOffMenuItem = new ToolStripMenuItem();
            tertiaryMenuItem = new ToolStripMenuItem();
            reloadMenuItem = new ToolStripMenuItem();
            closeMenuItem = new ToolStripMenuItem();
            spareMenuItem = new ToolStripMenuItem();
            functionItem9 = new ToolStripMenuItem();
            functionSubItem1 = new ToolStripMenuItem();
            functionSubItem2 = new ToolStripMenuItem();
            contextMenu.SuspendLayout();
            SuspendLayout();
            contextMenu.BackColor = System.Drawing.SystemColors.Window;
            contextMenu.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(83168), (FontStyle)ConstantTable.ValueLookup(83172), (GraphicsUnit)ConstantTable.ValueLookup(83176), (byte)ConstantTable.ValueLookup(83180));
            contextMenu.Items.AddRange(new ToolStripItem[]
            {
                searchMenuItem,
                functionsMenuItem,
                selectMenuItem,
                primaryMenuItem,
                secondaryMenuItem,
                engageMenuItem,
                tertiaryMenuItem,
                reloadMenuItem,
                closeMenuItem
            });
            contextMenu.Name = Strings.GetString(77555);
            contextMenu.Size = new Size(ConstantTable.ValueLookup(83224), ConstantTable.ValueLookup(83228));
            contextMenu.Closing += ContextMenu_Closing;
            contextMenu.Opening += ContextMenu_Opening;
            contextMenu.Opened += ContextMenu_Opened;
            searchMenuItem.BackColor = SingletonHolder1282.GetValue();
            searchMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                searchTextBox
            });
            searchMenuItem.Name = Strings.GetString(77590);
            searchMenuItem.Size = new Size(ConstantTable.ValueLookup(83240), ConstantTable.ValueLookup(83244));
            searchMenuItem.Text = Strings.GetString(77611);
            searchMenuItem.DropDownClosed += SearchMenuItem_DropDownClosed;
            searchMenuItem.DropDownOpened += SearchMenuItem_DropDownOpened;
            searchTextBox.BackColor = SingletonHolder1282.GetValue();
            searchTextBox.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(83248), (FontStyle)ConstantTable.ValueLookup(83252), (GraphicsUnit)ConstantTable.ValueLookup(83256), (byte)ConstantTable.ValueLookup(83260));
            searchTextBox.MaxLength = ConstantTable.ValueLookup(83264);
            searchTextBox.Name = Strings.GetString(77630);
            searchTextBox.Size = new Size(ConstantTable.ValueLookup(83268), ConstantTable.ValueLookup(83272));
            searchTextBox.KeyDown += SearchTextBox_KeyDown;
            searchTextBox.KeyUp += SearchTextBox_KeyDown; // Mono hands a text box in a drop-down no KeyDown for Enter, only its KeyUp
            functionsMenuItem.BackColor = SingletonHolder1282.GetValue();
            functionsMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                functionItem1,
                functionItem2,
                functionItem3,
                functionItem4,
                functionItem5,
                functionItem6,
                functionItem7,
                functionItem8,
                functionItem9
            });
            functionsMenuItem.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(83316), (FontStyle)ConstantTable.ValueLookup(83320), (GraphicsUnit)ConstantTable.ValueLookup(83324), (byte)ConstantTable.ValueLookup(83328));
            functionsMenuItem.Name = Strings.GetString(77655);
            functionsMenuItem.Size = new Size(ConstantTable.ValueLookup(83332), ConstantTable.ValueLookup(83336));
            functionsMenuItem.Text = Strings.GetString(77668);
            functionsMenuItem.DropDownClosed += FunctionsMenuItem_DropDownClosed;
            functionsMenuItem.DropDownOpened += FunctionsMenuItem_DropDownOpened;
            functionsMenuItem.MouseDown += FunctionsMenuItem_MouseDown;
            functionsMenuItem.MouseUp += FunctionsMenuItem_MouseUp;
            functionItem1.BackColor = SingletonHolder1282.GetValue();
            functionItem1.Name = Strings.GetString(72469);
            functionItem1.Size = new Size(ConstantTable.ValueLookup(83340), ConstantTable.ValueLookup(83344));
            functionItem1.Text = Strings.GetString(72469);
            functionItem2.BackColor = SingletonHolder1282.GetValue();
            functionItem2.Name = Strings.GetString(75104);
            functionItem2.Size = new Size(ConstantTable.ValueLookup(83348), ConstantTable.ValueLookup(83352));
            functionItem2.Text = Strings.GetString(75104);
            functionItem2.Click += FunctionItem2_Click;
            functionItem3.BackColor = SingletonHolder1282.GetValue();
            functionItem3.Name = Strings.GetString(70726);
            functionItem3.Size = new Size(ConstantTable.ValueLookup(83356), ConstantTable.ValueLookup(83360));
            functionItem3.Text = Strings.GetString(70726);
            functionItem3.Click += FunctionItem3_Click;
            functionItem4.BackColor = SingletonHolder1282.GetValue();
            functionItem4.Name = Strings.GetString(77681);
            functionItem4.Size = new Size(ConstantTable.ValueLookup(83364), ConstantTable.ValueLookup(83368));
            functionItem4.Text = Strings.GetString(72493);
            functionItem5.BackColor = SingletonHolder1282.GetValue();
            functionItem5.Name = Strings.GetString(77696);
            functionItem5.Size = new Size(ConstantTable.ValueLookup(83372), ConstantTable.ValueLookup(83376));
            functionItem5.Text = Strings.GetString(51904);
            functionItem6.BackColor = SingletonHolder1282.GetValue();
            functionItem6.Name = Strings.GetString(77713);
            functionItem6.Size = new Size(ConstantTable.ValueLookup(83380), ConstantTable.ValueLookup(83384));
            functionItem6.Text = Strings.GetString(51913);
            functionItem7.BackColor = SingletonHolder1282.GetValue();
            functionItem7.Name = Strings.GetString(77732);
            functionItem7.Size = new Size(ConstantTable.ValueLookup(83388), ConstantTable.ValueLookup(83392));
            functionItem7.Text = Strings.GetString(70726);
            functionItem8.BackColor = SingletonHolder1282.GetValue();
            functionItem8.Name = Strings.GetString(77749);
            functionItem8.Size = new Size(ConstantTable.ValueLookup(83396), ConstantTable.ValueLookup(83400));
            functionItem8.Text = Strings.GetString(72558);
            selectMenuItem.BackColor = SingletonHolder1282.GetValue();
            selectMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                selectComboBox
            });
            selectMenuItem.Name = Strings.GetString(77768);
            selectMenuItem.Size = new Size(ConstantTable.ValueLookup(83412), ConstantTable.ValueLookup(83416));
            selectMenuItem.Text = Strings.GetString(77781);
            selectMenuItem.DropDownClosed += SelectMenuItem_DropDownClosed;
            selectComboBox.BackColor = SingletonHolder1282.GetValue();
            selectComboBox.FlatStyle = (FlatStyle)ConstantTable.ValueLookup(83420);
            selectComboBox.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(83424), (FontStyle)ConstantTable.ValueLookup(83428), (GraphicsUnit)ConstantTable.ValueLookup(83432), (byte)ConstantTable.ValueLookup(83436));
            selectComboBox.MaxDropDownItems = ConstantTable.ValueLookup(83440);
            selectComboBox.Name = Strings.GetString(77796);
            selectComboBox.Size = new Size(ConstantTable.ValueLookup(83444), ConstantTable.ValueLookup(83448));
            selectComboBox.SelectedIndexChanged += SelectComboBox_SelectedIndexChanged;
            primaryMenuItem.BackColor = SingletonHolder1282.GetValue();
            primaryMenuItem.Name = Strings.GetString(17188);
            primaryMenuItem.Size = new Size(ConstantTable.ValueLookup(83452), ConstantTable.ValueLookup(83456));
            primaryMenuItem.Text = Strings.GetString(77819);
            primaryMenuItem.MouseDown += PrimaryMenuItem_MouseDown;
            primaryMenuItem.MouseEnter += KeepMenuOpen;
            primaryMenuItem.MouseHover += KeepMenuOpen;
            primaryMenuItem.MouseLeave += KeepMenuOpen;
            primaryMenuItem.MouseUp += PrimaryMenuItem_MouseUp;
            secondaryMenuItem.BackColor = SingletonHolder1282.GetValue();
            secondaryMenuItem.Name = Strings.GetString(17201);
            secondaryMenuItem.Size = new Size(ConstantTable.ValueLookup(83460), ConstantTable.ValueLookup(83464));
            secondaryMenuItem.Text = Strings.GetString(77834);
            secondaryMenuItem.MouseDown += SecondaryMenuItem_MouseDown;
            secondaryMenuItem.MouseEnter += KeepMenuOpen;
            secondaryMenuItem.MouseHover += KeepMenuOpen;
            secondaryMenuItem.MouseLeave += KeepMenuOpen;
            secondaryMenuItem.MouseUp += SecondaryMenuItem_MouseUp;
            engageMenuItem.BackColor = SingletonHolder1282.GetValue();
            engageMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                engageOnMenuItem,
                engageOffMenuItem
            });
            engageMenuItem.Name = Strings.GetString(63340);
            engageMenuItem.Size = new Size(ConstantTable.ValueLookup(83480), ConstantTable.ValueLookup(83484));
            engageMenuItem.Text = Strings.GetString(77853);
            engageMenuItem.MouseDown += KeepMenuOpen;
            engageMenuItem.MouseEnter += KeepMenuOpen;
            engageMenuItem.MouseHover += KeepMenuOpen;
            engageMenuItem.MouseLeave += KeepMenuOpen;
            engageMenuItem.MouseMove += KeepMenuOpen;
            engageMenuItem.MouseUp += KeepMenuOpen;
            engageOnMenuItem.Name = Strings.GetString(77870);
            engageOnMenuItem.Size = new Size(ConstantTable.ValueLookup(83488), ConstantTable.ValueLookup(83492));
            engageOnMenuItem.Text = Strings.GetString(77895);
            engageOnMenuItem.Click += EngageMenuItem_Click;
            engageOnMenuItem.MouseDown += KeepMenuOpen;
            engageOnMenuItem.MouseEnter += KeepMenuOpen;
            engageOnMenuItem.MouseHover += KeepMenuOpen;
            engageOnMenuItem.MouseLeave += KeepMenuOpen;
            engageOnMenuItem.MouseUp += KeepMenuOpen;
            engageOffMenuItem.Name = Strings.GetString(77922);
            engageOffMenuItem.Size = new Size(ConstantTable.ValueLookup(83496), ConstantTable.ValueLookup(83500));
            engageOffMenuItem.Text = Strings.GetString(77939);
            engageOffMenuItem.Click += DisengageMenuItem_Click;
            engageOffMenuItem.MouseDown += KeepMenuOpen;
            engageOffMenuItem.MouseEnter += KeepMenuOpen;
            engageOffMenuItem.MouseHover += KeepMenuOpen;
            engageOffMenuItem.MouseLeave += KeepMenuOpen;
            engageOffMenuItem.MouseUp += KeepMenuOpen;
            tertiaryMenuItem.BackColor = SingletonHolder1282.GetValue();
            tertiaryMenuItem.Name = Strings.GetString(44262);
            tertiaryMenuItem.Size = new Size(ConstantTable.ValueLookup(83504), ConstantTable.ValueLookup(83508));
            tertiaryMenuItem.Text = Strings.GetString(77974);
            tertiaryMenuItem.TextImageRelation = (TextImageRelation)ConstantTable.ValueLookup(83512);
            tertiaryMenuItem.MouseDown += TertiaryMenuItem_MouseDown;
            tertiaryMenuItem.MouseEnter += KeepMenuOpen;
            tertiaryMenuItem.MouseHover += KeepMenuOpen;
            tertiaryMenuItem.MouseLeave += KeepMenuOpen;
            tertiaryMenuItem.MouseUp += TertiaryMenuItem_MouseUp;
            reloadMenuItem.BackColor = SingletonHolder1282.GetValue();
            reloadMenuItem.Name = Strings.GetString(77989);
            reloadMenuItem.Size = new Size(ConstantTable.ValueLookup(83516), ConstantTable.ValueLookup(83520));
            reloadMenuItem.Text = Strings.GetString(77989);
            reloadMenuItem.Click += ReloadMenuItem_Click;
            reloadMenuItem.MouseEnter += KeepMenuOpen;
            reloadMenuItem.MouseHover += KeepMenuOpen;
            reloadMenuItem.MouseLeave += KeepMenuOpen;
            closeMenuItem.BackColor = SingletonHolder1282.GetValue();
            closeMenuItem.Name = Strings.GetString(77998);
            closeMenuItem.Size = new Size(ConstantTable.ValueLookup(83524), ConstantTable.ValueLookup(83528));
            closeMenuItem.Text = Strings.GetString(77998);
            closeMenuItem.Click += CloseMenuItem_Click;
            closeMenuItem.MouseDown += KeepMenuOpen;
            spareMenuItem.Name = Strings.GetString(78009);
            spareMenuItem.Size = new Size(ConstantTable.ValueLookup(83532), ConstantTable.ValueLookup(83536));
            spareMenuItem.Text = Strings.GetString(77611);
            functionItem9.DropDownItems.AddRange(new ToolStripItem[]
            {
                functionSubItem1,
                functionSubItem2
            });
            functionItem9.Name = Strings.GetString(75089);
            functionItem9.Size = new Size(ConstantTable.ValueLookup(83552), ConstantTable.ValueLookup(83556));
            functionItem9.Text = Strings.GetString(75089);
            functionSubItem1.Name = Strings.GetString(78060);
            functionSubItem1.Size = new Size(ConstantTable.ValueLookup(83560), ConstantTable.ValueLookup(83564));
            functionSubItem1.Text = Strings.GetString(72486);
            functionSubItem2.Name = Strings.GetString(78075);
            functionSubItem2.Size = new Size(ConstantTable.ValueLookup(83568), ConstantTable.ValueLookup(83572));
            functionSubItem2.Text = Strings.GetString(78112);
            AutoScaleDimensions = new SizeF(ConstantTable.FloatLookup(83576), ConstantTable.FloatLookup(83580));
            AutoScaleMode = (AutoScaleMode)ConstantTable.ValueLookup(83584);
            Name = Strings.GetString(78115);
            Load += MenuPanel_Load;
            contextMenu.ResumeLayout(ConstantTable.ValueLookup(83588) != 0);
            ResumeLayout(ConstantTable.ValueLookup(83592) != 0);
        }

        /// <summary>
        /// Holds one registered entry until RebuildEntries turns it into a drop-down item. FullPath
        /// is the shown text, Images[table index] is its icon, and Handler is attached as the
        /// item's click handler.
        /// </summary>
        private sealed class MenuEntry
        {
            public string FullPath;
            public string Name;
            public Image[] Images;
            public bool enabled;
            public bool visible;
            public EventHandler Handler;
        }
    }
#pragma warning restore
}
