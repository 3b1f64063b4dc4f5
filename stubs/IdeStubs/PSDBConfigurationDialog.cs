// Stand-in for the server database configuration component that the bridge reaches by
// reflection (Module1.ShowPSDBConfigurationDialog). Not a Form, so its one ShowDialog is found
// unambiguously. It shows the connection cache string and returns 1 for OK, 0 for Cancel.
namespace PSDBConfiguration
{
    public class PSDBConfigurationDialog
    {
        public int ShowDialog(string language, string connCacheString)
        {
            using var form = new Form { Text = "Database Configuration (" + language + ")", Width = 420, Height = 160 };
            form.Controls.Add(new TextBox { Text = connCacheString, ReadOnly = true, Left = 10, Top = 10, Width = 380 });
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 230, Top = 60 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 315, Top = 60 };
            form.Controls.AddRange(new Control[] { ok, cancel });
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            return form.ShowDialog() == DialogResult.OK ? 1 : 0;
        }
    }
}
