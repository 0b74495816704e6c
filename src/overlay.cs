/*
 * Shows a borderless, always-on-top window that displays either a given text or a ticking clock,
 * and can hide itself after a set number of seconds. All text goes through SetzeText, which
 * measures it with the current font, sizes the window to fit with a margin, and places it on the
 * primary screen. Two timers share the window: tmUhr rewrites the text each second with the
 * current time, and tmAusblenden hides the window and stops both timers. The background color is
 * also the transparency key, so the background is not drawn and the label text is what shows.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace TalmeTro
{
    public class Overlay : Form
    {
        public enum FensterPosition { RechtsOben = 1, RechtsUnten = 2, LinksOben = 3, LinksUnten = 4, Mitte=5 };

        private IContainer components;
        private Timer tmAusblenden;
        private Timer tmUhr;
        private TransparentLabel lblText;

        /// <summary>
        /// Used both to measure text and to draw the label; SetzeOverlayFont keeps the two in step.
        /// </summary>
        private Font _OverlayFont = new Font("Arial", 18, FontStyle.Regular);
        /// <summary>
        /// Set by ZeigeFenster and ZeigeUhr and cleared only in tmAusblenden_Tick; VersteckeFenster
        /// relies on it.
        /// </summary>
        public bool WirdAngezeigt;
        /// <summary>
        /// Read by SetzeText on every resize; the constructor centers the window once, but later
        /// text uses this value.
        /// </summary>
        private FensterPosition OverlayPosition = FensterPosition.RechtsOben;

        int iFensterHoehe = 80;
        int iFensterBreite = 300;

        /// <summary>
        /// Padding on each side, so the window is the measured text size plus 20 pixels.
        /// </summary>
        int iRand = 10;

        #region Konstruktor

        public Overlay()
        {
            InitializeComponent();
            SetzePosition(FensterPosition.Mitte);
            this.lblText.Text = "";
            this.lblText.Font = _OverlayFont;

        }

        #endregion

        #region Methoden

        public void ZeigeFenster(String Text, int Zeitraum)
        {
            // A clock still running would overwrite the text with the time.
            this.tmUhr.Enabled = false;
            SetzeText(Text);

            // Zeitraum is in seconds, e.g. 5 gives a 5000 ms interval; 0 leaves the hide timer as
            // it is, so the window stays until hidden.
            if (Zeitraum != 0)
            {
                this.tmAusblenden.Interval = Zeitraum * 1000;
                this.tmAusblenden.Enabled = true;
            }

            this.Show();
            this.WirdAngezeigt = true;
        }

        public void VersteckeFenster()
        {
            if(this.WirdAngezeigt == true)
            {
                // Calls the handler directly; it ignores sender and e, so nulls are fine.
                tmAusblenden_Tick(null, null);
            }
        }

        public void ZeigeUhr(int Zeitraum)
        {
            if (Zeitraum != 0)
            {
                this.tmAusblenden.Interval = Zeitraum * 1000;
                this.tmAusblenden.Enabled = true;
            }
            // One immediate tick shows the time at once instead of after the first second.
            tmUhr_Tick(null, null);

            this.tmUhr.Interval = 1000;
            this.tmUhr.Enabled = true;

            this.Show();
            this.WirdAngezeigt = true;
        }

        private void SetzeText(String Text)
        {
            // Unchanged text is not remeasured or moved, so a new font or position only takes
            // effect once the text changes.
            if (Text != this.lblText.Text)
            {
                // A small throwaway bitmap supplies a Graphics object to measure with.
                using (Bitmap bmp = new Bitmap(10, 10))
                using (Graphics gr = Graphics.FromImage(bmp))
                {
                    // E.g. a measured height of 28.4 truncates to 28, plus 20 gives 48.
                    iFensterHoehe = (int)gr.MeasureString(Text, this._OverlayFont).Height + this.iRand * 2;
                    iFensterBreite = (int)gr.MeasureString(Text, this._OverlayFont).Width + this.iRand * 2;
                }

                this.lblText.Text = Text;

                SetzePosition(OverlayPosition);
            }
        }

        public void SetzeOverlayFont(Font f)
        {
            this._OverlayFont = f;
            this.lblText.Font = this._OverlayFont;
        }

        public void SetzeOverlayPosition(FensterPosition pos)
        {
            this.OverlayPosition = pos;
        }

        public void SetzeOverlayFarbe(Color c)
        {
            this.lblText.ForeColor = c;
            // BerechneHintergrundfarbe returns a color a couple of steps away from the text color,
            // so the background can be keyed out without keying out the text.
            this.BackColor = this.TransparencyKey = BerechneHintergrundfarbe(c);
        }



        /// <summary>
        /// Also stops tmUhr so a hidden clock no longer updates.
        /// </summary>
        private void tmAusblenden_Tick(object sender, EventArgs e)
        {
            this.tmAusblenden.Enabled = false;
            this.tmUhr.Enabled = false;
            this.Hide();
            WirdAngezeigt = false;
        }

        private void tmUhr_Tick(object sender, EventArgs e)
        {
            SetzeText(DateTime.Now.ToLongTimeString());
        }

        private void SetzePosition(FensterPosition Pos)
        {
            // Distance from the screen edge, separate from the text padding iRand.
            int Rand = 20;
            Screen Bildschirm = Screen.PrimaryScreen;
            int PosX = 0;
            int PosY = 0;

            this.Width = iFensterBreite;
            this.Height = iFensterHoehe;

            switch(Pos)
            {
                case FensterPosition.RechtsOben:
                    // E.g. a 1920-wide screen and a 200-wide window give 1920 - 200 - 20 = 1700.
                    PosX = Bildschirm.Bounds.Width - this.Width - Rand;
                    PosY = Rand;
                    break;

                case FensterPosition.RechtsUnten:
                    PosX = Bildschirm.Bounds.Width - this.Width - Rand;
                    PosY = Bildschirm.Bounds.Height - this.Height - Rand;
                    break;

                case FensterPosition.LinksOben:
                    PosX = Rand;
                    PosY = Rand;
                    break;

                case FensterPosition.LinksUnten:
                    PosX = Rand;
                    PosY = Bildschirm.Bounds.Height - this.Height - Rand;
                    break;

                case FensterPosition.Mitte:
                    PosX = Bildschirm.Bounds.Width/2 - this.Width/2;
                    PosY = Bildschirm.Bounds.Height/2 - this.Height/2;
                    break;
            }

            this.SetBounds(PosX, PosY, this.Width, this.Height);
        }

        private Color BerechneHintergrundfarbe(Color c)
        {
            byte R = c.R, G = c.G, B = c.B;

            byte Faktor = 2;

            // If any channel is 255, all three become R minus 2, e.g. (255,100,50) gives
            // (253,253,253).
            if (R == 255 | G == 255 | B == 255)
            {
                R = G = B = (byte) (R - Faktor);
            }
            else
            {
                // No channel is 255 here, so only 254 can overflow and is clamped; e.g. (0,192,0)
                // gives (2,194,2).
                if (R + Faktor > 255)
                    R = 255;
                else
                    R = (byte)(R + Faktor);

                if (G + Faktor > 255)
                    G = 255;
                else
                    G = (byte)(G + Faktor);

                if (B + Faktor > 255)
                    B = 255;
                else
                    B = (byte)(B + Faktor);
            }

            return Color.FromArgb(R, G, B);
        }


        #endregion

        #region Designer

        /// <summary>
        /// Disposing components also disposes both timers created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Verdana font and placeholder text set here are replaced by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tmAusblenden = new Timer(this.components);
            this.tmUhr = new Timer(this.components);
            this.lblText = new TransparentLabel();
            this.SuspendLayout();

            this.tmAusblenden.Tick += new EventHandler(this.tmAusblenden_Tick);

            this.tmUhr.Tick += new EventHandler(this.tmUhr_Tick);

            this.lblText.Dock = DockStyle.Fill;
            this.lblText.Font = new Font("Verdana", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblText.ForeColor = Color.FromArgb(0, 192, 0);
            this.lblText.Location = new Point(0, 0);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(383, 102);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "transparentLabel1";
            this.lblText.TextAlign = ContentAlignment.MiddleRight;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(111, 230, 158);
            this.ClientSize = new Size(383, 102);
            this.Controls.Add(this.lblText);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Overlay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Overlay";
            this.TopMost = true;
            this.TransparencyKey = Color.FromArgb(111, 230, 158);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
