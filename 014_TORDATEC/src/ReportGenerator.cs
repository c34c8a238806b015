using System;
using System.Diagnostics;
using System.IO;

namespace App
{
	public sealed class ReportGenerator
	{
		private string stamp;

		public ReportGenerator()
		{
			this.stamp = string.Empty;
		}

		private bool ExportSection(PageView page, uint index)
		{
			string firstTemplate = Strings.GetString(90274);
			uint number = index + (uint)ConstantTable.ValueLookup(102916);
			string firstName = InstanceHolder42.Invoke(firstTemplate, number.ToString(Strings.GetString(1176)), Strings.GetString(71650));
			string secondTemplate = Strings.GetString(90289);
			number = index + (uint)ConstantTable.ValueLookup(102920);
			string secondName = InstanceHolder42.Invoke(secondTemplate, number.ToString(Strings.GetString(1176)), Strings.GetString(71650));
			bool result = ConstantTable.ValueLookup(102924) != 0;
			using (StreamWriter writer = new System.IO.StreamWriter(SingletonHolder096.Invoke(AppSettings.WorkFolder, Holder080.Invoke(Strings.GetString(90310), firstName)), ConstantTable.ValueLookup(102928) != 0))
			{
				writer.Flush();
			}
			using (StreamWriter secondWriter = new System.IO.StreamWriter(SingletonHolder096.Invoke(AppSettings.WorkFolder, Holder080.Invoke(Strings.GetString(90310), secondName)), ConstantTable.ValueLookup(102932) != 0))
			{
				secondWriter.Flush();
			}
			if (page.Job.LeftText(index).Value != string.Empty)
			{
				result = this.ExportFile(page, Strings.GetString(90335), index) & result;
			}
			if (XenonRelay.Invoke(page.Job.GetRightText(index).Value, string.Empty))
			{
				return ConstantTable.ValueLookup(102936) != 0;
			}
			result = this.ExportFile(page, Strings.GetString(90348), index) & result;
			return result;
		}

		private bool ExportFile(PageView page, string baseName, uint index)
		{
			uint number = index + (uint)ConstantTable.ValueLookup(102940);
			string dataFile = Marker05.Invoke(baseName, Strings.GetString(43637), number.ToString(Strings.GetString(1176)), Strings.GetString(79918));
			number = index + (uint)ConstantTable.ValueLookup(102944);
			string outputFile = Marker05.Invoke(baseName, Strings.GetString(43637), number.ToString(Strings.GetString(1176)), Strings.GetString(90367));
			string settingsName = string.Empty;
			string title = string.Empty;
			string caption = string.Empty;
			string description = string.Empty;
			string leftText = string.Empty;
			string createdText = string.Empty;
			settingsName = ((ChartHost)page).Settings.Label;
			caption = page.Job.GetCaption(index);
			title = page.Job.Title;
			DateTime createdAt = ((ChartHost)page).CreatedAt;
			createdText = createdAt.ToString(Strings.GetString(90376));
			description = page.Job.GetDescription(index);
			leftText = page.Job.LeftText(index).Value;
			using (StreamWriter writer = new System.IO.StreamWriter(SingletonHolder096.Invoke(AppSettings.WorkFolder, dataFile), ConstantTable.ValueLookup(102948) != 0))
			{
				SingletonHolder28.Call(writer, Holder080.Invoke(Strings.GetString(90415), settingsName));
				SingletonHolder28.Call(writer, Holder080.Invoke(Strings.GetString(90424), title));
				SingletonHolder28.Call(writer, Holder080.Invoke(Strings.GetString(90433), caption));
				SingletonHolder28.Call(writer, Holder080.Invoke(Strings.GetString(90442), description));
				SingletonHolder28.Call(writer, Holder080.Invoke(Strings.GetString(90451), leftText));
				SingletonHolder28.Call(writer, Holder080.Invoke(Strings.GetString(90460), createdText));
			}
			try
			{
				Process process = new System.Diagnostics.Process();
				ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(Strings.GetString(90469));
				string arguments = Marker05.Invoke(Strings.GetString(90484), dataFile, Strings.GetString(90501), outputFile);
				startInfo.UseShellExecute = ConstantTable.ValueLookup(102952) != 0;
				startInfo.CreateNoWindow = ConstantTable.ValueLookup(102956) != 0;
				startInfo.UseShellExecute = ConstantTable.ValueLookup(102960) != 0;
				startInfo.Arguments = arguments;
				startInfo.WorkingDirectory = AppSettings.WorkFolder;
				process.StartInfo = startInfo;
				process.Start();
				process.WaitForExit();
			}
			catch (Exception exception)
			{
				ServiceHolder012.Call(exception);
				return ConstantTable.ValueLookup(102964) != 0;
			}
			return ConstantTable.ValueLookup(102968) != 0;
		}

