using System.Windows.Forms;

namespace SX4Skype
{
    /// <summary>
    /// Dialog that shows a chat transcript; LogForm writes the transcript as HTML into its browser.
    /// </summary>
    public partial class ViewChatForm : Form
    {
        public ViewChatForm()
        {
            InitializeComponent();
        }
    }
}
