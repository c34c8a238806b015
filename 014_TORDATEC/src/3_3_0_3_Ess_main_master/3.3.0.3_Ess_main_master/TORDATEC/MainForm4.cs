/*
 * Keeps three objects (humanPlayer, alarmTimer, dealer) shown on labels and boxes, and routes
 * toolbar buttons to methods that act on them. When SingletonHolder048 accepts the form, the
 * closing handler rebuilds the toolbar, seeds the limit captions and refreshes all three views.
 * Edits follow a two-step flow: RequestAction hands a result callback that starts a valid object
 * at once or shows a description dialog for an invalid one, and that dialog's callback starts the
 * object only if it is dirty. Each dialog is an ActionEventArgs passed to ServiceHolder110 and
 * then to ServiceHolder004.
 */
namespace App {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	// *********************************
	// MainForm4 Class
	// *********************************
	public sealed partial class MainForm4 : BaseForm
	{
		// *
		// Event Handler
		// *
		private void HandleFormClosing(object c, EventArgs d) {
			// AutoSave is read once on entry, and the flush below uses that value only when the
			// gate passes.
			bool e = AppFlags.AutoSave;
			string f = AppFlags.CurrentName;
			
			// Toolbar, captions and refreshes happen only when SingletonHolder048 returns true for
			// this form, but base.RefreshState below runs in both cases.
			if(SingletonHolder048.Invoke(this)) {
				if(e) {
					ServiceRegistry.Storage.Flush();
				}
	
				// The toolbar is cleared before the eight buttons are registered, each with a
				// label and state from ConstantTable and a StatusHandler bound to a method of this
				// form.
				ChartLayout.ClearButtons();
	
				ChartLayout.AddButton(ConstantTable.ValueLookup(60268), ToolbarButtonPrev.Id, (ChartLayout.State) ConstantTable.ValueLookup(60272), new StatusHandler(this.SaveIfChanged));
				ChartLayout.AddButton(ConstantTable.ValueLookup(60276), ToolbarButtonClose.Id, (ChartLayout.State) ConstantTable.ValueLookup(60280), new StatusHandler(this.ClosePage));
				ChartLayout.AddButton(ConstantTable.ValueLookup(60284), ToolbarButtonReset.Id, (ChartLayout.State) ConstantTable.ValueLookup(60288), new StatusHandler(this.ResetEditors));
				ChartLayout.AddButton(ConstantTable.ValueLookup(60292), ToolbarButtonZoomIn.Id, (ChartLayout.State) ConstantTable.ValueLookup(60296), new StatusHandler(this.CommitEditors));
				ChartLayout.AddButton(ConstantTable.ValueLookup(60300), PlaceholderResources.Id, (ChartLayout.State) ConstantTable.ValueLookup(60304), new StatusHandler(this.DiscardEditors));
				ChartLayout.AddButton(ConstantTable.ValueLookup(60308), ToolbarButtonTitle.Id, (ChartLayout.State) ConstantTable.ValueLookup(60312), new StatusHandler(this.RequestTitleEdit));
				ChartLayout.AddButton(ConstantTable.ValueLookup(60316), ToolbarButtonBody.Id, (ChartLayout.State) ConstantTable.ValueLookup(60320), new StatusHandler(this.RequestBodyEdit));
				ChartLayout.AddButton(ConstantTable.ValueLookup(60324), ToolbarButtonSave.Id, (ChartLayout.State) ConstantTable.ValueLookup(60328), new StatusHandler(this.ShowSavePageDialog));
				
				// The four captions come from two limit pairs: rail-pressure limits for the win
				// boxes, and the limits from a separate OnyxEmitter.Invoke call for each body box.
				computerWinsBox.Caption = CalibrationLimits.RailPressureCalLimits.Upper.ToString();
				humanWinsBox.Caption = CalibrationLimits.RailPressureCalLimits.Lower.ToString();
				bodySizeBox.Caption = OnyxEmitter.Invoke().Upper.ToString();
				bodyRadioButton.Caption = OnyxEmitter.Invoke().Lower.ToString();

				// This is the same refresh sequence ReloadAll runs.
				this.RefreshHuman();
				this.RefreshComputer();
				this.RefreshDealer();
				
				SableBeacon.Apply(this.PreviewBox, Localizer.Translate(Strings.GetString(51997)));
				InstanceHolder96.Apply(this.PreviewBox);
			}

			base.RefreshState();
		}

