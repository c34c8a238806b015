/*
 * Edits one set of chart preferences through eight gauges and a status toggle, either for the page
 * selected in the gallery or for the global defaults. InitializeComponent builds the controls and
 * InitializeGauges gives them captions, ranges and change handlers. On a visibility change
 * OnFormLoad registers the toolbar commands and, for the matching zoom mode, calls
 * LoadPreferences, which fills currentPrefs and the savedPrefs snapshot. ShowPreferences pushes
 * preferences into the gauges and ReadPreferences pulls them back out. The commands change
 * currentPrefs and the editingDefaults, isCustom and isDirty flags, then call UpdateToolbar.
 */
namespace App
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public sealed partial class DashboardForm3 : BaseForm
	{
		/// <summary>
		/// Assigned only in the first zoom-mode branch of OnFormLoad. SaveSettings writes into its
		/// Preferences whenever editingDefaults is false.
		/// </summary>
		private ContentPage SelectionContext;
		/// <summary>
		/// Chooses the save target in SaveSettings, wins over isCustom in UpdateToolbar, and with
		/// isCustom keeps the computed gauge style and shows the status button.
		/// </summary>
		private bool editingDefaults /* = false */;
		/// <summary>
		/// Taken from the preferences' IsFlashing on load and on revert, and set from the table by
		/// ResetToDefaults and UseGlobalDefaults.
		/// </summary>
		private bool isCustom /* = false */;
		/// <summary>
		/// Set by gauge edits, the status button and every command. UpdateToolbar picks the states
		/// of one group of three buttons from it.
		/// </summary>
		private bool isDirty /* = false */;
		private IContainer components;
		private GaugeControl gauge1;
		private GaugeControl gauge7;
		private GaugeControl gauge8;
		private GaugeControl gauge2;
		private GaugeControl gauge3;
		private GaugeControl gauge4;
		private GaugeControl gauge5;
		private GaugeControl gauge6;
		private ImageBox statusButton;

		#region Windows Form Designer generated code

		/// <summary>
		/// InitializeComponent must run before InitializeGauges, because InitializeGauges reads the
		/// gauge fields that it creates.
		/// </summary>
		public DashboardForm3()
		{
			InitializeComponent();
			FormName =
				Strings.GetString(  50022 );
			Title =
				Localizer.Translate( Strings.GetString(  50047 ) );
			SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(  56120 ) != 0 );

			// Runs on every visibility change, hiding as well as showing. SingletonHolder048
			// decides whether the handler does anything.
			this.VisibleChanged += new EventHandler( OnFormLoad );

			InitializeGauges(  );
		}

		#endregion

		#region Vars

		/// <summary>
		/// Static, so every instance of the form shares it and it outlives the form. Holds the edit
		/// in progress.
		/// </summary>
		private static
			UserPreferences currentPrefs =
				new UserPreferences(  );

		/// <summary>
		/// Static snapshot taken by LoadPreferences and SaveSettings. RevertChanges copies it back
		/// into currentPrefs.
		/// </summary>
		private static
			UserPreferences savedPrefs =
				new UserPreferences(  );

		#endregion

		#region Events

		/// <summary>
		/// Uses one new ChartSource, cast to ChartDataSet, as the source of each gauge's minimum
		/// and maximum. gauge6 and gauge8 get a caption and decimal places but no ValueRange here.
		/// </summary>
		private void InitializeGauges(  )
		{
			ChartSource args =
				new ChartSource(  );
			SableBeacon.Apply( statusButton, Localizer.Translate( Strings.GetString( 49105 ) ) );

			// These ValueChanged subscriptions are what let user edits mark the form dirty through
			// OnGaugeValueChanged.
			gauge1.ValueChanged +=
				OnGaugeValueChanged;

			gauge1.Caption =
				Localizer.Translate( Strings.GetString( 49154 ) );

			gauge1.DecimalPlaces =
				ConstantTable.ValueLookup( 55200  );

			// Each endpoint is read from a Limits entry in a kind chosen from the table, then
			// passed through InstanceHolder142.Invoke to build the Range<Double>.
			gauge1.ValueRange =
				new Range<Double>( InstanceHolder142.Invoke( ((ChartDataSet) args ).Limits.Field1.Minimum.GetValue( (DataBinding.BindingMode) ConstantTable.ValueLookup( 55204  ) ) ),
				                   InstanceHolder142.Invoke( ((ChartDataSet) args ).Limits.Field1.Maximum.GetValue( (DataBinding.BindingMode) ConstantTable.ValueLookup( 55208  ) ) ) );

			gauge2.ValueChanged +=
				OnGaugeValueChanged;

			gauge2.Caption =
				Localizer.Translate( Strings.GetString( 49187 ) );

			gauge2.DecimalPlaces =
				ConstantTable.ValueLookup( 55212  );

			gauge2.ValueRange =
				new Range<Double>( InstanceHolder142.Invoke( ((ChartDataSet) args ).Limits.Choices.Minimum.Lookup( (Choice.FormatKind) ConstantTable.ValueLookup( 55216  ) ) ),
				                   InstanceHolder142.Invoke( ((ChartDataSet) args ).Limits.Choices.Maximum.Lookup( (Choice.FormatKind) ConstantTable.ValueLookup( 55220  ) ) ) );

			gauge3.ValueChanged +=
				OnGaugeValueChanged;

			gauge3.Caption =
				Localizer.Translate( Strings.GetString( 49220 ) );

			gauge3.DecimalPlaces =
				ConstantTable.ValueLookup( 55224  );

			gauge3.ValueRange =
				new Range<Double>( InstanceHolder142.Invoke( ((ChartDataSet) args ).Limits.Choices.Minimum.Lookup( (Choice.FormatKind) ConstantTable.ValueLookup( 55228  ) ) ),
				                   InstanceHolder142.Invoke( ((ChartDataSet) args ).Limits.Choices.Maximum.Lookup( (Choice.FormatKind) ConstantTable.ValueLookup( 55232  ) ) ) );

			gauge4.ValueChanged +=
				OnGaugeValueChanged;

			gauge4.Caption =
				Localizer.Translate( Strings.GetString( 49253 ) );

			gauge4.DecimalPlaces =
				ConstantTable.ValueLookup( 55236  );

			gauge4.ValueRange =
				new Range<Double>( InstanceHolder142.Invoke( ((ChartDataSet) args ).Limits.Bindings.Minimum.GetValue( (DataBinding.BindingMode) ConstantTable.ValueLookup( 55240  ) ) ),
				                   InstanceHolder142.Invoke( ((ChartDataSet) args ).Limits.Bindings.Maximum.GetValue( (DataBinding.BindingMode) ConstantTable.ValueLookup( 55244  ) ) ) );

			gauge5.ValueChanged +=
				OnGaugeValueChanged;

			gauge5.Caption =
				Localizer.Translate( Strings.GetString( 49288 ) );

			gauge5.DecimalPlaces =
				ConstantTable.ValueLookup( 55248  );

			gauge5.ValueRange =
				new Range<Double>( InstanceHolder142.Invoke( ((ChartDataSet) args ).Limits.Bindings.Minimum.GetValue( (DataBinding.BindingMode) ConstantTable.ValueLookup( 55252  ) ) ),
				                   InstanceHolder142.Invoke( ((ChartDataSet) args ).Limits.Bindings.Maximum.GetValue( (DataBinding.BindingMode) ConstantTable.ValueLookup( 55256  ) ) ) );

			gauge6.ValueChanged +=
				OnGaugeValueChanged;

			gauge6.Caption =
				Localizer.Translate( Strings.GetString( 49325 ) );

			gauge6.DecimalPlaces =
				ConstantTable.ValueLookup( 55260  );

			gauge7.ValueChanged +=
				OnGaugeValueChanged;

			gauge7.Caption =
				Localizer.Translate( Strings.GetString( 46612 ) );

			gauge7.DecimalPlaces =
				ConstantTable.ValueLookup( 55264  );

			gauge7.ValueRange =
				new Range<Double>( InstanceHolder142.Invoke( ((ChartDataSet) args ).Limits.Extras.Minimum.Lookup( (Choice.FormatKind) ConstantTable.ValueLookup( 55268  ) ) ),
				                   InstanceHolder142.Invoke( ((ChartDataSet) args ).Limits.Extras.Maximum.Lookup( (Choice.FormatKind) ConstantTable.ValueLookup( 55272  ) ) ) );

			gauge8.ValueChanged +=
				OnGaugeValueChanged;

			gauge8.Caption =
				Localizer.Translate( Strings.GetString( 49348 ) );

			gauge8.DecimalPlaces =
				ConstantTable.ValueLookup( 55276  );
		}

		/// <summary>
		/// Clears the toolbar and then adds six buttons, each bound to one command. Clearing first
		/// keeps repeated visibility changes from stacking duplicate buttons. The two zoom-mode
		/// checks are separate ifs. If neither matches, nothing is loaded and the static
		/// currentPrefs keeps its last contents.
		/// </summary>
		private void OnFormLoad( Object sender, EventArgs e )
		{
			if( SingletonHolder048.Invoke( this ) )
			{
				ChartLayout.ClearButtons(  );

				ChartLayout.AddButton(
					ConstantTable.ValueLookup( 55280  )
					, ToolbarButtonPrev.Icon
					, (ChartLayout.State) ConstantTable.ValueLookup( 55284 )
					, new StatusHandler( GoBack ) );

				ChartLayout.AddButton(
					ConstantTable.ValueLookup( 55288 )
					, ImageResources.Icon
					, (ChartLayout.State) ConstantTable.ValueLookup( 55292 )
					, new StatusHandler( SaveSettings ) );

				ChartLayout.AddButton(
					ConstantTable.ValueLookup( 55296 )
					, PlaceholderResources.Icon
					, (ChartLayout.State) ConstantTable.ValueLookup( 55300 )
					, new StatusHandler( RevertChanges ) );

				ChartLayout.AddButton(
					ConstantTable.ValueLookup( 55304 )
					, ResetButtonImage.Icon
					, (ChartLayout.State) ConstantTable.ValueLookup( 55308 )
					, new StatusHandler( ResetToDefaults ) );

				ChartLayout.AddButton(
					ConstantTable.ValueLookup( 55312 )
					, GlobalButtonImage.Icon
					, (ChartLayout.State) ConstantTable.ValueLookup( 55316 )
					, new StatusHandler( UseGlobalDefaults ) );

				ChartLayout.AddButton(
					ConstantTable.ValueLookup( 55320 )
					, StatusButtonImage.Icon
					, (ChartLayout.State) ConstantTable.ValueLookup( 55324 )
					, new StatusHandler( ShowStatus ) );

				if( (int) AppSettings2.CurrentZoomMode
				    == ConstantTable.ValueLookup( 55328  ) )
				{
					Title =
						Localizer.Translate( Strings.GetString(49393) );

					SelectionContext =
						((ChartHost) AppSettings2.Charts).FindPage( ((IGalleryEvents) AppSettings2.Gallery).SelectedItem ) as ContentPage;

					editingDefaults =
						ConstantTable.ValueLookup( 55332  )
						!=
						0;

					isCustom =
						SelectionContext.Preferences
						                .IsFlashing;

					// If the page has no preferences of its own (null), LoadPreferences falls back
					// to a duplicate of the global preferences.
					LoadPreferences( SelectionContext.Preferences );
				}

				if( (int) AppSettings2.CurrentZoomMode
				    == ConstantTable.ValueLookup( 55336  ) )
				{
					Title =
						Localizer.Translate( Strings.GetString(49430) );

					editingDefaults =
						ConstantTable.ValueLookup( 55340  )
						!=
						0;

					// In this mode SelectionContext is not assigned.
					LoadPreferences( AppSettings2.Charts.GlobalPreferences );
				}
			}
		}

		public override void RefreshState(  )
		{
		}

		/// <summary>
		/// Commits the gauges in place. Defaults are copied into the existing global object, while
		/// the page receives the Duplicate result. A new savedPrefs is then taken, so a later
		/// revert returns to this saved state rather than to the state at load.
		/// </summary>
		private void SaveSettings(  )
		{
			ReadPreferences( currentPrefs );
			currentPrefs.IsDirty = isDirty;

			if( editingDefaults )
			{
				currentPrefs.CopyTo( AppSettings2.Charts.GlobalPreferences );
			}
			else
			{
				SelectionContext.Preferences = currentPrefs.Duplicate(  );
			}

			savedPrefs = currentPrefs.Duplicate(  );

			AppSettings2.PreferencesChanged =
				ConstantTable.ValueLookup( 55344  )
				!=
				0;

			isDirty =
				ConstantTable.ValueLookup( 55348  )
				!=
				0;

			// Redisplays because the flags above may change the gauge style and status button
			// visibility.
			ShowPreferences( currentPrefs );
			UpdateToolbar(  );
		}

		/// <summary>
		/// isCustom is recomputed from the restored IsFlashing so that the style and toolbar match
		/// the snapshot.
		/// </summary>
		private void RevertChanges(  )
		{
			savedPrefs.CopyTo( currentPrefs );
			isCustom = currentPrefs.IsFlashing;
			ShowPreferences( currentPrefs );

			isDirty =
				ConstantTable.ValueLookup( 55352  )
				!=
				0;

			UpdateToolbar(  );
		}

		/// <summary>
		/// Unlike UseGlobalDefaults, it overrides UseFlashColor and IsFlashing on the copy with
		/// table values. Neither command touches the page until SaveSettings runs.
		/// </summary>
		private void ResetToDefaults(  )
		{
			currentPrefs = AppSettings2.Charts.GlobalPreferences.Duplicate(  );

			currentPrefs.UseFlashColor =
				ConstantTable.ValueLookup( 55356  )
				!=
				0;

			currentPrefs.IsFlashing =
				ConstantTable.ValueLookup( 55360  )
				!=
				0;

			isCustom =
				ConstantTable.ValueLookup( 55364  )
				!=
				0;

			isDirty =
				ConstantTable.ValueLookup( 55368  )
				!=
				0;

			ShowPreferences( currentPrefs );
			UpdateToolbar(  );
		}

		private void UseGlobalDefaults(  )
		{
			currentPrefs =
				AppSettings2.Charts
				            .GlobalPreferences.Duplicate(  );

			isCustom =
				ConstantTable.ValueLookup( 55372  )
				!=
				0;

			isDirty =
				ConstantTable.ValueLookup( 55376  )
				!=
				0;

			ShowPreferences( currentPrefs );
			UpdateToolbar(  );
		}

		private void ShowStatus(  )
		{
		}

		/// <summary>
		/// Shared by all eight gauges, so the sender is not inspected.
		/// </summary>
		private void OnGaugeValueChanged( Object sender, EventArgs e )
		{
			isDirty =
				ConstantTable.ValueLookup( 55384  )
				!=
				0;

			UpdateToolbar(  );
		}

		#endregion

		#region Funcs

		/// <summary>
		/// Returns the gauge so ShowPreferences can chain the DisplayText assignment. For example,
		/// with isCustom and editingDefaults both false, the style becomes lookup 55396 whatever
		/// CookieStore.Enabled is. Otherwise it is 55392 or 55388, depending on that flag.
		/// </summary>
		private GaugeControl ApplyGaugeStyle( GaugeControl gauge )
		{
			var adj = gauge.Style;

			adj =
				(GaugeControl.GaugeStyle)
				(StoreRefresher.CookieStore.Enabled
				 	? ConstantTable.ValueLookup( 55392  )
				 	: ConstantTable.ValueLookup( 55388  )
				);

			adj =
				(GaugeControl.GaugeStyle)
				(isCustom || editingDefaults
				 ? (int) adj
				 : ConstantTable.ValueLookup( 55396  )
				);

			gauge.Style = adj;

			return gauge;
		}

		/// <summary>
		/// Gauge-to-field pairing: gauge1 shows SettingsBinding, gauge2 and gauge3 the device
		/// choices, gauge4 CaseBinding, gauge5 AutoBinding, gauge6 DocumentProgress, gauge7
		/// ChartChoice and gauge8 InfoColorScheme. ReadPreferences must use the same pairing.
		/// </summary>
		private void ShowPreferences( UserPreferences prefs )
		{
			ApplyGaugeStyle( gauge1 ).DisplayText =
				prefs.SettingsBinding.ToText( ConstantTable.ValueLookup( 55400  ) );
			ApplyGaugeStyle( gauge2 ).DisplayText =
				prefs.DeviceChoice.ToText( ConstantTable.ValueLookup( 55404  ) );
			ApplyGaugeStyle( gauge3 ).DisplayText =
				prefs.SecondaryDeviceChoice.ToText( ConstantTable.ValueLookup( 55408  ) );
			ApplyGaugeStyle( gauge4 ).DisplayText =
				prefs.CaseBinding.ToText( ConstantTable.ValueLookup( 55412  ) );
			ApplyGaugeStyle( gauge5 ).DisplayText =
				prefs.AutoBinding.ToText( ConstantTable.ValueLookup( 55416  ) );
			ApplyGaugeStyle( gauge6 ).DisplayText =
				prefs.DocumentProgress.ToDisplay( ConstantTable.ValueLookup( 55420  ) );
			ApplyGaugeStyle( gauge7 ).DisplayText =
				prefs.ChartChoice.ToText( ConstantTable.ValueLookup( 55424  ) );
			ApplyGaugeStyle( gauge8 ).DisplayText =
				prefs.InfoColorScheme.ToText( ConstantTable.ValueLookup( 55428  ) );
			statusButton.Checked =
				prefs.IsPowerOn;

			// The status button is shown and driven by CookieStore.Enabled only for custom or
			// default preferences. Otherwise it is handed to NobleVault.Apply.
			if( isCustom || editingDefaults )
			{
				statusButton.Show();
				SingletonHolder63.Apply( statusButton, StoreRefresher.CookieStore.Enabled );
			}
			else
				NobleVault.Apply( statusButton );
		}

		/// <summary>
		/// The inverse of ShowPreferences. Each field is replaced by a new value object built from
		/// its gauge's Value and a kind read from the table. If the pairing drifts from
		/// ShowPreferences, values are saved into the wrong fields.
		/// </summary>
		private void ReadPreferences( UserPreferences prefs )
		{
			prefs.SettingsBinding = new DataBinding( gauge1.Value, (DataBinding.BindingMode) ConstantTable.ValueLookup( 55432   ) );
			prefs.DeviceChoice = new Choice( gauge2.Value, (Choice.FormatKind) ConstantTable.ValueLookup( 55436   ) );
			prefs.SecondaryDeviceChoice = new Choice( gauge3.Value, (Choice.FormatKind) ConstantTable.ValueLookup( 55440   ) );
			prefs.CaseBinding = new DataBinding( gauge4.Value, (DataBinding.BindingMode) ConstantTable.ValueLookup( 55444   ) );
			prefs.AutoBinding = new DataBinding( gauge5.Value, (DataBinding.BindingMode) ConstantTable.ValueLookup( 55448   ) );
			prefs.DocumentProgress = new ProgressBinding( gauge6.Value, (ProgressBinding.ProgressKind) ConstantTable.ValueLookup( 55452   ) );
			prefs.ChartChoice = new Choice( gauge7.Value, (Choice.FormatKind) ConstantTable.ValueLookup( 55456   ) );
			prefs.InfoColorScheme = new ColorScheme( gauge8.Value, ConstantTable.LabelLookup( 55460 ), (ColorScheme.RangeKind) ConstantTable.ValueLookup( 55468 ) );
			prefs.IsPowerOn = statusButton.Checked;
		}

		/// <summary>
		/// savedPrefs is taken from currentPrefs, not from prefs, so a revert restores exactly what
		/// was displayed at load, including the global fallback.
		/// </summary>
		private void LoadPreferences( UserPreferences prefs )
		{
			if( prefs != null )
				currentPrefs = prefs.Duplicate(  );
			else
				currentPrefs = AppSettings2.Charts.GlobalPreferences.Duplicate(  );

			savedPrefs = currentPrefs.Duplicate(  );

			ShowPreferences( currentPrefs );
			UpdateToolbar(  );
		}

		/// <summary>
		/// Sets two independent groups of button states. One pair depends on mode, with
		/// editingDefaults checked before isCustom, and one triple depends on isDirty. Button ids
		/// and states all come from the table.
		/// </summary>
		private void UpdateToolbar(  )
		{
			if( editingDefaults )
			{
				ChartLayout.SetButtonState( ConstantTable.ValueLookup( 55472 ), (ChartLayout.State) ConstantTable.ValueLookup( 55476 ) );
				ChartLayout.SetButtonState( ConstantTable.ValueLookup( 55480 ), (ChartLayout.State) ConstantTable.ValueLookup( 55484 ) );
			}
			else if( isCustom )
			{
				ChartLayout.SetButtonState( ConstantTable.ValueLookup( 55488 ), (ChartLayout.State) ConstantTable.ValueLookup( 55492 ) );
				ChartLayout.SetButtonState( ConstantTable.ValueLookup( 55496 ), (ChartLayout.State) ConstantTable.ValueLookup( 55500 ) );
			}
			else
			{
				ChartLayout.SetButtonState( ConstantTable.ValueLookup( 55504 ), (ChartLayout.State) ConstantTable.ValueLookup( 55508 ) );
				ChartLayout.SetButtonState( ConstantTable.ValueLookup( 55512 ), (ChartLayout.State) ConstantTable.ValueLookup( 55516 ) );
			}

			if( isDirty )
			{
				ChartLayout.SetButtonState( ConstantTable.ValueLookup( 55544 ), (ChartLayout.State) ConstantTable.ValueLookup( 55548 ) );
				ChartLayout.SetButtonState( ConstantTable.ValueLookup( 55552 ), (ChartLayout.State) ConstantTable.ValueLookup( 55556 ) );
				ChartLayout.SetButtonState( ConstantTable.ValueLookup( 55560 ), (ChartLayout.State) ConstantTable.ValueLookup( 55564 ) );
			}
			else
			{
				ChartLayout.SetButtonState( ConstantTable.ValueLookup( 55520 ), (ChartLayout.State) ConstantTable.ValueLookup( 55524 ) );
				ChartLayout.SetButtonState( ConstantTable.ValueLookup( 55528 ), (ChartLayout.State) ConstantTable.ValueLookup( 55532 ) );
				ChartLayout.SetButtonState( ConstantTable.ValueLookup( 55536 ), (ChartLayout.State) ConstantTable.ValueLookup( 55540 ) );
			}
		}

		/// <summary>
		/// Subscribed in InitializeComponent through KestrelMarker.Apply. A toggle marks the form
		/// dirty just as a gauge edit does.
		/// </summary>
		private void OnStatusButtonClick( Object sender, EventArgs e )
		{
			isDirty =
				ConstantTable.ValueLookup( 55568  )
				!=
				0;

			UpdateToolbar(  );
		}

		#endregion

		#region Utilities

		/// <summary>
		/// Components are released through InstanceHolder106 only when disposing and the container
		/// exists. The base class is disposed in every case.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				InstanceHolder106.Apply( components );

			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the eight gauges and the status button, then sets each one's border, colours,
		/// position, size, increment, style, editability, format and initial value and text from
		/// the tables. It hooks the status button's click handler and finally adds every control to
		/// the form's control collection.
		/// </summary>
		private void InitializeComponent(  )
		{
			ComponentResourceManager resources = new ComponentResourceManager( ServiceHolder131.Invoke( typeof( DashboardForm3 ).TypeHandle ) );
			gauge1 = new GaugeControl(  );
			gauge7 = new GaugeControl(  );
			gauge8 = new GaugeControl(  );
			gauge2 = new GaugeControl(  );
			gauge3 = new GaugeControl(  );
			gauge4 = new GaugeControl(  );
			gauge5 = new GaugeControl(  );
			gauge6 = new GaugeControl(  );
			statusButton = new ImageBox(  );
			SingletonHolder1202.Invoke( this );

			gauge1.ShowBorder = ConstantTable.ValueLookup( 55572 ) != 0;
			InstanceHolder114.Apply( gauge1, Holder091.Invoke(  ) );
			QuartzRelay.Apply( gauge1, (ImageLayout) ConstantTable.ValueLookup( 55576 ) );
			gauge1.DecimalPlaces = ConstantTable.ValueLookup( 55580 );
			gauge1.Caption = Strings.GetString( 49469 );
			gauge1.CaptionColor = ServiceHolder100.Invoke(  );
			gauge1.ValueColor = SingletonHolder024.Invoke(  );
			QuartzCompass.Apply( gauge1, new Point( ConstantTable.ValueLookup( 55584 ), ConstantTable.ValueLookup( 55588 ) ) );
			EmberEmitter.Apply( gauge1, Strings.GetString( 49603 ) );
			gauge1.Increment = ConstantTable.LabelLookup( 55592 );
			gauge1.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup( 55600 );
			gauge1.Editable = ConstantTable.ValueLookup( 55604 ) != 0;
			UmberRelay.Apply( gauge1, new Size( ConstantTable.ValueLookup( 55608 ), ConstantTable.ValueLookup( 55612 ) ) );
			InstanceHolder60.Apply( gauge1, ConstantTable.ValueLookup( 55616 ) );
			gauge1.Format = Strings.GetString( 3155 );
			gauge1.UnitColor = ServiceHolder100.Invoke(  );
			gauge1.ShowUnit = ConstantTable.ValueLookup( 55620 ) != 0;
			gauge1.Value = ConstantTable.LabelLookup( 55624 );
			gauge1.DisplayText = Strings.GetString( 3174 );

			gauge7.ShowBorder = ConstantTable.ValueLookup( 55632 ) != 0;
			InstanceHolder114.Apply( gauge7, Holder091.Invoke(  ) );
			QuartzRelay.Apply( gauge7, (ImageLayout) ConstantTable.ValueLookup( 55636 ) );
			gauge7.DecimalPlaces = ConstantTable.ValueLookup( 55640 );
			gauge7.Caption = Strings.GetString( 49469 );
			gauge7.CaptionColor = ServiceHolder100.Invoke(  );
			gauge7.ValueColor = SingletonHolder024.Invoke(  );
			QuartzCompass.Apply( gauge7, new Point( ConstantTable.ValueLookup( 55644 ), ConstantTable.ValueLookup( 55648 ) ) );
			EmberEmitter.Apply( gauge7, Strings.GetString( 49640 ) );
			gauge7.Increment = ConstantTable.LabelLookup( 55652 );
			gauge7.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup( 55660 );
			gauge7.Editable = ConstantTable.ValueLookup( 55664 ) != 0;
			UmberRelay.Apply( gauge7, new Size( ConstantTable.ValueLookup( 55668 ), ConstantTable.ValueLookup( 55672 ) ) );
			InstanceHolder60.Apply( gauge7, ConstantTable.ValueLookup( 55676 ) );
			gauge7.Format = Strings.GetString( 3155 );
			gauge7.UnitColor = ServiceHolder100.Invoke(  );
			gauge7.ShowUnit = ConstantTable.ValueLookup( 55680 ) != 0;
			gauge7.Value = ConstantTable.LabelLookup( 55684 );
			gauge7.DisplayText = Strings.GetString( 3174 );

			gauge8.ShowBorder = ConstantTable.ValueLookup( 55692 ) != 0;
			InstanceHolder114.Apply( gauge8, Holder091.Invoke(  ) );
			QuartzRelay.Apply( gauge8, (ImageLayout) ConstantTable.ValueLookup( 55696 ) );
			gauge8.DecimalPlaces = ConstantTable.ValueLookup( 55700 );
			gauge8.Caption = Strings.GetString( 49469 );
			gauge8.CaptionColor = ServiceHolder100.Invoke(  );
			gauge8.ValueColor = SingletonHolder024.Invoke(  );
			QuartzCompass.Apply( gauge8, new Point( ConstantTable.ValueLookup( 55704 ), ConstantTable.ValueLookup( 55708 ) ) );
			EmberEmitter.Apply( gauge8, Strings.GetString( 49665 ) );
			gauge8.Increment = ConstantTable.LabelLookup( 55712 );
			gauge8.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup( 55720 );
			gauge8.Editable = ConstantTable.ValueLookup( 55724 ) != 0;
			UmberRelay.Apply( gauge8, new Size( ConstantTable.ValueLookup( 55728 ), ConstantTable.ValueLookup( 55732 ) ) );
			InstanceHolder60.Apply( gauge8, ConstantTable.ValueLookup( 55736 ) );
			gauge8.Format = Strings.GetString( 3155 );
			gauge8.UnitColor = ServiceHolder100.Invoke(  );
			gauge8.ShowUnit = ConstantTable.ValueLookup( 55740 ) != 0;
			gauge8.Value = ConstantTable.LabelLookup( 55744 );
			gauge8.DisplayText = Strings.GetString( 3174 );

			gauge2.ShowBorder = ConstantTable.ValueLookup( 55752 ) != 0;
			InstanceHolder114.Apply( gauge2, Holder091.Invoke(  ) );
			QuartzRelay.Apply( gauge2, (ImageLayout) ConstantTable.ValueLookup( 55756 ) );
			gauge2.DecimalPlaces = ConstantTable.ValueLookup( 55760 );
			gauge2.Caption = Strings.GetString( 49469 );
			gauge2.CaptionColor = ServiceHolder100.Invoke(  );
			gauge2.ValueColor = SingletonHolder024.Invoke(  );
			QuartzCompass.Apply( gauge2, new Point( ConstantTable.ValueLookup( 55764 ), ConstantTable.ValueLookup( 55768 ) ) );
			EmberEmitter.Apply( gauge2, Strings.GetString( 49714 ) );
			gauge2.Increment = ConstantTable.LabelLookup( 55772 );
			gauge2.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup( 55780 );
			gauge2.Editable = ConstantTable.ValueLookup( 55784 ) != 0;
			UmberRelay.Apply( gauge2, new Size( ConstantTable.ValueLookup( 55788 ), ConstantTable.ValueLookup( 55792 ) ) );
			InstanceHolder60.Apply( gauge2, ConstantTable.ValueLookup( 55796 ) );
			gauge2.Format = Strings.GetString( 3155 );
			gauge2.UnitColor = ServiceHolder100.Invoke(  );
			gauge2.ShowUnit = ConstantTable.ValueLookup( 55800 ) != 0;
			gauge2.Value = ConstantTable.LabelLookup( 55804 );
			gauge2.DisplayText = Strings.GetString( 3174 );

			gauge3.ShowBorder = ConstantTable.ValueLookup( 55812 ) != 0;
			InstanceHolder114.Apply( gauge3, Holder091.Invoke(  ) );
			QuartzRelay.Apply( gauge3, (ImageLayout) ConstantTable.ValueLookup( 55816 ) );
			gauge3.DecimalPlaces = ConstantTable.ValueLookup( 55820 );
			gauge3.Caption = Strings.GetString( 49469 );
			gauge3.CaptionColor = ServiceHolder100.Invoke(  );
			gauge3.ValueColor = SingletonHolder024.Invoke(  );
			QuartzCompass.Apply( gauge3, new Point( ConstantTable.ValueLookup( 55824 ), ConstantTable.ValueLookup( 55828 ) ) );
			EmberEmitter.Apply( gauge3, Strings.GetString( 49751 ) );
			gauge3.Increment = ConstantTable.LabelLookup( 55832 );
			gauge3.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup( 55840 );
			gauge3.Editable = ConstantTable.ValueLookup( 55844 ) != 0;
			UmberRelay.Apply( gauge3, new Size( ConstantTable.ValueLookup( 55848 ), ConstantTable.ValueLookup( 55852 ) ) );
			InstanceHolder60.Apply( gauge3, ConstantTable.ValueLookup( 55856 ) );
			gauge3.Format = Strings.GetString( 3155 );
			gauge3.UnitColor = ServiceHolder100.Invoke(  );
			gauge3.ShowUnit = ConstantTable.ValueLookup( 55860 ) != 0;
			gauge3.Value = ConstantTable.LabelLookup( 55864 );
			gauge3.DisplayText = Strings.GetString( 3174 );

			gauge4.ShowBorder = ConstantTable.ValueLookup( 55872 ) != 0;
			InstanceHolder114.Apply( gauge4, Holder091.Invoke(  ) );
			QuartzRelay.Apply( gauge4, (ImageLayout) ConstantTable.ValueLookup( 55876 ) );
			gauge4.DecimalPlaces = ConstantTable.ValueLookup( 55880 );
			gauge4.Caption = Strings.GetString( 49469 );
			gauge4.CaptionColor = ServiceHolder100.Invoke(  );
			gauge4.ValueColor = SingletonHolder024.Invoke(  );
			QuartzCompass.Apply( gauge4, new Point( ConstantTable.ValueLookup( 55884 ), ConstantTable.ValueLookup( 55888 ) ) );
			EmberEmitter.Apply( gauge4, Strings.GetString( 49788 ) );
			gauge4.Increment = ConstantTable.LabelLookup( 55892 );
			gauge4.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup( 55900 );
			gauge4.Editable = ConstantTable.ValueLookup( 55904 ) != 0;
			UmberRelay.Apply( gauge4, new Size( ConstantTable.ValueLookup( 55908 ), ConstantTable.ValueLookup( 55912 ) ) );
			InstanceHolder60.Apply( gauge4, ConstantTable.ValueLookup( 55916 ) );
			gauge4.Format = Strings.GetString( 3155 );
			gauge4.UnitColor = ServiceHolder100.Invoke(  );
			gauge4.ShowUnit = ConstantTable.ValueLookup( 55920 ) != 0;
			gauge4.Value = ConstantTable.LabelLookup( 55924 );
			gauge4.DisplayText = Strings.GetString( 3174 );

			gauge5.ShowBorder = ConstantTable.ValueLookup( 55932 ) != 0;
			InstanceHolder114.Apply( gauge5, Holder091.Invoke(  ) );
			QuartzRelay.Apply( gauge5, (ImageLayout) ConstantTable.ValueLookup( 55936 ) );
			gauge5.DecimalPlaces = ConstantTable.ValueLookup( 55940 );
			gauge5.Caption = Strings.GetString( 49469 );
			gauge5.CaptionColor = ServiceHolder100.Invoke(  );
			gauge5.ValueColor = SingletonHolder024.Invoke(  );
			QuartzCompass.Apply( gauge5, new Point( ConstantTable.ValueLookup( 55944 ), ConstantTable.ValueLookup( 55948 ) ) );
			EmberEmitter.Apply( gauge5, Strings.GetString( 49827 ) );
			gauge5.Increment = ConstantTable.LabelLookup( 55952 );
			gauge5.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup( 55960 );
			gauge5.Editable = ConstantTable.ValueLookup( 55964 ) != 0;
			UmberRelay.Apply( gauge5, new Size( ConstantTable.ValueLookup( 55968 ), ConstantTable.ValueLookup( 55972 ) ) );
			InstanceHolder60.Apply( gauge5, ConstantTable.ValueLookup( 55976 ) );
			gauge5.Format = Strings.GetString( 3155 );
			gauge5.UnitColor = ServiceHolder100.Invoke(  );
			gauge5.ShowUnit = ConstantTable.ValueLookup( 55980 ) != 0;
			gauge5.Value = ConstantTable.LabelLookup( 55984 );
			gauge5.DisplayText = Strings.GetString( 3174 );

			gauge6.ShowBorder = ConstantTable.ValueLookup( 55992 ) != 0;
			InstanceHolder114.Apply( gauge6, Holder091.Invoke(  ) );
			QuartzRelay.Apply( gauge6, (ImageLayout) ConstantTable.ValueLookup( 55996 ) );
			gauge6.DecimalPlaces = ConstantTable.ValueLookup( 56000 );
			gauge6.Caption = Strings.GetString( 49469 );
			gauge6.CaptionColor = ServiceHolder100.Invoke(  );
			gauge6.ValueColor = SingletonHolder024.Invoke(  );
			QuartzCompass.Apply( gauge6, new Point( ConstantTable.ValueLookup( 56004 ), ConstantTable.ValueLookup( 56008 ) ) );
			EmberEmitter.Apply( gauge6, Strings.GetString( 49868 ) );
			gauge6.Increment = ConstantTable.LabelLookup( 56012 );
			gauge6.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup( 56020 );
			gauge6.Editable = ConstantTable.ValueLookup( 56024 ) != 0;
			UmberRelay.Apply( gauge6, new Size( ConstantTable.ValueLookup( 56028 ), ConstantTable.ValueLookup( 56032 ) ) );
			InstanceHolder60.Apply( gauge6, ConstantTable.ValueLookup( 56036 ) );
			gauge6.Format = Strings.GetString( 3155 );
			gauge6.UnitColor = ServiceHolder100.Invoke(  );
			gauge6.ShowUnit = ConstantTable.ValueLookup( 56040 ) != 0;
			gauge6.Value = ConstantTable.LabelLookup( 56044 );
			gauge6.DisplayText = Strings.GetString( 3174 );

			InstanceHolder114.Apply( statusButton, KestrelJournal.Invoke(  ) );
			RavenJournal.Apply( statusButton, (Image) SingletonHolder123.Apply( resources, Strings.GetString( 49895 ) ) );
			QuartzRelay.Apply( statusButton, (ImageLayout) ConstantTable.ValueLookup( 56052 ) );
			statusButton.Checked = ConstantTable.ValueLookup( 56056 ) != 0;
			InstanceHolder22.Apply( statusButton, HollowTicket.Invoke( Strings.GetString( 349 ), ConstantTable.FloatLookup( 56060 ), (FontStyle) ConstantTable.ValueLookup( 56064 ), (GraphicsUnit) ConstantTable.ValueLookup( 56068 ), (byte) ConstantTable.ValueLookup( 56072 ) ) );
			SingletonHolder134.Apply( statusButton, ServiceHolder100.Invoke(  ) );
			statusButton.Image = null;
			QuartzCompass.Apply( statusButton, new Point( ConstantTable.ValueLookup( 56076 ), ConstantTable.ValueLookup( 56080 ) ) );
			EmberEmitter.Apply( statusButton, Strings.GetString( 49958 ) );
			UmberRelay.Apply( statusButton, new Size( ConstantTable.ValueLookup( 56084 ), ConstantTable.ValueLookup( 56088 ) ) );
			InstanceHolder60.Apply( statusButton, ConstantTable.ValueLookup( 56092 ) );
			SableBeacon.Apply( statusButton, Strings.GetString( 16137 ) );
			KestrelMarker.Apply( statusButton, new EventHandler( OnStatusButtonClick ) );

			InstanceHolder112.Invoke( this, new SizeF( ConstantTable.FloatLookup( 56096 ), ConstantTable.FloatLookup( 56100 ) ) );
			SingletonHolder065.Invoke( this, (AutoScaleMode) ConstantTable.ValueLookup( 56104 ) );
			InstanceHolder114.Apply( this, SingletonHolder1282.Invoke(  ) );
			InstanceHolder123.Apply( NobleMarker.Invoke( this ), statusButton );
			InstanceHolder123.Apply( NobleMarker.Invoke( this ), gauge6 );
			InstanceHolder123.Apply( NobleMarker.Invoke( this ), gauge5 );
			InstanceHolder123.Apply( NobleMarker.Invoke( this ), gauge4 );
			InstanceHolder123.Apply( NobleMarker.Invoke( this ), gauge3 );
			InstanceHolder123.Apply( NobleMarker.Invoke( this ), gauge2 );
			InstanceHolder123.Apply( NobleMarker.Invoke( this ), gauge8 );
			InstanceHolder123.Apply( NobleMarker.Invoke( this ), gauge7 );
			InstanceHolder123.Apply( NobleMarker.Invoke( this ), gauge1 );
			EmberEmitter.Invoke( this, Strings.GetString( 49989 ) );
			UmberRelay.Invoke( this, new Size( ConstantTable.ValueLookup( 56108 ), ConstantTable.ValueLookup( 56112 ) ) );
			SingletonHolder1192.Invoke( this, ConstantTable.ValueLookup( 56116 ) != 0 );
		}

		#endregion
	}
}
