/*
 * Holds a set of user preferences as Option and Setting objects, each created with a key from
 * Strings.GetString, and exposes each one as a property that reads and writes its Value. Setting
 * objects also take a default built from ConstantTable lookups. Save and Load combine a folder
 * path with SettingsFile and pass the same file and ChangeContext to every stored item in one
 * fixed order, including two static items shared by all instances; Save then copies the level into
 * FeatureState.Instance. Clone and CopyTo move the instance-level values between objects through
 * the properties, and the bool results of Save, Load, CanSave and CanLoad come from ConstantTable
 * lookups.
 */
using System.Text;
using System.Linq;

namespace App
{
    public sealed partial class UserSettings : IConfigSource, ICopyable, IAutoSave
    {
        /// <summary>
        /// Each Option is built from a key alone, while each Setting below also gets a default
        /// value; every field declared here is written by Save and read back by Load under its key.
        /// </summary>
        Option<int> level = new Option<int>((Strings.GetString(92931)));
        Option<AxisKind> axis = new Option<AxisKind>((Strings.GetString(92946)));
        Option<MarginValue> margin1 = new Option<MarginValue>((Strings.GetString(92975)));
        Option<ColumnInfo> column1 = new Option<ColumnInfo>((Strings.GetString(93002)));
        Option<ColumnInfo> column2 = new Option<ColumnInfo>((Strings.GetString(93025)));
        Option<Quantity> quantity1 = new Option<Quantity>((Strings.GetString(93048)));
        /// <summary>
        /// The default pairs a label lookup with a ValueLookup result cast to ColumnInfo.Mode; a C#
        /// enum cast does not check that the number is a defined member, so an undefined number is
        /// kept as is.
        /// </summary>
        Setting<ColumnInfo> column3 = new Setting<ColumnInfo>((Strings.GetString(93077)), new ColumnInfo((ConstantTable.LabelLookup(104316)), ((ColumnInfo.Mode)ConstantTable.ValueLookup(104324))));
        Setting<ColumnInfo> column4 = new Setting<ColumnInfo>((Strings.GetString(93102)), new ColumnInfo((ConstantTable.LabelLookup(104328)), ((ColumnInfo.Mode)ConstantTable.ValueLookup(104336))));
        Setting<Quantity> quantity2 = new Setting<Quantity>((Strings.GetString(93127)), new Quantity((ConstantTable.LabelLookup(104340)), ((Quantity.ConditionKind)ConstantTable.ValueLookup(104348))));
        Option<MarginValue> margin2 = new Option<MarginValue>((Strings.GetString(93158)));
        Option<ColumnInfo> column5 = new Option<ColumnInfo>((Strings.GetString(93193)));
        Option<Quantity> quantity3 = new Option<Quantity>((Strings.GetString(93232)));
        Option<Quantity> quantity4 = new Option<Quantity>((Strings.GetString(93275)));
        Option<double> factor1 = new Option<double>((Strings.GetString(93298)));
        Option<MarginValue> margin3 = new Option<MarginValue>((Strings.GetString(93319)));
        /// <summary>
        /// The MarginValue default is built the same way, with the lookup cast to MarginValue.Unit
        /// and no check that the result is a named unit.
        /// </summary>
        Setting<MarginValue> margin4 = new Setting<MarginValue>((Strings.GetString(93354)), new MarginValue((ConstantTable.LabelLookup(104352)), ((MarginValue.Unit)ConstantTable.ValueLookup(104360))));
        Setting<MarginValue> margin5 = new Setting<MarginValue>((Strings.GetString(93405)), new MarginValue((ConstantTable.LabelLookup(104364)), ((MarginValue.Unit)ConstantTable.ValueLookup(104372))));
        /// <summary>
        /// The looked-up number becomes a bool by comparison with zero, so any nonzero entry gives
        /// a default of true and only zero gives false.
        /// </summary>
        Setting<bool> flag1 = new Setting<bool>((Strings.GetString(93458)), ((ConstantTable.ValueLookup(104376) != 0)));
        Setting<Quantity> quantity5 = new Setting<Quantity>((Strings.GetString(93503)), new Quantity((ConstantTable.LabelLookup(104380)), ((Quantity.ConditionKind)ConstantTable.ValueLookup(104388))));
        Setting<Quantity> quantity6 = new Setting<Quantity>((Strings.GetString(93546)), new Quantity((ConstantTable.LabelLookup(104392)), ((Quantity.ConditionKind)ConstantTable.ValueLookup(104400))));
        Setting<bool> flag2 = new Setting<bool>((Strings.GetString(93601)), ((ConstantTable.ValueLookup(104404) != 0)));
        Setting<MarginValue> margin6 = new Setting<MarginValue>((Strings.GetString(93652)), new MarginValue((ConstantTable.LabelLookup(104408)), ((MarginValue.Unit)ConstantTable.ValueLookup(104416))));
        Setting<ColumnInfo> column6 = new Setting<ColumnInfo>((Strings.GetString(93691)), new ColumnInfo((ConstantTable.LabelLookup(104420)), ((ColumnInfo.Mode)ConstantTable.ValueLookup(104428))));
        /// <summary>
        /// For the double defaults the LabelLookup result goes straight to the Setting, with no
        /// wrapping type as used for the column, margin and quantity defaults.
        /// </summary>
        Setting<double> factor2 = new Setting<double>((Strings.GetString(93738)), ((ConstantTable.LabelLookup(104432))));
        Setting<double> factor3 = new Setting<double>((Strings.GetString(93763)), ((ConstantTable.LabelLookup(104440))));
        /// <summary>
        /// The looked-up number is cast to uint; unless the build enables checked arithmetic, a
        /// negative result wraps, so -1 would become 4294967295.
        /// </summary>
        Setting<uint> count = new Setting<uint>((Strings.GetString(93804)), ((uint)(ConstantTable.ValueLookup(104448))));
        /// <summary>
        /// Being static, this setting and sharedCount are single objects shared by every
        /// UserSettings instance, so Save or Load on any instance writes or reads the same values.
        /// </summary>
        static Setting<bool> sharedFlag = new Setting<bool>((Strings.GetString(93886)), ((ConstantTable.ValueLookup(104460) != 0)));
        static Setting<uint> sharedCount = new Setting<uint>((Strings.GetString(93929)), ((uint)(ConstantTable.ValueLookup(104464))));
        /// <summary>
        /// Unlike the other Options, language takes three arguments: its key,
        /// ServiceHolder012.Lookup applied to the entry of AppSettings.languageCodes at a looked-up
        /// index, and a bool from another lookup. An index outside languageCodes throws while the
        /// field initializers run, before any constructor body, so no instance can be created.
        /// </summary>
        Option<string> language = new Option<string>((Strings.GetString(93853)), (ServiceHolder012.Lookup((AppSettings.languageCodes[(ConstantTable.ValueLookup(104452))]))), ((ConstantTable.ValueLookup(104456) != 0)));

