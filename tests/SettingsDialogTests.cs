/*
 * Drives SettingsDialog through xUnit tests that open real forms, set control text by control
 * name, press buttons and then check the profile files written to a per-test data folder. Each
 * test instance points XDG_CONFIG_HOME at a fresh random temp folder in its constructor, and
 * Dispose releases every dialog that Open created and then deletes that folder. The Save helper
 * fills every field and presses OK, and the Load helper opens a new dialog and selects a profile
 * by name. Application.DoEvents runs after each show, click or selection so that the form's queued
 * events finish before the assertions.
 */
using System;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using Xunit;

// The tests share one display and one process-wide data folder setting, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TrayRunner.Tests
{
  public class SettingsDialogTests : IDisposable
  {
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own random folder and never
    /// sees another test's profiles.
    /// </summary>
    private readonly string configFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    /// <summary>
    /// Holds every dialog that Open creates, so Dispose can release them even when an assertion
    /// fails partway through a test.
    /// </summary>
    private readonly List<Form> dialogs = new List<Form>();

    public SettingsDialogTests()
    {
      // Under Mono the ApplicationData folder follows XDG_CONFIG_HOME, read at each call.
      Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configFolder);
      // Only the parent folder is made here. The TrayRunner subfolder inside it is left for
      // GetDataPath to create.
      Directory.CreateDirectory(configFolder);
    }

    public void Dispose()
    {
      foreach (Form dialog in dialogs) dialog.Dispose();
      // The recursive delete also removes the TrayRunner subfolder and any profile or image files
      // the test left behind.
      Directory.Delete(configFolder, true);
    }

    private string DataFile(string filename)
    {
      // Builds the same path that GetDataPath gives under the redirected ApplicationData folder.
      // An empty filename gives the data folder itself.
      return Path.Combine(configFolder, "TrayRunner", filename);
    }

    private SettingsDialog Open()
    {
      SettingsDialog dialog = new SettingsDialog();
      dialogs.Add(dialog);
      dialog.Show();
      // Lets the form's startup events run before the test reads or sets its controls.
      Application.DoEvents();
      return dialog;
    }

    private static void Press(Form dialog, string button)
    {
      ((Button)dialog.Controls[button]).PerformClick();
      Application.DoEvents();
    }

    private static ComboBox Profile(Form dialog)
    {
      return (ComboBox)dialog.Controls["Profile"];
    }

    private static List<string> ProfileNames(Form dialog)
    {
      List<string> names = new List<string>();
      foreach (object item in Profile(dialog).Items) names.Add((string)item);
      // The names are sorted, so the tests check only which profiles appear and not the order the
      // combo box lists them in.
      names.Sort();
      return names;
    }

    private SettingsDialog Save(string name)
    {
      SettingsDialog dialog = Open();
      dialog.Controls["Profile"].Text = name;
      dialog.Controls["FileName"].Text = "python3";
      dialog.Controls["Arguments"].Text = "-m http.server --directory=/srv/www";
      dialog.Controls["WorkingDirectory"].Text = "/srv";
      ((CheckBox)dialog.Controls["AutoRestart"]).Checked = true;
      Press(dialog, "OkButton");
      return dialog;
    }

    private SettingsDialog Load(string name)
    {
      SettingsDialog dialog = Open();
      // Choosing an item fills the fields, as ChoosingAProfileLoadsIt checks, and DoEvents lets
      // any queued events finish first.
      Profile(dialog).SelectedItem = name;
      Application.DoEvents();
      return dialog;
    }

    [Fact]
    public void OkSavesTheProfile()
    {
      SettingsDialog dialog = Save("Web");

      Assert.Equal(DialogResult.OK, dialog.DialogResult);
      // Name comes first and AutoRestart is written as lowercase "true". The "=" inside the
      // Arguments value reads back intact because Read splits each line at the first "=".
      Assert.Equal(new[] { "Name=Web", "FileName=python3", "Arguments=-m http.server --directory=/srv/www",
        "WorkingDirectory=/srv", "AutoRestart=true" }, File.ReadAllLines(DataFile("Web.trp")));
    }

    [Fact]
    public void ChoosingAProfileLoadsIt()
    {
      Save("Web");
      SettingsDialog dialog = Load("Web");

      Assert.Equal("Web", dialog.Controls["Profile"].Text);
      Assert.Equal("python3", dialog.Controls["FileName"].Text);
      Assert.Equal("-m http.server --directory=/srv/www", dialog.Controls["Arguments"].Text);
      Assert.Equal("/srv", dialog.Controls["WorkingDirectory"].Text);
      Assert.True(((CheckBox)dialog.Controls["AutoRestart"]).Checked);
    }

    [Fact]
    public void DeleteRemovesTheProfile()
    {
      Save("Web");
      SettingsDialog dialog = Load("Web");
      Press(dialog, "DeleteButton");

      Assert.False(File.Exists(DataFile("Web.trp")));
      foreach (string name in new[] { "Profile", "FileName", "Arguments", "WorkingDirectory" })
      {
        Assert.Equal("", dialog.Controls[name].Text);
      }
    }

    [Fact]
    public void CancelClosesAndWritesNothing()
    {
      SettingsDialog dialog = Open();
      dialog.Controls["Profile"].Text = "Web";
      Press(dialog, "CnclButton");

      Assert.False(dialog.Visible);
      // Expects the data folder to exist but to hold no file.
      Assert.Empty(Directory.GetFiles(DataFile("")));
    }

    [Fact]
    public void ProfileListShowsPlainNames()
    {
      Save("Web");
      Save("Db");
      SettingsDialog dialog = Open();
      Assert.Equal(new[] { "Db", "Web" }, ProfileNames(dialog));

      Profile(dialog).SelectedItem = "Web";
      Press(dialog, "DeleteButton");
      Assert.Equal(new[] { "Db" }, ProfileNames(dialog));
    }

    [Fact]
    public void BlankNameCannotBeSaved()
    {
      SettingsDialog dialog = Open();
      Assert.False(dialog.Controls["OkButton"].Enabled);
      // A name made only of spaces counts as blank, so OK stays disabled.
      dialog.Controls["Profile"].Text = "   ";
      Assert.False(dialog.Controls["OkButton"].Enabled);
      dialog.Controls["Profile"].Text = "Web";
      Assert.True(dialog.Controls["OkButton"].Enabled);

      dialog.Controls["Profile"].Text = "   ";
      // Pressing the disabled OK button must write no profile file.
      Press(dialog, "OkButton");
      Assert.Empty(Directory.GetFiles(DataFile("")));
    }

    [Fact]
    public void TrayIconIsSavedLoadedAndRemoved()
    {
      string png = Path.Combine(configFolder, "icon.png");
      using (Bitmap bitmap = new Bitmap(32, 32))
      {
        bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
      }
      Save("Db");
      SettingsDialog dialog = Open();
      dialog.Controls["Profile"].Text = "Web";
      // As the Icon button's file dialog does on a chosen file.
      dialog.SetIconButtonImage(png);
      // No file dialog opens during the test, so the private field it would fill is set through
      // reflection.
      typeof(SettingsDialog).GetField("newIconFilename", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, png);
      Press(dialog, "OkButton");
      Assert.True(File.Exists(DataFile("Web.trp.image")));

      // A loaded profile shows its icon, a profile without one clears it, and OK with no icon change
      // keeps the image file.
      dialog = Load("Web");
      // The icon loads back at 16 by 16, even though the source image is 32 by 32.
      Assert.Equal(new Size(16, 16), dialog.Controls["IconButton"].BackgroundImage.Size);
      Profile(dialog).SelectedItem = "Db";
      Assert.Null(dialog.Controls["IconButton"].BackgroundImage);
      Profile(dialog).SelectedItem = "Web";
      Press(dialog, "OkButton");
      Assert.True(File.Exists(DataFile("Web.trp.image")));

      // The Delete key on the icon button, then OK, removes the image file.
      dialog = Load("Web");
      Control iconButton = dialog.Controls["IconButton"];
      // OnKeyUp is protected, so reflection is used to raise a Delete key release on the icon
      // button without real keyboard input.
      typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(iconButton, new object[] { new KeyEventArgs(Keys.Delete) });
      Press(dialog, "OkButton");
      Assert.False(File.Exists(DataFile("Web.trp.image")));
    }
  }
}
