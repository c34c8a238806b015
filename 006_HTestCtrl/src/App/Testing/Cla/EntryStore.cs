/*
 * Holds a named array of T and moves it to and from an entry reader under keys built from a base
 * path and the stored name. Matches counts the entries under the index key, replaces the array
 * with one of that length and reads each element through an indexed key. Contains writes the
 * elements back through the same key scheme and boxes them with the precision when that flag is
 * set. Both methods return a flag read from embedded data.
 */
using System;

namespace App.Testing {
  public sealed class EntryStore<T> : IReadableSource {
    private string name;
    private T[] values;
    private bool usePrecision;
    private int precision;

    public EntryStore(string a) {
      name = a;
      values = new T[EmbeddedData.ReadInt32(436)];
    }

    public EntryStore(string a, T[] b) {
      name = a;
      values = b;
    }

    public EntryStore(string a, T[] b, int c) {
      name = a;
      values = b;
      usePrecision = EmbeddedData.ReadInt32(440) != 0;
      precision = c;
    }

    public string Name {
      get {
        return StoragePaths.SettingsFile;
      }
    }

    public T[] Values {
      get {
        return values;
      }
      set {
        values = value;
      }
    }

    public bool UsePrecision {
      get {
        return usePrecision;
      }
      set {
        usePrecision = value;
      }
    }

    public int Precision {
      get {
        return precision;
      }
      set {
        precision = value;
      }
    }

    public bool Matches(IEntryReader a, string b) {
      string c = string.Concat(PathHelper.Combine(b, name), StoragePaths.IndexFile);
      int d = ((IEntryWriter)a).Count(c);
      // Replacing the array discards any earlier values, and the new length always equals the
      // count just read.
      values = new T[d];
      c = PathHelper.Combine(b, name);
      for (int i = EmbeddedData.ReadInt32(404); i < d; i += EmbeddedData.ReadInt32(412))
      {
        string e = PathHelper.IndexedKey(c, StoragePaths.IndexFile, i + EmbeddedData.ReadInt32(408));
        values[i] = a.Read<T>(e);
      }
      return EmbeddedData.ReadInt32(416) != 0;
    }

    public bool Contains(IEntryReader a, string b) {
      string c = PathHelper.Combine(b, name);
      for (int i = EmbeddedData.ReadInt32(420); i < values.Length; i += EmbeddedData.ReadInt32(428))
      {
        string e = PathHelper.IndexedKey(c, StoragePaths.IndexFile, i + EmbeddedData.ReadInt32(424));
        // The flag is checked for each element, so one setting covers the whole array.
        if (usePrecision)
        {
          ((IEntryWriter)a).Write(e, ValueBox.Box<T>(values[i], precision));
        } else {
          ((IEntryWriter)a).Write(e, ValueBox.Box<T>(values[i]));
        }
      }
      return EmbeddedData.ReadInt32(432) != 0;
    }
  }
}
