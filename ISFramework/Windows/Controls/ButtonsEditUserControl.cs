/*
 * Builds three buttons in one row, left to right, and exposes them so an edit controller can
 * attach its click handlers; the control gives them no behavior of its own.
 */
using System.Drawing;
using System.Windows.Forms;
using ISFramework.Windows.Controls.Interface;

namespace ISFramework.Windows.Controls
{
    /// <summary>Save, Save and close and Close buttons of an edit form; an edit controller gives them their work.</summary>
    public class ButtonsEditUserControl : UserControl, IButtonsEditUserControl
    {
        public ButtonsEditUserControl()
        {
            SaveButton = CreateButton("Uložit", 3, 70);
            SaveAndCloseButton = CreateButton("Uložit a zavřít", 76, 95);
            CloseButton = CreateButton("Zavřít", 174, 70);
            // The buttons sit 3 pixels apart: 3+70 ends at 73, 76+95 at 171 and 174+70 at 244, so
            // a width of 245 just holds the last one.
            Size = new Size(245, 31);
        }

        public Button SaveButton { get; private set; }

        public Button SaveAndCloseButton { get; private set; }

        public Button CloseButton { get; private set; }

        private Button CreateButton(string text, int x, int width)
        {
            Button button = new Button();
            button.Text = text;
            button.Location = new Point(x, 4);
            button.Size = new Size(width, 23);
            button.UseVisualStyleBackColor = true;
            Controls.Add(button);
            return button;
        }
    }
}