		// *
		// Override
		// *
		public override void RefreshState() {
			// Title and body labels come from humanPlayer and alarmTimer, and status and page
			// captions come from dealer. UpdatePageControls runs after every caption is written.
			SableBeacon.Apply(this.TitleLabel, this.humanPlayer.PageTitle.ToString());
			SableBeacon.Apply(this.BodyLabel, this.alarmTimer.StateTitle.ToString());
			SableBeacon.Apply(this.StatusLabel, this.dealer.LookupMessage(ConstantTable.ValueLookup(60332)));
			this.pageNumberBox.Caption = this.dealer.StepTitle;
			this.pageStatusBox.Caption = this.dealer.PageStatus.ToString();
			this.pageCountBox.Caption = this.dealer.PageCount.ToString();
			this.UpdatePageControls();
		}

		// *
		// Checker
		// *
		private void CheckTitleRadio() {
			bool c = Holder054.Apply(this.computerWinsBox);
		}

		private void OpenTitleEditor() {
			// When Holder054 returns true for the box, the refresh is deferred by passing a
			// handler to ServiceHolder067. Otherwise it runs at once.
			if(Holder054.Apply(this.computerWinsBox)) {
				ReloadHandler c = new ReloadHandler(this.RefreshComputer);
				ServiceHolder067.Invoke(this, c);
			}
			else {
				this.RefreshComputer();
			}
		}

		private void OpenBodyEditor() {
			if(Holder054.Apply(this.computerWinsBox)) {
				ShowHandler c = new ShowHandler(this.RefreshHuman);
				ServiceHolder067.Invoke(this, c);
			}
			else {
				this.RefreshHuman();
			}
		}

		private void OpenPreviewEditor() {
			if(Holder054.Apply(this.pageStatusBox)) {
				// The same defer-or-run choice, keyed on pageStatusBox and refreshing the dealer
				// view.
				HideHandler c = new HideHandler(this.RefreshDealer);
				ServiceHolder067.Invoke(this, c);
			}
			else {
				this.RefreshDealer();
			}
		}

		// *
		// Process
		// *
		private void ApplyRadioState(AnimatedButton c, bool d) {
			// d selects one of two table values as the dock mode. Mode is assigned only when it
			// differs, so an unchanged button is not set again.
			AnimatedButton.DockMode e = (AnimatedButton.DockMode) (d ? ConstantTable.ValueLookup(60340) : ConstantTable.ValueLookup(60336));
			
			if (c.Mode != e) {
				c.Mode = e;
			}
			
			// IsActive compares d, as 1 or 0, with a table value, so whether true means active
			// depends on that value.
			c.IsActive = (d ? 1 : 0) == ConstantTable.ValueLookup(60344);
		}

		private void ReloadAll(object c, EventArgs d) {
			this.RefreshHuman();
			this.RefreshComputer();
			this.RefreshDealer();
		}

		private void SaveIfChanged() {
			// Navigation back happens only when some form other than the main form is active. On
			// the main form this does nothing.
			if(AppFlags.GetActiveForm() != AppFlags.MainForm) {
				AppFlags.GoBack();
			}
		}

		// *
		// Save
		// *
		private void ClosePage() {
			// Storage is flushed before GoHome, so the write happens while this page is still
			// current.
			ServiceRegistry.Storage.Flush();
			AppFlags.GoHome();
		}

