using System;
using System.ComponentModel;

namespace App.Testing {
    /// <summary>
    /// A TestPlanRunner class should be implemented by applications to act as main interface during 
    /// manual operation of a test plan.
    /// </summary>
    public abstract partial class TestPlanRunner : IFileWriter {
        /// <summary>
        /// The numeric values are explicit, so renumbering changes the int seen by any code that
        /// stores or compares them.
        /// </summary>
        public enum SessionStatus2 : int {
            Idle = 0,
            NoTestplan = 1,
            NotLoaded = 2,
            OutOfRange = 3,
            AlreadySelected = 4,
            StepActive = 5,
            StepHalted = 6,
            TestHalted = 7,
        }

        public delegate void ProgressChangedHandler(Object sender, float percent, string msg);
        public delegate void PlanRunningChangedHandler(Object sender);
        public delegate void PlanStateChangedHandler(Object sender);
        public delegate void StepChangedHandler(Object sender, Int32 stepNo);
        public delegate void StepStartedHandler(Object sender, Int32 stepNo);
        public delegate void CompletedHandler(Object sender);
        public delegate void ErrorHandler(Object sender, string errmsg);

        IRecordStore mThePlan = null;                       // plan associated with this runner
        /// <summary>
        /// This is 1-based into mThePlan; 0 means no step has been selected since SetPlan.
        /// </summary>
        Int32 mCurStep = 0;                                 // index to current step triggered
        IInjectorPane mCurrentStep = null;                  // step currently selected
        bool mPlanActive = false;                           // set when test plan is active
        bool mStepActive = false;                           // step active
        bool mAutoMode = false;                             // running test plans in one shot

        SessionStatus2 mStatCode = SessionStatus2.Idle;     // status code (Idle at start)
        String mStatText;                                   // status text

        float mCurPercent = 0f;
        String mSummaryMsg;
        float mStepPercent = 0f;
        String mStepMsg;

        /// <summary>
        /// SetPlan is used to allow a test plan to be associated with the runner.
        /// This must be done prior to many operations on the runner interface.
        /// </summary>
        /// <param name="plan">test plan</param>
        public void SetPlan(IRecordStore plan) {
            // mCurStep 0 means no step is selected; valid steps run from 1 to Count. Plan-active
            // and auto-mode flags are not touched, and no event or summary update happens here.
            mThePlan = plan;
            mCurStep = 0;
            mCurrentStep = null;
            mStepActive = false;
        }

        /// <summary>
        /// Plan defines the test plan controlled by this runner
        /// </summary>
        [Description("Gets a reference to the registered testplan being managed.")]
        public IRecordStore Plan {
            get { return mThePlan; }
        }

        /// <summary>
        /// StepNumber provides the current step number
        /// </summary>
        [Description("Gets the current step number.")]
        public Int32 StepNumber {
            get { return mCurStep; }
        }

        /// <summary>
        /// IsPlanRunning notes if plan being executed
        /// </summary>
        [Description("Gets indication that the test plan is actively running.")]
        public bool IsPlanRunning {
            get { return mPlanActive; }
        }

        /// <summary>
        /// IsStepRunning notes if current step being executed
        /// </summary>
        [Description("Gets indication that the step is actively running.")]
        public bool IsStepRunning {
            get { return mStepActive; }
        }

        /// <summary>
        /// IsAutoMode marks if test plan going to execute all steps
        /// </summary>
        [Description("Gets indication that test plan is being run in auto mode.")]
        public bool IsAutoMode {
            get { return mAutoMode; }
        }

        /// <summary>
        /// SessionStatus notes condition of most recent action
        /// </summary>
        [Description("Gets the session status code for the most recent action.")]
        public SessionStatus2 SessionStatus {
            get { return mStatCode; }
        }

        /// <summary>
        /// FaultReason provides text of why you get status info
        /// </summary>
        [Description("Gets the reason information for the last known step fault.")]
        public String FaultReason {
            get { return mStatText; }
        }

        /// <summary>
        /// PlanProgress tells overall progress
        /// </summary>
        [Description("Gets the percentage progress through the test plan")]
        public float PlanProgress {
            get { return mCurPercent; }
        }

        /// <summary>
        /// CurrentStepName tells overall progress
        /// </summary>
        [Description("Gets description for where the test has reached (step name).")]
        public String CurrentStepName {
            get { return mSummaryMsg; }
        }

        /// <summary>
        /// StepProgress tells individual step progress
        /// </summary>
        [Description("Gets the percentage progress through an individual step")]
        public float StepProgress {
            get { return mStepPercent; }
        }

