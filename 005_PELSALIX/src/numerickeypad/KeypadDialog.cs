/*
 * Wraps a CalculatorForm keypad in a dialog form so a caller can set its range, decimal places,
 * scale and title, show it, and then read back EnteredValue. The constructor builds the controls,
 * seeds the values and subscribes to the calculator's ResultSelected event. The Load handler
 * pushes the cached EnteredValue and KeypadMode into the calculator, so callers set them before
 * showing. When the calculator reports a result, the dialog may copy the value back, takes that
 * result as its own DialogResult and closes. Key presses are forwarded to the calculator.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace App.Controls
{
    public sealed class KeypadDialog : Form
    {
        /// <summary>
        /// Pushed into the calculator on Load and overwritten from it on an accepted result, so it
        /// carries the last accepted value across reuses of the same dialog.
        /// </summary>
        public double EnteredValue;
        /// <summary>
        /// Applied to the calculator only in the Load handler, not when assigned.
        /// </summary>
        public CalculatorForm.ViewMode KeypadMode;
        private float scaleFactor;
        private System.ComponentModel.IContainer components;
        private CalculatorForm calculator;

        public KeypadDialog()
        {
            // Only stored here; no scaling is applied until the ScaleFactor setter runs.
            scaleFactor = EmbeddedData.ReadSingle(8116);

            InitializeComponent(); // instantiates and sets actual display fonts size etc for Controls
            EnteredValue = EmbeddedData.ReadDouble(8120);
            // These assignments run after InitializeComponent, so they override the values it gave
            // the calculator.
            calculator.Value = EmbeddedData.ReadDouble(8128);
            calculator.UseStandardColors = EmbeddedData.ReadInt32(8136) != 0;

            // Without this subscription a calculator result never updates EnteredValue or closes
            // the dialog.
            calculator.ResultSelected += new CalculatorForm.ResultHandler(OnCalculatorResult);

            // Overrides the MaximizeBox value set in InitializeComponent.
            this.MaximizeBox = EmbeddedData.ReadInt32(8140) != 0;
        }

        [Description("Get, set the title of the dialogue.")]
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        [Description("Gets or sets the number of decimal places for display rendering.")]
        public int DecimalPlaces
        {
            get { return calculator.DecimalPlaces; }
            set { calculator.DecimalPlaces = value; }
        }

      [Description("Gets the lst used visual scale factor; sets the visual scale factor and redraws the keypad.")]
      public float ScaleFactor
        {
            get { return scaleFactor; }

            set
            {
                scaleFactor = value;
                var sizeMain = new SizeF();

                sizeMain.Width = scaleFactor;
                sizeMain.Height = scaleFactor;

                // Scale multiplies the sizes of the form and its child controls by their current
                // values, so setting 2 twice grows the keypad fourfold overall, while the getter
                // reports only 2.
                Scale(sizeMain);
            }
        }

        [Description("Gets, sets the maximum value entry permitted.")]
        public Double MaximumValue
        {
            get { return calculator.MaximumValue; }
            set
            {
                calculator.MaximumValue = value;
            }
        }

        [Description("Gets, sets the minimum value entry permitted.")]
        public Double MinimumValue
        {
            get { return calculator.MinimumValue; }
            set
            {
                calculator.MinimumValue = value;
            }
        }

        [Description("Gets, sets whether zero is accepted as in-range when Minimum > 0.")]
        public Boolean AllowZero
        {
            get { return calculator.AllowZero; }
            set
            {
                calculator.AllowZero = value;
            }
        }

        private void OnDialogLoad(object sender, EventArgs e)
        {
            calculator.Value = EnteredValue;
            calculator.Mode = KeypadMode;
        }

        private void OnCalculatorResult(DialogResult whatDialogResult)
        {
            // Only the result code equal to the embedded constant copies the calculator's value;
            // any other result leaves EnteredValue as it was.
            if ((int)whatDialogResult == EmbeddedData.ReadInt32(7960))
            {
                EnteredValue  // cache keypad's latest value for rendering into textbox when re-used
                  = calculator.Value;
            }

            DialogResult = whatDialogResult; // synch result id with our button results - OK / CANCEL

            Close();  // close the form
        }

        private void OnDialogKeyPress(object sender, KeyPressEventArgs e)
        {
            calculator.HandleKeyPress(e);
        }

        private void OnDialogKeyDown(object sender, KeyEventArgs e)
        {
            // Only the one key code read from embedded data is handled here; it becomes a
            // synthetic character press for the calculator, and other characters reach the
            // calculator through OnDialogKeyPress.
            if ((int)e.KeyCode == EmbeddedData.ReadInt32(7964))
            {
                KeyPressEventArgs dummyKeypress = new KeyPressEventArgs((char)EmbeddedData.ReadInt32(7968));
                calculator.HandleKeyPress(dummyKeypress);
            }
        }

      protected override void Dispose(Boolean disposing)
        {
            // The components container is disposed only on explicit disposal, not on the finalizer
            // path.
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
        /// Runs once from the constructor; every other member assumes calculator is non-null after
        /// this.
        /// </summary>
        private void InitializeComponent()
        { // instantiate all controls per se
            calculator = new CalculatorForm();

            SuspendLayout();

            // Prepare calculator object for 1st time use
            calculator.Anchor
              = (AnchorStyles)EmbeddedData.ReadInt32(7972);
            calculator.BackColor = Color.Red;
            calculator.DecimalPlaces = EmbeddedData.ReadInt32(7976);
            calculator.Font
              = new Font(StringResources.ReadString(735), EmbeddedData.ReadSingle(7980), (FontStyle)EmbeddedData.ReadInt32(7984), (GraphicsUnit)EmbeddedData.ReadInt32(7988), (byte)EmbeddedData.ReadInt32(7992));

            calculator.Location = new Point(EmbeddedData.ReadInt32(7996), EmbeddedData.ReadInt32(8000));
            calculator.MaximumValue = EmbeddedData.ReadDouble(8004);
            calculator.MinimumValue = EmbeddedData.ReadDouble(8012);

            calculator.Name
              = StringResources.ReadString(761);
            calculator.Value = EmbeddedData.ReadDouble(8020);
            calculator.DisplayDigits = EmbeddedData.ReadInt32(8028);
            calculator.Mode
              = (CalculatorForm.ViewMode)EmbeddedData.ReadInt32(8032);

            calculator.ShowDisplay = EmbeddedData.ReadInt32(8036) != 0;
            calculator.Size = new Size(EmbeddedData.ReadInt32(8040), EmbeddedData.ReadInt32(8044));
            calculator.TabIndex = EmbeddedData.ReadInt32(8048);

            calculator.UseStandardColors = EmbeddedData.ReadInt32(8052) != 0;

            // Prepare the form for 1st time use
            AutoScaleDimensions = new SizeF(EmbeddedData.ReadSingle(8056), EmbeddedData.ReadSingle(8060));
            AutoScaleMode = (AutoScaleMode)EmbeddedData.ReadInt32(8064);

            ClientSize = new Size(EmbeddedData.ReadInt32(8068), EmbeddedData.ReadInt32(8072));
            Controls.Add(calculator);

            Font = new Font(StringResources.ReadString(735), EmbeddedData.ReadSingle(8076), (FontStyle)EmbeddedData.ReadInt32(8080), (GraphicsUnit)EmbeddedData.ReadInt32(8084), (byte)EmbeddedData.ReadInt32(8088));
            FormBorderStyle = (FormBorderStyle)EmbeddedData.ReadInt32(8092);

            this.MaximizeBox = EmbeddedData.ReadInt32(8096) != 0;
            this.MinimizeBox = EmbeddedData.ReadInt32(8100) != 0;
            this.ShowIcon = EmbeddedData.ReadInt32(8104) != 0;
            Name = StringResources.ReadString(4309);
            StartPosition = (FormStartPosition)EmbeddedData.ReadInt32(8108);
            Load += new System.EventHandler(this.OnDialogLoad);

            KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnDialogKeyPress);
            KeyDown += new System.Windows.Forms.KeyEventHandler(OnDialogKeyDown);

            ResumeLayout(EmbeddedData.ReadInt32(8112) != 0);
        }
    }
}
