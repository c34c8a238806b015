using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace App
{
	/// <summary>A named setting with its default. It loads and saves itself as one "name=value" line of the settings file that
	/// its caller names; a value with a unit is kept with its unit.</summary>
	public class Setting<T>
	{
		readonly T defaultValue;

		public Setting(string name, T defaultValue)
		{
			Name = name;
			this.defaultValue = defaultValue;
			Value = defaultValue;
		}

		public string Name { get; }
		public T Value { get; set; }

		/// <summary>Reads the value from the file; a file or line that is missing or unreadable gives the default.</summary>
		public void Load(object context, string file)
		{
			Value = defaultValue;
			if (!File.Exists(file))
				return;
			foreach (string line in File.ReadAllLines(file))
				if (line.StartsWith(Name + "="))
				{
					try { Value = (T)Parse(typeof(T), line.Substring(Name.Length + 1)); }
					catch (FormatException) { }
					return;
				}
		}

		/// <summary>Writes the value into the file, replacing its line there.</summary>
		public void Save(object context, string file)
		{
			List<string> lines = File.Exists(file) ? new List<string>(File.ReadAllLines(file)) : new List<string>();
			lines.RemoveAll(line => line.StartsWith(Name + "="));
			lines.Add(Name + "=" + Format(Value));
			File.WriteAllLines(file, lines);
		}

		static FieldInfo[] Fields(Type type) => type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

		static string Format(object value)
		{
			if (value == null)
				return "";
			Type type = value.GetType();
			if (type.IsEnum)
				return Convert.ToInt32(value).ToString();
			if (type.IsPrimitive || type == typeof(string))
				return Convert.ToString(value, CultureInfo.InvariantCulture);
			return string.Join(";", Array.ConvertAll(Fields(type), field => Format(field.GetValue(value))));
		}

		static object Parse(Type type, string text)
		{
			if (type.IsEnum)
				return Enum.ToObject(type, int.Parse(text));
			if (type.IsPrimitive || type == typeof(string))
				return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
			object value = Activator.CreateInstance(type);
			FieldInfo[] fields = Fields(type);
			string[] parts = text.Split(';');
			for (int i = 0; i < fields.Length && i < parts.Length; i++)
				fields[i].SetValue(value, Parse(fields[i].FieldType, parts[i]));
			return value;
		}
	}

	/// <summary>A setting whose default is the type's default unless given; the number and flag that some callers add are kept.</summary>
	public class Option<T> : Setting<T>
	{
		public Option(string name) : base(name, default(T)) { }
		public Option(string name, T defaultValue, bool confirmed = false) : this(name, defaultValue, 0, confirmed) { }
		public Option(string name, T defaultValue, int decimals, bool confirmed = false) : base(name, defaultValue)
		{
			Decimals = decimals;
			Confirmed = confirmed;
		}

		public int Decimals { get; }
		public bool Confirmed { get; }
	}

	/// <summary>A setting of a step's document (the step model's properties).</summary>
	public class Property<T> : Setting<T>
	{
		public Property(string name, T defaultValue, bool confirmed = false) : base(name, defaultValue)
		{
			Confirmed = confirmed;
		}

		public bool Confirmed { get; }
	}
}