        /// <summary>
        /// StepDescription tells individual step progress
        /// </summary>
        [Description("Gets description from an individual step on where it has reached.")]
        public String StepDescription {
            get { return mStepMsg; }
        }

        /// <summary>
        /// IsLastStep notes if the current step is at (or beyond) the last step of the plan
        /// </summary>
        public bool IsLastStep {
            // This reads mThePlan.Count, so SetPlan must have been given a plan first. With no
            // step selected on an empty plan, 0 >= 0 counts as last.
            get { return mCurStep >= mThePlan.Count; }
        }

        /// <summary>
        /// Events to allow UI to track runner state, if desired
        /// </summary>

        // event for step switch
        public event StepChangedHandler eventStepSwitched;
        // event for step started running
        public event PlanStateChangedHandler eventPlanStateChanged;
        // event for step active (as set by active test step)
        public event StepStartedHandler eventStepActive;
        // event for step error (as set by active test step)
        public event ErrorHandler eventStateError;
        // event for step progress (as set by active test step)
        public event ProgressChangedHandler eventProgressChanged;
        // event for plan started running
        public event PlanRunningChangedHandler eventPlanRunning;
        // event for plan completed (all steps done)
        public event CompletedHandler eventCompleted;

        #region Virtual functions for Step Control

        /// <summary>
        /// Moves to the first step of the plan, success or failure noted here.
        /// Only returns true if step changes.
        /// </summary>
        public virtual bool GoToFirstStep() {
            bool retVal = false;
            if(BadPlanState()) {
                // A plan of one step already at step 1 reports AlreadySelected and returns false.
                if(mCurStep != 1) {
                    mCurStep = 1;
                    mCurrentStep = mThePlan.GetItem(mCurStep);
                    if(eventStepSwitched != null)
                        eventStepSwitched(this, mCurStep);
                    retVal = true;
                }
                else {
                    mStatCode = SessionStatus2.AlreadySelected;
                }
            }
            Summarize();
            return retVal;
        }

        /// <summary>
        /// Finds the first step that is ready and selects it. Returns the step number found
        /// (0 if none).
        /// </summary>
        public virtual Int32 FindNextStep() {
            Int32 found = 0;
            if(BadPlanState()) {
                IInjectorPane currentStep = null;

                // This scans from step 1 every time, not from the current step, so it finds the
                // first ready step in the whole plan.
                for(Int32 j = 1; j <= mThePlan.Count; j++) {
                    currentStep = mThePlan.GetItem(j);
                    if(currentStep.IsEnabled && currentStep.IsPermitted) {
                        found = j;
                        break;
                    }
                }
                // When the first ready step is already current, that number is still returned, but
                // the status becomes OutOfRange and no switch event fires. When nothing is ready,
                // 0 is returned with OutOfRange.
                if(found != 0 && found != mCurStep) {
                    mCurStep = found;
                    mCurrentStep = currentStep;
                    if(eventStepSwitched != null) {
                        eventStepSwitched(this, mCurStep);
                    }
                }
                else {
                    mStatCode = SessionStatus2.OutOfRange;
                }
            }
            Summarize();
            return found;
        }

        /// <summary>
        /// If there is a sequence to advance to the next step, it is triggered now and
        /// success or failure noted here. Only returns true if step advances.
        /// </summary>
        public virtual bool NextStep() {
            bool retVal = false;
            if(BadPlanState()) {
                // From step 0 (nothing selected) this moves to step 1.
                if(mCurStep < mThePlan.Count) {
                    mCurStep += 1;
                    mCurrentStep = mThePlan.GetItem(mCurStep);
                    if(eventStepSwitched != null)
                        eventStepSwitched(this, mCurStep);
                    retVal = true;
                }
                else {
                    mStatCode = SessionStatus2.OutOfRange;
                }
            }
            Summarize();
            return retVal;
        }

        /// <summary>
        /// If there is a sequence to advance to the previous step, it is triggered now and
        /// success or failure noted here. Only returns true if step advances.
        /// </summary>
        public virtual bool PreviousStep() {
            bool retVal = false;
            if(BadPlanState()) {
                // From step 0 or 1 there is no previous step, so the status becomes OutOfRange.
                if(mCurStep > 1) {
                    mCurStep -= 1;
                    mCurrentStep = mThePlan.GetItem(mCurStep);
                    if(eventStepSwitched != null)
                        eventStepSwitched(this, mCurStep);
                    retVal = true;
                }
                else {
                    mStatCode = SessionStatus2.OutOfRange;
                }
            }
            Summarize();
            return retVal;
        }

