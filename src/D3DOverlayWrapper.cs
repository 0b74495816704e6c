using System.Windows.Forms;
using System.Drawing;


namespace TalmeTro
{
    /// <summary>
    /// Kapselung der Direct X-Overlay-Klasse
    /// </summary>
    internal class D3DOverlayWrapper : Form
    {
        /// <summary>
        /// DirectX Overlay
        /// </summary>
        private D3DOverlay d3dov;
    
        /// <summary>
        /// Position des Overlays
        /// </summary>
        private Overlay.FensterPosition _OverlayPos = Overlay.FensterPosition.RechtsOben;

        /// <summary>
        /// Schriftart des Overlays
        /// </summary>
        private Font _OverlayFont;

        /// <summary>
        /// Textfarbe des Overlays
        /// </summary>
        private Color _Textfarbe;

        /// <summary>
        /// Hintergrundfarbe des Overlays
        /// </summary>
        private Color _HGFarbe;

        /// <summary>
        /// Breite des Overlays
        /// </summary>
        private int _Breite = 10;

        /// <summary>
        /// Höhe des Overlays
        /// </summary>
        private int _Hoehe = 10;

        /// <summary>
        /// X-Position des Overlays
        /// </summary>
        private int _XPOS = 10;

        /// <summary>
        /// Y-Position des Overlays
        /// </summary>
        private int _YPOS = 10;

        /// <summary>
        /// Anzeigedauer des Overlays
        /// </summary>
        private int _AnzeigeDauer = 3;

        /// <summary>
        /// Rand des Overlays
        /// </summary>
        private int _RAND = 10;

        /// <summary>
        /// Text des Overlays
        /// </summary>
        private string _OverlayText = "";

        /// <summary>
        /// Konstruktor des D3D-Overlays 
        /// </summary>
        public D3DOverlayWrapper()
        {
            // Neues DirectX-Overlay erzeugen         
            d3dov = new D3DOverlay();
        }

        /// <summary>
        /// Both coordinates are computed from the current _Breite and _Hoehe, so call this after
        /// SetzeText, once the size is known. The new position reaches the overlay only in
        /// ErstelleD3DOverlay.
        /// </summary>
        public void SetzePosition(Overlay.FensterPosition pos)
        {
            this._OverlayPos = pos;

            Point P = BerechneD3DOverlayPosition();
            this._XPOS = P.X;
            this._YPOS = P.Y;
        }

        public void SetzeFarben(Color Textfarbe, Color HGFarbe)
        {
            _Textfarbe = Textfarbe;
            _HGFarbe = HGFarbe;
        }

        public void SetzeAnzeigeDauer(int Sekunden)
        {
            // Stored in milliseconds, so 3 seconds becomes 3000.
            _AnzeigeDauer = Sekunden * 1000;
        }

        public void SetzeFont(Font f)
        {
            _OverlayFont = f;
        }


        /// <summary>
        /// The text is measured with _OverlayFont, so SetzeFont must be called before the first
        /// text is set.
        /// </summary>
        public void SetzeText(string s)
        {
            _OverlayText = s;
            BerechneOverlayGroesse();

            if (d3dov != null)
            {
                d3dov.Update();
            }
        }

        public void SchliesseOverlay()
        {
            if (d3dov != null)
            {
                d3dov.Dispose();
            }
        }

        /// <summary>
        /// Hilfsfunktion für D3DOverlay, Bestimmung der Fensterposition in Pixel anhand von _OverlayPos
        /// </summary>
        /// <returns>Position der linken oberen Ecke des Fensters</returns>
        private Point BerechneD3DOverlayPosition()
        {
            Screen Bildschirm = Screen.PrimaryScreen;
            int x = 0;
            int y = 0;

            switch (_OverlayPos)
            {
                // Oben Rechts
                case Overlay.FensterPosition.RechtsOben:
                    // Right edge minus width and margin: on a 1920 pixel wide screen with width
                    // 200 and margin 10, x = 1710.
                    x = Bildschirm.Bounds.Width - _Breite - _RAND;
                    y = _RAND;
                    break;
                // Unten Rechts
                case Overlay.FensterPosition.RechtsUnten:
                    x = Bildschirm.Bounds.Width - _Breite - _RAND;
                    y = Bildschirm.Bounds.Height - _Hoehe - _RAND;
                    break;
                // Oben Links
                case Overlay.FensterPosition.LinksOben:
                    x = _RAND;
                    y = _RAND;
                    break;
                // Unten Links
                case Overlay.FensterPosition.LinksUnten:
                    x = _RAND;
                    y = Bildschirm.Bounds.Height - _Hoehe - _RAND;
                    break;
                // Mitte
                case Overlay.FensterPosition.Mitte:
                    // Centred on the primary screen; the margin is not used here.
                    x = Bildschirm.Bounds.Width / 2 - (_Breite / 2);
                    y = Bildschirm.Bounds.Height / 2 - (_Hoehe / 2);
                    break;
            }

            return new Point(x, y);
        }

        /// <summary>
        /// Any earlier overlay is disposed first. Size and position are taken from the fields as
        /// they are now, so SetzeText and SetzePosition must come before this call.
        /// </summary>
        public void ErstelleD3DOverlay()
        {
            if (d3dov != null)
            {
                d3dov.Dispose();
            }
            
            d3dov = new D3DOverlay();
            
            d3dov.Size = new Size(_Breite, _Hoehe);
            d3dov.Position = new Point(_XPOS, _YPOS);

            // The renderer is attached before Initialise and Update, so the first update already
            // draws through D3DOverlayRender.
            d3dov.Renderer += D3DOverlayRender;
            d3dov.Initialise();
            d3dov.Update();
        }

        private void BerechneOverlayGroesse()
        {
            SizeF Dim;

            // Temporäres (10x10)-Bitmap zur Bestimmung der Grenzen des Textes
            using (Bitmap tmpBmp = new Bitmap(10, 10))
            using (Graphics g = Graphics.FromImage(tmpBmp))
                Dim = g.MeasureString(_OverlayText, _OverlayFont);
            // The casts cut off fractions, and 10 pixels are added to each for the text offset: a
            // measurement of 180.6 x 21.3 gives 190 x 31.
            _Breite = ((int)Dim.Width) + 10;
            _Hoehe = ((int)Dim.Height) + 10; 
        }

        /// <summary>
        /// Hilfsfunktion, Rendern des Hintergrunds und des Textes für D3DOverlay
        /// </summary>
        /// <param name="g">zu zeichnendes Graphics-Objekt</param>
        private void D3DOverlayRender(Graphics g)
        {
            // The whole surface is filled with the background colour before the text is drawn over
            // it.
            g.Clear(_HGFarbe);
            
            // The text starts half a margin in from the corner, 5,5 with _RAND at 10.
            using (SolidBrush b = new SolidBrush(_Textfarbe))
                g.DrawString(  _OverlayText, 
                                _OverlayFont, 
                                b, 
                                _RAND / 2, 
                                _RAND / 2);
        }

    }
}
