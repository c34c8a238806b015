/*
 * Shows the entries of the shared AppSettings3 object as check rows in two grids, next to two
 * value buttons and two switch buttons that mirror current status. Each row is a ColumnBinding
 * that ties one grid row to three delegates on the settings object: a predicate for its marker
 * image, a getter and a setter for a SettingValue. The constructor builds the controls and rows;
 * every time the form becomes visible the rows are rebuilt and refreshDispValues pulls live values
 * into them. A content click in either grid commits the edit, finds the row's binding by index and
 * lets LoadValue push the new SettingValue through the setter.
 */
using System ;
using System.Collections.Generic ;
using System.Drawing ;
using System.Windows.Forms ;

namespace App
{
    public sealed partial class MainForm18 : BaseForm
    {
        /// <summary>
        /// Shared settings instance; every binding's delegates are bound to its methods, so reads
        /// and writes go straight to it.
        /// </summary>
        private AppSettings3 ctfSigResult ;
        /// <summary>
        /// One binding per grid row: ctqCamera rows first, then dgridCurvedList rows.
        /// chgDispCurvedList turns a clicked row into an index into this list, so the order here
        /// must match row order.
        /// </summary>
        private List<ColumnBinding> ltExprSigChk ;

        public MainForm18()
        {
            // Both fields must be set before setupControls runs, because it calls subExprSigChk,
            // which uses them.
            ctfSigResult = AppSettings3.Instance ;
            ltExprSigChk = new List<ColumnBinding>() ;
            // Creates the controls that setupControls and the bindings write into, so it has to
            // come before them.
            InitializeComponent() ;

            FormName = Strings.GetString( 12629 ) ;
            Title = Localizer.Translate( Strings.GetString( 12658 ) ) ;

            this.DoubleBuffered = ConstantTable.ValueLookup( 11172 ) != 0 ;

            // Set Control Event.
            VisibleChanged += new EventHandler( MainForm18_VisibleChanged ) ;

            // Overrides several designer values and builds the first set of grid rows.
            setupControls() ;
        }


        /// <summary>
        /// Runs once from the constructor. Button images, units, decimals and states set here
        /// replace the values InitializeComponent assigned.
        /// </summary>
        private void setupControls()
        {
            btnAxis.Frames = AxisButtonImages.Images ;
            btnAxis.UseScaling = ConstantTable.ValueLookup( 10296 ) != 0 ;
            btnAxis.ShowUnit = ConstantTable.ValueLookup( 10300 ) != 0 ;
            btnMode.Frames = ModeButtonImages.Images ;
            btnMode.UseScaling = ConstantTable.ValueLookup( 10304 ) != 0 ;
            btnMode.ShowUnit = ConstantTable.ValueLookup( 10308 ) != 0 ;
            // The unit text for btnAxis set here is replaced by AxisSetup's unit on each
            // refreshDispValues.
            btnAxis.Unit = AxisKind.GetUnit( (AxisKind.BoundKind)ConstantTable.ValueLookup( 10312 ) ) ;
            btnAxis.Decimals = ConstantTable.ValueLookup( 10316 ) ;
            btnMode.Unit = BindingMode.GetUnit( (BindingMode.FontFamilyName)ConstantTable.ValueLookup( 10320 ) ) ;
            btnMode.Decimals = ConstantTable.ValueLookup( 10324 ) ;
            ((ImageButton)btnQSchk).HoverImage = SwitchImages.FeatureHover ;
            ((ImageButton)btnStAdp).HoverImage = SwitchImages.StateHover ;
            btnQSchk.State = (SwitchState)ConstantTable.ValueLookup( 10328 ) ;
            btnStAdp.State = (SwitchState)ConstantTable.ValueLookup( 10332 ) ;
            btnStAdp.UseToggle = ConstantTable.ValueLookup( 10336 ) != 0 ;

            // The same font name is used for all three grids; only size and border style are
            // looked up per grid.
            ctqCamera.DefaultCellStyle.Font = new System.Drawing.Font( Strings.GetString( 349 ), ConstantTable.FloatLookup( 10340 ) ) ;
            ctqCamera.BorderStyle = (System.Windows.Forms.BorderStyle)ConstantTable.ValueLookup( 10344 ) ;
            dgridCurvedList.DefaultCellStyle.Font = new System.Drawing.Font( Strings.GetString( 349 ), ConstantTable.FloatLookup( 10348 ) ) ;
            dgridCurvedList.BorderStyle = (System.Windows.Forms.BorderStyle)ConstantTable.ValueLookup( 10352 ) ;
            dgridQueue.DefaultCellStyle.Font = new System.Drawing.Font( Strings.GetString( 349 ), ConstantTable.FloatLookup( 10356 ) ) ;
            dgridQueue.BorderStyle = (System.Windows.Forms.BorderStyle)ConstantTable.ValueLookup( 10360 ) ;
            // dgridQueue gets styling but stays hidden and receives no bindings.
            dgridQueue.Hide() ;

            subExprSigChk() ;
        }


