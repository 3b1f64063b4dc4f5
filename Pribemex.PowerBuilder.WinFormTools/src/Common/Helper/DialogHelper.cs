namespace Pribemex.PowerBuilder.WinFormTools.Common.Helper
{
    public static class DialogHelper
    {
        /// <summary>
        /// Shows the form modally. There is no IDE owner window to parent it to here.
        /// </summary>
        public static DialogResult ShowDialog(Form form)
        {
            return form.ShowDialog();
        }
    }
}
