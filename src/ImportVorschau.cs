/*
 * Lists an array of message definitions in a grid, one row per element, each with a tick box, and
 * reports which rows are ticked. The constructor fills every caption from a texts object, builds a
 * tick column plus eleven read-only columns and adds the rows. The three marking buttons share
 * SetzeMarkierung. Import writes the 1-based numbers of the ticked rows into sImportZeilen and
 * closes the form, while Cancel empties it, so the caller reads sImportZeilen after the form has
 * closed and takes "" as nothing to import.
 */
using System;
using System.Windows.Forms;

namespace TalmeTro
{
    /// <summary>
    /// Vorschau der Nachrichten einer Importdatei; die markierten Zeilen werden importiert.
    /// </summary>
    public class ImportVorschau : Form
    {
        # region Properties

        /// <summary>
        /// Die Nummern (ab 1) der markierten Zeilen, mit ';' getrennt; "" bei Abbruch.
        /// </summary>
        public string sImportZeilen = "";

        /// <summary>
        /// Never null after the constructor, because a null argument is replaced by a default
        /// ImportVorschauTexte.
        /// </summary>
        private ImportVorschauTexte Texte;

        #endregion

        # region Steuerelemente

        private System.Windows.Forms.DataGridView dgvImport;
        private System.Windows.Forms.Label lblImportInfo;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnAlleMarkieren;
        private System.Windows.Forms.Button btnKeineMarkieren;
        private System.Windows.Forms.Button btnMarkierungUmkehren;

        #endregion

        # region Konstruktor

        /// <summary>
        /// Owner is read for its icon and nDef is indexed directly, so neither may be null; an
        /// empty nDef gives an empty grid.
        /// </summary>
        public ImportVorschau(Form owner, ImportVorschauTexte texte, tools.NachrichtenDefinition[] nDef)
        {
            InitializeComponent();

            if (texte == null)
                Texte = new ImportVorschauTexte();
            else
                Texte = texte;

            Owner = owner;
            this.Icon = Owner.Icon;

            // Texte zuweisen
            this.Text = Texte.sFensterTitel;
            lblImportInfo.Text = Texte.sLblImportInfo;
            btnImport.Text = Texte.sBtnImport;
            btnAbbrechen.Text = Texte.sBtnAbbrechen;
            btnAlleMarkieren.Text = Texte.sBtnAlleMarkieren;
            btnKeineMarkieren.Text = Texte.sBtnKeineMarkieren;
            btnMarkierungUmkehren.Text = Texte.sBtnMarkierungUmkehren;

            // Spalte 0 ist die Markierung, danach die Spalten 1 bis 11 wie im Nachrichtenfenster
            dgvImport.Columns.Add(new DataGridViewCheckBoxColumn());
            string[] sKopf = { Texte.sKopfSpalte1, Texte.sKopfSpalte2, Texte.sKopfSpalte3, Texte.sKopfSpalte4,
                               Texte.sKopfSpalte5, Texte.sKopfSpalte6, Texte.sKopfSpalte7, Texte.sKopfSpalte8,
                               Texte.sKopfSpalte9, Texte.sKopfSpalte10, Texte.sKopfSpalte11 };
            foreach (string s in sKopf)
                dgvImport.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = s, ReadOnly = true });