        // Control Event
        private void MainForm18_VisibleChanged( object sender, EventArgs e )
        {
            // On show: rebuild the toolbar so its only button closes the layout through
            // jobLayoutClosed, then rebuild the rows and load current values into them.
            if( this.Visible )
            {
                ChartLayout.ClearButtons() ;
                ChartLayout.AddButton( ConstantTable.ValueLookup( 10364 ), ToolbarButtonPrev.Images, (ChartLayout.State)ConstantTable.ValueLookup( 10368 ), new StatusHandler( jobLayoutClosed ) ) ;
                // Rows are recreated on each show, so the grids never hold bindings left over from
                // an earlier one.
                subExprSigChk() ;
                refreshDispValues() ;
                return ;
            }

            // Runs only when the form is hidden and sets both feedback flags from table values.
            FeedbackController.Instance.IsFeedbackActive = ConstantTable.ValueLookup( 10372 ) != 0 ;
            FeedbackMonitor.Instance.Active = ConstantTable.ValueLookup( 10376 ) != 0 ;
        }


        // Set Rows.
        private void subExprSigChk()
        {
            // Removes the old rows before new bindings add theirs, so row index and list index
            // stay aligned.
            ctqCamera.Rows.Clear() ;
            ctqCamera.ClearSelection() ;

            // Cleared only once, before the ctqCamera entries; the dgridCurvedList entries are
            // appended after them, giving ten entries then four.
            ltExprSigChk.Clear() ;
            // Each ColumnBinding constructor adds its own row to the grid it is given, so this
            // call creates ctqCamera's first row.
            ltExprSigChk.Add( new ColumnBinding( ctqCamera, Strings.GetString( 10971 ), new ColumnBinding.BoolGetter( ctfSigResult.IsCompact ), new ColumnBinding.EnumGetter( ctfSigResult.GetSlot01 ), new ColumnBinding.StateSetter( ctfSigResult.SetSlot01 ) ) ) ;
            ltExprSigChk.Add( new ColumnBinding( ctqCamera, Strings.GetString( 10998 ), new ColumnBinding.BoolGetter( ctfSigResult.IsLocked ), new ColumnBinding.EnumGetter( ctfSigResult.GetSlot02 ), new ColumnBinding.StateSetter( ctfSigResult.SetSlot02 ) ) ) ;
            ltExprSigChk.Add( new ColumnBinding( ctqCamera, Strings.GetString( 11029 ), new ColumnBinding.BoolGetter( ctfSigResult.IsPinned ), new ColumnBinding.EnumGetter( ctfSigResult.GetSlot03 ), new ColumnBinding.StateSetter( ctfSigResult.SetSlot03 ) ) ) ;
            ltExprSigChk.Add( new ColumnBinding( ctqCamera, Strings.GetString( 11064 ), new ColumnBinding.BoolGetter( ctfSigResult.IsHidden ), new ColumnBinding.EnumGetter( ctfSigResult.GetSlot04 ), new ColumnBinding.StateSetter( ctfSigResult.SetSlot04 ) ) ) ;
            ltExprSigChk.Add( new ColumnBinding( ctqCamera, Strings.GetString( 11099 ), new ColumnBinding.BoolGetter( ctfSigResult.IsReadOnly ), new ColumnBinding.EnumGetter( ctfSigResult.GetSlot05 ), new ColumnBinding.StateSetter( ctfSigResult.SetSlot05 ) ) ) ;
            ltExprSigChk.Add( new ColumnBinding( ctqCamera, Strings.GetString( 11134 ), new ColumnBinding.BoolGetter( ctfSigResult.IsExpanded ), new ColumnBinding.EnumGetter( ctfSigResult.GetSlot06 ), new ColumnBinding.StateSetter( ctfSigResult.SetSlot06 ) ) ) ;
            ltExprSigChk.Add( new ColumnBinding( ctqCamera, Strings.GetString( 11169 ), new ColumnBinding.BoolGetter( ctfSigResult.IsFrozen ), new ColumnBinding.EnumGetter( ctfSigResult.GetSlot07 ), new ColumnBinding.StateSetter( ctfSigResult.SetSlot07 ) ) ) ;
            ltExprSigChk.Add( new ColumnBinding( ctqCamera, Strings.GetString( 11208 ), new ColumnBinding.BoolGetter( ctfSigResult.IsSelected ), new ColumnBinding.EnumGetter( ctfSigResult.GetSlot08 ), new ColumnBinding.StateSetter( ctfSigResult.SetSlot08 ) ) ) ;
            ltExprSigChk.Add( new ColumnBinding( ctqCamera, Strings.GetString( 11247 ), new ColumnBinding.BoolGetter( ctfSigResult.IsVisible ), new ColumnBinding.EnumGetter( ctfSigResult.GetSlot09 ), new ColumnBinding.StateSetter( ctfSigResult.SetSlot09 ) ) ) ;
            ltExprSigChk.Add( new ColumnBinding( ctqCamera, Strings.GetString( 11286 ), new ColumnBinding.BoolGetter( ctfSigResult.IsEnabled ), new ColumnBinding.EnumGetter( ctfSigResult.GetSlot10 ), new ColumnBinding.StateSetter( ctfSigResult.SetSlot10 ) ) ) ;
            ctqCamera.ClearSelection() ;

            // With ten rows in ctqCamera, these four bindings sit at list indexes 10 to 13 while
            // being rows 0 to 3 of this grid.
            dgridCurvedList.Rows.Clear() ;
            dgridCurvedList.ClearSelection() ;
            ltExprSigChk.Add( new ColumnBinding( dgridCurvedList, Strings.GetString( 11325 ), new ColumnBinding.BoolGetter( ctfSigResult.IsDirty ), new ColumnBinding.EnumGetter( ctfSigResult.GetSlot11 ), new ColumnBinding.StateSetter( ctfSigResult.SetSlot11 ) ) ) ;
            ltExprSigChk.Add( new ColumnBinding( dgridCurvedList, Strings.GetString( 11356 ), new ColumnBinding.BoolGetter( ctfSigResult.IsFocused ), new ColumnBinding.EnumGetter( ctfSigResult.GetSlot12 ), new ColumnBinding.StateSetter( ctfSigResult.SetSlot12 ) ) ) ;
            ltExprSigChk.Add( new ColumnBinding( dgridCurvedList, Strings.GetString( 11387 ), new ColumnBinding.BoolGetter( ctfSigResult.IsDefault ), new ColumnBinding.EnumGetter( ctfSigResult.GetSlot13 ), new ColumnBinding.StateSetter( ctfSigResult.SetSlot13 ) ) ) ;
            ltExprSigChk.Add( new ColumnBinding( dgridCurvedList, Strings.GetString( 11418 ), new ColumnBinding.BoolGetter( ctfSigResult.IsPrimary ), new ColumnBinding.EnumGetter( ctfSigResult.GetSlot14 ), new ColumnBinding.StateSetter( ctfSigResult.SetSlot14 ) ) ) ;
            dgridCurvedList.ClearSelection() ;
        }


