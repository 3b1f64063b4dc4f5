/*
 * Draws a header button entirely by itself: a gradient fill at GradientAngle, a border coloured by
 * focus, a triangle arrow, and left-aligned text after the arrow.
 */
using System.Drawing.Drawing2D;

namespace Pribemex.PowerBuilder.WinFormTools.Common.Control
{
    /// <summary>
    /// Header button that expands or collapses a section: a click toggles IsChecked, and the
    /// arrow points down while checked.
    /// </summary>
    public class ExpandButton : Button
    {
        private bool _isChecked;

        public Color BorderColor { get; set; }
        public Color ButtonCenterColorStart { get; set; }
        public Color ButtonCenterColorEnd { get; set; }
        public Color FocusBorderColor { get; set; }
        public Color IconColor { get; set; }
        public int GradientAngle { get; set; }

        public event EventHandler IsCheckedChanged;

        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // Assigning the current value does nothing, so there is no repaint and no event.
                if (_isChecked != value)
                {
                    _isChecked = value;
                    Invalidate();
                    IsCheckedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // Toggling before base.OnClick lets Click handlers read the new state.
            IsChecked = !IsChecked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // DrawRectangle covers width + 1 pixels, so subtracting 1 keeps the right and bottom
            // edges visible.
            var rect = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var brush = new LinearGradientBrush(ClientRectangle, ButtonCenterColorStart, ButtonCenterColorEnd, GradientAngle))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            using (var pen = new Pen(Focused ? FocusBorderColor : BorderColor))
            {
                e.Graphics.DrawRectangle(pen, rect);
            }
            // For Height 24, mid is 12. Checked draws a downward triangle from (6,10) and (14,10)
            // to (10,15); unchecked draws a right-pointing one from (8,8) through (13,12) to
            // (8,16).
            int mid = Height / 2, x = 6;
            var arrow = IsChecked
                ? new[] { new Point(x, mid - 2), new Point(x + 8, mid - 2), new Point(x + 4, mid + 3) }
                : new[] { new Point(x + 2, mid - 4), new Point(x + 7, mid), new Point(x + 2, mid + 4) };
            using (var brush = new SolidBrush(IconColor))
            {
                e.Graphics.FillPolygon(brush, arrow);
            }
            // Text starts 14 pixels past the arrow's x, at 20.
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(x + 14, 0, Width - x - 14, Height), ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }
}
