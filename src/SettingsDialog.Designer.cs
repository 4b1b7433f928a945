using System;
using System.Drawing;
using System.Windows.Forms;
using XTools;

namespace TrayRunner
{
  partial class SettingsDialog
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsDialog));
      this.Profile = new System.Windows.Forms.ComboBox();
      this.DeleteButton = new System.Windows.Forms.Button();
      this.Arguments = new System.Windows.Forms.TextBox();
      this.ProfileLabel = new System.Windows.Forms.Label();
      this.ArgumentsLabel = new System.Windows.Forms.Label();
      this.WorkingDirectoryLabel = new System.Windows.Forms.Label();
      this.WorkingDirectory = new System.Windows.Forms.TextBox();
      this.AutoRestart = new System.Windows.Forms.CheckBox();
      this.OkButton = new System.Windows.Forms.Button();
      this.CnclButton = new System.Windows.Forms.Button();
      this.FileName = new System.Windows.Forms.TextBox();
      this.FileNameLabel = new System.Windows.Forms.Label();
      this.IconLabel = new System.Windows.Forms.Label();
      this.IconButton = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // Profile
      // 
      this.Profile.FormattingEnabled = true;
      this.Profile.Location = new System.Drawing.Point(110, 10);
      this.Profile.Name = "Profile";
      this.Profile.Size = new System.Drawing.Size(190, 21);
      this.Profile.TabIndex = 1;
      this.Profile.SelectedIndexChanged += new System.EventHandler(this.Profile_SelectedIndexChanged);
      this.Profile.TextChanged += new System.EventHandler(this.Profile_TextChanged);
      // 
      // DeleteButton
      // 
      this.DeleteButton.AutoSize = true;
      this.DeleteButton.Location = new System.Drawing.Point(310, 10);
      this.DeleteButton.Margin = new System.Windows.Forms.Padding(0);
      this.DeleteButton.Name = "DeleteButton";
      this.DeleteButton.Size = new System.Drawing.Size(70, 23);
      this.DeleteButton.TabIndex = 2;
      this.DeleteButton.Text = "Delete";
      this.DeleteButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.DeleteButton.UseVisualStyleBackColor = true;
      this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
      // 
      // Arguments
      // 
      this.Arguments.Location = new System.Drawing.Point(110, 70);
      this.Arguments.Name = "Arguments";
      this.Arguments.Size = new System.Drawing.Size(270, 20);
      this.Arguments.TabIndex = 6;
      // 
      // ProfileLabel
      // 
      this.ProfileLabel.Location = new System.Drawing.Point(10, 10);
      this.ProfileLabel.Name = "ProfileLabel";
      this.ProfileLabel.Size = new System.Drawing.Size(100, 20);
      this.ProfileLabel.TabIndex = 0;
      this.ProfileLabel.Text = "Profile:";
      this.ProfileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ArgumentsLabel
      // 
      this.ArgumentsLabel.Location = new System.Drawing.Point(10, 70);
      this.ArgumentsLabel.Name = "ArgumentsLabel";
      this.ArgumentsLabel.Size = new System.Drawing.Size(100, 20);
      this.ArgumentsLabel.TabIndex = 5;
      this.ArgumentsLabel.Text = "Command Line:";
      this.ArgumentsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // WorkingDirectoryLabel
      // 
      this.WorkingDirectoryLabel.Location = new System.Drawing.Point(10, 100);
      this.WorkingDirectoryLabel.Name = "WorkingDirectoryLabel";
      this.WorkingDirectoryLabel.Size = new System.Drawing.Size(100, 20);
      this.WorkingDirectoryLabel.TabIndex = 7;
      this.WorkingDirectoryLabel.Text = "Working Directory:";
      this.WorkingDirectoryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // WorkingDirectory
      // 
      this.WorkingDirectory.Location = new System.Drawing.Point(110, 100);
      this.WorkingDirectory.Name = "WorkingDirectory";
      this.WorkingDirectory.Size = new System.Drawing.Size(270, 20);
      this.WorkingDirectory.TabIndex = 8;
      // 
      // AutoRestart
      // 
      this.AutoRestart.AutoSize = true;
      this.AutoRestart.Location = new System.Drawing.Point(200, 133);
      this.AutoRestart.Name = "AutoRestart";
      this.AutoRestart.Size = new System.Drawing.Size(85, 17);
      this.AutoRestart.TabIndex = 11;
      this.AutoRestart.Text = "Auto Restart";
      this.AutoRestart.UseVisualStyleBackColor = true;
      // 
      // OkButton
      // 
      this.OkButton.AutoSize = true;
      this.OkButton.Enabled = false;
      this.OkButton.Location = new System.Drawing.Point(120, 160);
      this.OkButton.Margin = new System.Windows.Forms.Padding(0);
      this.OkButton.Name = "OkButton";
      this.OkButton.Size = new System.Drawing.Size(70, 23);
      this.OkButton.TabIndex = 12;
      this.OkButton.Text = "Ok";
      this.OkButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.OkButton.UseVisualStyleBackColor = true;
      this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
      // 
      // CnclButton
      // 
      this.CnclButton.AutoSize = true;
      this.CnclButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.CnclButton.Location = new System.Drawing.Point(200, 160);
      this.CnclButton.Margin = new System.Windows.Forms.Padding(0);
      this.CnclButton.Name = "CnclButton";
      this.CnclButton.Size = new System.Drawing.Size(70, 23);
      this.CnclButton.TabIndex = 13;
      this.CnclButton.Text = "Cancel";
      this.CnclButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.CnclButton.UseVisualStyleBackColor = true;
      this.CnclButton.Click += new System.EventHandler(this.CancelButton_Click);
      // 
      // FileName
      // 
      this.FileName.Location = new System.Drawing.Point(110, 40);
      this.FileName.Name = "FileName";
      this.FileName.Size = new System.Drawing.Size(270, 20);
      this.FileName.TabIndex = 4;
      // 
      // FileNameLabel
      // 
      this.FileNameLabel.Location = new System.Drawing.Point(10, 40);
      this.FileNameLabel.Name = "FileNameLabel";
      this.FileNameLabel.Size = new System.Drawing.Size(100, 20);
      this.FileNameLabel.TabIndex = 3;
      this.FileNameLabel.Text = "File Name:";
      this.FileNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // IconLabel
      // 
      this.IconLabel.Location = new System.Drawing.Point(10, 130);
      this.IconLabel.Name = "IconLabel";
      this.IconLabel.Size = new System.Drawing.Size(100, 20);
      this.IconLabel.TabIndex = 9;
      this.IconLabel.Text = "System Tray Icon:";
      this.IconLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // IconButton
      // 
      this.IconButton.AutoSize = true;
      this.IconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.IconButton.Location = new System.Drawing.Point(120, 128);
      this.IconButton.Margin = new System.Windows.Forms.Padding(0);
      this.IconButton.Name = "IconButton";
      this.IconButton.Size = new System.Drawing.Size(25, 25);
      this.IconButton.TabIndex = 10;
      this.IconButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.IconButton.UseVisualStyleBackColor = true;
      this.IconButton.Click += new System.EventHandler(this.IconButton_Click);
      this.IconButton.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IconButton_KeyUp);
      // 
      // SettingsDialog
      // 
      this.AcceptButton = this.OkButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.CnclButton;
      this.ClientSize = new System.Drawing.Size(394, 195);
      this.Controls.Add(this.AutoRestart);
      this.Controls.Add(this.IconLabel);
      this.Controls.Add(this.WorkingDirectoryLabel);
      this.Controls.Add(this.FileNameLabel);
      this.Controls.Add(this.ArgumentsLabel);
      this.Controls.Add(this.ProfileLabel);
      this.Controls.Add(this.WorkingDirectory);
      this.Controls.Add(this.FileName);
      this.Controls.Add(this.Arguments);
      this.Controls.Add(this.CnclButton);
      this.Controls.Add(this.IconButton);
      this.Controls.Add(this.OkButton);
      this.Controls.Add(this.DeleteButton);
      this.Controls.Add(this.Profile);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SettingsDialog";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Settings";
      this.Load += new System.EventHandler(this.SettingsDialog_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private ComboBox Profile;
    private Button DeleteButton;
    private TextBox Arguments;
    private Label ProfileLabel;
    private Label ArgumentsLabel;
    private Label WorkingDirectoryLabel;
    private TextBox WorkingDirectory;
    private CheckBox AutoRestart;
    private Button OkButton;
    private Button CnclButton;
    private TextBox FileName;
    private Label FileNameLabel;
    private Label IconLabel;
    private Button IconButton;
  }
}
