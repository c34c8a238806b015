/*
 * Holds static launch-time state: a log-prompt budget, a timeout, a once-only update-prompt flag
 * and an event counter, all loaded from ConstantTable by the static constructor before any static
 * member is used. ShowErrorReport hands an existing log file to SingletonHolder1112 while the HUB
 * process is absent, and shows a dialog if that throws. BuildDiagnosticReport shows a version
 * comparison at most once, then calls HandleDialogResult with No. ShowNotification registers
 * HandleDialogResult as its dialog callback. KillMatchingProcesses ends HUB processes, and
 * UpdateEventCounter forces a collection every so many calls.
 */
namespace App
{
	public sealed class LaunchSettings
	{
		// 缺省构造函数
		private LaunchSettings() { }
		
		/// <summary>
		/// 静态变量初始化
		/// </summary>
		static LaunchSettings()
		{
			logPromptLimit = ConstantTable.ValueLookup(30472);
			TimeoutSeconds = ConstantTable.LabelLookup(30476);
			// A nonzero constant starts the flag as true, so BuildDiagnosticReport never prompts.
			updatePrompted = ConstantTable.ValueLookup(30484) != 0;
			eventCount = (uint)ConstantTable.ValueLookup(30488);
		}

		/// <summary>
		/// 启动的程序所在的文件夹
		/// </summary>
		public string ProgramFolder
		{
			// The AppDomain base directory is passed to SettingsReader.Read as the fallback value
			// for the "ProgramFolder" key.
			get { return SettingsReader.Read<string>("ProgramFolder", System.AppDomain.CurrentDomain.BaseDirectory); }
		}

		private static int logPromptLimit;
		internal static double TimeoutSeconds;
		// 是否提示过更新
		private static bool updatePrompted;
		// 累计计数
		private static uint eventCount;
		
		/** @brief  检查日志文件，无法处理时弹窗提示<br>
		 *  @date 2017.02.17<br>
		**/
		internal static void ShowErrorReport()
		{
			string logPath = string.Concat(AppSettings.LogFolder, Strings.GetString(21565));
			if(System.IO.File.Exists(logPath))
			{
				// Each failed attempt below subtracts a constant from logPromptLimit, so repeated
				// failures can lower it to this threshold, after which no further attempt or
				// prompt is made.
				if(logPromptLimit > ConstantTable.ValueLookup(30304))
				{
					// 检查HUB程序是否在运行
					if(System.Diagnostics.Process.GetProcessesByName(AppSettings.HubProcessName).Length == 0)
					{
						// Any exception from handling the log is caught here and turned into a
						// dialog whose result is not used.
						try
						{
							// 处理日志文件
							SingletonHolder1112.Invoke(logPath);
						}
						catch
						{
							logPromptLimit -= ConstantTable.ValueLookup(30308);
							var dialog = new ActionEventArgs(InstanceHolder42.Invoke(Strings.GetString(21574), AppSettings.HubProcessName, Strings.GetString(21607)), Strings.GetString(21612), null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(30312), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(30316));
							// The same dialog object goes to ServiceHolder110 and then
							// ServiceHolder004, the order used by every dialog in this class.
							ServiceHolder110.Apply(dialog);
							var result = ServiceHolder004.Apply(dialog);
						}
					}
				}
			}
		}
		
		/** @brief  kill HUB程序<br>
		 *  @date 2017.09.20<br>
		**/
		internal static void KillMatchingProcesses()
		{
			// Declared outside the try so the finally block can dispose every fetched Process,
			// even when Kill throws and the exception propagates.
			System.Diagnostics.Process[] processes = null;
			try
			{
				// 获取HUB当前运行的进程
				processes = System.Diagnostics.Process.GetProcessesByName(AppSettings.HubProcessName);
				for(int i = ConstantTable.ValueLookup(30320); processes.Length > i; i += ConstantTable.ValueLookup(30324))
				{
					System.Diagnostics.Process p = processes[i];
					if(!p.HasExited)
					{
						// 结束HUB进程
						p.Kill();
					}
				}
			}
			finally
			{
				// 关闭IDisposable进程
				if(null != processes)
				{
					for(int i = ConstantTable.ValueLookup(30328); i < processes.Length; i += ConstantTable.ValueLookup(30332))
					{
						processes[i].Dispose();
					}
				}
			}
		}
		
