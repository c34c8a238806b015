/*
 * Builds an on-screen keypad control whose 26 character buttons take their captions from a
 * 26-character label string and whose shift key shows one of three captions, depending on the
 * shift and caps-lock flags. The constructor runs the designer setup, fills the button arrays,
 * applies the lowercase labels, hides the entry box's caret and then calls ResetKeypad.
 * ResetKeypad reloads every label string from resources and redraws the keys. A click on any
 * character key reads the caption stored in its Tag and passes it to ProcessInput, so SetKeyLabels
 * must have run before keys are clicked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

namespace App.Controls
{
	public sealed partial class KeypadControl : UserControl
	{
		/// <summary>
		/// Wraps the Win32 HideCaret call, which returns false if the caret could not be hidden for
		/// that window handle.
		/// </summary>
		private static bool HideCaret(IntPtr p0) => User32.HideCaret(p0);

		/// <summary>
		/// Buttons are indexed by their position in a label string, so index i shows character i of
		/// that string; they are not in designer order.
		/// </summary>
		private Button[] LowercaseKeyButtons, SpecialKeyButtons;

		/// <summary>
		/// These two flags choose the shift key caption in UpdateShiftKey; ResetKeypad clears both.
		/// </summary>
		private bool ShiftEnabled;
		private bool CapsLockEnabled;
		private Color KeyBackColor;
		private static string ShiftLabelStore;
		private static string ShiftLabelBuffer;
		private static string KeyLabelStore;
		private bool PasswordEnabled;
		private static string KeyLabelBuffer;
		private uint MaxLengthValue;
		private static string KeyLabelCache;
		private static string KeyLabelTemp;
		private static int ShiftStateFlag;
		private static int ShiftLockFlag;
		private static string EntryDefault;
		private IContainer components;
		private TableLayoutPanel keyLayoutPanel;
		private Button SpecialKey1;
		private Button SpecialKey2;
		private Button KeyButton1;
		private Button KeyButton2;
		private Button KeyButton3;
		private Button KeyButton4;
		private Button KeyButton5;
		private Button KeyButton6;
		private Button KeyButton7;
		private Button KeyButton8;
		private Button KeyButton9;
		private TextBox entryBox;
		private Button SpecialKey3;
		private Button SpecialKey4;
		private Button KeyButton10;
		private Button KeyButton11;
		private Button KeyButton12;
		private Button KeyButton13;
		private Button KeyButton14;
		private Button KeyButton15;
		private Button KeyButton16;
		private Button KeyButton17;
		private Button KeyButton18;
		private Button KeyButton19;
		private Button KeyButton20;
		private Button KeyButton21;
		private Button KeyButton22;
		private Button KeyButton23;
		private Button KeyButton24;
		private Button KeyButton25;
		private Button SpecialKey5;
		private Button ShiftKey;
		private Button KeyButton26;
		private Button KeyButton27;
		/// <summary>
		/// Field initializers run before the constructor body, so the first SetKeyLabels call uses
		/// these values until ResetKeypad replaces them.
		/// </summary>
		private string LowercaseKeyLabels = StringResources.ReadString(1101);
		private string UppercaseKeyLabels = StringResources.ReadString(1154);
		private string ShiftLowercaseLabelText = StringResources.ReadString(1273);
		private string ShiftUppercaseLabelText = StringResources.ReadString(1287);
		private string SymbolKeyLabels = StringResources.ReadString(1220);
		private string ShiftNumberLabelText = StringResources.ReadString(2378);
		private string currentText = "";

		public KeypadControl() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			entryBox.Text = currentText;
			// Must follow InitializeComponent, because the arrays are filled from button fields
			// that the designer creates.
			InitializeKeyGroups();
			SetKeyLabels(LowercaseKeyLabels);
			UpdateShiftKey();
			// Reading Handle creates the window handle if it does not exist yet.
			bool o = HideCaret(entryBox.Handle);
			// Called last, so the label strings loaded by ResetKeypad win over the field
			// initializers.
			ResetKeypad();
		}

		/// <summary>
		/// Subscribers to EnterPressedHandler receive a DialogResult through this signature.
		/// </summary>
		public delegate void HostForm(DialogResult result);

		public event HostForm EnterPressedHandler;

		[Description("Get, set the string constructed by keypad use.")]
		public string EntryText
		{
			get
			{
				return currentText;
			}
			set
			{
				// Both the backing field and the visible box are updated so they stay in step;
				// Select then moves focus to the box.
				currentText = value;
				entryBox.Text = currentText;
				entryBox.Select();
			}
		}

		[Description("Get, set the string for lowercase alpha keys.")]
		public string LowercaseKeys
		{
			get
			{
				return LowercaseKeyLabels;
			}
			set
			{
				// A null value throws NullReferenceException here. A valid string is only stored;
				// the keys change when RefreshKeyLabels runs, and ResetKeypad overwrites it.
				if (value.Length == 26)
				{
					LowercaseKeyLabels = value;
				}
				else
				{
					throw new Exception("Keypad String character count is invalid!");
				}
			}
		}

		[Description("Get, set the string for uppercase alpha keys.")]
		public string UppercaseKeys
		{
			get
			{
				return UppercaseKeyLabels;
			}
			set
			{
				if (value.Length == 26)
				{
					UppercaseKeyLabels = value;
				}
				else
				{
					throw new Exception("KeypadStringForUppercaseLetters character count is invalid!");
				}
			}
		}

		[Description("Get, set the string for number & symbol keys.")]
		public string SymbolKeys
		{
			get
			{
				return SymbolKeyLabels;
			}
			set
			{
				if (value.Length == 26)
				{
					SymbolKeyLabels = value;
				}
				else
				{
					throw new Exception("KeypadStringForNumbers character count is invalid!");
				}
			}
		}

		[Description("Get, set the string for labelling the shift-to-uppercase key.")]
		public string ShiftUppercaseLabel
		{
			get
			{
				return ShiftUppercaseLabelText;
			}
			set
			{
				ShiftUppercaseLabelText = value;
			}
		}

		[Description("Get, set the string for labelling the shift-to-lowercase key.")]
		public string ShiftLowercaseLabel
		{
			get
			{
				return ShiftLowercaseLabelText;
			}
			set
			{
				ShiftLowercaseLabelText = value;
			}
		}

		[Description("Get, set the string for labelling the shift-to-number key.")]
		public string ShiftNumberLabel
		{
			get
			{
				return ShiftNumberLabelText;
			}
			set
			{
				ShiftNumberLabelText = value;
			}
		}

		[Description("Get, set entry handling for passwords, characters replaced with * to hide them.")]
		public bool PasswordMode
		{
			get
			{
				return PasswordEnabled;
			}
			set
			{
				PasswordEnabled = value;
				// A PasswordChar of '\0' turns masking off in a WinForms TextBox.
				entryBox.PasswordChar = PasswordEnabled ? '*' : '\0';
			}
		}

		[Description("Get, set the maximum number of characters that are permitted at entry.")]
		public uint MaxLength
		{
			get
			{
				return MaxLengthValue;
			}
			set
			{
				MaxLengthValue = value;
			}
		}

		/// <summary>
		/// Clears the entry, reloads all six label strings and turns shift and caps lock off before
		/// redrawing the keys.
		/// </summary>
		public void ResetKeypad()
		{
			entryBox.Text = "";
			currentText = "";
			// If Translate returns the resource text unchanged, it is treated as untranslated and
			// the default resource string is used instead; the same check repeats for each of the
			// six labels.
			LowercaseKeyLabels = StringTransform.Translate(StringResources.ReadString(2174));
			if (LowercaseKeyLabels == StringResources.ReadString(2174))
			{
				LowercaseKeyLabels = StringResources.ReadString(1101);
			}
			UppercaseKeyLabels = StringTransform.Translate(StringResources.ReadString(2203));
			if (UppercaseKeyLabels == StringResources.ReadString(2203))
			{
				UppercaseKeyLabels = StringResources.ReadString(1154);
			}
			ShiftLowercaseLabelText = StringTransform.Translate(StringResources.ReadString(2232));
			if (ShiftLowercaseLabelText == StringResources.ReadString(2232))
			{
				ShiftLowercaseLabelText = StringResources.ReadString(1273);
			}
			ShiftUppercaseLabelText = StringTransform.Translate(StringResources.ReadString(2269));
			if (ShiftUppercaseLabelText == StringResources.ReadString(2269))
			{
				ShiftUppercaseLabelText = StringResources.ReadString(1287);
			}
			SymbolKeyLabels = StringTransform.Translate(StringResources.ReadString(2306));
			if (SymbolKeyLabels == StringResources.ReadString(2306))
			{
				SymbolKeyLabels = StringResources.ReadString(1220);
			}
			ShiftNumberLabelText = StringTransform.Translate(StringResources.ReadString(2339));
			if (ShiftNumberLabelText == StringResources.ReadString(2339))
			{
				ShiftNumberLabelText = StringResources.ReadString(2378);
			}
			ShiftEnabled = false;
			CapsLockEnabled = false;
			// The shift flags are cleared before the redraw, so the shift key ends up showing
			// ShiftNumberLabelText.
			RefreshKeyLabels();
		}

		/// <summary>
		/// Only the lowercase label string is applied here, whatever shift state was set before.
		/// </summary>
		public void RefreshKeyLabels()
		{
			SetKeyLabels(LowercaseKeyLabels);
			UpdateShiftKey();
		}

		private void InitializeKeyGroups()
		{
			// Every index from 0 to 25 is assigned below, so SetKeyLabels never meets a null
			// entry.
			LowercaseKeyButtons = new Button[26];
			LowercaseKeyButtons[12] = KeyButton10;
			LowercaseKeyButtons[16] = KeyButton3;
			LowercaseKeyButtons[10] = KeyButton2;
			LowercaseKeyButtons[2] = KeyButton1;
			LowercaseKeyButtons[14] = KeyButton6;
			LowercaseKeyButtons[4] = KeyButton5;
			LowercaseKeyButtons[6] = KeyButton4;
			LowercaseKeyButtons[8] = KeyButton9;
			LowercaseKeyButtons[0] = KeyButton8;
			LowercaseKeyButtons[17] = KeyButton7;
			LowercaseKeyButtons[18] = SpecialKey2;
			LowercaseKeyButtons[20] = KeyButton11;
			LowercaseKeyButtons[13] = KeyButton12;
			LowercaseKeyButtons[7] = KeyButton13;
			LowercaseKeyButtons[15] = KeyButton14;
			LowercaseKeyButtons[3] = KeyButton15;
			LowercaseKeyButtons[11] = KeyButton16;
			LowercaseKeyButtons[5] = KeyButton17;
			LowercaseKeyButtons[9] = KeyButton18;
			LowercaseKeyButtons[1] = KeyButton19;
			LowercaseKeyButtons[19] = KeyButton20;
			LowercaseKeyButtons[21] = KeyButton21;
			LowercaseKeyButtons[22] = KeyButton22;
			LowercaseKeyButtons[23] = KeyButton23;
			LowercaseKeyButtons[24] = KeyButton24;
			LowercaseKeyButtons[25] = KeyButton25;

			// All six slots are filled; the foreach below would throw on a null slot.
			SpecialKeyButtons = new Button[6];
			SpecialKeyButtons[5] = SpecialKey3;
			SpecialKeyButtons[1] = SpecialKey4;
			SpecialKeyButtons[3] = SpecialKey5;
			SpecialKeyButtons[0] = SpecialKey1;
			SpecialKeyButtons[4] = ShiftKey;
			SpecialKeyButtons[2] = KeyButton27;

			foreach (Button button in SpecialKeyButtons)
			{
				// Uses the top-left pixel colour as the transparent colour for key images that are
				// bitmaps; other image types are left alone.
				if (button.Image is Bitmap bitmap)
				{
					bitmap.MakeTransparent(bitmap.GetPixel(0, 0));
				}
			}

			// Stores the designer back colour of one key for later use.
			KeyBackColor = KeyButton27.BackColor;
		}

		/// <summary>
		/// The string must have at least 26 characters, or Substring throws
		/// ArgumentOutOfRangeException. Given "abcdefghijklmnopqrstuvwxyz", index 0 (KeyButton8)
		/// shows "a" and index 2 (KeyButton1) shows "c".
		/// </summary>
		private void SetKeyLabels(string c)
		{
			for (int index = 0; index < LowercaseKeyButtons.Length; index += 1)
			{
				string label = c.Substring(index, 1);
				LowercaseKeyButtons[index].Text = label;
				// The Tag holds the same text as the caption and is what KeyButtonClick reads, so
				// the two must be set together.
				LowercaseKeyButtons[index].Tag = label;
			}
		}

		private void UpdateShiftKey()
		{
			// With shift on, caps lock picks the uppercase or lowercase caption; with shift off,
			// the number caption is shown whatever caps lock holds.
			if (ShiftEnabled)
			{
				ShiftKey.Text = CapsLockEnabled ? ShiftUppercaseLabelText : ShiftLowercaseLabelText;
			}
			else
			{
				ShiftKey.Text = ShiftNumberLabelText;
			}
		}

		private void KeyButtonClick(object c, EventArgs d)
		{
			// Assumes the sender is one of the character buttons whose Tag is a string; any other
			// Tag type makes the cast throw.
			Button button = (Button)c;
			string input = (string)button.Tag;
			ProcessInput(input);
		}
	}
}
