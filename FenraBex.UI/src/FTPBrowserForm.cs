/*
 * Shows a modal dialog that lists the top-level folders of an FTP server under a "/" root and lets
 * the user pick one. The caller sets FTPOptions and, optionally, SelectedFolder, then shows the
 * form. Load connects with those settings, fills the tree and preselects a matching node. OK
 * copies the chosen node's key back into SelectedFolder and closes with an OK result, while Cancel
 * closes without one. Connection and listing errors appear in message boxes and are not thrown to
 * the caller.
 */
using FenraBex.Config;
using FenraBex.FTP;
using FenraBex.Utilities;
using FluentFTP;
using System;
using System.Windows.Forms;

namespace FenraBex.UI
{
    /// <summary>
    /// Set FTPOptions before showing, because Load reads it. SelectedFolder is both the
    /// preselection going in and the chosen node's Name coming out.
    /// </summary>
    public class FTPBrowserForm : Form
    {
        private string selectedFolder;

        /// <summary>
        /// Read only in Load; if it is null there, the first property access throws, the catch
        /// shows the message and the tree keeps just the root.
        /// </summary>
        private FTPOptions ftpOptions;

        private System.ComponentModel.IContainer components = null;

        private TreeView treeView;

        private Label label;

        private Button okButton;

        private Button cancelButton;

        public string SelectedFolder
        {
            get
            {
                return selectedFolder;
            }
            set
            {
                selectedFolder = value;
            }
        }

        public FTPOptions FTPOptions
        {
            get
            {
                return ftpOptions;
            }
            set
            {
                ftpOptions = value;
            }
        }

        public FTPBrowserForm()
        {
            InitializeComponent();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Closing without a DialogResult makes ShowDialog return Cancel.
            Close();
        }

        private void FTPBrowserForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The root is added before connecting, so "/" still shows when the listing fails
                // or is empty.
                TreeNode rootNode = treeView.Nodes.Add("/", "/");
                // The package carries the saved host, user, port and a timeout value of 30000 into
                // FTPManager, starting the listing at the server root.
                FTPPackage ftpPackage = new FTPPackage();
                ftpPackage.ServerAddress = FTPOptions.Hostname;
                ftpPackage.Username = FTPOptions.Username;
                // The stored password is encrypted and is decrypted only for this connection.
                ftpPackage.Password = new SimpleAES().DecryptString(FTPOptions.Password);
                ftpPackage.FTPPort = FTPOptions.Port;
                ftpPackage.ServerFolder = "/";
                ftpPackage.FTPTimeout = 30000;
                FTPFiles folders = new FTPManager(ftpPackage).GetFolders();
                // An error skips filling but still falls through to Expand and preselection, so
                // "/" can still be chosen.
                if (folders.IsError)
                {
                    MessageBox.Show(folders.ErrorMessage, "Oops..", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (folders.FileList != null && folders.FileList.Count > 0)
                {
                    // Sorts the returned list in place by short name, so children appear
                    // alphabetically, e.g. "backup" before "www".
                    folders.FileList.Sort((x, y) =>
                    {
                        return x.Name.CompareTo(y.Name);
                    });
                    foreach (FtpListItem folder in folders.FileList)
                    {
                        // The node key is the full path, which OK returns and preselection matches
                        // against; the text is just the short name.
                        rootNode.Nodes.Add(folder.FullName, folder.Name);
                    }
                }
                rootNode.Expand();
                // Whitespace is trimmed only for the root test; the folder match below compares
                // the untrimmed value.
                if (!string.IsNullOrEmpty(SelectedFolder))
                {
                    if (SelectedFolder.Trim() == "/")
                    {
                        treeView.SelectedNode = rootNode;
                    }
                    else
                    {
                        foreach (TreeNode current in rootNode.Nodes)
                        {
                            // Matching ignores case and checks only top-level folders, so a deeper
                            // stored path selects nothing.
                            if (!(current.Name.ToLower() == SelectedFolder.ToLower()))
                            {
                                continue;
                            }
                            treeView.SelectedNode = current;
                            // If two folders differ only by case, the first match in sorted order
                            // wins.
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including decryption, is only reported; the dialog stays open with
                // whatever nodes were added.
                MessageBox.Show(ex.Message);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // For the root this yields "/", the key it was given in Load.
            SelectedFolder = treeView.SelectedNode.Name;
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the label, tree and buttons, and wires Load and the button handlers, so the
        /// tree fills only when the form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            label = new System.Windows.Forms.Label();
            treeView = new System.Windows.Forms.TreeView();
            okButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            base.SuspendLayout();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(9, 9);
            label.Name = "label_0";
            label.Size = new System.Drawing.Size(93, 13);
            label.TabIndex = 1;
            label.Text = "Select FTP Target";
            treeView.Location = new System.Drawing.Point(12, 25);
            treeView.Name = "treeView_0";
            treeView.Size = new System.Drawing.Size(360, 242);
            treeView.TabIndex = 0;
            okButton.Location = new System.Drawing.Point(216, 273);
            okButton.Name = "button_0";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.TabIndex = 2;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new System.EventHandler(okButton_Click);
            cancelButton.Location = new System.Drawing.Point(297, 273);
            cancelButton.Name = "button_1";
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.TabIndex = 3;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new System.EventHandler(cancelButton_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(386, 308);
            base.Controls.Add(cancelButton);
            base.Controls.Add(okButton);
            base.Controls.Add(label);
            base.Controls.Add(treeView);
            base.Name = "FTPBrowserForm";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "FTP Browser";
            base.Load += new System.EventHandler(FTPBrowserForm_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
