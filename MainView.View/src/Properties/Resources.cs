/*
 * Supplies every image the views use as an empty bitmap of the size the views lay it out for, so
 * layouts keep their dimensions without image data.
 */
namespace MainView.Properties
{
    /// <summary>
    /// The views' images: blank placeholders in the sizes the views lay out.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each property read calls this, so every read creates a new Bitmap that the caller owns
        /// and should dispose.
        /// </summary>
        private static Bitmap Blank(int width, int height) => new Bitmap(width, height);

        internal static Bitmap logo => Blank(234, 34);
        internal static Bitmap imlogo => Blank(234, 34);
        internal static Bitmap pribemex118_16 => Blank(118, 16);
        internal static Bitmap loading_1 => Blank(90, 30);
        internal static Bitmap f => Blank(30, 30);
        internal static Bitmap t => Blank(30, 30);
        internal static Bitmap _in => Blank(30, 30);
        internal static Bitmap ytb => Blank(30, 30);
        internal static Bitmap powerbuilder => Blank(210, 25);
        internal static Bitmap infomaker => Blank(210, 25);
        internal static Bitmap days => Blank(148, 119);
        internal static Bitmap buynow => Blank(123, 30);
        internal static Bitmap buynow_hot => Blank(123, 30);
        internal static Bitmap buynow_pushed => Blank(123, 30);
    }
}
