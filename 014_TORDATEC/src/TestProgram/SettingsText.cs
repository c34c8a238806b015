using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;

namespace App
{
	/// <summary>The settings of a page or step as "name=value" lines of the document: every setting holder (Setting, Option,
	/// Property, Cell, Binding and arrays of them) that the object or its base classes hold, by field name, a timeline
	/// step's frames (which its frame panel edits) and a step's own preferences.</summary>
	internal static class SettingsText
	{
		static readonly Type[] Holders = { typeof(Setting<>), typeof(Cell<>), typeof(Binding<>) };

		static bool IsHolder(Type type)
		{
			for (; type != null; type = type.BaseType)
				if (type.IsGenericType && Array.IndexOf(Holders, type.GetGenericTypeDefinition()) >= 0)
					return true;
			return false;
		}

		static IEnumerable<FieldInfo> HolderFields(object target)
		{
			for (Type type = target.GetType(); type != null && type != typeof(object); type = type.BaseType)
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (IsHolder(field.FieldType) || (field.FieldType.IsArray && IsHolder(field.FieldType.GetElementType())) || field.FieldType == typeof(List<Timeline.Frame>) || field.FieldType == typeof(UserPreferences))
						yield return field;
		}

		static string Key(FieldInfo field)
		{
			return field.DeclaringType.Name + "." + field.Name;
		}

		public static void Write(object target, List<string> lines)
		{
			foreach (FieldInfo field in HolderFields(target))
			{
				object holder = field.GetValue(target);
				if (holder is Array array)
				{
					for (int i = 0; i < array.Length; i++)
						if (array.GetValue(i) != null)
							lines.Add(Key(field) + "[" + i + "]=" + Format(array.GetValue(i)));
				}
				else if (holder != null)
					lines.Add(Key(field) + "=" + Format(holder));
			}
		}

		public static void Read(object target, Dictionary<string, string> values)
		{
			if (target == null)
				return;
			foreach (FieldInfo field in HolderFields(target))
			{
				object holder = field.GetValue(target);
				string text;
				if (holder is Array array)
				{
					for (int i = 0; i < array.Length; i++)
						if (array.GetValue(i) != null && values.TryGetValue(Key(field) + "[" + i + "]", out text))
							array.SetValue(Parse(field.FieldType.GetElementType(), text), i);
				}
				else if (holder != null && values.TryGetValue(Key(field), out text))
					field.SetValue(target, Parse(field.FieldType, text));
			}
		}

		static FieldInfo[] Fields(Type type)
		{
			List<FieldInfo> fields = new List<FieldInfo>();
			for (; type != null && type != typeof(object) && type != typeof(ValueType); type = type.BaseType)
				fields.AddRange(type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
			return fields.ToArray();
		}

		public static string Format(object value)
		{
			if (value == null)
				return "~";
			Type type = value.GetType();
			if (type == typeof(string))
				return "'" + Uri.EscapeDataString((string)value);
			if (type.IsEnum)
				return Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
			if (type == typeof(DateTime))
				return ((DateTime)value).Ticks.ToString(CultureInfo.InvariantCulture);
			if (type.IsPrimitive || type == typeof(decimal))
				return value is double || value is float ? ((IFormattable)value).ToString("R", CultureInfo.InvariantCulture) : ((IConvertible)value).ToString(CultureInfo.InvariantCulture);
			if (value is Delegate)
				return "~";
			StringBuilder text = new StringBuilder();
			if (value is Array array)
			{
				text.Append('[');
				for (int i = 0; i < array.Length; i++)
					text.Append(i > 0 ? "," : "").Append(Format(array.GetValue(i)));
				return text.Append(']').ToString();
			}
			text.Append('{');
			FieldInfo[] fields = Fields(type);
			for (int i = 0; i < fields.Length; i++)
				text.Append(i > 0 ? "," : "").Append(Format(fields[i].GetValue(value)));
			return text.Append('}').ToString();
		}

		public static object Parse(Type type, string text)
		{
			if (text == "~" || type == typeof(object))
				return null;
			if (type == typeof(string))
				return Uri.UnescapeDataString(text.Substring(1));
			if (type.IsEnum)
				return Enum.ToObject(type, long.Parse(text, CultureInfo.InvariantCulture));
			if (type == typeof(DateTime))
				return new DateTime(long.Parse(text, CultureInfo.InvariantCulture));
			if (type.IsPrimitive || type == typeof(decimal))
				return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
			List<string> parts = Split(text.Substring(1, text.Length - 2));
			if (type.IsArray)
			{
				Array array = Array.CreateInstance(type.GetElementType(), parts.Count);
				for (int i = 0; i < parts.Count; i++)
					array.SetValue(Parse(type.GetElementType(), parts[i]), i);
				return array;
			}
			object value = FormatterServices.GetUninitializedObject(type);
			FieldInfo[] fields = Fields(type);
			for (int i = 0; i < fields.Length && i < parts.Count; i++)
				if (!typeof(Delegate).IsAssignableFrom(fields[i].FieldType))
					fields[i].SetValue(value, Parse(fields[i].FieldType, parts[i]));
			return value;
		}

		static List<string> Split(string text)
		{
			List<string> parts = new List<string>();
			if (text.Length == 0)
				return parts;
			int depth = 0, start = 0;
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				if (c == '{' || c == '[')
					depth++;
				else if (c == '}' || c == ']')
					depth--;
				else if (c == ',' && depth == 0)
				{
					parts.Add(text.Substring(start, i - start));
					start = i + 1;
				}
			}
			parts.Add(text.Substring(start));
			return parts;
		}
	}
}