        /// <summary>How the test page splits the channels; the document sets it from its steps.</summary>
        public static uint PartitionMode;

        /// <summary>
        /// The body is empty because every field is set by its initializer, and C# runs those
        /// before the constructor body; a new instance, including the one Clone makes, starts from
        /// what the initializers produce.
        /// </summary>
        public UserSettings()
        {
        }

        /// <summary>
        /// Only a file name; Save and Load join it to the folder they receive through
        /// Hasher.Combine.
        /// </summary>
        public string SettingsFile
        {
            get
            {
                return ResourceNames.UserSettingsFile;
            }
        }
        /// <summary>
        /// Setting Level changes only the stored option; FeatureState.Instance.Level gets the new
        /// value when Save runs, not here.
        /// </summary>
        public int Level
        {
            get
            {
                return level.Value;
            }
            set
            {
                level.Value = value;
            }
        }
        public AxisKind Axis
        {
            get
            {
                return axis.Value;
            }
            set
            {
                axis.Value = value;
            }
        }
        public MarginValue Margin1
        {
            get
            {
                return margin1.Value;
            }
            set
            {
                margin1.Value = value;
            }
        }
        public ColumnInfo Column1
        {
            get
            {
                return column1.Value;
            }
            set
            {
                column1.Value = value;
            }
        }
        public ColumnInfo Column2
        {
            get
            {
                return column2.Value;
            }
            set
            {
                column2.Value = value;
            }
        }
        public Quantity Quantity1
        {
            get
            {
                return quantity1.Value;
            }
            set
            {
                quantity1.Value = value;
            }
        }
        public ColumnInfo Column3
        {
            get
            {
                return column3.Value;
            }
            set
            {
                column3.Value = value;
            }
        }
        public ColumnInfo Column4
        {
            get
            {
                return column4.Value;
            }
            set
            {
                column4.Value = value;
            }
        }
        public Quantity Quantity2
        {
            get
            {
                return quantity2.Value;
            }
            set
            {
                quantity2.Value = value;
            }
        }
        public MarginValue Margin2
        {
            get
            {
                return margin2.Value;
            }
            set
            {
                margin2.Value = value;
            }
        }
        public ColumnInfo Column5
        {
            get
            {
                return column5.Value;
            }
            set
            {
                column5.Value = value;
            }
        }
        public Quantity Quantity3
        {
            get
            {
                return quantity3.Value;
            }
            set
            {
                quantity3.Value = value;
            }
        }
        public Quantity Quantity4
        {
            get
            {
                return quantity4.Value;
            }
            set
            {
                quantity4.Value = value;
            }
        }
        public double Factor1
        {
            get
            {
                return factor1.Value;
            }
            set
            {
                factor1.Value = value;
            }
        }
        public MarginValue Margin3
        {
            get
            {
                return margin3.Value;
            }
            set
            {
                margin3.Value = value;
            }
        }
        public MarginValue Margin4
        {
            get
            {
                return margin4.Value;
            }
            set
            {
                margin4.Value = value;
            }
        }
        public MarginValue Margin5
        {
            get
            {
                return margin5.Value;
            }
            set
            {
                margin5.Value = value;
            }
        }
        public bool Flag1
        {
            get
            {
                return flag1.Value;
            }
            set
            {
                flag1.Value = value;
            }
        }
        public Quantity Quantity5
        {
            get
            {
                return quantity5.Value;
            }
            set
            {
                quantity5.Value = value;
            }
        }
        public Quantity Quantity6
        {
            get
            {
                return quantity6.Value;
            }
            set
            {
                quantity6.Value = value;
            }
        }
        public bool Flag2
        {
            get
            {
                return flag2.Value;
            }
            set
            {
                flag2.Value = value;
            }
        }
        public MarginValue Margin6
        {
            get
            {
                return margin6.Value;
            }
            set
            {
                margin6.Value = value;
            }
        }
        public ColumnInfo Column6
        {
            get
            {
                return column6.Value;
            }
            set
            {
                column6.Value = value;
            }
        }
        public double Factor2
        {
            get
            {
                return factor2.Value;
            }
            set
            {
                factor2.Value = value;
            }
        }
        public double Factor3
        {
            get
            {
                return factor3.Value;
            }
            set
            {
                factor3.Value = value;
            }
        }
        public uint Count
        {
            get
            {
                return count.Value;
            }
            set
            {
                count.Value = value;
            }
        }
        /// <summary>
        /// A static property: a value set here is seen through every instance and written by
        /// whichever instance saves next.
        /// </summary>
        public static bool SharedFlag
        {
            get
            {
                return sharedFlag.Value;
            }
            set
            {
                sharedFlag.Value = value;
            }
        }
        public static uint SharedCount
        {
            get
            {
                return sharedCount.Value;
            }
            set
            {
                sharedCount.Value = value;
            }
        }
        public string Language
        {
            get
            {
                return language.Value;
            }
            set
            {
                language.Value = value;
            }
        }

