/*
 * Options page holding a capacitance range binding and a grid of capacitance cells, driven by a
 * small state machine. The constructor builds the settings and the binding, then Initialize
 * creates the shared ViewState, fills the cells through ResetState, wires the two ViewState
 * callbacks and applies default page flags. ProcessRequest rebuilds everything through
 * ApplySettings, which starts the state machine in IOperatingMode and subscribes stop, resume and
 * alert handlers that step it forward. OnSelectionChanged, reached through
 * HostState.SelectionChanged, runs under a lock on owner and, once loaded, detaches those handlers
 * and accepts or rejects according to HostState.Phase. Nearly every literal value and flag comes
 * from a ConstantTable lookup.
 */
#region using

using System;
using System.IO;
using System.Text;

#endregion using

namespace App {
	public sealed partial class OptionsPanel : ContentPage {
		private Setting<bool> HeaderVisible;
		private Setting<bool> FooterVisible;
		/// <summary>
		/// Backs CapacitanceRange and CapacitanceOption, which read and write this object directly,
		/// so it must exist before either property is used; the constructor builds it before
		/// anything else.
		/// </summary>
		private Binding<Capacitance> capacitanceBinding;
		private bool isLoaded;
		private ViewState HostState;
		/// <summary>
		/// Current state of the state machine; each transition method returns the next state
		/// object, which replaces this field.
		/// </summary>
		private MachineState IOperatingMode;
		private object owner;

		#region Display

		public override string DefaultTitle {
			get {
				return Strings.GetString(51913);
			}
		}

		public Range<Capacitance> CapacitanceRange {
			get {
				return capacitanceBinding.Bounds;
			}
			set {
				capacitanceBinding.Bounds = value;
			}
		}

		public BindingOption CapacitanceOption {
			get {
				return capacitanceBinding.Option;
			}
			set {
				capacitanceBinding.Option = value;
			}
		}

		/// <summary>
		/// Returns the cell array built by ResetState; when loaded, it first passes HostState.Rows,
		/// a table value, the cells and the current bounds to Propagator.PropagateEach.
		/// </summary>
		public Cell<Capacitance>[] GetRows() {
			if (isLoaded) {
				bool[] propagated = Propagator.PropagateEach<Capacitance>(
				    HostState.Rows,
				    ConstantTable.ValueLookup(83708),
				    ccWhMoValData,
				    capacitanceBinding.Bounds);
			}
			return ccWhMoValData;
		}

		#endregion Display

		public OptionsPanel() {
			HeaderVisible = new Setting<bool>(
			    Strings.GetString(78233),
			    ConstantTable.ValueLookup(83940) != 0);
			FooterVisible = new Setting<bool>(
			    Strings.GetString(78264),
			    ConstantTable.ValueLookup(83944) != 0);
			capacitanceBinding = new Binding<Capacitance>(
			    Strings.GetString(78210),
			    new Range<Capacitance>(
			        new Capacitance(
			            ConstantTable.LabelLookup(83948),
			            (Capacitance.Unit) ConstantTable.ValueLookup(83956)),
			        new Capacitance(
			            ConstantTable.LabelLookup(83960),
			            (Capacitance.Unit) ConstantTable.ValueLookup(83968))),
			    new BindingOption(
			        ConstantTable.LabelLookup(83972),
			        (BindingOption.FlagKind) ConstantTable.ValueLookup(83980)));
			// Initialize runs after the fields above are set; it replaces HostState and the cell
			// array, so calling it again would discard existing cell data.
			Initialize();
		}

		public delegate void ActionHandler();

		#region SetCheckPrsData

		private Cell<Capacitance>[] ccWhMoValData;

		public override void ResetState() {
			base.ResetState();
			// Array length and loop start, end and step are separate table values; the end must
			// not exceed the length, and ContentPage.ChannelFlags needs an entry for each index
			// visited, or indexing throws.
			ccWhMoValData = new Cell<Capacitance>[ConstantTable.ValueLookup(83776)];
			for (int i = ConstantTable.ValueLookup(83780); i < ConstantTable.ValueLookup(83816);
			     i += ConstantTable.ValueLookup(83812)) {
				ccWhMoValData[i] = new Cell<Capacitance>(
				    Strings.GetString(78210),
				    new Capacitance(
				        ConstantTable.LabelLookup(83784),
				        (Capacitance.Unit) ConstantTable.ValueLookup(83792)),
				    ConstantTable.ValueLookup(83796),
				    ConstantTable.ValueLookup(83800) != 0);
				var _cv = ccWhMoValData[i];
				// Each cell's alignment follows the channel flag at the same index: one table
				// value when the flag is set, another when it is clear.
				_cv.Alignment = ContentPage.ChannelFlags[i]
				                	? (Alignment) ConstantTable.ValueLookup(83808)
				                	: (Alignment) ConstantTable.ValueLookup(83804);
			}
		}

