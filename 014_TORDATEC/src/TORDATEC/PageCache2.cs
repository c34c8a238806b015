/*
 * Lazily created singleton channel that runs a page flow. It owns one PageState and a current
 * PageHandler. While the channel is active, each control call is forwarded to that handler, and
 * whichever handler it returns is stored. Start calls ApplyState, which subscribes Resume, Pause
 * and Reset2 to outside events and installs a DefaultPageHandler. OnBeforeRead removes those
 * subscriptions. A handler moves on by building the next handler on the same PageState, so
 * settings written by one handler carry into the next.
 */
using System;
namespace App {
	public sealed class PageCache2 : SignalChannel, IStatusReport {
		private static volatile PageCache2 instance;
		private static object syncRoot = InstanceHolder105.Invoke();
		private PageState pageState;
		private PageHandler handler;
		/// <summary>
		/// The constructor is private, so the only instance comes from Instance. InitializeState
		/// runs last, after both ranges are set.
		/// </summary>
		private PageCache2() {
			SerialNumber = (uint)ConstantTable.ValueLookup(105600);
			VariantCode = (uint)ConstantTable.ValueLookup(105604);
			Timeout = Holder028.Invoke();
			SetSecondaryRange(Holder101.Invoke().Lower.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(105608)), Holder101.Invoke().Upper.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(105612)));
			SetPrimaryRange(Holder015.Invoke().Lower, Holder015.Invoke().Upper);
			InitializeState();
		}
		public static PageCache2 Instance {
			get {
				if (instance == null) {
					object lockObject = syncRoot;
					bool lockTaken = ConstantTable.ValueLookup(105560) != 0;
					try {
						DeltaHolder.Invoke(lockObject, ref lockTaken);
						// The check is repeated after the lock is taken, so two threads that both
						// saw null still build only one instance.
						if (instance == null) {
							instance = new PageCache2();
						}
					}
					finally {
						// The lock is released only when acquisition reported success, so the
						// finally block never frees a lock it does not hold.
						if (lockTaken) {
							ServiceHolder038.Invoke(lockObject);
						}
					}
				}
				return instance;
			}
		}
		public AxisKind Options {
			get {
				return pageState.Options;
			}
		}
		public override string LookupMessage(int index) {
			return pageState.Options.ToText((AxisKind.BoundKind)ConstantTable.ValueLookup(105564), index);
		}
		public override string Label {
			get {
				return Localizer.Translate(Strings.GetString(46697));
			}
		}
		public AxisKind MeasuredValue {
			get {
				return new AxisKind(Torque, (AxisKind.BoundKind)ConstantTable.ValueLookup(105568));
			}
		}
		public override void Start() {
			ApplyState();
			failed = ConstantTable.ValueLookup(105572) != 0;
		}
		public override void Stop() {
			if (IsActive) {
				// The handler's return value becomes the current handler; a handler that returns
				// itself leaves the state unchanged.
				handler = handler.Advance();
			}
		}
		public override void Reset() {
			if (IsActive) {
				handler = handler.Retreat();
			}
		}
		public override void Disconnect() {
			if (IsActive) {
				handler = handler.Refresh();
			}
		}
		public override void Pause() {
			if (IsActive) {
				handler = handler.Reload();
			}
		}
		public override void Resume() {
			if (IsActive) {
				handler = handler.Commit();
			}
		}
		public override void Reset2() {
			if (IsActive) {
				handler = handler.Discard();
			}
		}
		public string PageTitle {
			get {
				// Empty until ApplyState installs the first handler.
				return handler == null ? string.Empty : handler.Label;
			}
		}
		private void InitializeState() {
			pageState = new PageState();
			// Settings takes the inherited state, so handlers write channel settings through
			// pageState.Settings.
			pageState.Settings = state;
			pageState.Options = new AxisKind(ConstantTable.LabelLookup(105576), (AxisKind.BoundKind)ConstantTable.ValueLookup(105584));
		}
		protected override void ApplyState() {
			base.ApplyState();
			pageState.Options = new AxisKind(ConstantTable.LabelLookup(105588), (AxisKind.BoundKind)ConstantTable.ValueLookup(105596));
			EventBinder.Subscribe(new EventBinder.HandlerWrapper(Resume));
			AppController.Instance.Stopped += new AppController.StopHandler(Pause);
			AppController.Instance.Resumed += new AppController.ResumeHandler(Reset2);
			// Advance runs at once, so the flow may already be in StalePageHandler when ApplyState
			// returns.
			handler = new DefaultPageHandler(pageState);
			handler = handler.Advance();
		}
		protected override void OnBeforeRead() {
			AppController.Instance.Stopped -= new AppController.StopHandler(Pause);
			EventBinder.Unsubscribe(new EventBinder.HandlerWrapper(Resume));
			AppController.Instance.Resumed -= new AppController.ResumeHandler(Reset2);
		}
		protected override void OnMessage(string message) {
			base.OnMessage(message);
			NotifyStatus();
		}
		public sealed class PageState {
			public ChannelState Settings;
			public AxisKind Options;
		}
		/// <summary>The limits the limits screen sets for the page cache.</summary>
		public double UpperLimit { get; set; }
		public double LowerLimit { get; set; }
	}
}
