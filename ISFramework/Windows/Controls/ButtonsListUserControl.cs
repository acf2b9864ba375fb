/*
 * Builds a row of three equal buttons and exposes them so a list controller can attach its click
 * handlers; the control adds no behavior of its own.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ISFramework.Windows.Controls
{
    /// <summary>New, Edit and Delete buttons of a list; a list controller gives them their work.</summary>
    public class ButtonsListUserControl : UserControl
    {
        public ButtonsListUserControl()
        {
            NewButton = CreateButton("Nový", 3);
            EditButton = CreateButton("Upravit", 84);
            DeleteButton = CreateButton("Smazat", 165);
            // Each button is 75 wide and placed 81 apart, so the last one, at 165, ends at 240,
            // within the width of 248.
            Size = new Size(248, 31);
        }

        public Button NewButton { get; private set; }

        public Button EditButton { get; private set; }

        public Button DeleteButton { get; private set; }

        private Button CreateButton(string text, int x)
        {
            Button button = new Button();
            button.Text = text;
            button.Location = new Point(x, 4);
            button.Size = new Size(75, 23);
            button.UseVisualStyleBackColor = true;
            Controls.Add(button);
            return button;
        }
    }
}
