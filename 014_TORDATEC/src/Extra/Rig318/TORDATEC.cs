using System;
using System.Text;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Drawing;

using AxWMPLib;
using WMPLib;

namespace App
{
	public sealed partial class MainForm10 : BaseForm
	{
		public override void Deactivate()
		{
			this.inner.Deactivate();
			this.ReleaseView();
		}
		private void OnLoad(object sender, EventArgs args)
		{
			// A missing document or a busy or locked view makes this handler do nothing, and
			// NeedsRefresh is then left as it was.
			if (this.document == null)
			{
			}
			else if (((IGalleryEvents)AppSettings2.ActiveView).IsBusy)
			{
			}
			else if (((IGalleryEvents)AppSettings2.ActiveView).IsLocked)
			{
			}
			else
			{
				// When a Sequence is bound, the axis goes into the keyframe at its Priority slot,
				// and document.Renderer is not touched.
				if (this.pageLoader != null)
				{
					// Writing through the ref changes the stored keyframe in place; assigning to a
					// copy would leave the sequence unchanged.
					ref Sequence.Keyframe keyframe = ref this.pageLoader.Keyframes[this.pageLoader.Priority];
					keyframe.value = new AxisKind(InstanceHolder142.Call(this.nameColumn.Value), (AxisKind.BoundKind)ConstantTable.ValueLookup(79072));
				}
				else if (this.document.HasAxis)
				{
					this.document.Renderer = new AxisKind(InstanceHolder142.Call(this.nameColumn.Value), (AxisKind.BoundKind)ConstantTable.ValueLookup(79076));
				}
				if (this.document.HasPrimary)
				{
					this.document.PrimaryLayout = new Quantity(InstanceHolder142.Call(this.cancelButton.Value), (Quantity.ConditionKind)ConstantTable.ValueLookup(79080));
					// Secondary and tertiary layouts are set only in extended mode, and only when
					// the document has a primary layout.
					if (AppSettings2.ExtendedMode)
					{
						this.document.SecondaryLayout = new Quantity(InstanceHolder142.Call(this.ownerColumn.Value), (Quantity.ConditionKind)ConstantTable.ValueLookup(79084));
						this.document.TertiaryLayout = new Quantity(InstanceHolder142.Call(this.reasonColumn.Value), (Quantity.ConditionKind)ConstantTable.ValueLookup(79088));
					}
				}
				if (this.document.HasMargin)
				{
					this.document.ActiveMargin = this.document.PreferSecondaryMargin ? new Margin(this.activeIcon.Image, (Margin.MarkerKind)ConstantTable.ValueLookup(79096)) : new Margin(InstanceHolder142.Call(this.resetButton.Value), (Margin.MarkerKind)ConstantTable.ValueLookup(79092));
				}
				if (this.document.UseRange)
				{
					this.document.Cursor = new RangeEventArgs(this.inactiveIcon.Image, (RangeEventArgs.Kind)ConstantTable.ValueLookup(79100));
				}
				if (this.document.HasAmount)
				{
					this.document.FallbackLayout = new Quantity(InstanceHolder142.Call(this.amountColumn.Value), (Quantity.ConditionKind)ConstantTable.ValueLookup(79104));
				}
				if (this.document.HasChoice)
				{
					this.document.PendingLabel = new Choice(this.helpButton.Value, (Choice.FormatKind)ConstantTable.ValueLookup(79108));
				}
				AppSettings2.NeedsRefresh = ConstantTable.ValueLookup(79112) != 0;
			}
		}
		private void BindRow(object sender, int index)
		{
			// The cast yields null when the page is not a ContentPage, and the null-conditional
			// calls then skip the state step.
			this.document = ((ChartHost)AppSettings2.Host).GetPage(index) as ContentPage;
			if (StoreRefresher.CookieStore.Enabled)
			{
				this.document?.ApplyFullState();
			}
			else
			{
				this.document?.ApplyMinimalState();
			}
			// The loader comes from the view's selected index, not from the index argument, and is
			// null unless that page is a Sequence.
			this.pageLoader = ((ChartHost)AppSettings2.Host).GetPage(((IGalleryEvents)AppSettings2.ActiveView).SelectedIndex) as Sequence;
			// The same tail ends each handler: LoadSourceState is either handed to
			// ServiceHolder067.Call or run directly.
			if (Holder054.Execute(this.prevButton))
			{
				ServiceHolder067.Call(this, new SimpleHandler(this.LoadSourceState));
				return;
			}
			this.LoadSourceState();
		}
		private void AuditChange(object sender, int index)
		{
			// Once AlertRaised is set, its next value comes from the table. Otherwise the handler
			// is compared as unsigned, so a negative one such as -1 becomes 4294967295 and counts
			// as above the limit.
			AppSettings2.AlertRaised = (AppSettings2.AlertRaised ? ConstantTable.ValueLookup(79120) : (uint)(int)this.document.Handler > (uint)ConstantTable.ValueLookup(79116) ? 1 : 0) != 0;
			if (MainForm10.isInitialized)
			{
				AppSettings2.NeedsRefresh = ConstantTable.ValueLookup(79124) != 0;
			}
			// Finish does not end this handler, so the load and the audit below still run.
			if (SingletonHolder127.Call() && (int)this.document.Handler == ConstantTable.ValueLookup(79128) && GlobalSettings.AbortOnFailure)
			{
				((IGalleryEvents)AppSettings2.ActiveView).Finish();
			}
			if (Holder054.Execute(this.prevButton))
			{
				ServiceHolder067.Call(this, new SimpleHandler(this.LoadSourceState));
			}
			else
			{
				this.LoadSourceState();
			}
			uint itemValue = this.GetItemValue(index);
			if (itemValue > (uint)ConstantTable.ValueLookup(79132))
			{
				uint total = (uint)ConstantTable.ValueLookup(79136);
				// Slots whose handler matches the skip value add nothing. Readable slots add a
				// fixed amount and the rest add itemValue, so the uint sum wraps on overflow in an
				// unchecked context.
				for (uint slot = (uint)ConstantTable.ValueLookup(79140); slot < (uint)ConstantTable.ValueLookup(79156); slot += (uint)ConstantTable.ValueLookup(79152))
				{
					if ((int)this.document.GetHandler(slot) != ConstantTable.ValueLookup(79144))
					{
						total += CanReadItem(this.document, slot) ? (uint)ConstantTable.ValueLookup(79148) : itemValue;
					}
				}
				int action = ConstantTable.ValueLookup(79160);
				// string.Concat treats unassigned null entries as empty, and a later write to the
				// same index replaces an earlier one.
				string[] parts = new string[ConstantTable.ValueLookup(79164)];
				parts[ConstantTable.ValueLookup(79168)] = Strings.GetString(72126);
				string[] target = parts;
				int position = ConstantTable.ValueLookup(79172);
				// A property cannot be passed by ref, so the selected index is copied into a local
				// first.
				int selected = ((IGalleryEvents)AppSettings2.ActiveView).SelectedIndex;
				target[position] = SingletonHolder1362.Call(ref selected);
				parts[ConstantTable.ValueLookup(79176)] = Strings.GetString(58861);
				parts[ConstantTable.ValueLookup(79180)] = this.document.Title;
				parts[ConstantTable.ValueLookup(79184)] = Strings.GetString(72139);
				parts[ConstantTable.ValueLookup(79188)] = itemValue.ToString();
				parts[ConstantTable.ValueLookup(79192)] = Strings.GetString(72186);
				parts[ConstantTable.ValueLookup(79196)] = total.ToString();
				parts[ConstantTable.ValueLookup(79200)] = Strings.GetString(58861);
				parts[ConstantTable.ValueLookup(79204)] = AppSettings2.UserName;
				parts[ConstantTable.ValueLookup(79208)] = Strings.GetString(58861);
				parts[ConstantTable.ValueLookup(79212)] = AppSettings2.StationName;
				AuditLogger.Record((TORDATEC.AuditAction)action, string.Concat(parts));
				bool trimmed = FileCleaner.Trim(total);
			}
		}
		private void CheckPermissions(object sender)
		{
			if (SingletonHolder127.Call() && GlobalSettings.IsManufacturer)
			{
				int refreshed = ((IGalleryEvents)AppSettings2.ActiveView).Refresh();
				bool valid = ((IGalleryEvents)AppSettings2.ActiveView).Validate();
			}
		}
		private void AuditSave(object sender)
		{
			int selected = ((IGalleryEvents)AppSettings2.ActiveView).SelectedIndex;
			// hasEntry is captured before the flags are reset. The audit below records it even
			// when the method then finishes without loading.
			bool hasEntry = this.HasMatchingItem();
			this.isDirty = ConstantTable.ValueLookup(79216) != 0;
			this.isVisible = ConstantTable.ValueLookup(79220) != 0;
			// An unconfirmed record finishes the view before any audit entry is written.
			if (!this.ConfirmRecord())
			{
				((IGalleryEvents)AppSettings2.ActiveView).Finish();
				return;
			}
			if (this.GetItemValue(selected) > (uint)ConstantTable.ValueLookup(79224))
			{
				int action = ConstantTable.ValueLookup(79228);
				string[] parts = new string[ConstantTable.ValueLookup(79232)];
				parts[ConstantTable.ValueLookup(79236)] = Strings.GetString(72126);
				parts[ConstantTable.ValueLookup(79240)] = SingletonHolder1362.Call(ref selected);
				parts[ConstantTable.ValueLookup(79244)] = Strings.GetString(58861);
				parts[ConstantTable.ValueLookup(79248)] = this.document.Title;
				parts[ConstantTable.ValueLookup(79252)] = Strings.GetString(72221);
				parts[ConstantTable.ValueLookup(79256)] = hasEntry ? Strings.GetString(61081) : Strings.GetString(72242);
				AuditLogger.Record((TORDATEC.AuditAction)action, string.Concat(parts));
			}
			if (!hasEntry)
			{
				((IGalleryEvents)AppSettings2.ActiveView).Finish();
				return;
			}
			if (Holder054.Execute(this.prevButton))
			{
				ServiceHolder067.Call(this, new SimpleHandler(this.LoadSourceState));
				return;
			}
			this.LoadSourceState();
		}
		private void AuditMessage(object sender, string message)
		{
			int action = ConstantTable.ValueLookup(79260);
			string[] parts = new string[ConstantTable.ValueLookup(79264)];
			parts[ConstantTable.ValueLookup(79268)] = Strings.GetString(72126);
			string[] target = parts;
			int position = ConstantTable.ValueLookup(79272);
			int selected = ((IGalleryEvents)AppSettings2.ActiveView).SelectedIndex;
			target[position] = SingletonHolder1362.Call(ref selected);
			parts[ConstantTable.ValueLookup(79276)] = Strings.GetString(58861);
			parts[ConstantTable.ValueLookup(79280)] = this.document.Title;
			parts[ConstantTable.ValueLookup(79284)] = Strings.GetString(72263);
			parts[ConstantTable.ValueLookup(79288)] = message;
			AuditLogger.Record((TORDATEC.AuditAction)action, string.Concat(parts));
			// The view may be finished here, but the load step below still runs.
			if (SingletonHolder127.Call() && GlobalSettings.AbortOnFailure)
			{
				((IGalleryEvents)AppSettings2.ActiveView).Finish();
			}
			if (Holder054.Execute(this.prevButton))
			{
				ServiceHolder067.Call(this, new SimpleHandler(this.LoadSourceState));
				return;
			}
			this.LoadSourceState();
		}
		private bool ConfirmRecord()
		{
			// The starting value stands unless the document is a PageCache4.
			bool confirmed = ConstantTable.ValueLookup(79292) != 0;
			bool autoScale = ((ChartHost)AppSettings2.Host).Options.AutoScale;
			PageCache4 cache = this.document as PageCache4;
			if (cache != null)
			{
				// Both bounds are rounded before the exact equality test, so small floating-point
				// differences within the rounding still match.
				double xBound = Math.Round(cache.AxisRange.Lower.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(79296)), ConstantTable.ValueLookup(79300));
				double yBound = Math.Round(cache.AxisRange.Upper.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(79304)), ConstantTable.ValueLookup(79308));
				int result;
				if (autoScale && xBound == ConstantTable.LabelLookup(79312))
				{
					result = yBound == ConstantTable.LabelLookup(79320) ? 1 : 0;
				}
				else
				{
					result = ConstantTable.ValueLookup(79328);
				}
				confirmed = result != 0;
				if (confirmed)
				{
					ActionEventArgs dialog = new ActionEventArgs(InstanceHolder42.Call(Strings.GetString(72280), Strings.GetString(72434), isInitialized.ToString()), Localizer.Translate(Strings.GetString(71843)), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(79332), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(79336));
					ServiceHolder110.Execute(dialog);
					System.Windows.Forms.DialogResult answer = ServiceHolder004.Execute(dialog);
				}
			}
			// The return value tells whether confirmed equals the table value, not confirmed
			// itself.
			return (confirmed ? 1 : 0) == ConstantTable.ValueLookup(79340);
		}
	}
}
