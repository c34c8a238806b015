using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
	// The designer piece of KeypadControl (lost in the first commit): the plainest layout for the keys its code handles.
	// Row 0 is the entry box, rows 1 to 3 the 26 letter keys in LowercaseKeyButtons order (qwerty), with the special keys
	// whose Tag is the key name that ProcessInput looks up.
	public sealed partial class KeypadControl
	{
		private void AddKey(Button key, string keyName, string text, int column, int row, int columnSpan)
		{
			key.Tag = keyName;
			key.Text = text;
			key.Dock = DockStyle.Fill;
			key.Margin = new Padding(2);
			key.TabStop = false;
			key.UseVisualStyleBackColor = true;
			key.Click += new System.EventHandler(KeyButtonClick);
			keyLayoutPanel.Controls.Add(key, column, row);
			keyLayoutPanel.SetColumnSpan(key, columnSpan);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			keyLayoutPanel = new TableLayoutPanel();
			entryBox = new TextBox();
			keyLayoutPanel.SuspendLayout();
			SuspendLayout();
			keyLayoutPanel.ColumnCount = 10;
			for (int column = 0; column < 10; column++)
			{
				keyLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
			}
			keyLayoutPanel.RowCount = 5;
			for (int row = 0; row < 5; row++)
			{
				keyLayoutPanel.RowStyles.Add(row == 0 ? new RowStyle(SizeType.AutoSize) : new RowStyle(SizeType.Percent, 25F));
			}
			keyLayoutPanel.Dock = DockStyle.Fill;
			keyLayoutPanel.Name = "keyLayoutPanel";
			entryBox.Dock = DockStyle.Fill;
			entryBox.Margin = new Padding(2);
			entryBox.Name = "entryBox";
			entryBox.ReadOnly = true;
			entryBox.BackColor = SystemColors.Window;
			entryBox.TabStop = false;
			entryBox.MouseClick += new MouseEventHandler(HandleMouseClick);
			keyLayoutPanel.Controls.Add(entryBox, 0, 0);
			keyLayoutPanel.SetColumnSpan(entryBox, 10);
			AddKey(KeyButton8 = new Button(), null, "", 0, 1, 1);
			AddKey(KeyButton19 = new Button(), null, "", 1, 1, 1);
			AddKey(KeyButton1 = new Button(), null, "", 2, 1, 1);
			AddKey(KeyButton15 = new Button(), null, "", 3, 1, 1);
			AddKey(KeyButton5 = new Button(), null, "", 4, 1, 1);
			AddKey(KeyButton17 = new Button(), null, "", 5, 1, 1);
			AddKey(KeyButton4 = new Button(), null, "", 6, 1, 1);
			AddKey(KeyButton13 = new Button(), null, "", 7, 1, 1);
			AddKey(KeyButton9 = new Button(), null, "", 8, 1, 1);
			AddKey(KeyButton18 = new Button(), null, "", 9, 1, 1);
			AddKey(KeyButton2 = new Button(), null, "", 0, 2, 1);
			AddKey(KeyButton16 = new Button(), null, "", 1, 2, 1);
			AddKey(KeyButton10 = new Button(), null, "", 2, 2, 1);
			AddKey(KeyButton12 = new Button(), null, "", 3, 2, 1);
			AddKey(KeyButton6 = new Button(), null, "", 4, 2, 1);
			AddKey(KeyButton14 = new Button(), null, "", 5, 2, 1);
			AddKey(KeyButton3 = new Button(), null, "", 6, 2, 1);
			AddKey(KeyButton7 = new Button(), null, "", 7, 2, 1);
			AddKey(SpecialKey2 = new Button(), null, "", 8, 2, 1);
			AddKey(KeyButton20 = new Button(), null, "", 1, 3, 1);
			AddKey(KeyButton11 = new Button(), null, "", 2, 3, 1);
			AddKey(KeyButton21 = new Button(), null, "", 3, 3, 1);
			AddKey(KeyButton22 = new Button(), null, "", 4, 3, 1);
			AddKey(KeyButton23 = new Button(), null, "", 5, 3, 1);
			AddKey(KeyButton24 = new Button(), null, "", 6, 3, 1);
			AddKey(KeyButton25 = new Button(), null, "", 7, 3, 1);
			AddKey(SpecialKey1 = new Button(), "BS", "Back", 9, 2, 1);
			AddKey(KeyButton27 = new Button(), "CAP", "Caps", 0, 3, 1);
			AddKey(SpecialKey4 = new Button(), "CLR", "Clear", 8, 3, 2);
			AddKey(ShiftKey = new Button(), "SFT", "", 0, 4, 2);
			AddKey(SpecialKey5 = new Button(), "SP", "Space", 2, 4, 6);
			AddKey(SpecialKey3 = new Button(), "ENT", "Enter", 8, 4, 2);
			Controls.Add(keyLayoutPanel);
			Name = "KeypadControl";
			Size = new Size(780, 330);
			keyLayoutPanel.ResumeLayout(false);
			keyLayoutPanel.PerformLayout();
			ResumeLayout(false);
		}
	}
}
