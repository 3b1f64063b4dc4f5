/*
 * Derives from TextBoxEx and turns its inner TextBox1 into a multi-line box with a vertical
 * scrollbar, sized 278 by 40, with labTip moved to the top-left corner.
 */
using System.Windows.Forms;

namespace MainView.View
{
    public class MutilLineTextBox : TextBoxEx
    {
        private System.ComponentModel.IContainer components;

        public MutilLineTextBox() : base() => InitializeComponent();

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            base.TextBox1.Margin = new Padding(5, 3, 5, 3);
            base.TextBox1.Multiline = true;
            base.TextBox1.ScrollBars = ScrollBars.Vertical;
            base.TextBox1.Size = new System.Drawing.Size(278, 40);

            labTip.Location = new System.Drawing.Point(2, 2);

            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            Margin = new Padding(5, 3, 5, 3);
            Name = "MutilTextBox";
            Size = new System.Drawing.Size(278, 40);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
