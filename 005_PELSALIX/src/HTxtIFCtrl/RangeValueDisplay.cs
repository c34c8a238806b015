using System;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Hcl.General.Functions;

namespace App.Controls
{
    /// <summary>
    /// A control for displaying/updating a data value, where changes affect value font colours and a range check can be performed.
    /// It is 3 lines in display with title, value and limits, and is not intended for user edit entry.
    /// </summary>
    public sealed class RangeValueDisplay : UserControl
    {
        #region Class-scope Declarations

        /// <summary>
        /// Designer components
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TableLayoutPanel tableLayoutPanel;
        private Label titleLabel;
        private Label TxtValL;
        private Label TxtValU;
        private TextBox dataTextBox;
        private Label valueUnits;

        /// <summary>
        /// The displayed value
        /// </summary>
        private string displayValue = "0";

        /// <summary>
        /// Limiting range value
        /// </summary>
        private double limitUpp;

        /// <summary>
        /// Limiting range value
        /// </summary>
        private double limitLow = 0.0;

        /// <summary>
        /// Whether the title is shown in the update colour
        /// </summary>
        private bool useUpdateColour = false;

        /// <summary>
        /// Title colour when no update is set
        /// </summary>
        private Color titleLabelFrColor;

        /// <summary>
        /// Turns off range colouring
        /// </summary>
        private bool disableColor;

        /// <summary>
        /// Forces range colouring
        /// </summary>
        private bool forceColor;

        /// <summary>
        /// Fractions of display font size
        /// </summary>
        private float limitFraction = 0.4F;
        /// <summary>
        /// Each font fraction multiplies the control's Font size when the fonts are stepped on
        /// resize.
        /// </summary>
        private float unitsFraction = 0.5F;
        private float titleFraction = 0.5F;

        /// <summary>
        /// Value colours
        /// </summary>
        private Color OutLimitColor = Color.Red;
        private Color InLimitColor = Color.Green;
        private Color updateTextColor = Color.Blue;
        private Color DataBackColor = Color.FromArgb(255, 255, 192);

        /// <summary>
        /// Hides the caret of a window
        /// </summary>
        private static bool HideCaret(IntPtr hWnd) => User32.HideCaret(hWnd);

