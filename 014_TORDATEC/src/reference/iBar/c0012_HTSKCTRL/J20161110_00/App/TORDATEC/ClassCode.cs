/*
 * Runs one calculation per channel for a content page and records a pass or fail result in a cell
 * for each channel. ProcessRequest resets the rows. It then calls CalculateChannel for each
 * channel in a looked-up range. CalculateChannel checks the other pages of the view, relays
 * Timeline frames into the static paths dictionary, and packs frame data and the static settings
 * into a CalcInput or CalcOutput struct for DDAC2ICalcPh2 or C3IDDAC3ICalcPh3. A nonzero code
 * sends the struct to RetryCalcPh2, which searches node by node, or to RetryCalcPh3, and every
 * stage writes text logs under AppSettings.LogDirectory. After all channels are done, OnTick
 * counts remaining down and then runs EvaluateResults once, and because paths and every Setting
 * are static, all instances share them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

using static App.ConstantTable;
using static App.Strings;

namespace App
{
    public sealed partial class CalcEngine : ContentPage
    {
        #region : DECLARES :
        private IOwnerWindow ownerWindow;
        /// <summary>
        /// Two-dimensional node grid that InitGrid resets and FindActiveCell scans row by row. Both
        /// index it up to looked-up bounds, so it must already be allocated at least that large
        /// before either is called.
        /// </summary>
        public CalcNode[,] NodeGrid;
        /// <summary>
        /// Search nodes for one RetryCalcPh2 run. That method replaces the array and calls
        /// InitNodes on every run, so no node state carries over from an earlier retry. Each
        /// element's Index picks the Xs or Zs element that the node moves.
        /// </summary>
        public CalcNode[] Nodes;
        public String[] Messages = new String[] { GetString(89279), GetString(89286) };
        /// <summary>
        /// Chooses the branch in CalculateChannel: Forward builds a CalcInput for DDAC2ICalcPh2,
        /// and any other value builds a CalcOutput for C3IDDAC3ICalcPh3.
        /// </summary>
        private SearchMode searchMode;
        /// <summary>
        /// One result cell per channel, rebuilt by ResetState. Status holds a state cast to
        /// Alignment and Value holds the result text of the routine. EvaluateResults and
        /// OnBeforeApply read it by channel index.
        /// </summary>
        private Cell<String>[] rowResults;
        /// <summary>
        /// Per-channel value cells, rebuilt together with rowResults and written only through
        /// SetRowValue.
        /// </summary>
        private Cell<String>[] rowValues;
        private CalcOptions options;
        /// <summary>
        /// Raised by ProcessRequest and cleared by OnTick just before EvaluateResults, so the
        /// evaluation runs once per request even if more ticks arrive.
        /// </summary>
        private Boolean isLoaded;
        /// <summary>
        /// Countdown read by Description and lowered by OnTick. ProcessRequest starts it from
        /// fallbackLayout and Finish overwrites it.
        /// </summary>
        private Quantity remaining = new Quantity(LabelLookup(101528), (Quantity.ConditionKind)ValueLookup(101536));

        /// <summary>
        /// Frame lists keyed by step index, shared by every instance and by the static methods.
        /// Readers loop from paths.Keys.Max(), and Enumerable.Max throws InvalidOperationException
        /// on an empty key set. The dictionary therefore needs at least one key before
        /// GetAverageCurrent, RunCalcPh2 or CalculateChannel runs.
        /// </summary>
        private static Dictionary<Int32, List<Timeline.Frame>> paths = new Dictionary<Int32, List<Timeline.Frame>>();
        /// <summary>
        /// These settings back the instance properties, each pairing a looked-up name with a
        /// default. Because they are static, a value set through one page instance is seen by all
        /// others and by the static RunCalcPh2.
        /// </summary>
        private static Setting<Int32> modeSetting = new Setting<Int32>(GetString(89293), ValueLookup(101552));
        private static Setting<Int32> kindSetting = new Setting<Int32>(GetString(89324), ValueLookup(101556));
        private static Setting<Int32> countSetting = new Setting<Int32>(GetString(89357), ValueLookup(101560));
        private static Setting<Quantity> temperatureSetting = new Setting<Quantity>(GetString(89392), new Quantity(LabelLookup(101564), (Quantity.ConditionKind)ValueLookup(101572)));
        /// <summary>
        /// RunCalcPh2 and CalculateChannel also overwrite this with the channel average from
        /// GetAverageCurrent before reading it back. After a run it therefore holds the value from
        /// the last channel computed.
        /// </summary>
        private static Setting<Quantity> pressureSetting = new Setting<Quantity>(GetString(89427), new Quantity(LabelLookup(101576), (Quantity.ConditionKind)ValueLookup(101584)));
        private static Setting<String> nameSetting = new Setting<String>(GetString(89456), GetString(88640));
        private static Setting<Int32> stageSetting = new Setting<Int32>(GetString(89477), ValueLookup(101588));
        private static Setting<Double> azimuthSetting = new Setting<Double>(GetString(89506), LabelLookup(101592));
        private static Setting<Double> rangeSetting = new Setting<Double>(GetString(89527), LabelLookup(101600));
        private static Setting<Double> driftSetting = new Setting<Double>(GetString(89548), LabelLookup(101608));
        private static Setting<Double> spinSetting = new Setting<Double>(GetString(89569), LabelLookup(101616));
        private static Setting<Double> elevationSetting = new Setting<Double>(GetString(89590), LabelLookup(101624));

        /// <summary>
        /// Thin wrapper over the external DDAC2ICalcPh2. The struct goes by ref so the routine can
        /// read and change it, and when a StringBuilder is marshaled its capacity sets the size of
        /// the text buffer. Callers treat a zero return as success and any other value as a result
        /// code.
        /// </summary>
        public static Int32 DDAC2ICalcPh2(ref CalcInput stru, StringBuilder ph2Val) => DELPHI_C3I_DLL.DDAC2ICalcPh2(ref stru, ph2Val);

        /// <summary>
        /// Counterpart wrapper taking CalcOutput by ref. CalculateChannel likewise treats zero as
        /// success and passes a nonzero code on to RetryCalcPh3.
        /// </summary>
        public static Int32 C3IDDAC3ICalcPh3(ref CalcOutput stru, StringBuilder ph3Val) => DELPHI_C3I_DLL.C3IDDAC3ICalcPh3(ref stru, ph3Val);
        #endregion

        /// <summary>
        /// ResetState runs first so the row arrays exist before anything else touches them.
        /// SavePaths then hands the static dictionary to SingletonHolder1332 on every construction,
        /// not just once.
        /// </summary>
        public CalcEngine()
            : base()
        {
            ResetState();
            Duration = new Quantity(LabelLookup(101540), (Quantity.ConditionKind)ValueLookup(101548));
            ownerWindow = new IOwnerWindow();
            SavePaths();
        }

        public override String DefaultTitle
        {
            get { return GetString(72665); }
        }

        /// <summary>
        /// Shows the countdown, so the description changes as OnTick lowers remaining.
        /// </summary>
        public override String Description
        {
            get { return remaining.ToString(); }
        }

        /// <summary>
        /// Replacing the dictionary here changes it for every instance at once, and the setter does
        /// not call SavePaths again.
        /// </summary>
        public static Dictionary<Int32, List<Timeline.Frame>> Paths
        {
            get { return paths; }
            set { paths = value; }
        }

        public SearchMode Search
        {
            get { return searchMode; }
            set { searchMode = value; }
        }

        public Cell<String>[] RowValues
        {
            get { return rowValues; }
        }

        /// <summary>
        /// This property and its neighbours read and write the static settings, so the value is
        /// shared. Mode, Kind and Count go straight into CalcInput, and Mode also selects the
        /// three-element moves in RetryCalcPh2.
        /// </summary>
        public Int32 InputMode
        {
            get { return modeSetting.Value; }
            set { modeSetting.Value = value; }
        }

        public Int32 InputKind
        {
            get { return kindSetting.Value; }
            set { kindSetting.Value = value; }
        }

        public Int32 InputCount
        {
            get { return countSetting.Value; }
            set { countSetting.Value = value; }
        }

        public Quantity Temperature
        {
            get { return temperatureSetting.Value; }
            set { temperatureSetting.Value = value; }
        }

        public Quantity Pressure
        {
            get { return pressureSetting.Value; }
            set { pressureSetting.Value = value; }
        }

        /// <summary>
        /// Stage, Azimuth, Range, Drift, Spin and Elevation are copied into CalcOutput only on the
        /// non-Forward path of CalculateChannel.
        /// </summary>
        public Int32 Stage
        {
            get { return stageSetting.Value; }
            set { stageSetting.Value = value; }
        }

        public Double Azimuth
        {
            get { return azimuthSetting.Value; }
            set { azimuthSetting.Value = value; }
        }

        public Double Range
        {
            get { return rangeSetting.Value; }
            set { rangeSetting.Value = value; }
        }

        public Double Drift
        {
            get { return driftSetting.Value; }
            set { driftSetting.Value = value; }
        }

        public Double Spin
        {
            get { return spinSetting.Value; }
            set { spinSetting.Value = value; }
        }

        public Double Elevation
        {
            get { return elevationSetting.Value; }
            set { elevationSetting.Value = value; }
        }

        public CalcOptions Options
        {
            get { return options; }
        }

        /// <summary>
        /// Passes the current static dictionary reference to SingletonHolder1332.Invoke. It is
        /// called from the constructor and can also be called without an instance.
        /// </summary>
        public static void SavePaths()
        {
            SingletonHolder1332.Invoke(paths);
        }

        /// <summary>
        /// Averages result c over every enabled frame in paths. Keys run from a looked-up start up
        /// to the largest key, and absent keys are skipped. Each enabled frame adds its Results[c]
        /// to sum and one step to count. For example, two enabled frames with results 2.0 and 4.0
        /// add 6.0 to sum and two steps to count; the division uses the full count, including its
        /// looked-up start.
        /// </summary>
        private static Quantity GetAverageCurrent(UInt32 c)
        {
            Int32 count = ValueLookup(98536);
            Quantity sum = new Quantity(LabelLookup(98540), (Quantity.ConditionKind)ValueLookup(98548));
            Quantity average = new Quantity(LabelLookup(98552), (Quantity.ConditionKind)ValueLookup(98560));
            for (Int32 key = ValueLookup(98564); key <= paths.Keys.Max(); key += ValueLookup(98580))
            {
                if (paths.ContainsKey(key))
                {
                    List<Timeline.Frame> frames = paths[key];
                    for (Int32 i = ValueLookup(98568); i < frames.Count; i += ValueLookup(98576))
                    {
                        // Disabled frames are left out of both sum and count, so they do not pull
                        // the average toward zero.
                        if (frames[i].Enabled.Value)
                        {
                            sum = sum + frames[i].Results[(Int32)c].Value;
                            count += ValueLookup(98572);
                        }
                    }
                }
            }
            // Below the looked-up minimum count, the preset average is returned unchanged. This
            // also avoids dividing by zero when no frame is enabled.
            if (count > ValueLookup(98584))
            {
                average = sum / (Double)count;
            }
            return average;
        }

        /// <summary>
        /// Builds a CalcInput for channel c from the shared settings and frame data, refreshes the
        /// shared pressure setting with the channel average, and returns the code from
        /// DDAC2ICalcPh2. h is set to a looked-up constant before any work and is not recomputed.
        /// </summary>
        public static Int32 RunCalcPh2(UInt32 c, Int32 strokeNum, out Double h)
        {
            Int32 ret = ValueLookup(98588);
            StringBuilder ph2Val = new StringBuilder(ValueLookup(98592));
            CalcInput stru = default(CalcInput);
            // Fresh arrays of looked-up length. New Double arrays start at 0.0, so any slot that
            // no frame writes is passed on as zero.
            stru.Xs = new Double[ValueLookup(98596)];
            stru.Ys = new Double[ValueLookup(98600)];
            stru.Zs = new Double[ValueLookup(98604)];
            stru.Weights = new Double[ValueLookup(98608)];
            h = LabelLookup(98612);
            stru.Mode = modeSetting.Value;
            stru.Kind = kindSetting.Value;
            stru.Count = countSetting.Value;
            stru.Temperature = temperatureSetting.Value.GetValue((Quantity.ConditionKind)ValueLookup(98620));

            // Keys are walked from the largest downward. When the missing-key branch copies from
            // index j, a higher key that wrote that slot has already run, so the copy takes filled
            // data rather than a zero.
            for (Int32 j = paths.Keys.Max(); j >= ValueLookup(98692); j -= ValueLookup(98688))
            {
                if (paths.ContainsKey(j))
                {
                    List<Timeline.Frame> frames = paths[j];
                    for (Int32 l = ValueLookup(98624); l < frames.Count; l += ValueLookup(98664))
                    {
                        // Only two frame positions per key are read: position 0 fills Xs and Ys,
                        // and a looked-up second position fills Zs and Weights. Either is skipped
                        // when the frame's assignment for channel c is zero, which leaves that
                        // slot at 0.0.
                        if (l == 0 && (Int32)frames[l].Assignments[(Int32)c].Value != 0)
                        {
                            // The slot is the key minus a looked-up offset, so every key must map
                            // inside the five-element arrays or the write throws
                            // IndexOutOfRangeException.
                            stru.Xs[j - ValueLookup(98628)] = frames[l].Currents[(Int32)c].Value.GetValue((Quantity.ConditionKind)ValueLookup(98632));
                            stru.Ys[j - ValueLookup(98636)] = frames[l].Offset.Value.GetValue((Quantity.ConditionKind)ValueLookup(98640));
                        }
                        else if (l == ValueLookup(98644) && (Int32)frames[l].Assignments[(Int32)c].Value != 0)
                        {
                            stru.Zs[j - ValueLookup(98648)] = frames[l].Currents[(Int32)c].Value.GetValue((Quantity.ConditionKind)ValueLookup(98652));
                            stru.Weights[j - ValueLookup(98656)] = frames[l].Offset.Value.GetValue((Quantity.ConditionKind)ValueLookup(98660));
                        }
                    }
                }
                else if (j == ValueLookup(98668))
                {
                    // This runs only for one looked-up key that is absent from paths. That step's
                    // slot takes the values stored at index j, reusing data written for another
                    // key instead of staying zero.
                    stru.Xs[j - ValueLookup(98672)] = stru.Xs[j];
                    stru.Ys[j - ValueLookup(98676)] = stru.Ys[j];
                    stru.Zs[j - ValueLookup(98680)] = stru.Zs[j];
                    stru.Weights[j - ValueLookup(98684)] = stru.Weights[j];
                }
            }
            // This write is visible to every instance and to CalculateChannel. The struct's
            // Pressure is then read back from the setting and converted with GetValue.
            pressureSetting.Value = GetAverageCurrent(c);
            stru.Pressure = pressureSetting.Value.GetValue((Quantity.ConditionKind)ValueLookup(98696));
            ret = DDAC2ICalcPh2(ref stru, ph2Val);
            return ret;
        }

        /// <summary>
        /// Writes one line stamped with the current date and time. A looked-up flag is passed as
        /// StreamWriter's append argument. The file name embeds the formatted date, so lines group
        /// into one file per distinct date string, and each call opens and closes the file.
        /// </summary>
        public static void WriteLog(String message)
        {
            StreamWriter sw = null;
            String date;
            String time;
            DateTime now = DateTime.Now;
            date = now.ToString(GetString(56523));
            now = DateTime.Now;
            time = now.ToString(GetString(79884));

            sw = new StreamWriter(AppSettings.LogDirectory + GetString(86937) + date + GetString(86946), ValueLookup(98700) != 0);
            sw.WriteLine(date + GetString(43637) + time + GetString(86955) + message);
            sw.Close();
        }

        /// <summary>
        /// Writes a new log file holding every field of d for channel c. The name is the log
        /// directory, a prefix, c in a looked-up format, the date and the time. If that file
        /// exists, a separator and a counter are appended, and the counter advances until
        /// File.Exists reports a free name, so two logs from the same second get different names.
        /// </summary>
        public static void WriteInputLog(UInt32 c, CalcInput d)
        {
            TextFileWriter writer = null;
            String date;
            String time;
            Int32 suffix;
            String baseName;
            String fileName;
            DateTime now = DateTime.Now;
            date = now.ToString(GetString(56523));
            now = DateTime.Now;
            time = now.ToString(GetString(79884));
            suffix = ValueLookup(98728);
            baseName = AppSettings.LogDirectory + GetString(86962) + c.ToString(GetString(1176)) + GetString(43637) + date + GetString(43637) + time;
            fileName = baseName;
            while (File.Exists(fileName + GetString(86979)))
            {
                fileName = baseName + GetString(43637) + suffix.ToString();
                suffix += ValueLookup(98764);
            }
            writer = new TextFileWriter(fileName + GetString(86979), (OpenMode)ValueLookup(98768));
            writer.WriteLine(date + GetString(43637) + time + GetString(86988));
            writer.WriteLine(GetString(87156));
            writer.WriteLine(String.Format(GetString(87302), d.Mode.ToString(), d.Kind.ToString(), d.Count.ToString()));
            writer.WriteLine(String.Format(GetString(87367), d.Pressure.ToString(), d.Temperature.ToString()));
            // The row count and step are looked up. Each row reads index l of all four arrays, so
            // the bound must stay within their length of five.
            for (Int32 l = ValueLookup(98772); l < ValueLookup(98804); l += ValueLookup(98800))
            {
                writer.WriteLine(String.Format(GetString(87420), d.Xs[l], d.Ys[l], d.Zs[l], d.Weights[l], l));
            }
            writer.WriteLine(GetString(87527));
            writer.Close();
        }

        /// <summary>
        /// Here c is the return code, not a channel, and it is written with the result text to a
        /// fresh file. The name has no channel part and shares its prefix with WriteMatrixLog, so
        /// logs from the same second are told apart only by the counter suffix.
        /// </summary>
        public static void WriteResultLog(Int32 c, String d)
        {
            String date;
            String time;
            Int32 suffix;
            String baseName;
            String fileName;
            DateTime now = DateTime.Now;
            date = now.ToString(GetString(56523));
            now = DateTime.Now;
            time = now.ToString(GetString(79884));
            suffix = ValueLookup(98808);
            baseName = AppSettings.LogDirectory + GetString(87727) + date + GetString(43637) + time;
            fileName = baseName;
            while (File.Exists(fileName + GetString(86979)))
            {
                fileName = baseName + GetString(43637) + suffix.ToString();
                suffix += ValueLookup(98836);
            }
            TextFileWriter writer = new TextFileWriter(fileName + GetString(86979), (OpenMode)ValueLookup(98840));
            writer.WriteLine(date + GetString(43637) + time + GetString(86988));
            writer.WriteLine(GetString(87738));
            writer.WriteLine(String.Format(GetString(87888), (Object)c));
            writer.WriteLine(String.Format(GetString(87919), d));
            writer.WriteLine(GetString(87527));
            writer.Close();
        }

        /// <summary>
        /// Writes the scalar fields of d and a looked-up selection of Matrix cells to a fresh file.
        /// Naming follows WriteInputLog, including the counter suffix on collisions.
        /// </summary>
        public static void WriteOutputLog(UInt32 c, CalcOutput d)
        {
            TextFileWriter writer = null;
            String date;
            String time;
            Int32 suffix;
            String baseName;
            String fileName;
            DateTime now = DateTime.Now;
            date = now.ToString(GetString(56523));
            now = DateTime.Now;
            time = now.ToString(GetString(79884));
            suffix = ValueLookup(98844);
            baseName = AppSettings.LogDirectory + GetString(86962) + c.ToString(GetString(1176)) + GetString(43637) + date + GetString(43637) + time;
            fileName = baseName;
            while (File.Exists(fileName + GetString(86979)))
            {
                fileName = baseName + GetString(43637) + suffix.ToString();
                suffix += ValueLookup(98880);
            }
            writer = new TextFileWriter(fileName + GetString(86979), (OpenMode)ValueLookup(98884));
            writer.WriteLine(date + GetString(43637) + time + GetString(86988));
            writer.WriteLine(GetString(87936));
            writer.WriteLine(String.Format(GetString(88082), d.Stage.ToString(), d.Deviation.ToString(), d.Elevation.ToString()));
            writer.WriteLine(String.Format(GetString(88139), d.Azimuth.ToString(), d.Range.ToString(), d.Drift.ToString(), d.Spin.ToString()));
            // Each Matrix index pair is looked up, so these lines print chosen cells rather than
            // the whole matrix. The indices must lie within the dimensions allocated in
            // CalculateChannel.
            writer.WriteLine(String.Format(GetString(88244),
                (Object)d.Matrix[ValueLookup(98908), ValueLookup(98912)],
                (Object)d.Matrix[ValueLookup(98916), ValueLookup(98920)]));
            writer.WriteLine(String.Format(GetString(88289),
                d.Matrix[ValueLookup(98932), ValueLookup(98936)],
                d.Matrix[ValueLookup(98944), ValueLookup(98948)],
                d.Matrix[ValueLookup(98956), ValueLookup(98960)],
                d.Matrix[ValueLookup(98968), ValueLookup(98972)]));
            writer.WriteLine(String.Format(GetString(88382),
                d.Matrix[ValueLookup(98984), ValueLookup(98988)],
                d.Matrix[ValueLookup(98996), ValueLookup(99000)],
                d.Matrix[ValueLookup(99008), ValueLookup(99012)],
                d.Matrix[ValueLookup(99020), ValueLookup(99024)]));
            writer.WriteLine(GetString(87527));
            writer.Close();
        }

        /// <summary>
        /// Logs the return code, the result text and chosen cells of e. CalculateChannel passes the
        /// copy it took before calling C3IDDAC3ICalcPh3, and RetryCalcPh3 also receives that copy
        /// by ref.
        /// </summary>
        public static void WriteMatrixLog(Int32 c, String d, Double[,] e)
        {
            TextFileWriter writer = null;
            String date;
            String time;
            Int32 suffix;
            String baseName;
            String fileName;
            DateTime now = DateTime.Now;
            date = now.ToString(GetString(56523));
            now = DateTime.Now;
            time = now.ToString(GetString(79884));
            suffix = ValueLookup(99028);
            baseName = AppSettings.LogDirectory + GetString(87727) + date + GetString(43637) + time;
            fileName = baseName;
            while (File.Exists(fileName + GetString(86979)))
            {
                fileName = baseName + GetString(43637) + suffix.ToString();
                suffix += ValueLookup(99056);
            }
            writer = new TextFileWriter(fileName + GetString(86979), (OpenMode)ValueLookup(99060));
            writer.WriteLine(date + GetString(43637) + time + GetString(86988));
            writer.WriteLine(GetString(88483));
            writer.WriteLine(String.Format(GetString(87888), (Object)c));
            writer.WriteLine(String.Format(GetString(87919), d));
            writer.WriteLine(String.Format(GetString(88244),
                (Object)e[ValueLookup(99064), ValueLookup(99068)],
                (Object)e[ValueLookup(99072), ValueLookup(99076)]));
            writer.WriteLine(String.Format(GetString(88289),
                e[ValueLookup(99088), ValueLookup(99092)],
                e[ValueLookup(99100), ValueLookup(99104)],
                e[ValueLookup(99112), ValueLookup(99116)],
                e[ValueLookup(99124), ValueLookup(99128)]));
            writer.WriteLine(String.Format(GetString(88382),
                e[ValueLookup(99140), ValueLookup(99144)],
                e[ValueLookup(99152), ValueLookup(99156)],
                e[ValueLookup(99164), ValueLookup(99168)],
                e[ValueLookup(99176), ValueLookup(99180)]));
            writer.WriteLine(GetString(87527));
            writer.Close();
        }

        /// <summary>
        /// Returns the result cell of channel c, not the value cell. The reference is only current
        /// until the next ResetState replaces the array, and a c beyond its length throws.
        /// </summary>
        public Cell<String> GetRowName(UInt32 c)
        {
            return rowResults[(Int32)c];
        }

        /// <summary>
        /// Writes into the value cell of channel c in the array built by the latest ResetState.
        /// </summary>
        public void SetRowValue(UInt32 c, String val)
        {
            rowValues[(Int32)c].Value = val;
        }

        /// <summary>
        /// Rebuilds both row arrays with new cells, so any cell references handed out earlier point
        /// at discarded cells. Each result cell starts with an empty value. Its status comes from
        /// ContentPage.ChannelEnabled: one looked-up value for enabled channels and another for
        /// disabled ones.
        /// </summary>
        public override void ResetState()
        {
            base.ResetState();
            rowResults = new Cell<String>[ValueLookup(99392)];
            rowValues = new Cell<String>[ValueLookup(99396)];
            // The loop is bounded by rowResults.Length only, so rowValues and
            // ContentPage.ChannelEnabled must have at least as many entries.
            for (UInt32 c = (UInt32)ValueLookup(99400); c < rowResults.Length; c += (UInt32)ValueLookup(99412))
            {
                rowResults[c] = new Cell<String>(GetString(81070));
                rowValues[c] = new Cell<String>(GetString(81128));
                rowValues[c].Value = String.Empty;
                rowResults[c].Value = String.Empty;
                rowResults[c].Status = (Alignment)(ContentPage.ChannelEnabled[(Int32)c]
                                                        ? ValueLookup(99408)
                                                        : ValueLookup(99404));
            }
        }

        /// <summary>
        /// SingletonHolder62 and the base handler run before ResetState, so rows are cleared after
        /// base processing and before any channel is calculated. Every channel in the looked-up
        /// range is then calculated synchronously, one after another. The returned flag is a
        /// looked-up constant, not a calculation outcome.
        /// </summary>
        public override Boolean ProcessRequest(IGalleryEvents c)
        {
            SingletonHolder62.Invoke(this, c);
            WriteLog(GetString(88647));
            base.ProcessRequest(c);
            ResetState();
            WriteLog(GetString(88674));
            isLoaded = ValueLookup(99416) != 0;
            // The countdown restarts from fallbackLayout's current value on every request.
            remaining = fallbackLayout.Value;
            for (UInt32 d = (UInt32)ValueLookup(99420); d < (UInt32)ValueLookup(99428); d += (UInt32)ValueLookup(99424))
            {
                WriteLog(GetString(88721) + d.ToString(GetString(1176)));
                CalculateChannel(d);
            }
            // Subscribing only after every channel is calculated means OnTick never evaluates
            // half-filled rows.
            EventBinder.Subscribe(new EventBinder.HandlerWrapper(OnTick));
            return ValueLookup(99432) != 0;
        }

        /// <summary>
        /// While remaining is above a looked-up threshold, each tick lowers it by one looked-up
        /// step and returns. Once it is at or below the threshold, and only if isLoaded is set, the
        /// flag is cleared, the handler is unsubscribed and EvaluateResults runs. For example, if
        /// remaining starts three steps above the threshold, three ticks count down and the fourth
        /// evaluates.
        /// </summary>
        private void OnTick()
        {
            if (remaining > new Quantity(LabelLookup(99436), (Quantity.ConditionKind)ValueLookup(99444)))
            {
                remaining = remaining - new Quantity(LabelLookup(99448), (Quantity.ConditionKind)ValueLookup(99456));
                return;
            }
            if (isLoaded)
            {
                // Clearing the flag first means any later tick that still arrives skips the
                // evaluation.
                isLoaded = ValueLookup(99460) != 0;
                EventBinder.Unsubscribe(new EventBinder.HandlerWrapper(OnTick));
                EvaluateResults();
            }
        }

        /// <summary>
        /// Overwrites remaining with a looked-up value, so the next tick compares that value, not
        /// the running countdown, against the threshold. The returned flag is also looked up.
        /// </summary>
        public override Boolean Finish()
        {
            remaining = new Quantity(LabelLookup(99464), (Quantity.ConditionKind)ValueLookup(99472));
            return ValueLookup(99476) != 0;
        }

        /// <summary>
        /// Checks the first HandlerSlots.Length rows, so rowResults must be at least that long. The
        /// first row whose status equals a looked-up value reports one message kind, refreshes the
        /// view and returns without calling ReportResult or Complete. If no row matches, a second
        /// message kind is reported, and ReportResult gets passed by ref with the current
        /// StatusText before Complete is called.
        /// </summary>
        private void EvaluateResults()
        {
            Boolean passed;
            for (Int32 d = ValueLookup(99480); d < HandlerSlots.Length; d += ValueLookup(99492))
            {
                if ((Int32)rowResults[d].Status == ValueLookup(99484))
                {
                    ReportStatus((MessageKind)ValueLookup(99488));
                    ServiceHolder124.Invoke(this).UpdateView();
                    return;
                }
            }
            passed = ValueLookup(99496) != 0;
            ReportStatus((MessageKind)ValueLookup(99500));
            ServiceHolder124.Invoke(this).UpdateView();
            ServiceHolder124.Invoke(this).ReportResult(ref passed, StatusText);
            ServiceHolder124.Invoke(this).Complete();
        }

        /// <summary>
        /// Copies each row's status into the matching handler slot, indexing rowResults up to
        /// HandlerSlots.Length.
        /// </summary>
        protected override void OnBeforeApply()
        {
            for (Int32 c = ValueLookup(99504); c < HandlerSlots.Length; c += ValueLookup(99508))
            {
                HandlerSlots[c].Value = rowResults[c].Status;
            }
        }

        /// <summary>
        /// Computes one channel. A disabled channel gets a status and returns. Otherwise the status
        /// is first set to a looked-up value, which stays if the channel turns out not ready.
        /// Readiness is checked against every other page of the view, and Timeline frames are
        /// relayed along the way. A ready channel then runs either the Forward branch with
        /// CalcInput or the other branch with CalcOutput, logging input, result and output and
        /// recording status and text.
        /// </summary>
        private void CalculateChannel(UInt32 c)
        {
            Int32 ret = ValueLookup(99512);
            StringBuilder resultText = new StringBuilder(ValueLookup(99516));
            CalcInput input = default(CalcInput);
            input.Xs = new Double[ValueLookup(99520)];
            input.Ys = new Double[ValueLookup(99524)];
            input.Zs = new Double[ValueLookup(99528)];
            input.Weights = new Double[ValueLookup(99532)];
            CalcOutput output = default(CalcOutput);
            // CalcOutput marshals Matrix as an inline block of twelve doubles, so these two
            // looked-up dimensions are tied to that count.
            output.Matrix = new Double[ValueLookup(99536), ValueLookup(99540)];
            WriteLog(GetString(88800));
            // The view is cast directly to ChartHost below, so a view of another type throws
            // InvalidCastException there.
            PageView view = (ServiceHolder124.Invoke(this) as IGalleryEvents).View as PageView;

            if (!ContentPage.ChannelEnabled[(Int32)c])
            {
                rowResults[c].Status = (Alignment)ValueLookup(99544);
                return;
            }
            rowResults[c].Status = (Alignment)ValueLookup(99548);

            Boolean ready = ValueLookup(99552) != 0;
            for (Int32 j = ValueLookup(99556); j <= ((ChartHost)view).LastIndex; j += ValueLookup(99584))
            {
                ContentPage page = ((ChartHost)view).GetPage(j) as ContentPage;
                // Skipping itself keeps this page's own handler from counting against readiness.
                if (ReferenceEquals(page, this))
                {
                    continue;
                }
                // GetType() == typeof(Timeline) matches only exact Timeline instances, not derived
                // types. Such a page is relayed to LumenRelay with its step index and frames
                // before readiness is judged on two of its frames.
                if (page.GetType() == typeof(Timeline) && (page.IsActive || page.IsMandatory))
                {
                    Timeline timeline = (Timeline)page;
                    LumenRelay.Invoke(paths, timeline.StepIndex, timeline.Frames);
                    // The channel is not ready if its assignment on either looked-up frame is
                    // zero, or if the first equals a looked-up value. That stops the scan, so
                    // later Timeline pages are never relayed.
                    if ((Int32)timeline.Frames[ValueLookup(99560)].Assignments[(Int32)c].Value == 0
                        || (Int32)timeline.Frames[ValueLookup(99564)].Assignments[(Int32)c].Value == ValueLookup(99568))
                    {
                        ready = ValueLookup(99572) != 0;
                        break;
                    }
                }
                // This check also applies to Timeline pages, since nothing skips them after the
                // block above.
                if (page.IsActive || page.IsMandatory)
                {
                    if ((Int32)page.GetHandler(c) == ValueLookup(99576))
                    {
                        ready = ValueLookup(99580) != 0;
                        break;
                    }
                }
            }
            WriteLog(GetString(88855) + ready.ToString());
            // A channel that is not ready returns with the status set above and an empty value,
            // and no input, result or output log is written.
            if (!ready)
            {
                return;
            }

            // Forward branch. Unlike RunCalcPh2, Pressure and Temperature come from looked-up
            // constants rather than the settings, and frames are copied without checking their
            // channel assignment.
            if (Search == SearchMode.Forward)
            {
                WriteLog(GetString(88890));
                input.Mode = modeSetting.Value;
                input.Kind = kindSetting.Value;
                input.Count = countSetting.Value;
                input.Pressure = LabelLookup(99588);
                input.Temperature = LabelLookup(99596);
                for (Int32 m = paths.Keys.Max(); m >= ValueLookup(99672); m -= ValueLookup(99668))
                {
                    if (paths.ContainsKey(m))
                    {
                        List<Timeline.Frame> frames = paths[m];
                        for (Int32 o = ValueLookup(99604); o < frames.Count; o += ValueLookup(99644))
                        {
                            if (o == 0)
                            {
                                input.Xs[m - ValueLookup(99608)] = frames[o].Currents[(Int32)c].Value.GetValue((Quantity.ConditionKind)ValueLookup(99612));
                                input.Ys[m - ValueLookup(99616)] = frames[o].Offset.Value.GetValue((Quantity.ConditionKind)ValueLookup(99620));
                            }
                            else if (o == ValueLookup(99624))
                            {
                                input.Zs[m - ValueLookup(99628)] = frames[o].Currents[(Int32)c].Value.GetValue((Quantity.ConditionKind)ValueLookup(99632));
                                input.Weights[m - ValueLookup(99636)] = frames[o].Offset.Value.GetValue((Quantity.ConditionKind)ValueLookup(99640));
                            }
                        }
                    }
                    else if (m == ValueLookup(99648))
                    {
                        input.Xs[m - ValueLookup(99652)] = input.Xs[m];
                        input.Ys[m - ValueLookup(99656)] = input.Ys[m];
                        input.Zs[m - ValueLookup(99660)] = input.Zs[m];
                        input.Weights[m - ValueLookup(99664)] = input.Weights[m];
                    }
                }
                // Five pairs of steps follow. Each subtracts an offset element from its value
                // element, then replaces the offset with a constant. The subtraction must come
                // first because it reads the offset that the next line overwrites.
                input.Xs[ValueLookup(99676)] -= input.Ys[ValueLookup(99680)];
                input.Ys[ValueLookup(99684)] = LabelLookup(99688);
                input.Zs[ValueLookup(99696)] -= input.Weights[ValueLookup(99700)];
                input.Weights[ValueLookup(99704)] = LabelLookup(99708);
                input.Xs[ValueLookup(99716)] -= input.Ys[ValueLookup(99720)];
                input.Ys[ValueLookup(99724)] = LabelLookup(99728);
                input.Zs[ValueLookup(99736)] -= input.Weights[ValueLookup(99740)];
                input.Weights[ValueLookup(99744)] = LabelLookup(99748);
                input.Xs[ValueLookup(99756)] -= input.Ys[ValueLookup(99760)];
                input.Ys[ValueLookup(99764)] = LabelLookup(99768);
                input.Zs[ValueLookup(99776)] -= input.Weights[ValueLookup(99780)];
                input.Weights[ValueLookup(99784)] = LabelLookup(99788);
                input.Xs[ValueLookup(99796)] -= input.Ys[ValueLookup(99800)];
                input.Ys[ValueLookup(99804)] = LabelLookup(99808);
                input.Zs[ValueLookup(99816)] -= input.Weights[ValueLookup(99820)];
                input.Weights[ValueLookup(99824)] = LabelLookup(99828);
                input.Xs[ValueLookup(99836)] -= input.Ys[ValueLookup(99840)];
                input.Ys[ValueLookup(99844)] = LabelLookup(99848);
                input.Zs[ValueLookup(99856)] -= input.Weights[ValueLookup(99860)];
                input.Weights[ValueLookup(99864)] = LabelLookup(99868);

                // The input is logged before the call. RetryCalcPh2 changes input by ref, so the
                // log shows the values from before any retry moves.
                WriteInputLog(c, input);
                resultText.Clear();
                // The builder is cleared so only this call's text is kept. A nonzero code hands
                // the same input and builder to RetryCalcPh2, and its final code replaces ret.
                ret = DDAC2ICalcPh2(ref input, resultText);
                if (ret != 0)
                {
                    ret = RetryCalcPh2(ref input, resultText, ret);
                }
                // The result log is written on success and on failure alike, with ret in the
                // position a channel number would take.
                WriteResultLog(ret, resultText.ToString());

                // On failure the result value is cleared and StatusText is emptied. On success the
                // returned text becomes the value, and PassCount is assigned a looked-up constant
                // rather than incremented, so several passing channels leave it at that same
                // value.
                if (ret != 0)
                {
                    rowResults[c].Status = (Alignment)ValueLookup(99876);
                    rowResults[c].Value = String.Empty;
                    StatusText = "";
                    return;
                }
                rowResults[c].Status = (Alignment)ValueLookup(99880);
                rowResults[c].Value = resultText.ToString();
                PassCount = (UInt32)ValueLookup(99884);
                StatusText = "";
                return;
            }

            // Non-Forward branch. The scalar settings are copied into output, each preceded by a
            // log line.
            WriteLog(GetString(88959));
            output.Stage = Stage;
            WriteLog(GetString(89028));
            output.Azimuth = Azimuth;
            WriteLog(GetString(89045));
            output.Range = Range;
            WriteLog(GetString(89062));
            output.Drift = Drift;
            WriteLog(GetString(89079));
            output.Spin = Spin;
            WriteLog(GetString(89096));
            output.Elevation = Elevation;
            String keyText = GetString(89113);
            Double[,] matrixCopy;
            Int32 maxKey = paths.Keys.Max();
            WriteLog(keyText + maxKey.ToString());
            // For each key from the largest down, every frame u of that key fills Matrix[key minus
            // a looked-up offset, u] with its channel current less its offset. For example, a
            // current of 5.2 and an offset of 0.2 store 5.0. A key's frame count must not exceed
            // the matrix columns, or the write throws.
            for (Int32 s = paths.Keys.Max(); s >= ValueLookup(99912); s -= ValueLookup(99908))
            {
                WriteLog(GetString(89176) + s.ToString());
                if (paths.ContainsKey(s))
                {
                    List<Timeline.Frame> frames = paths[s];
                    for (Int32 u = ValueLookup(99888); u < frames.Count; u += ValueLookup(99904))
                    {
                        WriteLog(GetString(89201) + u.ToString());
                        Double current = frames[u].Currents[(Int32)c].Value.GetValue((Quantity.ConditionKind)ValueLookup(99896));
                        output.Matrix[s - ValueLookup(99892), u] = current - frames[u].Offset.Value.GetValue((Quantity.ConditionKind)ValueLookup(99900));
                    }
                }
            }
            WriteLog(GetString(89218));
            // These two writes come after the loop, so they replace whatever the loop put in those
            // cells. One cell is copied from another and a second is set to a constant.
            output.Matrix[ValueLookup(99916), ValueLookup(99920)] = output.Matrix[ValueLookup(99924), ValueLookup(99928)];
            output.Matrix[ValueLookup(99932), ValueLookup(99936)] = LabelLookup(99940);
            // Deviation is the channel average, taken through the shared pressure setting, minus
            // the temperature setting, each converted by GetValue. An average of 12.5 against a
            // temperature of 2.5 gives 10.0.
            pressureSetting.Value = GetAverageCurrent(c);
            Double pressure = pressureSetting.Value.GetValue((Quantity.ConditionKind)ValueLookup(99948));
            output.Deviation = pressure - temperatureSetting.Value.GetValue((Quantity.ConditionKind)ValueLookup(99952));
            // Takes a copy over looked-up bounds before the call, because output goes by ref to
            // C3IDDAC3ICalcPh3 and to RetryCalcPh3. WriteMatrixLog prints from this copy.
            matrixCopy = new Double[ValueLookup(99956), ValueLookup(99960)];
            for (Int32 v = ValueLookup(99964); v < ValueLookup(99984); v += ValueLookup(99980))
            {
                for (Int32 w = ValueLookup(99968); w < ValueLookup(99976); w += ValueLookup(99972))
                {
                    matrixCopy[v, w] = output.Matrix[v, w];
                }
            }
            WriteLog(GetString(89229));
            WriteOutputLog(c, output);
            WriteLog(GetString(89240));
            resultText.Clear();
            // Same pattern as the Forward branch: clear the builder, call, and pass a nonzero code
            // to RetryCalcPh3 with output, builder and matrix copy.
            ret = C3IDDAC3ICalcPh3(ref output, resultText);
            if (ret != 0)
            {
                ret = RetryCalcPh3(ref output, resultText, ret, ref matrixCopy);
            }
            WriteMatrixLog(ret, resultText.ToString(), matrixCopy);

            // The outcome is recorded the same way as in the Forward branch, including PassCount
            // being assigned rather than incremented.
            if (ret != 0)
            {
                rowResults[c].Status = (Alignment)ValueLookup(99988);
                rowResults[c].Value = String.Empty;
                StatusText = "";
                return;
            }
            rowResults[c].Status = (Alignment)ValueLookup(99992);
            rowResults[c].Value = resultText.ToString();
            PassCount = (UInt32)ValueLookup(99996);
            StatusText = "";
        }

        /// <summary>
        /// Ok and the eight codes whose distance from a looked-up base is 0 through 7 get one
        /// looked-up flag; every other code keeps the default. For example, a code three above the
        /// base gives offset 3 and is treated like Ok, while one eight above gives offset 8 and
        /// keeps the default. RetryCalcPh2 returns as soon as this is false.
        /// </summary>
        private Boolean IsRetryable(ResultCode c)
        {
            Boolean ret = ValueLookup(100000) != 0;
            if (c == ResultCode.Ok)
            {
                ret = ValueLookup(100008) != 0;
            }
            else
            {
                Int32 offset = (Int32)c - ValueLookup(100004);
                if (offset >= 0 && offset <= 7)
                {
                    ret = ValueLookup(100008) != 0;
                }
            }
            return ret;
        }

        /// <summary>
        /// Resets every node to looked-up defaults, then sets Index on eight nodes at looked-up
        /// positions. Index picks the Xs or Zs element a node moves. Nodes must be allocated first,
        /// as RetryCalcPh2 does just before calling this.
        /// </summary>
        public void InitNodes()
        {
            for (Int32 c = ValueLookup(100012); c < Nodes.Length; c += ValueLookup(100056))
            {
                Nodes[c].State = (NodeState)ValueLookup(100016);
                Nodes[c].Visits = ValueLookup(100020);
                Nodes[c].Index = ValueLookup(100024);
                Nodes[c].Depth = ValueLookup(100028);
                Nodes[c].Step = LabelLookup(100032);
                Nodes[c].Value = LabelLookup(100040);
                Nodes[c].Weight = LabelLookup(100048);
            }
            Nodes[ValueLookup(100060)].Index = ValueLookup(100064);
            Nodes[ValueLookup(100068)].Index = ValueLookup(100072);
            Nodes[ValueLookup(100076)].Index = ValueLookup(100080);
            Nodes[ValueLookup(100084)].Index = ValueLookup(100088);
            Nodes[ValueLookup(100092)].Index = ValueLookup(100096);
            Nodes[ValueLookup(100100)].Index = ValueLookup(100104);
            Nodes[ValueLookup(100108)].Index = ValueLookup(100112);
            Nodes[ValueLookup(100116)].Index = ValueLookup(100120);
        }

        /// <summary>
        /// Sets every cell in the looked-up row and column range to the same kinds of defaults
        /// InitNodes uses, without any per-cell Index overrides.
        /// </summary>
        public void InitGrid()
        {
            for (Int32 c = ValueLookup(100124); c < ValueLookup(100184); c += ValueLookup(100180))
            {
                for (Int32 d = ValueLookup(100128); d < ValueLookup(100176); d += ValueLookup(100172))
                {
                    NodeGrid[c, d].State = (NodeState)ValueLookup(100132);
                    NodeGrid[c, d].Visits = ValueLookup(100136);
                    NodeGrid[c, d].Index = ValueLookup(100140);
                    NodeGrid[c, d].Depth = ValueLookup(100144);
                    NodeGrid[c, d].Step = LabelLookup(100148);
                    NodeGrid[c, d].Value = LabelLookup(100156);
                    NodeGrid[c, d].Weight = LabelLookup(100164);
                }
            }
        }

        /// <summary>
        /// A node whose index leaves the looked-up remainder under the looked-up modulus works on
        /// Xs; any other node works on Zs.
        /// </summary>
        private Boolean UsesFirstSet(Int32 c)
        {
            return c % ValueLookup(100188) == ValueLookup(100192);
        }

        /// <summary>
        /// Maps codes at offsets 0 through 7 from a looked-up base to node indices and leaves any
        /// other code at a looked-up default. RetryCalcPh2 indexes Nodes with the result, so every
        /// mapped index must stay below the length it allocates. The window has the same shape as
        /// the one in IsRetryable.
        /// </summary>
        private Int32 GetNodeIndex(ResultCode c)
        {
            Int32 ret = ValueLookup(100196);
            switch ((Int32)c - ValueLookup(100200))
            {
                case 0:
                    ret = ValueLookup(100204);
                    break;
                case 1:
                    ret = ValueLookup(100208);
                    break;
                case 2:
                    ret = ValueLookup(100212);
                    break;
                case 3:
                    ret = ValueLookup(100216);
                    break;
                case 4:
                    ret = ValueLookup(100220);
                    break;
                case 5:
                    ret = ValueLookup(100224);
                    break;
                case 6:
                    ret = ValueLookup(100228);
                    break;
                case 7:
                    ret = ValueLookup(100232);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Returns the first node in the looked-up state, or a looked-up end value when there is
        /// none. RetryCalcPh2 compares the result against a separately looked-up value to decide
        /// whether the search is over.
        /// </summary>
        private Int32 FindActiveNode()
        {
            for (Int32 c = ValueLookup(100236); c < Nodes.Length; c += ValueLookup(100244))
            {
                if ((Int32)Nodes[c].State == ValueLookup(100240))
                {
                    return c;
                }
            }
            return ValueLookup(100248);
        }

        /// <summary>
        /// Searches for input values that let DDAC2ICalcPh2 succeed, starting from the failure
        /// code. Each error code selects a node, and each node owns one element of Xs or Zs, or
        /// three elements in the special mode. On a node's first visit, Value and Step come from
        /// the current input. Each later pass shrinks Step and moves the element up after a success
        /// or back down after a failure, then calls again. A new failure code switches node, and a
        /// node that passes a visit limit on success is marked done before the next active node is
        /// taken.
        /// </summary>
        private Int32 RetryCalcPh2(ref CalcInput stru, StringBuilder ph2Val, Int32 code)
        {
            Int32 f = ValueLookup(100252);
            Boolean finished = (Byte)ValueLookup(100256) != 0;
            Int32 lastCode = code;
            // One looked-up code is remapped before anything else, and the same remap follows
            // every later call, so every comparison sees remapped codes.
            if (code == ValueLookup(100260))
            {
                code = ValueLookup(100264);
            }
            if (!IsRetryable((ResultCode)code))
            {
                return code;
            }
            // A fresh array per run, so no node's Visits or Step survives from an earlier run.
            Nodes = new CalcNode[ValueLookup(100268)];
            InitNodes();
            // In one looked-up mode, two nodes get other Index values, which changes the elements
            // they move.
            if (stru.Mode == ValueLookup(100272))
            {
                Nodes[ValueLookup(100276)].Index = ValueLookup(100280);
                Nodes[ValueLookup(100284)].Index = ValueLookup(100288);
            }
            f = GetNodeIndex((ResultCode)code);
            while (!finished)
            {
                // First visit of node f. Value is read from the current input, either as a
                // weighted combination of three elements for the special mode and node, or as the
                // single element at Index. Step then starts equal to Value.
                if (Nodes[f].Visits == 0)
                {
                    Nodes[f].Visits = ValueLookup(100292);
                    Nodes[f].State = (NodeState)ValueLookup(100296);
                    Nodes[f].Weight = LabelLookup(100300);
                    if (UsesFirstSet(f))
                    {
                        if (stru.Mode == ValueLookup(100308) && f == 0)
                        {
                            // The three coefficients and the divisor are looked up. The moves
                            // below adjust the same three elements with the same sign pattern.
                            Nodes[f].Value = (LabelLookup(100312) * stru.Xs[ValueLookup(100320)]
                                              - LabelLookup(100324) * stru.Xs[ValueLookup(100332)]
                                              + LabelLookup(100336) * stru.Xs[ValueLookup(100344)]) / LabelLookup(100348);
                        }
                        else
                        {
                            Nodes[f].Value = stru.Xs[Nodes[f].Index];
                        }
                    }
                    else
                    {
                        if (stru.Mode == ValueLookup(100356)
                            && (f == 0 || f == ValueLookup(100360) || f == ValueLookup(100364)))
                        {
                            Nodes[f].Value = (LabelLookup(100368) * stru.Zs[ValueLookup(100376)]
                                              - LabelLookup(100380) * stru.Zs[ValueLookup(100388)]
                                              + LabelLookup(100392) * stru.Zs[ValueLookup(100400)]) / LabelLookup(100404);
                        }
                        else
                        {
                            Nodes[f].Value = stru.Zs[Nodes[f].Index];
                        }
                    }
                    Nodes[f].Step = Nodes[f].Value;
                }

                Boolean restart = false;
                // Each pass moves the node once, calls DDAC2ICalcPh2, and then decides whether to
                // keep this node, switch node, or finish.
                do
                {
                    // Code 0 means the last call succeeded. Step is divided again by a looked-up
                    // divisor and the element moves up by it, so with divisor D the moves run
                    // Value/D, then Value/D², and so on.
                    if (code == 0)
                    {
                        Nodes[f].Step /= LabelLookup(100412);
                        if (UsesFirstSet(f))
                        {
                            if (stru.Mode == ValueLookup(100420) && f == 0)
                            {
                                // In the special case the step is spread over three elements: it
                                // is added to the first and third and taken from the second, each
                                // scaled by its own looked-up ratio.
                                stru.Xs[ValueLookup(100424)] += LabelLookup(100428) * Nodes[f].Step / LabelLookup(100436);
                                stru.Xs[ValueLookup(100444)] -= LabelLookup(100448) * Nodes[f].Step / LabelLookup(100456);
                                stru.Xs[ValueLookup(100464)] += LabelLookup(100468) * Nodes[f].Step / LabelLookup(100476);
                            }
                            else
                            {
                                stru.Xs[Nodes[f].Index] += Nodes[f].Step;
                            }
                        }
                        else
                        {
                            if (stru.Mode == ValueLookup(100484)
                                && (f == 0 || f == ValueLookup(100488) || f == ValueLookup(100492)))
                            {
                                stru.Zs[ValueLookup(100496)] += LabelLookup(100500) * Nodes[f].Step / LabelLookup(100508);
                                stru.Zs[ValueLookup(100516)] -= LabelLookup(100520) * Nodes[f].Step / LabelLookup(100528);
                                stru.Zs[ValueLookup(100536)] += LabelLookup(100540) * Nodes[f].Step / LabelLookup(100548);
                            }
                            else
                            {
                                stru.Zs[Nodes[f].Index] += Nodes[f].Step;
                            }
                        }
                        Nodes[f].Visits += ValueLookup(100556);
                    }
                    else
                    {
                        // A code outside the retry window ends the search at once and returns that
                        // code.
                        if (!IsRetryable((ResultCode)code))
                        {
                            return code;
                        }
                        // Only when Visits is zero are the element or its three elements reset to
                        // looked-up constants, with Step restored to Value instead of a move.
                        if (Nodes[f].Visits == 0)
                        {
                            Nodes[f].Step = Nodes[f].Value;
                            if (UsesFirstSet(f))
                            {
                                if (stru.Mode == ValueLookup(100560) && f == 0)
                                {
                                    stru.Xs[ValueLookup(100564)] = LabelLookup(100568);
                                    stru.Xs[ValueLookup(100576)] = LabelLookup(100580);
                                    stru.Xs[ValueLookup(100588)] = LabelLookup(100592);
                                }
                                else
                                {
                                    stru.Xs[Nodes[f].Index] = LabelLookup(100600);
                                }
                            }
                            else
                            {
                                if (stru.Mode == ValueLookup(100608)
                                    && (f == 0 || f == ValueLookup(100612) || f == ValueLookup(100616)))
                                {
                                    stru.Zs[ValueLookup(100620)] = LabelLookup(100624);
                                    stru.Zs[ValueLookup(100632)] = LabelLookup(100636);
                                    stru.Zs[ValueLookup(100644)] = LabelLookup(100648);
                                }
                                else
                                {
                                    stru.Zs[Nodes[f].Index] = LabelLookup(100656);
                                }
                            }
                        }
                        else
                        {
                            // After a failure the shrunken step is taken back off. The
                            // three-element signs are the reverse of the success branch, so the
                            // move heads the other way.
                            Nodes[f].Step /= LabelLookup(100664);
                            if (UsesFirstSet(f))
                            {
                                if (stru.Mode == ValueLookup(100672) && f == 0)
                                {
                                    stru.Xs[ValueLookup(100676)] -= LabelLookup(100680) * Nodes[f].Step / LabelLookup(100688);
                                    stru.Xs[ValueLookup(100696)] += LabelLookup(100700) * Nodes[f].Step / LabelLookup(100708);
                                    stru.Xs[ValueLookup(100716)] -= LabelLookup(100720) * Nodes[f].Step / LabelLookup(100728);
                                }
                                else
                                {
                                    stru.Xs[Nodes[f].Index] -= Nodes[f].Step;
                                }
                            }
                            else
                            {
                                if (stru.Mode == ValueLookup(100736)
                                    && (f == 0 || f == ValueLookup(100740) || f == ValueLookup(100744)))
                                {
                                    stru.Zs[ValueLookup(100748)] -= LabelLookup(100752) * Nodes[f].Step / LabelLookup(100760);
                                    stru.Zs[ValueLookup(100768)] += LabelLookup(100772) * Nodes[f].Step / LabelLookup(100780);
                                    stru.Zs[ValueLookup(100788)] -= LabelLookup(100792) * Nodes[f].Step / LabelLookup(100800);
                                }
                                else
                                {
                                    stru.Zs[Nodes[f].Index] -= Nodes[f].Step;
                                }
                            }
                        }
                        // Every pass counts as a visit, whatever its outcome.
                        Nodes[f].Visits += ValueLookup(100808);
                    }

                    // Capacity is set to a looked-up size before each call, so the routine always
                    // gets a buffer of that size.
                    ph2Val.Capacity = ValueLookup(100812);
                    code = DDAC2ICalcPh2(ref stru, ph2Val);
                    if (code == ValueLookup(100816))
                    {
                        code = ValueLookup(100820);
                    }
                    // A different failure code switches to the node it maps to and restarts the
                    // outer loop, keeping the input as moved so far. A repeat of the same code
                    // keeps working the current node.
                    if (code != 0 && code != lastCode)
                    {
                        lastCode = code;
                        f = GetNodeIndex((ResultCode)code);
                        restart = true;
                        break;
                    }
                    // Once a node is past the visit limit on a success, it is marked done and the
                    // search moves to the first node still in the active state. When
                    // FindActiveNode returns the end value, finished is set from a looked-up byte
                    // and the outer loop stops.
                    if (Nodes[f].Visits > ValueLookup(100824) && code == 0)
                    {
                        Nodes[f].State = (NodeState)ValueLookup(100828);
                        f = FindActiveNode();
                        if (f == ValueLookup(100832))
                        {
                            finished = (Byte)ValueLookup(100836) != 0;
                        }
                        restart = true;
                        break;
                    }
                } while (Nodes[f].Visits <= ValueLookup(100840));

                // Leaving the pass loop through its visit limit, without a restart, ends the
                // search with a looked-up code.
                if (!restart)
                {
                    return ValueLookup(100844);
                }
            }
            // Reached once finished is set, and returns the code from the last call.
            return code;
        }

        /// <summary>
        /// Maps codes at offsets 0, 1 and 6 through 13 from a looked-up base to a row and a column.
        /// Offsets 2 through 5 and any other code keep the looked-up defaults. For example, a code
        /// seven above the base takes the position from case 7.
        /// </summary>
        public GridPosition GetNodeCoordinates(ResultCode c)
        {
            GridPosition pos;
            pos.Row = ValueLookup(100848);
            pos.Column = ValueLookup(100852);
            switch ((Int32)c - ValueLookup(100856))
            {
                case 0:
                    pos.Row = ValueLookup(100860);
                    pos.Column = ValueLookup(100864);
                    break;
                case 1:
                    pos.Row = ValueLookup(100868);
                    pos.Column = ValueLookup(100872);
                    break;
                case 6:
                    pos.Row = ValueLookup(100876);
                    pos.Column = ValueLookup(100880);
                    break;
                case 7:
                    pos.Row = ValueLookup(100884);
                    pos.Column = ValueLookup(100888);
                    break;
                case 8:
                    pos.Row = ValueLookup(100892);
                    pos.Column = ValueLookup(100896);
                    break;
                case 9:
                    pos.Row = ValueLookup(100900);
                    pos.Column = ValueLookup(100904);
                    break;
                case 10:
                    pos.Row = ValueLookup(100908);
                    pos.Column = ValueLookup(100912);
                    break;
                case 11:
                    pos.Row = ValueLookup(100916);
                    pos.Column = ValueLookup(100920);
                    break;
                case 12:
                    pos.Row = ValueLookup(100924);
                    pos.Column = ValueLookup(100928);
                    break;
                case 13:
                    pos.Row = ValueLookup(100932);
                    pos.Column = ValueLookup(100936);
                    break;
            }
            return pos;
        }

        /// <summary>
        /// Scans NodeGrid row by row over looked-up bounds and stops at the first cell in a
        /// looked-up state, writing its row and column into pos. When no cell matches, pos keeps
        /// what the caller passed and the other looked-up flag is returned.
        /// </summary>
        private Boolean FindActiveCell(ref GridPosition pos)
        {
            for (Int32 d = ValueLookup(100940); d < ValueLookup(100968); d += ValueLookup(100964))
            {
                for (Int32 e = ValueLookup(100944); e < ValueLookup(100960); e += ValueLookup(100956))
                {
                    if ((Int32)NodeGrid[d, e].State == ValueLookup(100948))
                    {
                        pos.Row = d;
                        pos.Column = e;
                        return ValueLookup(100952) != 0;
                    }
                }
            }
            return ValueLookup(100972) != 0;
        }

        /// <summary>
        /// Ok and the codes at offsets 0 through 2 and 7 through 14 from a looked-up base (eleven
        /// codes besides Ok) get one looked-up flag; others keep the default. A code five above the
        /// base falls in neither range and keeps the default.
        /// </summary>
        private Boolean IsGridError(ResultCode c)
        {
            Boolean ret = ValueLookup(100976) != 0;
            if (c == ResultCode.Ok)
            {
                ret = ValueLookup(100984) != 0;
            }
            else
            {
                Int32 offset = (Int32)c - ValueLookup(100980);
                if ((offset >= 0 && offset <= 2) || (offset >= 7 && offset <= 14))
                {
                    ret = ValueLookup(100984) != 0;
                }
            }
            return ret;
        }

        /// <summary>
        /// Holds a header axis and a list of rows. Each new row builds its own minimum, maximum and
        /// color scheme from looked-up defaults, so no two rows share these objects.
        /// </summary>
        private sealed class ReportBuffer
        {
            public List<ReportRow> Rows = new List<ReportRow>();
            public AxisKind Header = new AxisKind(LabelLookup(110452), (AxisKind.BoundKind)ValueLookup(110460));

            public sealed class ReportRow
            {
                private Quantity minimum = new Quantity(LabelLookup(110872), (Quantity.ConditionKind)ValueLookup(110880));
                private Quantity maximum = new Quantity(LabelLookup(110884), (Quantity.ConditionKind)ValueLookup(110892));
                private ColorScheme color = new ColorScheme(LabelLookup(110896), LabelLookup(110904), (ColorScheme.RangeKind)ValueLookup(110912));

                public Quantity Minimum
                {
                    get { return minimum; }
                    set { minimum = value; }
                }

                public Quantity Maximum
                {
                    get { return maximum; }
                    set { maximum = value; }
                }

                public ColorScheme Color
                {
                    get { return color; }
                    set { color = value; }
                }
            }
        }

        /// <summary>
        /// A struct, so writes such as Nodes[c].Visits += change the array element in place.
        /// Copying a node into a local and changing the copy would leave the array untouched.
        /// </summary>
        public struct CalcNode
        {
            public NodeState State;
            public Int32 Visits;
            public Int32 Depth;
            public Int32 Index;
            public Double Step;
            public Double Value;
            public Double Weight;
        }

        /// <summary>
        /// Only Forward is tested, so Backward and any other value take the CalcOutput path.
        /// </summary>
        public enum SearchMode : int
        {
            Forward = 0,
            Backward = 1,
        }

        /// <summary>
        /// Passed by ref to C3IDDAC3ICalcPh3. C# structs default to sequential layout, so the field
        /// order here is the order the routine reads, and Matrix is marshaled inline as twelve
        /// doubles.
        /// </summary>
        public struct CalcOutput
        {
            public Int32 Stage;
            public Double Elevation;
            public Double Azimuth;
            public Double Range;
            public Double Drift;
            public Double Spin;
            public Double Deviation;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Double[,] Matrix;
        }

        /// <summary>
        /// A row and a column into NodeGrid, as produced by GetNodeCoordinates and FindActiveCell.
        /// </summary>
        public struct GridPosition
        {
            public Int32 Row;
            public Int32 Column;
        }

        /// <summary>
        /// States are compared by their int values against looked-up numbers, so renumbering these
        /// changes which entries FindActiveNode and FindActiveCell match.
        /// </summary>
        public enum NodeState : int
        {
            Idle = 0,
            Active = 1,
            Done = 2,
        }

        /// <summary>
        /// Several names share a value, such as Error60000 and Error60000B, so a cast of that
        /// number matches both and ToString may return either name. Any int can be cast to this
        /// type, including codes not listed. IsRetryable, GetNodeIndex, GetNodeCoordinates and
        /// IsGridError work on numeric distance from a base, not on names.
        /// </summary>
        public enum ResultCode : int
        {
            Ok = 0,
            Warning = 10000,
            Error10001 = 10001,
            Error10002 = 10002,
            Error10003 = 10003,
            Timeout = 10004,
            Error10005 = 10005,
            Error10006 = 10006,
            Error20001 = 20001,
            Error20002 = 20002,
            Error20003 = 20003,
            Error30001 = 30001,
            Error30002 = 30002,
            Error30003 = 30003,
            Error30024 = 30024,
            Error30025 = 30025,
            Error30026 = 30026,
            Error30027 = 30027,
            Error30028 = 30028,
            Error30029 = 30029,
            Error30030 = 30030,
            Error30006 = 30006,
            Error30031 = 30031,
            Error30032 = 30032,
            Error30033 = 30033,
            Error30034 = 30034,
            Error30035 = 30035,
            Error30036 = 30036,
            Error30011 = 30011,
            Error30016 = 30016,
            Error30021 = 30021,
            Error30037 = 30037,
            Error30038 = 30038,
            Error30039 = 30039,
            Error30040 = 30040,
            Error30041 = 30041,
            Error30042 = 30042,
            Error40001 = 40001,
            Error40002 = 40002,
            Error40003 = 40003,
            Error40004 = 40004,
            Error40005 = 40005,
            Error40006 = 40006,
            Error40007 = 40007,
            Error40008 = 40008,
            Error40009 = 40009,
            Error40010 = 40010,
            Error50001 = 50001,
            Error50002 = 50002,
            Error50003 = 50003,
            Error50004 = 50004,
            Error50005 = 50005,
            Error50006 = 50006,
            Error50007 = 50007,
            Error50008 = 50008,
            Error50009 = 50009,
            Error50010 = 50010,
            Error50011 = 50011,
            Error50012 = 50012,
            Error50013 = 50013,
            Error50014 = 50014,
            Error50015 = 50015,
            Error50016 = 50016,
            Error50017 = 50017,
            Error50019 = 50019,
            Error50020 = 50020,
            Error50021 = 50021,
            Error50022 = 50022,
            Error50023 = 50023,
            Error50024 = 50024,
            Error50025 = 50025,
            Error50026 = 50026,
            Error50027 = 50027,
            Error50028 = 50028,
            Error50029 = 50029,
            Error50033 = 50033,
            Error50034 = 50034,
            Error50035 = 50035,
            Error50036 = 50036,
            Error50037 = 50037,
            Error50038 = 50038,
            Error50039 = 50039,
            Error50040 = 50040,
            Error50041 = 50041,
            Error50042 = 50042,
            Error50043 = 50043,
            Error50044 = 50044,
            Error50045 = 50045,
            Error50046 = 50046,
            Error50047 = 50047,
            Error50048 = 50048,
            Error50049 = 50049,
            Error50050 = 50050,
            Error50051 = 50051,
            Error60000 = 60000,
            Error60000B = 60000,
            Error60001 = 60001,
            Error60002 = 60002,
            Error60002B = 60002,
            Error60003 = 60003,
            Error60003B = 60003,
            Error60004 = 60004,
            Error60005 = 60005,
            Error60005B = 60005,
            Error60006 = 60006,
            Error60007 = 60007,
            Error60008 = 60008,
            Error70001 = 70001,
            Error70002 = 70002,
            Error70003 = 70003,
            Error70004 = 70004,
            Error70004B = 70004,
            Error70005 = 70005,
            Error70006 = 70006,
            Error80000 = 80000,
            Error80001 = 80001,
            Error80002 = 80002,
            Error80003 = 80003,
            Error80004 = 80004,
            Error80005 = 80005,
            Error80006 = 80006,
            Error80008 = 80008,
            Error80009 = 80009,
            Error80011 = 80011,
            Error90001 = 90001,
            Error95000 = 95000,
            Error95001 = 95001,
            Error95002 = 95002,
            Error95003 = 95003,
        }

        /// <summary>
        /// Passed by ref to DDAC2ICalcPh2 in sequential field order. Each array is marshaled inline
        /// as a block of five doubles, so the arrays allocated before a call are tied to that
        /// length.
        /// </summary>
        public struct CalcInput
        {
            public Int32 Mode;
            public Int32 Kind;
            public Int32 Count;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public Double[] Xs;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public Double[] Ys;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public Double[] Zs;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public Double[] Weights;
            public Double Pressure;
            public Double Temperature;
        }
    }
}
