/*
 * Binds one settings key to a PageEntry enum value that is stored as text. Matches reads the text
 * under ItemPrefix plus ItemKey from an IEntryReader and turns it back into an enum member with
 * ParseInjector. Contains writes the current value back through the same object, cast to
 * IEntryWriter. Both methods return a flag read from EmbeddedData, not a result computed from the
 * read or the write.
 */
using System;

namespace App.Testing
{
   public sealed class EnumValueBinding : IReadableSource
   {
      private string ItemKey;
      private PageEntry Val;
      private bool UseDefault;

      public EnumValueBinding(string ThisKey)
      {
         ItemKey = ThisKey;
         // The starting value comes from embedded data; UseDefault stays false, so Matches asks
         // for the key without a fallback.
         Val = (PageEntry)EmbeddedData.ReadInt32(1160);
      }

      public EnumValueBinding(string ThisKey, bool ThisUseDefault)
      {
         ItemKey = ThisKey;
         Val = (PageEntry)EmbeddedData.ReadInt32(1164);
         UseDefault = ThisUseDefault;
      }
      #region IReadableSource Members

      public string Name
      {
         get { return StringTable.ReadString(1611); }
      }

      public PageEntry Value
      {
         get { return Val; }
         set { Val = value; }
      }

      public bool Matches(IEntryReader InxDoc, string ItemPrefix)
      {
         if (UseDefault)
         {
            // The fallback is given as an enum name because the stored value is text that
            // ParseInjector must parse back.
            string DefName = Enum.GetName(typeof(PageEntry), (PageEntry)EmbeddedData.ReadInt32(1116));
            Val = ParseInjector(InxDoc.GetPropertyValue<string>(ItemPrefix + ItemKey, DefName));
         }
         else
         {
            Val = ParseInjector(InxDoc.GetPropertyValue<string>(ItemPrefix + ItemKey));
         }

         // The return value does not depend on what was read.
         return EmbeddedData.ReadInt32(1120) != 0;
      }

      /// <summary>
      /// InxDoc must also implement IEntryWriter, or the cast throws InvalidCastException; the
      /// stored text is a fixed prefix string followed by the enum name.
      /// </summary>
      public bool Contains(IEntryReader InxDoc, string ItemPrefix)
      {
         ((IEntryWriter)InxDoc).SetPropertyValue(ItemPrefix + ItemKey, StringTable.ReadString(1632) + Val.ToString());

         return EmbeddedData.ReadInt32(1124) != 0;
      }

      #endregion

      /// <summary>
      /// Splits Value on a separator array built from embedded data, takes one field and compares
      /// it exactly, case included, with each enum name. The matching index is looked up in
      /// GetValues, which works because GetNames and GetValues list members in the same order. Text
      /// with no matching name throws ArgumentException that includes the whole input.
      /// </summary>
      public static PageEntry ParseInjector(string Value)
      {
         char[] Admon = new char[EmbeddedData.ReadInt32(1128)];
         Admon[EmbeddedData.ReadInt32(1132)] = (char)EmbeddedData.ReadInt32(1136);
         string[] Fields = Value.Split(Admon, (StringSplitOptions)EmbeddedData.ReadInt32(1140));
         string SearchKey = Fields[EmbeddedData.ReadInt32(1144)];
         string[] Names = Enum.GetNames(typeof(PageEntry));

         for (int i = EmbeddedData.ReadInt32(1148); i < Names.Length; i += EmbeddedData.ReadInt32(1156))
         {
            if (Names[i] == SearchKey)
            {
               Array hardwareValues = Enum.GetValues(typeof(PageEntry));
               return (PageEntry)hardwareValues.GetValue(i);
            }
         }

         throw new ArgumentException(StringTable.ReadString(1635) + Value);
      }
   }
}
