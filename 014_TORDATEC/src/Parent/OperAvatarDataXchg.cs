/*
 * Three dialog states that share one DialogHost.DialogState object: RetryState can move on to
 * ValidatingState, ValidatingState moves on to CompletionState, and each one falls back to a fresh
 * ReadyState6 when its checks fail. Each constructor calls ReportError and keeps the shared object
 * in `machine`. Advance reads the TestingActive, AllReceived, AllSent and IsAlarmActive flags from
 * that object to pick the state to return. ValidatingState sets AllSent before handing over, and
 * CompletionState needs AllSent before it will call Reset.
 */
using System;

namespace App
{
    // Error
    public sealed class RetryState : ViewState
    {
        #region TTimer/Attribute data

        private DialogHost.DialogState machine;
        /// <summary>
        /// Starts at zero and is lowered on each Advance while testing is active, then reloaded
        /// from ConstantTable once the threshold test passes.
        /// </summary>
        private int retryCount;
        #endregion

        #region TTimer/Attribute accessors
        protected override string Message
        {
            get { return "Error"; }
        }

        private string StateLabel = "8c071022da18b255ec5b8e4e2a654c49d502817edef9a9a6f8f47926a3682a94";
        public override string Title
        {
            get { return StateLabel; }
        }

        #endregion

        #region Constructor
        public RetryState(DialogHost.DialogState c)
            : base(c)
        {
            ReportError();
            machine = c;
            // The timeout is stored on the shared machine, so it stays in place after this state
            // is replaced.
            machine.Timeout = ConstantTable.ValueLookup(30664);
        }
        #endregion

        #region State transition functions
        public override ViewState Advance()
        {
            // While an alarm is active, the state returns whatever next already holds and leaves
            // the counter unchanged.
            if (machine.IsAlarmActive) return next;
            if (machine.TestingActive)
            {
                int count = retryCount;
                // The value from before this decrement is kept in count, so the threshold test
                // uses the count as it was before this call.
                retryCount = count - ConstantTable.ValueLookup(30644);
                if (count <= ConstantTable.ValueLookup(30648))
                {
                    AppHost.Instance.Context.TestResult.Code = (uint)ConstantTable.ValueLookup(30652);
                    // The code just written is cast back to int and compared with another table
                    // value. Only on a match does next become a ValidatingState; otherwise next
                    // keeps its earlier value.
                    if ((int)AppHost.Instance.Context.TestResult.Code == ConstantTable.ValueLookup(30656))
                    {
                        next = new ValidatingState(machine);
                    }
                    retryCount = ConstantTable.ValueLookup(30660);

                    return next;
                }
            }
            // Reached when testing is inactive or when the counter has not yet reached the
            // threshold.
            next = new ReadyState6(machine);
            return next;
        }
        #endregion

    }
    // Initialize
    public sealed class ValidatingState : ViewState
    {
        #region TTimer/Attribute data

        private DialogHost.DialogState machine;
        private bool initialized;
        #endregion

        #region TTimer/Attribute accessors
        protected override string Message
        {
            get { return "Init"; }
        }

        private string StateLabel = "042c058e3eb330acc3414d4adbff40f52acc3b2ffe27e263f4fdba362ef68eb4";
        public override string Title
        {
            get { return StateLabel; }
        }

        #endregion

        #region Constructor
        public ValidatingState(DialogHost.DialogState c)
            : base(c)
        {
            ReportError();
            machine = c;
        }
        #endregion

        #region State transition functions
        public override ViewState Advance()
        {
            // Each failed guard returns a new ReadyState6 instead of setting next.
            if (!machine.TestingActive ||
                !machine.AllReceived)
                return new ReadyState6(machine);
            if (machine.IsAlarmActive) return new ReadyState6(machine);

            // Only need to do this to get the one-time log on the initial Idle
            if (!initialized)
            {
                // The flag is set before the startup and config checks run, so if one of them
                // fails, a later Advance on this same instance skips them.
                initialized = true;
                // Make sure UI is init'ed
                if (!AppController.Instance.ApplyStartup())
                    return new ReadyState6(machine);

                // Make sure config info is available
                if (!AppPaths.IsConfigLoaded() ||
                    !AppPaths.IsSetupLoaded())
                {
                    return new ReadyState6(machine);
                }
            }

            // Make log prior to request so we know what was Tx'ed out...
            if (!RequestLog.Instance.WriteLog())
                return new ReadyState6(machine);

            BrowserHost.GetInstance(null).RunScript("ZG01st", "Request");

            // Setting AllSent on the shared machine meets one of the three conditions that
            // CompletionState.Advance checks.
            machine.AllSent = true;

            // Next is assigned before the page-cache and command-bar calls, and their results are
            // not checked, so the handover to CompletionState does not depend on them.
            next = new CompletionState(machine);
            PageCache.Instance.LoadPages();
            PageCache2.Instance.Validate();
            CommandBar.Instance.Validate();
            PageCache2.Instance.Validate();
            return next;
        }
        #endregion

    }
    public sealed class CompletionState : ViewState
    {
        #region TTimer/Attribute data

        private DialogHost.DialogState machine;
        #endregion

        #region Constructor
        public CompletionState(DialogHost.DialogState c)
            : base(c)
        {
            ReportError();
            machine = c;
        }
        #endregion
        #region TTimer/Attribute accessors
        protected override string Message
        {
            get { return "WaitForCmd"; }
        }

        protected string StateLabel = "15ead863a3bfb9f7e63fcf8f7ef70b27ba5289db7813d9f9565c91ef26d5a4b6";
        public override string Title
        {
            get { return StateLabel; }
        }

        #endregion

        #region State transition functions
        public override ViewState Advance()
        {
            // Running, and all the OP's are Rx'ed and Tx'ed
            if (machine.TestingActive &&
                machine.AllReceived &&
                machine.AllSent)
            {
                // The three flags are read again after each call. If a call changes one of them on
                // the shared machine, the remaining calls and Reset are skipped.
                if (AppController.Instance.Refresh() &&
                    machine.TestingActive &&
                    machine.AllReceived &&
                    machine.AllSent)
                {
                    // The return values of this call and the two IsFeedbackEnabled calls below are
                    // discarded; only the flag checks decide what runs next.
                    FeedbackSession.Instance.CanSubmit();
                    if (machine.TestingActive &&
                        machine.AllReceived &&
                        machine.AllSent)
                    {
                        FeedbackPanel.Instance.IsFeedbackEnabled();
                        if (machine.TestingActive &&
                            machine.AllReceived &&
                            machine.AllSent)
                        {
                            FeedbackController.Instance.IsFeedbackEnabled();

                            // All gone
                            machine.Reset();
                        }
                    }
                }
                // While all three flags hold, next is returned unchanged, whether or not Reset
                // ran.
                return next;
            }
            // If any of the three flags is missing, the state drops back to ReadyState6.
            next = new ReadyState6(machine);
            return next;
        }
        #endregion

    }
}