        /// <summary>
        /// Writes each item to the file that Hasher.Combine builds from path and SettingsFile, in
        /// the same order Load reads them; a new setting needs a line here, in Load, in Clone and
        /// in CopyTo. Nothing here catches exceptions, so an item that throws stops the sequence:
        /// earlier items are already written, later ones are not, and FeatureState is not updated.
        /// </summary>
        public bool Save(ChangeContext context, string path)
        {
            string file = Hasher.Combine(path, this.SettingsFile);
            this.level.Save(context, file);
            this.axis.Save(context, file);
            this.margin1.Save(context, file);
            this.column1.Save(context, file);
            this.column2.Save(context, file);
            this.quantity1.Save(context, file);
            this.column3.Save(context, file);
            this.column4.Save(context, file);
            this.quantity2.Save(context, file);
            this.margin2.Save(context, file);
            this.column5.Save(context, file);
            this.quantity3.Save(context, file);
            // column6 and margin6 are handled here, after quantity3, not in declaration order;
            // Load, Clone and CopyTo keep them in this same position.
            this.column6.Save(context, file);
            this.margin6.Save(context, file);
            this.quantity4.Save(context, file);
            this.factor1.Save(context, file);
            this.margin3.Save(context, file);
            this.margin4.Save(context, file);
            this.margin5.Save(context, file);
            this.flag1.Save(context, file);
            this.flag2.Save(context, file);
            this.quantity5.Save(context, file);
            this.quantity6.Save(context, file);
            this.factor2.Save(context, file);
            this.factor3.Save(context, file);
            this.count.Save(context, file);
            UserSettings.sharedFlag.Save(context, file);
            UserSettings.sharedCount.Save(context, file);
            this.language.Save(context, file);
            // Reached only when every item saved without throwing. For example, with level holding
            // 3, a completed Save leaves FeatureState.Instance.Level at 3.
            FeatureState.Instance.Level = this.level.Value;
            // The result comes from a constant lookup and does not depend on what the item saves
            // did.
            return ((ConstantTable.ValueLookup(104300) != 0));
        }

