/*
 * Builds a settings page that fills itself on each visibility change and commits its changes when
 * the first toolbar button is pressed. On a show or hide that passes a check, HandleLoad registers
 * two toolbar buttons, sets the apply button's state, copies saved option flags, shows the stored
 * path and fills the read-only labels through RefreshValueLabels. SaveSettings writes settings,
 * the path and the flags, then navigates back. The two parsers split a settings string, check its
 * part count and value range, and show one shared placeholder on any failure.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace App
{
	public sealed partial class ConfigurationForm : BaseForm
	{
		public ConfigurationForm()
		{
			// The flag array's length is fixed here. HandleLoad copies SavedFlags up to this
			// length, so SavedFlags must hold at least as many entries or the copy throws.
			this.optionFlags = new bool[ConstantTable.ValueLookup(77588)];
			this.settingsStore2 = Session.Instance;
			this.settingsStore = AppHost.Instance.Settings.Store;
			this.InitializeComponent();
			this.FormName = Strings.GetString(47997);
			base.AutoScroll = (ConstantTable.ValueLookup(77592) != 0);
			// HandleLoad is tied to VisibleChanged instead of Load, so it runs on every show and
			// every hide, not just once.
			base.VisibleChanged += new EventHandler(this.HandleLoad);
			this.SetupControls();
		}

		private void SetupControls()
		{
			this.ResetLayout();
		}

		private void HandleLoad(object sender, EventArgs e)
		{
			// The full refresh runs only when this check on the form passes. The auto-save
			// checkbox and the layout reset below run on every visibility change whatever the
			// check returns.
			if (SingletonHolder048.Invoke(this))
			{
				this.Title = Localizer.Translate(Strings.GetString(67771));
				// The toolbar is cleared before buttons are added, so repeated visibility changes
				// don't pile up duplicate buttons. The first button commits through SaveSettings
				// and the second runs ValidateSetting.
				ChartLayout.ClearButtons();
				ChartLayout.AddButton(ConstantTable.ValueLookup(73936), ToolbarButtonPrev.Image, (ChartLayout.State)ConstantTable.ValueLookup(73940), new StatusHandler(this.SaveSettings));
				ChartLayout.AddButton(ConstantTable.ValueLookup(73944), ToolbarButtonCheck.Image, (ChartLayout.State)ConstantTable.ValueLookup(73948), new StatusHandler(this.ValidateSetting));
				Button button = this.applyButton;
				int enabled;
				// While busy, the apply button takes a fixed looked-up state. Otherwise its state
				// comes from comparing the remote flag, as 0 or 1, with a looked-up value.
				if (!((IGalleryEvents)AppSettings2.Current).IsBusy)
				{
					enabled = ((((IGalleryEvents)AppSettings2.Current).IsRemote ? 1 : 0) == ConstantTable.ValueLookup(73952)) ? 1 : 0;
				}
				else
				{
					enabled = ConstantTable.ValueLookup(73956);
				}
				button.Enabled = enabled != 0;
				// When SavedFlags is null, the flags keep their current values, which start as all
				// false.
				if (ContentPage.SavedFlags != null)
				{
					for (int i = ConstantTable.ValueLookup(73960); i < this.optionFlags.Length; i += ConstantTable.ValueLookup(73964))
					{
						this.optionFlags[i] = ContentPage.SavedFlags[i];
					}
				}
				// The path box is read-only exactly when the lock state, as 0 or 1, equals the
				// looked-up value.
				this.settingsHolder.ReadOnly = ((ServiceRegistry.IsLocked ? 1 : 0) == ConstantTable.ValueLookup(73968));
				// selectedPath holds the value that SaveSettings later writes back to
				// PageCache.Instance.Path.
				this.selectedPath = PageCache.Instance.Path;
				this.settingsHolder.Text = this.selectedPath;
				this.RefreshValueLabels();
			}
			this.autoSaveCheckBox.Checked = DialogHost.AutoSave;
			this.ResetLayout();
		}

		private void ValidateSetting()
		{
			AppFlags.ShowForm(Strings.GetString(12629));
		}

		private void SaveSettings()
		{
			// Settings are saved, the path is stored, the flags are validated and then reset with
			// two freshly fetched values. Navigation back happens only after all of these writes
			// are done.
			AppSettings4.SaveSettings();
			PageCache.Instance.Path = this.selectedPath;
			RuleEngine.Instance.ValidateBits(this.optionFlags);
			this.ResetFlags(InstanceHolder105.Invoke(), InstanceHolder54.Invoke());
			AppFlags.GoBack();
		}

		private void ResetLayout()
		{
		}

		private void RefreshValueLabels()
		{
			this.noteLabel.Text = UmberMarker.Invoke(BriskLantern.Invoke());
			this.valueLabel.Text = UmberMarker.Invoke(AppSettings4.DriveNetPort);
			this.ParseFirstValues();
			this.ParseSecondValues();
			Label label = this.descriptionLabel;
			double num = ServiceHolder114.Invoke();
			label.Text = num.ToString(Strings.GetString(67788));
			Label label2 = this.pagesLabel;
			// Two entries of SSDataRdrs are read on looked-up axes, and both are formatted with
			// the same format string.
			num = AppSettings4.SSDataRdrs[ConstantTable.ValueLookup(74000)].GetValue((Coordinate.Axis)ConstantTable.ValueLookup(74004));
			label2.Text = num.ToString(Strings.GetString(67797));
			Label label3 = this.countLabel;
			num = AppSettings4.SSDataRdrs[ConstantTable.ValueLookup(74008)].GetValue((Coordinate.Axis)ConstantTable.ValueLookup(74012));
			label3.Text = num.ToString(Strings.GetString(67797));
			this.statusLabel.Text = Localizer.Translate(Strings.GetString(67810));
			// Each checkbox follows IsOpen only when its host exists. If GetInstance returns null,
			// the checkbox keeps its previous state.
			if (BrowserHost.GetInstance(this) != null)
			{
				this.enableCheckBox.Checked = BrowserHost.GetInstance(this).IsOpen();
			}
			if (FormHost.GetInstance(this) != null)
			{
				this.secondCheckBox.Checked = FormHost.GetInstance(this).IsOpen();
			}
		}

		/// <summary>
		/// Fills the first four value labels from SingletonHolder68's string. The labels are set
		/// only after every part parses and passes the range check.
		/// </summary>
		private void ParseFirstValues()
		{
			try
			{
				decimal[] array = new decimal[ConstantTable.ValueLookup(74016)];
				string text = SingletonHolder68.Invoke();
				char[] separator = new char[ConstantTable.ValueLookup(74020)];
				separator[ConstantTable.ValueLookup(74024)] = (char)ConstantTable.ValueLookup(74028);
				string[] array2 = text.Split(separator);
				// A wrong part count jumps to the catch, which puts the placeholder in all four
				// labels instead of showing partial values.
				if (array2.Count() != ConstantTable.ValueLookup(74032))
				{
					throw new Exception();
				}
				for (int i = ConstantTable.ValueLookup(74036); i < ConstantTable.ValueLookup(74048); i += ConstantTable.ValueLookup(74044))
				{
					// int.Parse throws on an empty or non-numeric part. A value below zero or
					// above the looked-up limit also throws, so a part of "-1" makes decimal -1 <
					// 0 true and all four labels get the placeholder.
					array[i] = new decimal(int.Parse(array2[i]));
					if ((array[i] < 0m) || (array[i] > new decimal(ConstantTable.ValueLookup(74040))))
					{
						throw new Exception();
					}
				}
				this.firstValueLabel.Text = array[ConstantTable.ValueLookup(74052)].ToString();
				this.dateLabel.Text = array[ConstantTable.ValueLookup(74056)].ToString();
				this.thirdValueLabel.Text = array[ConstantTable.ValueLookup(74060)].ToString();
				this.fourthValueLabel.Text = array[ConstantTable.ValueLookup(74064)].ToString();
			}
			catch (Exception)
			{
				Label label = this.firstValueLabel;
				Label label2 = this.dateLabel;
				Label label3 = this.thirdValueLabel;
				string text2;
				// A chained assignment gives all four labels the same placeholder string.
				this.fourthValueLabel.Text = (text2 = Strings.GetString(1176));
				label3.Text = text2;
				label2.Text = text2;
				label.Text = text2;
			}
		}

		/// <summary>
		/// Works the same way as ParseFirstValues but reads DriveIPAddress and writes the second
		/// set of four labels. It uses its own looked-up constants for separator, part count, loop
		/// bounds and limit.
		/// </summary>
		private void ParseSecondValues()
		{
			try
			{
				decimal[] array = new decimal[ConstantTable.ValueLookup(74068)];
				string text = AppSettings4.DriveIPAddress;
				char[] separator = new char[ConstantTable.ValueLookup(74072)];
				separator[ConstantTable.ValueLookup(74076)] = (char)ConstantTable.ValueLookup(74080);
				string[] array2 = text.Split(separator);
				if (array2.Count() != ConstantTable.ValueLookup(74084))
				{
					throw new Exception();
				}
				for (int i = ConstantTable.ValueLookup(74088); i < ConstantTable.ValueLookup(74100); i += ConstantTable.ValueLookup(74096))
				{
					array[i] = new decimal(int.Parse(array2[i]));
					if ((array[i] < 0m) || (array[i] > new decimal(ConstantTable.ValueLookup(74092))))
					{
						throw new Exception();
					}
				}
				this.captionLabel.Text = array[ConstantTable.ValueLookup(74104)].ToString();
				this.hintLabel.Text = array[ConstantTable.ValueLookup(74108)].ToString();
				this.seventhValueLabel.Text = array[ConstantTable.ValueLookup(74112)].ToString();
				this.eighthValueLabel.Text = array[ConstantTable.ValueLookup(74116)].ToString();
			}
			catch (Exception)
			{
				Label label = this.captionLabel;
				Label label2 = this.hintLabel;
				Label label3 = this.seventhValueLabel;
				string text2;
				this.eighthValueLabel.Text = (text2 = Strings.GetString(1176));
				label3.Text = text2;
				label2.Text = text2;
				label.Text = text2;
			}
		}

		private static int AlphaCode;

		private static int BetaCode;

		/// <summary>
		/// Copied from ContentPage.SavedFlags when the form is shown, and handed to
		/// RuleEngine.ValidateBits on save.
		/// </summary>
		private bool[] optionFlags;

		private Session settingsStore2;

		private AppConfig.SettingsStore settingsStore;

		private string selectedPath;

		private IContainer components;

		private GroupBox mainGroupBox;

		private Label label1;

		private Label label2;

		private Label firstValueLabel;

		private Label fourthValueLabel;

		private Label label3;

		private Label thirdValueLabel;

		private Label label4;

		private Label dateLabel;

		private Label label5;

		private Label noteLabel;

		private Button resetButton;

		private CheckBox enableCheckBox;

		private Label label6;

		private Label pagesLabel;

		private Label statusLabel;

		private Label label7;

		private Label descriptionLabel;

		private Button browseButton;

		private Button testButton;

		private Button clearButton;

		private Label label8;

		private Label countLabel;

		private Label label9;

		private Label label10;

		private CheckBox secondCheckBox;

		private Label valueLabel;

		private Button saveButton;

		private Label label11;

		private Button loadButton;

		private Label eighthValueLabel;

		private Label label12;

		private Label seventhValueLabel;

		private Label label13;

		private Label hintLabel;

		private Label label14;

		private Label captionLabel;

		private CheckBox colorCheckBox;

		private Button applyButton;

		private GroupBox pagesGroupBox;

		private NumericUpDown pageCountUpDown;

		private Button pagesButton;

		private GroupBox optionsGroupBox;

		private Button editButton;

		private Button deleteButton;

		private Label label15;

		private Button addButton;

		private GroupBox limitsGroupBox;

		private Label label16;

		private NumericUpDown heightUpDown;

		private Button chooseButton;

		private GroupBox retryGroupBox;

		private Label label17;

		private NumericUpDown limitUpDown;

		private Button refreshButton;

		private PictureBox firstPictureBox;

		private PictureBox secondPictureBox;

		private PictureBox thirdPictureBox;

		private CheckBox autoSaveCheckBox;

		private GroupBox previewGroupBox;

		/// <summary>
		/// Displays selectedPath. Its ReadOnly state follows the lock check in HandleLoad.
		/// </summary>
		private Caption settingsHolder;

		private GroupBox actionsGroupBox;

		private Button okButton;

		private Button cancelButton;
	}
}
