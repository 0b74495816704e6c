using System;
using System.Windows.Forms;

namespace TalmeTro
{
    /// <summary>
    /// Kleiner Dialog, der auf eine Taste der Fernbedienung wartet. Die Aufrufer blenden ihn aus
    /// (HideWindowTastendruck), sobald ein Tastencode ankommt.
    /// </summary>
    public class TTRemote_Tastendruck : Form
    {
        private System.Windows.Forms.Label lblTastendruck;
        private System.Windows.Forms.Button btnAbbrechen;

        public TTRemote_Tastendruck(Form owner)
        {
            InitializeComponent();
            this.Owner = owner;
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.lblTastendruck = new System.Windows.Forms.Label();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTastendruck
            // 
            this.lblTastendruck.Location = new System.Drawing.Point(12, 15);
            this.lblTastendruck.Name = "lblTastendruck";
            this.lblTastendruck.Size = new System.Drawing.Size(260, 20);
            this.lblTastendruck.TabIndex = 0;
            this.lblTastendruck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(97, 45);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(90, 23);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // TTRemote_Tastendruck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(284, 90);
            this.ControlBox = false;
            this.Controls.Add(this.lblTastendruck);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TTRemote_Tastendruck";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Zeigt den Dialog modal über dem Besitzer und kehrt zurück, sobald er ausgeblendet wird.
        /// </summary>
        public void AnzeigenDialog()
        {
            // Die Texte setzt die Sprachdatei erst nach dem Erzeugen, daher hier
            this.lblTastendruck.Text = Form1.sTextTastendruckLabel;
            this.btnAbbrechen.Text = Form1.sTextTastendruckAbbrechen;
            this.ShowDialog();
        }

        /// <summary>
        /// Hide() beendet auch die modale Anzeige: Mono gibt die anderen Fenster erst frei, wenn
        /// DialogResult gesetzt ist.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!this.Visible && this.Modal)
                this.DialogResult = DialogResult.Cancel;
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}