		public string BuildReport(string path, int pageIndex)
		{
			string reportFile = string.Empty;
			try
			{
				System.IO.File.Delete(SingletonHolder096.Invoke(AppSettings.WorkFolder, Strings.GetString(90560)));
			}
			catch
			{
			}
			PageView page = new PageView(path, pageIndex);
			if (((ChartHost)page).Load())
			{
				reportFile = string.Concat(SingletonHolder096.Invoke(System.IO.Path.GetDirectoryName(path), System.IO.Path.GetRandomFileName()), Strings.GetString(90599));
				ChartHost report = new ChartHost(reportFile, (ReportOptions)EntryRegistry.Initialize());
				report.IsDerived = ConstantTable.ValueLookup(102972) != 0;
				report.CreatedAt = ((ChartHost)page).CreatedAt;
				report.Title = ((ChartHost)page).Title;
				if (!RavenAnchor.Invoke())
				{
					report.Title = report.Title.Insert((report.Title.Length - ConstantTable.ValueLookup(102976)), Strings.GetString(20615));
				}
				report.Remarks = ((ChartHost)page).Remarks;
				report.Footer = ((ChartHost)page).Footer;
				report.Settings = ((ChartHost)page).Settings;
				report.AddSource((IConfigSource)page.Job);
				report.AddSource((IConfigSource)page.Engine);
				for (int last = ((ChartHost)page).LastIndex, i = ConstantTable.ValueLookup(102980); i <= last; i += ConstantTable.ValueLookup(102984))
				{
					report.AddItem(((ChartHost)page).GetItem(i));
				}
				for (uint j = (uint)ConstantTable.ValueLookup(102988); j < (uint)ConstantTable.ValueLookup(102996); j += (uint)ConstantTable.ValueLookup(102992))
				{
					this.ExportSection(page, j);
				}
				if (!report.Save())
				{
					if (System.IO.File.Exists(reportFile))
					{
						System.IO.File.Delete(reportFile);
					}
					reportFile = string.Empty;
				}
			}
			page = null;
			return reportFile;
		}

		public static void ApplyFilters(PageView page)
		{
			int count = ((ChartHost)page).ItemCount;
			bool busy = ConstantTable.ValueLookup(103000) != 0;
			if (StoreRefresher.TempStore != null)
			{
				busy = StoreRefresher.TempStore.IsBusy;
			}
			if (!busy)
			{
				for (int i = count; i > ConstantTable.ValueLookup(103008); i -= ConstantTable.ValueLookup(103004))
				{
					ChildControl item = ((ChartHost)page).GetItem(i) as ContentPage;
					if (!(item.GetType() == typeof(PrintJob)))
					{
						if (!(item.GetType() == typeof(CalcEngine)))
						{
							continue;
						}
					}
					((ChartHost)page).RemoveItem(i);
				}
			}
		}

		public bool StampAndCheck(string path, int pageIndex)
		{
			if (string.IsNullOrEmpty(this.stamp))
			{
				DateTime now = Marker13.Invoke();
				this.stamp = now.Year.ToString();
				this.stamp = Holder080.Invoke(this.stamp, Strings.GetString(90606));
				this.stamp = Holder080.Invoke(this.stamp, Strings.GetString(90619));
				string prefix = this.stamp;
				now = Marker13.Invoke();
				int part = now.Month;
				this.stamp = Holder080.Invoke(prefix, SingletonHolder1362.Invoke(ref part));
				this.stamp = this.stamp.PadRight((int)((OpenMode)ConstantTable.ValueLookup(103012)));
			}
			return new PageView(path, pageIndex).SaveStamped(ref this.stamp);
		}
	}
}
