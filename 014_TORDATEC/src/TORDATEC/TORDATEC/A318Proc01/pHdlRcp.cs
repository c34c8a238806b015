/*
 * Launches an external program on a thread-pool thread and waits for it to exit, to be told to
 * stop, or to run past a time limit. One stored file name is the executable and the other is its
 * arguments. TryStart checks both names and queues RcpHdlThrdCallback, which runs fRcpHdlThrd
 * between acquire and release calls on a lock object shared by every instance. A program still
 * running when the wait ends is killed. Start failures and other exceptions are reported as an
 * ActionEventArgs message instead of being thrown to the caller.
 */
namespace App
{
    using System;
    using System.Diagnostics;
    using System.Threading;

    internal sealed class ProcessLauncher
    {
        private string _rcpOrgFnStr;
        private string _rcpChgFnStr;
        private bool _bSPRcp;
        private bool _bRcpChged;
        private Process _oPrcHdl = new Process();
        /// <summary>
        /// Upper bound for the wait loop's counter; pNwaTimeoutGntdMS replaces it.
        /// </summary>
        private uint _uiNwaTimeouGntdMS = (uint) ConstantTable.ValueLookup(68036);

        public ProcessLauncher()
        {
        }

        /// <summary>
        /// Static, so all instances pass the same object to the acquire and release calls in
        /// fRcpHdlThrd.
        /// </summary>
        private static object RcpHdlLock = InstanceHolder105.Invoke();

        public string RcpOrgFnStr
        {
            set { this._rcpOrgFnStr = value; }
        }

        public string RcpChgFnStr
        {
            set { this._rcpChgFnStr = value; }
        }

        /// <summary>
        /// Setting this while the wait loop runs ends polling early, and a program that has not
        /// exited is then killed.
        /// </summary>
        public bool rBSPRcp
        {
            set { this._bSPRcp = value; }
        }

        public uint pNwaTimeoutGntdMS
        {
            set { this._uiNwaTimeouGntdMS = value; }
        }

        /// <summary>
        /// Written by the worker thread near the start of fRcpHdlThrd and again in its inner
        /// finally block.
        /// </summary>
        public bool RcpChged
        {
            get { return this._bRcpChged; }
        }

        /// <summary>
        /// The result only says whether a work item was queued, not how the program ran. If either
        /// name is null or empty, nothing is queued and a preset lookup value is returned.
        /// </summary>
        public bool TryStart()
        {
            bool p = ConstantTable.ValueLookup(67932) != 0;
            if (!string.IsNullOrEmpty(this._rcpChgFnStr))
            {
                if (!string.IsNullOrEmpty(this._rcpOrgFnStr))
                {
                    p = ThreadPool.QueueUserWorkItem(new WaitCallback(this.RcpHdlThrdCallback), null);
                }
            }
            return p;
        }

        /// <summary>
        /// Overwrites both stored names, so a later parameterless TryStart reuses them.
        /// </summary>
        public bool TryStart(string rcpOrgFnStr, string rcpChgFnStr)
        {
            this._rcpOrgFnStr = rcpOrgFnStr;
            this._rcpChgFnStr = rcpChgFnStr;
            return this.TryStart();
        }

