/*
 * Derives the renew, upgrade and deactivate panes from the two activation panes, and adds an
 * offline deactivation pane built in code. The derived panes add no controls. Each new button name
 * is a property returning the base btnActivate, so handlers attached through btnRenew, btnUpgrade
 * or btnDeactivate land on that same Button. Their constructors run after the base constructor, so
 * the base controls already exist when they are changed.
 */
namespace MainView.View
{
    /// <summary>
    /// Renew, upgrade and deactivate panes built on the activation panes: the same controls, the
    /// action button under its own name. The offline tip is activation-only, so it is left empty.
    /// </summary>
    public class OfflineRenewWithoutInternetView : OfflineActivateWithoutInternetView
    {
        /// <summary>
        /// Clears whatever text the base constructor left in the shared box; the alias below
        /// exposes that same box.
        /// </summary>
        public OfflineRenewWithoutInternetView() => RichTextBox.Clear();
        protected internal Button btnRenew => btnActivate;
        protected internal RichTextBox richTextBox1 => RichTextBox;
    }

    public class OfflineUpgradeWithoutInternetView : OfflineActivateWithoutInternetView
    {
        public OfflineUpgradeWithoutInternetView() => RichTextBox.Clear();
        protected internal Button btnUpgrade => btnActivate;
        protected internal RichTextBox richTextBox1 => RichTextBox;
    }

    public class OfflineRenewWithInternetView : OfflineActivateWithInternetView
    {
        protected internal Button btnRenew => btnActivate;
    }

    public class OfflineUpgradeWithInternetView : OfflineActivateWithInternetView
    {
        protected internal Button btnUpgrade => btnActivate;
    }

    public class OfflineDeactivateWithInternetView : OfflineActivateWithInternetView
    {
        public OfflineDeactivateWithInternetView()
        {
            // The deactivate view docks this pane into a shorter panel: keep the buttons in sight.
            btnActivate.Parent.Dock = DockStyle.Bottom;
            // Anchoring all four sides makes the response box grow and shrink with the pane
            // instead of keeping its designed size.
            textResponse.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        protected internal Button btnDeactivate => btnActivate;
    }

    /// <summary>
    /// Offline deactivation: the tip, where to save the deactivation file, Deactivate and Close.
    /// </summary>
    public class OfflineDeactivateWithoutInternetView : UserControl
    {
        /// <summary>
        /// Locations are relative to each control's parent. This box ends at y 333, above the
        /// bottom panel, whose top is at 407 - 61 = 346.
        /// </summary>
        protected internal RichTextBox richTextBox1 = new RichTextBox { Name = "richTextBox1", BorderStyle = BorderStyle.None, ReadOnly = true, TabStop = false, BackColor = SystemColors.Window, Location = new Point(33, 3), Size = new Size(321, 330) };
        protected internal Label labSaveTo = new Label { Name = "labSaveTo", AutoSize = true, Location = new Point(403, 6), Text = "Save to:" };
        protected internal TextBox txtSavePath = new TextBox { Name = "txtSavePath", Location = new Point(403, 26), Size = new Size(270, 22), TabIndex = 1 };
        protected internal Button btnBrowse = new Button { Name = "btnBrowse", Location = new Point(680, 23), Size = new Size(90, 28), TabIndex = 2, Text = "Browse...", UseVisualStyleBackColor = true };
        /// <summary>
        /// Deactivate and Close are placed inside panel1, so their y of 20 counts from the panel's
        /// top.
        /// </summary>
        protected internal Button btnDeactivate = new Button { Name = "btnDeactivate", Location = new Point(527, 20), Size = new Size(90, 30), TabIndex = 3, Text = "Deactivate", UseVisualStyleBackColor = true };
        protected internal Button Close = new Button { Name = "Close", Location = new Point(641, 20), Size = new Size(90, 30), TabIndex = 4, Text = "Close", UseVisualStyleBackColor = true };

        public OfflineDeactivateWithoutInternetView()
        {
            // Docked to the bottom with height 61, this strip holds the two action buttons; their
            // captions are fixed English text and do not come from MainViewLang_En.
            var panel1 = new Panel { BackColor = Color.FromArgb(240, 240, 240), Dock = DockStyle.Bottom, Height = 61 };
            panel1.Controls.AddRange(new Control[] { btnDeactivate, Close });
            Controls.AddRange(new Control[] { panel1, richTextBox1, labSaveTo, txtSavePath, btnBrowse });
            BackColor = SystemColors.Window;
            Font = new Font("Tahoma", 9F);
            Name = "OfflineDeactivateWithoutInternetView";
            Size = new Size(784, 407);
        }
    }
}