        /// <summary>
        /// Moves to the last step of the plan, success or failure noted here.
        /// Only returns true if step changes.
        /// </summary>
        public virtual bool GoToLastStep() {
            bool retVal = false;
            if(BadPlanState()) {
                // When the last step is already selected, the status is AlreadySelected rather
                // than OutOfRange.
                if(mCurStep < mThePlan.Count) {
                    mCurStep = mThePlan.Count;
                    mCurrentStep = mThePlan.GetItem(mCurStep);
                    if(eventStepSwitched != null)
                        eventStepSwitched(this, mCurStep);
                    retVal = true;
                }
                else {
                    mStatCode = SessionStatus2.AlreadySelected;
                }
            }
            Summarize();
            return retVal;
        }

        /// <summary>
        /// Allows steps in test plan to be jumped to, after range and plan checking step number
        /// changed and event update triggered.
        /// </summary>
        public virtual bool GoToStep(Int32 a) {
            bool retVal = false;
            if(BadPlanState()) {
                // Valid numbers run from 1 to Count. 0 and values past the end are rejected with
                // OutOfRange.
                if(a > 0 && a <= mThePlan.Count) {
                    if(a != mCurStep) {
                        mCurStep = a;
                        IInjectorPane newStep = mThePlan.GetItem(mCurStep);
                        mCurrentStep = newStep;
                        if(eventStepSwitched != null)
                            eventStepSwitched(this, mCurStep);
                        retVal = true;
                    }
                    else {
                        mStatCode = SessionStatus2.AlreadySelected;
                        retVal = true;
                    }
                }
                else {
                    mStatCode = SessionStatus2.OutOfRange;
                }
            }
            Summarize();
            return retVal;
        }

        /// <summary>
        /// Reselects the current step so that it can be run again.
        /// Only returns true if the current step is within range.
        /// </summary>
        public virtual bool RepeatStep() {
            bool retVal = false;
            if(BadPlanState()) {
                // The number is unchanged, but the switch event is raised again so observers can
                // refresh for a rerun.
                if(mCurStep > 0 && mCurStep <= mThePlan.Count) {
                    mCurrentStep = mThePlan.GetItem(mCurStep);
                    if(eventStepSwitched != null)
                        eventStepSwitched(this, mCurStep);
                    retVal = true;
                }
                else {
                    mStatCode = SessionStatus2.OutOfRange;
                }
            }
            Summarize();
            return retVal;
        }

        /// <summary>
        /// If there is a sequence to start the current test step, it is triggered now and
        /// success or failure noted here.
        /// </summary>
        public virtual bool StartStep() {
            bool retVal = false;
            mAutoMode = false;
            // This does not go through BadPlanState, so it neither checks for a running step nor
            // refreshes the summary. If Apply returns false, the status is left as it was.
            if(mCurrentStep != null && mCurrentStep.IsEnabled && mCurrentStep.IsPermitted) {
                if(mCurrentStep.Apply(this)) {
                    mStepActive = true;
                    if(eventPlanStateChanged != null) {
                        eventPlanStateChanged(this);
                    }
                    mStatCode = SessionStatus2.StepActive;
                    retVal = true;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Allows running step thread to note completion.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Open() {
            // Unlike Flush, this leaves mStatText untouched. eventStepActive is raised with the
            // number of the step that has just ended.
            mStepActive = false;
            mStatCode = SessionStatus2.Idle;
            if(eventStepActive != null) {
                eventStepActive(this, mCurStep);
            }
            CheckForStepComplete();
        }

        /// <summary>
        /// Allows running step thread to note condition that causes fault (need to back
        /// off and fix something).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Close() {
            // This does not call CheckForStepComplete, so in auto mode the plan stops chaining
            // here. mPlanActive and mAutoMode are left set.
            mStepActive = false;
            mStatCode = SessionStatus2.StepHalted;
            mStatText = mStatCode.ToString();
        }

        /// <summary>
        /// Allows running step thread to note that it has ended and let the plan carry on.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Flush() {
            mStepActive = false;
            mStatCode = SessionStatus2.Idle;
            mStatText = mStatCode.ToString();
            CheckForStepComplete();
        }

        /// <summary>
        /// Allows running step thread to end the plan; observers are told the plan completed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Reset() {
            // Close is called for its side effect of clearing mStepActive. The status and text it
            // writes are replaced with Idle just below.
            Close();
            mPlanActive = false;
            mAutoMode = false;
            mStatCode = SessionStatus2.Idle;
            mStatText = mStatCode.ToString();
            if(eventCompleted != null) {
                eventCompleted(this);
            }
        }

