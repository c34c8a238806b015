namespace App.Testing {
	using System;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Globalization;
	using System.Linq;
	using System.IO;
	using System.Xml.Serialization;
	
	/// <summary>An ordered test plan of steps that is read from and written to a settings file.</summary>
	public partial class TestPlan: IRecordStore {
		
		// disable warning for members hiding inherited members
		#pragma warning disable 109
		
		// Instance (non-static) member variables.
		private string filePath;
		
		/// <summary>The part code that identifies compatible files.</summary>
		private string partCode;
		
		private string category;
		
		private string layoutVersion;
		
		private IEntryReader fileReader;
		
		private TestFileHeader header;
		
		/// <summary>Path of the stylesheet for the file.</summary>
		private string stylesheetPath;
		
		/// <summary>Source that creates the steps of this plan.</summary>
		private IInjectorSource injectorSource;
		
		/// <summary>Steps.</summary>
		private System.Collections.Generic.List<IInjectorPane> steps;
		
		private System.Collections.Generic.Dictionary<string, Variable> variables;
		
		/// <summary>Variable names in the order they were attached.</summary>
		private System.Collections.Generic.List<string> variableNames;
		
		/// <summary>Event handler type that reports which step of the test-plan has changed.</summary>
		public delegate void StepChangedHandler(object sender, TestPlan.StepChangedEventArgs args);
		
		/// <summary>Handlers called when a step has been read from the file.</summary>
		private TestPlan.StepChangedHandler stepChanged;
		
		/// <summary>Test header data.</summary>
		private ISessionOptions options;
		
		/// <summary>Default header field to use for step type ID.</summary>
		private string stepTypeVariable = StoragePaths.StatsFile;
		
		/// <summary>Default header field to use for the step heading.</summary>
		private string headingVariable = StoragePaths.VersionFile;
		
		#pragma warning restore 109
		
		public TestPlan(string path, IInjectorSource source) {
			this.Initialize();
			this.filePath = path;
			this.injectorSource = source;
			this.fileReader = CreateFile(filePath);
		}
		
		/// <summary>Event occurs when a step has been read from the file.</summary>
		public event TestPlan.StepChangedHandler StepChanged {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add {
				stepChanged = (TestPlan.StepChangedHandler)System.Delegate.Combine(stepChanged, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] remove {
				stepChanged = (TestPlan.StepChangedHandler)System.Delegate.Remove(stepChanged, value);
			}
		}
	
		/// <summary>Gets, sets the part code for this application, used to identify compatible files.</summary>
		[DescriptionAttribute("Gets, sets the part code for this application, used to identify compatible files.")]
		public string Key {
			get {
				return partCode;
			}
			set {
				if (partCode != value) {
					partCode = value;
				}
			}
		}
	
		/// <summary>Gets, sets the layout version written by the application steps.</summary>
		[DescriptionAttribute("Gets, sets the layout version written by the application steps.")]
		public string Tag {
			get {
				return layoutVersion;
			}
			set {
				if (layoutVersion != value) {
					layoutVersion = value;
				}
			}
		}
	
		/// <summary>Gets, sets the category in the file main header.</summary>
		[DescriptionAttribute("Gets, sets the category in the file main header.")]
		public string Category {
			get {
				return category;
			}
			set {
				if (category != value) {
					category = value;
				}
			}
		}
		
		/// <summary>Gets, sets the step variable defining the step type identifier</summary>
		[DescriptionAttribute("Gets, sets the step variable defining the step type identifier")]
		public string StepTypeVariable {
			get {
				return stepTypeVariable;
			}
			set {
				stepTypeVariable = value;
			}
		}
		
		/// <summary>Gets, sets the path of an xsl formatting stylesheet for the file</summary>
		[DescriptionAttribute("Gets, sets the path of an xsl formatting stylesheet for the file")]
		public string StylesheetPath {
			get {
				return stylesheetPath;
			}
			set {
				if (stylesheetPath != value) {
					stylesheetPath = value;
				}
			}
		}
	
		/// <summary>Gets the layout version of the loaded file.</summary>
		[DescriptionAttribute("Gets the layout version of the loaded file.")]
		public string Version {
			get {
				return header.LayoutVersion;
			}
		}
	
		/// <summary>Gets the full path name of the loaded file.</summary>
		[DescriptionAttribute("Gets the full path name of the loaded file.")]
		public string Description {
			get {
				return filePath;
			}
		}
	
		/// <summary>Gets indicator that the file exists on disc.</summary>
		[DescriptionAttribute("Gets indicator that the file exists on disc.")]
		public bool IsEnabled {
			get {
				return ((IEntryWriter) this.fileReader).Exists;
			}
		}
		
		/// <summary>Gets the date and time when last written.</summary>
		[DescriptionAttribute("Gets the date and time when last written.")]
		public System.DateTime LastWritten {
			get {
				return header.LastWritten;
			}
			set {
				this.header.LastWritten = value;
			}
		}
		
		/// <summary>Gets, sets if the the file header timestamp is left unchanged when the file is written.</summary>
		[DescriptionAttribute("Gets, sets if the the file header timestamp is left unchanged when the file is written.")]
		public bool KeepTimestamp {
			get {
				return header.KeepTimestamp;
			}
			set {
				header.KeepTimestamp = value;
			}
		}
	
		/// <summary>Gets file reference to assist load/store.</summary>
		[DescriptionAttribute("Gets file reference to assist load/store.")]
		protected IEntryReader FileReference {
			get {
				return fileReader;
			}
		}
		
		/// <summary>Sets the test-plan back to completely empty.</summary>
		[DescriptionAttribute("Sets the test-plan back to completely empty.")]
		protected void Clear() {
			this.Initialize();
		}
	
		/// <summary>Gets, sets a test-header object describing this test plan.</summary>
		[DescriptionAttribute("Gets, sets a test-header object describing this test plan.")]
		public ISessionOptions Options {
			get {
				return options;
			}
			set {
				options = value;
			}
		}
		
		/// <summary>Gets the number of steps in this test plan.</summary>
		[DescriptionAttribute("Gets the number of steps in this test plan.")]
		public int Count {
			get {
				return options.StepCount;
			}
		}
		
		/// <summary>Gets a new file-IO object. Can be overriden to provide a derived file type.</summary>
		/// <param name="path">Path of the file.</param>
		/// <returns>A new file I/O object.</returns>
		protected virtual IEntryReader CreateFile(string path) {
			return new IEntryReader(path);
		}
	
		/// <summary>Initializes object fields to a default-created state.</summary>
		private void Initialize() {
			filePath = string.Empty;
			this.injectorSource = null;
			this.fileReader = null;
			header = new TestFileHeader();
			options = new StepStore();
			steps = new System.Collections.Generic.List<IInjectorPane>();
			variables = new Dictionary<string, Variable>();
			variableNames = new System.Collections.Generic.List<string>();
			this.stylesheetPath = string.Empty;
			partCode = StringTable.ReadString(1283);
			layoutVersion = StringTable.ReadString(1298);
			category = StoragePaths.ConfigFile;
		}
	
		/// <summary>Copies the headings of the loaded steps into a new string array.</summary>
		/// <returns>A new array with the step headings in order.</returns>
		public string[] GetNames() {
			int count = options.StepCount;
			string[] names = new string[count - 1 + 1];
			for (int index = 0; index <= count - 1; index++) {
				names[index] = steps[index].Heading;
			}
			return names;
		}
		
		/// <summary>Gets the names of the step types the step source can create.</summary>
		/// <returns>A new array with the step type names.</returns>
		public string[] GetValues() {
			return injectorSource.ListInjectorNames();
		}
	
		/// <summary>Gets the step source that creates test-steps for this test plan.</summary>
		/// <returns>The step source of this test plan.</returns>
		public IInjectorSource CreateReport() {
			return injectorSource;
		}
	
		/// <summary>In-range step getter accessor method.</summary>
		/// <param name="position">One-based step index to read.</param>
		/// <returns>Null if index is outside of range, else the step reference for the index given.</returns>
		public IInjectorPane GetItem(int position) {
			IInjectorPane step = null;
			if (position > 0 && position <= this.steps.Count) {
				int index = position - 1; // zero-index
				step = steps[index];
			}
			return step;
		}
		
		/// <summary>Inserts a step at a one-based index.</summary>
		/// <param name="position">One-based index to insert the step at; one past the last step appends it.</param>
		/// <param name="step">A reference to a step to insert.</param>
		/// <returns>True if the index was in range, else false.</returns>
		public bool Assign(int position, IInjectorPane step) {
			bool done = false;
			if ( position > 0 && position <= this.steps.Count + 1) {
				int index = position - 1;
				steps.Insert(index, step);
				options.StepCount = this.steps.Count;
				done = true;
			}
			return done;
		}
		
		/// <summary>Adds a step to the end of the sequence.</summary>
		/// <param name="step">The step reference to add.</param>
		/// <returns>True.</returns>
		public bool Accept(IInjectorPane step) {
			bool done = false;
			int index;
			index = this.steps.Count;
			steps.Insert(index, step);
			options.StepCount = this.steps.Count;
			done = true;
			return done;
		}
		
		/// <summary>Removes a step from the sequence.</summary>
		/// <param name="position">One-based step index; if out of range, no action is performed.</param>
		/// <returns>True if the step was removed, false if the index is out of range.</returns>
		public bool Release(int position) {
			bool done = false;
			if (position > 0 && position <= this.steps.Count) {
				int index = position - 1;
				steps.RemoveAt(index);
				options.StepCount = this.steps.Count;
				done = true;
			}
			return done;
		}
	
		/// <summary>Moves a step one place later in the list, if possible.</summary>
		/// <param name="position">One-based step index of a test-step in current sequence.</param>
		/// <returns>True if the step was moved, false if the index is out of range or the step is the last.</returns>
		public bool Lock(int position) {
			bool done = false;
			if ((position > 0) && (position < this.steps.Count)) {
				int index = position - 1;// zero-index
				this.steps.Reverse(index, 2);
				done = true;
			}
			return done;
		}
	
		/// <summary>Moves a step one place earlier in the list, if possible.</summary>
		/// <param name="position">One-based step index of a test-step in current sequence.</param>
		/// <returns>True if the step was moved, false if the index is out of range or the step is the first.</returns>
		public bool Unlock(int position) {
			bool done = false;
			if ((position > 1) && (position <= this.steps.Count)) {
				int index = position - 1; // zero-index
				this.steps.Reverse(index - 1, 2);
				done = true;
			}
			return done;
		}
		
		/// <summary>Moves a step to another place in the sequence, if both indices are within the range of steps.</summary>
		/// <param name="from">One-based index of the step to move.</param>
		/// <param name="to">One-based index the step is moved to.</param>
		/// <returns>True if both indices are in range, else false.</returns>
		public bool Swap(int from, int to) {
			bool done = false;
			if ((from > 0) && (from <= this.steps.Count) && (to > 0 && to <= this.steps.Count)) {
				if (from != to) {
					int fromIndex = from - 1; // zero-index
					int toIndex = to - 1;
					IInjectorPane step;
					step = this.steps[fromIndex];
					this.steps.RemoveAt(fromIndex);
					this.steps.Insert(toIndex, step);
				}
				done = true;
			}
			return done;
		}
		
		/// <summary>Gets the overall result of the steps in the sequence.</summary>
		/// <returns>Passed if every step passed, else Failed.</returns>
		public PageEntry GetOverallResult() {
			bool allPassed = true;
			int index = 0; // zero-index
			while (index < this.steps.Count) {
				allPassed = allPassed && (this.steps[index].Injector == PageEntry.Passed);
				index = index + 1;
			}
			if (!allPassed) {
				return PageEntry.Failed;
			}
			return PageEntry.Passed;
		}
		
		/// <summary>Searches all test-steps for one that holds a result.</summary>
		/// <returns>True if any test-step in the sequence holds a result.</returns>
		public bool HasResults() {
			bool found = false;
			for (int index = 0; index < this.steps.Count; index = index + 1) {
				if (this.steps[index].Injector != PageEntry.None) {
					found = true;
					break;
				}
			}
			return found;
		}
		
		/// <summary>Reads the test-plan from its file.</summary>
		/// <returns>True if the plan was read, false if the file is missing or not compatible.</returns>
		public virtual bool IsReady() {
			bool loaded = false;
			if (partCode.Length > 0)
			if (((IEntryWriter) this.fileReader).Exists)
			{
				header.Read(fileReader);
				if (header.IsCompatible(partCode, category)) {
					if (IsVersionMatch())
					{
						int count;
						System.Globalization.CultureInfo savedCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
						try {
							try {
								string cultureName = TestFileHeader.ToCultureName(header.Culture);
								System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(cultureName);
								bool optionsRead; optionsRead = options.Matches(fileReader, string.Empty);
								int index;
								for (index = 0; index < variables.Count; index = index + 1)
								{
									KeyValuePair<string, Variable> entry = variables.ElementAt(index);
									bool variableRead; variableRead = entry.Value.Matches(fileReader, string.Empty);
									if (options.ValidateOnRead)
									{
										KeyValuePair<string, Variable> checkedEntry = variables.ElementAt(index);
										bool variableValid; variableValid = checkedEntry.Value.Validate(fileReader, string.Empty);
									}
								}
								count = options.StepCount;
								steps = new System.Collections.Generic.List<IInjectorPane>();
								int i;
								for (i = 0; i <= count - 1; i = i + 1) {
									string prefix; prefix = PathHelper.Combine(StoragePaths.MetadataFile, i + 1);
									string stepType; stepType = fileReader.GetValue<string>(string.Concat(prefix, stepTypeVariable));
									IInjectorPane pane; pane = injectorSource.FindPane(stepType);
									steps.Insert(i, pane);
									bool stepRead; stepRead = steps[i].Matches(fileReader, prefix);
									if (options.ValidateOnRead) {
										bool stepValid; stepValid = steps[i].Validate(fileReader, prefix);
									}
									try {
										steps[i].Heading = fileReader.GetValue<string>(string.Concat(prefix, headingVariable));
									}
									catch {
										steps[i].Heading = stepType; // fall back to the step type
									}
									if (stepChanged != null) {
										stepChanged(this, new TestPlan.StepChangedEventArgs((uint)(i + 1), pane));
									}
								}
								stylesheetPath = FirstLine(((IEntryWriter) fileReader).ReadSetting(StringTable.ReadString(1307)));
								loaded = true;
							} catch (System.Exception ex) {
								System.Threading.Thread.CurrentThread.CurrentCulture = savedCulture;
								throw ex;
							}
						}
						finally {
							System.Threading.Thread.CurrentThread.CurrentCulture = savedCulture;
						}
					}
				}
			}
			return loaded;
		}
	
		/// <summary>Writes the test-plan to its file, creating the file first if it is missing.</summary>
		/// <returns>True if the file was written.</returns>
		public virtual bool TryRefresh() {
			if (!((IEntryWriter)fileReader).Exists) {
				((IEntryWriter)fileReader).Create(StoragePaths.ImagesFolder);
				if (stylesheetPath.Length > 0) {
					((IEntryWriter)fileReader).WriteSetting(StringTable.ReadString(1307), BuildStylesheetEntry(stylesheetPath));
				}
			}
			return WriteFile(fileReader);
		}
		
		/// <summary>Writes the test-plan to another file and, if that succeeds, uses that file from then on.</summary>
		/// <param name="path">The file path to the new location.</param>
		/// <returns>True if the new file was written.</returns>
		public virtual bool Remove(string path) {
			bool moved = false;
			IEntryReader reader = this.CreateFile(path);
			((IEntryWriter)reader).Create(StoragePaths.ImagesFolder);
			if (this.stylesheetPath.Length > 0) {
				((IEntryWriter)reader).WriteSetting(StringTable.ReadString(1307), stylesheetPath);
			}
			if (WriteFile(reader)) {
				fileReader = reader;
				this.filePath = path;
				moved = true;
			}
			return moved;
		}
		
		/// <summary>Adds a variable to the known variables, keyed by its name.</summary>
		/// <param name="variable">A variable object reference.</param>
		public void Attach(Variable variable) {
			string name; name = variable.Name;
			variables[name] = variable;
			variableNames.Add(name);
		}
	
		/// <summary>Gets the variable attached under a name.</summary>
		/// <param name="name">The name of the variable.</param>
		/// <returns>The variable, or null if none is attached under the name.</returns>
		public Variable FindEntry(string name) {
			if (variables.ContainsKey(name))
			{
				return variables[name] as Variable;
			}
			return null;
		}
		
		/// <summary>Names of the attached variables, in the order they were attached.</summary>
		/// <returns>An array of names.</returns>
		public string[] ListKeys() {
			return variableNames.ToArray();
		}
	
		/// <summary>Compares the expected layout version with the one read from the file header.</summary>
		/// <returns>True if both versions are the same.</returns>
		private bool IsVersionMatch() {
			return (layoutVersion == header.LayoutVersion);
		}
		
		/// <summary>Builds the stylesheet setting entry for a stylesheet path.</summary>
		/// <param name="path">The stylesheet path.</param>
		/// <returns>The setting entry, or an empty string if the path is empty.</returns>
		private string BuildStylesheetEntry(string path) {
			string entry = string.Empty;
			if (path.Length > 0) {
				entry = string.Concat(StringTable.ReadString(1336), path, StringTable.ReadString(1381));
			}
			return entry;
		}
	
		/// <summary>Gets the first line of a setting value.</summary>
		/// <param name="text">The setting value.</param>
		/// <returns>The first line, or an empty string if there is none.</returns>
		private string FirstLine(string text) {
			string line = string.Empty;
			string[] separators, parts; separators = new string[] {StringTable.ReadString(1381)};
			parts = text.Split(separators, System.StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length >= 1) {
				line = parts[0];
			}
			return line;
		}
		
		/// <summary>Event data naming a step that was read and its one-based index.</summary>
		public sealed class StepChangedEventArgs : System.EventArgs {
			public uint Index;
			public IInjectorPane Step;
			public StepChangedEventArgs(uint index, IInjectorPane step) {
				Index = index;
				Step = step;
			}
		}
	}  // end class
}  // end namespace
