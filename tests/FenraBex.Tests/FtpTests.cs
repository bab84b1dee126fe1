/*
 * Exercises the FTP layer and the two folder-browsing dialogs against one live local FTP server
 * shared by every test in the class. The constructor lays out the server root as three folders and
 * one file, and all listings are checked against that layout. FTPManager tests pass the password
 * as plain text in an FTPPackage, while the dialog tests hand FTPOptions the stored, encrypted
 * form that SimpleAES turns back into the plain password. The dialogs open FTPBrowserForm from a
 * button click, and a Windows handler answers it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenraBex.Config;
using FenraBex.FTP;
using FenraBex.UI;
using FenraBex.Utilities;
using Keystroke.Monitoring.SyncReports;
using Xunit;

namespace FenraBex.Tests
{
    /// <summary>
    /// xUnit builds one FtpServer for the whole class but runs the constructor again for each test,
    /// so the root layout below is rebuilt over the previous test's leftovers.
    /// </summary>
    public class FtpTests : IClassFixture<FtpServer>
    {
        // "secret" stored by the README's openssl command; "wrong" likewise.
        private const string StoredSecret = "ZTUZkgGr8XTzuQc1w7n+FS==";
        private const string StoredWrong = "8sJ2SSk3u3r/at3anKQb9Q==";
        private readonly FtpServer server;

        public FtpTests(FtpServer server)
        {
            this.server = server;
            // Points ACT_DATABASES at a fresh folder of two .pad files before any dialog in these
            // tests is built.
            Ui.PadFiles();
            // The folders are created out of alphabetical order so that the dialog test can show
            // the browser sorts them. CreateDirectory does nothing when a folder is already there
            // from an earlier test.
            foreach (string folder in new[] { "zeta", "alpha", "mid" })
                Directory.CreateDirectory(Path.Combine(server.Folder, folder));
            // A plain file at the root, which the folder listings must leave out: they hold only
            // the three folders.
            File.WriteAllText(Path.Combine(server.Folder, "readme.txt"), "");
        }

        private FTPOptions Options(string storedPassword)
        {
            return new FTPOptions { Hostname = "127.0.0.1", Port = server.Port, Username = "fenra", Password = storedPassword };
        }

        /// <summary>
        /// The localFile argument is only needed for uploads; listing and deleting leave it null.
        /// </summary>
        private FTPManager Manager(string folder, string password, string localFile = null)
        {
            return new FTPManager(new FTPPackage { ServerAddress = "127.0.0.1", FTPPort = server.Port, Username = "fenra", Password = password, ServerFolder = folder, FTPTimeout = 10000, LocalFilename = localFile });
        }

        [Fact]
        public void SimpleAesDecryptsTheStoredPassword()
        {
            Assert.Equal("secret", new SimpleAES().DecryptString(StoredSecret));
        }

        [Fact]
        public void ManagerUploadsListsAndDeletesInTheServerFolder()
        {
            // A unique name keeps repeated runs from colliding inside the server's shared mid
            // folder.
            string local = Path.Combine(Path.GetTempPath(), "Sales_" + Guid.NewGuid().ToString("N") + ".bak");
            File.WriteAllText(local, "backup");
            // Because the manager works in "/mid", the upload lands in server.Folder/mid, and the
            // next assertion reads it straight from disk there.
            FTPManager manager = Manager("/mid", "secret", local);

            Assert.False(manager.UploadFile().IsError);
            Assert.Equal("backup", File.ReadAllText(Path.Combine(server.Folder, "mid", Path.GetFileName(local))));
            // Only the uploaded file is listed because nothing else is ever written to /mid.
            Assert.Equal(new[] { Path.GetFileName(local) }, manager.GetFiles().FileList.Select(f => f.Name));
            Assert.Equal(new[] { "alpha", "mid", "zeta" }, Manager("/", "secret").GetFolders().FileList.Select(f => f.Name).OrderBy(n => n));
            // DeleteFiles takes names relative to the manager's folder. Emptying /mid again leaves
            // the shared server as the other tests expect it.
            Assert.False(manager.DeleteFiles(new List<string> { Path.GetFileName(local) }).IsError);
            Assert.Empty(manager.GetFiles().FileList);
        }

        [Fact]
        public void ManagerReportsAFailureInsteadOfThrowing()
        {
            // "wrong" fails the login. GetFiles then returns an FTPFiles with IsError set, a
            // message and a null FileList, instead of throwing.
            FTPFiles files = Manager("/", "wrong").GetFiles();
            Assert.True(files.IsError);
            Assert.False(string.IsNullOrEmpty(files.ErrorMessage));
            Assert.Null(files.FileList);
        }

        [Fact]
        public void DatabaseDialogBrowsesTheSortedFoldersAndTakesTheChosenOne()
        {
            // Both captures outlive the handler, which runs once for each of the two browses.
            string[] listed = null;
            string preselected = null;
            using (new Windows(form =>
            {
                if (!(form is FTPBrowserForm))
                    return true;
                TreeView tree = Ui.Field<TreeView>(form, "treeView");
                TreeNode root = tree.Nodes.Cast<TreeNode>().Single();
                // The first browse takes a folder, the second the root.
                TreeNode choice = listed == null ? root.Nodes[0] : root;
                // The root text is followed by each child as Name=Text. The second browse
                // overwrites this with the same tree, so the final check holds either way.
                listed = new[] { root.Text }.Concat(root.Nodes.Cast<TreeNode>().Select(n => n.Name + "=" + n.Text)).ToArray();
                // Only the first browse's initial selection is kept. The dialog asked for "/MID",
                // and the browser selected the node named "/mid", so the match ignores case.
                preselected = preselected ?? tree.SelectedNode?.Name;
                tree.SelectedNode = choice;
                Ui.Click(Ui.Field<Button>(form, "okButton"));
                return true;
            }))
            using (AddDatabaseForm dialog = new AddDatabaseForm { DatabaseOptions = new DatabaseOptions { FTPFolderPath = "/MID" }, FTPOptions = Options(StoredSecret) })
            {
                dialog.Show();
                Application.DoEvents();
                // The box is checked before the click because Ui.Click fails on a button that is
                // disabled or hidden.
                Ui.Field<CheckBox>(dialog, "m_CheckBox_SaveToFTP").Checked = true;
                Ui.Click(Ui.Field<Button>(dialog, "m_Button_FTPFolder"));
                // The first browse takes root.Nodes[0], which is "/alpha" after sorting, even
                // though "zeta" was created first.
                Assert.Equal("/alpha", Ui.Field<TextBox>(dialog, "m_TextBox_FTPFolder").Text);
                Ui.Click(Ui.Field<Button>(dialog, "m_Button_FTPFolder"));
                // The second browse takes the root node itself, whose path is "/".
                Assert.Equal("/", Ui.Field<TextBox>(dialog, "m_TextBox_FTPFolder").Text);
            }
            // Each child node is named by its full path and labelled by its folder name. The
            // children come out sorted, and readme.txt never appears.
            Assert.Equal(new[] { "/", "/alpha=alpha", "/mid=mid", "/zeta=zeta" }, listed);
            Assert.Equal("/mid", preselected);
        }

        [Fact]
        public void WizardBrowsesFromItsFtpPathAndShowsAFailure()
        {
            string preselected = null;
            using (Windows windows = new Windows(form =>
            {
                if (!(form is FTPBrowserForm))
                    return true;
                preselected = Ui.Field<TreeView>(form, "treeView").SelectedNode?.Name;
                // The handler cancels when the browser opens with nothing selected, as happens
                // after a failed connection, and confirms otherwise.
                Ui.Click(Ui.Field<Button>(form, preselected == null ? "cancelButton" : "okButton"));
                return true;
            }))
            using (AddItemForm wizard = new AddItemForm { DatabaseOptions = new DatabaseOptions { FTPFolderPath = "/zeta", BackupFolderPath = "/srv/sales" }, FTPOptions = Options(StoredSecret) })
            {
                wizard.Show();
                Application.DoEvents();
                // Moves the wizard to the page that holds the FTP browse button.
                AddItemFormTests.Press(wizard, "Next >");
                Ui.Click(Ui.Field<Button>(wizard, "browseFtpButton"));
                // The browser opened with the wizard's FTPFolderPath already selected.
                Assert.Equal("/zeta", preselected);
                Assert.Equal("/zeta", Ui.Field<TextBox>(wizard, "ftpPathBox").Text);
                Assert.Empty(windows.Messages);

                // Switching to the other stored password makes the next browse fail to connect.
                wizard.FTPOptions = Options(StoredWrong);
                Ui.Click(Ui.Field<Button>(wizard, "browseFtpButton"));
                // The failure appears as exactly one message box. The browser still opened with no
                // node selected, so the handler cancelled and the path box kept "/zeta".
                Assert.Single(windows.Messages);
                Assert.Null(preselected);
                Assert.Equal("/zeta", Ui.Field<TextBox>(wizard, "ftpPathBox").Text);
            }
        }
    }
}
