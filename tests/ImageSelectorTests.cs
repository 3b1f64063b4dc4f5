/*
 * Opens the image selector through ImageSelectorReal and lets a timer pick a built-in image, a
 * local file or nothing before pressing OK or Cancel, then checks the value handed back. A second
 * test checks which built-in names the view model lists under the ribbon bar filter and a name
 * search.
 */
using Pribemex.PowerBuilder.WinFormTools.ImageSelector;

namespace Tests;

public class ImageSelectorTests
{
    /// <summary>
    /// A png that ships with the test output, used as a custom file pick.
    /// </summary>
    static readonly string LocalPng = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "Window", "Icons", "Close!.png");

    static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    /// <summary>Opens the dialog through ImageSelectorReal; a timer picks <paramref name="pick"/> (a built-in
    /// name, a file path, or "" for none) and presses OK, or Cancel when <paramref name="ok"/> is false.</summary>
    static string Open(string value, string pick, bool ok)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 300 };
        timer.Tick += (s, e) =>
        {
            var form = Application.OpenForms.OfType<ImageSelectorView>().FirstOrDefault();
            if (form == null) return;
            // The timer is stopped before acting, so the dialog is handled only once.
            timer.Stop();
            if (File.Exists(pick))
            {
                Find<RadioButton>(form, "rbCustomImage").Checked = true;
                Find<TextBox>(form, "txtLocalFile").Text = pick;
            }
            else if (pick != "")
            {
                var grid = Find<DataGridView>(form, "dgvResoureImage");
                // Rows are matched by the name in column 1, and the row is selected through its
                // column 0 cell.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == pick).Cells[0];
            }
            Find<Button>(form, ok ? "btnOK" : "btnCancel").PerformClick();
        };
        timer.Start();
        new ImageSelectorReal().Open(ref value, "BIP", "Open", "Images|*.png;*.bmp;*.ico");
        timer.Dispose();
        return value;
    }

    [Fact]
    public void Open_ReturnsTheChosenImage_CancelKeepsTheValue()
    {
        // OK with no pick keeps the current value. Cancel keeps it even after a different image
        // was picked.
        Assert.Equal("Save!", Open("", "Save!", true));
        Assert.Equal("Save!", Open("Save!", "", true));
        Assert.Equal("Cut!", Open("Save!", "Cut!", true));
        Assert.Equal(LocalPng, Open("Save!", LocalPng, true));
        Assert.Equal("Save!", Open("Save!", "Cut!", false));
    }

    [Theory]
    [InlineData(true, "", "Close!,Cut!,Help!,Open!,Save!")]
    [InlineData(false, "", "Close!,Cut!,Help!,Open!,Paste!,Save!")]
    [InlineData(true, "s", "Close!,Save!")]
    public void ViewModel_FiltersRibbonBarAndSearchesByName(bool ribbonBarFiltering, string search, string names)
    {
        // A public static flag, so it is reset to true in finally to avoid affecting other tests.
        ImageSelectorReal.IsRibbonBarfiltering = ribbonBarFiltering;
        try
        {
            var vm = new ImageSelectorViewModel("", "BIP") { SearchName = search };
            // With filtering on, Paste! is left out. The search s matches Close! and Save! but not
            // Cut!, Help! or Open!, and Save! holds only an uppercase S, so the match ignores
            // case.
            Assert.Equal(names, string.Join(",", vm.QureyResoureImageInfo.Select(m => m.Name).OrderBy(n => n)));
        }
        finally
        {
            ImageSelectorReal.IsRibbonBarfiltering = true;
        }
    }
}
