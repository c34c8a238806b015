/*
 * A keypad control that turns keyboard events into named keys and edits a text buffer,
 * `currentText`, which is then copied into `entryBox`. `HandleKeyPress` and `HandleKeyDown` both
 * pass a key name to `ProcessInput`. `ProcessInput` looks the name up in a name-to-index table
 * that is built once and cached. Its index picks the action: clear, shorten, append, toggle shift
 * or caps, or call `EnterPressedHandler`. `currentText`, `ShiftEnabled` and `CapsLockEnabled` are
 * shared across calls, so each key's effect depends on the keys pressed before it.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace App.Controls {
    public sealed partial class KeypadControl:UserControl {
        public void HandleKeyPress(KeyPressEventArgs args)
        {
            // `keyName` stays empty if the character matches none of the four special values and
            // is in none of the three accepted-character strings; the check further down then
            // skips `ProcessInput` entirely.
            string keyName = "";
            string keyText;
            char keyChar = args.KeyChar;
            if (keyChar == EmbeddedData.ReadInt32(4340))
            {
                keyName = StringResources.ReadString(2396);
            }

            else if (keyChar == EmbeddedData.ReadInt32(4344))
            {
                keyName = StringResources.ReadString(2389);
            }

            else if (keyChar == EmbeddedData.ReadInt32(4348))
            {
                keyName = StringResources.ReadString(2403);
            }

            else if (keyChar == EmbeddedData.ReadInt32(4352))
            {
                keyName = StringResources.ReadString(2410);
            }

            else
            {
                char typedChar = args.KeyChar;
                keyText = typedChar.ToString();
                // An ordinary character is accepted only if it occurs in one of three resource
                // strings, and it is then passed on as its own one-character name.
                if (StringResources.ReadString(1101).Contains(keyText) || StringResources.ReadString(1154).Contains(keyText) || StringResources.ReadString(1220).Contains(keyText))
                {
                    keyName = keyText;
                }
            }

            if (keyName != "")
            {
                ProcessInput(keyName);
            }

            // `Handled` is set whether or not the character was accepted, so rejected characters
            // are treated the same way as processed ones.
            args.Handled = EmbeddedData.ReadInt32(4356) != 0;
        }

        public void HandleKeyDown(KeyEventArgs args)
        {
            // Only this one key code is handled here; every other key-down event passes through
            // with `Handled` left unchanged.
            if ((int)args.KeyCode == EmbeddedData.ReadInt32(4360))
            {
                ProcessInput(StringResources.ReadString(2417));
                args.Handled = EmbeddedData.ReadInt32(4364) != 0;
            }
        }

        private void ProcessInput(string input)
        {
            int keyIndex = 0;
            string keyName = input;
            if (keyName != null)
            {
                // The table is built on the first call and stored in a static cache, so later
                // calls and other instances reuse it. `Dictionary.Add` throws if two of the seven
                // resource strings are equal.
                if (KeyTableCache.cf211e701152f331bc3f1168ed00966e6 == null)
                {
                    Dictionary<string, int> keyTable = new Dictionary<string, int>(EmbeddedData.ReadInt32(4368));
                    keyTable.Add(StringResources.ReadString(2403), EmbeddedData.ReadInt32(4372));
                    keyTable.Add(StringResources.ReadString(2396), EmbeddedData.ReadInt32(4376));
                    keyTable.Add(StringResources.ReadString(2389), EmbeddedData.ReadInt32(4380));
                    keyTable.Add(StringResources.ReadString(2417), EmbeddedData.ReadInt32(4384));
                    keyTable.Add(StringResources.ReadString(2424), EmbeddedData.ReadInt32(4388));
                    keyTable.Add(StringResources.ReadString(2431), EmbeddedData.ReadInt32(4392));
                    keyTable.Add(StringResources.ReadString(2410), EmbeddedData.ReadInt32(4396));
                    KeyTableCache.cf211e701152f331bc3f1168ed00966e6 = keyTable;
                }
            }

            // Names not found in the table, such as ordinary characters, go to the `else` branch
            // and are appended verbatim.
            if (keyName != null && KeyTableCache.cf211e701152f331bc3f1168ed00966e6.TryGetValue(keyName, out keyIndex))
            {
                // The case numbers are the values stored in the table; any stored value outside
                // 0–6 falls to `default` and appends the name.
                switch(keyIndex)
                {
                    case 0:
                    {
                        // The buffer is cleared before `EnterPressedHandler` runs, so the line at
                        // the end of the method leaves `entryBox` empty.
                        currentText = "";
                        EnterPressedHandler((DialogResult)EmbeddedData.ReadInt32(4400));
                        break;
                    }

                    case 1:
                    {
                        // The buffer is shortened only when its length exceeds a threshold; the
                        // start and length of the kept span come from `EmbeddedData`.
                        if (currentText.Length > EmbeddedData.ReadInt32(4404))
                        {
                            currentText = currentText.Substring(EmbeddedData.ReadInt32(4408), currentText.Length - EmbeddedData.ReadInt32(4412));
                        }

                        break;
                    }

                    case 2:
                    {
                        EnterPressedHandler((DialogResult)EmbeddedData.ReadInt32(4416));
                        break;
                    }

                    case 3:
                    {
                        currentText = "";
                        break;
                    }

                    case 4:
                    {
                        // The new state comes from comparing the old state, as 0 or 1, with a
                        // stored value; it is not a plain negation.
                        ShiftEnabled = (ShiftEnabled ? 1 : 0) == EmbeddedData.ReadInt32(4420);
                        if (ShiftEnabled)
                        {
                            // Shift shows symbol labels instead of letters and sets
                            // `KeyButton27`'s visibility and enabled state.
                            SetKeyLabels(SymbolKeyLabels);
                            KeyButton27.Visible = EmbeddedData.ReadInt32(4424) != 0;
                            KeyButton27.Enabled = EmbeddedData.ReadInt32(4428) != 0;
                        }

                        else
                        {
                            SetKeyLabels(CapsLockEnabled ? UppercaseKeyLabels : LowercaseKeyLabels);
                            KeyButton27.Visible = EmbeddedData.ReadInt32(4432) != 0;
                            KeyButton27.Enabled = EmbeddedData.ReadInt32(4436) != 0;
                        }
                        // `UpdateShiftKey` runs after the labels change in both branches.
                        UpdateShiftKey();
                        break;
                    }

                    case 5:
                    {
                        // Caps uses the same comparison pattern. `KeyButton27` is highlighted
                        // light sky blue while caps is on and gets `KeyBackColor` back when it is
                        // off.
                        CapsLockEnabled = (CapsLockEnabled ? 1 : 0) == EmbeddedData.ReadInt32(4440);
                        if (CapsLockEnabled)
                        {
                            SetKeyLabels(UppercaseKeyLabels);
                            KeyButton27.BackColor = System.Drawing.Color.LightSkyBlue;
                        }

                        else
                        {
                            SetKeyLabels(LowercaseKeyLabels);
                            KeyButton27.BackColor = KeyBackColor;
                        }

                        break;
                    }

                    case 6:
                    {
                        // This case appends a fixed resource string instead of the key name, and
                        // `AppendText` still applies its length limit.
                        AppendText(StringResources.ReadString(1403));
                        break;
                    }

                    default:
                    {
                        AppendText(input);
                        break;
                    }
                }
            }

            else
            {
                AppendText(input);
            }

            // `entryBox` is resynced with the buffer after every branch, including ones that
            // changed nothing.
            entryBox.Text = currentText;
        }

        private void AppendText(string text)
        {
            // A `MaxLengthValue` of 0 means no limit. Otherwise the length is checked before
            // appending, so with a limit of 5 and a length of 4, a 3-character text still goes in
            // and the length becomes 7.
            if ((MaxLengthValue == 0u || (currentText.Length < MaxLengthValue && MaxLengthValue > EmbeddedData.ReadInt32(4444))))
            {
                currentText = string.Concat(currentText, text);
            }
        }

        private void HandleMouseClick(object sender, MouseEventArgs args)
        {
            // A click resets the selection to stored values. If the box has focus, the caret is
            // hidden through its window handle, and the return value is not used.
            entryBox.SelectionStart = EmbeddedData.ReadInt32(4448);
            entryBox.SelectionLength = EmbeddedData.ReadInt32(4452);
            if (entryBox.Focused)
            {
                bool caretHidden = HideCaret(entryBox.Handle);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // `components` is released only on an explicit dispose (`disposing` true), and
            // `base.Dispose` runs in both cases.
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
