using System;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
namespace App
{
    /// <summary>
    /// Abstract base for a measurement channel: derived classes supply the lifecycle (Start, Stop,
    /// Pause and the rest), while this class keeps the timing record for serialNumber and the
    /// ChannelState shared with handlers. The constructor binds to the shared
    /// AppHost.Current.Configuration.Timing, so every instance reads and saves through the same
    /// object.
    /// </summary>
    public abstract class SignalChannel : IStatusReport
    {
        #region Delegates And Enum
        public enum ChannelMode
        {
            None,
            Initializing,
            Ready,
            Acquiring,
            Paused,
            Stopping,
            Stopped,
            Faulted,
            Closed
        }
        public delegate void StateChangedHandler();
        public delegate void DataHandler(string Data);
        public delegate void ReadyHandler();
        public delegate void MessageHandler(string Mess);
        #endregion /* End Of Delegates */

        #region Private Variables
        private AppConfig.Level.TimingSnapshot snapshot;
        private uint serialNumber;
        private uint variantCode;
        private bool startupFlag;
        private double threshold;
        private Quantity reference;
        private Choice marker;
        private Range<double> primaryRange;
        private Range<double> secondaryRange;
       
 
        #endregion
        #region Protected Variables
        protected TimeSpan timeout;
        protected string label;
        protected bool failed;
        protected ChannelState state;
        protected AppConfig.Level channel;
        #endregion
        #region Event
        private StateChangedHandler checkIoUpdated;
        private ReadyHandler recipeUpdated;
        #endregion
        #region Public Variable
        
        public string[] Labels;
        #endregion
        int errorNumber;

        #region Abstract Methods
        public abstract void Start();
        public abstract void Stop();
        public abstract void Reset();
        public abstract void Disconnect();
        public abstract void Pause();
        public abstract void Resume();
        public abstract void Reset2();
        #endregion

        #region Constructor

        public SignalChannel()
        {            
            #region Variable Initialisation
            startupFlag = ConstantTable.ValueLookup(106760) != 0;

            reference=new Quantity(ConstantTable.LabelLookup(106764),(Quantity.ConditionKind)ConstantTable.ValueLookup(106772));
            marker = new Choice(ConstantTable.LabelLookup(106776),(Choice.FormatKind)ConstantTable.ValueLookup(106784));           
            primaryRange=new Range<double>(ConstantTable.LabelLookup(106788),ConstantTable.LabelLookup(106796));
            secondaryRange=new Range<double>(ConstantTable.LabelLookup(106804),ConstantTable.LabelLookup(106812));
            label=string.Empty;
            channel = AppHost.Current.Configuration.Timing;
            // Labels is indexed in OnMessage by InstanceHolder47.Invoke(this), so every index used
            // there has to be below the looked-up length.
            string[] labels = new string[ConstantTable.ValueLookup(106820)];
            labels[ConstantTable.ValueLookup(106824)] = Strings.GetString(91503);
            labels[ConstantTable.ValueLookup(106828)] = Strings.GetString(97591);
            labels[ConstantTable.ValueLookup(106832)] = Strings.GetString(97622);
            labels[ConstantTable.ValueLookup(106836)] = Strings.GetString(91520);
            labels[ConstantTable.ValueLookup(106840)] = Strings.GetString(91539);
            labels[ConstantTable.ValueLookup(106844)] = Strings.GetString(97663);
            labels[ConstantTable.ValueLookup(106848)] = Strings.GetString(91672);
            labels[ConstantTable.ValueLookup(106852)] = Strings.GetString(97708);
            labels[ConstantTable.ValueLookup(106856)] = Strings.GetString(97741);
            Labels = labels;
            #endregion
            // Must stay after the field setup above: Initialize copies marker and reference into
            // state. It runs from the base constructor, before any derived constructor body.
            Initialize();
        }

        #endregion

        #region Private Methods
               
        #endregion

        #region Public Interface