        private void jobLayoutClosed()
        {
            // Compares object identity, not content; when the current profile is a different
            // instance from the loaded one, restart first and save after.
            if( !ReferenceEquals( AppFlags.GetProfile(), AppFlags.LoadedProfile ) )
            {
                DialogHost.Restart() ;
                AppFlags.SaveProfile() ;
            }
            // Reached whether or not the profile changed.
            AppFlags.GoBack() ;
        }


        /// <summary>
        /// Lets the base form request the same refresh done on each show.
        /// </summary>
        public override void RefreshState()
        {
            refreshDispValues() ;
        }


        /// <summary>
        /// Pulls current values into the buttons, then into every binding row.
        /// </summary>
        private void refreshDispValues()
        {
            btnMode.DisplayText = AppController.Instance.TextTable.GetText( ConstantTable.ValueLookup( 10380 ) ) ;

            double bound = AppController.Instance.AxisSetup.GetValue( (AxisKind.BoundKind)ConstantTable.ValueLookup( 10384 ) ) ;
            // Values not above the first looked-up threshold are shown as a fixed fallback value
            // instead.
            btnAxis.Value = ( bound > ConstantTable.LabelLookup( 10388 ) ) ? bound : ConstantTable.LabelLookup( 10396 ) ;
            btnAxis.Unit = AppController.Instance.AxisSetup.Unit.ToString() ;

            // The switch state follows IsEnabled directly; btnStAdp below first checks IsInstalled
            // and only then reads FeatureState.
            btnQSchk.State = (SwitchState)( FeatureGate.Instance.IsEnabled ? ConstantTable.ValueLookup( 10408 ) : ConstantTable.ValueLookup( 10404 ) ) ;
            if( !FeatureGate.Instance.IsInstalled )
            {
                btnStAdp.State = (SwitchState)ConstantTable.ValueLookup( 10412 ) ;
            }
            else
            {
                btnStAdp.State = (SwitchState)( FeatureState.Instance.IsIndia ? ConstantTable.ValueLookup( 10420 ) : ConstantTable.ValueLookup( 10416 ) ) ;
            }

            // ApplyState updates a row's check cells from the setting, and PaintCell then updates
            // its marker image from the predicate.
            foreach( ColumnBinding binding in ltExprSigChk )
            {
                binding.ApplyState() ;
                binding.PaintCell() ;
            }
        }


