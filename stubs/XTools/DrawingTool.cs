// A working replacement of the XTools library's DrawingTool: only the members TrayRunner calls.
using System.IO;
using System.Drawing;

namespace XTools
{
  public static class DrawingTool
  {
    /// <summary>
    /// Gives a new width x height image of an icon file, of an exe file's icon, or of an image file.
    /// The file is read whole first, so it is not kept open.
    /// </summary>
    public static Image Read(string filename, int width, int height)
    {
      string extension = Path.GetExtension(filename).ToLower();
      if (extension == ".exe")
      {
        using (Icon icon = Icon.ExtractAssociatedIcon(filename))
        {
          return new Bitmap(icon.ToBitmap(), width, height);
        }
      }
      using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(filename)))
      {
        if (extension == ".ico")
        {
          using (Icon icon = new Icon(stream, width, height))
          {
            return new Bitmap(icon.ToBitmap(), width, height);
          }
        }
        using (Image image = Image.FromStream(stream))
        {
          return new Bitmap(image, width, height);
        }
      }
    }
  }
}
