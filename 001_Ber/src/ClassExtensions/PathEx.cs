using System;
using System.IO;

namespace ClassExtensions
{
  public static class PathEx
  {
    //System.ArgumentException: Az elérési út üres sztring, vag vissza nem tér null
    public static string GetDirectoryNameEx(string path)
    {
      try
      {
        return Path.GetDirectoryName(path);
      }
      catch
      {
        return "";
      }
    }
  }
}
