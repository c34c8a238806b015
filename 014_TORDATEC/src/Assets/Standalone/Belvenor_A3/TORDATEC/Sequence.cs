/*
 * Holds parallel arrays of keyframes and channels and shares them, with the current index, looping
 * flag, limits and start value, through a SnapshotState that the scan state machine is built on.
 * The constructor and Clone size the arrays first and then build the snapshot, because
 * InitializeState stores those arrays and resets the channels. ProcessRequest runs StartScan,
 * which refreshes the snapshot from the page's fields, subscribes Restart, Stop and Rewind to
 * outside events and begins the scan. The step methods replace scanState with whatever the current
 * state's transition returns. When the snapshot's change handler fires, OnChanged reports either
 * the final result kind, under a lock on owner, or progress.
 */
using System;
namespace App
{
	public sealed partial class Sequence : ContentPage
	{
		public delegate void ChangedHandler();
		public struct Keyframe
		{
			public AxisKind value;
			public Binding<AxisKind> inTangent;
			public Binding<AxisKind> outTangent;
			public Quantity Format;
		}
		/// <summary>
		/// Channel i pairs with Keyframe i: OnBeforeApply feeds its links and handle into
		/// HandlerSlots, and ResetState rewrites their values and states.
		/// </summary>
		public struct Channel
		{
			public Cell<AxisKind> handle;
			public Cell<AxisKind>[] links;
		}
		/// <summary>
		/// StartScanState receives this object; its keyframes and channels reference the page's
		/// arrays rather than holding their own copies.
		/// </summary>
		public sealed class SnapshotState
		{
			public Sequence.ChangedHandler changedHandler;
			public Sequence.DataHandler dataHandler;
			public bool isReady;
			public Alignment alignment;
			public Sequence.Keyframe[] keyframes;
			public Sequence.Channel[] channels;
			public Quantity reference;
			public Quantity description;
			public int currentIndex;
			public bool looping;
			public Quantity startValue;
			public Quantity primaryLink;
			public double upperLimit;
			public double lowerLimit;
			public ContentPage.MessageKind resultKind;
		}
		public delegate void DataHandler(string Data);
		private Sequence.Keyframe[] keyframes;
		private int keyframeCount;
		private double lowerLimit;
		private double upperLimit;
		private Sequence.Channel[] channels;
		private Setting<bool> headerVisible;
		private Cell<AxisKind> startCell;
		private Cell<AxisKind> endCell;
		private bool isLoaded;
		/// <summary>
		/// Replaced by InitializeState; Priority, Looping, Renderer, Description and ParentTitle
		/// all read through it.
		/// </summary>
		private Sequence.SnapshotState hostState;
		/// <summary>
		/// Stays null until StartScan assigns it; every transition call replaces it with the state
		/// that call returns.
		/// </summary>
		private ScanState scanState;
		private object owner;
		public override string DefaultTitle
		{
			get
			{
				return Strings.GetString(72549);
			}
		}
		public Sequence.Keyframe[] Keyframes
		{
			get
			{
				return keyframes;
			}
		}
		public int KeyframeCount
		{
			get
			{
				return keyframeCount;
			}
		}
		public double LowerLimit
		{
			get
			{
				return lowerLimit;
			}
			set
			{
				lowerLimit = value;
			}
		}
		public double UpperLimit
		{
			get
			{
				return upperLimit;
			}
			set
			{
				upperLimit = value;
			}
		}
		/// <summary>
		/// Returns the snapshot's array, which still points to the old array after ResizeKeyframes
		/// until StartScan or InitializeState runs.
		/// </summary>
		public Sequence.Channel[] Channels
		{
			get
			{
				return hostState.channels;
			}
		}
		public AxisKind StartAxis
		{
			get
			{
				return startCell.Value;
			}
			set
			{
				startCell.Value = value;
			}
		}
		public Alignment StartAlignment
		{
			get
			{
				return startCell.State;
			}
			set
			{
				startCell.State = value;
			}
		}
		public AxisKind EndAxis
		{
			get
			{
				return endCell.Value;
			}
			set
			{
				endCell.Value = value;
			}
		}
		public Alignment EndAlignment
		{
			get
			{
				return endCell.State;
			}
			set
			{
				endCell.State = value;
			}
		}
		/// <summary>
		/// Order matters: ResizeKeyframes must create the arrays before InitializeState stores them
		/// and ResetState indexes channels. The earlier keyframeCount assignment is overwritten by
		/// ResizeKeyframes.
		/// </summary>
		public Sequence()
		{
			keyframeCount = ConstantTable.ValueLookup(86492);
			headerVisible = new Setting<bool>(Strings.GetString(78233), ConstantTable.ValueLookup(86496) != 0);
			startCell = new Cell<AxisKind>(Strings.GetString(79660));
			endCell = new Cell<AxisKind>(Strings.GetString(79660));
			ResizeKeyframes(ConstantTable.ValueLookup(86500));
			InitializeState();
			ThirdText = Localizer.Translate(Strings.GetString(79776));
			FourthText = Localizer.Translate(Strings.GetString(79813));
		}
		protected override void OnBeforeApply()
		{
			// HandlerSlots is reset and then rebuilt, channel by channel, with the links before
			// the handle; each Propagator call returns the value that replaces HandlerSlots.
			HandlerSlots = Propagator.ResetAssignments(HandlerSlots);
			for (int i = ConstantTable.ValueLookup(86064); i < channels.Length; i += ConstantTable.ValueLookup(86068))
			{
				HandlerSlots = Propagator.ApplyEachAssignments<AxisKind>(HandlerSlots, channels[i].links);
				HandlerSlots = Propagator.ApplyAssignments<AxisKind>(HandlerSlots, channels[i].handle);
			}
		}
		public override void ResetState()
		{
			base.ResetState();
			for (int i = ConstantTable.ValueLookup(86276); i < keyframeCount; i += ConstantTable.ValueLookup(86324))
			{
				// With Looping off every channel below keyframeCount is reset; with Looping on
				// only the channel at Priority, the snapshot's current index, is reset.
				if (!Looping || i == Priority)
				{
					channels[i].handle.Value = new AxisKind(ConstantTable.LabelLookup(86280), (AxisKind.BoundKind)ConstantTable.ValueLookup(86288));
					channels[i].handle.State = (Alignment)ConstantTable.ValueLookup(86292);
					for (int j = ConstantTable.ValueLookup(86296); j < channels[i].links.Length; j += ConstantTable.ValueLookup(86320))
					{
						channels[i].links[j].Value = new AxisKind(ConstantTable.LabelLookup(86300), (AxisKind.BoundKind)ConstantTable.ValueLookup(86308));
						// The state for each link is picked from ContentPage.LinkFlags at the same
						// index, so LinkFlags needs an entry for every link index.
						channels[i].links[j].State = (Alignment)(ContentPage.LinkFlags[j] ? ConstantTable.ValueLookup(86316) : ConstantTable.ValueLookup(86312));
					}
				}
			}
		}
		public override ChildControl Clone(ChildControl source)
		{
			return Clone(source, keyframeCount);
		}
		/// <summary>
		/// source is not read: the new registry instance gets count slots, and its tangents and
		/// values are copied from this instance's keyframes.
		/// </summary>
		public ChildControl Clone(ChildControl source, int count)
		{
			Sequence copy = EntryRegistry.Instance.Create(Strings.GetString(72549)) as Sequence;
			base.Clone(copy);
			copy.keyframeCount = count;
			copy.keyframes = new Sequence.Keyframe[count];
			copy.channels = new Sequence.Channel[count];
			int i = ConstantTable.ValueLookup(86328);
			int sourceIndex = ConstantTable.ValueLookup(86332);
			for (; i < count; i += ConstantTable.ValueLookup(86364))
			{
				copy.keyframes[i] = default(Sequence.Keyframe);
				copy.keyframes[i].inTangent = new Binding<AxisKind>(Strings.GetString(79660), keyframes[sourceIndex].inTangent.Bounds.Clone(), keyframes[sourceIndex].inTangent.Mode);
				copy.keyframes[i].outTangent = new Binding<AxisKind>(Strings.GetString(79685), keyframes[sourceIndex].outTangent.Bounds.Clone(), keyframes[sourceIndex].outTangent.Mode);
				// Only the value read with one bound kind is carried over, rebuilt as a new
				// AxisKind with a second bound kind.
				copy.keyframes[i].value = new AxisKind(keyframes[sourceIndex].value.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(86336)), (AxisKind.BoundKind)ConstantTable.ValueLookup(86340));
				copy.channels[i] = default(Sequence.Channel);
				copy.channels[i].handle = new Cell<AxisKind>(Strings.GetString(79710));
				copy.channels[i].links = new Cell<AxisKind>[ConstantTable.ValueLookup(86344)];
				for (int j = ConstantTable.ValueLookup(86348); j < copy.channels[i].links.Length; j += ConstantTable.ValueLookup(86352))
				{
					copy.channels[i].links[j] = new Cell<AxisKind>(Strings.GetString(79741));
				}
				// sourceIndex advances only while the guarded index is below keyframeCount, so a
				// copy longer than this instance keeps reading the last source keyframe it
				// reached.
				if (sourceIndex + ConstantTable.ValueLookup(86356) < keyframeCount)
				{
					sourceIndex += ConstantTable.ValueLookup(86360);
				}
			}
			// This must follow the array setup, since it stores copy.keyframes and copy.channels
			// in a new snapshot and resets the channels.
			copy.InitializeState();
			copy.hostState.currentIndex = ConstantTable.ValueLookup(86368);
			base.Clone(copy);
			copy.Nominal = Nominal;
			copy.Offset = Offset;
			copy.lowerLimit = lowerLimit;
			copy.upperLimit = upperLimit;
			// Looping is copied after InitializeState, which would otherwise overwrite
			// hostState.looping with its default.
			copy.Looping = Looping;
			return copy;
		}
		public override void ApplyFullState()
		{
			base.ApplyFullState();
			IsVisible = ConstantTable.ValueLookup(86372) != 0;
			IsSecure = ConstantTable.ValueLookup(86376) != 0;
		}
		public override void ApplyCompactState()
		{
			base.ApplyCompactState();
			IsVisible = ConstantTable.ValueLookup(86380) != 0;
			IsSecure = ConstantTable.ValueLookup(86384) != 0;
		}
		public override void ApplyMinimalState()
		{
			base.ApplyMinimalState();
			IsCacheable = ConstantTable.ValueLookup(86388) != 0;
		}
		/// <summary>
		/// Both arrays are replaced with fresh cells and bindings, discarding the old ones; a count
		/// of zero gives empty arrays, and a negative count makes the array creation throw
		/// OverflowException.
		/// </summary>
		public void ResizeKeyframes(int count)
		{
			keyframeCount = count;
			keyframes = new Sequence.Keyframe[keyframeCount];
			channels = new Sequence.Channel[keyframeCount];
			for (int i = ConstantTable.ValueLookup(86392); i < keyframeCount; i += ConstantTable.ValueLookup(86408))
			{
				keyframes[i] = default(Sequence.Keyframe);
				channels[i].links = new Cell<AxisKind>[ConstantTable.ValueLookup(86396)];
				keyframes[i].inTangent = new Binding<AxisKind>(Strings.GetString(79660));
				keyframes[i].outTangent = new Binding<AxisKind>(Strings.GetString(79685));
				channels[i].handle = new Cell<AxisKind>(Strings.GetString(79710));
				for (int j = ConstantTable.ValueLookup(86400); j < channels[i].links.Length; j += ConstantTable.ValueLookup(86404))
				{
					channels[i].links[j] = new Cell<AxisKind>(Strings.GetString(79741));
				}
			}
		}
		public bool IsLoaded
		{
			get
			{
				return isLoaded;
			}
		}
		/// <summary>
		/// StartScan runs after the base request handling, and isLoaded is set only after the scan
		/// has begun.
		/// </summary>
		public override bool ProcessRequest(IGalleryEvents request)
		{
			SingletonHolder62.Invoke(this, request);
			base.ProcessRequest(request);
			StartScan();
			isLoaded = ConstantTable.ValueLookup(86412) != 0;
			return ConstantTable.ValueLookup(86416) != 0;
		}
		public override bool Finish()
		{
			// Uses the same Fail transition as StepBack.
			scanState = scanState.Fail();
			return ConstantTable.ValueLookup(86420) != 0;
		}
		public override string Description
		{
			get
			{
				return hostState.description.ToString();
			}
		}
		public override string ParentTitle
		{
			get
			{
				return hostState.primaryLink.ToText();
			}
		}
		public override AxisKind Renderer
		{
			get
			{
				// Indexes the snapshot's array with currentIndex, so a Priority outside that
				// array's length throws IndexOutOfRangeException here.
				return hostState.keyframes[hostState.currentIndex].value;
			}
			set
			{
				hostState.keyframes[hostState.currentIndex].value = value;
			}
		}
		public string StatusText
		{
			get
			{
				return scanState.Name;
			}
		}
		public bool IsReady
		{
			get
			{
				return hostState.isReady;
			}
		}
		public override int Priority
		{
			get
			{
				return hostState.currentIndex;
			}
			set
			{
				hostState.currentIndex = value;
			}
		}
		public bool Looping
		{
			set
			{
				hostState.looping = value;
			}
			get
			{
				return hostState.looping;
			}
		}
		/// <summary>
		/// StartScan wires Restart to EventBinder, Stop to Resumed and Rewind to Stopped, so those
		/// events drive these transitions.
		/// </summary>
		public void StepForward()
		{
			scanState = scanState.Begin();
		}
		public void StepBack()
		{
			scanState = scanState.Fail();
		}
		public void Rewind()
		{
			scanState = scanState.Continue();
		}
		public void Restart()
		{
			scanState = scanState.Retry();
		}
		public void Stop()
		{
			scanState = scanState.Finish();
		}
		private void InitializeState()
		{
			// owner is the object OnChanged locks on.
			owner = InstanceHolder105.Invoke();
			SetAllFlags(ConstantTable.ValueLookup(86424) != 0);
			hostState = new Sequence.SnapshotState();
			hostState.keyframes = keyframes;
			hostState.changedHandler = new Sequence.ChangedHandler(OnChanged);
			hostState.currentIndex = ConstantTable.ValueLookup(86428);
			hostState.looping = ConstantTable.ValueLookup(86432) != 0;
			hostState.startValue = new Quantity((double)InstanceHolder11.Invoke(SelectedChoice.Format((Choice.FormatKind)ConstantTable.ValueLookup(86436))), (Quantity.ConditionKind)ConstantTable.ValueLookup(86440));
			hostState.primaryLink = hostState.startValue;
			hostState.channels = channels;
			hostState.dataHandler = new Sequence.DataHandler(WriteMessage);
			// ResetState runs last because it reads Looping and Priority from the snapshot set
			// just above.
			ResetState();
		}
		private void StartScan()
		{
			if (IsConfigured)
			{
				RuleEngine.Instance.Evaluate(Settings);
			}
			// When looping, the current index is kept, so a looping scan resumes at the same
			// keyframe.
			if (!hostState.looping)
			{
				hostState.currentIndex = ConstantTable.ValueLookup(86444);
			}
			RuleEngine.Instance.ExecuteCommand(base.Renderer);
			// Reassigns the arrays so that a ResizeKeyframes called after InitializeState is seen
			// by the new scan state.
			hostState.keyframes = keyframes;
			hostState.channels = channels;
			Calibrator.Instance.UpperLimit = upperLimit;
			Calibrator.Instance.LowerLimit = lowerLimit;
			hostState.isReady = ConstantTable.ValueLookup(86460) != 0;
			hostState.startValue = new Quantity((double)InstanceHolder11.Invoke(SelectedChoice.Format((Choice.FormatKind)ConstantTable.ValueLookup(86464))), (Quantity.ConditionKind)ConstantTable.ValueLookup(86468));
			hostState.primaryLink = hostState.startValue;
			hostState.reference = Reference;
			hostState.lowerLimit = lowerLimit;
			hostState.upperLimit = upperLimit;
			ResetState();
			// The new state is built from the fully refreshed snapshot; handlers are attached
			// before Begin so that events raised during the scan reach them.
			scanState = new StartScanState(hostState);
			EventBinder.Subscribe(new EventBinder.HandlerWrapper(Restart));
			AppController.Instance.Resumed += new AppController.ResumeHandler(Stop);
			AppController.Instance.Stopped += new AppController.StopHandler(Rewind);
			scanState = scanState.Begin();
		}
		private void DetachHandlers()
		{
			// C# delegate removal matches on target and method, so these new delegate instances
			// remove the ones added in StartScan.
			AppController.Instance.Stopped -= new AppController.StopHandler(Rewind);
			EventBinder.Unsubscribe(new EventBinder.HandlerWrapper(Restart));
			AppController.Instance.Resumed -= new AppController.ResumeHandler(Stop);
		}
		/// <summary>
		/// Reached through the snapshot's changedHandler. Every path through the ready branch
		/// returns inside the try, so progress is reported only when the snapshot is not ready.
		/// </summary>
		private void OnChanged()
		{
			if (hostState.isReady)
			{
				object lockObject = owner;
				bool lockTaken = ConstantTable.ValueLookup(86472) != 0;
				try
				{
					// lockTaken is passed by reference, and the finally block releases the lock
					// only when lockTaken reports it was taken.
					DeltaHolder.Invoke(lockObject, ref lockTaken);
					if (isLoaded)
					{
						DetachHandlers();
						isLoaded = ConstantTable.ValueLookup(86476) != 0;
						CurrentKind = hostState.resultKind;
						ReportStatus(CurrentKind);
						if (CurrentKind != ContentPage.MessageKind.None)
						{
							bool publish = ConstantTable.ValueLookup(86480) != 0;
							ContentPage.MessageKind kind = CurrentKind;
							// The kind is shifted by a table offset before the switch: offsets 0
							// and 1 publish and warn; 2 to 7 and 9 publish and fail; 8 and any
							// other offset publish and pass.
							switch ((int)kind - ConstantTable.ValueLookup(86484))
							{
							case 0:
							case 1:
								ServiceHolder124.Invoke(this).Publish(ref publish, Title);
								ServiceHolder124.Invoke(this).ShowWarning();
								return;
							case 2:
							case 3:
							case 4:
							case 5:
							case 6:
							case 7:
							case 9:
								ServiceHolder124.Invoke(this).Publish(ref publish, Title);
								ServiceHolder124.Invoke(this).ShowFailure();
								return;
							}
							ServiceHolder124.Invoke(this).Publish(ref publish, Title);
							ServiceHolder124.Invoke(this).ShowPass();
							return;
						}
						// A result of None shows a pass without publishing.
						ServiceHolder124.Invoke(this).ShowPass();
					}
					return;
				}
				finally
				{
					if (lockTaken)
					{
						ServiceHolder038.Invoke(lockObject);
					}
				}
			}
			float progress = ConstantTable.FloatLookup(86488);
			ServiceHolder124.Invoke(this).UpdateProgress(progress, progress.ToString());
		}
	}
}
