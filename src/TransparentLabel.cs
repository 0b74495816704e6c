using System.Drawing;
using System.Windows.Forms;

namespace TalmeTro
{
    /// <summary>
    /// Label des Hinweisfensters, dessen Hintergrund die Transparenzfarbe des Fensters durchlässt.
    /// </summary>
    public class TransparentLabel : Label
    {
        public TransparentLabel()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }
    }
}
