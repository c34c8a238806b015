/*
 * Sets up a three-page host: the constructor sets the app name and title from string resources,
 * installs a PageContext as task control, and adds the options (SettingsStore), test
 * (UserSettings) and results (UserPreferences) pages in that order. The print and calculation
 * steps are looked up by type in base.Items. The Has... methods scan pages by index and stop at
 * the first page meeting their test. RefreshPageState sets the shared static
 * UserSettings.SharedCount, depending on whether a Sequence page exists.
 */
namespace App {

	public sealed class PageView : ChartHost {
		private SettingsStore settingsPage;
		private UserSettings testPage;
		private UserPreferences resultsPage;

		public PageView(string name, int index)
			: base(name, EntryRegistry.Initialize(), index) {
			// set common title
			base.AppName_ = Strings.GetString(90643);
			base.TitleWord_ = Strings.GetString(90660);
			// create task control object
			base.TaskCtrl = new PageContext();
			// create options page
			settingsPage = new SettingsStore();
			// add options page
			base.AddPage(settingsPage);
			// create test page
			testPage = new UserSettings();
			// add test page
			base.AddPage(testPage);
			// create results page
			resultsPage = new UserPreferences();
			// add results page
			base.AddPage(resultsPage);
			// The results page is marked dirty whenever this looked-up value is nonzero.
			resultsPage.IsDirty = ConstantTable.ValueLookup(103116) != 0;
		}

		public SettingsStore OptionsPage {
			get { return settingsPage; }
		}

		public UserSettings TestPage {
			get { return testPage; }
			set { testPage = value; }
		}

		public UserPreferences ResultsPage {
			get { return resultsPage; }
			set { resultsPage = value; }
		}

		// the print step of the document
		public PrintJob Job {
			get { return base.Items.Find(i => i is PrintJob) as PrintJob; }
		}

		// the calculation step of the document
		public CalcEngine Engine {
			get { return base.Items.Find(i => i is CalcEngine) as CalcEngine; }
		}

		// whether the print and calculation steps are filtered out (ReportGenerator.ApplyFilters)
		public bool IsFiltered() {
			// True exactly when no page has the exact type PrintJob or CalcEngine.
			return !HasMarkedChild();
		}

		public bool HasMarkedChild() {
			bool found = (false);
			int i = 0;
			while (i < base.PageCount) {
				ChildControl page = base.GetPage(i);
				if (page != null) {
					// This is an exact type match, so subclasses of PrintJob or CalcEngine do not
					// count here, unlike the is tests in Job and Engine.
					if (page.GetType() == typeof(PrintJob) || page.GetType() == typeof(CalcEngine)) {
						found = (true);
						break;
					}
				}
				i++;
			}
			return found;
		}

		public void RefreshPageState() {
			// SharedCount changes only if all three nested checks pass; otherwise it keeps its
			// earlier value.
			if (XenonRelay.Invoke(ServiceHolder112.Invoke(AppSettings2.View.TaskCtrl.ProcessCode), Strings.GetString(90632))) {
				if (ServiceHolder112.Invoke(AppSettings2.View.TaskCtrl.CheckState).Contains(Strings.GetString(71695))) {
					if (AppSettings2.View.TaskCtrl.IsReady) {
						// set partition mode
						UserSettings.SharedCount = (uint) ConstantTable.ValueLookup(103036);
						for (int i = 0; i < base.PageCount; i++) {
							ChildControl page = base.GetPage(i);
							if (page != null) {
								if (page.GetType() == typeof(Sequence)) {
									UserSettings.SharedCount = (uint) ConstantTable.ValueLookup(103048);
									break;
								}
							}
						}
					}
				}
			}
		}

		public bool HasVisibleChild() {
			bool found = (false);
			int i = 0;
			while (i < base.PageCount) {
				// Pages that are not ContentPage become null through the as cast and are skipped.
				ContentPage page = base.GetPage(i) as ContentPage;
				if (page != null) {
					if (page.IsShown) {
						found = (true);
						break;
					}
				}
				i++;
			}
			return found;
		}

		public bool HasHighlightedChild() {
			bool found = (false);
			int i = 0;
			while (i < base.PageCount) {
				ContentPage page = base.GetPage(i) as ContentPage;
				if (page != null) {
					if (page.IsHighlighted) {
						found = (true);
						break;
					}
				}
				i++;
			}
			return found;
		}

		public bool HasPinnedChild() {
			bool found = (false);
			int i = 0;
			while (i < base.PageCount) {
				ContentPage page = base.GetPage(i) as ContentPage;
				if (page != null) {
					if (page.IsPinned) {
						found = (true);
						break;
					}
				}
				i++;
			}
			return found;
		}
	}
}
