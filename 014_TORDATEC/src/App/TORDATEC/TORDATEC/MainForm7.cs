/*
 * Drives a form with a pressure chart, four channels of upper and lower check panels, status
 * pictures and series items, plus a video player and a preview picture. The constructor collects
 * the designer controls into parallel arrays indexed by channel, sets chart limits and subscribes
 * to gallery events. A gallery page change looks up a PagingControl from the chart host under a
 * lock, then refreshes the chart ranges and resets state on the UI thread. Check clicks write a
 * cell on the current page item and then re-check every channel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App {

	public sealed partial class MainForm7:BaseForm2 {

		#region Variables
		/// <summary>
		/// Page taken from the chart host on each gallery page change; stays null until one is
		/// found, and the `as` cast also leaves it null when the page is not a PagingControl.
		/// </summary>
		private PagingControl SelectionContext;
		/// <summary>
		/// Reassigned on every page change inside the same lock that replaces SelectionContext.
		/// </summary>
		private int pageState;
		/// <summary>
		/// Guards SelectionContext so that a page swap in OnPageChanged cannot interleave with
		/// RefreshView.
		/// </summary>
		private object syncRoot = new object();
		/// <summary>
		/// The four arrays are indexed by channel, and several loops bound by one array's length
		/// index the others, so they must stay the same length.
		/// </summary>
		private PictureBox[] statusPictures;
		private ExpandablePanel[] upperChecks;
		private ExpandablePanel[] lowerChecks;
		private SeriesItem[] seriesItems;
		#endregion

		private delegate void PlaybackAction();
		private delegate void RefreshAction();

		/// <summary>
		/// Arrays are filled before the gallery handlers are attached, so a handler never sees
		/// empty slots.
		/// </summary>
		public MainForm7() {
			InitializeComponent();
			Visible = ConstantTable.ValueLookup(44048) != 0;
			Holder035.Invoke(this, new EventHandler(MainForm7_StateChanged));
			mainChart.Images = ChartImages.Images;
			mainChart.Limits = new Range<double>(
				InstanceHolder142.Invoke(CalibrationLimits.PressureLimits.Minimum.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(44052))),
				InstanceHolder142.Invoke(CalibrationLimits.PressureLimits.Maximum.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(44056)))
			);
			mainChart.DisplayRange = new Range<double>(ConstantTable.LabelLookup(44060), ConstantTable.LabelLookup(44068));
			mainChart.Unit = AxisKind.GetUnit((AxisKind.BoundKind)ConstantTable.ValueLookup(44076));
			mainChart.BorderWidth = ConstantTable.ValueLookup(44080);
			mainChart.ShowBorder = ConstantTable.ValueLookup(44084) != 0;
			upperChecks = new ExpandablePanel[ConstantTable.ValueLookup(44088)];
			upperChecks[ConstantTable.ValueLookup(44092)] = upperCheck0;
			upperChecks[ConstantTable.ValueLookup(44096)] = upperCheck1;
			upperChecks[ConstantTable.ValueLookup(44100)] = upperCheck2;
			upperChecks[ConstantTable.ValueLookup(44104)] = upperCheck3;
			lowerChecks = new ExpandablePanel[ConstantTable.ValueLookup(44108)];
			lowerChecks[ConstantTable.ValueLookup(44112)] = lowerCheck0;
			lowerChecks[ConstantTable.ValueLookup(44116)] = lowerCheck1;
			lowerChecks[ConstantTable.ValueLookup(44120)] = lowerCheck2;
			lowerChecks[ConstantTable.ValueLookup(44124)] = lowerCheck3;
			statusPictures = new PictureBox[ConstantTable.ValueLookup(44128)];
			statusPictures[ConstantTable.ValueLookup(44132)] = statusPicture0;
			statusPictures[ConstantTable.ValueLookup(44136)] = statusPicture1;
			statusPictures[ConstantTable.ValueLookup(44140)] = statusPicture2;
			statusPictures[ConstantTable.ValueLookup(44144)] = statusPicture3;
			seriesItems = new SeriesItem[ConstantTable.ValueLookup(44148)];
			seriesItems[ConstantTable.ValueLookup(44152)] = seriesItem0;
			seriesItems[ConstantTable.ValueLookup(44156)] = seriesItem1;
			seriesItems[ConstantTable.ValueLookup(44160)] = seriesItem2;
			seriesItems[ConstantTable.ValueLookup(44164)] = seriesItem3;
			// Bounded by upperChecks.Length but also indexes lowerChecks and statusPictures.
			for (int i = ConstantTable.ValueLookup(44168); i < upperChecks.Length; i += ConstantTable.ValueLookup(44208)) {
				upperChecks[i].Images = CheckImages.Images;
				upperChecks[i].Visible = ConstantTable.ValueLookup(44172) != 0;
				upperChecks[i].Active = ConstantTable.ValueLookup(44176) != 0;
				upperChecks[i].AutoToggle = ConstantTable.ValueLookup(44180) != 0;
				upperChecks[i].ImageMode = (ImageLayout)ConstantTable.ValueLookup(44184);
				lowerChecks[i].Images = PlaceholderResources.Images;
				lowerChecks[i].Visible = ConstantTable.ValueLookup(44188) != 0;
				lowerChecks[i].Active = ConstantTable.ValueLookup(44192) != 0;
				lowerChecks[i].AutoToggle = ConstantTable.ValueLookup(44196) != 0;
				lowerChecks[i].ImageMode = (ImageLayout)ConstantTable.ValueLookup(44200);
				statusPictures[i].Image = ImageFactory.GetActiveImage((uint)(i + ConstantTable.ValueLookup(44204)));
			}
			mediaPlayer.settings.setMode(Strings.GetString(33372), ConstantTable.ValueLookup(44212) != 0);
			previewPicture.SizeMode = (PictureBoxSizeMode)ConstantTable.ValueLookup(44216);
			((IGalleryEvents)AppSettings2.Gallery).Cleared += new IGalleryEvents.ClearedHandler(OnGalleryCleared);
			((IGalleryEvents)AppSettings2.Gallery).ItemHovered += new IGalleryEvents.ItemHoveredHandler(OnItemHovered);
			((IGalleryEvents)AppSettings2.Gallery).PageChanged += new IGalleryEvents.ItemChangedHandler(OnPageChanged);
			((IGalleryEvents)AppSettings2.Gallery).ItemClicked += new IGalleryEvents.ItemClickedHandler(OnItemClicked);
			// Bounded by statusPictures.Length while indexing seriesItems.
			for (uint i = (uint)ConstantTable.ValueLookup(44220); i < statusPictures.Length; i += (uint)ConstantTable.ValueLookup(44228)) {
				seriesItems[(int)i].Images = ColorKind.Images;
				seriesItems[(int)i].BorderWidth = ConstantTable.ValueLookup(44224);
			}
			resetButton.Images = ResetImages.Images;
		}

		#region METHODS
		/// <summary>
		/// Does nothing until a page has been selected, because UpdateRanges dereferences
		/// SelectionContext.
		/// </summary>
		private void MainForm7_StateChanged(object sender, EventArgs e) {
			if (SelectionContext != null) {
				SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(42244) != 0);
				UpdateRanges();
			}
		}

		/// <summary>
		/// May be raised off the UI thread: the page lookup runs under the lock, then both updates
		/// are marshaled with Invoke, which blocks until they finish. Ranges are set before
		/// ResetState runs.
		/// </summary>
		private void OnPageChanged(object sender, int index) {
			lock (syncRoot) {
				pageState = ConstantTable.ValueLookup(42252);
				SelectionContext = ((ChartHost)AppSettings2.Charts).GetPage(index) as PagingControl;
			}
			if (SelectionContext != null) {
				if (mainChart.InvokeRequired) {
					Invoke(new RefreshAction(UpdateRanges));
					Invoke(new PlaybackAction(ResetState));
					return;
				}
				UpdateRanges();
				ResetState();
			}
		}

		private void OnGalleryCleared(object sender) {
		}

		/// <summary>
		/// The index is not read; any hover with a page selected only resets state, marshaled to
		/// the UI thread when needed.
		/// </summary>
		private void OnItemHovered(object sender, int index) {
			if (SelectionContext != null) {
				if (mainChart.InvokeRequired) {
					Invoke(new PlaybackAction(ResetState));
					return;
				}
				ResetState();
			}
		}

		/// <summary>
		/// Passes the gallery's selected index on to the hover path, which ignores it, so a click
		/// has the same effect as a hover.
		/// </summary>
		private void OnItemClicked(object sender, string key) {
			OnItemHovered(InstanceHolder105.Invoke(), ((IGalleryEvents)AppSettings2.Gallery).SelectedIndex);
		}

		/// <summary>
		/// Holds the lock for the whole reset, so SelectionContext cannot be swapped to another
		/// page partway through.
		/// </summary>
		public override void RefreshView() {
			lock (syncRoot) {
				if (SelectionContext != null) {
					ResetState();
				}
			}
		}

		/// <summary>
		/// The current item is found as CurrentIndex minus a looked-up offset. The method returns
		/// early if any channel whose cell state is 0 is still active. Only when none is found does
		/// it reset every upper and lower panel to the same selected, auto-toggle and active values
		/// and refresh the page.
		/// </summary>
		private void UpdateChannelChecks() {
			for (int i = ConstantTable.ValueLookup(42260); i < upperChecks.Length; i += ConstantTable.ValueLookup(42268)) {
				if ((int)SelectionContext.PageItems[SelectionContext.CurrentIndex - ConstantTable.ValueLookup(42264)].Cells[i].State == 0) {
					if (ContentPage.ActiveChannels[i]) {
						return;
					}
				}
			}
			for (int i = ConstantTable.ValueLookup(42272); i < upperChecks.Length; i += ConstantTable.ValueLookup(42288)) {
				upperChecks[i].Selected = lowerChecks[i].Selected = ConstantTable.ValueLookup(42276) != 0;
				upperChecks[i].AutoToggle = lowerChecks[i].AutoToggle = ConstantTable.ValueLookup(42280) != 0;
				upperChecks[i].Active = lowerChecks[i].Active = ConstantTable.ValueLookup(42284) != 0;
			}
			SelectionContext.Refresh();
		}

		private void OnUpperCheckClick(object sender, EventArgs e) {
			ExpandablePanel panel = sender as ExpandablePanel;
			if (panel != null) {
				// Matches the sender by control Name rather than by reference, so panel names must
				// be unique within the array.
				for (int i = ConstantTable.ValueLookup(42308); i < upperChecks.Length; i += ConstantTable.ValueLookup(42320)) {
					if (upperChecks[i].Name == panel.Name) {
						// Writes the cell for the channel whose panel was clicked.
						// UpdateChannelChecks then runs even when the sender was not a panel.
						SelectionContext.PageItems[SelectionContext.CurrentIndex - ConstantTable.ValueLookup(42312)].SetCell(i, (Alignment)ConstantTable.ValueLookup(42316));
					}
				}
			}
			UpdateChannelChecks();
		}

		private void OnLowerCheckClick(object sender, EventArgs e) {
			ExpandablePanel panel = sender as ExpandablePanel;
			if (panel != null) {
				for (int i = ConstantTable.ValueLookup(42324); i < lowerChecks.Length; i += ConstantTable.ValueLookup(42336)) {
					if (lowerChecks[i].Name == panel.Name) {
						SelectionContext.PageItems[SelectionContext.CurrentIndex - ConstantTable.ValueLookup(42328)].SetCell(i, (Alignment)ConstantTable.ValueLookup(42332));
					}
				}
			}
			UpdateChannelChecks();
		}

		/// <summary>
		/// Sets the button's own look first, then refreshes the page only if one is selected.
		/// </summary>
		private void OnResetClick(object sender, EventArgs e) {
			resetButton.Selected = ConstantTable.ValueLookup(42340) != 0;
			resetButton.Active = ConstantTable.ValueLookup(42344) != 0;
			if (SelectionContext != null) {
				SelectionContext.Refresh();
			}
		}

		/// <summary>
		/// Assigns each source only when it differs, so repeated calls with the same paths do not
		/// reload the player or the picture.
		/// </summary>
		private void ShowMedia(string videoPath, string imagePath) {
			if (mediaPlayer.URL != videoPath) {
				mediaPlayer.URL = videoPath;
			}
			if (previewPicture.ImageLocation != imagePath) {
				previewPicture.ImageLocation = imagePath;
			}
			// Video takes priority. For example, with videoPath empty and an imagePath given, the
			// URL ends up empty, so the preview picture is shown and the player gets the second
			// visibility value.
			if (mediaPlayer.URL != string.Empty) {
				previewPicture.Hide();
				mediaPlayer.Visible = ConstantTable.ValueLookup(42348) != 0;
				return;
			}
			previewPicture.Show();
			mediaPlayer.Visible = ConstantTable.ValueLookup(42352) != 0;
		}

		/// <summary>
		/// The chart range comes from the current page item's bounds, while every series item gets
		/// the same range from the page configuration's limits.
		/// </summary>
		private void UpdateRanges() {
			mainChart.ValueRange = new Range<double>(
				SelectionContext.PageItems[SelectionContext.CurrentIndex - ConstantTable.ValueLookup(42356)].BoundsBinding.Limits.Minimum.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(42360)),
				SelectionContext.PageItems[SelectionContext.CurrentIndex - ConstantTable.ValueLookup(42364)].BoundsBinding.Limits.Maximum.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(42368))
			);
			for (int i = ConstantTable.ValueLookup(42372); i < seriesItems.Length; i += ConstantTable.ValueLookup(42384)) {
				seriesItems[i].ValueRange = new Range<double>(
					SelectionContext.Configuration.Limits.Minimum.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(42376)),
					SelectionContext.Configuration.Limits.Maximum.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(42380))
				);
			}
		}

		/// <summary>
		/// Each channel's picture follows ContentPage.ActiveChannels, with the image id offset from
		/// the channel index by a looked-up constant.
		/// </summary>
		private void UpdateStatusPictures() {
			for (int i = ConstantTable.ValueLookup(42388); i < statusPictures.Length; i += ConstantTable.ValueLookup(42400)) {
				statusPictures[i].Image = ContentPage.ActiveChannels[i]
					? ImageFactory.GetActiveImage((uint)(i + ConstantTable.ValueLookup(42396)))
					: ImageFactory.GetInactiveImage((uint)(i + ConstantTable.ValueLookup(42392)));
			}
		}
		#endregion
	}
}
