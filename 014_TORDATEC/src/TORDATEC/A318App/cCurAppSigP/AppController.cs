/*
 * Holds a lazily created single controller that registers command sets with the host's command
 * channel and tracks axis state for the rest of the application. Reading IsReady walks a chain of
 * registrations, each at an address offset from the previous one, and stores the dummy and site
 * addresses as a side effect; Refresh and ApplyStartup later query channel readiness at those
 * stored addresses. An axis cache, seeded with the host's current axis by Initialize and Reset,
 * backs LastAxis and the properties built on it. Refresh raises the four parameterless events
 * according to feature flags, and most remaining properties forward live values from AppHost.
 */
namespace App
{
    internal sealed class AppController
    {
        /// <summary>
        /// Marked volatile so the unlocked null check in Instance sees a reference fully published
        /// by another thread.
        /// </summary>
        private static volatile AppController instance;

        /// <summary>
        /// Set by RegisterSiteCommands; Refresh does its work only while this exceeds a threshold
        /// taken from the constant table.
        /// </summary>
        private uint siteAddress;

        /// <summary>
        /// Set by RegisterDummyCommand, which both IsReady and ApplyStartup call; ApplyStartup then
        /// checks channel readiness at this address.
        /// </summary>
        private uint dummyAddress;

        /// <summary>
        /// Recent axis values: Initialize and Reset seed it with the host's current axis, Refresh
        /// adds to it, and LastAxis reads its current entry.
        /// </summary>
        private Cache<AxisKind> axisCache;

        /// <summary>
        /// Started when the instance's fields are initialised, so CurrentTime measures seconds
        /// since the single instance was created.
        /// </summary>
        private System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();

        public event StartHandler Started;

        public event StopHandler Stopped;

        public event PauseHandler Paused;

        public event ResumeHandler Resumed;

        /// <summary>
        /// Lock object for the first creation in Instance; as a static field it is initialised
        /// before any instance exists.
        /// </summary>
        private static object syncRoot = InstanceHolder105.Invoke();

        /// <summary>
        /// Field initialisers run before the constructor body, so the constructor passes this table
        /// value to Initialize as the cache capacity.
        /// </summary>
        private int cacheSize = ConstantTable.ValueLookup(13516);

        /// <summary>
        /// Holds the command set the host returned at construction; Refresh and ApplyStartup read
        /// the channel through it, while the registration methods go back to AppHost.Instance on
        /// each call.
        /// </summary>
        private FeedbackCommands commands = AppHost.Instance.Commands;

        private AppController()
        {
            // Must come before any use of axisCache, since Refresh, Reset and LastAxis use it
            // without a null check.
            this.Initialize(this.cacheSize);
            // Subscribing the empty OnEvent to each event keeps every delegate non-null, which
            // Refresh depends on because it invokes them without a null check.
            this.Started += new StartHandler(this.OnEvent);
            this.Stopped += new StopHandler(this.OnEvent);
            this.Paused += new PauseHandler(this.OnEvent);
            this.Resumed += new ResumeHandler(this.OnEvent);
        }

