// A working replacement of the XTools library's CollectionsTool: only the members TrayRunner calls.
using System.IO;
using System.Collections.Generic;

namespace XTools
{
  public static class CollectionsTool
  {
    /// <summary>
    /// Writes each pair as one "key=value" line, replacing the file.
    /// </summary>
    public static void Write(IDictionary<string, string> data, string filename)
    {
      List<string> lines = new List<string>();
      foreach (KeyValuePair<string, string> pair in data)
      {
        lines.Add(pair.Key + "=" + pair.Value);
      }
      File.WriteAllLines(filename, lines);
    }

    /// <summary>
    /// Puts each "key=value" line of the file into data and returns it.
    /// </summary>
    public static IDictionary<string, string> Read(IDictionary<string, string> data, string filename)
    {
      foreach (string line in File.ReadAllLines(filename))
      {
        // Split at the first "=", so a value may hold "=" itself.
        int index = line.IndexOf('=');
        if (index >= 0) data[line.Substring(0, index)] = line.Substring(index + 1);
      }
      return data;
    }
  }
}