        /// <summary>
        /// Maps the current cell of the clicked grid to its binding; dgridCurvedList rows are
        /// offset by ctqCamera's row count. Example: with ten ctqCamera rows, row 2 of
        /// dgridCurvedList gives index 12, the binding for Slot13.
        /// </summary>
        private void chgDispCurvedList( DataGridView dg )
        {
            if( dg != null )
            {
                // Uses the grid's current cell, which the click has just set, rather than the
                // event's row index.
                int idx = dg.CurrentCell.RowIndex ;
                if( dg == dgridCurvedList ) idx += ctqCamera.RowCount ;
                ltExprSigChk[idx].LoadValue() ;
            }
        }


        private void jobPlayExpected_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dg = sender as DataGridView;

            if (dg != null)
            {
                // Commits the pending check box edit so the cell Value already holds the clicked
                // state when LoadValue reads it. Any content click in either grid, whatever the
                // column, reaches LoadValue for the current row.
                dg.EndEdit();
                chgDispCurvedList(dg);
            }
        }


        /// <summary>
        /// Binds one grid row to one setting: isChk and isDisp hold the row's check state between
        /// reads from and writes to the cells.
        /// </summary>
        private sealed class ColumnBinding
        {
            private DataGridView dgrid ;
            private string caption ;
            private bool isChk ;
            private bool isDisp ;
            private BoolGetter getPredicate ;
            private EnumGetter getValue ;
            private StateSetter setValue ;
            /// <summary>
            /// The row this binding added to its grid in the constructor; all cell reads and writes
            /// go through it.
            /// </summary>
            private DataGridViewRow dgRow ;

            /// <summary>
            /// Adds a new row to the grid and fills its four cells; the caller must pass a grid
            /// that already has the expected columns.
            /// </summary>
            public ColumnBinding( DataGridView grid, string text, BoolGetter predicate, EnumGetter getter, StateSetter setter )
            {
                isChk = ConstantTable.ValueLookup( 108600 ) != 0 ;
                dgrid = grid ;
                dgrid.Rows.Add() ;
                // The row is found by counting back from RowCount right after Rows.Add, so it must
                // run before anything else adds rows.
                dgRow = dgrid.Rows[ dgrid.RowCount - ConstantTable.ValueLookup( 108604 ) ] ;
                // isDisp has not been assigned yet, so this cell gets the field default false.
                dgRow.Cells[ ConstantTable.ValueLookup( 108608 ) ].Value = isDisp ;
                dgRow.Cells[ ConstantTable.ValueLookup( 108612 ) ].ReadOnly = ConstantTable.ValueLookup( 108616 ) != 0 ;
                dgRow.Cells[ ConstantTable.ValueLookup( 108620 ) ].Value = isChk ;
                dgRow.Cells[ ConstantTable.ValueLookup( 108624 ) ].ReadOnly = ConstantTable.ValueLookup( 108628 ) != 0 ;
                // A blank bitmap fills the image cell until PaintCell replaces it with MarkOn or
                // MarkOff.
                dgRow.Cells[ ConstantTable.ValueLookup( 108632 ) ].Value = new Bitmap( ConstantTable.ValueLookup( 108636 ), ConstantTable.ValueLookup( 108640 ) ) ;
                dgRow.Cells[ ConstantTable.ValueLookup( 108644 ) ].ReadOnly = ConstantTable.ValueLookup( 108648 ) != 0 ;
                // The caption key is translated once here; a later language change does not update
                // the row until the rows are rebuilt.
                dgRow.Cells[ ConstantTable.ValueLookup( 108652 ) ].Value = Localizer.Translate( text ) ;
                dgRow.Cells[ ConstantTable.ValueLookup( 108656 ) ].ReadOnly = ConstantTable.ValueLookup( 108660 ) != 0 ;
                getPredicate = predicate ;
                setValue = setter ;
                getValue = getter ;
            }