		/// <summary>
		/// Starts humanPlayer only for the matching result and only if it is dirty. RefreshHuman
		/// runs for every result.
		/// </summary>
		private void HandleTitleDialogResult(ActionEventArgs c, System.Windows.Forms.DialogResult d) {
			if((int)d == ConstantTable.ValueLookup(60348)) {
				if(this.humanPlayer.IsDirty) {
					this.humanPlayer.Start();
				}
			}
			this.RefreshHuman();
		}
		private void HandleTitleEditResult(ActionEventArgs c, System.Windows.Forms.DialogResult d) {
			// Callback for RequestAction. For the matching result, a valid humanPlayer starts
			// directly, and an invalid one gets a dialog with its description whose result goes to
			// HandleTitleDialogResult. Any other result does nothing.
			if((int)d == ConstantTable.ValueLookup(60352)) {
				if(this.humanPlayer.IsValid == false) {
					this.ShowEditDialog<PageCache2>(this.humanPlayer, new ActionEventArgs.ActionRequest(this.HandleTitleDialogResult));
				}
				else {
					this.humanPlayer.Start();
				}
			}
		}

		private void RequestTitleEdit() {
			this.RequestAction<PageCache2>(this.humanPlayer, new ActionEventArgs.ActionRequest(this.HandleTitleEditResult));
		}

		/// <summary>
		/// Unlike the title path, the view refresh here happens only for the matching result.
		/// </summary>
		private void HandleBodyDialogResult(ActionEventArgs c, System.Windows.Forms.DialogResult d) {
			if((int)d == ConstantTable.ValueLookup(60356)) {
				if(this.alarmTimer.IsDirty) {
					this.alarmTimer.Start();
				}
				this.RefreshComputer();
			}
		}
		/// <summary>
		/// Same valid-or-dialog flow as HandleTitleEditResult, applied to alarmTimer.
		/// </summary>
		private void HandleBodyEditResult(ActionEventArgs c, System.Windows.Forms.DialogResult d) {
			if((int)d == ConstantTable.ValueLookup(60360)) {
				if(this.alarmTimer.IsValid == false) {
					this.ShowEditDialog<CommandBar>(this.alarmTimer, new ActionEventArgs.ActionRequest(this.HandleBodyDialogResult));
				}
				else {
					this.alarmTimer.Start();
				}
			}
		}

		private void RequestBodyEdit() {
			this.RequestAction<CommandBar>(this.alarmTimer, new ActionEventArgs.ActionRequest(this.HandleBodyEditResult));
		}

		private void HandlePreviewDialogResult(ActionEventArgs c, System.Windows.Forms.DialogResult d) {
			if((int)d == ConstantTable.ValueLookup(60364)) {
				this.RefreshHuman();
			}
		}
		
		/// <summary>
		/// The dialog path needs both the feature flag and an administrator or service user. The
		/// return skips the ShowForm fallback, which every other case reaches.
		/// </summary>
		private void ShowPageDialog() {
			if(FeatureFlags.DialogsEnabled) {
				if(ServiceRegistry.IsAdministrator || ServiceRegistry.IsServiceUser) {
					ActionEventArgs ddd = new ActionEventArgs(Localizer.Translate(Strings.GetString(52036)), Localizer.Translate(Strings.GetString(52103)), new ActionEventArgs.ActionRequest(this.HandlePreviewDialogResult), (ActionEventArgs.ActionKind) ConstantTable.ValueLookup(60368), (ActionEventArgs.ActionStatus) ConstantTable.ValueLookup(60372));
					ServiceHolder110.Apply(ddd);
					ServiceHolder004.Apply(ddd);
					return;
				}
			}
			bool da = AppFlags.ShowForm(Strings.GetString(48139));
		}

		/// <summary>
		/// dealer starts only for the matching result from the save-page dialog.
		/// </summary>
		private void HandlePageDialogResult(ActionEventArgs c, System.Windows.Forms.DialogResult d) {
			if((int)d == ConstantTable.ValueLookup(60376)) {
				this.dealer.Start();
			}
		}

