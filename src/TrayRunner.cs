using System;
using System.IO;
using System.Windows.Forms;

namespace TrayRunner
{
  public static class TrayRunner
  {
    /// <summary>
    /// Gives the path of a file in the data folder, or the data folder itself for null; the folder is
    /// created when missing.
    /// </summary>
    public static string GetDataPath(string filename)
    {
      string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TrayRunner");
      Directory.CreateDirectory(path);
      if (filename == null) return path;
      return Path.Combine(path, filename);
    }

    [STAThread]
    private static void Main()
    {
      Application.Run(new SettingsDialog());
    }
  }
}