        #endregion // class-scope declarations

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public RangeValueDisplay()
        {
            InitializeComponent();
            // The designer title colour is captured only after InitializeComponent, so clearing
            // IsUpdating restores that colour.
            titleLabelFrColor = titleLabel.ForeColor;
        }
        #endregion // constructors

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.titleLabel = new System.Windows.Forms.Label();
            this.TxtValL = new System.Windows.Forms.Label();
            this.TxtValU = new System.Windows.Forms.Label();
            this.dataTextBox = new System.Windows.Forms.TextBox();
            this.valueUnits = new System.Windows.Forms.Label();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.Controls.Add(this.titleLabel, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.TxtValL, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.TxtValU, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.dataTextBox, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.valueUnits, 2, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(150, 80);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.titleLabel, 3);
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.titleLabel.Location = new System.Drawing.Point(3, 0);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(144, 13);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Title";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtValL
            // 
            this.TxtValL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TxtValL.AutoSize = true;
            this.TxtValL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.TxtValL.Location = new System.Drawing.Point(3, 46);
            this.TxtValL.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.TxtValL.Name = "TxtValL";
            this.TxtValL.Size = new System.Drawing.Size(13, 13);
            this.TxtValL.TabIndex = 1;
            this.TxtValL.Text = "0";
            this.TxtValL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtValU
            // 
            this.TxtValU.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.TxtValU.AutoSize = true;
            this.TxtValU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.TxtValU.Location = new System.Drawing.Point(134, 46);
            this.TxtValU.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.TxtValU.Name = "TxtValU";
            this.TxtValU.Size = new System.Drawing.Size(13, 13);
            this.TxtValU.TabIndex = 2;
            this.TxtValU.Text = "0";
            this.TxtValU.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataTextBox
            // 
            this.dataTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.dataTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.dataTextBox.Location = new System.Drawing.Point(3, 16);
            this.dataTextBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.dataTextBox.Name = "dataTextBox";
            this.tableLayoutPanel.SetColumnSpan(this.dataTextBox, 2);
            this.dataTextBox.Size = new System.Drawing.Size(110, 19);
            this.dataTextBox.TabIndex = 3;
            this.dataTextBox.TabStop = false;
            this.dataTextBox.Text = "0";
            this.dataTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dataTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataTextBox_MouseUp);
            this.dataTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataTextBox_KeyPress);
            // 
            // valueUnits
            // 
            this.valueUnits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.valueUnits.AutoSize = true;
            this.valueUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.valueUnits.Location = new System.Drawing.Point(116, 19);
            this.valueUnits.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.valueUnits.Name = "valueUnits";
            this.tableLayoutPanel.SetColumnSpan(this.valueUnits, 1);
            this.valueUnits.Size = new System.Drawing.Size(31, 13);
            this.valueUnits.TabIndex = 4;
            this.valueUnits.Text = "units";
            this.valueUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RangeValueDisplay
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "RangeValueDisplay";
            this.Size = new System.Drawing.Size(150, 80);
            this.Resize += new System.EventHandler(this.RangeValueDisplay_Layout);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region ProgramProperties

        /// <summary>
        /// Gets or sets the descriptive title for the data value
        /// </summary>
        [Description("Sets or gets the descriptive title for the data value.")]
        public String Title
        {
            get { return titleLabel.Text; }
            set { titleLabel.Text = value; }
        }

        /// <summary>
        /// Gets or sets the value to display
        /// </summary>
        [Description("Sets or gets the value to display.")]
        public String Value
        {
            // The getter always joins with a space, so empty units return the number followed by a
            // trailing space.
            get { return dataTextBox.Text + " " + valueUnits.Text; }
            set
            {
                // The value splits on single spaces and only the first two parts are used. "12.5
                // mm" gives "12.5" and units "mm", but "1 2 mm" gives "1" and units "2". A leading
                // space leaves an empty number that fails to parse. A null value throws here.
                char[] spl = new char[1];
                spl[0] = ' ';
                String[] strs = value.Split(spl);
                dataTextBox.Text = strs[0];
                if (strs.Length > 1)
                {
                    valueUnits.Text = strs[1];
                }
                else
                {
                    valueUnits.Text = "";
                }
                // Only the numeric part is kept for the range check in formatValue.
                displayValue = strs[0];
                formatValue();
            }
        }

        /// <summary>
        /// Gets or sets the decimal places used to display the limits values; -1 means no formatting
        /// </summary>
        [Description("Sets or gets the decimal places used to display the limits values; -1 means no formatting.")]
        public int DecimalPlaces { get; set; } = 3;

        /// <summary>
        /// Gets or sets the upper limiting value for an in-range value
        /// </summary>
        [Description("Sets or gets the upper limiting value for an in-range value.")]
        public double UpperLimit
        {
            get { return limitUpp; }
            set
            {
                limitUpp = value;
                // The limit text is formatted only when the limit is set, so DecimalPlaces must be
                // assigned before the limits for its precision to show.
                if (DecimalPlaces >= 0)
                {
                    TxtValU.Text = HTxtRW.getNumEntry(ref limitUpp, HTxtRW.decplstr(DecimalPlaces));
                }
                else
                {
                    TxtValU.Text = HTxtRW.getNumEntry(ref limitUpp);
                }
                formatValue();
            }
        }

        /// <summary>
        /// Gets or sets the lower limiting value for an in-range value
        /// </summary>
        [Description("Sets or gets the lower limiting value for an in-range value.")]
        public double LowerLimit
        {
            get { return limitLow; }
            set
            {
                limitLow = value;
                // As for the upper limit, DecimalPlaces takes effect on this text only if it is
                // set before this limit.
                if (DecimalPlaces >= 0)
                {
                    TxtValL.Text = HTxtRW.getNumEntry(ref limitLow, HTxtRW.decplstr(DecimalPlaces));
                }
                else
                {
                    TxtValL.Text = HTxtRW.getNumEntry(ref limitLow);
                }
                formatValue();
            }
        }

        /// <summary>
        /// Sets the update state of the value
        /// </summary>
        [Description("Sets or gets the update state of the value.")]
        public bool IsUpdating
        {
            // This property has no getter, so the update state can be set but not read back.
            set
            {
                // Only the title colour reflects the update state; the value colours are
                // unaffected.
                useUpdateColour = value;
                setTitleLabelColour();
            }
        }

        /// <summary>
        /// Gets or sets the fraction of display size to use for the title font
        /// </summary>
        [Description("Sets or gets the fraction of display size to use for the title font.")]
        public float TitleFontScale
        {
            get { return titleFraction; }
            set
            {
                titleFraction = value;
                // The layout handler ignores its arguments, so calling it directly with nulls
                // reapplies the font sizes at once.
                RangeValueDisplay_Layout(null, null);
            }
        }

        /// <summary>
        /// Gets or sets the fraction of display size to use for the limit values font
        /// </summary>
        [Description("Sets or gets the fraction of display size to use for the limit values font.")]
        public float LimitFontScale
        {
            get { return limitFraction; }
            set
            {
                limitFraction = value;
                RangeValueDisplay_Layout(null, null);
            }
        }

        /// <summary>
        /// Gets or sets the fraction of display size to use for the units field font
        /// </summary>
        [Description("Sets or gets the fraction of display size to use for the units field font.")]
        public float UnitsFontScale
        {
            get { return unitsFraction; }
            set
            {
                unitsFraction = value;
                RangeValueDisplay_Layout(null, null);
            }
        }

        /// <summary>
        /// Gets or sets the colour used for an out-of-range data value
        /// </summary>
        [Description("Sets or gets the colour used for an out-of-range data value.")]
        public Color OutOfRangeColour
        {
            get { return OutLimitColor; }
            set
            {
                OutLimitColor = value;
                formatValue();
            }
        }

        /// <summary>
        /// Gets or sets the colour used for an in-range data value
        /// </summary>
        [Description("Sets or gets the colour used for an in-range data value.")]
        public Color InRangeColour
        {
            get { return InLimitColor; }
            set
            {
                InLimitColor = value;
                formatValue();
            }
        }

        /// <summary>
        /// Gets or sets the colour used for background to the data value
        /// </summary>
        [Description("Sets or gets the colour used for background to the data value.")]
        public Color BackgroundColour
        {
            get { return DataBackColor; }
            set
            {
                DataBackColor = value;
                formatValue();
            }
        }

        /// <summary>
        /// Gets or sets the colour used for the title when an update is set
        /// </summary>
        [Description("Sets or gets the colour used for the title when an update is set.")]
        public Color UpdateTitleColour
        {
            get { return updateTextColor; }
            set
            {
                updateTextColor = value;
                setTitleLabelColour();
            }
        }

        /// <summary>
        /// Gets or sets the override that turns off range colouring, regardless of limits values
        /// </summary>
        [Description("Sets or gets the override that turns off range colouring, regardless of limits values.")]
        public bool DisableColour
        {
            get { return disableColor; }
            set
            {
                disableColor = value;
                formatValue();
            }
        }

        /// <summary>
        /// Gets or sets the override that forces range colouring, regardless of limits values; this overrides DisableColour
        /// </summary>
        [Description("Sets or gets the override that forces range colouring, regardless of limits values; this overrides DisableColour")]
        public bool ForceColour
        {
            get { return forceColor; }
            set
            {
                forceColor = value;
                formatValue();
            }
        }
        #endregion // program properties

        #region Program Events

        /// <summary>
        /// Steps the fonts on resizing
        /// </summary>
        /// <param name="sender">Event trigger object</param>
        /// <param name="e">Not used</param>
        private void RangeValueDisplay_Layout(Object sender, EventArgs e)
        {
            // All child font sizes derive from the control's own Font. With a 12 pt Font and the
            // default fractions, the value uses 12, units and title 6, and each limit 4.8. Each
            // child keeps its own family and style, so the value stays bold.
            Font font = Font;

            Font ctlFont = dataTextBox.Font;
            dataTextBox.Font = new Font(ctlFont.FontFamily, font.Size, ctlFont.Style);

            ctlFont = valueUnits.Font;
            valueUnits.Font = new Font(ctlFont.FontFamily, font.Size * unitsFraction, ctlFont.Style);

            ctlFont = titleLabel.Font;
            titleLabel.Font = new Font(ctlFont.FontFamily, font.Size * titleFraction, ctlFont.Style);

            ctlFont = TxtValU.Font;
            TxtValU.Font = new Font(ctlFont.FontFamily, font.Size * limitFraction, ctlFont.Style);

            ctlFont = TxtValL.Font;
            TxtValL.Font = new Font(ctlFont.FontFamily, font.Size * limitFraction, ctlFont.Style);
        }

        /// <summary>
        /// Check string characters before passing to keyboard handling
        /// </summary>
        /// <param name="sender">Event trigger object</param>
        /// <param name="e">Key press event information</param>
        private void dataTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            HKeyFn.suspendKybdEntry(e, false);
        }

        /// <summary>
        /// Clears the selection and hides the caret
        /// </summary>
        /// <param name="sender">Event trigger object</param>
        /// <param name="e">Mouse event information</param>
        private void dataTextBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Step way from default selection of all text on this control
            dataTextBox.Select(0, 0);
            // A caret exists only while the box has focus, so hiding it is attempted only then.
            if (dataTextBox.ContainsFocus)
            {
                bool ok = HideCaret(dataTextBox.Handle);
            }
        }
        #endregion // program Events

        #region ProgramMethods

        /// <summary>
        /// Perform the in-limit processing
        /// </summary>
        private void formatValue()
        {
            int dplace = DecimalPlaces == -1 ? 2 : DecimalPlaces;
            // Limits count as unset only when both round to zero at the display precision; a
            // DecimalPlaces of -1 compares at 2 places. For example, limits 0.001 and 0.004 at 2
            // places both round to 0.0, so range colouring is skipped, while limits 0 and 0.01
            // keep it.
            bool noLimits = (Math.Round(limitUpp, dplace) == Math.Round(limitLow, dplace)) && (Math.Round(limitUpp, dplace) == 0.0);
            if (noLimits || disableColor)
            {
                // ForceColour wins over both DisableColour and the unset-limits check, so range
                // colouring is applied regardless.
                if (!forceColor)
                {
                    dataTextBox.ForeColor = InLimitColor;
                    dataTextBox.BackColor = DataBackColor;
                    return;
                }
            }
            double dval = 0.0;
            if (double.TryParse(displayValue, out dval))
            {
                bool inrange;
                // When the lower limit exceeds the upper, the range wraps round. With low 10 and
                // upper 2, a value of 12 or 1 is in range and 5 is out.
                if (limitLow <= limitUpp)
                {
                    inrange = (dval >= limitLow) && (dval <= limitUpp);
                }
                else
                {
                    inrange = (dval >= limitLow) || (dval <= limitUpp);
                }
                // The background is reset here too, which clears any out-of-range background left
                // by earlier unparsable text.
                dataTextBox.ForeColor = inrange ? InLimitColor : OutLimitColor;
                dataTextBox.BackColor = DataBackColor;
            }
            else
            {
                dataTextBox.ForeColor = InLimitColor;
                dataTextBox.BackColor = OutLimitColor;
            }
        }

        /// <summary>
        /// Sets the title label colour
        /// </summary>
        private void setTitleLabelColour()
        {
            Label tlab = titleLabel;
            Color collb = useUpdateColour ? updateTextColor : titleLabelFrColor;
            tlab.ForeColor = collb;
        }
        
        #endregion // program methods
    }
}