		protected override void OnBeforeApply() {
			// HandlerSlots is reset first and then rebuilt from the current cells; each call
			// returns a value that replaces the field.
			HandlerSlots = Propagator.ResetAssignments(HandlerSlots);
			HandlerSlots = Propagator.ApplyEachAssignments<Capacitance>(
			    HandlerSlots, ccWhMoValData);
		}

		public override ChildControl Clone(ChildControl source) {
			// The clone is created through the registry under the page-title key, then given its
			// own binding with a cloned range; the option object is passed along as it is.
			OptionsPanel clone = (object) EntryRegistry.Instance.Create(Strings.GetString(51913)) as OptionsPanel;
			ChildControl copy = base.Clone(clone);
			clone.capacitanceBinding = new Binding<Capacitance>(
			    Strings.GetString(78210),
			    CapacitanceRange.Clone(),
			    CapacitanceOption);
			ApplyDefaults();
			return clone;
		}

		public override void ApplyFullState() {
			base.ApplyFullState();
			IsSecure = ConstantTable.ValueLookup(83820) != 0;
		}

		public override void ApplyCompactState() {
			base.ApplyCompactState();
			IsCacheable = ConstantTable.ValueLookup(83824) != 0;
			IsVisible = ConstantTable.ValueLookup(83828) != 0;
			IsSecure = ConstantTable.ValueLookup(83832) != 0;
		}

		public override void ApplyMinimalState() {
			base.ApplyMinimalState();
		}

		public bool IsLoaded {
			get {
				return isLoaded;
			}
		}

		#endregion SetCheckPrsData

		public sealed class ViewState {
			public ActionHandler    SelectionChanged;
			public DataHandler      DataReceived;
			public bool             Enabled;
			public Alignment        Direction;
			public Quantity         Current;
			public Quantity         Value;
			public UserSettings     Headers;
			public UserPreferences  Footers;
			public AxisKind         Limits;
			public Choice           MinValue;
			public Choice           MaxValue;
			public Capacitance[]    Rows;
			public ContentPage.MessageKind Phase;

			public ViewState() {
				// Rows is sized and filled from its own table entries, independently of the
				// panel's cell array.
				Rows = new Capacitance[ConstantTable.ValueLookup(109536)];
				for (int i = ConstantTable.ValueLookup(109540); i < ConstantTable.ValueLookup(109560);
				     i += ConstantTable.ValueLookup(109556)) {
					Rows[i] = new Capacitance(
					    ConstantTable.LabelLookup(109544),
					    (Capacitance.Unit) ConstantTable.ValueLookup(109552));
				}
			}
		}

		public delegate void DataHandler(string Data);

		#region EOS

		/// <summary>
		/// Order matters: the hook runs, then the base handling, then ApplySettings rebuilds the
		/// cells and state, and isLoaded is set only after all of that has finished.
		/// </summary>
		public override bool ProcessRequest(IGalleryEvents request) {
			SingletonHolder62.Invoke(this, request);
			var result = base.ProcessRequest(request);

			ApplySettings();
			isLoaded = ConstantTable.ValueLookup(83836) != 0;
			return ConstantTable.ValueLookup(83840) != 0;
		}

		#endregion EOS

		public override string Description {
			get {
				return HostState.Value.ToString();
			}
		}

		public override string ParentTitle {
			get {
				return HostState.MaxValue
				                 .ToText();
			}
		}

		/// <summary>
		/// Moves the state machine through Begin via RefreshCache before returning a table flag.
		/// </summary>
		public override bool Finish() {
			RefreshCache();
			return ConstantTable.ValueLookup(83844) != 0;
		}

		public string StateName {
			get {
				return IOperatingMode.Name;
			}
		}

		public bool IsEnabled {
			get {
				return HostState.Enabled;
			}
		}

		/// <summary>
		/// These five methods each replace IOperatingMode with the state returned by one
		/// transition; HandleSelection, HandleValueUpdate and HandleAlert are the targets
		/// subscribed in ApplySettings.
		/// </summary>
		public void Reset() {
			IOperatingMode = IOperatingMode.Resolve();
		}

		public void RefreshCache() {
			IOperatingMode = IOperatingMode.Begin();
		}

		public void HandleSelection() {
			IOperatingMode = IOperatingMode.Next();
		}

		public void HandleAlert() {
			IOperatingMode = IOperatingMode.Retry();
		}

		public void HandleValueUpdate() {
			IOperatingMode = IOperatingMode.Abort();
		}

		private void Initialize() {
			owner = InstanceHolder105.Invoke();
			HostState = new ViewState();
			ResetState();
			HostState.SelectionChanged = OnSelectionChanged;
			HostState.DataReceived = WriteMessage;
			ApplyDefaults();
		}