        /// <summary>
        /// Reads the items from the same combined file and in the same order as Save. Load does not
        /// write to FeatureState, so its Level keeps the value from the last Save even after a
        /// different level is loaded.
        /// </summary>
        public bool Load(ChangeContext context, string path)
        {
            string file = Hasher.Combine(path, this.SettingsFile);
            // An exception from any item ends the sequence here without being reported. Items
            // before the failing one hold their loaded values, the rest keep what they had, and
            // the caller gets the same result as after a full load.
            try
            {
                this.level.Load(context, file);
                this.axis.Load(context, file);
                this.margin1.Load(context, file);
                this.column1.Load(context, file);
                this.column2.Load(context, file);
                this.quantity1.Load(context, file);
                this.column3.Load(context, file);
                this.column4.Load(context, file);
                this.quantity2.Load(context, file);
                this.margin2.Load(context, file);
                this.column5.Load(context, file);
                this.quantity3.Load(context, file);
                this.column6.Load(context, file);
                this.margin6.Load(context, file);
                this.quantity4.Load(context, file);
                this.factor1.Load(context, file);
                this.margin3.Load(context, file);
                this.margin4.Load(context, file);
                this.margin5.Load(context, file);
                this.flag1.Load(context, file);
                this.flag2.Load(context, file);
                this.quantity5.Load(context, file);
                this.quantity6.Load(context, file);
                this.factor2.Load(context, file);
                this.factor3.Load(context, file);
                this.count.Load(context, file);
                UserSettings.sharedFlag.Load(context, file);
                UserSettings.sharedCount.Load(context, file);
                this.language.Load(context, file);
            }
            catch
            {
            }
            // As in Save, the result comes from a constant lookup whether or not the loads
            // succeeded.
            return ((ConstantTable.ValueLookup(104304) != 0));
        }
        /// <summary>
        /// Both context and path are ignored, so every call gets the same constant answer.
        /// </summary>
        public bool CanSave(ChangeContext context, string path)
        {
            return ((ConstantTable.ValueLookup(104308) != 0));
        }
        /// <summary>
        /// Both context and path are ignored here too, so the answer does not depend on whether the
        /// file exists.
        /// </summary>
        public bool CanLoad(ChangeContext context, string path)
        {
            return ((ConstantTable.ValueLookup(104312) != 0));
        }
        /// <summary>
        /// Starts from a fresh instance, so its fields first take their initializer values, then
        /// every instance-level property is overwritten with this object's value, in the Save
        /// order. SharedFlag and SharedCount are left out because they are static and already
        /// shared, and PartitionMode is static too. Each value goes across as its getter returns
        /// it; this method makes no further copy of it.
        /// </summary>
        public UserSettings Clone()
        {
            UserSettings copy = new UserSettings();
            copy.Level = this.Level;
            copy.Axis = this.Axis;
            copy.Margin1 = this.Margin1;
            copy.Column1 = this.Column1;
            copy.Column2 = this.Column2;
            copy.Quantity1 = this.Quantity1;
            copy.Column3 = this.Column3;
            copy.Column4 = this.Column4;
            copy.Quantity2 = this.Quantity2;
            copy.Margin2 = this.Margin2;
            copy.Column5 = this.Column5;
            copy.Quantity3 = this.Quantity3;
            copy.Column6 = this.Column6;
            copy.Margin6 = this.Margin6;
            copy.Quantity4 = this.Quantity4;
            copy.Factor1 = this.Factor1;
            copy.Margin3 = this.Margin3;
            copy.Margin4 = this.Margin4;
            copy.Margin5 = this.Margin5;
            copy.Flag1 = this.Flag1;
            copy.Flag2 = this.Flag2;
            copy.Quantity5 = this.Quantity5;
            copy.Quantity6 = this.Quantity6;
            copy.Factor2 = this.Factor2;
            copy.Factor3 = this.Factor3;
            copy.Count = this.Count;
            copy.Language = this.Language;
            return copy;
        }
        /// <summary>
        /// Uses the same assignments as Clone, but onto an existing object. A null target throws
        /// NullReferenceException at the first assignment, leaving target untouched. Copying an
        /// object onto itself leaves it unchanged. The static settings and PartitionMode are not
        /// touched, since source and target already see the same ones.
        /// </summary>
        public void CopyTo(UserSettings target)
        {
            target.Level = this.Level;
            target.Axis = this.Axis;
            target.Margin1 = this.Margin1;
            target.Column1 = this.Column1;
            target.Column2 = this.Column2;
            target.Quantity1 = this.Quantity1;
            target.Column3 = this.Column3;
            target.Column4 = this.Column4;
            target.Quantity2 = this.Quantity2;
            target.Margin2 = this.Margin2;
            target.Column5 = this.Column5;
            target.Quantity3 = this.Quantity3;
            target.Column6 = this.Column6;
            target.Margin6 = this.Margin6;
            target.Quantity4 = this.Quantity4;
            target.Factor1 = this.Factor1;
            target.Margin3 = this.Margin3;
            target.Margin4 = this.Margin4;
            target.Margin5 = this.Margin5;
            target.Flag1 = this.Flag1;
            target.Flag2 = this.Flag2;
            target.Quantity5 = this.Quantity5;
            target.Quantity6 = this.Quantity6;
            target.Factor2 = this.Factor2;
            target.Factor3 = this.Factor3;
            target.Count = this.Count;
            target.Language = this.Language;
        }
    }
}
