/*
 * Lets the user pick, edit, create and delete named launch profiles, each kept in the data folder
 * as a key/value file "Name.trp" with an optional 16x16 icon image beside it named
 * "Name.trp.image". Loading the form fills the profile list, and choosing an entry reads its file
 * into the fields. Ok writes the fields back and stores or removes the icon, while Delete removes
 * both files. newIconFilename records whether the icon changed since the last profile was loaded.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using XTools;

namespace TrayRunner
{
  public partial class SettingsDialog : Form
  {
    /// <summary>
    /// Three states: null means the icon is unchanged since loading, an empty string means the user
    /// cleared it with the Delete key, and any other value means a new image was picked;
    /// OkButton_Click acts on each state.
    /// </summary>
    private string newIconFilename;

    public SettingsDialog()
    {
      InitializeComponent();
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void DeleteButton_Click(object sender, EventArgs e)
    {
      string filename = TrayRunner.GetDataPath(Profile.Text + ".trp");
      if (File.Exists(filename))
      {
        File.Delete(filename);
      }
      // The icon file is removed along with the profile, and then the list is reloaded so the
      // deleted name disappears.
      File.Delete(TrayRunner.GetDataPath(Profile.Text + ".trp.image"));
      LoadProfileItems();
      Profile.Text = "";
      FileName.Text = "";
      Arguments.Text = "";
      WorkingDirectory.Text = "";
    }

    public IDictionary<string, string> GetProfile()
    {
      Dictionary<string, string> result = new Dictionary<string, string>();
      // Only the name is trimmed, so "Web " and "Web" save to the same file; AutoRestart is stored
      // as the text "true" or "false", matching the comparison in SetProfile.
      result["Name"] = Profile.Text.Trim();
      result["FileName"] = FileName.Text;
      result["Arguments"] = Arguments.Text;
      result["WorkingDirectory"] = WorkingDirectory.Text;
      if (AutoRestart.Checked) result["AutoRestart"] = "true"; else result["AutoRestart"] = "false";
      return result;
    }

    private void IconButton_Click(object sender, EventArgs e)
    { // Open icon file dialog.
      // The file dialog can change the process current directory, so it is saved here and restored
      // after the dialog closes, whatever the result.
      string currentDirectory = Directory.GetCurrentDirectory();
      OpenFileDialog dialog = new OpenFileDialog();
      dialog.Filter = "Image Files|*.bmp;*.gif;*.exe;*.ico;*.jpg;*.jpeg;*.png;*.tif;*.tiff|All Files (*.*)|*.*";
      dialog.Title = "Select Icon File";
      if (dialog.ShowDialog() == DialogResult.OK)
      {
        SetIconButtonImage(dialog.FileName);
        newIconFilename = dialog.FileName;
      }
      dialog.Dispose();
      Directory.SetCurrentDirectory(currentDirectory);
    }

    private void IconButton_KeyUp(object sender, KeyEventArgs e)
    { // Delete backgound image from IconButton.
      if (e.KeyCode == Keys.Delete)
      {
        IconButton.BackgroundImage = null;
        newIconFilename = "";
      }
    }

    private void LoadProfileItems()
    { // Load the Profile ComboBox with *.trp file names.
      Profile.Items.Clear();
      foreach (string s in Directory.GetFiles(TrayRunner.GetDataPath(null)))
      {
        // Icon files end in ".image", so they are not listed as profiles.
        if (s.ToLower().EndsWith(".trp"))
        {
          // Keep the part after the last directory separator and drop the four-character ".trp", so
          // "C:\data\Web.trp" (or "/data/Web.trp") lists as "Web".
          string[] strs = s.Split(Path.DirectorySeparatorChar);
          string str = strs[strs.Length - 1];
          Profile.Items.Add(str.Substring(0, str.Length - 4));
        }
      }
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
      IDictionary<string, string> profile = GetProfile();
      string filename = TrayRunner.GetDataPath(profile["Name"] + ".trp");
      CollectionsTool.Write(profile, filename);
      // When this is null, the stored icon file is left as it was.
      if (newIconFilename != null)
      {
        // Failures to save or delete the icon are swallowed, so the profile file written above
        // stays and the dialog still closes with OK.
        try
        {
          string imagefilename = TrayRunner.GetDataPath(profile["Name"] + ".trp.image");
          if (newIconFilename == string.Empty)
          {
            File.Delete(imagefilename);
          }
          else
          {
            IconButton.BackgroundImage.Save(imagefilename);
          }
        }
        catch {}
      }
      this.DialogResult = DialogResult.OK;
      Close();
    }

    private void Profile_SelectedIndexChanged(object sender, EventArgs e)
    {
      SetProfile(Profile.Text);
    }

    private void Profile_TextChanged(object sender, EventArgs e)
    {
      // Ok starts disabled from the designer and is enabled only while the name holds a non-space
      // character.
      OkButton.Enabled = (Profile.Text.Trim() != "");
    }

    public void SetIconButtonImage(string filename)
    {
      System.Drawing.Image image = null;
      if (File.Exists(filename))
      {
        image = DrawingTool.Read(filename, 16, 16);
      }
      // The old image is disposed before being replaced; a missing file leaves the button with no
      // image.
      if (IconButton.BackgroundImage != null) IconButton.BackgroundImage.Dispose();
      IconButton.BackgroundImage = image;
    }

    public void SetProfile(string profileName)
    { // Load data from .trp file.
      string filename = TrayRunner.GetDataPath(profileName + ".trp");
      Profile.Text = profileName;
      // For a name with no file, only the name is set, so the other fields keep their values and
      // can be saved under the new name.
      if (!File.Exists(filename)) return;
      IDictionary<string, string> data = CollectionsTool.Read(new Dictionary<string, string>(), filename);
      Profile.Text = profileName;
      FileName.Text = data["FileName"];
      Arguments.Text = data["Arguments"];
      WorkingDirectory.Text = data["WorkingDirectory"];
      AutoRestart.Checked = data["AutoRestart"] == "true";

      string imageFilename = TrayRunner.GetDataPath(profileName + ".trp.image");
      SetIconButtonImage(imageFilename);
      // Reset after loading so that an icon picked or cleared for a previous profile is not
      // applied to this one on Ok.
      newIconFilename = null;
    }

    private void SettingsDialog_Load(object sender, EventArgs e)
    {
      LoadProfileItems();
    }
  }
}
