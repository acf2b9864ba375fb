using System.Windows.Forms;

namespace ISFramework.Windows.Controls.Interface
{
    /// <summary>The buttons an edit controller drives.</summary>
    public interface IButtonsEditUserControl
    {
        Button SaveButton { get; }

        Button SaveAndCloseButton { get; }

        Button CloseButton { get; }
    }
}
