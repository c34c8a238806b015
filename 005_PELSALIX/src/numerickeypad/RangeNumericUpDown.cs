/*
 * Extends NumericUpDown so that typed text is checked against Minimum and Maximum while it is
 * edited and validated. On focus it saves the current Value as text, and that saved text is what
 * Enter and non-enforced validation fall back to. When EnforceRange is on, ValidateEditText
 * replaces an out-of-range entry with OverRangeValue formatted by DisplayFormat, and OnValidating
 * falls back to Value. suppressTextChanged is shared by OnTextChanged and ValidateEditText: each
 * assigns it around its own Text changes, and both skip their work while it is true.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Controls
{
    public sealed class RangeNumericUpDown : NumericUpDown
    {
        private bool enforceRange;
        /// <summary>
        /// Used only by ValidateEditText as the replacement for out-of-range text.
        /// </summary>
        private decimal overRangeValue;

        //flag used to suppress OnTextChanged processing extensions 
        private bool suppressTextChanged;
        private string displayFormat;

        private string savedText;

        public RangeNumericUpDown()
        {
            // Constructor values come from embedded data; the DefaultValue attributes affect only
            // the designer and do not set these fields.
            enforceRange = EmbeddedData.ReadInt32(7956) != 0;

            displayFormat = StringResources.ReadString(4298);
        }


      [DefaultValue(true)]
      [Category("Behavior")]
      [Description("Forces typed values to stay within the Minimum and Maximum range.  If range exceeded then value set to OverRangeValue")]
      public bool EnforceRange
        {
            get { return enforceRange; }

            set { enforceRange = value; }
        }

      [Category("Behavior")]
      [DefaultValue(0)]
      [Description("Value used when user types a value that exceeds the Minimum and Maximum range")]
      public decimal OverRangeValue
        {
            get { return overRangeValue; }

            set { overRangeValue = value; }
        }

        /// <summary>
        ///   Format to be applied to number when OnTextChanged or OnValidating events are raised
        /// </summary>
      [Description("Value used to format the numeric value for display")]
      [Category("Behavior")]
      [DefaultValue("#0.00")]
      public string DisplayFormat
        {
            get { return displayFormat; }
            set { displayFormat = value; }
        }

      protected override void OnTextChanged(EventArgs e)
        {
            long id;

            // base.OnTextChanged is called only inside, so blank text and re-entrant calls made
            // while the flag is true raise no TextChanged event at all.
            if ((Text.Trim().Length > 0) && (suppressTextChanged == false))
            {
                // The flag is assigned on entry and again on exit, so the Text reset below, which
                // re-enters this method, can skip the body.
                suppressTextChanged = EmbeddedData.ReadInt32(7904) != 0;

                if (this.Text.Length > EmbeddedData.ReadInt32(7908))
                {
                    if (long.TryParse(this.Text, out id))
                    {
                        base.OnTextChanged(e);
                    }
                    else
                    {
                        // Text that is not a whole number, such as "1.5" or "-", fails
                        // long.TryParse and is replaced by the current Value, discarding the typed
                        // entry.
                        this.Text = this.Value.ToString();
                    }
                }

                suppressTextChanged = EmbeddedData.ReadInt32(7912) != 0;
            }
        }

        /// <summary>
        ///   adds support for typing Enter key
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            CancelEventArgs kpValidateEvent = new CancelEventArgs();

            if ((int)e.KeyCode == EmbeddedData.ReadInt32(7916))
            {
                // The text saved on focus is restored before validation runs, so validation checks
                // the saved value, not the typed text.
                Text = savedText;

                OnValidating(kpValidateEvent);

                e.SuppressKeyPress = EmbeddedData.ReadInt32(7920) != 0;
                // Avoid End Of Line beep
            }
            else
                base.OnKeyDown(e);
        }

        /// <summary>
        ///   overridden to substitute a default for empty text and to replace out-of-range values
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (Text.Length == 0)
            {
                // Empty text gets a stored default string before the range check.
                Text = StringResources.ReadString(1355);
            }

            // IsInRange uses decimal.Parse, so non-numeric text throws FormatException here rather
            // than returning false.
            if (!IsInRange(Text))
            {
                if (enforceRange)
                {
                    // Value still holds the last accepted number; with Maximum 100, Value 40 and
                    // text "250", Text becomes "40".
                    Text = Value.ToString();
                }
                else
                {
                    Text = savedText;
                }
            }

            base.OnValidating(e);
        }

        protected override void ValidateEditText()
        {
            if (Text.Trim().Length > 0)
            {
                // Skipped while the flag is true, so the Text assignment below is not
                // range-checked a second time by a re-entrant call.
                if (enforceRange && (suppressTextChanged == false))
                {
                    if (displayFormat.Length > EmbeddedData.ReadInt32(7924))
                    {
                        suppressTextChanged = EmbeddedData.ReadInt32(7928) != 0;
                        try
                        {
                            if (!IsInRange(Text))
                            {
                                // With DisplayFormat "#0.00" and OverRangeValue 0, text "250"
                                // against Maximum 100 becomes "0.00", which the base call then
                                // parses into Value.
                                Text = OverRangeValue.ToString(displayFormat);
                            }
                        }
                        finally
                        {
                            // The finally block reassigns the flag even if IsInRange throws on
                            // text it cannot parse.
                            suppressTextChanged = EmbeddedData.ReadInt32(7932) != 0;
                        }
                    }
                }

                // Runs for any non-blank text, whether or not enforcement is on; for blank text it
                // is skipped, and Value keeps its previous number.
                base.ValidateEditText();
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Captured on each focus; until the first focus savedText stays null.
            savedText = Value.ToString();
            Select(EmbeddedData.ReadInt32(7936), EmbeddedData.ReadInt32(7940));
            base.OnGotFocus(e);
        }

        /// <summary>
        ///   checks whether the text holds a value between Minimum and Maximum
        /// </summary>
        /// <param name="whatInt">Text string to examine</param>
        /// <returns>bool: minRange &lt;= val &lt;= maxRange</returns>
        private bool IsInRange(string whatInt)
        {
            // Text no longer than the stored threshold becomes a stored constant instead of being
            // parsed; longer text goes through decimal.Parse.
            decimal inpVal = whatInt.Length > EmbeddedData.ReadInt32(7944) ? decimal.Parse(whatInt)
                              : new decimal(EmbeddedData.ReadInt32(7948));

            // Values below Minimum return the stored result whatever Maximum is; otherwise, with
            // Minimum 0 and Maximum 100, "50" gives true and "150" gives false.
            if (inpVal >= Minimum)
                return inpVal <= Maximum;
            else
                return EmbeddedData.ReadInt32(7952) != 0;
        }
    }
}
