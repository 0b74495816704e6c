/*
 * Draws a borderless, black, semi-transparent shadow window over its owner form. Einblenden places
 * the shadow as a small square at the owner's centre, then grows it step by step, first in height
 * and then in width, until its size matches the owner's. Ausblenden starts a 20 ms timer whose
 * ticks lower the opacity, pumps window messages while it waits, then hides the shadow and gives
 * focus back to the owner. The constructor captures the starting opacity, and each Einblenden
 * restores it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TalmeTro
{
    public class OverlaySchatten : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer tmAusblenden;

        /// <summary>
        /// The shadow starts at 10 x 10 pixels, and each loop pass grows it by twice the step on
        /// that axis. Einblenden overwrites the width step on every call.
        /// </summary>
        private int iAnfangsBreite = 10;
        private int iAnfangsHoehe = 10;
        private int iSchrittweiteHoehe = 4;
        private int iSchrittweiteBreite = 4;

        /// <summary>
        /// Hideformtransparency.
        /// </summary>
        private double iTransparenz;

        /// <summary>
        /// The opacity is read only after InitializeComponent has set it to 0.3, so each Einblenden
        /// restarts the fade from that value.
        /// </summary>
        public OverlaySchatten(Form owner)
        {
            InitializeComponent();
            this.Owner = owner;
            this.iTransparenz = this.Opacity;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
                   this.components = new System.ComponentModel.Container();
        this.tmAusblenden = new System.Windows.Forms.Timer(this.components);
        this.SuspendLayout();// 
        // tmAusblenden
        // 
        this.tmAusblenden.Interval = 20;
        this.tmAusblenden.Tick += new System.EventHandler(this.tmAusblenden_Tick);
        // 
        // OverlaySchatten
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Black;
        this.ClientSize = new System.Drawing.Size(639, 249);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "OverlaySchatten";
        this.Opacity = 0.3D;
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "OverlaySchatten";
        this.Shown += new System.EventHandler(this.OverlaySchatten_Shown);
        this.Load += new System.EventHandler(this.OverlaySchatten_Load);
        this.ResumeLayout(false);}
    
        #endregion
        public void Einblenden()
        {
            this.Show();

            // Wide owners get a larger width step. For an owner 600 pixels wide the step is 12, so
            // the width goes 10, 34, 58 and so on until it is clamped to 600.
            if (this.Owner.Width >= 550)
            {
                iSchrittweiteBreite = 12;
            }
            else
            {
                iSchrittweiteBreite = 4;
            }

            this.Opacity = iTransparenz;
            this.Width = iAnfangsBreite;
            this.Height = iAnfangsHoehe;
            this.SetBounds(this.Owner.Location.X + (this.Owner.Width / 2) -
                (this.Width / 2), this.Owner.Location.Y + (this.Owner.Height / 2) -
                (this.Height / 2), this.Width, this.Height);

            int iNeuHoehe, iNeueStelleY;
            int iNeuBreite, iNeueStelleX;

            do
            {
                iNeuHoehe = iSchrittweiteHoehe * 2 + this.Height;
                // The top edge moves up by one step while the height grows by two steps, which
                // keeps the shadow vertically centred. The clamps below stop it at the owner's top
                // edge and at the owner's height.
                iNeueStelleY = this.Location.Y - iSchrittweiteHoehe;

                if (iNeuHoehe > this.Owner.Height)
                {
                    iNeuHoehe = this.Owner.Height;
                }
                
                if (iNeueStelleY < this.Owner.Location.Y)
                {
                    iNeueStelleY = this.Owner.Location.Y;
                }
                
                this.SetBounds(this.Location.X, iNeueStelleY, this.Width, iNeuHoehe);
            }
            while(this.Height < this.Owner.Height);

            do
            {
                iNeuBreite = iSchrittweiteBreite * 2 + this.Width;
                iNeueStelleX = this.Location.X - iSchrittweiteBreite;

                if (iNeuBreite > this.Owner.Width)
                {
                    iNeuBreite = this.Owner.Width;
                }
                
                if (iNeueStelleX < this.Owner.Location.X)
                {
                    iNeueStelleX = this.Owner.Location.X;
                }
                
                this.SetBounds(iNeueStelleX, this.Location.Y, iNeuBreite, this.Height);
            }
            while (this.Width < this.Owner.Width);
        }
        private void OverlaySchatten_Load(object sender, EventArgs e)
        {

        }

        public void Ausblenden()
        {
            // The timer's Tick runs on this UI thread, so Application.DoEvents is what lets the
            // fade advance while this method waits.
            this.tmAusblenden.Enabled = true;

            while (this.Opacity != 0)
            {
                Application.DoEvents();
            }

            this.Hide();
            this.Owner.Focus();
        }

        private void OverlaySchatten_Shown(object sender, EventArgs e)
        {

        }

        private void tmAusblenden_Tick(object sender, EventArgs e)
        {
            // Each 20 ms tick lowers the opacity by 0.05. From the starting 0.3, that is about six
            // ticks.
            this.Opacity -= 0.05;
            if (Opacity == 0)
            {
                this.tmAusblenden.Enabled = false;
            }
        }
    }
}