        /// <summary>
        /// シングルトン・パターン
        /// </summary>
        public static AppController Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test under the lock stops two racing threads from each building
                // one.
                if ((AppController.instance == null))
                {
                    object lockTarget = AppController.syncRoot;
                    bool lockTaken = false;
                    try
                    {
                        // The ref overload sets lockTaken only when the lock is acquired, so the
                        // finally block exits the monitor only if it was entered, even when Enter
                        // itself throws.
                        System.Threading.Monitor.Enter(lockTarget, ref lockTaken);
                        if ((AppController.instance == null))
                        {
                            AppController.instance = new AppController();
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            System.Threading.Monitor.Exit(lockTarget);
                        }
                    }
                }
                return instance;
            }
        } // Instance

        public static AppController Current
        {
            get
            {
                return AppController.Instance;
            }
        }

        public Quantity Texts { get; set; }

        public bool IsReady
        {
            get
            {
                // Each step below is a separate registration at an address advanced by an offset
                // from the constant table; for example, with a start of 100 and a first offset of
                // 10, the dummy command goes to 100 and the site commands to 110. Reading this
                // property therefore has side effects, including overwriting dummyAddress and
                // siteAddress.
                uint address = ((uint)(ConstantTable.ValueLookup(13396)));
                bool ready = this.RegisterDummyCommand(address);
                address = (address + ((uint)(ConstantTable.ValueLookup(13400))));
                // The non-short-circuit & means every later registration still runs after an
                // earlier one fails; the result is true only if all twelve report success.
                ready = (this.RegisterSiteCommands(address) & ready);
                address = (address + ((uint)(ConstantTable.ValueLookup(13404))));
                ready = (TileGraph.Instance.SendFeedback(address) & ready);
                address = (address + ((uint)(ConstantTable.ValueLookup(13408))));
                ready = (FeedbackChannel.Instance.SendCommand(address) & ready);
                address = (address + ((uint)(ConstantTable.ValueLookup(13412))));
                ready = (FeedbackController2.Instance.ApplyCommand(address) & ready);
                address = (address + ((uint)(ConstantTable.ValueLookup(13416))));
                ready = (ChannelSet.Instance.Refresh(address) & ready);
                address = (address + ((uint)(ConstantTable.ValueLookup(13420))));
                ready = (Calibrator.Instance.SendCommand(address) & ready);
                address = (address + ((uint)(ConstantTable.ValueLookup(13424))));
                ready = (FeedbackSession.Instance.SubmitFeedback(address) & ready);
                address = (address + ((uint)(ConstantTable.ValueLookup(13428))));
                ready = (FeedbackController.Instance.ApplyCommands(address) & ready);
                address = (address + ((uint)(ConstantTable.ValueLookup(13432))));
                ready = (SampleChart.Instance.Connect(address) & ready);
                address = (address + ((uint)(ConstantTable.ValueLookup(13436))));
                ready = (FeedbackStation.Instance.Register(address) & ready);
                address = (address + ((uint)(ConstantTable.ValueLookup(13440))));
                ready = (FeedbackSession2.Instance.TrySendFeedback(address) & ready);
                return ready;
            }
        }

        /// <summary>
        /// Gathers eleven command IDs from the constant table into a list and sends them over the
        /// host channel to the given address under a fixed name, returning the result of the send.
        /// </summary>
        private bool RegisterSiteCommands(uint address)
        {
			// ﾘﾊﾞｲﾝﾄﾞ用にｱﾄﾞﾚｽ保存
			siteAddress = address;
            System.Collections.Generic.List<FeedbackCommands.FeedbackCmdID> commandIds = new System.Collections.Generic.List<FeedbackCommands.FeedbackCmdID>();
            WillowFixture.Call(commandIds, ((FeedbackCommands.FeedbackCmdID)(ConstantTable.ValueLookup(13448))));
            WillowFixture.Call(commandIds, ((FeedbackCommands.FeedbackCmdID)(ConstantTable.ValueLookup(13452))));
            WillowFixture.Call(commandIds, ((FeedbackCommands.FeedbackCmdID)(ConstantTable.ValueLookup(13456))));
            WillowFixture.Call(commandIds, ((FeedbackCommands.FeedbackCmdID)(ConstantTable.ValueLookup(13460))));
            WillowFixture.Call(commandIds, ((FeedbackCommands.FeedbackCmdID)(ConstantTable.ValueLookup(13464))));
            WillowFixture.Call(commandIds, ((FeedbackCommands.FeedbackCmdID)(ConstantTable.ValueLookup(13468))));
            WillowFixture.Call(commandIds, ((FeedbackCommands.FeedbackCmdID)(ConstantTable.ValueLookup(13472))));
            WillowFixture.Call(commandIds, ((FeedbackCommands.FeedbackCmdID)(ConstantTable.ValueLookup(13476))));
            WillowFixture.Call(commandIds, ((FeedbackCommands.FeedbackCmdID)(ConstantTable.ValueLookup(13480))));
            WillowFixture.Call(commandIds, ((FeedbackCommands.FeedbackCmdID)(ConstantTable.ValueLookup(13484))));
            WillowFixture.Call(commandIds, ((FeedbackCommands.FeedbackCmdID)(ConstantTable.ValueLookup(13488))));
            // The address stored above is reused here, and Refresh later checks channel readiness
            // at the same address.
            return AppHost.Instance.Commands.Channel.Send(siteAddress, Strings.GetString(14895), LinkStyle.Call(commandIds));
        } // RegisterSiteCommands

        /// <summary>
        /// When the stored site address is past the threshold, takes the channel's readiness as the
        /// result, records the current axis and raises events by feature flag; otherwise it returns
        /// the default from the constant table without touching any state.
        /// </summary>
        public bool Refresh()
        {
            bool result = ConstantTable.ValueLookup(13492) != 0;
            if ((this.siteAddress > ((uint)(ConstantTable.ValueLookup(13496)))))
            {
                result = this.commands.Channel.IsReady(this.siteAddress);
                ((ICache<AxisKind>)this.axisCache).Add(AppHost.Instance.Commands.Axes.Current);
                // Resumed fires when the Aqua flag or the gate is set, or when the Sapphire flag
                // is off; the three tests below are independent, so several events can fire in one
                // call.
                if ((FeatureState.Instance.IsAqua || (FeatureGate.Instance.IsOpen || (FeatureState.Instance.IsSapphire == false))))
                {
                    this.Resumed();
                }
                if (FeatureState.Instance.IsBeige)
                {
                    FeedbackController2.Instance.QueryCommand();
                    this.Started();
                }
                if (FeatureState.Instance.IsRuby)
                {
                    SampleChart.Instance.Disconnect();
                    this.Paused();
                }
                // Stopped is raised on every pass through this branch, after any of the
                // conditional events, and the page cache's flag is then copied from IsCopper.
                this.Stopped();
                PageCache.Instance.RunCommandDone = FeatureState.Instance.IsCopper;
            }
            return result;
        } // Refresh

        /// <summary>
        /// Works like RegisterSiteCommands but sends a single command ID under its own name.
        /// </summary>
        private bool RegisterDummyCommand(uint address)
        {
			// ﾘﾊﾞｲﾝﾄﾞ用にｱﾄﾞﾚｽ保存
            dummyAddress = address;
            System.Collections.Generic.List<FeedbackCommands.FeedbackCmdID> commandIds = new System.Collections.Generic.List<FeedbackCommands.FeedbackCmdID>();
            WillowFixture.Call(commandIds, ((FeedbackCommands.FeedbackCmdID)(ConstantTable.ValueLookup(13500))));
            return AppHost.Instance.Commands.Channel.Send(dummyAddress, Strings.GetString(14920), LinkStyle.Call(commandIds));
        } // RegisterDummyCommand

        private void OnEvent()
        {
        } // OnEvent

        /// <summary>
        /// Stores the path, update time and state as three values under a subkey of the current
        /// user's registry hive; nothing is written when path is null or empty or when the subkey
        /// cannot be opened.
        /// </summary>
        private void WriteRegistry(string path, string updatedAt, string state)
        {
			if ((string.IsNullOrEmpty(path) == false))
            {
                // OpenSubKey returns null rather than creating the subkey when it is absent, and
                // the second argument decides whether the key is opened for writing.
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Strings.GetString(14947), ConstantTable.ValueLookup(13504) != 0);
                if ((key != null))
                {
                    key.SetValue(Strings.GetString(15000), path);
                    key.SetValue(Strings.GetString(15023), updatedAt);
                    // A null or empty state is replaced by a default string, so the state value is
                    // written along with the other two.
                    if (string.IsNullOrEmpty(state))
                    {
                        state = Strings.GetString(15046);
                    }
                    key.SetValue(Strings.GetString(15049), state);
                    // Closing releases the registry handle, once all three values are set.
                    key.Close();
                }
            }
        } // WriteRegistry

        /// <summary>
        /// Registers the dummy command at a fixed address and, only if that send succeeds, checks
        /// channel readiness there, records a path built from the data folder and station number
        /// together with the update time and version in the registry, and prepares the data and
        /// backup folders. The returned value comes from the readiness check alone, not from the
        /// later steps.
        /// </summary>
        public bool ApplyStartup()
        {
            bool result = ConstantTable.ValueLookup(13508) != 0;
            if (this.RegisterDummyCommand(((uint)(ConstantTable.ValueLookup(13512)))))
            {
                result = (this.commands.Channel.IsReady(this.dummyAddress));
                this.WriteRegistry(InstanceHolder42.Invoke(AppHost.Instance.DataFolder, Strings.GetString(15076), ServiceHolder012.Call(AppHost.Instance.StationNo)), AppHost.Instance.UpdatedAt, PageCache.Instance.Version);
                AppPaths.Prepare(AppHost.Instance.DataFolder, AppHost.Instance.BackupFolder);
            }
            return result;
        } // ApplyStartup

        /// <summary>
        /// Replaces the axis cache with a new one of the given capacity and seeds it with the
        /// host's current axis; entries in any earlier cache are dropped along with it.
        /// </summary>
        public void Initialize(int size)
        {
            this.cacheSize = size;
            this.axisCache = new Cache<AxisKind>(cacheSize);
            ((ICache<AxisKind>)this.axisCache).Add(AppHost.Instance.Commands.Axes.Current);
        }

        /// <summary>
        /// Clears the cache and re-seeds it with the current axis, giving the same starting
        /// contents Initialize produces while keeping the existing capacity.
        /// </summary>
        public void Reset()
        {
            ((ICache<AxisKind>)this.axisCache).Reset();
            ((ICache<AxisKind>)this.axisCache).Add(AppHost.Instance.Commands.Axes.Current);
        } // Reset

        /// <summary>
        /// Returns the motion device's axis, the same value as Reading; CurrentPosition instead
        /// reads the command set's current axis.
        /// </summary>
        public AxisKind Position
        {
            get
            {
                return AppHost.Instance.Devices.Motion.Axis;
            }
        }

        public AxisKind CurrentPosition
        {
            get
            {
                return AppHost.Instance.Commands.Axes.Current;
            }
        }

        public AxisKind ActiveAxis
        {
            get
            {
                return this.LastAxis;
            }
        }

        public AxisKind[] Axes
        {
            get
            {
                // Repeats LastAxis once per enabled channel; with three enabled channels this
                // gives three copies of the same value, and with none an empty array.
                return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Repeat(this.LastAxis, ContentPage.EnabledChannels.Length));
            }
        }

        public AxisKind[] Target
        {
            get
            {
                // Same shape as Axes, but filled with the motion device's target.
                return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Repeat(AppHost.Instance.Devices.Motion.Target, ContentPage.EnabledChannels.Length));
            }
        }

        public AxisKind AxisSetup
        {
            get
            {
                return AppHost.Instance.Services.Configuration.Range;
            }
        }

        public AxisKind Definition
        {
            get
            {
                return AppHost.Instance.Services.Configuration.TargetAxis;
            }
        }

        public AxisKind CurrentOptions
        {
            get
            {
                return AppHost.Instance.Services.Configuration.Origin;
            }
        }

        public AxisKind Reading
        {
            get
            {
                return AppHost.Instance.Devices.Motion.Axis;
            }
        }

        public AxisKind CurrentReading
        {
            get
            {
                return this.Reading;
            }
        }

        public AxisKind ReferenceValue
        {
            get
            {
                return AppHost.Instance.Services.Configuration.Version;
            }
        }

        public BindingMode ActiveMode
        {
            get
            {
                return this.Mode;
            }
        }

        public ContentPage.MessageKind Status
        {
            get
            {
                return (ContentPage.MessageKind)AppHost.Instance.Commands.CodeData.Status;
            }
        }

        public DataBinding CurrentTime
        {
            get
            {
                // Wraps the stopwatch's elapsed seconds with the default binding mode; 2.5 seconds
                // after construction this carries 2.5. Clock and Elapsed return this same value.
                return new DataBinding(clock.Elapsed.TotalSeconds, default(DataBinding.BindingMode));
            }
        }

        public DataBinding Clock
        {
            get
            {
                return this.CurrentTime;
            }
        }

        public DataBinding Elapsed
        {
            get
            {
                return this.CurrentTime;
            }
        }

        public DataBinding CurrentValue
        {
            get
            {
                return this.Binding;
            }
        }

        public AxisKind CurrentAxis
        {
            get
            {
                return AppHost.Instance.Commands.Axes.Current;
            }
        }

        public AxisKind LastAxis
        {
            get
            {
                AxisKind axis;
                // Falls back to the host's live axis when the cache is empty, so ActiveAxis and
                // Axes still have a value before anything is cached.
                if (((ICache<AxisKind>)this.axisCache).Count == 0)
                {
                    axis = AppHost.Instance.Commands.Axes.Current;
                }
                else
                {
                    axis = ((ICache<AxisKind>)this.axisCache).Current;
                }
                return axis;
            }
        }

        public DataBinding Binding
        {
            get
            {
                return AppHost.Instance.Commands.Display.Data;
            }
        }

        public BindingMode Mode
        {
            get
            {
                return AppHost.Instance.Commands.Options.Mode;
            }
        }

        public MarginValue Margin
        {
            get
            {
                return AppHost.Instance.Commands.Display.Margin;
            }
        }

        /// <summary>The header table of the work tables, as last read from the device.</summary>
        public object HeaderData { get; set; }
        public Quantity TestInfo { get; set; }
        public Quantity TextTable { get; set; }

        /// <summary>
        /// Parameterless delegate types for the four lifecycle events; handlers receive no
        /// arguments, so subscribers learn only that the event was raised.
        /// </summary>
        public delegate void ResumeHandler();

        public delegate void PauseHandler();

        public delegate void StartHandler();

        public delegate void StopHandler();
    }
}
