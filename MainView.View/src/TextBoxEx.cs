/*
 * Builds hint-text input boxes. TextBoxEx puts a gray hint label over a borderless TextBox and
 * paints its own one-pixel border. SingleLineTextBox recentres the box and hint whenever layout
 * runs.
 */
namespace MainView.View
{
    /// <summary>
    /// A borderless TextBox with a hint label (TipText) shown over it while it is empty.
    /// </summary>
    public class TextBoxEx : UserControl
    {
        protected internal TextBox textBox1 = new TextBox { BorderStyle = BorderStyle.None, AutoSize = false, Dock = DockStyle.Fill };
        protected Label labTip = new Label { AutoSize = true, ForeColor = Color.Gray, BackColor = SystemColors.Window, Location = new Point(2, 2) };

        public TextBoxEx()
        {
            // One pixel of padding keeps the filled text box inside the border that
            // OnPaintBackground draws.
            Padding = new Padding(1);
            // Adding the hint first gives it the front z-order, so it covers the text box instead
            // of being hidden under it.
            Controls.Add(labTip);
            Controls.Add(textBox1);
            labTip.Click += (s, e) => textBox1.Focus();
            // Visibility changes only on TextChanged, so the hint reappears whenever the text
            // becomes empty.
            textBox1.TextChanged += (s, e) => labTip.Visible = textBox1.TextLength == 0;
        }

        protected internal TextBox TextBox1 => textBox1;

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            e.Graphics.Clear(textBox1.BackColor);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        public string TipText
        {
            get => labTip.Text;
            set => labTip.Text = value;
        }

        public char PasswordChar
        {
            get => textBox1.PasswordChar;
            set => textBox1.PasswordChar = value;
        }
    }

    public class SingleLineTextBox : TextBoxEx
    {
        public SingleLineTextBox()
        {
            textBox1.Dock = DockStyle.None;
            textBox1.AutoSize = true;
        }

        /// <summary>
        /// Centres the one-line box and its hint vertically.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // With Height 30 and a 22-pixel box, top = (30 - 22) / 2 = 4; the width leaves 4
            // pixels on each side.
            textBox1.SetBounds(4, (Height - textBox1.Height) / 2, Width - 8, textBox1.Height);
            labTip.Location = new Point(3, textBox1.Top);
        }

        public TextBox TextBox => textBox1;

        public bool UseShowPasswordIcon { get; set; }
    }

    public class FaltButton : Button
    {
    }
}