		/** @brief  检查更新<br>
		 *  @date 2018.01.12<br>
		**/ 
		internal static void BuildDiagnosticReport()
		{
			// 只提示一次
			if(!updatePrompted)
			{
				if(AppPaths.IsEnabled)
				{						
					// The flag is set before the server checks, so the check runs once even when
					// no dialog is shown.
					updatePrompted = true;
					var caption = Localizer.Translate(Strings.GetString(21645));
					// 检查文件服务器
					if(!AppPaths.IsServerAvailable || !AppPaths.IsCurrent())
					{
						// Only an unreachable server changes the caption; an outdated version
						// keeps the first caption.
						if(!AppPaths.IsServerAvailable)
						{
							caption = Localizer.Translate(Strings.GetString(21688));
						}

						// The text interleaves translated labels with the local version and build
						// date, then the server version and date, joined by separator strings.
						var parts = new string[]{Localizer.Translate(Strings.GetString(21725)), 
						Strings.GetString(21754),
						AppHost.Instance.Version,
						Strings.GetString(8307), 
						AppHost.Instance.BuildDate,
						Strings.GetString(21761),
						Localizer.Translate(Strings.GetString(21766)), 
						Strings.GetString(21754),
						AppPaths.ServerVersion,
						Strings.GetString(8307),
						AppPaths.ServerDate,
						Strings.GetString(21801), 
						caption, 
						Strings.GetString(8307),
						Localizer.Translate(Strings.GetString(21810))};
						var dialog = new ActionEventArgs(string.Concat(parts), caption, null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(30404), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(30408));
						ServiceHolder110.Apply(dialog);
						var result = ServiceHolder004.Apply(dialog);
						// Called directly with No, so the update path runs whenever this dialog
						// was shown.
						HandleDialogResult(dialog, System.Windows.Forms.DialogResult.No);
					}
				}
			}
		}
		
		/** @brief  显示提示框<br>
		 *  @date 2017.04.14<br>
		**/
		internal static void ShowNotification()
		{
			// HandleDialogResult is passed as the callback; message and caption use the same
			// translated string.
			var notice = new ActionEventArgs(Localizer.Translate(Strings.GetString(21845)), Localizer.Translate(Strings.GetString(21845)), new ActionEventArgs.ActionRequest(HandleDialogResult), (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(30416), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(30420));
			ServiceHolder110.Apply(notice);
			var result = ServiceHolder004.Apply(notice);
		}
		
		/// <summary>
		/// 是否下载更新
		/// </summary>
		internal static void HandleDialogResult(ActionEventArgs dialog, System.Windows.Forms.DialogResult result)
		{
			// Any result other than No returns without touching the dialog.
			if(result == System.Windows.Forms.DialogResult.No)
			{
				// 更新
				if(DialogHost.CanProceed)
				{
					// The update steps run in a fixed order, and IsCompleted is set only after all
					// of them. The sleep is in milliseconds.
					ViewState2.Instance.ComputeState(true);
					AppSettings3.Instance.IsUpdating = true;
					bool applied = ViewState2.Instance.ApplyVersion(new AxisKind(ConstantTable.LabelLookup(30436), (AxisKind.BoundKind)ConstantTable.ValueLookup(30444)));
					System.Threading.Thread.Sleep(ConstantTable.ValueLookup(30448));
					PageCache.Instance.MarkDirty();
					bool ran = RuleEngine.Instance.Run();
					AppHost.Instance.Status.Options.Mode = new BindingMode(89, default(BindingMode.FontFamilyName));
					DialogHost.IsCompleted = true;
				}
				// 关闭提示框
				dialog.Dispose();
				FormCleanup.Execute();
				bool refreshed = EventBinder.Refresh();
				// DoEvents pumps pending Windows messages so the UI catches up after cleanup.
				System.Windows.Forms.Application.DoEvents();
			}
		}

		/// <summary>
		/// 累加计数，超过阈值时处理并清零
		/// </summary>
		internal static void UpdateEventCounter()
		{
			uint previous = eventCount;
			eventCount = previous + (uint)ConstantTable.ValueLookup(30460);
			// The test uses the value from before the increment. With a step of 1 and a limit of
			// 3, calls see 0, 1, 2, 3, 4, and only the fifth call collects and resets.
			if(previous > (uint)ConstantTable.ValueLookup(30464))
			{
				System.GC.Collect();
				eventCount = (uint)ConstantTable.ValueLookup(30468);
			}
		}
	}
}
