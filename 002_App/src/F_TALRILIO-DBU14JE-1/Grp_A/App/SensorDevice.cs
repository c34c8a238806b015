/*
 * Device settings are read and written here through text queries. Each ChannelStatus setter first
 * offers the new value to a change observer. Only when the observer accepts it is a query sent
 * through owner.TryQuery. The stored field is then set from the device's extracted reply rather
 * than from the requested value. Series data goes out as a separator-joined string through
 * TryWriteSeries and comes back through TryParseSeries, which fills the shared items and
 * seriesDate fields also returned by TryLoadSeries. Channel keeps its owner and a one-character
 * prefix taken from the owner's separators.
 */
using System;
using System.Globalization;

namespace App
{
  public sealed partial class SensorDevice : ConfigBase
  {
    public sealed partial class ChannelStatus
    {
      /// <summary>
      /// Write-only: limitStore changes only when LimitObserver accepts the value and both the
      /// query and the reply extraction succeed. The stored number is the device's reply parsed by
      /// ParseUInt with the same key num, so it can differ from value.
      /// </summary>
      public uint Limit
      {
        set
        {
          if (this.observers.LimitObserver.TryUpdate(value))
          {
            int num = EmbeddedData.ReadInt32(10520);
            string text = string.Empty;
            if (this.owner.TryQuery(num, StringTable.GetString(5296), value.ToString(), out text) && ConfigBase.TryExtractValue(text, out string reply))
              this.limitStore = this.owner.ParseUInt(reply, num);
          }
        }
      }

      public string Currency
      {
        set
        {
          // Null or empty text is ignored before any observer call. LabelObserver is given only
          // the length, and Reference and Note use the same observer.
          if (string.IsNullOrEmpty(value) || !this.observers.LabelObserver.TryUpdate((uint) value.Length))
            return;
          int num = EmbeddedData.ReadInt32(10524);
          string text = string.Empty;
          // The argument is a fixed prefix joined to value, and the field keeps the extracted
          // reply text, not value itself.
          if (!this.owner.TryQuery(num, StringTable.GetString(5335), string.Concat(StringTable.GetString(5388), value), out text) || !ConfigBase.TryExtractValue(text, out string reply))
            return;
          this.currency = reply;
        }
      }

      public string Reference
      {
        set
        {
          // Same pattern as Currency with its own key and strings; the result goes to reference.
          if (string.IsNullOrEmpty(value) || !this.observers.LabelObserver.TryUpdate((uint) value.Length))
            return;
          int num = EmbeddedData.ReadInt32(10528);
          string text = string.Empty;
          if (!this.owner.TryQuery(num, StringTable.GetString(5393), string.Concat(StringTable.GetString(5466), value), out text) || !ConfigBase.TryExtractValue(text, out string reply))
            return;
          this.reference = reply;
        }
      }

      public string Note
      {
        set
        {
          // Same pattern again; on any failure note keeps its previous text.
          if (string.IsNullOrEmpty(value) || !this.observers.LabelObserver.TryUpdate((uint) value.Length))
            return;
          int num = EmbeddedData.ReadInt32(10532);
          string text = string.Empty;
          if (!this.owner.TryQuery(num, StringTable.GetString(5471), string.Concat(StringTable.GetString(5520), value), out text) || !ConfigBase.TryExtractValue(text, out string reply))
            return;
          this.note = reply;
        }
      }

      public uint Offset
      {
        // Reads cursor, which is set by the setter below and by Reset.
        get => this.cursor;
        set
        {
          if (!this.observers.OffsetObserver.TryUpdate(value))
            return;
          int num = EmbeddedData.ReadInt32(10536);
          string empty = string.Empty;
          if (!this.owner.TryQuery(num, StringTable.GetString(5525), value.ToString(), out empty) || !ConfigBase.TryExtractValue(empty, out string reply))
            return;
          this.cursor = this.owner.ParseUInt(reply, num);
        }
      }

      /// <summary>
      /// Writes cursor directly, without calling OffsetObserver or owner.TryQuery.
      /// </summary>
      public void Reset() => this.cursor = (uint) EmbeddedData.ReadInt32(10540);

      public Column PrimaryItem
      {
        get
        {
          return this.primaryItem;
        }
        set
        {
          if (!this.observers.RangeObserver.TryUpdate(value))
            return;
          int num = EmbeddedData.ReadInt32(10544);
          string empty = string.Empty;
          // The value is read as a double in one kind and formatted with owner.InvariantCulture,
          // so the decimal separator does not follow the current culture. The reply is parsed by
          // ParseDouble and written into primaryItem with the kind read separately for SetValue.
          double d = value.GetValue((Column.TypedOffsetKind) EmbeddedData.ReadInt32(10548));
          if (!this.owner.TryQuery(num, StringTable.GetString(5550), d.ToString(StringTable.GetString(5597), this.owner.InvariantCulture), out empty) || !ConfigBase.TryExtractValue(empty, out string reply))
            return;
          this.primaryItem.SetValue(this.owner.ParseDouble(reply, num), (Column.TypedOffsetKind) EmbeddedData.ReadInt32(10552));
        }
      }