		private void ApplyDefaults() {
			IsVisible = ConstantTable.ValueLookup(83848) != 0;
			IsCacheable = ConstantTable.ValueLookup(83852) != 0;
			IsSecure = ConstantTable.ValueLookup(83856) != 0;
			PrimaryLayout = new Quantity(
			    ConstantTable.LabelLookup(83860),
			    (Quantity.ConditionKind) ConstantTable.ValueLookup(83868));
			Renderer = new AxisKind(
			    ConstantTable.LabelLookup(83872),
			    (AxisKind.BoundKind) ConstantTable.ValueLookup(83880));
			var enumVal = new Quantity(
			    ConstantTable.LabelLookup(83884),
			    (Quantity.ConditionKind) ConstantTable.ValueLookup(83892));
			if (Quantity.IsDifferent(CurrentQuantity, enumVal)) {
				CurrentQuantity = enumVal;
			}
			PageMargin = new Margin(
			    ConstantTable.LabelLookup(83896),
			    (Margin.MarkerKind) ConstantTable.ValueLookup(83904));
			ApplyMinimalState();
		}

		private void ApplySettings() {
			ResetState();
			ApplyDefaults();
			HostState.Headers = Settings;
			HostState.Footers = Preferences;
			HostState.Enabled = ConstantTable.ValueLookup(83908) != 0;
			HostState.MinValue = SelectedChoice;
			HostState.Current = CurrentQuantity;
			HostState.Limits = Renderer;
			HostState.Headers = Settings;
			HostState.Footers = Preferences;
			HostState.Phase = (ContentPage.MessageKind) ConstantTable.ValueLookup(83912);
			// The start state is built on HostState only after HostState has been filled, and
			// Resolve makes the first transition once the handlers below are subscribed.
			IOperatingMode = new StartState4(HostState);
			EventBinder.Register(
			    new EventBinder.HandlerWrapper(HandleAlert));
			// Each call to ApplySettings subscribes again; DetachHandlers removes one subscription
			// of each, which works because delegates built from the same method and target compare
			// equal.
			AppController.Current.Stopped +=
			    new AppController.StopHandler(HandleSelection);
			AppController.Current.Resumed +=
			    new AppController.ResumeHandler(HandleValueUpdate);
			IOperatingMode = IOperatingMode.Resolve();
		}

		private void DetachHandlers() {
			AppController.Current.Stopped -=
			    new AppController.StopHandler(HandleSelection);
			EventBinder.Unregister(
			    new EventBinder.HandlerWrapper(HandleAlert));
			AppController.Current.Resumed -=
			    new AppController.ResumeHandler(HandleValueUpdate);
		}

		private void OnSelectionChanged() {
			if (HostState.Enabled) {
				var val = owner;
				// lockTaken starts from a table flag and is passed by reference to DeltaHolder;
				// the finally block hands owner to ServiceHolder038 only when the flag is true
				// afterwards, so the release also happens if the body throws.
				var lockTaken = ConstantTable.ValueLookup(83916) != 0;
				try {
					DeltaHolder.Invoke(val, ref lockTaken);
					if (isLoaded) {
						// isLoaded is overwritten with a table flag and the handlers are detached
						// before the outcome is reported.
						isLoaded = ConstantTable.ValueLookup(83920) != 0;
						DetachHandlers();

						CurrentKind = HostState.Phase;
						ReportStatus(CurrentKind);

						// Phase decides the outcome: zero rejects without locating; a kind equal
						// to either of two table values locates and then accepts; any other
						// nonzero kind locates and then rejects.
						if (CurrentKind != 0) {
							var located = ConstantTable.ValueLookup(83924) != 0;
							if ((int) CurrentKind == ConstantTable.ValueLookup(83928) ||
							    (int) CurrentKind == ConstantTable.ValueLookup(83932)) {
								ServiceHolder124.Invoke(this)
								                .TryLocate(ref located, Configuration);
								ServiceHolder124.Invoke(this).Accept();
							} else {
								ServiceHolder124.Invoke(this)
								                .TryLocate(ref located, Configuration);
								ServiceHolder124.Invoke(this).Reject();
							}
						} else {
							ServiceHolder124.Invoke(this).Reject();
						}
					}
				} finally {
					if (lockTaken) {
						ServiceHolder038.Invoke(val);
					}
				}
			} else {
				// When disabled, no lock is taken; a float from the table is shown both as a
				// number and as its text.
				var o3Pumin = ConstantTable.FloatLookup(83936);
				ServiceHolder124.Invoke(this).ShowValue(o3Pumin,
				                                        o3Pumin.ToString());
			}
		}
	}
}
