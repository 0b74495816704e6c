// Stand-in for the DirectDraw overlay D3DOverlay, which does not exist here: a borderless top-most
// window at Position and Size, painted through Renderer. Every call may come from any thread; the
// work is handed to the thread of the program's first open window.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalmeTro
{
    internal class D3DOverlay : IDisposable
    {
        public Size Size;
        public Point Position;
        public event RenderDelegate Renderer;

        private Form fenster;

        public void Initialise()
        {
            Ausfuehren(delegate
            {
                if (fenster != null)
                    return;
                fenster = new Form();
                fenster.FormBorderStyle = FormBorderStyle.None;
                fenster.ShowInTaskbar = false;
                fenster.TopMost = true;
                fenster.StartPosition = FormStartPosition.Manual;
                fenster.Bounds = new Rectangle(Position, Size);
                fenster.Paint += delegate(object s, PaintEventArgs e)
                {
                    RenderDelegate r = Renderer;
                    if (r != null)
                        r(e.Graphics);
                };
                fenster.Show();
            });
        }

        public void Update()
        {
            Ausfuehren(delegate
            {
                if (fenster != null)
                    fenster.Invalidate();
            });
        }

        public void Dispose()
        {
            Ausfuehren(delegate
            {
                if (fenster != null)
                    fenster.Dispose();
                fenster = null;
            });
        }

        private static void Ausfuehren(MethodInvoker m)
        {
            Form ui = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (ui != null && ui.InvokeRequired)
                ui.BeginInvoke(m);
            else
                m();
        }
    }
}