      public Column Height
      {
        get
        {
          return this.heightStore;
        }
        set
        {
          if (!this.observers.HeightObserver.TryUpdate(value))
            return;
          int num = EmbeddedData.ReadInt32(10556);
          string empty = string.Empty;
          // Unlike PrimaryItem, this uses the two-argument GetValue overload with an extra integer
          // read alongside the kind.
          double d = value.GetValue((Column.TypedOffsetKind) EmbeddedData.ReadInt32(10560), EmbeddedData.ReadInt32(10564));
          if (!this.owner.TryQuery(num, StringTable.GetString(5604), d.ToString(StringTable.GetString(4493), this.owner.InvariantCulture), out empty) || !ConfigBase.TryExtractValue(empty, out string reply))
            return;
          this.heightStore.SetValue(this.owner.ParseDouble(reply, num), (Column.TypedOffsetKind) EmbeddedData.ReadInt32(10568));
        }
      }

      public Cell Span
      {
        get
        {
          return this.cell;
        }
        set
        {
          if (!this.observers.SpanObserver.TryUpdate(value))
            return;
          int num = EmbeddedData.ReadInt32(10572);
          string empty = string.Empty;
          double d = value.GetValue((Cell.KindedOffsetKind) EmbeddedData.ReadInt32(10576));
          // The format string comes from CultureInfoHolder.GetFormat instead of the string table.
          if (!this.owner.TryQuery(num, StringTable.GetString(5649), d.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(10580)), this.owner.InvariantCulture), out empty) || !ConfigBase.TryExtractValue(empty, out string reply))
            return;
          this.cell.SetValue(this.owner.ParseDouble(reply, num), (Cell.KindedOffsetKind) EmbeddedData.ReadInt32(10584));
        }
      }

      /// <summary>
      /// Returns the initial flag unchanged when b.Length is outside the two bounds read below.
      /// Otherwise it builds the payload, sends it, and returns whether TryParseSeries accepted the
      /// reply. A true result therefore means items and seriesDate were refreshed from the device's
      /// answer.
      /// </summary>
      public bool TryWriteSeries(
        DateTime a,
        Column[] b)
      {
        bool flag = EmbeddedData.ReadInt32(10588) != 0;
        double result = EmbeddedData.ReadDouble(10592);
        int num1 = EmbeddedData.ReadInt32(10600);
        string empty1 = string.Empty;
        string empty2 = string.Empty;
        if (b.Length > EmbeddedData.ReadInt32(10604))
        {
          if (b.Length <= EmbeddedData.ReadInt32(10608))
          {
            // The payload starts with columnCount rather than b.Length, so the field count sent
            // follows the configured column count.
            empty2 = this.columnCount.ToString(StringTable.GetString(5690));
            for (int index = this.columnCount - EmbeddedData.ReadInt32(10612); index >= EmbeddedData.ReadInt32(10628); index -= EmbeddedData.ReadInt32(10624))
            {
              // Indices past the end of b are padded with the default in result, so the payload
              // has one field for each step of the loop, whatever b's length.
              if (index < b.Length)
              {
                double value = b[index].GetValue((Column.TypedOffsetKind) EmbeddedData.ReadInt32(10616), EmbeddedData.ReadInt32(10620));
                // Each field is preceded by the same separator string, and the date is appended
                // last in dateFormat.
                empty2 = string.Concat(empty2, StringTable.GetString(2641), value.ToString(StringTable.GetString(5695), this.owner.InvariantCulture));
              }
              else
                empty2 = string.Concat(empty2, StringTable.GetString(2641), result.ToString(StringTable.GetString(5695), this.owner.InvariantCulture));
            }
            string str = string.Concat(empty2, StringTable.GetString(2641), a.ToString(this.dateFormat));
            if (this.owner.TryQuery(num1, StringTable.GetString(5704), str, out empty1) && ConfigBase.TryExtractValue(empty1, out string reply))
              flag = this.TryParseSeries(reply);
          }
        }
        return flag;
      }

