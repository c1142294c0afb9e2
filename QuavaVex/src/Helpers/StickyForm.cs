using System.Windows.Forms;


namespace QuavaVex.Helpers
{
    /// <summary>
    /// Windows Forms base form with a fixed margin constant.
    /// </summary>
    public class StickyForm : Form
    {
        /// <summary>
        /// Margin to apply in real practice.
        /// </summary>
        const int MARGIN = 10;
    }
}
