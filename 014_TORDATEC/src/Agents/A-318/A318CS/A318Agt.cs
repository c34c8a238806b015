/*
 * Keeps a set of piston-related settings in static fields and syncs them with the file at
 * AppPaths.FilePath. The static constructor loads them once; callers may then replace values
 * through the setters and persist them with SaveSettings. TryLoadSettings reads a header through
 * ConfigDocument, switches to the culture the file names, and reads the nine values by key only
 * when the header matches. SaveSettings writes the same keys under a fixed culture, then the
 * header. Both methods restore the caller's culture in finally and show exceptions from their try
 * blocks in a dialog instead of rethrowing them.
 */
using System;
using System.Globalization;

namespace App
{
    /// <summary>
    /// All state is static and process-wide, so every caller sees whatever the last load or setter
    /// call left, with no locking.
    /// </summary>
    public static class PistonSettings
    {
        private static DataBinding m_pistonPreTravel;
        private static Choice m_minFlyingStarts;
        private static Choice m_maxFlyingStarts;
        private static DataBinding m_drainPoint;
        private static DataBinding m_returnPoint;
        private static double m_pistonArea;
        private static Choice mShotCount;
        private static bool m_Imsokuon;
        private static ColorScheme m_ResponseTimeThreshold;

        /// <summary>
        /// The result of TryLoadSettings is discarded here; if loading stops early, the fields keep
        /// their type defaults (null, 0 and false).
        /// </summary>
        static PistonSettings()
        {
            TryLoadSettings();
        }

        #region パラメータ
        public static DataBinding PistonPreTravel
        {
            set { m_pistonPreTravel = value; }
            get { return m_pistonPreTravel; }
        }
        public static Choice MinFlyingStarts
        {
            set { m_minFlyingStarts = value; }
            get { return m_minFlyingStarts; }
        }
        public static Choice MaxFlyingStarts
        {
            set { m_maxFlyingStarts = value; }
            get { return m_maxFlyingStarts; }
        }
        public static DataBinding DrainPoint
        {
            set { m_drainPoint = value; }
            get { return m_drainPoint; }
        }
        public static DataBinding ReturnPoint
        {
            set { m_returnPoint = value; }
            get { return m_returnPoint; }
        }
        public static double PistonArea
        {
            set { m_pistonArea = value; }
            get { return m_pistonArea; }
        }
        public static Choice ShotCount
        {
            set { mShotCount = value; }
            get { return mShotCount; }
        }
        public static bool EnableResponseTime
        {
            set { m_Imsokuon = value; }
            get { return m_Imsokuon; }
        }
        public static ColorScheme ResponseTimeThreshold
        {
            set { m_ResponseTimeThreshold = value; }
            get { return m_ResponseTimeThreshold; }
        }
        #endregion