      /// <summary>
      /// Parses a separator-split reply whose date sits near the end. seriesDate and a freshly
      /// allocated items array are replaced only when that date parses with dateFormat and enough
      /// fields remain. Slots are filled walking the fields from the end backward. Any exception is
      /// caught, and the result falls back to a constant.
      /// </summary>
      internal bool TryParseSeries(string a)
      {
        bool flag = EmbeddedData.ReadInt32(10632) != 0;
        // new char[n] holds n '\0' characters; when n is zero, Trim with an empty array removes
        // white space instead.
        string str1 = a.Trim(new char[EmbeddedData.ReadInt32(10636)]);
        string Value = str1;
        DateTime result1;
        char[] chArray = new char[EmbeddedData.ReadInt32(10640)];
        chArray[EmbeddedData.ReadInt32(10644)] = (char) EmbeddedData.ReadInt32(10648);
        string str2 = Value.Trim(chArray);
        // The split options come from a stored integer cast to StringSplitOptions, which decides
        // whether empty fields are kept.
        string[] strArray = str2.Split(this.owner.Separators, (StringSplitOptions) EmbeddedData.ReadInt32(10652));
        double result2 = EmbeddedData.ReadDouble(10656);
        if (strArray.Length > EmbeddedData.ReadInt32(10664))
        {
          try
          {
            flag = DateTime.TryParseExact(strArray[strArray.Length - EmbeddedData.ReadInt32(10668)].Trim(), this.dateFormat, (IFormatProvider) null, (DateTimeStyles) EmbeddedData.ReadInt32(10672), out result1);
            if (flag && strArray.Length > EmbeddedData.ReadInt32(10676))
            {
              this.seriesDate = result1;
              this.items = new Column[strArray.Length - EmbeddedData.ReadInt32(10680)];
              int num = strArray.Length - EmbeddedData.ReadInt32(10684);
              for (; num >= EmbeddedData.ReadInt32(10720); num -= EmbeddedData.ReadInt32(10716))
              {
                // Each slot first receives a default Column, so a field that fails double.TryParse
                // leaves that default instead of failing the whole parse.
                this.items[this.items.Length - (num + EmbeddedData.ReadInt32(10688))] = new Column(EmbeddedData.ReadDouble(10692), (Column.TypedOffsetKind) EmbeddedData.ReadInt32(10700));
                if (double.TryParse(strArray[num].Trim(), (NumberStyles) EmbeddedData.ReadInt32(10704), this.owner.InvariantCulture, out result2))
                {
                  this.items[this.items.Length - (num + EmbeddedData.ReadInt32(10708))] = new Column(result2, (Column.TypedOffsetKind) EmbeddedData.ReadInt32(10712));
                }
              }
            }
          }
          catch
          {
            flag = EmbeddedData.ReadInt32(10724) != 0;
          }
        }
        return flag;
      }

      /// <summary>
      /// a is first set by parsing a fixed string with dateFormat, and b starts as null. Both are
      /// replaced only when the query succeeds and the raw reply, not passed through
      /// TryExtractValue, parses. Because b is this.items itself, a later TryParseSeries builds a
      /// new array and leaves that one as it was.
      /// </summary>
      public bool TryLoadSeries(out DateTime a, out Column[] b)
      {
        bool flag = EmbeddedData.ReadInt32(10728) != 0;
        b = (Column[]) null;
        bool res = DateTime.TryParseExact(StringTable.GetString(5737), this.dateFormat, (IFormatProvider) null, (DateTimeStyles) EmbeddedData.ReadInt32(10732), out a);
        int num = EmbeddedData.ReadInt32(10736);
        string empty1 = string.Empty;
        string empty2 = string.Empty;
        // The query is sent with an empty argument; the assignment inside the condition makes flag
        // the parse result whenever the query succeeds.
        if (this.owner.TryQuery(num, StringTable.GetString(5770), empty2, out empty1) && (flag = this.TryParseSeries(empty1)))
        {
          b = this.items;
          a = this.seriesDate;
        }
        return flag;
      }

      /// <summary>
      /// One observer per guarded setter; LabelObserver is shared by Currency, Reference and Note.
      /// </summary>
      private struct ChangeObservers
      {
        public Observable<Column> RangeObserver;
        public Observable<Column> HeightObserver;
        public Observable<uint> LimitObserver;
        public Observable<uint> LabelObserver;
        public Observable<uint> OffsetObserver;
        public Observable<Cell> SpanObserver;
      }
    }

    public sealed partial class Channel
    {
      /// <summary>
      /// Static, so every Channel shares firstFrame and secondFrame.
      /// </summary>
      private static SensorDevice.Channel.Flag firstFrame;
      private static SensorDevice.Channel.Flag secondFrame;
      private SensorDevice owner;
      private string prefix;
      private uint lowValue;
      private uint count;
      private uint flagCount;
      private uint checksum;
      private SensorDevice.Channel.Slot[] slots;
      private ulong bits;
      private SensorDevice.Channel.Flag[] values;
      private uint version;
      private SensorDevice.Channel.ErrorCode mode;
      private bool[] flags;
      private SensorDevice.Channel.ChannelRanges hooks;

      public Channel(SensorDevice a)
      {
        this.owner = a;
        // prefix is a single separator character turned into a string, so owner.Separators must
        // have an element at that index.
        this.prefix = this.owner.Separators[EmbeddedData.ReadInt32(11524)].ToString();
      }

      /// <summary>
      /// Always throws, so a Channel is created only through the constructor that takes an owner.
      /// </summary>
      private Channel() => throw new NotSupportedException(StringTable.GetString(6131));

      public uint LowValue => this.lowValue;

      public uint Count => this.count;

      /// <summary>
      /// These four properties return fields of hooks; nothing in this part assigns hooks.
      /// </summary>
      public Observable<uint> FirstRange
      {
        get
        {
          return this.hooks.First;
        }
      }

      public Observable<uint> SecondRange
      {
        get
        {
          return this.hooks.Second;
        }
      }

      public Observable<uint> ThirdRange
      {
        get
        {
          return this.hooks.Third;
        }
      }

      public Observable<uint> FourthRange
      {
        get
        {
          return this.hooks.Fourth;
        }
      }
    }
  }
}
