using System.Drawing;
using System.Windows.Forms;

namespace GARRIMEX
{
    /// <summary>
    /// Text box column that carries an image for its cells; LogForm paints the icons itself.
    /// </summary>
    public class TextAndImageColumn : DataGridViewTextBoxColumn
    {
        public Image Image { get; set; }
    }
}
