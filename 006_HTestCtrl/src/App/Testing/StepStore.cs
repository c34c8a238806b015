namespace App.Testing {
	using System;
	using System.Collections.Generic;

	/// <summary>Options of a test plan that are kept in its file.</summary>
	public interface ISessionOptions : IReadableSource {
		int StepCount { get; set; }
		bool ValidateOnRead { get; set; }
	}

	/// <summary>The test-plan options: number of steps and whether entries are validated as they are read.</summary>
	public sealed class StepStore : ISessionOptions {
		private int stepCount;
		private bool validateOnRead;

		public string Name {
			get { return "Options"; }
		}

		public int StepCount {
			get { return stepCount; }
			set { stepCount = value; }
		}

		public bool ValidateOnRead {
			get { return validateOnRead; }
			set { validateOnRead = value; }
		}

		public bool Matches(IEntryReader reader, string prefix) {
			string path = PathHelper.Combine(prefix, Name);
			stepCount = reader.Read<int>(path + "StepCount");
			validateOnRead = reader.ReadOrDefault<bool>(path + "ValidateOnRead", validateOnRead);
			return true;
		}

		public bool Contains(IEntryReader reader, string prefix) {
			string path = PathHelper.Combine(prefix, Name);
			((IEntryWriter)reader).Write(path + "StepCount", ValueBox.Box<int>(stepCount));
			((IEntryWriter)reader).Write(path + "ValidateOnRead", ValueBox.Box<bool>(validateOnRead));
			return true;
		}
	}

	/// <summary>A named text variable of a test plan.</summary>
	public class Variable : IReadableSource, IEntryValidator {
		private string name;
		private string value;

		public Variable(string name, string value) {
			this.name = name;
			this.value = value;
		}

		public string Name {
			get { return name; }
		}

		public string Value {
			get { return value; }
			set { this.value = value; }
		}

		public bool Matches(IEntryReader reader, string prefix) {
			value = reader.ReadOrDefault<string>(PathHelper.Combine(prefix, "Variables") + name, value);
			return true;
		}

		public bool Contains(IEntryReader reader, string prefix) {
			((IEntryWriter)reader).Write(PathHelper.Combine(prefix, "Variables") + name, value);
			return true;
		}

		/// <summary>True if the file holds an entry for this variable.</summary>
		public bool Validate(IEntryReader reader, string prefix) {
			return ((IEntryWriter)reader).Count(PathHelper.Combine(prefix, "Variables") + name) > 0;
		}
	}

	/// <summary>An ordered store of test-steps, one-based.</summary>
	public interface IRecordStore {
		int Count { get; }
		IInjectorPane GetItem(int position);
	}

	/// <summary>Calls by which a running step thread reports to its runner.</summary>
	public interface IFileWriter {
		void Open();
		void Close();
		void Flush();
		void Reset();
		void Write(ref bool fault, string reason);
		void Append(float percent, string message);
	}

	/// <summary>A test-step: settings kept in the plan file, a result, and a job that is run on a step thread.</summary>
	public class InjectorPane : IInjectorPane {
		/// <summary>The work of a step; gives the step result.</summary>
		public delegate PageEntry StepJob(InjectorPane step);

		private string heading;
		private string dataPane;
		private IFileWriter stepSession;
		private bool isPermitted = true;
		private bool isEnabled = true;
		private EnumValueBinding result = new EnumValueBinding("Result", true);
		private StepJob job;
		private IReadableSource[] values;

		public InjectorPane(string stepType, StepJob job, params IReadableSource[] values) {
			this.dataPane = stepType;
			this.heading = stepType;
			this.job = job;
			this.values = values;
		}

		public string Title {
			get { return heading; }
		}

		public string Heading {
			get { return heading; }
			set { heading = value; }
		}

		/// <summary>Gets, sets the step type name.</summary>
		public string DataPane {
			get { return dataPane; }
			set { dataPane = value; }
		}

		public PageEntry Injector {
			get { return result.Value; }
			set { result.Value = value; }
		}

		public IFileWriter session {
			get { return stepSession; }
			set { stepSession = value; }
		}

		public bool IsPermitted {
			get { return isPermitted; }
			set { isPermitted = value; }
		}

		public bool IsEnabled {
			get { return isEnabled; }
			set { isEnabled = value; }
		}

		/// <summary>Gets the values kept in the plan file for this step.</summary>
		public IReadableSource[] Values {
			get { return values; }
		}

		public string Name {
			get { return dataPane; }
		}

		public bool Matches(IEntryReader reader, string prefix) {
			bool read = result.Matches(reader, prefix);
			foreach (IReadableSource value in values) {
				read = value.Matches(reader, prefix) && read;
			}
			return read;
		}

		public bool Contains(IEntryReader reader, string prefix) {
			bool written = result.Contains(reader, prefix);
			foreach (IReadableSource value in values) {
				written = value.Contains(reader, prefix) && written;
			}
			return written;
		}

		public bool Validate(IEntryReader reader, string prefix) {
			bool valid = true;
			foreach (IReadableSource value in values) {
				IEntryValidator validator = value as IEntryValidator;
				if (validator != null) {
					valid = validator.Validate(reader, prefix) && valid;
				}
			}
			return valid;
		}

		/// <summary>Starts the job on a step thread, which reports its end to the runner.</summary>
		public bool Apply(TestPlanRunner runner) {
			if (job == null) {
				return false;
			}
			stepSession = runner;
			result.Value = PageEntry.None;
			System.Threading.Thread thread = new System.Threading.Thread(delegate() {
				while (!runner.IsStepRunning) {
					System.Threading.Thread.Sleep(1);
				}
				result.Value = job(this);
				stepSession.Append(100f, heading);
				stepSession.Open();
			});
			thread.IsBackground = true;
			thread.Start();
			return true;
		}

		/// <summary>True if the step passed.</summary>
		public bool Validate() {
			return result.Value == PageEntry.Passed;
		}
	}

	/// <summary>Creates test-steps by their type name.</summary>
	public class InjectorSource : IInjectorSource {
		private Dictionary<string, Func<IInjectorPane>> factories = new Dictionary<string, Func<IInjectorPane>>();
		private List<string> names = new List<string>();

		public void Register(string stepType, Func<IInjectorPane> factory) {
			if (!factories.ContainsKey(stepType)) {
				names.Add(stepType);
			}
			factories[stepType] = factory;
		}

		public IInjectorPane FindPane(string stepType) {
			Func<IInjectorPane> factory;
			if (!factories.TryGetValue(stepType, out factory)) {
				throw new ArgumentException("Unknown step type: " + stepType);
			}
			return factory();
		}

		public string[] ListInjectorNames() {
			return names.ToArray();
		}
	}
}

namespace App.Testing.Properties {
	internal static class Resources {
		internal static string TestController_Msg0 {
			get { return "No test plan loaded"; }
		}
	}
}
