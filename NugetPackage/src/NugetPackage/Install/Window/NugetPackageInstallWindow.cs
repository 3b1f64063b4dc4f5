/*
 * Shows a modal dialog that installs a database driver through INugetPackage.InstallDBDrive,
 * either by download or from a local file the user picks. The constructor builds all controls from
 * the CheckResult. OK disables itself and awaits the install with a token that is cancelled when
 * the form closes; it closes the form only on success. ShowInstallWindow blocks on ShowDialog and
 * then returns the result field. That field becomes 1 only after a successful install and stays 0
 * after a failure, Cancel or any other close.
 */
using DBDriver.Nuget.Package.Properties;
using NugetPackage.Imp;

namespace NugetPackage.Install.Window;

    /// <summary>
    /// 驱动安装窗口: 从本地文件(.nupkg/.dll)安装或下载安装, 返回1已安装, 0未安装
    /// </summary>
    public class NugetPackageInstallWindow : Form, INugetInstallWindow
    {
        private readonly INugetPackage _package;
        private readonly CancellationTokenSource _cancel = new CancellationTokenSource();
        private readonly RadioButton _rbDownload, _rbFile;
        private readonly TextBox _tbFile;
        private readonly Button _btOK;
        private int _result;

        public NugetPackageInstallWindow(CheckResult checkResult, INugetPackage package)
        {
            _package = package;
            // The folder is the user profile plus .netdbdrives, FolderName and Version; it is only
            // formatted into the license text below.
            var dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".netdbdrives", checkResult.FolderName, checkResult.Version);
            Text = Lang.DBPROVIDER_INSTALL_TITLE;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(560, 300);
            Controls.Add(new Label { Text = checkResult.Message, Bounds = new Rectangle(12, 12, 536, 48) });
            Controls.Add(new Label { Text = string.Format(Lang.DBPROVIDER_INSTALL_LICENSE_TERMS, dir), Bounds = new Rectangle(12, 64, 536, 36) });
            Controls.Add(Link(Lang.VIEW_INSTALLATION_INSTRUCTIONS, checkResult.LicenseUrl, 104));
            _rbDownload = new RadioButton { Text = Lang.DBPROVIDER_INSTALL_OPTIONS2_DOWNLOAD_TEXT, Bounds = new Rectangle(12, 132, 536, 22), Checked = true };
            Controls.Add(_rbDownload);
            Controls.Add(Link(checkResult.DownloadUrl, checkResult.DownloadUrl, 156));
            _rbFile = new RadioButton { Text = Lang.DBPROVIDER_INSTALL_OPTIONS2, Bounds = new Rectangle(12, 186, 536, 22) };
            Controls.Add(_rbFile);
            _tbFile = new TextBox { Bounds = new Rectangle(30, 212, 430, 23) };
            // Typing or browsing to a path switches the choice to the file option.
            _tbFile.TextChanged += (s, e) => _rbFile.Checked = true;
            Controls.Add(_tbFile);
            var btBrowse = new Button { Text = Lang.DBPROVIDER_INSTALLING_BROWSE, Bounds = new Rectangle(468, 211, 80, 25) };
            btBrowse.Click += (s, e) =>
            {
                using (var dlg = new OpenFileDialog { Filter = Lang.DBPROVIDER_INSTALL_FILTER })
                    if (dlg.ShowDialog(this) == DialogResult.OK) _tbFile.Text = dlg.FileName;
            };
            Controls.Add(btBrowse);
            _btOK = new Button { Text = Lang.DBCONNECTOR_DRIVERS_OK, Bounds = new Rectangle(376, 260, 80, 27) };
            _btOK.Click += btOK_Click;
            Controls.Add(_btOK);
            var btCancel = new Button { Text = Lang.DBCONNECTOR_CANCEL, Bounds = new Rectangle(468, 260, 80, 27), DialogResult = DialogResult.Cancel };
            Controls.Add(btCancel);
            AcceptButton = _btOK;
            CancelButton = btCancel;
            // Cancelling on close signals any install still being awaited, however the dialog was
            // closed.
            FormClosed += (s, e) => _cancel.Cancel();
        }

        private LinkLabel Link(string text, string url, int top)
        {
            var link = new LinkLabel { Text = text, Bounds = new Rectangle(30, top, 518, 20) };
            // Any error from starting the link target is ignored, so a bad URL leaves the dialog
            // open and working.
            link.LinkClicked += (s, e) => { try { System.Diagnostics.Process.Start(url); } catch { } };
            return link;
        }

        private async void btOK_Click(object sender, EventArgs e)
        {
            _btOK.Enabled = false;
            try
            {
                // The download option passes an empty string; the file option passes the trimmed
                // text, which may itself be empty.
                if (await _package.InstallDBDrive(_rbFile.Checked ? _tbFile.Text.Trim() : string.Empty, _cancel.Token))
                {
                    _result = 1;
                    MessageBox.Show(this, Lang.DBPROVIDER_INSTALL_SUCCESS, Lang.DBPROVIDER_INSTALL_TITLE);
                    Close();
                    return;
                }
                MessageBox.Show(this, Lang.DBPROVIDER_INSTALL_FAILURE, Lang.MESSAGE_TITLE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // The form may have been closed and disposed while the install was awaited, so no
                // message is shown on a disposed owner.
                if (!IsDisposed)
                    MessageBox.Show(this, ex.Message, Lang.MESSAGE_TITLE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached only after a failure or an exception; success returns before this, after
            // closing the form.
            if (!IsDisposed) _btOK.Enabled = true;
        }

        public int ShowInstallWindow()
        {
            ShowDialog();
            return _result;
        }
    }
