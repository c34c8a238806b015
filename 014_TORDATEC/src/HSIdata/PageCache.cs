/*
 * Keeps one shared set of usage counters: a primary and a secondary measure, plus one measure per
 * page. Each counter is held in a PageNode, and the range bounds for each page come from the slot
 * list of a PageStore. The constructor reads the counter settings file, falling back to two
 * derived copies, and then the store file. It builds the nodes only when both files load and the
 * slot count equals the loaded page count. Save runs under a lock: it copies node values into
 * cached arrays, hands them to SyncPages for the board's store, and rewrites the counter file.
 * LoadPages and Reload pull values back from the board store. Files are read under the culture
 * named in the document and written under one fixed culture, and the thread culture is restored
 * afterwards.
 */
namespace App
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    public sealed partial class PageCache
    {
        /// <summary>
        /// Volatile so that a thread passing the unlocked null test in Instance sees a fully
        /// constructed object, not a partly published reference.
        /// </summary>
        private static volatile PageCache instance;
        /// <summary>
        /// Created inside the instance lock just before the singleton is assigned, so it already
        /// exists for any caller of Save that obtained the object through Instance.
        /// </summary>
        private static object saveLock;
        /// <summary>
        /// Stays null unless both files load and their counts agree (see the constructor). HasPages
        /// reports this, and GetPage, Save, SyncPages and Reload index it directly, so they need it
        /// to be built.
        /// </summary>
        private PageNode[] pageNodes;
        private PageNode secondaryNode;
        private PageNode primaryNode;
        private bool enabled;
        private bool dirty;
        /// <summary>
        /// Last page values read from or written to the counter file. LoadFile replaces this array
        /// with one sized to the number of page entries in the file, so its length after a load is
        /// the file's count, not this initial size.
        /// </summary>
        private Measure[] pageValues = new Measure[ConstantTable.ValueLookup(69528)];
        private Measure primaryValue = new Measure(ConstantTable.LabelLookup(69532), (Measure.AxisKind)ConstantTable.ValueLookup(69540));
        private Measure secondaryValue = new Measure(ConstantTable.LabelLookup(69544), (Measure.AxisKind)ConstantTable.ValueLookup(69552));
        /// <summary>
        /// Replaced by the time parsed from the counter file and set to the current time on each
        /// Save that writes. Refresh passes it to SyncPages as the timestamp.
        /// </summary>
        private DateTime writeTime = DateTime.Now;
        private Axis currentPosition = new Axis(ConstantTable.LabelLookup(69556), (Axis.AxisKind)ConstantTable.ValueLookup(69564));
        private string modelName = string.Empty;
        private string currentModelName = string.Empty;
        private string version = string.Empty;
        private PageStore store = new PageStore();
        private static object instanceLock = new object();

        public static PageCache Instance
        {
            get
            {
                // Fast path: once the singleton exists, callers return it without taking the lock.
                if (instance == null)
                {
                    object lockObject = instanceLock;
                    bool lockTaken = ConstantTable.ValueLookup(69052) != 0;
                    try
                    {
                        // The ref overload sets lockTaken only after the monitor is actually held,
                        // so the finally block releases only a lock that was acquired.
                        Monitor.Enter(lockObject, ref lockTaken);
                        // Checked again under the lock, because another thread may have built the
                        // instance while this one waited in Monitor.Enter.
                        if (instance == null)
                        {
                            saveLock = new object();
                            instance = new PageCache();
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(lockObject);
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Reads both files and builds the nodes. If either load fails or the counts differ,
        /// pageNodes stays null and the primary and secondary nodes are never created.
        /// </summary>
        private PageCache()
        {
            if (!File.Exists(AppSettings.StoreFilePath))
            {
                // the first run: the store of the default slots and a counter file of zero counts are made, then loaded
                File.WriteAllText(AppSettings.StoreFilePath, string.Empty);
                // PageStore.Save reads the store file's attributes before opening it, so the empty
                // file written just above has to exist. Otherwise that call would fail into its
                // error dialog.
                store.Save();
                this.SaveFile(AppSettings.LimitFilePath);
            }
            // On success this has filled modelName, version, primaryValue, secondaryValue,
            // writeTime and pageValues from whichever copy of the counter file loaded.
            if (this.LoadFile())
            {
                // The && short-circuits, so Count, which dereferences the slot array, is read only
                // after the store has loaded. The equality ties each page node to one stored slot
                // and one cached value at the same index.
                if (store.Load() && (store.Count == pageValues.Length))
                {
                    // The primary and secondary counters get fixed bounds from the constant table
                    // rather than store slots.
                    secondaryNode = new PageNode(new Axis(ConstantTable.LabelLookup(69568), (Axis.AxisKind)ConstantTable.ValueLookup(69576)), new Axis(ConstantTable.LabelLookup(69580), (Axis.AxisKind)ConstantTable.ValueLookup(69588)), AppSettings.CounterStep);
                    primaryNode = new PageNode(new Axis(ConstantTable.LabelLookup(69592), (Axis.AxisKind)ConstantTable.ValueLookup(69600)), new Axis(ConstantTable.LabelLookup(69604), (Axis.AxisKind)ConstantTable.ValueLookup(69612)), AppSettings.CounterStep);
                    pageNodes = new PageNode[pageValues.Length];
                    for (int i = ConstantTable.ValueLookup(69616); i < pageValues.Length; i += ConstantTable.ValueLookup(69640))
                    {
                        // Pages below this cut-off take their upper bound from a later slot of the
                        // store. The remaining pages at the end get a fixed axis as their upper
                        // bound instead.
                        if (i < (pageValues.Length - ConstantTable.ValueLookup(69620)))
                        {
                            pageNodes[i] = new PageNode(store.GetSlot(i), store.GetSlot(i + ConstantTable.ValueLookup(69624)), AppSettings.CounterStep);
                        }
                        else
                        {
                            pageNodes[i] = new PageNode(store.GetSlot(i), new Axis(ConstantTable.LabelLookup(69628), (Axis.AxisKind)ConstantTable.ValueLookup(69636)), AppSettings.CounterStep);
                        }
                        // Each node starts from the value last written to the counter file, so
                        // counts carry over between runs.
                        pageNodes[i].Value = pageValues[i];
                    }
                    // The aggregate counters are likewise seeded from the values loaded by
                    // LoadFile.
                    primaryNode.Value = this.primaryValue;
                    secondaryNode.Value = this.secondaryValue;
                }
            }
        }

        public Axis CurrentPosition
        {
            set
            {
                currentPosition = value;
            }
        }

        public bool Enabled
        {
            set
            {
                enabled = value;
            }
        }

        public string ModelName
        {
            get
            {
                return modelName;
            }
        }

        public string CurrentModelName
        {
            get
            {
                // Each read fetches the model name from the host again and caches it in
                // currentModelName, so the result can change between calls.
                currentModelName = AppHost.Instance.ModelName;
                return currentModelName;
            }
        }

        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }

        public DateTime WriteTime
        {
            get
            {
                return writeTime;
            }
        }

        /// <summary>
        /// Forwards to the store. An index past the end of the slots yields a fixed axis rather
        /// than an exception.
        /// </summary>
        public Axis GetSlot(int index)
        {
            return store.GetSlot(index);
        }

        public Measure GetPage(int index)
        {
            // Needs HasPages to be true; with pageNodes null this dereference throws.
            return pageNodes[index].Value;
        }

        public bool RemainingLow
        {
            get
            {
                // True when the remaining amount falls under a fixed threshold from the constant
                // table.
                return Measure.IsLess(Remaining, new Measure(ConstantTable.LabelLookup(69056), (Measure.AxisKind)ConstantTable.ValueLookup(69064)));
            }
        }

        public Measure Remaining
        {
            get
            {
                Measure difference = Measure.Subtract(store.TotalLimit, this.primaryNode.Value);
                // Remaining is the store's total limit minus the primary counter when the limit is
                // the larger of the two. For example, a limit of 1000 and a primary value of 250
                // give 750. Otherwise a fixed measure from the table is returned, so the
                // subtraction is never taken the other way round.
                if (Measure.IsGreater(store.TotalLimit, this.primaryNode.Value))
                {
                    return Measure.Subtract(store.TotalLimit, this.primaryNode.Value);
                }
                return new Measure(ConstantTable.LabelLookup(69068), (Measure.AxisKind)ConstantTable.ValueLookup(69076));
            }
        }

        public bool RemainingExhausted
        {
            get
            {
                // Same comparison as RemainingLow, against a separate threshold from the table.
                return Measure.IsLess(Remaining, new Measure(ConstantTable.LabelLookup(69080), (Measure.AxisKind)ConstantTable.ValueLookup(69088)));
            }
        }

        public Measure SecondaryValue
        {
            get
            {
                return this.secondaryNode.Value;
            }
        }

        public bool IsVersionEmpty
        {
            get
            {
                return string.Equals(version, string.Empty);
            }
        }

        public bool IsCurrentModelEmpty
        {
            get
            {
                // Goes through CurrentModelName, so this check also refreshes the cached current
                // model name from the host.
                return string.Equals(CurrentModelName, string.Empty);
            }
        }

        public bool IsModelEmpty
        {
            get
            {
                return string.Equals(modelName, string.Empty);
            }
        }

        public bool IsModelMatching
        {
            get
            {
                // When the stored and current model names are equal, the result is whether the
                // stored name is empty. When they differ, a fixed flag from the table is returned.
                if (string.Equals(modelName, CurrentModelName))
                {
                    return string.Equals(modelName, string.Empty);
                }
                return ConstantTable.ValueLookup(69092) != 0;
            }
        }

        /// <summary>The page counters are there: the counter and store files were loaded.</summary>
        public bool HasPages
        {
            get
            {
                return pageNodes != null;
            }
        }

        public bool IsEmpty
        {
            get
            {
                // When version, current model and stored model are all empty, both names are empty
                // strings, so IsModelMatching takes its first branch and returns true. Any other
                // combination returns the fixed flag.
                if ((this.IsVersionEmpty && this.IsCurrentModelEmpty) && this.IsModelEmpty)
                {
                    return this.IsModelMatching;
                }
                return ConstantTable.ValueLookup(69096) != 0;
            }
        }

        public void ResetPages()
        {
            // Writes an array of default measures with the current time to the board's store. It
            // does not touch the in-memory nodes or the counter file.
            Measure[] values = new Measure[ConstantTable.ValueLookup(69100)];
            for (int i = ConstantTable.ValueLookup(69104); i < values.Length; i += ConstantTable.ValueLookup(69120))
            {
                values[i] = new Measure(ConstantTable.LabelLookup(69108), (Measure.AxisKind)ConstantTable.ValueLookup(69116));
            }
            AppHost.Instance.Board.Store.Write(DateTime.Now, values);
        }

        /// <summary>
        /// Pulls counter values back from the board's store, but only when IsEmpty holds. Each node
        /// keeps the larger of its current value and the stored one.
        /// </summary>
        public void LoadPages()
        {
            DateTime time = DateTime.Now;
            Measure[] originalContainers = new Measure[ConstantTable.ValueLookup(69124)];
            bool flag = ConstantTable.ValueLookup(69128) != 0;
            if (this.IsEmpty)
            {
                // Retries the read a fixed number of times and stops at the first success. Read
                // may replace the array through its ref parameter, so its length is checked
                // afterwards.
                for (int i = ConstantTable.ValueLookup(69132); i < ConstantTable.ValueLookup(69140); i += ConstantTable.ValueLookup(69136))
                {
                    flag = AppHost.Instance.Board.Store.Read(ref time, ref originalContainers);
                    if (flag)
                    {
                        break;
                    }
                }
                // The array must hold at least the store's slot count plus an offset, so the page
                // indexes used below stay within it.
                if (flag && (originalContainers.Length >= (store.Count + ConstantTable.ValueLookup(69144))))
                {
                    // Checked again after the reads, because IsEmpty asks the host for the current
                    // model name each time it is evaluated.
                    if (this.IsEmpty)
                    {
                        // Attach keeps the larger of the held and stored values and records their
                        // difference; the returned values are not used further here.
                        Measure secondary = this.secondaryNode.Attach(originalContainers[ConstantTable.ValueLookup(69148)]);
                        Measure primary = this.primaryNode.Attach(originalContainers[ConstantTable.ValueLookup(69152)]);
                        // Equal counts mean the constructor built pageNodes, so the loop below can
                        // index it.
                        if (store.Count == pageValues.Length)
                        {
                            // Bounded by both the node count and the length of the array read
                            // back, so a shorter array leaves the later pages unchanged.
                            for (int k = ConstantTable.ValueLookup(69156); (k < pageNodes.Length) && (k < (originalContainers.Length + ConstantTable.ValueLookup(69168))); k += ConstantTable.ValueLookup(69164))
                            {
                                Measure page = pageNodes[k].Attach(originalContainers[k + ConstantTable.ValueLookup(69160)]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the dirty flag before Save, which writes only while that flag is set.
        /// </summary>
        public void MarkDirty()
        {
            dirty = ConstantTable.ValueLookup(69172) != 0;
            this.Save();
        }

        /// <summary>
        /// One of two paths is taken, depending on whether any value reaches a threshold on the
        /// chosen axis. If one does, the whole array is written to the board's store and the write
        /// result is returned. Otherwise the store is read back and adopted: the primary and
        /// secondary nodes go through Attach, the page nodes are overwritten, and Save runs again.
        /// </summary>
        private bool SyncPages(DateTime time, Measure[] values)
        {
            Measure[] originalContainers = new Measure[ConstantTable.ValueLookup(69176)];
            bool flag = ConstantTable.ValueLookup(69180) != 0;
            for (int i = ConstantTable.ValueLookup(69184); i < values.Length; i += ConstantTable.ValueLookup(69204))
            {
                // One value at or above the threshold is enough to switch to the write path; later
                // values do not switch it back.
                if (values[i].GetValue((Measure.AxisKind)ConstantTable.ValueLookup(69188)) >= ConstantTable.LabelLookup(69192))
                {
                    flag = ConstantTable.ValueLookup(69200) != 0;
                }
            }
            if (flag)
            {
                flag = AppHost.Instance.Board.Store.Write(time, values);
                return flag;
            }
            // The time passed in is replaced by the stored time through ref, but only the values
            // are used afterwards.
            flag = AppHost.Instance.Board.Store.Read(ref time, ref originalContainers);
            if (flag)
            {
                Measure secondary = this.secondaryNode.Attach(originalContainers[ConstantTable.ValueLookup(69208)]);
                Measure primary = this.primaryNode.Attach(originalContainers[ConstantTable.ValueLookup(69212)]);
                for (int j = ConstantTable.ValueLookup(69216); (j < pageNodes.Length) && (j < (originalContainers.Length + ConstantTable.ValueLookup(69228))); j += ConstantTable.ValueLookup(69224))
                {
                    // Unlike the aggregate counters, pages take the stored value directly, even
                    // when it is smaller than the current one.
                    pageNodes[j].Value = originalContainers[j + ConstantTable.ValueLookup(69220)];
                }
                dirty = ConstantTable.ValueLookup(69232) != 0;
                // Save can call back into this method and then run again here. Monitor locks are
                // re-entrant on the same thread, so this nested Save does not deadlock on
                // saveLock.
                this.Save();
            }
            return flag;
        }

        /// <summary>
        /// Persists the counters when the dirty flag is set. The board store is updated through
        /// SyncPages and the counter file through SaveFile. All of this runs under saveLock so
        /// concurrent saves do not interleave.
        /// </summary>
        public void Save()
        {
            object lockObject = saveLock;
            bool lockTaken = ConstantTable.ValueLookup(69236) != 0;
            try
            {
                Monitor.Enter(lockObject, ref lockTaken);
                if (dirty)
                {
                    // The buffer starts filled with default measures. The secondary and primary
                    // values go to two fixed positions, and the pages follow at an offset.
                    Measure[] values = new Measure[ConstantTable.ValueLookup(69240)];
                    for (int i = ConstantTable.ValueLookup(69244); i < values.Length; i += ConstantTable.ValueLookup(69260))
                    {
                        values[i] = new Measure(ConstantTable.LabelLookup(69248), (Measure.AxisKind)ConstantTable.ValueLookup(69256));
                    }
                    values[ConstantTable.ValueLookup(69264)] = this.secondaryNode.Value;
                    values[ConstantTable.ValueLookup(69268)] = this.primaryNode.Value;
                    // Bounded by the cached array, the node array and the buffer length minus its
                    // reserved entries. Pages beyond the smallest limit are left out of both
                    // arrays.
                    for (int j = ConstantTable.ValueLookup(69272); (j < pageValues.Length) && ((j < pageNodes.Length) && (j < (values.Length - ConstantTable.ValueLookup(69284)))); j += ConstantTable.ValueLookup(69280))
                    {
                        // Refreshing the cached array here is what SaveFile writes next and what
                        // Refresh later syncs.
                        pageValues[j] = pageNodes[j].Value;
                        values[j + ConstantTable.ValueLookup(69276)] = pageNodes[j].Value;
                    }
                    this.primaryValue = this.primaryNode.Value;
                    this.secondaryValue = this.secondaryNode.Value;
                    // The write time recorded in the counter file is the moment of this save.
                    this.writeTime = DateTime.Now;
                    // The sync result is ignored; the counter file is written whether or not the
                    // board store accepted the values.
                    this.SyncPages(DateTime.Now, values);
                    this.SaveFile(AppSettings.LimitFilePath);
                    // SaveFile handles its own exceptions with a dialog, so this flag update is
                    // reached even when the file write fails.
                    dirty = ConstantTable.ValueLookup(69288) != 0;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObject);
                }
            }
        }

        /// <summary>
        /// Refreshes the stored model name from the host. It then offers the cached page values to
        /// SyncPages with the last write time, discarding the result.
        /// </summary>
        public void Refresh()
        {
            modelName = AppHost.Instance.ModelName;
            bool flag2 = this.SyncPages(this.writeTime, pageValues);
        }

        /// <summary>
        /// Needs pageNodes to be built; the loop bound uses pageValues, whose length matches the
        /// node count whenever the constructor created the nodes.
        /// </summary>
        public void Reload()
        {
            modelName = AppHost.Instance.ModelName;
            // Nodes go back to their default values first, so Attach in LoadPages compares the
            // stored values with those defaults rather than with earlier counts.
            this.primaryNode.ResetNode();
            this.secondaryNode.ResetNode();
            for (int i = ConstantTable.ValueLookup(69304); i < pageValues.Length; i += ConstantTable.ValueLookup(69308))
            {
                this.pageNodes[i].ResetNode();
            }
            this.LoadPages();
        }

        /// <summary>
        /// Only the primary counter is reset; the secondary and page counters keep their values and
        /// are saved as they are.
        /// </summary>
        public void Reset()
        {
            this.primaryNode.Value = new Measure(ConstantTable.LabelLookup(69312), (Measure.AxisKind)ConstantTable.ValueLookup(69320));
            dirty = ConstantTable.ValueLookup(69324) != 0;
            this.Save();
        }

        /// <summary>
        /// Replaces a copy of the counter file with one built from the current fields. Attributes
        /// are overwritten before the delete, because File.Delete throws on a read-only file and
        /// SaveFile adds attributes after each write.
        /// </summary>
        private void RecreateFile(string path)
        {
            if (File.Exists(path))
            {
                File.GetAttributes(path);
                File.SetAttributes(path, (FileAttributes)ConstantTable.ValueLookup(69328));
                File.Delete(path);
            }
            this.SaveFile(path);
        }

        /// <summary>
        /// Tries the main counter file, then two paths derived from it, in that order. Whichever
        /// copy loads first is used, and the other two are rewritten from the state just loaded so
        /// that all three agree again. For example, if the main file fails and the first derived
        /// copy loads, the main file and the second copy are recreated.
        /// </summary>
        private bool LoadFile()
        {
            if (this.LoadFile(AppSettings.LimitFilePath, ConstantTable.ValueLookup(69332) != 0))
            {
                this.RecreateFile(Holder080.Invoke(AppSettings.LimitFilePath, Strings.GetString(64039)));
                this.RecreateFile(Holder080.Invoke(AppSettings.LimitFilePath, Strings.GetString(64046)));
                return ConstantTable.ValueLookup(69336) != 0;
            }
            if (this.LoadFile(Holder080.Invoke(AppSettings.LimitFilePath, Strings.GetString(64039)), ConstantTable.ValueLookup(69340) != 0))
            {
                this.RecreateFile(AppSettings.LimitFilePath);
                this.RecreateFile(Holder080.Invoke(AppSettings.LimitFilePath, Strings.GetString(64046)));
                return ConstantTable.ValueLookup(69344) != 0;
            }
            if (this.LoadFile(Holder080.Invoke(AppSettings.LimitFilePath, Strings.GetString(64046)), ConstantTable.ValueLookup(69348) != 0))
            {
                this.RecreateFile(AppSettings.LimitFilePath);
                this.RecreateFile(Holder080.Invoke(AppSettings.LimitFilePath, Strings.GetString(64039)));
                return ConstantTable.ValueLookup(69352) != 0;
            }
            return ConstantTable.ValueLookup(69356) != 0;
        }

        /// <summary>
        /// Reads one copy of the counter file into the fields. The result changes from its initial
        /// value only after every field has been read. Errors, and a document of the wrong kind,
        /// produce a dialog only when showErrors is set.
        /// </summary>
        private bool LoadFile(string path, bool showErrors)
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            bool flag2 = ConstantTable.ValueLookup(69360) != 0;
            try
            {
                string str;
                ConfigFile fileReader = new ConfigFile(path, (OpenMode)ConstantTable.ValueLookup(69364));
                ConfigDocument document = new ConfigDocument();
                if (document.Read((IConfigReader)fileReader))
                {
                    // Numbers and dates are parsed in the culture recorded in the document. The
                    // caller's culture is saved above and restored in the finally block, even when
                    // parsing throws.
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(ConfigDocument.GetCultureName(document.CultureId));
                    // The document must name the expected application and document type; otherwise
                    // nothing is read.
                    if (document.Matches(Strings.GetString(43661), Strings.GetString(64053)))
                    {
                        // Missing keys fall back to empty strings or default measures, so an older
                        // file without some entries still loads.
                        modelName = ((IConfigReader)fileReader).GetValue<string>(Strings.GetString(64074), "");
                        version = ((IConfigReader)fileReader).GetValue<string>(Strings.GetString(64099), "");
                        this.primaryValue = ((IConfigReader)fileReader).GetValue<Measure>(Strings.GetString(64132), new Measure(ConstantTable.LabelLookup(69368), (Measure.AxisKind)ConstantTable.ValueLookup(69376)));
                        this.secondaryValue = ((IConfigReader)fileReader).GetValue<Measure>(Strings.GetString(64155), new Measure(ConstantTable.LabelLookup(69380), (Measure.AxisKind)ConstantTable.ValueLookup(69388)));
                        string timeKey = Strings.GetString(64176);
                        DateTime now = DateTime.Now;
                        // A missing time defaults to now, formatted and parsed in the same
                        // document culture. Unparseable text throws, and the exception is handled
                        // below, leaving the initial result.
                        this.writeTime = DateTime.Parse(((IConfigReader)fileReader).GetValue<string>(timeKey, now.ToString()));
                        // The number of page entries in the file sets the new array length. Keys
                        // are built from the index plus an offset, matching the keys SaveFile
                        // writes.
                        int num = ((IConfigWriter)fileReader).GetCount(Strings.GetString(64197));
                        // The field is replaced before the entries are read, so an exception
                        // partway through leaves an array with only the earlier entries filled.
                        pageValues = new Measure[num];
                        for (int i = ConstantTable.ValueLookup(69392); i < num; i += ConstantTable.ValueLookup(69424))
                        {
                            pageValues[i] = new Measure(ConstantTable.LabelLookup(69396), (Measure.AxisKind)ConstantTable.ValueLookup(69404));
                            str = Hasher.BuildKey("", Strings.GetString(64197), i + ConstantTable.ValueLookup(69408));
                            pageValues[i] = ((IConfigReader)fileReader).GetValue<Measure>(str, new Measure(ConstantTable.LabelLookup(69412), (Measure.AxisKind)ConstantTable.ValueLookup(69420)));
                        }
                        flag2 = ConstantTable.ValueLookup(69428) != 0;
                    }
                    else if (showErrors)
                    {
                        ActionEventArgs dialog = new ActionEventArgs(Localizer.Translate(Strings.GetString(64208)), InstanceHolder42.Invoke(Localizer.Translate(Strings.GetString(58819)), Strings.GetString(8307), AppSettings.LimitFilePath), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(69432), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(69436));
                        ServiceHolder110.Call(dialog);
                        System.Windows.Forms.DialogResult result = ServiceHolder004.Call(dialog);
                    }
                }
            }
            catch (Exception exception)
            {
                // With showErrors unset, a failure is silent, and LoadFile() simply moves on to
                // the next copy.
                if (showErrors)
                {
                    ActionEventArgs dialog = new ActionEventArgs(SingletonHolder122.Call(exception), InstanceHolder42.Invoke(Localizer.Translate(Strings.GetString(58819)), Strings.GetString(8307), AppSettings.LimitFilePath), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(69440), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(69444));
                    ServiceHolder110.Call(dialog);
                    System.Windows.Forms.DialogResult local4 = ServiceHolder004.Call(dialog);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
            return flag2;
        }

        /// <summary>
        /// Writes the current fields to the given path under a fixed culture, restoring the thread
        /// culture afterwards. Failures produce a dialog instead of propagating, so callers
        /// continue regardless.
        /// </summary>
        private void SaveFile(string path)
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Strings.GetString(63967));
            // Starts from attributes taken from the table. An existing file's own attributes are
            // remembered and then replaced so the writer can open it.
            FileAttributes normal = (FileAttributes)ConstantTable.ValueLookup(69448);
            try
            {
                if (File.Exists(path))
                {
                    normal = File.GetAttributes(path);
                    File.SetAttributes(path, (FileAttributes)ConstantTable.ValueLookup(69452));
                }
                string str;
                ConfigFile fileWriter = new ConfigFile(path, (OpenMode)ConstantTable.ValueLookup(69456));
                ((IConfigWriter)fileWriter).SetRoot(Strings.GetString(64249));
                ((IConfigWriter)fileWriter).Overwrite = ConstantTable.ValueLookup(69460) != 0;
                ConfigDocument document = new ConfigDocument {
                    Application = Strings.GetString(43661),
                    DocumentType = Strings.GetString(64053),
                    FormatVersion = Strings.GetString(64260)
                };
                ((IConfigWriter)fileWriter).SetValue(Strings.GetString(64074), ServiceHolder012.Call(modelName));
                ((IConfigWriter)fileWriter).SetValue(Strings.GetString(64099), ServiceHolder012.Call(version));
                ((IConfigWriter)fileWriter).SetValue(Strings.GetString(64132), this.primaryValue.ToText(ConstantTable.ValueLookup(69464)));
                ((IConfigWriter)fileWriter).SetValue(Strings.GetString(64155), this.secondaryValue.ToText(ConstantTable.ValueLookup(69468)));
                ((IConfigWriter)fileWriter).SetValue(Strings.GetString(64176), this.writeTime.ToString());
                // A null array is replaced by default measures, and they are kept in the field,
                // not just written.
                if (pageValues == null)
                {
                    pageValues = new Measure[ConstantTable.ValueLookup(69472)];
                    for (int j = ConstantTable.ValueLookup(69476); j < pageValues.Length; j += ConstantTable.ValueLookup(69492))
                    {
                        pageValues[j] = new Measure(ConstantTable.LabelLookup(69480), (Measure.AxisKind)ConstantTable.ValueLookup(69488));
                    }
                }
                // One entry is written per cached page value, numbered from the same offset that
                // LoadFile and the counter keys use.
                for (int i = ConstantTable.ValueLookup(69496); i < pageValues.Length; i += ConstantTable.ValueLookup(69508))
                {
                    str = Hasher.BuildKey("", Strings.GetString(64197), i + ConstantTable.ValueLookup(69500));
                    ((IConfigWriter)fileWriter).SetValue(str, pageValues[i].ToText(ConstantTable.ValueLookup(69504)));
                }
                // The header result is not checked; the file is flushed either way.
                bool flag = document.Write((IConfigWriter)fileWriter);
                ((IConfigWriter)fileWriter).Flush();
                // After writing, the remembered attributes are combined with two table flags and
                // set back on the file.
                normal = (FileAttributes)((int)normal | ConstantTable.ValueLookup(69512) | ConstantTable.ValueLookup(69516));
                File.SetAttributes(path, normal);
            }
            catch (Exception exception)
            {
                ActionEventArgs dialog = new ActionEventArgs(SingletonHolder122.Call(exception), InstanceHolder42.Invoke(Localizer.Translate(Strings.GetString(64000)), Strings.GetString(8307), AppSettings.LimitFilePath), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(69520), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(69524));
                ServiceHolder110.Call(dialog);
                ServiceHolder004.Call(dialog);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }

        /// <summary>
        /// One counter with lower and upper axis bounds and a fixed step. Update adds the step
        /// while the position lies inside the bounds. Attach merges the counter with a value from
        /// outside, keeps the larger one and records the gap in Difference.
        /// </summary>
        private sealed class PageNode
        {
            private Axis upper;
            private Axis lower;
            private Measure increment;
            private Measure difference;
            private Measure value = new Measure(ConstantTable.LabelLookup(109332), (Measure.AxisKind)ConstantTable.ValueLookup(109340));

            public PageNode(Axis lower, Axis upper, double step)
            {
                this.upper = upper;
                this.lower = lower;
                // The step is wrapped as a measure of one fixed kind, so Update can add it to the
                // value.
                this.increment = new Measure(step, (Measure.AxisKind)ConstantTable.ValueLookup(109344));
            }

            public Measure Value
            {
                get
                {
                    return this.value;
                }
                set
                {
                    this.value = value;
                }
            }

            public Axis Upper
            {
                get
                {
                    return this.upper;
                }
            }

            public Axis Lower
            {
                get
                {
                    return this.lower;
                }
            }

            /// <summary>
            /// Set only by the Attach overloads; until one of them runs it keeps its default.
            /// </summary>
            public Measure Difference
            {
                get
                {
                    return this.difference;
                }
            }

            public void ResetNode()
            {
                this.value = new Measure(ConstantTable.LabelLookup(109308), (Measure.AxisKind)ConstantTable.ValueLookup(109316));
            }

            public void Update(Axis position, bool active)
            {
                if (active)
                {
                    // The lower test passes when the position is above the lower bound, or when
                    // the lower bound equals a fixed axis from the table. The upper test is
                    // strict. With bounds 10 and 20, an active call at 15 adds one step, and a
                    // call at 20 or at 10 adds nothing.
                    if (Axis.IsGreater(position, this.lower) || Axis.IsSame(this.lower, new Axis(ConstantTable.LabelLookup(109320), (Axis.AxisKind)ConstantTable.ValueLookup(109328))))
                    {
                        if (Axis.IsLess(position, this.upper))
                        {
                            this.value = Measure.Add(this.value, this.increment);
                        }
                    }
                }
            }

            /// <summary>
            /// The larger of the two becomes the value and the difference is always taken larger
            /// minus smaller; on a tie the second argument is kept.
            /// </summary>
            public Measure Attach(Measure first, Measure second)
            {
                if (Measure.IsGreater(first, second))
                {
                    this.difference = Measure.Subtract(first, second);
                    this.value = first;
                }
                else
                {
                    this.difference = Measure.Subtract(second, first);
                    this.value = second;
                }
                return this.value;
            }

            public Measure Attach(Measure other)
            {
                // Keeps the larger of the held and incoming values. For example, held 40 and
                // incoming 55 give value 55 and difference 15. Held 40 and incoming 30 keep 40
                // with difference 10; on a tie the held value stays.
                if (Measure.IsGreater(other, this.value))
                {
                    this.difference = Measure.Subtract(other, this.value);
                    this.value = other;
                }
                else
                {
                    this.difference = Measure.Subtract(this.value, other);
                }
                return this.value;
            }
        }

        /// <summary>
        /// Holds the slot axes and the total limit read from the store file. It can write the same
        /// layout back, creating default slots when none were loaded.
        /// </summary>
        private sealed class PageStore
        {
            /// <summary>
            /// Null until Load or Save fills it; Count and GetSlot dereference it.
            /// </summary>
            private Axis[] slots;
            private Measure totalLimit = new Measure(ConstantTable.LabelLookup(109524), (Measure.AxisKind)ConstantTable.ValueLookup(109532));

            public PageStore()
            {
            }

            public Axis GetSlot(int index)
            {
                // Indexes past the end get a fixed axis; a negative index still throws.
                if (index < slots.Length)
                {
                    return slots[index];
                }
                return new Axis(ConstantTable.LabelLookup(109348), (Axis.AxisKind)ConstantTable.ValueLookup(109356));
            }

            public int Count
            {
                get
                {
                    return this.slots.Length;
                }
            }

            public Measure TotalLimit
            {
                get
                {
                    return this.totalLimit;
                }
            }

            /// <summary>
            /// Reads the total limit and slots under the document's culture, restoring the thread
            /// culture in finally. Unlike the counter file, failures here always show a dialog.
            /// </summary>
            public bool Load()
            {
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                bool flag2 = ConstantTable.ValueLookup(109360) != 0;
                try
                {
                    string str;
                    ConfigFile fileReader = new ConfigFile(AppSettings.StoreFilePath, (OpenMode)ConstantTable.ValueLookup(109364));
                    ConfigDocument document = new ConfigDocument();
                    if (document.Read((IConfigReader)fileReader))
                    {
                        Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(ConfigDocument.GetCultureName(document.CultureId));
                        if (document.Matches(Strings.GetString(43661), Strings.GetString(99038)))
                        {
                            this.totalLimit = ((IConfigReader)fileReader).GetValue<Measure>(Strings.GetString(99079), new Measure(ConstantTable.LabelLookup(109368), (Measure.AxisKind)ConstantTable.ValueLookup(109376)));
                            // A limit under the table's threshold is replaced by a fixed value, so
                            // Remaining never works from a smaller limit.
                            if (Measure.IsLess(this.totalLimit, new Measure(ConstantTable.LabelLookup(109380), (Measure.AxisKind)ConstantTable.ValueLookup(109388))))
                            {
                                this.totalLimit = new Measure(ConstantTable.LabelLookup(109392), (Measure.AxisKind)ConstantTable.ValueLookup(109400));
                            }
                            // The number of slot entries in the file sets the array length, which
                            // the PageCache constructor then compares with the page count.
                            int num = ((IConfigWriter)fileReader).GetCount(Strings.GetString(79453));
                            this.slots = new Axis[num];
                            for (int i = ConstantTable.ValueLookup(109404); i < num; i += ConstantTable.ValueLookup(109436))
                            {
                                this.slots[i] = new Axis(ConstantTable.LabelLookup(109408), (Axis.AxisKind)ConstantTable.ValueLookup(109416));
                                str = Hasher.BuildKey("", Strings.GetString(79453), i + ConstantTable.ValueLookup(109420));
                                this.slots[i] = ((IConfigReader)fileReader).GetValue<Axis>(str, new Axis(ConstantTable.LabelLookup(109424), (Axis.AxisKind)ConstantTable.ValueLookup(109432)));
                            }
                            flag2 = ConstantTable.ValueLookup(109440) != 0;
                        }
                        else
                        {
                            ActionEventArgs dialog = new ActionEventArgs(Localizer.Translate(Strings.GetString(64208)), InstanceHolder42.Invoke(Localizer.Translate(Strings.GetString(58819)), Strings.GetString(8307), AppSettings.StoreFilePath), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(109444), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(109448));
                            ServiceHolder110.Call(dialog);
                            System.Windows.Forms.DialogResult local4 = ServiceHolder004.Call(dialog);
                        }
                    }
                }
                catch (Exception exception)
                {
                    ActionEventArgs dialog = new ActionEventArgs(SingletonHolder122.Call(exception), InstanceHolder42.Invoke(Localizer.Translate(Strings.GetString(58819)), Strings.GetString(8307), AppSettings.StoreFilePath), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(109452), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(109456));
                    ServiceHolder110.Call(dialog);
                    System.Windows.Forms.DialogResult local5 = ServiceHolder004.Call(dialog);
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }
                return flag2;
            }

            /// <summary>
            /// Writes the limit and slots under a fixed culture. File.GetAttributes below throws if
            /// the store file is missing; the exception is caught and shown as a dialog, and
            /// nothing is written.
            /// </summary>
            internal void Save()
            {
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Strings.GetString(63967));
                try
                {
                    string str;
                    FileAttributes attributes = File.GetAttributes(AppSettings.StoreFilePath);
                    File.SetAttributes(AppSettings.StoreFilePath, (FileAttributes)ConstantTable.ValueLookup(109460));
                    ConfigFile fileWriter = new ConfigFile(AppSettings.StoreFilePath, (OpenMode)ConstantTable.ValueLookup(109464));
                    ((IConfigWriter)fileWriter).SetRoot(Strings.GetString(99104));
                    ((IConfigWriter)fileWriter).Overwrite = ConstantTable.ValueLookup(109468) != 0;
                    ConfigDocument document = new ConfigDocument {
                        Application = Strings.GetString(43661),
                        DocumentType = Strings.GetString(99038),
                        FormatVersion = Strings.GetString(64260)
                    };
                    ((IConfigWriter)fileWriter).SetValue(Strings.GetString(99079), this.totalLimit.ToText());
                    // Without loaded slots, a default array from the table is created and kept in
                    // the field, which is how the constructor's first-run path gets its slots.
                    if (this.slots == null)
                    {
                        this.slots = new Axis[ConstantTable.ValueLookup(109472)];
                        for (int i = ConstantTable.ValueLookup(109476); i < this.slots.Length; i += ConstantTable.ValueLookup(109492))
                        {
                            this.slots[i] = new Axis(ConstantTable.LabelLookup(109480), (Axis.AxisKind)ConstantTable.ValueLookup(109488));
                        }
                    }
                    for (int j = ConstantTable.ValueLookup(109496); j < this.slots.Length; j += ConstantTable.ValueLookup(109504))
                    {
                        str = Hasher.BuildKey("", Strings.GetString(79453), j + ConstantTable.ValueLookup(109500));
                        ((IConfigWriter)fileWriter).SetValue(str, this.slots[j].ToText());
                    }
                    bool flag = document.Write((IConfigWriter)fileWriter);
                    ((IConfigWriter)fileWriter).Flush();
                    // The saved attributes plus two table flags are applied once the document has
                    // been flushed.
                    attributes = (FileAttributes)((int)attributes | ConstantTable.ValueLookup(109508) | ConstantTable.ValueLookup(109512));
                    File.SetAttributes(AppSettings.StoreFilePath, attributes);
                }
                catch (Exception exception)
                {
                    ActionEventArgs dialog = new ActionEventArgs(SingletonHolder122.Call(exception), InstanceHolder42.Invoke(Localizer.Translate(Strings.GetString(64000)), Strings.GetString(8307), AppSettings.StoreFilePath), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(109516), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(109520));
                    ServiceHolder110.Call(dialog);
                    ServiceHolder004.Call(dialog);
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }
            }

            /// <summary>
            /// Has the event-handler signature and forwards to Save, ignoring the sender and
            /// arguments.
            /// </summary>
            private void OnSaveRequested(object sender, EventArgs e)
            {
                this.Save();
            }
        }
    }
}
