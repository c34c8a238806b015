/*
 * Shows twelve numbered injector toggle buttons and keeps, per injector, an active flag, a learnt
 * flag and a datum flag, plus one datum injector number (0 for none). Public setters and button
 * clicks change those arrays and then call UpdateInjStatus, which works out each box's colour,
 * visibility and enabled state from them. The buttons mirror the arrays rather than holding the
 * state themselves. Injector n sits at index n-1 in every array, and HighestInjector limits which
 * injectors can be set. A change to a box's Checked value raises evSetForcedActiveInjector after
 * the arrays are updated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Charting
{
    public sealed class InjectorPanel : UserControl
    {
        public static int ActiveCount;
        private IContainer components;

        private CheckBox dispInj1CheckBox;
        private CheckBox dispInj2CheckBox;
        private CheckBox dispInj3CheckBox;
        private CheckBox dispInj4CheckBox;
        private CheckBox dispInj5CheckBox;
        private CheckBox dispInj6CheckBox;
        private CheckBox dispInj7CheckBox;
        private CheckBox dispInj8CheckBox;
        private CheckBox dispInj9CheckBox;
        private CheckBox dispInj10CheckBox;
        private CheckBox dispInj11CheckBox;
        private CheckBox dispInj12CheckBox;
        private CheckBox[] injCheck;
        /// <summary>
        /// Datum flag per injector; a box gets the datum colour only when its flag is set and its
        /// number also equals RemotelySetActiveInjField.
        /// </summary>
        private bool[] injDispState;
        private bool[] injLearn;
        private bool[] injState;

        /// <summary>
        /// Number of the datum injector, from 1 to visibleInjectors, or 0 when none is set; written
        /// only by SetRemoteActiveInjector.
        /// </summary>
        private int RemotelySetActiveInjField;
        /// <summary>
        /// Upper bound used by the public setters and InjectorCount; HighestInjector keeps it
        /// within 0..12.
        /// </summary>
        private int visibleInjectors = 12;
        /// <summary>
        /// Static, so every instance shares it; it is indexed by InjectorState values, so its
        /// length must match the enum's five members.
        /// </summary>
        private static Color[] ColourList;
        private TableLayoutPanel tableLayoutPanel1;

        public InjectorPanel()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();

            injCheck = new CheckBox[1 + 12];


            injState = new bool[1 + 12];
            injLearn = new bool[1 + 12];
            injDispState = new bool[1 + 12];


            // Must follow InitializeComponent, which creates the boxes collected here, and the
            // array allocations, because UpdateInjStatus reads injState, injLearn and
            // injDispState.
            CreateInjCheckBoxes();
        }

        static InjectorPanel()
        {
            ColourList = new Color[5];
            ColourList[(int) InjectorState.Idle] = Color.FromKnownColor(KnownColor.Control);
            ColourList[(int) InjectorState.Active] = Color.GreenYellow;
            ColourList[(int) InjectorState.Learnt] = Color.Blue;
            ColourList[(int) InjectorState.Datum] = Color.Magenta;
            ColourList[(int) InjectorState.Unused] = SystemColors.Control;
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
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

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            dispInj1CheckBox = new CheckBox();
            dispInj2CheckBox = new CheckBox();
            dispInj8CheckBox = new CheckBox();
            dispInj7CheckBox = new CheckBox();
            dispInj6CheckBox = new CheckBox();
            dispInj5CheckBox = new CheckBox();
            dispInj4CheckBox = new CheckBox();
            dispInj3CheckBox = new CheckBox();
            dispInj12CheckBox = new CheckBox();
            dispInj11CheckBox = new CheckBox();
            dispInj10CheckBox = new CheckBox();
            dispInj9CheckBox = new CheckBox();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.Controls.Add(dispInj1CheckBox, 0, 0);
            tableLayoutPanel1.Controls.Add(dispInj2CheckBox, 1, 0);
            tableLayoutPanel1.Controls.Add(dispInj8CheckBox, 0, 1);
            tableLayoutPanel1.Controls.Add(dispInj7CheckBox, 2, 0);
            tableLayoutPanel1.Controls.Add(dispInj6CheckBox, 0, 2);
            tableLayoutPanel1.Controls.Add(dispInj5CheckBox, 1, 1);
            tableLayoutPanel1.Controls.Add(dispInj4CheckBox, 2, 1);
            tableLayoutPanel1.Controls.Add(dispInj3CheckBox, 0, 3);
            tableLayoutPanel1.Controls.Add(dispInj12CheckBox, 2, 2);
            tableLayoutPanel1.Controls.Add(dispInj11CheckBox, 0, 4);
            tableLayoutPanel1.Controls.Add(dispInj10CheckBox, 1, 3);
            tableLayoutPanel1.Controls.Add(dispInj9CheckBox, 2, 3);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(357, 107);
            tableLayoutPanel1.TabIndex = 34;
            // 
            // dispInj1CheckBox
            // 
            dispInj1CheckBox.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                                                       | AnchorStyles.Right));
            dispInj1CheckBox.Appearance = Appearance.Button;
            dispInj1CheckBox.BackColor = SystemColors.Control;
            dispInj1CheckBox.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dispInj1CheckBox.ImageAlign = ContentAlignment.MiddleCenter;
            dispInj1CheckBox.Location = new Point(2, 4);
            dispInj1CheckBox.Margin = new Padding(2);
            dispInj1CheckBox.Name = "dispInj1CheckBox";
            dispInj1CheckBox.Size = new Size(113, 25);
            dispInj1CheckBox.TabIndex = 1;
            dispInj1CheckBox.Text = "1 ";
            dispInj1CheckBox.TextAlign = ContentAlignment.MiddleCenter;
            dispInj1CheckBox.UseVisualStyleBackColor = false;
            dispInj1CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            // 
            // dispInj2CheckBox
            // 
            dispInj2CheckBox.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                                                       | AnchorStyles.Right));
            dispInj2CheckBox.Appearance = Appearance.Button;
            dispInj2CheckBox.BackColor = SystemColors.Control;
            dispInj2CheckBox.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dispInj2CheckBox.ImageAlign = ContentAlignment.MiddleCenter;
            dispInj2CheckBox.Location = new Point(121, 4);
            dispInj2CheckBox.Margin = new Padding(2);
            dispInj2CheckBox.Name = "dispInj2CheckBox";
            dispInj2CheckBox.Size = new Size(113, 25);
            dispInj2CheckBox.TabIndex = 5;
            dispInj2CheckBox.Text = "2 ";
            dispInj2CheckBox.TextAlign = ContentAlignment.MiddleCenter;
            dispInj2CheckBox.UseVisualStyleBackColor = false;
            dispInj2CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            // 
            // dispInj8CheckBox
            // 
            dispInj8CheckBox.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                                                       | AnchorStyles.Right));
            dispInj8CheckBox.Appearance = Appearance.Button;
            dispInj8CheckBox.BackColor = SystemColors.Control;
            dispInj8CheckBox.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dispInj8CheckBox.ImageAlign = ContentAlignment.MiddleCenter;
            dispInj8CheckBox.Location = new Point(2, 37);
            dispInj8CheckBox.Margin = new Padding(2);
            dispInj8CheckBox.Name = "dispInj8CheckBox";
            dispInj8CheckBox.Size = new Size(113, 25);
            dispInj8CheckBox.TabIndex = 9;
            dispInj8CheckBox.Text = "8 ";
            dispInj8CheckBox.TextAlign = ContentAlignment.MiddleCenter;
            dispInj8CheckBox.UseVisualStyleBackColor = false;
            dispInj8CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            // 
            // dispInj7CheckBox
            // 
            dispInj7CheckBox.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                                                       | AnchorStyles.Right));
            dispInj7CheckBox.Appearance = Appearance.Button;
            dispInj7CheckBox.BackColor = SystemColors.Control;
            dispInj7CheckBox.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dispInj7CheckBox.ImageAlign = ContentAlignment.MiddleCenter;
            dispInj7CheckBox.Location = new Point(240, 4);
            dispInj7CheckBox.Margin = new Padding(2);
            dispInj7CheckBox.Name = "dispInj7CheckBox";
            dispInj7CheckBox.Size = new Size(113, 25);
            dispInj7CheckBox.TabIndex = 10;
            dispInj7CheckBox.Text = "7 ";
            dispInj7CheckBox.TextAlign = ContentAlignment.MiddleCenter;
            dispInj7CheckBox.UseVisualStyleBackColor = false;
            dispInj7CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            // 
            // dispInj6CheckBox
            // 
            dispInj6CheckBox.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                                                       | AnchorStyles.Right));
            dispInj6CheckBox.Appearance = Appearance.Button;
            dispInj6CheckBox.BackColor = SystemColors.Control;
            dispInj6CheckBox.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dispInj6CheckBox.ImageAlign = ContentAlignment.MiddleCenter;
            dispInj6CheckBox.Location = new Point(2, 70);
            dispInj6CheckBox.Margin = new Padding(2);
            dispInj6CheckBox.Name = "dispInj6CheckBox";
            dispInj6CheckBox.Size = new Size(113, 25);
            dispInj6CheckBox.TabIndex = 9;
            dispInj6CheckBox.Text = "6 ";
            dispInj6CheckBox.TextAlign = ContentAlignment.MiddleCenter;
            dispInj6CheckBox.UseVisualStyleBackColor = false;
            dispInj6CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            // 
            // dispInj5CheckBox
            // 
            dispInj5CheckBox.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                                                       | AnchorStyles.Right));
            dispInj5CheckBox.Appearance = Appearance.Button;
            dispInj5CheckBox.BackColor = SystemColors.Control;
            dispInj5CheckBox.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dispInj5CheckBox.ImageAlign = ContentAlignment.MiddleCenter;
            dispInj5CheckBox.Location = new Point(121, 37);
            dispInj5CheckBox.Margin = new Padding(2);
            dispInj5CheckBox.Name = "dispInj5CheckBox";
            dispInj5CheckBox.Size = new Size(113, 25);
            dispInj5CheckBox.TabIndex = 13;
            dispInj5CheckBox.Text = "5 ";
            dispInj5CheckBox.TextAlign = ContentAlignment.MiddleCenter;
            dispInj5CheckBox.UseVisualStyleBackColor = false;
            dispInj5CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            // 
            // dispInj4CheckBox
            // 
            dispInj4CheckBox.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                                                       | AnchorStyles.Right));
            dispInj4CheckBox.Appearance = Appearance.Button;
            dispInj4CheckBox.BackColor = SystemColors.Control;
            dispInj4CheckBox.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dispInj4CheckBox.ImageAlign = ContentAlignment.MiddleCenter;
            dispInj4CheckBox.Location = new Point(240, 37);
            dispInj4CheckBox.Margin = new Padding(2);
            dispInj4CheckBox.Name = "dispInj4CheckBox";
            dispInj4CheckBox.Size = new Size(113, 25);
            dispInj4CheckBox.TabIndex = 14;
            dispInj4CheckBox.Text = "4 ";
            dispInj4CheckBox.TextAlign = ContentAlignment.MiddleCenter;
            dispInj4CheckBox.UseVisualStyleBackColor = false;
            dispInj4CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            // 
            // dispInj3CheckBox
            // 
            dispInj3CheckBox.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                                                       | AnchorStyles.Right));
            dispInj3CheckBox.Appearance = Appearance.Button;
            dispInj3CheckBox.BackColor = SystemColors.Control;
            dispInj3CheckBox.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dispInj3CheckBox.ImageAlign = ContentAlignment.MiddleCenter;
            dispInj3CheckBox.Location = new Point(2, 103);
            dispInj3CheckBox.Margin = new Padding(2);
            dispInj3CheckBox.Name = "dispInj3CheckBox";
            dispInj3CheckBox.Size = new Size(113, 25);
            dispInj3CheckBox.TabIndex = 13;
            dispInj3CheckBox.Text = "3 ";
            dispInj3CheckBox.TextAlign = ContentAlignment.MiddleCenter;
            dispInj3CheckBox.UseVisualStyleBackColor = false;
            dispInj3CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            // 
            // dispInj12CheckBox
            // 
            dispInj12CheckBox.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                                                        | AnchorStyles.Right));
            dispInj12CheckBox.Appearance = Appearance.Button;
            dispInj12CheckBox.BackColor = SystemColors.Control;
            dispInj12CheckBox.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dispInj12CheckBox.ImageAlign = ContentAlignment.MiddleCenter;
            dispInj12CheckBox.Location = new Point(240, 70);
            dispInj12CheckBox.Margin = new Padding(2);
            dispInj12CheckBox.Name = "dispInj12CheckBox";
            dispInj12CheckBox.Size = new Size(113, 25);
            dispInj12CheckBox.TabIndex = 6;
            dispInj12CheckBox.Text = "12";
            dispInj12CheckBox.TextAlign = ContentAlignment.MiddleCenter;
            dispInj12CheckBox.UseVisualStyleBackColor = false;
            dispInj12CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            // 
            // dispInj11CheckBox
            // 
            dispInj11CheckBox.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                                                        | AnchorStyles.Right));
            dispInj11CheckBox.Appearance = Appearance.Button;
            dispInj11CheckBox.BackColor = SystemColors.Control;
            dispInj11CheckBox.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dispInj11CheckBox.ImageAlign = ContentAlignment.MiddleCenter;
            dispInj11CheckBox.Location = new Point(2, 136);
            dispInj11CheckBox.Margin = new Padding(2);
            dispInj11CheckBox.Name = "dispInj11CheckBox";
            dispInj11CheckBox.Size = new Size(113, 25);
            dispInj11CheckBox.TabIndex = 5;
            dispInj11CheckBox.Text = "11";
            dispInj11CheckBox.TextAlign = ContentAlignment.MiddleCenter;
            dispInj11CheckBox.UseVisualStyleBackColor = false;
            dispInj11CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            // 
            // dispInj10CheckBox
            // 
            dispInj10CheckBox.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                                                        | AnchorStyles.Right));
            dispInj10CheckBox.Appearance = Appearance.Button;
            dispInj10CheckBox.BackColor = SystemColors.Control;
            dispInj10CheckBox.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dispInj10CheckBox.ImageAlign = ContentAlignment.MiddleCenter;
            dispInj10CheckBox.Location = new Point(121, 103);
            dispInj10CheckBox.Margin = new Padding(2);
            dispInj10CheckBox.Name = "dispInj10CheckBox";
            dispInj10CheckBox.Size = new Size(113, 25);
            dispInj10CheckBox.TabIndex = 14;
            dispInj10CheckBox.Text = "10";
            dispInj10CheckBox.TextAlign = ContentAlignment.MiddleCenter;
            dispInj10CheckBox.UseVisualStyleBackColor = false;
            dispInj10CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            // 
            // dispInj9CheckBox
            // 
            dispInj9CheckBox.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                                                       | AnchorStyles.Right));
            dispInj9CheckBox.Appearance = Appearance.Button;
            dispInj9CheckBox.BackColor = SystemColors.Control;
            dispInj9CheckBox.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            dispInj9CheckBox.ImageAlign = ContentAlignment.MiddleCenter;
            dispInj9CheckBox.Location = new Point(240, 103);
            dispInj9CheckBox.Margin = new Padding(2);
            dispInj9CheckBox.Name = "dispInj9CheckBox";
            dispInj9CheckBox.Size = new Size(113, 25);
            dispInj9CheckBox.TabIndex = 7;
            dispInj9CheckBox.Text = "9 ";
            dispInj9CheckBox.TextAlign = ContentAlignment.MiddleCenter;
            dispInj9CheckBox.UseVisualStyleBackColor = false;
            dispInj9CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            // 
            // InjectorPanel
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(tableLayoutPanel1);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            Name = "HGInjCtrl";
            Size = new Size(359, 107);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #region injector box handling stuff

        /// <summary>
        /// Runs for clicks and for programmatic Checked changes alike; WinForms raises
        /// CheckedChanged only when the value actually changes, so the Checked assignment inside
        /// SetInjectorActive does not re-enter here.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            var inj = (CheckBox) sender;
            // The Tag is the injector number stored by CreateInjCheckBoxes.
            int iInjectorNumber = (int) inj.Tag;

            var bChecked = inj.Checked;
            SetInjectorActive(iInjectorNumber, bChecked);
            UpdateInjStatus(iInjectorNumber);


            // Listeners are notified after the arrays and colour are updated, so IsInjectorActive
            // already returns the new value.
            if (evSetForcedActiveInjector != null)
            {
                InjectorChangedEventArgs kArgs = new InjectorChangedEventArgs();
                kArgs.Number = iInjectorNumber;
                kArgs.Active = bChecked;
                evSetForcedActiveInjector(this, kArgs);
            }
        }

        /// <summary>
        /// Ignores injectors outside 1..visibleInjectors. Turning one off also drops its learnt
        /// flag and, if it is the datum, clears the datum: with datum 3, SetInjectorActive(3,
        /// false) leaves GetDatumInjector returning 0.
        /// </summary>
        public void SetInjectorActive(int injector, bool isActive)
        {
            if (injector > 0 && injector <= visibleInjectors)
            {
                var index = injector - 1;

                injState[index] = isActive;
                // If this changes Checked, CheckedChanged fires and evSetForcedActiveInjector is
                // raised just as for a click.
                injCheck[index].Checked = isActive;
                if (!isActive)
                {
                    injLearn[index] = false;
                    if (injector == RemotelySetActiveInjField)
                    {
                        SetRemoteActiveInjector(0);
                    }
                }

                UpdateInjStatus(injector);
            }
        }

        public bool IsInjectorActive(int injector)
        {
            var bResult = false;
            if (injector > 0 && injector <= visibleInjectors)
            {
                var index = injector - 1;
                bResult = injState[index];
            }

            return bResult;
        }

        /// <summary>
        /// Each box goes through SetInjectorActive, so each box whose value changes raises its own
        /// event, and turning all off also clears learnt flags and the datum.
        /// </summary>
        public void SetAllActive(bool isActive)
        {
            for (var i = 0; i < visibleInjectors; i++)
            {
                SetInjectorActive(i + 1, isActive);
            }
        }

        /// <summary>
        /// Counts active injectors among the first visibleInjectors, giving 0 when none are active.
        /// </summary>
        public int InjectorCount
        {
            get
            {
                var iIndex = 0;
                for (var i = 0; i < visibleInjectors; i++)
                {
                    if (injState[i]) iIndex++;
                }

                return iIndex;
            }
        }

        /// <summary>
        /// Learnt outranks active when choosing a colour, but setting it leaves the active flag and
        /// the checkbox unchanged.
        /// </summary>
        public void SetInjectorLearnt(int injector, bool state)
        {
            if (injector > 0 && injector <= visibleInjectors)
            {
                var index = injector - 1;

                injLearn[index] = state;

                UpdateInjStatus(injector);
            }
        }

        public bool IsInjectorLearnt(int injector)
        {
            var bResult = false;
            if (injector > 0 && injector <= visibleInjectors)
            {
                var index = injector - 1;

                bResult = injLearn[index];
            }

            return bResult;
        }

        /// <summary>
        /// All boxes are recoloured, not just the new datum, because the previous datum box must
        /// lose its colour too.
        /// </summary>
        public void SetDatumInjector(int injector)
        {
            SetRemoteActiveInjector(injector);
            UpdateInjectorColours();
        }

        /// <summary>
        /// Only sets the current datum's flag, never clears it, and does nothing when no datum is
        /// set.
        /// </summary>
        public void ToggleDatumFlag()
        {
            if (RemotelySetActiveInjField > 0)
            {
                injDispState[RemotelySetActiveInjField - 1] = true;
                UpdateInjectorColours();
            }
        }

        /// <summary>
        /// Checks against 12 rather than visibleInjectors, so injectors above the limit can still
        /// be queried.
        /// </summary>
        public bool IsDatumFlagged(int injector)
        {
            var result = false;
            if (injector > 0 && injector <= 12)
            {
                var index = injector - 1;
                result = injDispState[index];
            }

            return result;
        }

        public int GetDatumInjector()
        {
            return RemotelySetActiveInjField;
        }

        [Description("Gets or sets the highest usable injector number")]
        public int HighestInjector
        {
            get => visibleInjectors;
            set
            {
                // Clamped to 0..12, so 20 becomes 12 and -3 becomes 0.
                visibleInjectors = Math.Min(12, Math.Max(value, 0));

                // Every box below the limit is hidden here, and UpdateInjectorColours then shows
                // 1..visibleInjectors again because their state is never Unused.
                for (var i = 0; i < visibleInjectors; i += 1)
                {
                    injCheck[i].Visible = false;
                }

                // Injectors above the limit lose all their flags, so UpdateInjStatus classes them
                // as Unused and hides and disables them.
                for (var i = visibleInjectors; i < 12; i += 1)
                {
                    injCheck[i].Visible = false;
                    injState[i] = false;
                    injDispState[i] = false;
                    injLearn[i] = false;
                }

                UpdateInjectorColours();
            }
        }

        /// <summary>
        /// ColourList is static, so these colour setters change the colour for every InjectorPanel,
        /// though only this instance is repainted straight away.
        /// </summary>
        [Description("Colour of injector box when not active.")]
        public Color InactiveColour
        {
            get => ColourList[(int) InjectorState.Idle];
            set
            {
                ColourList[(int) InjectorState.Idle] = value;
                UpdateInjectorColours();
            }
        }

        [Description("Colour of injector box when active.")]
        public Color ActiveColour
        {
            get => ColourList[(int) InjectorState.Active];
            set
            {
                ColourList[(int) InjectorState.Active] = value;
                UpdateInjectorColours();
            }
        }

        [Description("Colour of injector box when in learnt state.")]
        public Color LearntColour
        {
            get => ColourList[(int) InjectorState.Learnt];
            set
            {
                ColourList[(int) InjectorState.Learnt] = value;
                UpdateInjectorColours();
            }
        }

        [Description("Colour of datum injector box.")]
        public Color DatumColour
        {
            get => ColourList[(int) InjectorState.Datum];
            set
            {
                ColourList[(int) InjectorState.Datum] = value;
                UpdateInjectorColours();
            }
        }

        /// <summary>
        /// Maps injector n to injCheck[n-1]. The designer placed the boxes in the grid in a
        /// different order, so this array, not grid position, links a box to its number.
        /// </summary>
        private void CreateInjCheckBoxes()
        {
            injCheck = new CheckBox[1 + 12];
            injCheck[0] = dispInj1CheckBox;
            injCheck[1] = dispInj2CheckBox;
            injCheck[2] = dispInj3CheckBox;
            injCheck[3] = dispInj4CheckBox;
            injCheck[4] = dispInj5CheckBox;
            injCheck[5] = dispInj6CheckBox;
            injCheck[6] = dispInj7CheckBox;
            injCheck[7] = dispInj8CheckBox;
            injCheck[8] = dispInj9CheckBox;
            injCheck[9] = dispInj10CheckBox;
            injCheck[10] = dispInj11CheckBox;
            injCheck[11] = dispInj12CheckBox;


            for (var i = 0; i < 12; ++i)
            {
                var injectorNumber = i + 1;
                injState[i] = false;
                injCheck[i].Tag = injectorNumber;

                UpdateInjStatus(injectorNumber);
            }
        }

        private void UpdateInjectorColours()
        {
            for (var i = 0; i < 12; i += 1)
            {
                UpdateInjStatus(i + 1);
            }
        }

        /// <summary>
        /// Colour priority is datum, then learnt, then active, then idle within the limit,
        /// otherwise unused; for example, injector 4 that is both learnt and active shows the
        /// learnt colour. Callers must pass 1..12, because the box is looked up at number-1
        /// whatever the range check decided.
        /// </summary>
        private void UpdateInjStatus(int kInjectorNumber)
        {
            InjectorState eColour = InjectorState.Idle;
            var kIndex = kInjectorNumber - 1;
            if (kInjectorNumber > 0 && kInjectorNumber <= 12)
            {
                if (injDispState[kIndex] && kInjectorNumber == RemotelySetActiveInjField)
                {
                    eColour = InjectorState.Datum;
                }
                else if (injLearn[kIndex])
                {
                    eColour = InjectorState.Learnt;
                }
                else if (injState[kIndex])
                {
                    eColour = InjectorState.Active;
                }
                else if (kInjectorNumber <= visibleInjectors)
                {
                    eColour = InjectorState.Idle;
                }
                else
                {
                    eColour = InjectorState.Unused;
                }
            }

            injCheck[kIndex].BackColor = ColourList[(int) eColour];

            // Unused boxes are hidden and disabled, so only injectors up to visibleInjectors can
            // be clicked.
            injCheck[kIndex].Visible = (eColour == InjectorState.Unused ? false : true);

            injCheck[kIndex].Enabled = (eColour == InjectorState.Unused ? false : true);
        }

        /// <summary>
        /// Accepts 0..visibleInjectors and ignores anything else. With datum 2, passing 5 clears
        /// injDispState[1], sets injDispState[4] and stores 5, while passing 0 only clears the old
        /// flag. Callers repaint afterwards.
        /// </summary>
        private void SetRemoteActiveInjector(int injector)
        {
            if (injector >= 0 && injector <= visibleInjectors)
            {
                if (RemotelySetActiveInjField > 0)
                {
                    injDispState[RemotelySetActiveInjField - 1] = false;
                }

                if (injector > 0)
                {
                    injDispState[injector - 1] = true;
                    RemotelySetActiveInjField = injector;
                }

                RemotelySetActiveInjField = injector;
            }
        }

        #endregion

        /// <summary>
        /// Values are indexes into ColourList, so adding a state needs a larger ColourList in the
        /// static constructor.
        /// </summary>
        private enum InjectorState
        {
            Idle = 0,
            Learnt = 1,
            Active = 2,
            Datum = 3,
            Unused = 4
        }

        #region Extra field and stuff for HGInjCtrl

        /// <summary>
        /// Raised from CheckBox_CheckedChanged with the injector number and its new active state.
        /// </summary>
        public event InjectorChangedHandler evSetForcedActiveInjector;

        public sealed class InjectorChangedEventArgs : EventArgs
        {
            public int Number;
            public bool Active;
        }

        public delegate void InjectorChangedHandler(object sender, InjectorChangedEventArgs ev);

        #endregion
    }
}
