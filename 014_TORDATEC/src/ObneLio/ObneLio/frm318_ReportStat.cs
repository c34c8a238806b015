/*
 * Runs, exports, deletes and launches report files for a partial form, sharing state through
 * static holders such as AppSettings2.CurrentReport and GlobalSettings. The text of backButton and
 * the text of fileList act as the folder part and the file name of a saved report, so ExportReport
 * and CopyFileSafely point at the same location under AppSettings.DataFolder. RunAudit does its
 * work only after ValidateInput succeeds, then writes one audit record and decides which form to
 * show. Every number and string comes from ConstantTable and Strings lookups.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace App
{
	public sealed partial class MainForm20 : BaseForm
	{
		private void RunAudit()
		{
			ChartLayout.SetButtonState(ConstantTable.ValueLookup(64988), (ChartLayout.State)ConstantTable.ValueLookup(64992));
			// The validation result is kept in isDirty, and when it is false nothing else in the
			// method runs.
			this.isDirty = this.ValidateInput();
			if (this.isDirty)
			{
				((ChartHost)AppSettings2.CurrentReport).Options.ShowSummary = (ConstantTable.ValueLookup(64996) != 0);
				SettingsStore settingsStore = AppSettings2.CurrentReport.Settings;
				// The four entry values go into an array whose size and slot positions come from
				// the lookup table, and SetNames runs before LoadOptions so the source reads the
				// new names.
				string[] array = new string[ConstantTable.ValueLookup(65000)];
				array[ConstantTable.ValueLookup(65004)] = this.entryOne.Value;
				array[ConstantTable.ValueLookup(65008)] = this.entryTwo.Value;
				array[ConstantTable.ValueLookup(65012)] = this.entryThree.Value;
				array[ConstantTable.ValueLookup(65016)] = this.domainName.Value;
				settingsStore.SetNames(array);
				((IGalleryEvents)AppSettings2.CurrentSource).LoadOptions((ReportOptions2)AppSettings2.CurrentReport);
				AppSettings2.IsUpdated = ConstantTable.ValueLookup(65020) != 0;
				// Start index and step are both looked up, and gradeResults must be at least as
				// long as columns, or the write throws.
				for (int i = ConstantTable.ValueLookup(65024); i < this.columns.Length; i += ConstantTable.ValueLookup(65028))
				{
					GlobalSettings.gradeResults[i] = this.columns[i].GradeResult;
				}
				bool flag = ((IGalleryEvents)AppSettings2.CurrentSource).HasResults();
				int num = ((IGalleryEvents)AppSettings2.CurrentSource).ResultCount();
				this.BuildReport();
				this.UpdateChart();
				// Both texts are read after BuildReport and UpdateChart and then feed the script
				// call, the audit message and SaveResults.
				string text = this.backButton.Text;
				string text2 = this.fileList.Text;
				BrowserHost.GetInstance(null).RunScript(Strings.GetString(58840), text2);
				int audit_ActionID = ConstantTable.ValueLookup(65032);
				// The message is the concatenation of the slots in index order. It mixes the two
				// captured texts, fixed strings and three two-way choices based on IsFiltered,
				// SingletonHolder127 and ShowAll.
				string[] pstrValues = new string[ConstantTable.ValueLookup(65036)];
				pstrValues[ConstantTable.ValueLookup(65040)] = text;
				pstrValues[ConstantTable.ValueLookup(65044)] = Strings.GetString(58861);
				pstrValues[ConstantTable.ValueLookup(65048)] = text2;
				pstrValues[ConstantTable.ValueLookup(65052)] = Strings.GetString(58866);
				pstrValues[ConstantTable.ValueLookup(65056)] = AppSettings2.CurrentReport.IsFiltered() ? Strings.GetString(58900) : Strings.GetString(58895);
				pstrValues[ConstantTable.ValueLookup(65060)] = Strings.GetString(58907);
				pstrValues[ConstantTable.ValueLookup(65064)] = SingletonHolder127.Invoke() ? Strings.GetString(58937) : Strings.GetString(58924);
				pstrValues[ConstantTable.ValueLookup(65068)] = Strings.GetString(58861);
				pstrValues[ConstantTable.ValueLookup(65072)] = AppSettings2.CurrentReport.ShowAll ? Strings.GetString(58967) : Strings.GetString(58946);
				AuditLogger.Record((TORDATEC.AuditAction)audit_ActionID, string.Concat(pstrValues));
				// The three outcomes are exclusive: a successful save shows one form; otherwise a
				// false currentFlag shows another; only when currentFlag is true is the button
				// state reset.
				if (this.SaveResults(text, text2))
				{
					AppFlags.ShowForm(Strings.GetString(58246));
					return;
				}
				if (!this.currentFlag)
				{
					AppFlags.ShowForm(Strings.GetString(58990));
					return;
				}
				ChartLayout.SetButtonState(ConstantTable.ValueLookup(65076), (ChartLayout.State)ConstantTable.ValueLookup(65080));
				return;
			}
		}

		/// <summary>
		/// With no report data, a message naming the report file without its extension is shown
		/// instead, and the report is cleared.
		/// </summary>
		private void ExportReport()
		{
			if (this.HasReportData())
			{
				ExportRequest exportRequest = new ExportRequest();
				SableBeacon.Call(exportRequest, Localizer.Translate(Strings.GetString(59015)));
				exportRequest.InitialDirectory = SingletonHolder096.Invoke(SingletonHolder096.Invoke(AppSettings.DataFolder, this.backButton.Text), Strings.GetString(42791));
				exportRequest.DefaultExtension = Strings.GetString(42950);
				exportRequest.AddExtension = ConstantTable.ValueLookup(65084) != 0;
				exportRequest.CheckPathExists = ConstantTable.ValueLookup(65088) != 0;
				exportRequest.FileType = Strings.GetString(43637);
				exportRequest.Category = this.backButton.Text;
				exportRequest.Filter = InstanceHolder42.Invoke(Localizer.Translate(Strings.GetString(42968)), Strings.GetString(21761), Localizer.Translate(Strings.GetString(43013)));
				exportRequest.ReportName = this.fileList.Text;
				// The folder is created before the dialog is shown, so the dialog can open in it.
				if (!System.IO.Directory.Exists(exportRequest.InitialDirectory))
				{
					DirectoryInfo directoryInfo = System.IO.Directory.CreateDirectory(exportRequest.InitialDirectory);
				}
				ServiceHolder110.Call(exportRequest);
				DialogResult dialogResult = ServiceHolder004.Call(exportRequest);
				// The dialog result is read from the request object, and export runs only when it
				// equals the looked-up value.
				if ((int)exportRequest.DialogResult == ConstantTable.ValueLookup(65092))
				{
					((ChartHost)AppSettings2.CurrentReport).Options.ShowDetails = ConstantTable.ValueLookup(65096) != 0;
					((ChartHost)AppSettings2.CurrentReport).Options.ShowSummary = ConstantTable.ValueLookup(65100) != 0;
					ReportGenerator.ApplyFilters((PageView)AppSettings2.CurrentReport);
					((ChartHost)AppSettings2.CurrentReport).Export(string.Concat(exportRequest.FilePath, Strings.GetString(42950)));
					this.OpenFile(exportRequest.ReportName);
					return;
				}
			}
			else
			{
				ActionEventArgs actionEventArgs = new ActionEventArgs(InstanceHolder42.Invoke(Localizer.Translate(Strings.GetString(59052)), Strings.GetString(22183), System.IO.Path.GetFileNameWithoutExtension(((ChartHost)AppSettings2.CurrentReport).Name)), Localizer.Translate(Strings.GetString(58819)), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(65104), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(65108));
				ServiceHolder110.Call(actionEventArgs);
				ServiceHolder004.Call(actionEventArgs);
				this.ClearReport();
			}
		}

		private void CheckPermissions()
		{
			// The import dialog gets auditSource and a looked-up flag, and a form is shown only
			// when it returns true.
			bool flag = FileImporter.Instance.ShowImportDialog(this.auditSource, ConstantTable.ValueLookup(65112) != 0);
			if (flag)
			{
				AppFlags.ShowForm(Strings.GetString(57130));
			}
		}

		private void CopyFileSafely()
		{
			// This path is the export folder plus the fileList text plus the export extension, so
			// it names the file ExportReport writes.
			string text = string.Concat(SingletonHolder096.Invoke(SingletonHolder096.Invoke(SingletonHolder096.Invoke(AppSettings.DataFolder, this.backButton.Text), Strings.GetString(42791)), this.fileList.Text), Strings.GetString(42950));
			try
			{
				bool flag = System.IO.File.Exists(text);
				if (flag)
				{
					ActionEventArgs actionEventArgs = new ActionEventArgs(Marker05.Invoke(Localizer.Translate(Strings.GetString(59099)), Strings.GetString(22183), this.fileList.Text, Strings.GetString(22183)), Localizer.Translate(Strings.GetString(59122)), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(65116), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(65120));
					ServiceHolder110.Call(actionEventArgs);
					DialogResult dialogResult = ServiceHolder004.Call(actionEventArgs);
					bool flag2 = (int)actionEventArgs.DialogResult == ConstantTable.ValueLookup(65124);
					if (flag2)
					{
						// The selection moves back by a looked-up step when above a looked-up
						// threshold, otherwise both TPlanIndex and SelectedIndex are set to fixed
						// values, and this happens before the file is deleted and the list
						// reloaded.
						bool flag3 = this.fileList.SelectedIndex > ConstantTable.ValueLookup(65128);
						if (flag3)
						{
							this.fileList.SelectedIndex -= ConstantTable.ValueLookup(65132);
							GlobalSettings.TPlanIndex = this.fileList.SelectedIndex;
						}
						else
						{
							GlobalSettings.TPlanIndex = ConstantTable.ValueLookup(65136);
							this.fileList.SelectedIndex = ConstantTable.ValueLookup(65140);
						}
						System.IO.File.Delete(text);
						this.ReloadItems();
					}
				}
			}
			catch
			{
			}
		}

		private void ApplySettings()
		{
			// Manufacturers get only the HollowLedger call. Others get LumenOutbox first and then
			// HollowLedger, each with its own looked-up flag, and RefreshView runs in both cases.
			bool flag = GlobalSettings.IsManufacturer;
			if (flag)
			{
				HollowLedger.Invoke(ConstantTable.ValueLookup(65152) != 0);
			}
			else
			{
				LumenOutbox.Invoke(ConstantTable.ValueLookup(65144) != 0);
				HollowLedger.Invoke(ConstantTable.ValueLookup(65148) != 0);
			}
			this.RefreshView();
		}

		private void OpenViewer()
		{
			Process process = SingletonHolder1112.Invoke(RegistrySettings.Instance.ViewerPath);
			// The button's handler is this method itself, so each click starts the viewer again
			// and adds another button.
			ChartLayout.AddButton(ConstantTable.ValueLookup(65156), ErrorIcons.Information, (ChartLayout.State)ConstantTable.ValueLookup(65160), new StatusHandler(this.OpenViewer));
		}

		private void OpenSelectedFile()
		{
			// One entry of the recent-files result is taken at a looked-up index and launched only
			// when its length exceeds a looked-up minimum.
			string text = ServiceHolder103.Invoke(AppSettings.RecentFiles)[ConstantTable.ValueLookup(65164)];
			bool flag = text.Length > ConstantTable.ValueLookup(65168);
			if (flag)
			{
				Process process = SingletonHolder1112.Invoke(text);
			}
		}
	}
}
