using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace App.Testing
{
/// <summary>
/// Holds one typed value, stored under settingKey appended to a path built from basePath and Name.
/// </summary>
public sealed class PersistentSetting<T> : IReadableSource
{
	private string settingKey;

	private T settingValue;

	private bool readWithDefault;

	private bool formatted;

	private int width;

	public PersistentSetting(string key)
	{
		settingKey = key;
		settingValue = default(T);
	}

	public PersistentSetting(string key, T initialValue)
	{
		settingKey = key;
		settingValue = initialValue;
	}

	public PersistentSetting(string key, T initialValue, bool useDefaultOnRead)
	{
		settingKey = key;
		settingValue = initialValue;
		readWithDefault = useDefaultOnRead;
	}

	public PersistentSetting(string key, T initialValue, int indentWidth)
	{
		settingKey = key;
		settingValue = initialValue;
		// The formatted flag comes from embedded data rather than the caller. The width is only
		// used when formatted is set.
		formatted = (EmbeddedData.ReadInt32(348) != 0);
		width = indentWidth;
	}

	public PersistentSetting(string key, T initialValue, int indentWidth, bool useDefaultOnRead)
	{
		settingKey = key;
		settingValue = initialValue;
		readWithDefault = useDefaultOnRead;
		formatted = (EmbeddedData.ReadInt32(352) != 0);
		width = indentWidth;
	}

	/// <summary>
	/// Every instance returns the same Name, so entries differ only by settingKey.
	/// </summary>
	public string Name
	{
		get
		{
			return StoragePaths.LogFile;
		}
	}

	public T Value
	{
		get
		{
			return settingValue;
		}
		set
		{
			settingValue = value;
		}
	}

	public bool Formatted
	{
		get
		{
			return formatted;
		}
		set
		{
			formatted = value;
		}
	}

	public int Width
	{
		get
		{
			return width;
		}
		set
		{
			width = value;
		}
	}

	/// <summary>
	/// Reads into settingValue. With readWithDefault, the current value is passed as the fallback.
	/// The returned flag comes from embedded data and does not reflect the read.
	/// </summary>
	public bool Matches(IEntryReader reader, string basePath)
	{
		string path = PathHelper.Combine(basePath, Name);
		if (readWithDefault)
		{
			settingValue = reader.ReadEntry<T>(string.Concat(path, settingKey), settingValue);
		}
		else
		{
			settingValue = reader.ReadEntry<T>(string.Concat(path, settingKey));
		}
		return EmbeddedData.ReadInt32(336) != 0;
	}

	/// <summary>
	/// Writes the value. The reader must also implement IEntryWriter, or the cast throws
	/// InvalidCastException.
	/// </summary>
	public bool Contains(IEntryReader reader, string basePath)
	{
		string path = PathHelper.Combine(basePath, Name);
		if (formatted)
		{
			((IEntryWriter)reader).WriteEntry(string.Concat(path, settingKey), ValueBox.Wrap<T>(settingValue, width));
		}
		else
		{
			((IEntryWriter)reader).WriteEntry(string.Concat(path, settingKey), ValueBox.Wrap<T>(settingValue));
		}
		return EmbeddedData.ReadInt32(340) != 0;
	}

	/// <summary>
	/// Same as Contains, except that the index is part of the path.
	/// </summary>
	public bool Save(IEntryReader reader, string basePath, int index)
	{
		string path = PathHelper.Combine(basePath, Name, index);
		if (formatted)
		{
			((IEntryWriter)reader).WriteEntry(string.Concat(path, settingKey), ValueBox.Wrap<T>(settingValue, width));
		}
		else
		{
			((IEntryWriter)reader).WriteEntry(string.Concat(path, settingKey), ValueBox.Wrap<T>(settingValue));
		}
		return EmbeddedData.ReadInt32(344) != 0;
	}
}
}