        /// <summary>
        /// Allows running step thread to note condition that causes a fault.
        /// Will call observers to tell them about local step fault
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Write(ref bool f, String p) {
            // The caller's flag is set through the ref parameter. The status code is not changed;
            // only the text is replaced and reported.
            mStatText = p;
            f = true;
            if(eventStateError != null) {
                eventStateError(this, mStatText);
            }
        }

        /// <summary>
        /// Allows running step thread to track progress
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Append(float f, String m) {
            // This is per-step progress, kept apart from mCurPercent, which Summarize derives from
            // the step number.
            mStepPercent = f;
            mStepMsg = m;
            if(eventProgressChanged != null) {
                eventProgressChanged(this, mStepPercent, mStepMsg);
            }
        }

        // BadPlanState - checks prospective session state prior to calling any method
        // that needs the test plan to be valid; returns true when the plan can be used
        bool BadPlanState() {
            mStatCode = SessionStatus2.Idle;
            if(mStepActive) {
                mStatCode = SessionStatus2.StepActive;
                return false;
            }
            else if(mThePlan == null) {
                mStatCode = SessionStatus2.NoTestplan;
                return false;
            }
            else if(mThePlan.Count <= 0) {
                mStatCode = SessionStatus2.NotLoaded;
                return false;
            }
            return true;
        }

        // CheckForStepComplete - after a step has ended in AutoMode, either starts the next
        // step or ends the plan (when no further step is found)
        void CheckForStepComplete() {
            // This is only reached from Open and Flush. Outside auto mode a finished step just
            // stays selected.
            if(mAutoMode) {
                if(SelectNextStep()) {
                    if(eventStepSwitched != null) {
                        eventStepSwitched(this, mCurStep);
                    }
                    // A step that refuses to start leaves the plan active and auto mode set, with
                    // status StepHalted. eventCompleted is not raised in that case.
                    if(mCurrentStep.Apply(this)) {
                        mStepActive = true;
                        if(eventPlanStateChanged != null) {
                            eventPlanStateChanged(this);
                        }
                        mStatCode = SessionStatus2.StepActive;
                        Summarize();
                        return;
                    }
                    mStatCode = SessionStatus2.StepHalted;
                    return;
                }
                mPlanActive = false;
                mAutoMode = false;
                if(eventCompleted != null) {
                    eventCompleted(this);
                }
            }
        }
        #endregion // Virtual functions for Step Control

        #region Virtual functions for Plan UI Control

        public virtual bool StartPlan() {
            bool retVal = false;
            // Auto mode is set before Apply, so a step that reports completion through Open or
            // Flush will chain into the next step. StartStep clears this flag instead, so a single
            // step never chains.
            mAutoMode = true;
            if(mCurrentStep != null && mCurrentStep.IsEnabled && mCurrentStep.IsPermitted) {
                if(mCurrentStep.Apply(this)) {
                    mPlanActive = true;
                    if(eventPlanRunning != null) {
                        eventPlanRunning(this);
                    }
                    mStepActive = true;
                    if(eventPlanStateChanged != null) {
                        eventPlanStateChanged(this);
                    }
                    mStatCode = SessionStatus2.StepActive;
                    retVal = true;
                }
            }
            return retVal;
        }

        public virtual bool StopPlan() {
            // Only mPlanActive is cleared; the running-step and auto-mode flags keep their values.
            // The result is false when no step is selected.
            mPlanActive = false;
            return mCurrentStep != null && mCurrentStep.Validate();
        }

        // Summarize - updates the cache of summary information in the event something else
        // in the system is using Plan Controller information (loosely coupled communication).
        // This used to update flat (double valued) progress bar.
        void Summarize() {
            float a = 100f;

            if(mThePlan != null) {
                if(mThePlan.Count > 0) {
                    // Step numbers are 1-based, so this reaches 100 only on the last step. For
                    // example, step 3 of 4 gives 75 and step 0 gives 0. The title is read only
                    // when a step is selected; at step 0 the previous summary text is kept.
                    mCurPercent = (a * (float)(mCurStep) / mThePlan.Count);
                    if(mCurStep > 0) {
                        mSummaryMsg = mCurrentStep.Title;
                    }
                }
                else {
                    mCurPercent = (float)0.0;
                    mSummaryMsg = Properties.Resources.TestController_Msg0;
                }
            }
            else {
                mCurPercent = (float)0.0;
                mSummaryMsg = Properties.Resources.TestController_Msg0;
            }
        }
        #endregion // Virtual functions for Plan UI Control
    }
}
