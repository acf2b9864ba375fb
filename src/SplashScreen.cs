namespace ISFactory_nHib
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shown while the application context loads and the database is seeded; it uses no container and no DAO.
    /// </summary>
    public class SplashScreen : Form
    {
        public SplashScreen()
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Font = new Font(FontFamily.GenericSansSerif, 14F, FontStyle.Bold);
            label.Text = "ISFactory";
            Controls.Add(label);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(320, 160);
        }
    }
}