		private void ShowSavePageDialog() {
			if(FeatureFlags.DialogsEnabled) {
				if(ServiceRegistry.IsAdministrator || ServiceRegistry.IsServiceUser) {
					ActionEventArgs ddd = new ActionEventArgs(Localizer.Translate(Strings.GetString(52036)), Localizer.Translate(Strings.GetString(52146)), new ActionEventArgs.ActionRequest(this.HandlePageDialogResult), (ActionEventArgs.ActionKind) ConstantTable.ValueLookup(60380), (ActionEventArgs.ActionStatus) ConstantTable.ValueLookup(60384));
					ServiceHolder110.Apply(ddd);
					ServiceHolder004.Apply(ddd);
					return;
				}
			}
			bool da = AppFlags.ShowForm(Strings.GetString(48139));
		}

		/// <summary>
		/// The bodies decide the effect: this stops both editors, CommitEditors resets them, and
		/// DiscardEditors also disconnects dealer.
		/// </summary>
		private void ResetEditors() {
			this.humanPlayer.Stop();
			this.alarmTimer.Stop();
		}

		private void CommitEditors() {
			this.humanPlayer.Reset();
			this.alarmTimer.Reset();
		}

		private void DiscardEditors() {
			this.humanPlayer.Disconnect();
			this.alarmTimer.Disconnect();
			this.dealer.Disconnect();
		}

		private void OnTitleRadioChanged(object c, EventArgs d) {
			// Box values go straight into humanPlayer's limits, with no scaling.
			this.humanPlayer.UpperLimit = this.computerWinsBox.Value;
		}

		private void OnBodyRadioChanged(object c, EventArgs d) {
			this.humanPlayer.LowerLimit = this.humanWinsBox.Value;
		}

		private void OnTitleSizeChanged(object c, EventArgs d) {
			// alarmTimer limits are the box value divided by a table value. For example, a box
			// value of 50 and a divisor of 10 gives a limit of 5.
			this.alarmTimer.UpperLimit = this.bodySizeBox.Value / ConstantTable.LabelLookup(60388);
		}

		private void OnBodySizeChanged(object c, EventArgs d) {
			this.alarmTimer.LowerLimit = this.bodyRadioButton.Value / ConstantTable.LabelLookup(60396);
		}


		// *
		// Check
		// *
		private void ShowPageImage<T>(T c, System.Windows.Forms.PictureBox d, System.Windows.Forms.Label e) where T : IStatusReport {
			System.Windows.Forms.PictureBox f = d;
			
			// The OK image is cleared only when the report is both tested and failed. Untested
			// reports still show it.
			f.Image = c.IsTested && c.IsFailed ? null : ImageResources.Ok72x72;
			d.SizeMode = (System.Windows.Forms.PictureBoxSizeMode) ConstantTable.ValueLookup(60404);
			d.BackColor = System.Drawing.Color.Transparent;
			// The timestamp uses a format string from Strings, and the color switches on IsCurrent
			// being exactly true.
			e.Text = c.Timestamp.ToString(Strings.GetString(52197));
			e.ForeColor = c.IsCurrent == true ? XenonVault.Invoke() : ServiceHolder100.Invoke();
		}
		private void ShowPageInfoDialog<T>(T c) where T : IStatusReport {
			// The callback is null, so this informational dialog attaches no result handler.
			ActionEventArgs d = new ActionEventArgs(Localizer.Translate(Strings.GetString(52218)), c.Description, null, (ActionEventArgs.ActionKind) ConstantTable.ValueLookup(60408), (ActionEventArgs.ActionStatus) ConstantTable.ValueLookup(60412));
			ServiceHolder110.Apply(d);
			ServiceHolder004.Apply(d);
		}
		private void ShowEditDialog<T>(T c, ActionEventArgs.ActionRequest d) where T : IStatusReport {
			// The caller's callback d travels inside the dialog arguments, which is how the Title
			// and Body dialog-result handlers receive the outcome.
			ActionEventArgs e = new ActionEventArgs(Localizer.Translate(Strings.GetString(52267)), c.Description, d, (ActionEventArgs.ActionKind) ConstantTable.ValueLookup(60416), (ActionEventArgs.ActionStatus) ConstantTable.ValueLookup(60420));
			ServiceHolder110.Apply(e);
			System.Windows.Forms.DialogResult f = ServiceHolder004.Apply(e);
		}
	}
}
