namespace App
{
  internal static class InstanceHolder055
  {
    internal static string Invoke(string path) => System.IO.Path.GetFileNameWithoutExtension(path);
  }
}