            string[] sTypen = { Texte.sTyp1, Texte.sTyp2, Texte.sTyp3 };
            // Row i shows the number i + 1 in column 1, the same number btnImport_Click derives
            // from r.Index + 1 as long as the row order is unchanged.
            for (int i = 0; i <= nDef.GetLength(0) - 1; i++)
            {
                // TypNummer 0 to 2 selects sTyp1 to sTyp3, so 1 gives Texte.sTyp2; any other
                // value, such as 5 or -1, shows the definition's own Typ text.
                string sTyp = (nDef[i].TypNummer >= 0 & nDef[i].TypNummer <= 2) ? sTypen[nDef[i].TypNummer] : nDef[i].Typ;
                dgvImport.Rows.Add(false, i + 1, sTyp, nDef[i].Anwendung, nDef[i].Nachricht, nDef[i].WParam, nDef[i].LParam,
                    nDef[i].Taste, nDef[i].Fokus, nDef[i].WM_KEYUP, nDef[i].Tastenkombination, nDef[i].Bemerkung);
            }
        }

        #endregion

        # region private void InitializeComponent()

        private void InitializeComponent()
        {
            this.dgvImport = new System.Windows.Forms.DataGridView();
            this.lblImportInfo = new System.Windows.Forms.Label();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.btnAlleMarkieren = new System.Windows.Forms.Button();
            this.btnKeineMarkieren = new System.Windows.Forms.Button();
            this.btnMarkierungUmkehren = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImport)).BeginInit();
            this.SuspendLayout();
            // 
            // lblImportInfo
            // 
            this.lblImportInfo.AutoSize = true;
            this.lblImportInfo.Location = new System.Drawing.Point(12, 9);
            this.lblImportInfo.Name = "lblImportInfo";
            // 
            // dgvImport
            // 
            this.dgvImport.AllowUserToAddRows = false;
            this.dgvImport.AllowUserToDeleteRows = false;
            this.dgvImport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvImport.Location = new System.Drawing.Point(12, 30);
            this.dgvImport.Name = "dgvImport";
            this.dgvImport.RowHeadersVisible = false;
            this.dgvImport.Size = new System.Drawing.Size(1000, 250);
            this.dgvImport.TabIndex = 0;
            // 
            // Buttons
            // 
            this.btnAlleMarkieren.Location = new System.Drawing.Point(12, 290);
            this.btnAlleMarkieren.Size = new System.Drawing.Size(130, 23);
            this.btnAlleMarkieren.TabIndex = 1;
            this.btnAlleMarkieren.Click += new System.EventHandler(this.btnAlleMarkieren_Click);
            this.btnKeineMarkieren.Location = new System.Drawing.Point(148, 290);
            this.btnKeineMarkieren.Size = new System.Drawing.Size(130, 23);
            this.btnKeineMarkieren.TabIndex = 2;
            this.btnKeineMarkieren.Click += new System.EventHandler(this.btnKeineMarkieren_Click);
            this.btnMarkierungUmkehren.Location = new System.Drawing.Point(284, 290);
            this.btnMarkierungUmkehren.Size = new System.Drawing.Size(130, 23);
            this.btnMarkierungUmkehren.TabIndex = 3;
            this.btnMarkierungUmkehren.Click += new System.EventHandler(this.btnMarkierungUmkehren_Click);
            this.btnImport.Location = new System.Drawing.Point(800, 290);
            this.btnImport.Size = new System.Drawing.Size(103, 23);
            this.btnImport.TabIndex = 4;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnAbbrechen.Location = new System.Drawing.Point(909, 290);
            this.btnAbbrechen.Size = new System.Drawing.Size(103, 23);
            this.btnAbbrechen.TabIndex = 5;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // ImportVorschau
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 325);
            this.Controls.Add(this.lblImportInfo);
            this.Controls.Add(this.dgvImport);
            this.Controls.Add(this.btnAlleMarkieren);
            this.Controls.Add(this.btnKeineMarkieren);
            this.Controls.Add(this.btnMarkierungUmkehren);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ImportVorschau";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dgvImport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        # region Ereignisse

        /// <summary>
        /// EndEdit first commits a tick box the user is still toggling, so the loop reads and
        /// overwrites its final value.
        /// </summary>
        private void SetzeMarkierung(bool? bWert)
        {
            // null kehrt die Markierung jeder Zeile um
            dgvImport.EndEdit();
            foreach (DataGridViewRow r in dgvImport.Rows)
                r.Cells[0].Value = bWert ?? !Convert.ToBoolean(r.Cells[0].Value);
        }

        private void btnAlleMarkieren_Click(object sender, EventArgs e)
        {
            SetzeMarkierung(true);
        }

        private void btnKeineMarkieren_Click(object sender, EventArgs e)
        {
            SetzeMarkierung(false);
        }

        private void btnMarkierungUmkehren_Click(object sender, EventArgs e)
        {
            SetzeMarkierung(null);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // EndEdit makes a tick that was just clicked count. Example: with rows 1 and 3 ticked
            // the result is "1;3;", with a trailing semicolon.
            dgvImport.EndEdit();
            sImportZeilen = "";
            foreach (DataGridViewRow r in dgvImport.Rows)
            {
                if (Convert.ToBoolean(r.Cells[0].Value))
                    sImportZeilen += (r.Index + 1).ToString() + ";";
            }
            this.Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Closing through the title bar also leaves "", because only btnImport_Click fills the
            // field.
            sImportZeilen = "";
            this.Close();
        }

        #endregion
    }
}
