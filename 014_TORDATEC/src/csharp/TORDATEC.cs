/*
 * Runs a batch over a fixed array of cells. For each selected cell it collects slot values from
 * the other completed pages, writes log files, runs a code reader, and passes the assembled
 * settings to one of three encoders chosen by the reader's result. The encoder's record is then
 * shown in the cell's labels and numeric fields. ProcessRequest drives the batch: it resets every
 * cell, calls ProcessCell for each index inside a LayoutScope, then subscribes Tick. Tick counts
 * the remaining Quantity down and finally calls ReportResult to accept or reject through
 * ServiceHolder124. The cells array is the shared state that LeftText, GetRightText, ResetState,
 * ProcessCell and OnBeforeApply all read or rewrite.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Torvomex.Library.CodeGen;

namespace App
{
	public sealed partial class PrintJob : ContentPage
	{
		/// <summary>
		/// Created once in the constructor and reused for every cell. ProcessCell reads its Result
		/// to pick the encoder and appends its Lines to the settings' reference list.
		/// </summary>
		private IOwnerWindow codeReader;
		private Setting<int> limitSetting;
		/// <summary>
		/// One record per cell index, sized from the table in the constructor. Every loop indexes
		/// ContentPage.SelectedCells, HandlerSlots and the other pages' per-cell collections with
		/// the same index, so those must hold at least cells.Length entries.
		/// </summary>
		private CellRecord[] cells;
		/// <summary>
		/// Copied into each cell's PrintSettings. When it is not the enum default, OnBeforeApply
		/// also folds each secondary label status into the handler slots.
		/// </summary>
		private specialFuncEnums specialFunction;
		/// <summary>
		/// Computed once from the primary screen size and handed to each new LayoutScope in
		/// ProcessRequest.
		/// </summary>
		private Point layoutOrigin;
		private LayoutScope layoutScope;
		/// <summary>
		/// Set in ProcessRequest. Tick only unsubscribes and reports while this is true, and
		/// overwrites it before reporting.
		/// </summary>
		private bool isLoaded;
		/// <summary>
		/// Countdown shown by Description. ProcessRequest loads it from fallbackLayout, Tick
		/// subtracts from it, and Finish replaces it.
		/// </summary>
		private Quantity remaining;

		public PrintJob()
		{
			// The constructor builds a named Cell for every field of every CellRecord, sets the
			// page flags from the table, and derives layoutOrigin from the screen bounds.
			limitSetting = new Setting<int>(Strings.GetString(81033), ConstantTable.ValueLookup(87312));
			cells = new CellRecord[ConstantTable.ValueLookup(87316)];
			remaining = new Quantity(ConstantTable.LabelLookup(87320), (Quantity.ConditionKind)ConstantTable.ValueLookup(87328));
			for (uint idx = (uint)ConstantTable.ValueLookup(87332); idx < cells.Length; idx += (uint)ConstantTable.ValueLookup(87352))
			{
				cells[(int)idx].primaryLabel = new Cell<string>(Strings.GetString(81070));
				cells[(int)idx].secondaryLabel = new Cell<string>(Strings.GetString(81099), "", ConstantTable.ValueLookup(87336) != 0);
				cells[(int)idx].tertiaryLabel = new Cell<string>(Strings.GetString(81128));
				cells[(int)idx].startValue = new Cell<double>(Strings.GetString(81157));
				cells[(int)idx].endValue = new Cell<double>(Strings.GetString(81184));
				cells[(int)idx].stepValue = new Cell<double>(Strings.GetString(81211));
				cells[(int)idx].minValue = new Cell<double>(Strings.GetString(81238));
				cells[(int)idx].maxValue = new Cell<double>(Strings.GetString(81265));
				cells[(int)idx].offsetValue = new Cell<double>(Strings.GetString(81292));
				// Reassigned with the same table values on each pass, so the last pass leaves the
				// value that remains.
				RejectLimit = new Quantity(ConstantTable.LabelLookup(87340), (Quantity.ConditionKind)ConstantTable.ValueLookup(87348));
			}
			IsDeferred = ConstantTable.ValueLookup(87356) != 0;
			IsReadOnly = ConstantTable.ValueLookup(87360) != 0;
			IsCacheable = ConstantTable.ValueLookup(87364) != 0;
			IsVisible = ConstantTable.ValueLookup(87368) != 0;
			IsSecure = ConstantTable.ValueLookup(87372) != 0;
			codeReader = new IOwnerWindow();
			Rectangle bounds = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
			// Integer division truncates; a width of 1366 over a divisor of 4 gives 341. A table
			// divisor of zero throws DivideByZeroException here.
			layoutOrigin.X = bounds.Width / ConstantTable.ValueLookup(87376);
			layoutOrigin.Y = bounds.Height / ConstantTable.ValueLookup(87380);
		}

		public override string DefaultTitle
		{
			get
			{
				return Strings.GetString(72642);
			}
		}

		/// <summary>
		/// The uint id is cast to int for indexing. An id at or past cells.Length, or above
		/// int.MaxValue (which becomes negative), throws IndexOutOfRangeException.
		/// </summary>
		public Cell<string> LeftText(uint id)
		{
			return cells[(int)id].primaryLabel;
		}

		public Cell<string> GetRightText(uint id)
		{
			return cells[(int)id].secondaryLabel;
		}

		/// <summary>
		/// Clears only the primary and secondary text. Status values, the tertiary label and the
		/// numeric fields keep what they held. ProcessCell calls this before filling defaults and
		/// again after an encoder error.
		/// </summary>
		public void ResetCellText(uint id)
		{
			cells[(int)id].primaryLabel.Value = string.Empty;
			cells[(int)id].secondaryLabel.Value = string.Empty;
		}

		public specialFuncEnums CurrentSpecialFunction
		{
			get
			{
				return specialFunction;
			}
			set
			{
				specialFunction = value;
			}
		}

		/// <summary>
		/// After the base reset, every cell has its text emptied and its six numeric fields set to
		/// table defaults. Every field's Status gets one alignment, chosen by whether the cell is
		/// selected.
		/// </summary>
		public override void ResetState()
		{
			base.ResetState();
			for (uint idx = (uint)ConstantTable.ValueLookup(86656); idx < cells.Length; idx += (uint)ConstantTable.ValueLookup(86716))
			{
				// Both choices come from the table; the selection flag picks between them, so
				// selected and unselected cells start with different statuses.
				Alignment state = (Alignment)(ContentPage.SelectedCells[(int)idx] ? ConstantTable.ValueLookup(86664) : ConstantTable.ValueLookup(86660));
				cells[(int)idx].tertiaryLabel.Value = "";
				cells[(int)idx].tertiaryLabel.Status = state;
				cells[(int)idx].primaryLabel.Value = "";
				cells[(int)idx].primaryLabel.Status = state;
				cells[(int)idx].secondaryLabel.Value = "";
				cells[(int)idx].secondaryLabel.Status = state;
				cells[(int)idx].startValue.Value = ConstantTable.LabelLookup(86668);
				cells[(int)idx].startValue.Status = state;
				cells[(int)idx].endValue.Value = ConstantTable.LabelLookup(86676);
				cells[(int)idx].endValue.Status = state;
				cells[(int)idx].stepValue.Value = ConstantTable.LabelLookup(86684);
				cells[(int)idx].stepValue.Status = state;
				cells[(int)idx].minValue.Value = ConstantTable.LabelLookup(86692);
				cells[(int)idx].minValue.Status = state;
				cells[(int)idx].maxValue.Value = ConstantTable.LabelLookup(86700);
				cells[(int)idx].maxValue.Status = state;
				cells[(int)idx].offsetValue.Value = ConstantTable.LabelLookup(86708);
				cells[(int)idx].offsetValue.Status = state;
			}
			// ReportResult later compares Handler with a table value to choose between Accept and
			// the Reject/Advance path.
			Handler = (Alignment)ConstantTable.ValueLookup(86720);
		}

		public override string Description
		{
			get
			{
				return remaining.ToString();
			}
		}

		/// <summary>
		/// The order matters here. The base request runs first, then ResetState clears every cell
		/// before ProcessCell refills them, and the countdown restarts from fallbackLayout.
		/// </summary>
		public override bool ProcessRequest(IGalleryEvents source)
		{
			SingletonHolder62.Call(this, source);
			base.ProcessRequest(source);
			ResetState();
			isLoaded = ConstantTable.ValueLookup(86724) != 0;
			remaining = fallbackLayout.Value;
			layoutScope = new LayoutScope(layoutOrigin);
			// The local copy is what the finally passes to InstanceHolder106, so that call still
			// happens if ProcessCell throws for any cell; the field stays set for the call after
			// the loop.
			LayoutScope scope = layoutScope;
			try
			{
				for (uint idx = (uint)ConstantTable.ValueLookup(86728); idx < cells.Length; idx += (uint)ConstantTable.ValueLookup(86732))
				{
					ProcessCell(idx);
				}
			}
			finally
			{
				if (scope != null)
				{
					InstanceHolder106.Invoke(scope);
				}
			}
			SingletonHolder059.Invoke(layoutScope);
			// Tick begins running only after all cells are processed; it removes itself once the
			// countdown ends.
			EventBinder.Subscribe(new EventBinder.HandlerWrapper(Tick));
			return ConstantTable.ValueLookup(86736) != 0;
		}

		/// <summary>
		/// Each call subtracts one step while remaining still exceeds the threshold. For example,
		/// remaining 3 with threshold 0 and step 1 gives three decrementing calls, and the fourth
		/// call falls through to the report.
		/// </summary>
		private void Tick()
		{
			if (Quantity.Exceeds(remaining, new Quantity(ConstantTable.LabelLookup(86740), (Quantity.ConditionKind)ConstantTable.ValueLookup(86748))))
			{
				remaining = Quantity.Subtract(remaining, new Quantity(ConstantTable.LabelLookup(86752), (Quantity.ConditionKind)ConstantTable.ValueLookup(86760)));
				return;
			}
			if (isLoaded)
			{
				// isLoaded is rewritten and Tick unsubscribed before ReportResult, so a further
				// tick finds the flag already reset.
				isLoaded = ConstantTable.ValueLookup(86764) != 0;
				EventBinder.Unsubscribe(new EventBinder.HandlerWrapper(Tick));
				ReportResult();
			}
		}

		/// <summary>
		/// Rebuilds HandlerSlots from cell statuses. Each slot combines the primary label status
		/// and, only when a special function is set, the secondary status too. HandlerSlots must
		/// have at least cells.Length entries.
		/// </summary>
		protected override void OnBeforeApply()
		{
			HandlerSlots = Propagator.ResetAssignments(HandlerSlots);
			for (int idx = ConstantTable.ValueLookup(86768); idx < cells.Length; idx += ConstantTable.ValueLookup(86772))
			{
				HandlerSlots[idx].Value = Propagator.Combine(HandlerSlots[idx].Value, cells[idx].primaryLabel.Status);
				if (specialFunction != default(specialFuncEnums))
				{
					HandlerSlots[idx].Value = Propagator.Combine(HandlerSlots[idx].Value, cells[idx].secondaryLabel.Status);
				}
			}
		}

		public override bool Finish()
		{
			// Replaces the countdown with table values; if Tick is still subscribed, its next
			// comparison uses this value.
			remaining = new Quantity(ConstantTable.LabelLookup(86776), (Quantity.ConditionKind)ConstantTable.ValueLookup(86784));
			return ConstantTable.ValueLookup(86788) != 0;
		}

		/// <summary>
		/// Reports the current kind first. If Handler equals the table value, the page accepts and
		/// stops. Otherwise it calls Reject, passing the retry flag by ref and the current
		/// StatusMessage, then Advance; Advance runs only on the reject path.
		/// </summary>
		private void ReportResult()
		{
			ReportStatus(CurrentKind);
			if ((int)Handler == ConstantTable.ValueLookup(86792))
			{
				ServiceHolder124.Call(this).Accept();
				return;
			}
			bool retry = ConstantTable.ValueLookup(86796) != 0;
			ServiceHolder124.Call(this).Reject(ref retry, StatusMessage);
			ServiceHolder124.Call(this).Advance();
		}

		/// <summary>
		/// Used only in the correction-encoder branch of ProcessCell, so that branch ends with a
		/// ResultRecord like the other two encoders. A fresh ViewSettings.ResultEntry is filled
		/// field by field from the ResultSet through the helper calls.
		/// </summary>
		private void CopyResult(ResultSet source, out ResultRecord target)
		{
			target = new ViewSettings.ResultEntry();
			Marker22.Invoke(target, "");
			InstanceHolder129.Invoke(target, InstanceHolder58.Invoke(source));
			Holder052.Invoke(target, InstanceHolder132.Invoke(source));
			LumenHolder.Invoke(target, SingletonHolder1152.Invoke(source));
			RavenRelay2.Invoke(target, Holder067.Invoke(source));
			InstanceHolder129.Invoke(target, InstanceHolder58.Invoke(source));
			SingletonHolder64.Invoke(target, ServiceHolder052.Invoke(source));
			WillowDispatch.Invoke(target, SingletonHolder18.Invoke(source));
			ServiceHolder051.Invoke(target, Holder058.Invoke(source));
		}

		/// <summary>
		/// Produces a new ExportSettings from an ISettings. Values is assigned the same array
		/// reference, so both objects share one array. specialFunction has no counterpart in
		/// ExportSettings and is not carried over.
		/// </summary>
		private void CloneToExport(ISettings source, out IExportSettings target)
		{
			target = new ExportSettings();
			target.Values = source.Values;
			target.injRefList = Marker29.Invoke(source);
			target.ISACode = source.ISACode;
			target.logPath = source.logPath;
			target.machineDeliveryOffset = source.machineDeliveryOffset;
			ServiceHolder122.Invoke(target, source.useOffsetDelivery);
		}

		/// <summary>
		/// Unselected cells only get their statuses set. For a selected cell, a PrintSettings is
		/// filled with table defaults, and then every other page is walked. A GridControl page can
		/// supply the ISA code and offset flag, while PageCache4 and SessionModel pages supply slot
		/// values. If no active or mandatory page vetoes the cell, the method logs, encodes and
		/// shows the record; otherwise the cell is cleared.
		/// </summary>
		private void ProcessCell(uint index)
		{
			bool canEncode;
			bool hasOffset = (byte)ConstantTable.ValueLookup(86800) != 0;
			int offsetCode = ConstantTable.ValueLookup(86804);
			// The values array gets the larger of the two table sizes.
			int slotCount = Math.Max(ConstantTable.ValueLookup(86808), ConstantTable.ValueLookup(86812));
			string codeResult = string.Empty;
			ISettings settings = new PrintSettings();
			IExportSettings exportSettings = new ExportSettings();
			if (!ContentPage.SelectedCells[(int)index])
			{
				cells[(int)index].primaryLabel.Status = (Alignment)ConstantTable.ValueLookup(86816);
				cells[(int)index].secondaryLabel.Status = (Alignment)ConstantTable.ValueLookup(86820);
				return;
			}
			ResultRecord record;
			string message = string.Empty;
			cells[(int)index].primaryLabel.Status = (Alignment)ConstantTable.ValueLookup(86824);
			settings = new PrintSettings();
			settings.Values = new double[slotCount];
			settings.injRefList = new System.Collections.Generic.List<string>();
			settings.ISACode = (char)ConstantTable.ValueLookup(86828);
			for (int valueIndex = ConstantTable.ValueLookup(86832); valueIndex < slotCount; valueIndex += ConstantTable.ValueLookup(86844))
			{
				settings.Values[valueIndex] = ConstantTable.LabelLookup(86836);
			}
			settings.machineDeliveryOffset = ConstantTable.LabelLookup(86848);
			settings.useOffsetDelivery = ConstantTable.ValueLookup(86856) != 0;
			settings.specialFunction = specialFunction;
			// The cell text is cleared before the numeric fields get their defaults, so stale
			// encoder output never sits beside fresh defaults.
			ResetCellText(index);
			cells[(int)index].startValue.Value = ConstantTable.LabelLookup(86860);
			cells[(int)index].endValue.Value = ConstantTable.LabelLookup(86868);
			cells[(int)index].stepValue.Value = ConstantTable.LabelLookup(86876);
			cells[(int)index].minValue.Value = ConstantTable.LabelLookup(86884);
			cells[(int)index].maxValue.Value = ConstantTable.LabelLookup(86892);
			cells[(int)index].offsetValue.Value = ConstantTable.LabelLookup(86900);
			// When UseReferenceCorrection is on, this overrides the useOffsetDelivery value set
			// just above.
			if (UseReferenceCorrection)
			{
				settings.useOffsetDelivery = ConstantTable.ValueLookup(86908) != 0;
			}
			// Both casts use as; if either yields null, reading pages.LastIndex below throws
			// NullReferenceException.
			ChartHost pages = (ServiceHolder124.Call(this) as IGalleryEvents).Pages as ChartHost;
			canEncode = (byte)ConstantTable.ValueLookup(86912) != 0;
			int pageIndex = ConstantTable.ValueLookup(86916);
			// The walk includes LastIndex itself.
			while (pageIndex <= pages.LastIndex)
			{
				ContentPage page = pages.GetPage(pageIndex) as ContentPage;
				// This page is skipped so it does not examine its own handler or data.
				if ((object)page != this)
				{
					if (page.IsActive || page.IsMandatory)
					{
						// The first active or mandatory page whose handler for this cell differs
						// from the table value turns off encoding. The break also stops the walk,
						// so later pages contribute no values.
						if ((int)page.GetHandler(index) != ConstantTable.ValueLookup(86920))
						{
							canEncode = (byte)ConstantTable.ValueLookup(86924) != 0;
							break;
						}
					}
					// The three type checks are independent, so one page matching several types
					// would feed several of them.
					GridControl grid = page as GridControl;
					if (grid != null && grid.IsCompleted)
					{
						string text = grid.Columns.TextCells[(int)index].Value.Trim();
						// offsetCode records the trimmed length whatever it is, so the log reports
						// the last grid's length even when it did not match.
						offsetCode = text.Length;
						if (text.Length == ConstantTable.ValueLookup(86928))
						{
							// Only text of exactly the table length sets the ISA code and
							// hasOffset. The code is one character, taken at a table index of
							// ServiceHolder012's result.
							settings.ISACode = ServiceHolder012.Invoke(text)[ConstantTable.ValueLookup(86932)];
							hasOffset = (byte)ConstantTable.ValueLookup(86936) != 0;
						}
					}
					PageCache4 cache = page as PageCache4;
					if (cache != null && cache.IsCompleted)
					{
						if (cache.SlotIndex >= ConstantTable.ValueLookup(86940) && cache.SlotIndex < ConstantTable.ValueLookup(86944))
						{
							// When hasOffset is set, the target slot shifts down by a table
							// amount; with a shift of 1, SlotIndex 5 writes slot 4. The shifted
							// slot must still pass the lower bound below.
							int slot = hasOffset ? cache.SlotIndex - ConstantTable.ValueLookup(86948) : cache.SlotIndex;
							if (slot >= ConstantTable.ValueLookup(86952))
							{
								if (UseReferenceCorrection)
								{
									ColorScheme scheme = cache.Reference.Lower;
									double correction = scheme.Convert((ColorScheme.RangeKind)ConstantTable.ValueLookup(86956), ConstantTable.LabelLookup(86960));
									scheme = cache.Reference.Upper;
									correction += scheme.Convert((ColorScheme.RangeKind)ConstantTable.ValueLookup(86968), ConstantTable.LabelLookup(86972));
									// The correction is the mean of the converted lower and upper
									// references. Lower 2.0 and upper 4.0 over a divisor of 2 give
									// 3.0, so a rule value converting to 10.0 is stored as 7.0.
									correction /= ConstantTable.LabelLookup(86980);
									scheme = cache.GetRuleSlots()[(int)index].Value;
									settings.Values[slot] = scheme.Convert((ColorScheme.RangeKind)ConstantTable.ValueLookup(86988), ConstantTable.LabelLookup(86992)) - correction;
								}
								else
								{
									ColorScheme scheme = cache.GetRuleSlots()[(int)index].Value;
									settings.Values[slot] = scheme.Convert((ColorScheme.RangeKind)ConstantTable.ValueLookup(87000), ConstantTable.LabelLookup(87004));
								}
							}
						}
					}
					SessionModel session = page as SessionModel;
					if (session != null && session.IsCompleted)
					{
						if (session.SlotIndex >= ConstantTable.ValueLookup(87012) && session.SlotIndex < ConstantTable.ValueLookup(87016))
						{
							// Unlike the PageCache4 branch, session slots are never shifted by
							// hasOffset.
							int slot = session.SlotIndex;
							if (slot >= ConstantTable.ValueLookup(87020))
							{
								if (UseReferenceCorrection)
								{
									ColorScheme scheme = session.Reference.Lower;
									double correction = scheme.Convert((ColorScheme.RangeKind)ConstantTable.ValueLookup(87024), ConstantTable.LabelLookup(87028));
									scheme = session.Reference.Upper;
									correction += scheme.Convert((ColorScheme.RangeKind)ConstantTable.ValueLookup(87036), ConstantTable.LabelLookup(87040));
									// Same averaging as the PageCache4 branch, but the cell's
									// value comes from session.Table.Frames.
									correction /= ConstantTable.LabelLookup(87048);
									scheme = session.Table.Frames[(int)index].Value;
									settings.Values[slot] = scheme.Convert((ColorScheme.RangeKind)ConstantTable.ValueLookup(87056), ConstantTable.LabelLookup(87060)) - correction;
								}
								else
								{
									ColorScheme scheme = session.Table.Frames[(int)index].Value;
									settings.Values[slot] = scheme.Convert((ColorScheme.RangeKind)ConstantTable.ValueLookup(87068), ConstantTable.LabelLookup(87072));
								}
							}
						}
					}
				}
				pageIndex += ConstantTable.ValueLookup(87080);
			}
			if (canEncode)
			{
				string startDate;
				string startTime;
				List<string>.Enumerator enumerator;
				// The serial list is used only when UseMultipleIds is on and SingletonHolder085
				// reports more entries than the table threshold; otherwise the single SerialNumber
				// is used.
				if (UseMultipleIds && SingletonHolder085.Invoke(AppSettings2.SerialNumbers) > ConstantTable.ValueLookup(87084))
				{
					enumerator = InstanceHolder126.Invoke(AppSettings2.SerialNumbers);
					try
					{
						while (PineVault.Call(ref enumerator))
						{
							string serial = SingletonHolder1372.Invoke(InstanceHolder2.Call(ref enumerator), " ", "");
							ServiceHolder111.Invoke(Marker29.Invoke(settings), serial);
						}
					}
					finally
					{
						enumerator.Dispose();
					}
				}
				else
				{
					string serial = SingletonHolder1372.Invoke(AppSettings2.SerialNumber, " ", "");
					ServiceHolder111.Invoke(Marker29.Invoke(settings), serial);
				}
				string logDirectory = AppSettings.LogDirectory;
				string prefix = Strings.GetString(79854);
				uint cellNumber = index + (uint)ConstantTable.ValueLookup(87088);
				// The export log path is built here and reapplied in the correction branch,
				// because CloneToExport there replaces exportSettings.
				string exportLogPath = Marker05.Call(logDirectory, prefix, cellNumber.ToString(Strings.GetString(1176)), Strings.GetString(79875));
				exportSettings.logPath = exportLogPath;
				// Date and time come from two separate Marker13 calls.
				DateTime now = Marker13.Call();
				startDate = now.ToString(Strings.GetString(56523));
				now = Marker13.Call();
				startTime = now.ToString(Strings.GetString(79884));

				// The array length and the slot for each piece come from the table. string.Concat
				// joins in array order and treats unassigned null slots as empty, so the slot
				// numbers, not the assignment order, fix the file name.
				string[] pathParts = new string[ConstantTable.ValueLookup(87092)];
				pathParts[ConstantTable.ValueLookup(87096)] = AppSettings.LogDirectory;
				pathParts[ConstantTable.ValueLookup(87100)] = Strings.GetString(79901);
				int partIndex = ConstantTable.ValueLookup(87104);
				cellNumber = index + (uint)ConstantTable.ValueLookup(87108);
				pathParts[partIndex] = cellNumber.ToString(Strings.GetString(1176));
				pathParts[ConstantTable.ValueLookup(87112)] = Strings.GetString(43637);
				pathParts[ConstantTable.ValueLookup(87116)] = startDate;
				pathParts[ConstantTable.ValueLookup(87120)] = Strings.GetString(79918);
				// The append flag comes from the table. The same path parts are rebuilt for the
				// code and result files further down.
				StreamWriter writer = new System.IO.StreamWriter(string.Concat(pathParts), ConstantTable.ValueLookup(87124) != 0);
				int counter;
				int number;
				char code;
				try
				{
					SingletonHolder28.Invoke(writer, "");
					SingletonHolder28.Invoke(writer, Strings.GetString(79927));
					SingletonHolder28.Invoke(writer, Marker05.Call(Strings.GetString(80028), startDate, Strings.GetString(43637), startTime));
					SingletonHolder28.Invoke(writer, Strings.GetString(80051));
					// The running counter numbers each reference line; number keeps the
					// pre-increment value for the label.
					counter = ConstantTable.ValueLookup(87128);
					enumerator = InstanceHolder126.Invoke(Marker29.Invoke(settings));
					try
					{
						while (PineVault.Call(ref enumerator))
						{
							string reference = InstanceHolder2.Call(ref enumerator);
							number = counter;
							counter = number + ConstantTable.ValueLookup(87132);
							writer.Write(InstanceHolder42.Call(Strings.GetString(80074), SingletonHolder1362.Call(ref number), Strings.GetString(8307)));
							SingletonHolder28.Invoke(writer, reference);
						}
					}
					finally
					{
						enumerator.Dispose();
					}
					// The offset section is written only when a grid page set hasOffset.
					SingletonHolder28.Invoke(writer, Holder080.Call(Strings.GetString(80093), hasOffset ? Strings.GetString(80139) : Strings.GetString(80128)));
					if (hasOffset)
					{
						code = settings.ISACode;
						SingletonHolder28.Invoke(writer, Holder080.Call(Strings.GetString(80148), code.ToString()));
						SingletonHolder28.Invoke(writer, string.Format(Strings.GetString(80171), offsetCode));
					}
					counter = ConstantTable.ValueLookup(87136);
					// One line per slot, labelled by the table base plus the slot index.
					while (counter < settings.Values.GetLength(ConstantTable.ValueLookup(87148)))
					{
						number = ConstantTable.ValueLookup(87140) + counter;
						writer.Write(InstanceHolder42.Call(Strings.GetString(80208), SingletonHolder1362.Call(ref number), Strings.GetString(8307)));
						writer.WriteLine(settings.Values[counter]);
						counter += ConstantTable.ValueLookup(87144);
					}
					writer.Write(Strings.GetString(80227));
					double deliveryOffset = settings.machineDeliveryOffset;
					SingletonHolder28.Invoke(writer, deliveryOffset.ToString());
					writer.Write(Strings.GetString(80280));
					bool useOffset = settings.useOffsetDelivery;
					SingletonHolder28.Invoke(writer, useOffset.ToString());
					SingletonHolder28.Invoke(writer, "");
				}
				finally
				{
					// Runs in a finally, so the writer is handed to InstanceHolder106 even if a
					// write throws.
					if (writer != null)
					{
						InstanceHolder106.Invoke(writer);
					}
				}
				// The mismatch lines are written only when SingletonHolder37 returns nonzero and
				// the reference count differs from it; each reference is then listed with its
				// position.
				if (SingletonHolder37.Call() != 0 && SingletonHolder085.Invoke(Marker29.Invoke(settings)) != SingletonHolder37.Call())
				{
					LogWriter log = new LogWriter(Holder080.Call(AppSettings.LogDirectory, Strings.GetString(80325)));
					((IPlotSink)log).AddLine(Strings.GetString(80358));
					((IPlotSink)log).AddLine(Strings.GetString(80425));
					((IPlotSink)log).AddLine(InstanceHolder146.Call(Strings.GetString(80492), SingletonHolder37.Call()));
					((IPlotSink)log).AddLine(InstanceHolder146.Call(Strings.GetString(80531), SingletonHolder085.Invoke(Marker29.Invoke(settings))));
					for (int line = ConstantTable.ValueLookup(87152); line < SingletonHolder085.Invoke(Marker29.Invoke(settings)); line += ConstantTable.ValueLookup(87156))
					{
						((IPlotSink)log).AddLine(ServiceHolder027.Call(Strings.GetString(80566), line, Marker29.Invoke(settings)[line]));
					}
					((IPlotSink)log).Flush();
				}
				// The reader's Result picks the encoder below, and its Lines are appended to the
				// reference list after SingletonHolder1232 is applied to that list.
				codeReader.ReadCode(AppSettings2.CodeSource);
				codeResult = codeReader.Result;
				SingletonHolder1232.Invoke(Marker29.Invoke(settings));
				enumerator = InstanceHolder126.Invoke(codeReader.Lines);
				try
				{
					while (PineVault.Call(ref enumerator))
					{
						string codeLine = SingletonHolder1372.Invoke(InstanceHolder2.Call(ref enumerator), " ", "");
						ServiceHolder111.Invoke(Marker29.Invoke(settings), codeLine);
					}
				}
				finally
				{
					enumerator.Dispose();
				}

				string[] codePathParts = new string[ConstantTable.ValueLookup(87160)];
				codePathParts[ConstantTable.ValueLookup(87164)] = AppSettings.LogDirectory;
				codePathParts[ConstantTable.ValueLookup(87168)] = Strings.GetString(79901);
				partIndex = ConstantTable.ValueLookup(87172);
				cellNumber = index + (uint)ConstantTable.ValueLookup(87176);
				codePathParts[partIndex] = cellNumber.ToString(Strings.GetString(1176));
				codePathParts[ConstantTable.ValueLookup(87180)] = Strings.GetString(43637);
				codePathParts[ConstantTable.ValueLookup(87184)] = startDate;
				codePathParts[ConstantTable.ValueLookup(87188)] = Strings.GetString(79918);
				// Its parts are built exactly like the first log file's, with the same append flag
				// taken from the table.
				StreamWriter codeWriter = new System.IO.StreamWriter(string.Concat(codePathParts), ConstantTable.ValueLookup(87192) != 0);
				try
				{
					codeWriter.Write(Strings.GetString(80591));
					SingletonHolder28.Invoke(codeWriter, codeResult);
					SingletonHolder28.Invoke(codeWriter, Strings.GetString(80616));
					counter = ConstantTable.ValueLookup(87196);
					enumerator = InstanceHolder126.Invoke(Marker29.Invoke(settings));
					try
					{
						while (PineVault.Call(ref enumerator))
						{
							string reference = InstanceHolder2.Call(ref enumerator);
							number = counter;
							counter = number + ConstantTable.ValueLookup(87200);
							codeWriter.Write(InstanceHolder42.Call(Strings.GetString(80074), SingletonHolder1362.Call(ref number), Strings.GetString(8307)));
							SingletonHolder28.Invoke(codeWriter, reference);
						}
					}
					finally
					{
						enumerator.Dispose();
					}
				}
				finally
				{
					if (codeWriter != null)
					{
						InstanceHolder106.Invoke(codeWriter);
					}
				}
				// The three encoders are tried in order against codeResult. If none matches, the
				// method sets a translated message and an error status, then returns with no
				// result file and the text left cleared.
				if (XenonRelay.Call(codeResult, Strings.GetString(80655)))
				{
					message = AppSettings2.PrimaryEncoder.Encode(settings, out record);
				}
				else if (XenonRelay.Call(codeResult, Strings.GetString(80666)))
				{
					ResultSet resultSet;
					CloneToExport(settings, out exportSettings);
					// The clone copies settings.logPath, which is never set in this method, so the
					// path built earlier is applied again here.
					exportSettings.logPath = exportLogPath;
					message = AppSettings2.CorrectionEncoder.Correct(exportSettings, out resultSet);
					CopyResult(resultSet, out record);
				}
				else if (XenonRelay.Call(codeResult, Strings.GetString(80689)))
				{
					message = AppSettings2.SecondaryEncoder.Encode(settings, out record);
				}
				else
				{
					StatusMessage = Localizer.Translate(Strings.GetString(80700));
					cells[(int)index].primaryLabel.Status = (Alignment)ConstantTable.ValueLookup(87204);
					return;
				}

				string[] resultPathParts = new string[ConstantTable.ValueLookup(87208)];
				resultPathParts[ConstantTable.ValueLookup(87212)] = AppSettings.LogDirectory;
				resultPathParts[ConstantTable.ValueLookup(87216)] = Strings.GetString(79901);
				partIndex = ConstantTable.ValueLookup(87220);
				cellNumber = index + (uint)ConstantTable.ValueLookup(87224);
				resultPathParts[partIndex] = cellNumber.ToString(Strings.GetString(1176));
				resultPathParts[ConstantTable.ValueLookup(87228)] = Strings.GetString(43637);
				resultPathParts[ConstantTable.ValueLookup(87232)] = startDate;
				resultPathParts[ConstantTable.ValueLookup(87236)] = Strings.GetString(79918);
				StreamWriter resultWriter = new System.IO.StreamWriter(string.Concat(resultPathParts), ConstantTable.ValueLookup(87240) != 0);
				try
				{
					SingletonHolder28.Invoke(resultWriter, Strings.GetString(80755));
					SingletonHolder28.Invoke(resultWriter, Strings.GetString(80834));
					// Each optional record field is written only when non-null; the numeric values
					// and the two final entries are always written.
					if (SingletonHolder29.Invoke(record) != null)
					{
						resultWriter.Write(Strings.GetString(80859));
						SingletonHolder28.Invoke(resultWriter, ServiceHolder012.Invoke(SingletonHolder29.Invoke(record)));
					}
					if (InstanceHolder120.Invoke(record) != null)
					{
						resultWriter.Write(Strings.GetString(80882));
						SingletonHolder28.Invoke(resultWriter, ServiceHolder012.Invoke(InstanceHolder120.Invoke(record)));
					}
					int valueIndex = ConstantTable.ValueLookup(87248);
					while (valueIndex < InstanceHolder3.Invoke(record).GetLength(ConstantTable.ValueLookup(87260)))
					{
						number = ConstantTable.ValueLookup(87252) + valueIndex;
						resultWriter.Write(InstanceHolder42.Call(Strings.GetString(80929), SingletonHolder1362.Call(ref number), Strings.GetString(8307)));
						resultWriter.WriteLine(InstanceHolder3.Invoke(record)[valueIndex]);
						valueIndex += ConstantTable.ValueLookup(87256);
					}
					if (SingletonHolder1182.Invoke(record) != null)
					{
						resultWriter.Write(Strings.GetString(80942));
						SingletonHolder28.Invoke(resultWriter, ServiceHolder012.Invoke(SingletonHolder1182.Invoke(record)));
					}
					resultWriter.Write(Strings.GetString(80975));
					number = PineMark.Invoke(record);
					SingletonHolder28.Invoke(resultWriter, SingletonHolder1362.Call(ref number));
					resultWriter.Write(Strings.GetString(81008));
					code = SingletonHolder86.Invoke(record);
					SingletonHolder28.Invoke(resultWriter, code.ToString());
				}
				finally
				{
					if (resultWriter != null)
					{
						InstanceHolder106.Invoke(resultWriter);
					}
				}
				// A non-default error in the record marks the cell, clears its text, sets
				// ErrorCode from the error and appends the encoder message to StatusMessage.
				if (SingletonHolder112.Invoke(record) != default(errorEnums))
				{
					cells[(int)index].primaryLabel.Status = (Alignment)ConstantTable.ValueLookup(87264);
					ResetCellText(index);
					ErrorCode = (uint)Holder059.Call(SingletonHolder112.Invoke(record));
					StatusMessage = Localizer.Translate(Holder080.Call(Strings.GetString(43568), message));
					return;
				}
				cells[(int)index].primaryLabel.Status = (Alignment)ConstantTable.ValueLookup(87268);
				cells[(int)index].primaryLabel.Value = SingletonHolder29.Invoke(record);
				cells[(int)index].secondaryLabel.Value = InstanceHolder120.Invoke(record);
				// The secondary status changes only when there is secondary text, so an empty
				// value keeps the status ResetState gave it.
				if (InstanceHolder120.Invoke(record) != string.Empty)
				{
					cells[(int)index].secondaryLabel.Status = (Alignment)ConstantTable.ValueLookup(87272);
				}
				// Six fixed table indices are read from the record's values, so that array must be
				// long enough for the largest one.
				cells[(int)index].startValue.Value = InstanceHolder3.Invoke(record)[ConstantTable.ValueLookup(87276)];
				cells[(int)index].endValue.Value = InstanceHolder3.Invoke(record)[ConstantTable.ValueLookup(87280)];
				cells[(int)index].stepValue.Value = InstanceHolder3.Invoke(record)[ConstantTable.ValueLookup(87284)];
				cells[(int)index].minValue.Value = InstanceHolder3.Invoke(record)[ConstantTable.ValueLookup(87288)];
				cells[(int)index].maxValue.Value = InstanceHolder3.Invoke(record)[ConstantTable.ValueLookup(87292)];
				cells[(int)index].offsetValue.Value = InstanceHolder3.Invoke(record)[ConstantTable.ValueLookup(87296)];
				ErrorCode = (uint)ConstantTable.ValueLookup(87300);
				StatusMessage = "";
				return;
			}
			// Reached when a page vetoed encoding: both labels get table statuses and empty text,
			// and StatusMessage is cleared.
			cells[(int)index].primaryLabel.Status = (Alignment)ConstantTable.ValueLookup(87304);
			cells[(int)index].primaryLabel.Value = string.Empty;
			cells[(int)index].secondaryLabel.Status = (Alignment)ConstantTable.ValueLookup(87308);
			cells[(int)index].secondaryLabel.Value = string.Empty;
			StatusMessage = "";
		}

		/// <summary>
		/// A property bag passed to the encoders. Values is exposed only through the explicit
		/// ISettings implementation, which is why ProcessCell works through an ISettings-typed
		/// variable.
		/// </summary>
		public sealed class PrintSettings : ISettings
		{
			private double[] values;

			public List<string> FileNames;

			private bool offsetDelivery;

			private List<string> injectorRefs;

			private double deliveryOffset;

			private string logDirectory;

			private char isaCode;

			private specialFuncEnums specialFunctionValue;

			public bool useOffsetDelivery
			{
				get
				{
					return offsetDelivery;
				}
				set
				{
					offsetDelivery = value;
				}
			}

			public List<string> injRefList
			{
				get
				{
					return injectorRefs;
				}
				set
				{
					injectorRefs = value;
				}
			}

			public double machineDeliveryOffset
			{
				get
				{
					return deliveryOffset;
				}
				set
				{
					deliveryOffset = value;
				}
			}

			double[] ISettings.Values
			{
				get
				{
					return values;
				}
				set
				{
					values = value;
				}
			}

			public string logPath
			{
				get
				{
					return logDirectory;
				}
				set
				{
					logDirectory = value;
				}
			}

			public char ISACode
			{
				get
				{
					return isaCode;
				}
				set
				{
					isaCode = value;
				}
			}

			public specialFuncEnums specialFunction
			{
				get
				{
					return specialFunctionValue;
				}
				set
				{
					specialFunctionValue = value;
				}
			}
		}

		/// <summary>
		/// The same shape as PrintSettings without specialFunction, used only by the correction
		/// encoder after CloneToExport.
		/// </summary>
		public sealed class ExportSettings : IExportSettings
		{
			private double[] values;

			public List<string> FileNames;

			private bool offsetDelivery;

			private List<string> injectorRefs;

			private double deliveryOffset;

			private string logDirectory;

			private char isaCode;

			public bool useOffsetDelivery
			{
				get
				{
					return offsetDelivery;
				}
				set
				{
					offsetDelivery = value;
				}
			}

			public List<string> injRefList
			{
				get
				{
					return injectorRefs;
				}
				set
				{
					injectorRefs = value;
				}
			}

			public double machineDeliveryOffset
			{
				get
				{
					return deliveryOffset;
				}
				set
				{
					deliveryOffset = value;
				}
			}

			double[] IExportSettings.Values
			{
				get
				{
					return values;
				}
				set
				{
					values = value;
				}
			}

			public string logPath
			{
				get
				{
					return logDirectory;
				}
				set
				{
					logDirectory = value;
				}
			}

			public char ISACode
			{
				get
				{
					return isaCode;
				}
				set
				{
					isaCode = value;
				}
			}
		}

		/// <summary>
		/// Because this is a struct, the code writes through cells[i] in place. Copying an element
		/// to a local and changing a field of that local would leave the array unchanged.
		/// </summary>
		public struct CellRecord
		{
			public Cell<string> primaryLabel;

			public Cell<string> secondaryLabel;

			public Cell<string> tertiaryLabel;

			public Cell<double> startValue;

			public Cell<double> endValue;

			public Cell<double> stepValue;

			public Cell<double> minValue;

			public Cell<double> maxValue;

			public Cell<double> offsetValue;
		}
	}
}