        #region Get and Set Method For IProductDocument Interface
        /// <summary>
        /// sets the Serial No. 
        /// </summary>
        protected uint SerialNumber
        {
            // serialNumber is the record key for Validate, ApplyState and the save in OnMessage;
            // set it before any of them.
            set { serialNumber = value; }
        }
         /// <summary>
         /// Sets the Variant Code
         /// </summary>
         protected uint VariantCode
        {
            set { variantCode = value; }
        }

       /// <summary>
        /// Gets the Plant Code
        /// </summary>
        public virtual string Label { get { return Localizer.Translate(Strings.GetString(97550)); } }

       /// <summary>
        /// Gets the Measured Length
        /// </summary>
        public virtual double Width { get { return snapshot.Width; } }

        /// <summary>
        /// Sets the Min Disp
        /// </summary>
        public virtual double Margin  { set { state.Margin = value; } }

        /// <summary>
        /// Sets the Max Disp
        /// </summary>
        public virtual double Interval { set { state.Interval = value; } }

        /// <summary>
        /// Gets the Test Result
        /// </summary>
        public virtual ChannelMode Source { get { return state.Source; } }

        /// <summary>
        /// Gets if it is pass
        /// </summary>
        public virtual bool IsOpen { get { return state.Open; } }

        /// <summary>
         ///  if Measured Length is used in the trq displacement equation 
         /// </summary>
        public virtual bool IsEnabled { get { return state.Enabled; } }

        /// <summary>
         ///  if Low Torque and Displacment Minimum Values is used in the trq displacement equation
        /// </summary>
        public virtual bool IsReady { get { return state.Ready; } }

        /// <summary>
        /// if High Torque and Displacment Maximum Values is used in the trq displacement equation
        /// </summary>
        public virtual bool IsVisible { get { return state.Visible; } }
                      
        /// <summary>
        /// get the Status of Calibration check after calibration
        /// </summary>
        public virtual bool IsSupported { get { return ConstantTable.ValueLookup(106628) != 0; } }

        /// <summary>
        /// Gets the Multiple Torques
        /// </summary>
        public virtual string LookupMessage( int c)
        {      
            return ServiceHolder012.Relay(state.Caption);
        }

        /// <summary>
        /// Gets the DMC string
        /// </summary>
        public virtual Choice Sink 
        {      
            get{ return state.Sink;}
        }
        