        private bool fRcpHdlThrd()
        {
            object rcpHdlLock = ProcessLauncher.RcpHdlLock;
            bool lockTaken = ConstantTable.ValueLookup(67936) != 0;
            try
            {
                // lockTaken goes by reference so the outer finally releases the lock only if it
                // was recorded as taken.
                DeltaHolder.Invoke(rcpHdlLock, ref lockTaken);
                this._bRcpChged = ConstantTable.ValueLookup(67940) != 0;
                bool flag2 = ConstantTable.ValueLookup(67944) != 0;
                bool flag3 = ConstantTable.ValueLookup(67948) != 0;
                try
                {
                    ServiceHolder115.Run(this._oPrcHdl).FileName = this._rcpOrgFnStr;
                    ServiceHolder115.Run(this._oPrcHdl).UseShellExecute = ConstantTable.ValueLookup(67952) != 0;
                    ServiceHolder115.Run(this._oPrcHdl).CreateNoWindow = ConstantTable.ValueLookup(67956) != 0;
                    ServiceHolder115.Run(this._oPrcHdl).UseShellExecute = ConstantTable.ValueLookup(67960) != 0;
                    ServiceHolder115.Run(this._oPrcHdl).Arguments = this._rcpChgFnStr;
                    flag2 = this._oPrcHdl.Start();
                    if (flag2)
                    {
                        int num2 = ConstantTable.ValueLookup(67964);
                        // Each pass compares the counter's value from before its increment with
                        // the limit, so the check sees the count from the previous pass. The
                        // counter grows by two lookup amounts per pass, one before the sleep and
                        // one after it.
                        while (!this._oPrcHdl.HasExited && !this._bSPRcp)
                        {
                            int num3 = num2;
                            num2 = num3 + ConstantTable.ValueLookup(67976);
                            if (num3 >= this._uiNwaTimeouGntdMS)
                            {
                                break;
                            }
                            Thread.Sleep(ConstantTable.ValueLookup(67968));
                            num2 += ConstantTable.ValueLookup(67972);
                        }
                        // Reached by exit, stop request or limit; only the last two can leave the
                        // program running.
                        if (!this._oPrcHdl.HasExited)
                        {
                            this._oPrcHdl.Kill();
                        }
                        // Frees the process resources held by _oPrcHdl, the one Process object
                        // this instance keeps for every run.
                        this._oPrcHdl.Close();
                    }
                }
                catch (Exception exception)
                {
                    // Builds the report text from the program name without its extension, the
                    // arguments, the exception message and whether Start succeeded, joined by a
                    // separator string.
                    string[] strArray2 = new string[ConstantTable.ValueLookup(67980)];
                    strArray2[ConstantTable.ValueLookup(67984)] = Localizer.Translate(Strings.GetString(62415));
                    strArray2[ConstantTable.ValueLookup(67988)] = Strings.GetString(22183);
                    strArray2[ConstantTable.ValueLookup(67992)] = System.IO.Path.GetFileNameWithoutExtension(this._rcpOrgFnStr);
                    strArray2[ConstantTable.ValueLookup(67996)] = Strings.GetString(22183);
                    strArray2[ConstantTable.ValueLookup(68000)] = this._rcpChgFnStr;
                    strArray2[ConstantTable.ValueLookup(68004)] = Strings.GetString(22183);
                    strArray2[ConstantTable.ValueLookup(68008)] = exception.Message;
                    strArray2[ConstantTable.ValueLookup(68012)] = Strings.GetString(62458);
                    strArray2[ConstantTable.ValueLookup(68016)] = flag2.ToString();
                    ActionEventArgs m = new ActionEventArgs(string.Concat(strArray2), Localizer.Translate(Strings.GetString(62287)), (ActionEventArgs.ActionRequest) null, (ActionEventArgs.ActionKind) ConstantTable.ValueLookup(68020), (ActionEventArgs.ActionStatus) ConstantTable.ValueLookup(68024));
                    ServiceHolder110.Run(m);
                    ServiceHolder004.Run(m);
                    flag3 = ConstantTable.ValueLookup(68028) != 0;
                }
                finally
                {
                    // Runs whether or not the launch failed.
                    this._bRcpChged = ConstantTable.ValueLookup(68032) != 0;
                }
                return flag3;
            }
            finally
            {
                if (lockTaken)
                {
                    ServiceHolder038.Invoke(rcpHdlLock);
                }
            }
        }

        private void RcpHdlThrdCallback(object state)
        {
            // The return value of fRcpHdlThrd is discarded, so callers can only read RcpChged.
            this.fRcpHdlThrd();
        }
    }
}
