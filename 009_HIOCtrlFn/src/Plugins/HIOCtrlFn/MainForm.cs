/*
 * Shows and optionally records traffic from one of two event sources: an IDataSource or an
 * IRelaySource, chosen by the constructor that was called. Each received, sent, error and
 * disconnect event becomes a timestamped line. That line goes into a lock-protected in-memory
 * buffer and, while recording is on, into an archive file. A TaskTimer tick copies the buffer into
 * the list box. MainForm_Load reads XML settings before subscribing to the source.
 * MainForm_FormClosing unsubscribes, closes the archive, saves settings and prunes old archive
 * files through ResolveRetryCount. In daily-file mode the archive name is built from a dated base
 * path, and the archive is reopened when the date changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using HDiagnostics;
using Localiser = App.Localizer;
using HTskCtrl;
using HTxtDatRw;
using HXmlDatRw;
namespace DataLogger
{
	public sealed partial class MainForm : Form
	{
		/// <summary>
		/// Lets RefreshList re-invoke itself on the list box's thread when it is called from
		/// another thread.
		/// </summary>
		private delegate void RefreshAction();
		/// <summary>
		/// Selects which of dataSource or relaySource MainForm_Load subscribes to and
		/// MainForm_FormClosing unsubscribes from.
		/// </summary>
		private enum SourceKind : int
		{
			Local = 0,
			Remote = 1,
		}
		/// <summary>
		/// Used by AppendLog to marshal AddMessage onto the form's thread through Invoke.
		/// </summary>
		private delegate void AppendLogAction(string Mess);
		/// <summary>
		/// Used by SetFilePath to marshal the text box update onto the control's thread.
		/// </summary>
		private delegate void SetTextAction(string param);
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListBox logListBox;
		private System.Windows.Forms.Button clearButton;
		private System.Windows.Forms.Button pauseButton;
		private System.Windows.Forms.CheckBox fullFrameCheckBox;
		private System.Windows.Forms.Button deleteFileButton;
		private System.Windows.Forms.TextBox filePathTextBox;
		private System.Windows.Forms.CheckBox recordCheckBox;
		private System.Windows.Forms.Panel listPanel;
		private System.Windows.Forms.CheckBox dailyFileCheckBox;
		private System.Windows.Forms.Label retentionLabel;
		private System.Windows.Forms.TextBox retentionTextBox;
		private System.Windows.Forms.Button topMostButton;
		/// <summary>
		/// Set by the constructor from Numbers; a value matching neither member makes both
		/// MainForm_Load and MainForm_FormClosing throw.
		/// </summary>
		private SourceKind sourceKind;
		/// <summary>
		/// Only one of dataSource and relaySource is assigned, depending on the constructor; the
		/// other stays null and is never touched because of sourceKind.
		/// </summary>
		private IDataSource dataSource;
		private IRelaySource relaySource;
		/// <summary>
		/// While true, RefreshList does nothing, but AddToBuffer and WriteToArchive keep running,
		/// so lines still accumulate and are still archived.
		/// </summary>
		private bool paused;
		/// <summary>
		/// Chooses whether the displayed line for a data frame is the full text or only the part up
		/// to the first delimiter; archived lines for frames always use the full text.
		/// </summary>
		private bool showFullFrame;
		/// <summary>
		/// Gates AppendLog; loaded from settings in LoadSettings and saved back in SaveSettings.
		/// </summary>
		private bool logMessages;
		private string pauseText;
		private string resumeText;
		private string clearText;
		private string fullFrameText;
		private string recordText;
		private string captionText;
		private string openErrorText;
		private string errorCaption;
		private string deleteFileText;
		private string deleteConfirmText;
		private string deleteErrorText;
		private string retentionText;
		private string dailyFileText;
		/// <summary>
		/// Indexed directly by the byte value in FormatFrame, so it needs an entry for every value
		/// in the range that branch accepts.
		/// </summary>
		private string[] controlCharNames;
		/// <summary>
		/// FormatFrame writes into fullLine and firstPart; OnDataReceived and OnDataSent then read
		/// them to build their lines.
		/// </summary>
		private string fullLine;
		private string firstPart;
		/// <summary>
		/// Byte whose first occurrence in a frame ends the "first part" that FormatFrame returns;
		/// zero makes the first part equal the whole frame.
		/// </summary>
		private byte delimiter;
		private bool hexMode;
		private string defaultFilePath;
		/// <summary>
		/// Becomes true only in SetRecording after the archive opens; WriteToArchive writes nothing
		/// while it is false, even with an open archive.
		/// </summary>
		private bool recording;
		private bool startMaximized;
		private bool showWindow;
		private float fontSize;
		private bool dailyFile;
		private int retentionCount;
		/// <summary>
		/// Date string, in a fixed format and culture, taken when the archive was last opened;
		/// CheckDayRollover compares it with the current date.
		/// </summary>
		private string archiveDate;
		private ArchiveReader archive;
		/// <summary>
		/// Message of the last exception caught in OpenArchive, shown by SetRecording when opening
		/// fails.
		/// </summary>
		private string lastError;
		private string windowTitle;
		private string filePrefix;
		private string settingsPath;
		private string settingsRootName;
		private string recordingKey;
		private string windowStateKey;
		private string showWindowKey;
		private string fontSizeKey;
		private string titleKey;
		private string logMessagesKey;
		private string prefixKey;
		/// <summary>
		/// Path the user typed, from which each dated daily path is derived.
		/// </summary>
		private string basePath;
		/// <summary>
		/// Last dated path produced by ApplyDailyPath; comparing the text box against it tells
		/// whether the user has since typed a new path.
		/// </summary>
		private string dailyPath;
		/// <summary>
		/// Shared between the event handlers, which add lines, and RefreshList, which copies them;
		/// every access in those methods goes through syncRoot.
		/// </summary>
		private System.Collections.Generic.List<string> messageBuffer;
		private readonly object syncRoot;
		/// <summary>
		/// Day of year at the last pruning check in OnTimerTick; seeded in the constructor so the
		/// first tick does not prune unless the day has already changed.
		/// </summary>
		private int lastDay;
		/// <summary>
		/// Loads the translated captions, the control-name table and the settings keys, then builds
		/// the controls. It stores the paths only after both pass IsValidPath; otherwise it throws
		/// ArgumentException. No event is subscribed here; that waits for MainForm_Load.
		/// </summary>
		public MainForm(IDataSource source, string defaultPath, string settingsFile)
		{
			pauseText = Localiser.Translate(Strings.Get(923));
			resumeText = Localiser.Translate(Strings.Get(952));
			clearText = Localiser.Translate(Strings.Get(987));
			fullFrameText = Localiser.Translate(Strings.Get(1014));
			recordText = Localiser.Translate(Strings.Get(1051));
			captionText = Localiser.Translate(Strings.Get(1072));
			openErrorText = Localiser.Translate(Strings.Get(1095));
			errorCaption = Localiser.Translate(Strings.Get(1140));
			deleteFileText = Localiser.Translate(Strings.Get(1163));
			deleteConfirmText = Localiser.Translate(Strings.Get(1190));
			deleteErrorText = Localiser.Translate(Strings.Get(1261));
			retentionText = Localiser.Translate(Strings.Get(1304));
			dailyFileText = Localiser.Translate(Strings.Get(1327));
			string[] array = new string[Numbers.GetInt32(892)];
			array[Numbers.GetInt32(896)] = Strings.Get(1360);
			array[Numbers.GetInt32(900)] = Strings.Get(1371);
			array[Numbers.GetInt32(904)] = Strings.Get(1382);
			array[Numbers.GetInt32(908)] = Strings.Get(1393);
			array[Numbers.GetInt32(912)] = Strings.Get(1404);
			array[Numbers.GetInt32(916)] = Strings.Get(1415);
			array[Numbers.GetInt32(920)] = Strings.Get(1426);
			array[Numbers.GetInt32(924)] = Strings.Get(1437);
			array[Numbers.GetInt32(928)] = Strings.Get(1448);
			array[Numbers.GetInt32(932)] = Strings.Get(1457);
			array[Numbers.GetInt32(936)] = Strings.Get(1468);
			array[Numbers.GetInt32(940)] = Strings.Get(1477);
			array[Numbers.GetInt32(944)] = Strings.Get(1486);
			array[Numbers.GetInt32(948)] = Strings.Get(1495);
			array[Numbers.GetInt32(952)] = Strings.Get(1504);
			array[Numbers.GetInt32(956)] = Strings.Get(1513);
			array[Numbers.GetInt32(960)] = Strings.Get(1522);
			array[Numbers.GetInt32(964)] = Strings.Get(1533);
			array[Numbers.GetInt32(968)] = Strings.Get(1544);
			array[Numbers.GetInt32(972)] = Strings.Get(1555);
			array[Numbers.GetInt32(976)] = Strings.Get(1566);
			array[Numbers.GetInt32(980)] = Strings.Get(1577);
			array[Numbers.GetInt32(984)] = Strings.Get(1588);
			array[Numbers.GetInt32(988)] = Strings.Get(1599);
			array[Numbers.GetInt32(992)] = Strings.Get(1610);
			array[Numbers.GetInt32(996)] = Strings.Get(1621);
			array[Numbers.GetInt32(1000)] = Strings.Get(1630);
			array[Numbers.GetInt32(1004)] = Strings.Get(1641);
			array[Numbers.GetInt32(1008)] = Strings.Get(1652);
			array[Numbers.GetInt32(1012)] = Strings.Get(1661);
			array[Numbers.GetInt32(1016)] = Strings.Get(1670);
			array[Numbers.GetInt32(1020)] = Strings.Get(1679);
			controlCharNames = array;
			delimiter = (byte)Numbers.GetInt32(1024);
			defaultFilePath = "";
			archiveDate = "";
			windowTitle = "";
			filePrefix = "";
			settingsPath = "";
			settingsRootName = Strings.Get(1688);
			recordingKey = Strings.Get(1719);
			windowStateKey = Strings.Get(1746);
			showWindowKey = Strings.Get(1775);
			fontSizeKey = Strings.Get(1800);
			titleKey = Strings.Get(1817);
			logMessagesKey = Strings.Get(1842);
			prefixKey = Strings.Get(1863);
			messageBuffer = new System.Collections.Generic.List<string>();
			syncRoot = new object();
			lastDay = DateTime.Now.DayOfYear;
			// Must run before the font size is read from logListBox, which does not exist until
			// this call.
			InitializeComponent();
			dataSource = source;
			// Both paths are checked before either is stored, so a failed check leaves
			// defaultFilePath and settingsPath as empty strings.
			if (!IsValidPath(defaultPath) || !IsValidPath(settingsFile))
			{
				throw new System.ArgumentException(Strings.Get(1890));
			}
			defaultFilePath = defaultPath;
			settingsPath = settingsFile;
			sourceKind = (SourceKind)Numbers.GetInt32(1028);
			// Keeps the designer font size until LoadSettings replaces it, so SaveSettings has a
			// value even if loading fails early.
			fontSize = logListBox.Font.Size;
		}
		/// <summary>
		/// Same set-up as the IDataSource constructor, but stores the relay source and takes
		/// sourceKind from a different Numbers entry.
		/// </summary>
		public MainForm(IRelaySource source, string defaultPath, string settingsFile)
		{
			pauseText = Localiser.Translate(Strings.Get(923));
			resumeText = Localiser.Translate(Strings.Get(952));
			clearText = Localiser.Translate(Strings.Get(987));
			fullFrameText = Localiser.Translate(Strings.Get(1014));
			recordText = Localiser.Translate(Strings.Get(1051));
			captionText = Localiser.Translate(Strings.Get(1072));
			openErrorText = Localiser.Translate(Strings.Get(1095));
			errorCaption = Localiser.Translate(Strings.Get(1140));
			deleteFileText = Localiser.Translate(Strings.Get(1163));
			deleteConfirmText = Localiser.Translate(Strings.Get(1190));
			deleteErrorText = Localiser.Translate(Strings.Get(1261));
			retentionText = Localiser.Translate(Strings.Get(1304));
			dailyFileText = Localiser.Translate(Strings.Get(1327));
			string[] array = new string[Numbers.GetInt32(1032)];
			array[Numbers.GetInt32(1036)] = Strings.Get(1360);
			array[Numbers.GetInt32(1040)] = Strings.Get(1371);
			array[Numbers.GetInt32(1044)] = Strings.Get(1382);
			array[Numbers.GetInt32(1048)] = Strings.Get(1393);
			array[Numbers.GetInt32(1052)] = Strings.Get(1404);
			array[Numbers.GetInt32(1056)] = Strings.Get(1415);
			array[Numbers.GetInt32(1060)] = Strings.Get(1426);
			array[Numbers.GetInt32(1064)] = Strings.Get(1437);
			array[Numbers.GetInt32(1068)] = Strings.Get(1448);
			array[Numbers.GetInt32(1072)] = Strings.Get(1457);
			array[Numbers.GetInt32(1076)] = Strings.Get(1468);
			array[Numbers.GetInt32(1080)] = Strings.Get(1477);
			array[Numbers.GetInt32(1084)] = Strings.Get(1486);
			array[Numbers.GetInt32(1088)] = Strings.Get(1495);
			array[Numbers.GetInt32(1092)] = Strings.Get(1504);
			array[Numbers.GetInt32(1096)] = Strings.Get(1513);
			array[Numbers.GetInt32(1100)] = Strings.Get(1522);
			array[Numbers.GetInt32(1104)] = Strings.Get(1533);
			array[Numbers.GetInt32(1108)] = Strings.Get(1544);
			array[Numbers.GetInt32(1112)] = Strings.Get(1555);
			array[Numbers.GetInt32(1116)] = Strings.Get(1566);
			array[Numbers.GetInt32(1120)] = Strings.Get(1577);
			array[Numbers.GetInt32(1124)] = Strings.Get(1588);
			array[Numbers.GetInt32(1128)] = Strings.Get(1599);
			array[Numbers.GetInt32(1132)] = Strings.Get(1610);
			array[Numbers.GetInt32(1136)] = Strings.Get(1621);
			array[Numbers.GetInt32(1140)] = Strings.Get(1630);
			array[Numbers.GetInt32(1144)] = Strings.Get(1641);
			array[Numbers.GetInt32(1148)] = Strings.Get(1652);
			array[Numbers.GetInt32(1152)] = Strings.Get(1661);
			array[Numbers.GetInt32(1156)] = Strings.Get(1670);
			array[Numbers.GetInt32(1160)] = Strings.Get(1679);
			controlCharNames = array;
			delimiter = (byte)Numbers.GetInt32(1164);
			defaultFilePath = "";
			archiveDate = "";
			windowTitle = "";
			filePrefix = "";
			settingsPath = "";
			settingsRootName = Strings.Get(1688);
			recordingKey = Strings.Get(1719);
			windowStateKey = Strings.Get(1746);
			showWindowKey = Strings.Get(1775);
			fontSizeKey = Strings.Get(1800);
			titleKey = Strings.Get(1817);
			logMessagesKey = Strings.Get(1842);
			prefixKey = Strings.Get(1863);
			messageBuffer = new System.Collections.Generic.List<string>();
			syncRoot = new object();
			lastDay = DateTime.Now.DayOfYear;
			InitializeComponent();
			relaySource = source;
			if (!IsValidPath(defaultPath) || !IsValidPath(settingsFile))
			{
				throw new System.ArgumentException(Strings.Get(1890));
			}
			defaultFilePath = defaultPath;
			settingsPath = settingsFile;
			sourceKind = (SourceKind)Numbers.GetInt32(1168);
			fontSize = logListBox.Font.Size;
		}
		/// <summary>
		/// Disposes the designer component container when called with disposing set, then defers to
		/// the base Form.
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
		/// Creates and lays out every control with layout suspended, and wires the handlers for
		/// clicks, check changes, the retention box's key presses and text changes, plus the form's
		/// Load and FormClosing. The button captions set here are replaced in MainForm_Load with
		/// translated texts.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.logListBox = new System.Windows.Forms.ListBox();
			this.clearButton = new System.Windows.Forms.Button();
			this.pauseButton = new System.Windows.Forms.Button();
			this.fullFrameCheckBox = new System.Windows.Forms.CheckBox();
			this.deleteFileButton = new System.Windows.Forms.Button();
			this.filePathTextBox = new System.Windows.Forms.TextBox();
			this.recordCheckBox = new System.Windows.Forms.CheckBox();
			this.listPanel = new System.Windows.Forms.Panel();
			this.dailyFileCheckBox = new System.Windows.Forms.CheckBox();
			this.retentionLabel = new System.Windows.Forms.Label();
			this.retentionTextBox = new System.Windows.Forms.TextBox();
			this.topMostButton = new System.Windows.Forms.Button();
			this.listPanel.SuspendLayout();
			this.SuspendLayout();
			this.logListBox.Anchor = (System.Windows.Forms.AnchorStyles)Numbers.GetInt32(0);
			this.logListBox.FormattingEnabled = Numbers.GetInt32(4) != 0;
			this.logListBox.HorizontalScrollbar = Numbers.GetInt32(8) != 0;
			this.logListBox.ItemHeight = Numbers.GetInt32(12);
			this.logListBox.Location = new System.Drawing.Point(Numbers.GetInt32(16), Numbers.GetInt32(20));
			this.logListBox.Margin = new System.Windows.Forms.Padding(Numbers.GetInt32(24));
			this.logListBox.Name = Strings.Get(1);
			this.logListBox.Size = new System.Drawing.Size(Numbers.GetInt32(28), Numbers.GetInt32(32));
			this.logListBox.TabIndex = Numbers.GetInt32(36);
			this.clearButton.Anchor = (System.Windows.Forms.AnchorStyles)Numbers.GetInt32(40);
			this.clearButton.Location = new System.Drawing.Point(Numbers.GetInt32(44), Numbers.GetInt32(48));
			this.clearButton.Margin = new System.Windows.Forms.Padding(Numbers.GetInt32(52));
			this.clearButton.Name = Strings.Get(24);
			this.clearButton.Size = new System.Drawing.Size(Numbers.GetInt32(56), Numbers.GetInt32(60));
			this.clearButton.TabIndex = Numbers.GetInt32(64);
			this.clearButton.UseVisualStyleBackColor = Numbers.GetInt32(68) != 0;
			this.clearButton.Click += new System.EventHandler(this.ClearButton_Click);
			this.pauseButton.Anchor = (System.Windows.Forms.AnchorStyles)Numbers.GetInt32(72);
			this.pauseButton.Location = new System.Drawing.Point(Numbers.GetInt32(76), Numbers.GetInt32(80));
			this.pauseButton.Margin = new System.Windows.Forms.Padding(Numbers.GetInt32(84));
			this.pauseButton.Name = Strings.Get(41);
			this.pauseButton.Size = new System.Drawing.Size(Numbers.GetInt32(88), Numbers.GetInt32(92));
			this.pauseButton.TabIndex = Numbers.GetInt32(96);
			this.pauseButton.UseVisualStyleBackColor = Numbers.GetInt32(100) != 0;
			this.pauseButton.Click += new System.EventHandler(this.PauseButton_Click);
			this.fullFrameCheckBox.Anchor = (System.Windows.Forms.AnchorStyles)Numbers.GetInt32(104);
			this.fullFrameCheckBox.AutoSize = Numbers.GetInt32(108) != 0;
			this.fullFrameCheckBox.Location = new System.Drawing.Point(Numbers.GetInt32(112), Numbers.GetInt32(116));
			this.fullFrameCheckBox.Margin = new System.Windows.Forms.Padding(Numbers.GetInt32(120));
			this.fullFrameCheckBox.Name = Strings.Get(60);
			this.fullFrameCheckBox.Size = new System.Drawing.Size(Numbers.GetInt32(124), Numbers.GetInt32(128));
			this.fullFrameCheckBox.TabIndex = Numbers.GetInt32(132);
			this.fullFrameCheckBox.UseVisualStyleBackColor = Numbers.GetInt32(136) != 0;
			this.fullFrameCheckBox.CheckedChanged += new System.EventHandler(this.FullFrameCheckBox_CheckedChanged);
			this.deleteFileButton.Anchor = (System.Windows.Forms.AnchorStyles)Numbers.GetInt32(140);
			this.deleteFileButton.Location = new System.Drawing.Point(Numbers.GetInt32(144), Numbers.GetInt32(148));
			this.deleteFileButton.Margin = new System.Windows.Forms.Padding(Numbers.GetInt32(152));
			this.deleteFileButton.Name = Strings.Get(91);
			this.deleteFileButton.Size = new System.Drawing.Size(Numbers.GetInt32(156), Numbers.GetInt32(160));
			this.deleteFileButton.TabIndex = Numbers.GetInt32(164);
			this.deleteFileButton.UseVisualStyleBackColor = Numbers.GetInt32(168) != 0;
			this.deleteFileButton.Click += new System.EventHandler(this.DeleteFileButton_Click);
			this.filePathTextBox.Anchor = (System.Windows.Forms.AnchorStyles)Numbers.GetInt32(172);
			this.filePathTextBox.Location = new System.Drawing.Point(Numbers.GetInt32(176), Numbers.GetInt32(180));
			this.filePathTextBox.Margin = new System.Windows.Forms.Padding(Numbers.GetInt32(184));
			this.filePathTextBox.Name = Strings.Get(122);
			this.filePathTextBox.Size = new System.Drawing.Size(Numbers.GetInt32(188), Numbers.GetInt32(192));
			this.filePathTextBox.TabIndex = Numbers.GetInt32(196);
			this.recordCheckBox.Anchor = (System.Windows.Forms.AnchorStyles)Numbers.GetInt32(200);
			this.recordCheckBox.AutoSize = Numbers.GetInt32(204) != 0;
			this.recordCheckBox.Location = new System.Drawing.Point(Numbers.GetInt32(208), Numbers.GetInt32(212));
			this.recordCheckBox.Margin = new System.Windows.Forms.Padding(Numbers.GetInt32(216));
			this.recordCheckBox.Name = Strings.Get(151);
			this.recordCheckBox.Size = new System.Drawing.Size(Numbers.GetInt32(220), Numbers.GetInt32(224));
			this.recordCheckBox.TabIndex = Numbers.GetInt32(228);
			this.recordCheckBox.UseVisualStyleBackColor = Numbers.GetInt32(232) != 0;
			this.recordCheckBox.CheckedChanged += new System.EventHandler(this.RecordCheckBox_CheckedChanged);
			this.listPanel.Anchor = (System.Windows.Forms.AnchorStyles)Numbers.GetInt32(236);
			this.listPanel.Controls.Add(this.logListBox);
			this.listPanel.Location = new System.Drawing.Point(Numbers.GetInt32(240), Numbers.GetInt32(244));
			this.listPanel.Name = Strings.Get(176);
			this.listPanel.Size = new System.Drawing.Size(Numbers.GetInt32(248), Numbers.GetInt32(252));
			this.listPanel.TabIndex = Numbers.GetInt32(256);
			this.dailyFileCheckBox.Anchor = (System.Windows.Forms.AnchorStyles)Numbers.GetInt32(260);
			this.dailyFileCheckBox.AutoSize = Numbers.GetInt32(264) != 0;
			this.dailyFileCheckBox.Location = new System.Drawing.Point(Numbers.GetInt32(268), Numbers.GetInt32(272));
			this.dailyFileCheckBox.Name = Strings.Get(189);
			this.dailyFileCheckBox.Size = new System.Drawing.Size(Numbers.GetInt32(276), Numbers.GetInt32(280));
			this.dailyFileCheckBox.TabIndex = Numbers.GetInt32(284);
			this.dailyFileCheckBox.UseVisualStyleBackColor = Numbers.GetInt32(288) != 0;
			this.dailyFileCheckBox.CheckedChanged += new System.EventHandler(this.DailyFileCheckBox_CheckedChanged);
			this.retentionLabel.Anchor = (System.Windows.Forms.AnchorStyles)Numbers.GetInt32(292);
			this.retentionLabel.AutoSize = Numbers.GetInt32(296) != 0;
			this.retentionLabel.Location = new System.Drawing.Point(Numbers.GetInt32(300), Numbers.GetInt32(304));
			this.retentionLabel.Name = Strings.Get(228);
			this.retentionLabel.Size = new System.Drawing.Size(Numbers.GetInt32(308), Numbers.GetInt32(312));
			this.retentionLabel.TabIndex = Numbers.GetInt32(316);
			this.retentionLabel.Text = Strings.Get(228);
			this.retentionTextBox.Anchor = (System.Windows.Forms.AnchorStyles)Numbers.GetInt32(320);
			this.retentionTextBox.Location = new System.Drawing.Point(Numbers.GetInt32(324), Numbers.GetInt32(328));
			this.retentionTextBox.MaxLength = Numbers.GetInt32(332);
			this.retentionTextBox.Name = Strings.Get(249);
			this.retentionTextBox.Size = new System.Drawing.Size(Numbers.GetInt32(336), Numbers.GetInt32(340));
			this.retentionTextBox.TabIndex = Numbers.GetInt32(344);
			this.retentionTextBox.Text = Strings.Get(278);
			this.retentionTextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)Numbers.GetInt32(348);
			this.retentionTextBox.TextChanged += new System.EventHandler(this.RetentionTextBox_TextChanged);
			this.retentionTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RetentionTextBox_KeyPress);
			this.topMostButton.Anchor = (System.Windows.Forms.AnchorStyles)Numbers.GetInt32(352);
			this.topMostButton.BackColor = System.Drawing.Color.Transparent;
			this.topMostButton.BackgroundImage = (System.Drawing.Image)resources.GetObject(Strings.Get(281));
			this.topMostButton.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)Numbers.GetInt32(356);
			this.topMostButton.Font = new System.Drawing.Font(Strings.Get(334), Numbers.GetSingle(360), (System.Drawing.FontStyle)Numbers.GetInt32(364), (System.Drawing.GraphicsUnit)Numbers.GetInt32(368), (byte)Numbers.GetInt32(372));
			this.topMostButton.ForeColor = System.Drawing.Color.Red;
			this.topMostButton.Location = new System.Drawing.Point(Numbers.GetInt32(376), Numbers.GetInt32(380));
			this.topMostButton.Name = Strings.Get(375);
			this.topMostButton.Size = new System.Drawing.Size(Numbers.GetInt32(384), Numbers.GetInt32(388));
			this.topMostButton.TabIndex = Numbers.GetInt32(392);
			this.topMostButton.Text = Strings.Get(396);
			this.topMostButton.UseVisualStyleBackColor = Numbers.GetInt32(396) != 0;
			this.topMostButton.Click += new System.EventHandler(this.TopMostButton_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(Numbers.GetSingle(400), Numbers.GetSingle(404));
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Numbers.GetInt32(408);
			this.ClientSize = new System.Drawing.Size(Numbers.GetInt32(412), Numbers.GetInt32(416));
			this.Controls.Add(this.topMostButton);
			this.Controls.Add(this.retentionTextBox);
			this.Controls.Add(this.retentionLabel);
			this.Controls.Add(this.dailyFileCheckBox);
			this.Controls.Add(this.listPanel);
			this.Controls.Add(this.recordCheckBox);
			this.Controls.Add(this.filePathTextBox);
			this.Controls.Add(this.deleteFileButton);
			this.Controls.Add(this.fullFrameCheckBox);
			this.Controls.Add(this.pauseButton);
			this.Controls.Add(this.clearButton);
			this.Font = new System.Drawing.Font(Strings.Get(334), Numbers.GetSingle(420), (System.Drawing.FontStyle)Numbers.GetInt32(424), (System.Drawing.GraphicsUnit)Numbers.GetInt32(428), (byte)Numbers.GetInt32(432));
			this.ForeColor = System.Drawing.Color.Black;
			this.Margin = new System.Windows.Forms.Padding(Numbers.GetInt32(436));
			this.MinimumSize = new System.Drawing.Size(Numbers.GetInt32(440), Numbers.GetInt32(444));
			this.Name = Strings.Get(399);
			this.StartPosition = (System.Windows.Forms.FormStartPosition)Numbers.GetInt32(448);
			this.Text = Strings.Get(424);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.listPanel.ResumeLayout(Numbers.GetInt32(452) != 0);
			this.ResumeLayout(Numbers.GetInt32(456) != 0);
			this.PerformLayout();
		}
		/// <summary>
		/// Separator byte passed to FormatFrame; a change affects only frames formatted afterwards.
		/// </summary>
		public byte Delimiter
		{
			get
			{
				return delimiter;
			}
			set
			{
				delimiter = value;
			}
		}
		/// <summary>
		/// When true, FormatFrame renders every byte through a format string instead of the
		/// character rules, and separator detection is skipped.
		/// </summary>
		public bool HexMode
		{
			get
			{
				return hexMode;
			}
			set
			{
				hexMode = value;
			}
		}
		/// <summary>
		/// Entry point for outside log messages from any thread. It is ignored unless logMessages
		/// is set. Off the UI thread it uses Invoke, which blocks the caller until AddMessage has
		/// run on the form's thread.
		/// </summary>
		public void AppendLog(string message)
		{
			if (logMessages)
			{
				if (logListBox.InvokeRequired)
				{
					AppendLogAction action = new AppendLogAction(AddMessage);
					object[] args = new object[Numbers.GetInt32(460)];
					args[Numbers.GetInt32(464)] = message;
					this.Invoke(action, args);
					return;
				}
				AddMessage(message);
			}
		}
		/// <summary>
		/// Prefixes the message with Timestamp, then buffers it and hands it to WriteToArchive.
		/// </summary>
		private void AddMessage(string message)
		{
			string text = Timestamp();
			string mess = string.Concat(text, Strings.Get(451), message);
			AddToBuffer(mess);
			WriteToArchive(mess);
		}
		/// <summary>
		/// Formats the frame once; the display copy follows showFullFrame, while the archived copy
		/// always carries the full text.
		/// </summary>
		private void OnDataReceived(object sender, byte[] data)
		{
			string text = Timestamp();
			FormatFrame(data, out fullLine, out firstPart, delimiter);
			string display = string.Concat(text, Strings.Get(462), showFullFrame ? fullLine : firstPart);
			string archived = string.Concat(text, Strings.Get(462), fullLine);
			AddToBuffer(display);
			WriteToArchive(archived);
		}
		/// <summary>
		/// Same flow as OnDataReceived, but joins timestamp and text with the separator string that
		/// AddMessage uses.
		/// </summary>
		private void OnDataSent(object sender, byte[] data)
		{
			string text = Timestamp();
			FormatFrame(data, out fullLine, out firstPart, delimiter);
			string mess = string.Concat(text, Strings.Get(451), showFullFrame ? fullLine : firstPart);
			string mess2 = string.Concat(text, Strings.Get(451), fullLine);
			AddToBuffer(mess);
			WriteToArchive(mess2);
		}
		/// <summary>
		/// Builds one line from the timestamp, the code's enum name and its numeric value between
		/// fixed strings, so both forms of the code appear in the log and the archive.
		/// </summary>
		private void OnError(object sender, App.Interop.ChannelBase.EventCode code)
		{
			object[] parts = new object[Numbers.GetInt32(468)];
			parts[Numbers.GetInt32(472)] = Timestamp();
			parts[Numbers.GetInt32(476)] = Strings.Get(473);
			parts[Numbers.GetInt32(480)] = code.ToString();
			parts[Numbers.GetInt32(484)] = Strings.Get(512);
			parts[Numbers.GetInt32(488)] = (int)code;
			parts[Numbers.GetInt32(492)] = Strings.Get(543);
			string mess = string.Concat(parts);
			AddToBuffer(mess);
			WriteToArchive(mess);
		}
		/// <summary>
		/// Records a fixed disconnect line with a timestamp in both the buffer and the archive.
		/// </summary>
		private void OnDisconnected(object sender)
		{
			string text = string.Concat(Timestamp(), Strings.Get(554));
			AddToBuffer(text);
			WriteToArchive(text);
		}
		/// <summary>
		/// Turns a byte frame into text. In hex mode each byte becomes a prefix plus its formatted
		/// value. Otherwise, byte ranges from Numbers pick a table name, the ASCII character
		/// itself, a fixed string or a bracketed formatted number; a byte outside every range adds
		/// nothing. The first time the separator byte is seen, the text built so far, including
		/// that byte's own rendering, becomes the first part.
		/// </summary>
		private void FormatFrame(byte[] data, out string full, out string first, byte separator)
		{
			full = "";
			first = "";
			string text = "";
			bool bracketed = Numbers.GetInt32(496) != 0;
			int count = Numbers.GetInt32(500);
			for (int n = Numbers.GetInt32(504); n < data.Length; n += Numbers.GetInt32(548))
			{
				byte value = data[n];
				if (hexMode)
				{
					text = string.Concat(text, Strings.Get(617), string.Format(Strings.Get(620), value));
				}
				else
				{
					if (value >= Numbers.GetInt32(508) && value < Numbers.GetInt32(512))
					{
						// Uses the byte value itself as the index into controlCharNames.
						text = string.Concat(text, controlCharNames[(int)value]);
					}
					else if (value >= Numbers.GetInt32(516) && value <= Numbers.GetInt32(520))
					{
						if (bracketed)
						{
							text = string.Concat(text, Strings.Get(633));
						}
						// Decodes the byte at position n with ASCII, using a length taken from
						// Numbers, so the output is the character rather than a number.
						text = string.Concat(text, Encoding.ASCII.GetString(data, n, Numbers.GetInt32(524)));
						if (bracketed)
						{
							text = string.Concat(text, Strings.Get(636));
						}
					}
					else if (value == Numbers.GetInt32(528))
					{
						text = string.Concat(text, Strings.Get(639));
					}
					else if (value >= Numbers.GetInt32(532) && value <= Numbers.GetInt32(536))
					{
						text = string.Concat(text, Strings.Get(633), value.ToString(Strings.Get(650)), Strings.Get(636));
					}
					// The separator test sits inside the non-hex branch, so in hex mode bracketed
					// keeps its starting value and only the check after the loop sets first.
					if (value == separator)
					{
						bracketed = Numbers.GetInt32(540) != 0;
						// count moves off zero after the first separator, so later separators
						// never overwrite first.
						if (count == 0)
						{
							first = text;
							count += Numbers.GetInt32(544);
						}
					}
				}
			}
			// With no separator configured (zero), or with bracketed false at the end, first is
			// replaced by the whole text and the two outputs match.
			if (separator == 0 || !bracketed)
			{
				first = text;
			}
			full = text;
		}
		/// <summary>
		/// Runs after each archive write in daily-file mode. When the current date string differs
		/// from archiveDate, it calls SetRecording twice. Any call with true rebuilds the dated
		/// path and reopens the archive through OpenArchive, which refreshes archiveDate.
		/// </summary>
		private void CheckDayRollover()
		{
			if (this.dailyFile)
			{
				string date = this.archiveDate;
				DateTime now = DateTime.Now;
				// The format and culture here must match those in OpenArchive; otherwise the
				// strings never compare equal and every write would trigger a rollover.
				if (date != now.ToString(Strings.Get(657), CultureInfo.GetCultureInfo(Strings.Get(674))))
				{
					SetRecording(Numbers.GetInt32(552) != 0);
					SetRecording(Numbers.GetInt32(556) != 0);
				}
			}
		}
		/// <summary>
		/// Opens the archive at path and reports whether it is open. An empty path or one without
		/// an extension skips everything and returns the initial result from Numbers. Any exception
		/// is kept in lastError, and result keeps whatever value it had.
		/// </summary>
		private bool OpenArchive(string path)
		{
			bool result = Numbers.GetInt32(560) != 0;
			try
			{
				if (path != "")
				{
					if (Path.GetExtension(path) != "")
					{
						// Creates the target directory first so a new archive can be opened in a
						// folder that does not yet exist.
						Directory.CreateDirectory(Path.GetDirectoryName(path));
						this.archive = new ArchiveReader(path);
						result = this.archive.IsOpen;
						// Stored even when IsOpen is false, so CheckDayRollover compares against
						// the time of the attempt.
						this.archiveDate = DateTime.Now.ToString(Strings.Get(657), CultureInfo.GetCultureInfo(Strings.Get(674)));
					}
				}
			}
			catch (System.Exception ex)
			{
				this.lastError = ex.Message;
			}
			return result;
		}
		/// <summary>
		/// Writes only when an archive exists, is open and recording is on. The rollover check
		/// follows the write, so a date change is noticed only when a line is written.
		/// </summary>
		private void WriteToArchive(string line)
		{
			if (this.archive != null && this.archive.IsOpen)
			{
				if (this.recording)
				{
					this.archive.WriteLine(line);
					this.CheckDayRollover();
				}
			}
		}
		/// <summary>
		/// Joins the date and time parts with fixed separator strings, each part formatted through
		/// a format string; milliseconds use their own format.
		/// </summary>
		private string Timestamp()
		{
			DateTime now = DateTime.Now;
			string[] parts = new string[Numbers.GetInt32(564)];
			parts[Numbers.GetInt32(568)] = now.Year.ToString(Strings.Get(685));
			parts[Numbers.GetInt32(572)] = Strings.Get(694);
			parts[Numbers.GetInt32(576)] = now.Month.ToString(Strings.Get(697));
			parts[Numbers.GetInt32(580)] = Strings.Get(694);
			parts[Numbers.GetInt32(584)] = now.Day.ToString(Strings.Get(697));
			parts[Numbers.GetInt32(588)] = Strings.Get(702);
			parts[Numbers.GetInt32(592)] = now.Hour.ToString(Strings.Get(697));
			parts[Numbers.GetInt32(596)] = Strings.Get(705);
			parts[Numbers.GetInt32(600)] = now.Minute.ToString(Strings.Get(697));
			parts[Numbers.GetInt32(604)] = Strings.Get(705);
			parts[Numbers.GetInt32(608)] = now.Second.ToString(Strings.Get(697));
			parts[Numbers.GetInt32(612)] = Strings.Get(708);
			parts[Numbers.GetInt32(616)] = now.Millisecond.ToString(Strings.Get(650));
			return string.Concat(parts);
		}
		/// <summary>
		/// Puts year, month and day in front of the file name and keeps the directory. Month and
		/// day use ToString() without padding, so month 3 contributes "3", not "03". With a prefix
		/// set, a separator string and the prefix sit between the date and the file name.
		/// </summary>
		private string BuildDailyPath(string path)
		{
			DateTime now = DateTime.Now;
			string directory = Path.GetDirectoryName(path);
			string fileName = Path.GetFileName(path);
			string name = string.Concat(now.Year.ToString(), now.Month.ToString(), now.Day.ToString(), fileName);
			if (this.filePrefix.Length != 0)
			{
				string[] parts = new string[Numbers.GetInt32(640)];
				parts[Numbers.GetInt32(644)] = now.Year.ToString();
				parts[Numbers.GetInt32(648)] = now.Month.ToString();
				parts[Numbers.GetInt32(652)] = now.Day.ToString();
				parts[Numbers.GetInt32(656)] = Strings.Get(694);
				parts[Numbers.GetInt32(660)] = this.filePrefix;
				parts[Numbers.GetInt32(664)] = fileName;
				name = string.Concat(parts);
			}
			return Path.Combine(directory, name);
		}
		/// <summary>
		/// If the text box no longer shows the last generated name, its text becomes the new base
		/// path. Otherwise the old base is reused, so a date is never put in front of an already
		/// dated name.
		/// </summary>
		private void ApplyDailyPath()
		{
			if (this.filePathTextBox.Text != this.dailyPath)
			{
				this.basePath = this.filePathTextBox.Text;
			}
			this.dailyPath = BuildDailyPath(this.basePath);
			this.SetFilePath(this.dailyPath);
		}
		/// <summary>
		/// Turning on builds the daily path if needed, then opens the archive. Success sets the
		/// text box's read-only flag and the recording flag from Numbers. Failure shows lastError,
		/// resets the checkbox and sets recording. Turning off closes an open archive and, in daily
		/// mode only, changes the read-only flag.
		/// </summary>
		private void SetRecording(bool on)
		{
			if (on)
			{
				if (this.dailyFile)
				{
					this.ApplyDailyPath();
				}
				if (OpenArchive(this.filePathTextBox.Text))
				{
					this.filePathTextBox.ReadOnly = Numbers.GetInt32(668) != 0;
					this.recording = Numbers.GetInt32(672) != 0;
					return;
				}
				MessageBox.Show(string.Concat(this.openErrorText, Strings.Get(711), this.lastError), this.errorCaption, (System.Windows.Forms.MessageBoxButtons)Numbers.GetInt32(676), (System.Windows.Forms.MessageBoxIcon)Numbers.GetInt32(680));
				// Changing CheckState raises RecordCheckBox_CheckedChanged, which calls back into
				// SetRecording when the state actually changes.
				this.recordCheckBox.CheckState = (System.Windows.Forms.CheckState)Numbers.GetInt32(684);
				this.recording = Numbers.GetInt32(688) != 0;
				return;
			}
			if (this.archive != null && this.archive.IsOpen)
			{
				this.archive.Close();
			}
			if (this.dailyFile)
			{
				this.filePathTextBox.ReadOnly = Numbers.GetInt32(692) != 0;
			}
			this.recording = Numbers.GetInt32(696) != 0;
		}
		/// <summary>
		/// Applies translated captions and initial checkbox states, loads settings, fills the
		/// retention box and builds the daily path. It then subscribes to the chosen source and
		/// sets the window state and visibility. Finally it re-checks the boxes for the loaded
		/// flags and registers the timer tick.
		/// </summary>
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			this.clearButton.Text = this.clearText;
			this.pauseButton.Text = this.pauseText;
			this.fullFrameCheckBox.Text = this.fullFrameText;
			this.recordCheckBox.Text = this.recordText;
			this.deleteFileButton.Text = this.deleteFileText;
			// These initial states are set before LoadSettings, so the recording and dailyFile
			// values it loads are the ones the checks at the end of this method act on.
			this.recordCheckBox.CheckState = (System.Windows.Forms.CheckState)Numbers.GetInt32(700);
			this.dailyFileCheckBox.Text = this.dailyFileText;
			this.dailyFileCheckBox.CheckState = (System.Windows.Forms.CheckState)Numbers.GetInt32(704);
			this.retentionLabel.Text = this.retentionText;
			this.LoadSettings();
			// Setting Text raises RetentionTextBox_TextChanged, which parses the same number back
			// into retentionCount.
			this.retentionTextBox.Text = this.retentionCount.ToString();
			// Needs the path that LoadSettings has already put into the text box through
			// SetFilePath.
			if (this.dailyFile)
			{
				this.ApplyDailyPath();
			}
			switch (this.sourceKind)
			{
			case SourceKind.Local:
				this.dataSource.DataReceived += new IDataSource.DataReceivedHandler(this.OnDataReceived);
				this.dataSource.DataSent += new IDataSource.DataSentHandler(this.OnDataSent);
				this.dataSource.ErrorOccurred += new IDataSource.ErrorHandler(this.OnError);
				this.dataSource.Disconnected += new IDataSource.DisconnectedHandler(this.OnDisconnected);
				break;
			case SourceKind.Remote:
				this.relaySource.DataReceived += new IRelaySource.DataReceivedHandler(this.OnDataReceived);
				this.relaySource.DataSent += new IRelaySource.DataSentHandler(this.OnDataSent);
				this.relaySource.ErrorOccurred += new IRelaySource.ErrorHandler(this.OnError);
				this.relaySource.Disconnected += new IRelaySource.DisconnectedHandler(this.OnDisconnected);
				break;
			default:
				throw new InvalidOperationException(Strings.Get(714));
			}
			if (this.startMaximized)
			{
				this.WindowState = (System.Windows.Forms.FormWindowState)Numbers.GetInt32(708);
			}
			else
			{
				this.WindowState = (System.Windows.Forms.FormWindowState)Numbers.GetInt32(712);
			}
			if (this.showWindow)
			{
				this.Show();
			}
			else
			{
				this.Hide();
			}
			// Setting the checkbox raises its CheckedChanged handler if the state changes, and
			// that handler opens the archive through SetRecording.
			if (this.recording)
			{
				this.recordCheckBox.CheckState = (System.Windows.Forms.CheckState)Numbers.GetInt32(716);
			}
			if (this.dailyFile)
			{
				this.dailyFileCheckBox.CheckState = (System.Windows.Forms.CheckState)Numbers.GetInt32(720);
			}
			// Gives OnTimerTick, and so RefreshList, its periodic calls; MainForm_FormClosing
			// unregisters it.
			TaskTimer.Register(new TaskTimer.TickHandler(this.OnTimerTick));
		}
		/// <summary>
		/// Unsubscribes with new delegate instances, which works because delegate removal matches
		/// on target and method. It then closes the archive, saves settings, unregisters the timer
		/// and prunes old files.
		/// </summary>
		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			switch (this.sourceKind)
			{
			case SourceKind.Local:
				this.dataSource.DataReceived -= new IDataSource.DataReceivedHandler(this.OnDataReceived);
				this.dataSource.DataSent -= new IDataSource.DataSentHandler(this.OnDataSent);
				this.dataSource.ErrorOccurred -= new IDataSource.ErrorHandler(this.OnError);
				this.dataSource.Disconnected -= new IDataSource.DisconnectedHandler(this.OnDisconnected);
				break;
			case SourceKind.Remote:
				this.relaySource.DataReceived -= new IRelaySource.DataReceivedHandler(this.OnDataReceived);
				this.relaySource.DataSent -= new IRelaySource.DataSentHandler(this.OnDataSent);
				this.relaySource.ErrorOccurred -= new IRelaySource.ErrorHandler(this.OnError);
				this.relaySource.Disconnected -= new IRelaySource.DisconnectedHandler(this.OnDisconnected);
				break;
			default:
				throw new InvalidOperationException(Strings.Get(714));
			}
			if (this.archive != null && this.archive.IsOpen)
			{
				this.archive.Close();
			}
			// Runs after the archive is closed, but the recording flag is unchanged by Close, so
			// the saved flag reflects the state at closing.
			this.SaveSettings();
			TaskTimer.Unregister(new TaskTimer.TickHandler(this.OnTimerTick));
			// Reads the retention count from the settings file just written and applies it to the
			// directory of the current path.
			MainForm.ResolveRetryCount(this.filePathTextBox.Text, this.settingsPath);
		}
		/// <summary>
		/// Rebuilds the whole list from a snapshot of the buffer taken under the lock, inside
		/// BeginUpdate/EndUpdate to limit redraws. It scrolls toward the end once the item count
		/// passes a threshold. It re-invokes itself when called off the list box's thread.
		/// </summary>
		private void RefreshList()
		{
			if (!this.paused)
			{
				if (this.logListBox.InvokeRequired)
				{
					RefreshAction action = new RefreshAction(this.RefreshList);
					this.logListBox.Invoke(action, new object[Numbers.GetInt32(724)]);
					return;
				}
				this.logListBox.BeginUpdate();
				this.logListBox.Items.Clear();
				lock (this.syncRoot)
				{
					this.logListBox.Items.AddRange(this.messageBuffer.ToArray());
				}
				if (this.logListBox.Items.Count > Numbers.GetInt32(728))
				{
					this.logListBox.TopIndex = this.logListBox.Items.Count - Numbers.GetInt32(732);
				}
				this.logListBox.EndUpdate();
			}
		}
		/// <summary>
		/// Adds a line under the lock. When the count then exceeds the limit from Numbers, one
		/// entry is removed at a fixed index, so the buffer grows to at most that limit.
		/// </summary>
		private void AddToBuffer(string line)
		{
			lock (this.syncRoot)
			{
				this.messageBuffer.Add(line);
				if (this.messageBuffer.Count > Numbers.GetInt32(736))
				{
					this.messageBuffer.RemoveAt(Numbers.GetInt32(740));
				}
			}
		}
		/// <summary>
		/// Empties both the buffer and the visible list; archived lines are unaffected.
		/// </summary>
		private void ClearButton_Click(object sender, System.EventArgs e)
		{
			this.messageBuffer.Clear();
			this.logListBox.Items.Clear();
		}
		/// <summary>
		/// Toggles paused by comparing its current value, as 0 or 1, with a Numbers entry, and
		/// shows resumeText while paused.
		/// </summary>
		private void PauseButton_Click(object sender, System.EventArgs e)
		{
			this.paused = ((this.paused ? 1 : 0) == Numbers.GetInt32(744));
			this.pauseButton.Text = this.paused ? this.resumeText : this.pauseText;
		}
		/// <summary>
		/// Maps each check state to a flag value; only lines formatted afterwards are affected, and
		/// lines already buffered keep their form.
		/// </summary>
		private void FullFrameCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			switch (this.fullFrameCheckBox.CheckState)
			{
			case System.Windows.Forms.CheckState.Checked:
				this.showFullFrame = (Numbers.GetInt32(748) != 0);
				return;
			case System.Windows.Forms.CheckState.Unchecked:
				this.showFullFrame = (Numbers.GetInt32(752) != 0);
				return;
			default:
				this.showFullFrame = (Numbers.GetInt32(756) != 0);
				return;
			}
		}
		/// <summary>
		/// Starts recording when the check state equals the Numbers entry and stops it otherwise.
		/// </summary>
		private void RecordCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			SetRecording((int)this.recordCheckBox.CheckState == Numbers.GetInt32(760));
		}
		/// <summary>
		/// Convert.ToBoolean on the enum converts its underlying value, so Unchecked gives false
		/// and any other state gives true. The new flag only takes effect on the next
		/// SetRecording(true).
		/// </summary>
		private void DailyFileCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			this.dailyFile = Convert.ToBoolean(this.dailyFileCheckBox.CheckState);
		}
		/// <summary>
		/// After confirmation, deletes the file named in the text box, closing the archive first
		/// when it is open. OpenArchive then creates a fresh file at the same path, which is closed
		/// again unless recording. Any failure is shown with the path and the exception message.
		/// </summary>
		private void DeleteFileButton_Click(object sender, System.EventArgs e)
		{
			string text = this.filePathTextBox.Text;
			System.Windows.Forms.DialogResult dialogResult = MessageBox.Show(string.Concat(this.deleteConfirmText, Strings.Get(711), text), "", (System.Windows.Forms.MessageBoxButtons)Numbers.GetInt32(764), (System.Windows.Forms.MessageBoxIcon)Numbers.GetInt32(768));
			if ((int)dialogResult != Numbers.GetInt32(772))
			{
				return;
			}
			try
			{
				if (File.Exists(text))
				{
					if (this.archive != null && this.archive.IsOpen)
					{
						this.archive.Close();
					}
					File.Delete(text);
					OpenArchive(text);
					if (!this.recording)
					{
						this.archive.Close();
					}
				}
			}
			catch (System.Exception ex)
			{
				string[] array = new string[Numbers.GetInt32(776)];
				array[Numbers.GetInt32(780)] = this.deleteErrorText;
				array[Numbers.GetInt32(784)] = Strings.Get(815);
				array[Numbers.GetInt32(788)] = text;
				array[Numbers.GetInt32(792)] = Strings.Get(711);
				array[Numbers.GetInt32(796)] = ex.Message;
				MessageBox.Show(string.Concat(array), this.errorCaption, (System.Windows.Forms.MessageBoxButtons)Numbers.GetInt32(800), (System.Windows.Forms.MessageBoxIcon)Numbers.GetInt32(804));
			}
		}
		/// <summary>
		/// Setting Handled to true swallows the key. Digits get a fixed flag from Numbers; other
		/// keys are decided by comparing char.IsControl, as 0 or 1, with another entry.
		/// </summary>
		private void RetentionTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = char.IsDigit(e.KeyChar) ? Numbers.GetInt32(812) != 0 : (char.IsControl(e.KeyChar) ? 1 : 0) == Numbers.GetInt32(808);
		}
		/// <summary>
		/// Only text that parses as an int changes retentionCount; empty or overflowing text leaves
		/// the last value in place.
		/// </summary>
		private void RetentionTextBox_TextChanged(object sender, System.EventArgs e)
		{
			int value;
			if (int.TryParse(this.retentionTextBox.Text, out value))
			{
				this.retentionCount = value;
			}
		}
		/// <summary>
		/// Creates the settings directory if needed, then writes every setting with a fixed culture
		/// so numbers and flags read back the same way. The previous culture is restored in
		/// finally. Exceptions are caught without any report.
		/// </summary>
		private void SaveSettings()
		{
			if (!Directory.Exists(Path.GetDirectoryName(this.settingsPath)))
			{
				Directory.CreateDirectory(Path.GetDirectoryName(this.settingsPath));
			}
			System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
			try
			{
				Thread.CurrentThread.CurrentCulture = new CultureInfo(Strings.Get(820));
				IXmlDataWriter writer = new XmlDataFile(this.settingsPath);
				writer.CreateRoot(this.settingsRootName);
				// Saves the undated base path when the text box shows the generated daily name, so
				// the next start builds a fresh dated name from it.
				writer.Write(Strings.Get(831), this.filePathTextBox.Text == this.dailyPath ? this.basePath : this.filePathTextBox.Text);
				writer.Write(this.titleKey, this.windowTitle);
				writer.Write(this.recordingKey, this.recording.ToString());
				writer.Write(this.windowStateKey, this.startMaximized.ToString());
				writer.Write(this.showWindowKey, this.showWindow.ToString());
				writer.Write(this.fontSizeKey, this.fontSize.ToString(Strings.Get(854)));
				writer.Write(Strings.Get(861), this.dailyFile.ToString());
				writer.Write(Strings.Get(886), this.retentionCount.ToString(Strings.Get(854)));
				writer.Write(this.logMessagesKey, this.logMessages.ToString());
				writer.Write(this.prefixKey, this.filePrefix);
			}
			catch (System.Exception)
			{
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = currentCulture;
			}
		}
		/// <summary>
		/// Reads each setting with a fallback default under the same fixed culture used when
		/// saving. An exception stops reading at that point, leaving later fields at their earlier
		/// values.
		/// </summary>
		private void LoadSettings()
		{
			System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
			try
			{
				Thread.CurrentThread.CurrentCulture = new CultureInfo(Strings.Get(820));
				XmlDataFile settings = new XmlDataFile(this.settingsPath);
				// The prefix is read before the path is placed in the text box, ready for
				// ApplyDailyPath in MainForm_Load.
				this.filePrefix = settings.Read<string>(this.prefixKey, "");
				this.SetFilePath(settings.Read<string>(Strings.Get(831), this.defaultFilePath));
				this.windowTitle = settings.Read<string>(this.titleKey, "");
				this.Text = Localiser.Translate(this.windowTitle);
				this.recording = settings.Read<bool>(this.recordingKey, (Numbers.GetInt32(816) != 0));
				this.startMaximized = settings.Read<bool>(this.windowStateKey, (Numbers.GetInt32(820) != 0));
				this.showWindow = settings.Read<bool>(this.showWindowKey, (Numbers.GetInt32(824) != 0));
				this.fontSize = (float)settings.Read<double>(this.fontSizeKey, Numbers.GetDouble(828));
				this.logListBox.Font = new System.Drawing.Font(Strings.Get(909), this.fontSize, (System.Drawing.FontStyle)Numbers.GetInt32(836));
				this.dailyFile = settings.Read<bool>(Strings.Get(861), (Numbers.GetInt32(840) != 0));
				this.retentionCount = settings.Read<int>(Strings.Get(886), Numbers.GetInt32(844));
				this.startMaximized = settings.Read<bool>(this.windowStateKey, (Numbers.GetInt32(848) != 0));
				this.logMessages = settings.Read<bool>(this.logMessagesKey, (Numbers.GetInt32(852) != 0));
			}
			catch (System.Exception)
			{
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = currentCulture;
			}
		}
		/// <summary>
		/// Reads the retention count from the given settings file. When it is above the Numbers
		/// threshold, it calls FileMaintenance.DeleteOldFiles in the file's directory with a
		/// pattern built from part of the year, a fixed string and the file name. A null argument
		/// or a low count returns the default from Numbers.
		/// </summary>
		public static int ResolveRetryCount(string filePath, string settingsFile)
		{
			DateTime now = DateTime.Now;
			int count = Numbers.GetInt32(856);
			int result = Numbers.GetInt32(860);
			if (filePath != null && settingsFile != null)
			{
				XmlDataFile settings = new XmlDataFile(settingsFile);
				count = settings.Read<int>(Strings.Get(886), Numbers.GetInt32(864));
				if (count > Numbers.GetInt32(868))
				{
					string directory = Path.GetDirectoryName(filePath);
					string fileName = Path.GetFileName(filePath);
					string yearPart = now.Year.ToString().Substring(Numbers.GetInt32(872), Numbers.GetInt32(876));
					string pattern = string.Concat(yearPart, Strings.Get(920), fileName);
					result = FileMaintenance.DeleteOldFiles(directory, pattern, count);
				}
			}
			return result;
		}
		/// <summary>
		/// Refreshes the list on each tick and updates the top-most button caption. When the day of
		/// year changes, which includes the turn of the year, it prunes old files based on
		/// defaultFilePath.
		/// </summary>
		private void OnTimerTick()
		{
			this.RefreshList();
			this.topMostButton.Text = !this.TopMost ? Strings.Get(396) : "";
			int day = DateTime.Now.DayOfYear;
			if (this.lastDay != day)
			{
				this.lastDay = day;
				MainForm.ResolveRetryCount(this.defaultFilePath, this.settingsPath);
			}
		}
		/// <summary>
		/// Sets the path text, marshalling to the text box's thread when the caller is on another
		/// one.
		/// </summary>
		private void SetFilePath(string path)
		{
			if (this.filePathTextBox.InvokeRequired)
			{
				SetTextAction action = new SetTextAction(this.SetFilePath);
				object[] args = new object[Numbers.GetInt32(880)];
				args[Numbers.GetInt32(884)] = path;
				this.filePathTextBox.Invoke(action, args);
				return;
			}
			this.filePathTextBox.Text = path;
		}
		/// <summary>
		/// Toggles TopMost by comparing its current value with a Numbers entry, and clears the
		/// caption while the window stays on top.
		/// </summary>
		private void TopMostButton_Click(object sender, System.EventArgs e)
		{
			this.TopMost = (this.TopMost ? 1 : 0) == Numbers.GetInt32(888);
			this.topMostButton.Text = this.TopMost ? "" : Strings.Get(396);
		}
	}
}
