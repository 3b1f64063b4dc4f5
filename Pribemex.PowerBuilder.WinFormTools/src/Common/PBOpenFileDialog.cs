using System.IO;

namespace Pribemex.PowerBuilder.WinFormTools.Common
{
    /// <summary>
    /// File picker that starts in WindowGeneric.InitialDirectory when one is remembered, and
    /// remembers the folder of the chosen file there.
    /// </summary>
    public class PBOpenFileDialog
    {
        public string Title { get; set; }
        public string Filter { get; set; }
        public string InitialDirectory { get; set; }
        public string FileName { get; set; }

        public bool? ShowDialog()
        {
            using var dialog = new OpenFileDialog
            {
                Title = Title,
                Filter = Filter,
                FileName = FileName,
                InitialDirectory = WindowGeneric.InitialDirectory ?? InitialDirectory
            };
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            FileName = dialog.FileName;
            WindowGeneric.InitialDirectory = Path.GetDirectoryName(FileName);
            return true;
        }
    }
}