        /// <summary>
        ///  Updates CheckIO Status
        /// </summary>
        public event StateChangedHandler CheckIoUpdated
        {
            // Lock-free subscribe. Delegates are immutable, so Combine builds a new list.
            // CompareExchange swaps it in only if the field still holds the list that was read;
            // otherwise the loop retries with the newer list, so concurrent adds are not lost.
            add {
                    StateChangedHandler original;
                    StateChangedHandler current = checkIoUpdated;
                do
                {
                    original = current;
                    StateChangedHandler combined = (StateChangedHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref checkIoUpdated, combined, original);
                }
                while ((object)current != (object)original);
            }
            remove
                {
                    StateChangedHandler original;
                    StateChangedHandler current = checkIoUpdated;
                do
                {
                    original = current;
                    StateChangedHandler combined = (StateChangedHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref checkIoUpdated, combined, original);
                }
                while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// Updates Recipe Status
        /// </summary>
        event ReadyHandler IStatusReport.Ready
        {
            // Forwards to RecipeUpdated so the interface event and the public event share one
            // invocation list.
            add { RecipeUpdated += value; }
            remove { RecipeUpdated -= value; }
        }

        public event ReadyHandler RecipeUpdated
        {
            add
            {
                ReadyHandler original;
                ReadyHandler current = recipeUpdated;
                do
                {
                    original = current;
                    ReadyHandler combined = (ReadyHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref recipeUpdated, combined, original);
                }
                while ((object)current != (object)original);
            }
            remove
            {
                ReadyHandler original;
                ReadyHandler current = recipeUpdated;
                do
                {
                    original = current;
                    ReadyHandler combined = (ReadyHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref recipeUpdated, combined, original);
                }
                while ((object)current != (object)original);
            }
        }
                
        /// <summary>
        ///  For Loading Variant
        /// </summary>
        public virtual bool Validate()
        {

            // snapshot is replaced only when a record exists for serialNumber. Otherwise Width,
            // Torque, Date and IsValid keep whatever snapshot held before.
            if (channel.HasRecord(serialNumber))
            {
                snapshot = channel.GetRecord(serialNumber);              
                return ConstantTable.ValueLookup(106632) != 0;
            }
            return ConstantTable.ValueLookup(106636) != 0;
        }


        /// <summary>
        ///  Checks the expiry date against the current time
        /// </summary>
        public virtual bool IsBusy { get { return SingletonHolder052.Invoke(LastUpdated, Marker13.Invoke()); } }

        /// <summary>
        ///  Gets the MRO Date After adding extra time 
        /// </summary>
        public virtual DateTime LastUpdated { get { return ServiceHolder129.Invoke(snapshot.Date, timeout); } }

        /// <summary>
        ///  If Testing Time is Valid
        /// </summary>
        public virtual bool IsValid { get { return snapshot.IsValid; } }

        /// <summary>
        ///  return true if the loaded variant required Disp/trq equation and equation values are valid
        /// </summary>
        public virtual bool IsActive
        {
            get
            {
                // IsBusy is consulted only when the values are in range and not on the computed
                // line; every other case returns the table fallback.
                if (IsLoaded)
                {
                    // return true if Disp/trq equation is valid for the the variant
                    // and equation delta numbers are not equal to zero

                    if (!IsLinear)
                    {
                        return (IsBusy?1:0) == ConstantTable.ValueLookup(106640);
                    }
                }
                return ConstantTable.ValueLookup(106644) != 0;
            }
        }
               
        /// <summary>
        /// Gets Constant Date 
        /// </summary>
        public virtual DateTime Timestamp { get { return snapshot.Date; } }

        /// <summary>
        /// return the measured torque of slm after moving up
        /// </summary>
        public double Torque
        {
            get { return snapshot.Torque; }
        }

        public uint Threshold
        {
            set { threshold = value; }
        }

        public Quantity Reference
        {
            set { reference = value; }
        }

        /// <summary>
        /// Only copied into state by Initialize (already run in the constructor) and by ApplyState,
        /// so a new value reaches state.Marker and state.Sink on the next ApplyState.
        /// </summary>
        public Choice Marker
        {
            set { marker = value; }
        }

        public string Description
        {
            get { return label; }
        }

        public int ErrorNumber
        {
            get { return errorNumber; }
            set { errorNumber = value; }
        }
       
        #endregion

        #region Get And Set Method for ITestDetails Interface

         /// <summary>
         ///  Sets the time duration of testing used to calculate the Expt certif Date for stock
         /// </summary>
        public TimeSpan Timeout
        {
            set { timeout = value; }
        }
        /// <summary>
        ///  Sets the tqmin and tqmax value in the oil equation
        /// </summary>
        public void SetPrimaryRange(double c,double d)
        {
            primaryRange=new Range<double>(c,d);
        }
         /// <summary>
         ///  Sets the Dispmin and Dispmax value in the oil equation
         /// </summary>
        public void SetSecondaryRange(double c,double d)
        {
             secondaryRange=new Range<Double>(c,d);
        }

         /// <summary>
         /// Checks that the measured torque and displacement are within the set ranges
         /// </summary>
        public bool IsLoaded
        {
            get
            {
                // return ture if meas Torque and Displacement falls in the oil equation range set by SetPrimaryRange()
                // and SetSecondaryRange()
                if (primaryRange.Contains(snapshot.Torque))
                {
                    return secondaryRange.Contains(snapshot.Width);
                }
                return ConstantTable.ValueLookup(106648) != 0;
            }
        }

         /// <summary>
         ///  Return false if and only if DispVal and TrqVal from the equation of line don't match  with 
         /// the measured values 
         /// Equation:        ((Final_disp - dispmin) / (dispmax - dispmin))  =   ((Final_trq - trqmin) / (trqmax - trqmin))
         /// </summary>
        public bool IsLinear
        {
            get
            {
            // if Displacement is equation straight line of torque
            if(snapshot.Width != secondaryRange.Min + (  secondaryRange.Max -  secondaryRange.Min) / (ConstantTable.LabelLookup(106652))  )
            {
                return snapshot.Torque == primaryRange.Min + (  primaryRange.Max -  primaryRange.Min) / (ConstantTable.LabelLookup(106660))  ;
            }
            return ConstantTable.ValueLookup(106668) != 0;
            }
        }
             
        
        /// <summary>
        /// Return true if the trqdisp equation is valid for the current variant
        /// </summary>
        public bool IsDirty
        {
            get
            {           
                // This getter has side effects. It overwrites the snapshot's Width and Torque with
                // points computed from the ranges, then stores the snapshot under variantCode, not
                // serialNumber. Example: with secondaryRange 10..30 and a looked-up divisor d,
                // Width becomes 10 + 20 / d.
                snapshot.Width = secondaryRange.Min + (  secondaryRange.Max -  secondaryRange.Min) / (ConstantTable.LabelLookup(106672));
                snapshot.Torque = primaryRange.Min + (  primaryRange.Max -  primaryRange.Min) / (ConstantTable.LabelLookup(106680));
                return channel.Update(variantCode,snapshot)?true:false;
            }            
        }

        /// <summary>
        /// Same value as IsFailed.
        /// </summary>
        public bool IsClosed
        {
            get
            {
                return failed;
            }
        }
        #endregion
              
        #endregion

        #region Protected Methods

        #region IADSTestBase

        /// <summary>
        /// Initialisations
        /// </summary>
        private void Initialize()
        {
            state = new ChannelState();
            // Bound to the virtual method, so a derived override is what the state calls.
            state.OnMessage = OnMessage;     
            state.Marker = marker;
            // Sink and Marker start as the same marker object.
            state.Sink = marker;
            state.Caption= string.Empty;
            state.Span = new Quantity(ConstantTable.LabelLookup(106688), (Quantity.ConditionKind)ConstantTable.ValueLookup(106696));
            state.Reference = reference;
            state.Ready = ConstantTable.ValueLookup(106700) != 0;
            state.Visible = ConstantTable.ValueLookup(106704) != 0;

            state.Pending = ConstantTable.ValueLookup(106708) != 0;  
            // Routes data text to ErrorReporter, tagged with the channel's Label.
            state.OnData = new DataHandler(LogMessage);
             // NotifyStatus invokes checkIoUpdated with no null check. This empty handler keeps
             // the list non-empty, and since the method is private, outside subscribers cannot
             // unsubscribe it.
             CheckIoUpdated += new StateChangedHandler(IgnoreStateChange);
        }
        private  void IgnoreStateChange()
        {
        }

        /// <summary>
        /// Starts the Test
        /// </summary>
        protected virtual void ApplyState()
        {
            // Points the shared configuration at this channel's record before state is reset.
            channel.CurrentId = serialNumber;
            state.IsConnected = ConstantTable.ValueLookup(106712) != 0; ; 
            state.Description=string.Empty;
            state.Span = reference;
            state.Index = serialNumber;
            state.Marker =marker;
            state.Sink =marker;
            state.Caption = string.Empty;
            state.Span = new Quantity(ConstantTable.LabelLookup(106716), (Quantity.ConditionKind)ConstantTable.ValueLookup(106724));
            state.Reference=reference;
            state.Ready = ConstantTable.ValueLookup(106728) != 0;
            state.Visible = ConstantTable.ValueLookup(106732) != 0;
            state.Open = ConstantTable.ValueLookup(106736) != 0; ;
            state.Enabled = ConstantTable.ValueLookup(106740) != 0; ;
            state.Pending = ConstantTable.ValueLookup(106744) != 0;  
        }

        /// <summary>
        /// Ends the Test Used to reset the display
        /// </summary>
        protected virtual void OnBeforeRead()
        {           
        }

        #endregion 

        #region ITestUpdateCheckIO Interface
        /// <summary>
        /// Triggers the check IO update event
        /// </summary>
        protected void NotifyStatus()
        {
          // Relies on the handler added in Initialize; the field is read once and then invoked.
          checkIoUpdated(); 
        }
        #endregion
      
        #region ITestUpdateEndResult
        /// <summary>
        /// Updates When Test Ends
        /// </summary>
        protected virtual void OnMessage(string c)
        {
            // When not connected, the incoming text becomes the label as is; when connected, c is
            // not used.
            if (state.IsConnected)
            {
   
                OnBeforeRead();
                  
                   InstanceHolder144.Invoke(this, Holder059.Invoke(   state.Source));
                    if (state.Source != ChannelMode.None)
                {
                    label =  Localizer.Translate(  Labels[  InstanceHolder47.Invoke(this) ]) ;
                }
                else 
                {
                    
                   
                    InstanceHolder144.Invoke(this, ConstantTable.ValueLookup(106748));

                    label = Localizer.Translate(Strings.GetString(95837));
                    // Save runs only while Pending is set, and Pending is then reset from the
                    // table, so one pending result is saved once. CurrentId is set again just
                    // before Save so the save targets serialNumber even if another user of the
                    // shared configuration changed it since ApplyState.
                    if (state.Pending)
                    {
                        channel.CurrentId = serialNumber;
                        bool j=channel.Save();
                        state.Pending = ConstantTable.ValueLookup(106752) != 0;  
                    }
                }
                // Raised after label is updated, so handlers reading Description see the new text.
                NotifyStatus();
                failed = ConstantTable.ValueLookup(106756) != 0;
            }
            else
            {
                label = Localizer.Translate(c);
            }

        }
        #endregion
      
            #region ITestingStatus

        /// <summary>
        /// Updates Current Test Status
        /// </summary>
        protected void LogMessage(string c)
        {
             ErrorReporter.QueueMessage(ServiceHolder012.Relay(Label), c);
        }
        #endregion
      
        #endregion

        /// <summary>
        /// Mutable field bag shared between the channel and its handlers. Fields have no
        /// synchronization, and Initialize and ApplyState overwrite most of them.
        /// </summary>
        public sealed  class ChannelState
        {
            public DataHandler   OnData;
            public MessageHandler OnMessage;
            public bool IsConnected;
            public Quantity Span;
            public Choice Sink;
            public ChannelMode Source;
            public Quantity Reference;
            public string Description;
            public Choice Marker;
            public string Caption;
            public uint Index;
            public double Interval;
            public double Margin;
            public bool Ready;
            public bool Visible;
            public bool Open;
            public bool Enabled;
            public bool Pending;
            public Quantity DefaultSpan;
            public Quantity InitialSpan;
            public Choice DefaultSink;
            public Choice InitialSink;
            public double Amount;
            public double InitialAmount;
            public Label StatusLabel;
            public bool StartEnabled;
            public bool StopEnabled;
            public bool PauseEnabled;
            public bool ResumeEnabled;
            public bool NextEnabled;
            public bool BackEnabled;
            public bool ConfirmEnabled;
            public bool CancelEnabled;
            public bool CommitEnabled;
            public bool ReloadEnabled;
            public bool PrimaryEnabled;
            public bool SecondaryEnabled;
            public bool Confirmed;
            public bool Finished;
            public Choice FastSink;
            public ChannelState()
            {
            }
        }

        /// <summary>
        ///  True once a test record with a valid testing time is loaded
        /// </summary>
        public virtual bool IsTested { get { return IsValid; } }

        /// <summary>
        ///  True if the last start of the channel failed
        /// </summary>
        public virtual bool IsFailed { get { return failed; } }

        /// <summary>
        ///  True while the test date plus the timeout lies ahead of the current time
        /// </summary>
        public virtual bool IsCurrent { get { return IsBusy; } }
    }
}
