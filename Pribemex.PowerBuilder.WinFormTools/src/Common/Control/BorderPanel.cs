/*
 * Paints a separate colour band on each of the four edges of a panel, after the base panel has
 * painted, using one helper that skips empty bands.
 */
namespace Pribemex.PowerBuilder.WinFormTools.Common.Control
{
    /// <summary>
    /// Panel that paints each side in its own colour and width.
    /// </summary>
    public class BorderPanel : Panel
    {
        public Color TopColor { get; set; }
        public Color LeftColor { get; set; }
        public Color RightColor { get; set; }
        public Color ButtomColor { get; set; }
        public int TopWidth { get; set; }
        public int LeftWidth { get; set; }
        public int RightWidth { get; set; }
        public int ButtomWidth { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            FillSide(e.Graphics, TopColor, 0, 0, Width, TopWidth);
            FillSide(e.Graphics, LeftColor, 0, 0, LeftWidth, Height);
            // With Width 100 and RightWidth 2, the right band covers x 98 to 99.
            FillSide(e.Graphics, RightColor, Width - RightWidth, 0, RightWidth, Height);
            FillSide(e.Graphics, ButtomColor, 0, Height - ButtomWidth, Width, ButtomWidth);
        }

        private static void FillSide(Graphics g, Color color, int x, int y, int width, int height)
        {
            // Unset colours (Color.Empty) and zero or negative widths draw nothing, so a new panel
            // shows no border.
            if (width > 0 && height > 0 && !color.IsEmpty)
            {
                using var brush = new SolidBrush(color);
                g.FillRectangle(brush, x, y, width, height);
            }
        }
    }
}