            public string Caption
            {
                get { return caption ; }
                set { caption = value ; }
            }

            public bool Checked
            {
                get { return isChk ; }
                set { isChk = value ; }
            }

            public bool Displayed
            {
                get { return isDisp ; }
                set { isDisp = value ; }
            }

            public bool EvaluatePredicate()
            {
                return getPredicate() ;
            }

            /// <summary>
            /// Reads the row's check cells after a click and sends the resulting SettingValue to
            /// the settings object. The casts need these cells to hold bool values, which the
            /// constructor, ApplyState and RefreshCellStyle write.
            /// </summary>
            public void LoadValue()
            {
                // Kept as the value sent when the branch below sets isDisp instead of choosing a
                // value.
                FeedbackCommands.SettingsStore.SettingValue value = (FeedbackCommands.SettingsStore.SettingValue)ConstantTable.ValueLookup( 108520 ) ;
                isChk = (bool)dgRow.Cells[ ConstantTable.ValueLookup( 108524 ) ].Value ;
                if( !(bool)dgRow.Cells[ ConstantTable.ValueLookup( 108528 ) ].Value )
                {
                    value = (FeedbackCommands.SettingsStore.SettingValue)( (bool)dgRow.Cells[ ConstantTable.ValueLookup( 108532 ) ].Value ? ConstantTable.ValueLookup( 108540 ) : ConstantTable.ValueLookup( 108536 ) ) ;
                }
                else
                {
                    isDisp = ConstantTable.ValueLookup( 108544 ) != 0 ;
                }
                // Writes isDisp and isChk back to the cells before the setter is called, so the
                // row shows the state being stored.
                RefreshCellStyle() ;
                setValue( value ) ;
            }

            /// <summary>
            /// Opposite direction to LoadValue: reads the stored SettingValue and writes it into
            /// the row's cells.
            /// </summary>
            public void ApplyState()
            {
                FeedbackCommands.SettingsStore.SettingValue value = getValue() ;
                // One specific SettingValue sets two cells to fixed values; any other value sets
                // one cell to whether it equals a second code.
                if( (int)value == ConstantTable.ValueLookup( 108548 ) )
                {
                    dgRow.Cells[ ConstantTable.ValueLookup( 108552 ) ].Value = ConstantTable.ValueLookup( 108556 ) != 0 ;
                    dgRow.Cells[ ConstantTable.ValueLookup( 108560 ) ].Value = ConstantTable.ValueLookup( 108564 ) != 0 ;
                }
                else
                {
                    dgRow.Cells[ ConstantTable.ValueLookup( 108568 ) ].Value = (int)value == ConstantTable.ValueLookup( 108572 ) ;
                }
                // isChk is true only for SettingValue.On; RefreshCellStyle then copies it into the
                // cells.
                isChk = value == FeedbackCommands.SettingsStore.SettingValue.On ;
                RefreshCellStyle() ;
            }

            /// <summary>
            /// Copies isDisp and isChk into the cells and locks one cell whenever isChk is true, so
            /// a checked row cannot be edited there.
            /// </summary>
            public void RefreshCellStyle()
            {
                dgRow.Cells[ ConstantTable.ValueLookup( 108576 ) ].Value = isDisp ;
                dgRow.Cells[ ConstantTable.ValueLookup( 108580 ) ].ReadOnly = isChk ;
                dgRow.Cells[ ConstantTable.ValueLookup( 108584 ) ].Value = isChk ;
                dgRow.Cells[ ConstantTable.ValueLookup( 108588 ) ].ReadOnly = ConstantTable.ValueLookup( 108592 ) != 0 ;
            }

            /// <summary>
            /// Calls the predicate each time it runs, so the marker reflects the setting's state at
            /// refresh time.
            /// </summary>
            public void PaintCell()
            {
                dgRow.Cells[ ConstantTable.ValueLookup( 108596 ) ].Value = EvaluatePredicate() ? ImageResources.MarkOn : ImageResources.MarkOff ;
            }

            /// <summary>
            /// StateSetter stores a value, EnumGetter reads it and BoolGetter picks the marker
            /// image; each is bound to one AppSettings3 method.
            /// </summary>
            public delegate void StateSetter( FeedbackCommands.SettingsStore.SettingValue value ) ;
            public delegate bool BoolGetter() ;
            public delegate FeedbackCommands.SettingsStore.SettingValue EnumGetter() ;
        }
    }
}