        #region 設定読込み
        /// <summary>
        /// returnValue keeps its initial table-derived value unless all nine reads complete. It is
        /// returned unchanged when the file cannot be read, when the header does not match, or when
        /// an exception occurs.
        /// </summary>
        public static bool TryLoadSettings()
        {
            // 環境依存文字列の処理モードを開始
            var bk_info = CultureInfo.CurrentCulture;
            bool returnValue = ConstantTable.ValueLookup(69644) != 0;

            try
            {
                IConfigReader reader = new ConfigDocument2(AppPaths.FilePath, (OpenMode)ConstantTable.ValueLookup(69648));
                var document = new ConfigDocument();

                // When Read returns false, nothing further happens: no dialog is shown and the
                // current values stay untouched.
                if (document.Read(reader))
                {
                    // The culture is switched before any value is read, so culture-sensitive
                    // parsing such as PistonArea follows the culture recorded in the file; finally
                    // puts the previous culture back.
                    CultureInfo.CurrentCulture = new CultureInfo(ConfigDocument.GetCultureName(document.CultureId));

                    // These are the same two strings SaveSettings stores in Application and
                    // DocumentType, so a file this class wrote passes the check.
                    if (document.Matches(Strings.GetString(43661), Strings.GetString(64269)))
                    {
                        // Each Read pairs a key with a second argument of the target type, built
                        // from table constants. The keys must stay identical to those in
                        // SaveSettings.
                        PistonPreTravel = reader.Read<DataBinding>(Strings.GetString(64312), new DataBinding(ConstantTable.LabelLookup(69652), (DataBinding.BindingMode)ConstantTable.ValueLookup(69660)));
                        MinFlyingStarts = reader.Read<Choice>(Strings.GetString(64343), new Choice(ConstantTable.LabelLookup(69664), (Choice.FormatKind)ConstantTable.ValueLookup(69672)));
                        MaxFlyingStarts = reader.Read<Choice>(Strings.GetString(64374), new Choice(ConstantTable.LabelLookup(69676), (Choice.FormatKind)ConstantTable.ValueLookup(69684)));
                        DrainPoint = reader.Read<DataBinding>(Strings.GetString(64405), new DataBinding(ConstantTable.LabelLookup(69688), (DataBinding.BindingMode)ConstantTable.ValueLookup(69696)));
                        ReturnPoint = reader.Read<DataBinding>(Strings.GetString(64426), new DataBinding(ConstantTable.LabelLookup(69700), (DataBinding.BindingMode)ConstantTable.ValueLookup(69708)));
                        PistonArea = reader.Read<double>(Strings.GetString(64449), ConstantTable.LabelLookup(69712));
                        ShotCount = reader.Read<Choice>(Strings.GetString(64470), new Choice(ConstantTable.LabelLookup(69720), (Choice.FormatKind)ConstantTable.ValueLookup(69728)));
                        EnableResponseTime = reader.Read<bool>(Strings.GetString(64489), ConstantTable.ValueLookup(69732) != 0);
                        ResponseTimeThreshold = reader.Read<ColorScheme>(Strings.GetString(64526), new ColorScheme(ConstantTable.LabelLookup(69736), ConstantTable.LabelLookup(69744), (ColorScheme.RangeKind)ConstantTable.ValueLookup(69752)));

                        // Reached only after every assignment above has succeeded; an exception in
                        // any read skips it.
                        returnValue = ConstantTable.ValueLookup(69756) != 0;
                    }
                    else
                    {
                        // On a header mismatch the user gets a translated message plus the file
                        // path, and the method still returns the initial returnValue.
                        var dialog = new ActionEventArgs(
                            Localizer.Translate(Strings.GetString(64569)),
                            string.Concat(Localizer.Translate(Strings.GetString(58819)), Strings.GetString(8307), AppSettings.FilePath),
                            null,
                            (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(69760),
                            (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(69764));
                        dialog.Prepare();
                        dialog.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                // This catches failures from opening or reading the file, including an invalid
                // culture name at the CultureInfo constructor, and shows the exception message.
                var dialog = new ActionEventArgs(
                    ex.Message,
                    string.Concat(Localizer.Translate(Strings.GetString(58819)), Strings.GetString(8307), AppSettings.FilePath),
                    null,
                    (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(69768),
                    (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(69772));
                dialog.Prepare();
                dialog.ShowDialog();
            }
            finally
            {
                // 環境依存文字列の処理モードを終了
                CultureInfo.CurrentCulture = bk_info;
            }

            return returnValue;
        }
        #endregion

        #region 設定保存
        public static void SaveSettings()
        {
            // 環境依存文字列の処理モードを開始
            var bk_info = CultureInfo.CurrentCulture;
            // A fixed culture makes numbers and booleans serialize the same regardless of the
            // user's regional settings.
            CultureInfo.CurrentCulture = new CultureInfo(Strings.GetString(63967));

            try
            {
                // The file's current attributes are saved and then replaced with a table-defined
                // set before the file is opened for writing. If an exception occurs before the
                // final SetAttributes call, the replaced attributes remain.
                System.IO.FileAttributes ibkFileAttributes = System.IO.File.GetAttributes(AppPaths.FilePath);
                System.IO.File.SetAttributes(AppPaths.FilePath, (System.IO.FileAttributes)ConstantTable.ValueLookup(69776));

                IConfigWriter writer = new ConfigDocument2(AppPaths.FilePath, (OpenMode)ConstantTable.ValueLookup(69780));
                writer.SetRoot(Strings.GetString(64612));
                writer.Indent = ConstantTable.ValueLookup(69784) != 0;

                var document = new ConfigDocument();
                document.Application = Strings.GetString(43661);
                document.DocumentType = Strings.GetString(64269);
                document.FormatVersion = Strings.GetString(64260);

                // Values are written in the same key order that TryLoadSettings reads. A new
                // setting needs a matching Write here and a matching Read there.
                writer.Write(Strings.GetString(64312), PistonPreTravel.ToText(ConstantTable.ValueLookup(69788)));
                writer.Write(Strings.GetString(64343), MinFlyingStarts.ToText(ConstantTable.ValueLookup(69792)));
                writer.Write(Strings.GetString(64374), MaxFlyingStarts.ToText(ConstantTable.ValueLookup(69796)));
                writer.Write(Strings.GetString(64405), DrainPoint.ToText(ConstantTable.ValueLookup(69800)));
                writer.Write(Strings.GetString(64426), ReturnPoint.ToText(ConstantTable.ValueLookup(69804)));
                // PistonArea is formatted with an explicit format string under the fixed culture,
                // while loading parses it under the culture stored in the file.
                writer.Write(Strings.GetString(64449), PistonArea.ToString(Strings.GetString(64645)));
                writer.Write(Strings.GetString(64470), ShotCount.ToText(ConstantTable.ValueLookup(69808)));
                // bool.ToString produces "True" or "False" whatever the culture.
                writer.Write(Strings.GetString(64489), EnableResponseTime.ToString());
                writer.Write(Strings.GetString(64526), ResponseTimeThreshold.ToText(ConstantTable.ValueLookup(69812)));

                // The header fields are written after the values, and Flush must follow so the
                // output reaches the file before the attributes are reset.
                document.Write(writer);
                writer.Flush();

                // The saved attributes are not restored as they were: two table-defined flags are
                // OR'd onto them, so the file may end up with more attributes than it had before
                // saving.
                ibkFileAttributes = ibkFileAttributes
                    | (System.IO.FileAttributes)ConstantTable.ValueLookup(69816)
                    | (System.IO.FileAttributes)ConstantTable.ValueLookup(69820);
                System.IO.File.SetAttributes(AppPaths.FilePath, ibkFileAttributes);
            }
            catch (Exception e)
            {
                // Write errors are reported through a dialog with the message and file path; the
                // method has no return value, so callers cannot tell that saving failed.
                var dialog = new ActionEventArgs(
                    e.Message,
                    string.Concat(Localizer.Translate(Strings.GetString(64662)), Strings.GetString(8307), AppPaths.FilePath),
                    null,
                    (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(69824),
                    (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(69828));
                dialog.Prepare();
                dialog.ShowDialog();
            }
            finally
            {
                // 環境依存文字列の処理モードを終了
                CultureInfo.CurrentCulture = bk_info;
            }
        }
        #endregion
    }
}
