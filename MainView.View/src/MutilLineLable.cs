/*
 * Stacks text rows in a single-column table layout panel that fills the control. Each Add method
 * appends an auto-sized row style, builds a Label, LinkLabel or RichTextBox, and places it in
 * column 0 at the index that row style received, so rows appear in call order. Clear disposes and
 * removes every row, so the next Add starts again at the top.
 */
using System.Windows.Forms;
using System.Drawing;

namespace MainView.View
{
    public class MutilLineLable : UserControl
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;

        public MutilLineLable()
        {
            InitializeComponent();
        }

        public void AddLabel(string text, bool bold)
        {
            // RowStyles.Add returns the new style's index. The panel starts with one row style
            // from InitializeComponent, so the first add after construction lands at index 1,
            // while the first add after Clear lands at index 0.
            var index = tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            var lable = new Label()
            {
                Text = text,
                Margin = new Padding(3),
                AutoSize = true,
            };

            if(bold)
            {
                // Builds a bold copy of the label's current font, keeping its family and size.
                lable.Font = new Font(lable.Font, FontStyle.Bold);
            }

            tableLayoutPanel1.Controls.Add(lable, 0, index);
        }

        public void AddLinkLabel(
            string text, LinkArea linkArea, LinkLabelLinkClickedEventHandler linkClicked)
        {
            var index = tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            var linkLabel = new LinkLabel()
            {
                Text = text,
                Margin = new Padding(3),
                AutoSize = true,
                LinkColor = Color.FromArgb(20, 104, 208),
                LinkBehavior = LinkBehavior.NeverUnderline,
            };
            linkLabel.LinkClicked += linkClicked;
            // LinkArea limits which characters of the text act as the clickable link.
            linkLabel.LinkArea = linkArea;
            
            tableLayoutPanel1.Controls.Add(linkLabel, 0, index);
        }

        public RichTextBox AddRichTextBox(string text, int boldStart, int boldLen)
        {
            var index = tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            var rtb = new RichTextBox()
            {
                Text = text,
                Margin = new Padding(5, 3, 3, 3),
                Dock = DockStyle.Top,
                BorderStyle = BorderStyle.None,
                Height = 20,
                TabStop = false,
            };
            // Whenever the box receives focus, focus is passed to the panel, so the box does not
            // keep the caret; with TabStop false it is also skipped by Tab.
            rtb.GotFocus += (o, e) =>
            {
                tableLayoutPanel1.Focus();
            };

            tableLayoutPanel1.Controls.Add(rtb, 0, index);

            // Bold is applied only for a non-negative start and a positive length; for example,
            // (-1, 0) leaves all text regular. The box is returned so the caller can change it
            // further.
            if(boldStart >= 0 && boldLen > 0)
            {
                rtb.Select(boldStart, boldLen);
                rtb.SelectionFont = new Font(rtb.Font, FontStyle.Bold);
            }
            return rtb;
        }

        public void Clear()
        {
            // Disposing a control also takes it off the panel; the rows start again from the top.
            foreach (var control in tableLayoutPanel1.Controls.Cast<Control>().ToList())
            {
                control.Dispose();
            }
            tableLayoutPanel1.Controls.Clear();
            tableLayoutPanel1.RowStyles.Clear();
        }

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
            tableLayoutPanel1 = new TableLayoutPanel();
            SuspendLayout();

            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(363, 58);
            tableLayoutPanel1.TabIndex = 0;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "MutilLineLable";
            Size = new Size(363, 58);
            ResumeLayout(false);
        }
    }
}
