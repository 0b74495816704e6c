/*
 * Edits a table that maps remote key codes to keyboard commands and stores it in
 * Tastaturbefehle.ini as entries z1, z2, ... in section TalmeTro, each holding
 * "command;key;remark". Load fills the grid. A command comes from the TastenAuswaehlen dialog, and
 * a key comes from the modal wait dialog, which a code from the shared RemoteHandler closes.
 * btnAnlegen adds a row, or in edit mode writes the blanked selected row back, and rejects keys or
 * commands already in the grid. Save rewrites the whole file and closes, while Close discards the
 * changes; the handler subscription made in the constructor is removed in FormClosing.
 */
using System;
using System.Windows.Forms;

namespace TalmeTro
{
    /// <summary>
    /// Editor der Tabelle Fernbedienungstaste -> Tastaturbefehl (Tastaturbefehle.ini).
    /// </summary>
    public class TastaturbefehleEinrichten : Form
    {
        // Properties, Delegates, etc.
        # region Properties, Delegates, etc.

        Ini IniTastaturbefehle = new Ini(Application.StartupPath + "\\Tastaturbefehle.ini");

        /// <summary>
        /// Codes that leave the wait dialog open; it holds only the ShiftTaste code given to the
        /// constructor.
        /// </summary>
        int[] iTastenIgnorieren;

        /// <summary>
        /// The shared Form1.rh. If it is null, no code can hide the wait dialog, which then closes
        /// only through its own cancel button.
        /// </summary>
        RemoteHandler rh;

        /// <summary>
        /// Created once and shown again for every key capture.
        /// </summary>
        TTRemote_Tastendruck formTastendruck;

        OverlaySchatten ovs;

        /// <summary>
        /// IRCallback legt hier jeden Tastencode ab, solange der Editor offen ist.
        /// </summary>
        public static int iLetzteTaste = 0;

        /// <summary>
        /// True while a row is being edited. Its cells are then blank, and btnAnlegen fills that
        /// selected row instead of adding a new one.
        /// </summary>
        bool bBearbeitungsmodus;

        #endregion

        // Steuerelemente
        # region Steuerelemente

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Cells are read by position: 0 is the number, 1 the command, 2 the key and 3 the remark.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvBefehle;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn clBefehl;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTaste;
        private System.Windows.Forms.DataGridViewTextBoxColumn clBemerkung;
        private System.Windows.Forms.GroupBox grpBefehle;
        private System.Windows.Forms.Label lblBefehl;
        private System.Windows.Forms.TextBox txtBefehl;
        private System.Windows.Forms.Label lblTaste;
        private System.Windows.Forms.TextBox txtTaste;
        private System.Windows.Forms.Label lblBemerkung;
        private System.Windows.Forms.TextBox txtBemerkung;
        private System.Windows.Forms.Button btnAnlegen;
        private System.Windows.Forms.Button btnZeileBearbeiten;
        private System.Windows.Forms.Button btnZeileLoeschen;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnSchliessen;

        #endregion

        // Konstruktor
        # region public TastaturbefehleEinrichten(Form1 owner, int ShiftTaste)

        public TastaturbefehleEinrichten(Form1 owner, int ShiftTaste)
        {
            InitializeComponent();

            // Die Shift-Taste schließt den Tastendruck-Dialog nicht, sie schaltet nur um.
            iTastenIgnorieren = new int[] { ShiftTaste };

            // The handler runs for every code received while this form is open, until FormClosing
            // removes it.
            rh = Form1.rh;
            if (rh != null)
                rh.TastencodeEmpfangen += new TastencodeEmpfangenDelegate(rh_TastencodeEmpfangen);

            formTastendruck = new TTRemote_Tastendruck(this);

            ovs = new OverlaySchatten(this);

            // Owner must be set before its icon is copied in the next step, and owner must not be
            // null.
            Owner = owner;

            this.Icon = Owner.Icon;

            // Texte zuweisen
            this.Text = Form1.sTextTastaturbefehleFenster;
            grpBefehle.Text = Form1.sTextTastaturbefehleGRPAnlegen;
            lblBefehl.Text = Form1.sTextTastaturbefehle;
            lblTaste.Text = Form1.sTextTastaturbefehleTaste;
            lblBemerkung.Text = Form1.sTextTastaturbefehleBemerkung;
            btnAnlegen.Text = Form1.sTextTastaturbefehleAnlegen;
            btnZeileBearbeiten.Text = Form1.sTextTastaturbefehleZeileBearbeiten;
            btnZeileLoeschen.Text = Form1.sTextTastaturbefehleZeileLoeschen;
            btnSpeichern.Text = Form1.sTextTastaturbefehleSpeichern;
            btnSchliessen.Text = Form1.sTextTastaturbefehleSchliessen;

            dgvBefehle.Columns[0].HeaderText = Form1.sTextTastaturbefehleDGVZ1;
            dgvBefehle.Columns[1].HeaderText = Form1.sTextTastaturbefehleDGVZ2;
            dgvBefehle.Columns[2].HeaderText = Form1.sTextTastaturbefehleDGVZ3;
            dgvBefehle.Columns[3].HeaderText = Form1.sTextTastaturbefehleDGVZ4;
        }

        #endregion

        # region private void InitializeComponent()

        private void InitializeComponent()
        {
            this.dgvBefehle = new System.Windows.Forms.DataGridView();
            this.clNummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBefehl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTaste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBemerkung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpBefehle = new System.Windows.Forms.GroupBox();
            this.lblBefehl = new System.Windows.Forms.Label();
            this.txtBefehl = new System.Windows.Forms.TextBox();
            this.lblTaste = new System.Windows.Forms.Label();
            this.txtTaste = new System.Windows.Forms.TextBox();
            this.lblBemerkung = new System.Windows.Forms.Label();
            this.txtBemerkung = new System.Windows.Forms.TextBox();
            this.btnAnlegen = new System.Windows.Forms.Button();
            this.btnZeileBearbeiten = new System.Windows.Forms.Button();
            this.btnZeileLoeschen = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBefehle)).BeginInit();
            this.grpBefehle.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBefehle
            // 
            this.dgvBefehle.AllowUserToAddRows = false;
            this.dgvBefehle.AllowUserToDeleteRows = false;
            this.dgvBefehle.AllowUserToResizeRows = false;
            this.dgvBefehle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBefehle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clNummer,
            this.clBefehl,
            this.clTaste,
            this.clBemerkung});
            this.dgvBefehle.Location = new System.Drawing.Point(12, 85);
            this.dgvBefehle.MultiSelect = false;
            this.dgvBefehle.Name = "dgvBefehle";
            this.dgvBefehle.ReadOnly = true;
            this.dgvBefehle.RowHeadersVisible = false;
            this.dgvBefehle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBefehle.Size = new System.Drawing.Size(560, 200);
            this.dgvBefehle.TabIndex = 1;
            this.dgvBefehle.SelectionChanged += new System.EventHandler(this.dgvBefehle_SelectionChanged);
            this.dgvBefehle.DoubleClick += new System.EventHandler(this.btnZeileBearbeiten_Click);
            this.clNummer.FillWeight = 15F;
            this.clNummer.Name = "clNummer";
            this.clBefehl.Name = "clBefehl";
            this.clTaste.FillWeight = 30F;
            this.clTaste.Name = "clTaste";
            this.clBemerkung.Name = "clBemerkung";
            // 
            // grpBefehle
            // 
            this.grpBefehle.Controls.Add(this.lblBefehl);
            this.grpBefehle.Controls.Add(this.txtBefehl);
            this.grpBefehle.Controls.Add(this.lblTaste);
            this.grpBefehle.Controls.Add(this.txtTaste);
            this.grpBefehle.Controls.Add(this.lblBemerkung);
            this.grpBefehle.Controls.Add(this.txtBemerkung);
            this.grpBefehle.Controls.Add(this.btnAnlegen);
            this.grpBefehle.Location = new System.Drawing.Point(12, 12);
            this.grpBefehle.Name = "grpBefehle";
            this.grpBefehle.Size = new System.Drawing.Size(560, 67);
            this.grpBefehle.TabIndex = 0;
            this.grpBefehle.TabStop = false;
            this.lblBefehl.AutoSize = true;
            this.lblBefehl.Location = new System.Drawing.Point(6, 19);
            this.lblBefehl.Name = "lblBefehl";
            this.txtBefehl.Location = new System.Drawing.Point(9, 35);
            this.txtBefehl.Name = "txtBefehl";
            this.txtBefehl.ReadOnly = true;
            this.txtBefehl.Size = new System.Drawing.Size(160, 20);
            this.txtBefehl.TabIndex = 0;
            this.txtBefehl.Click += new System.EventHandler(this.txtBefehl_Click);
            this.lblTaste.AutoSize = true;
            this.lblTaste.Location = new System.Drawing.Point(172, 19);
            this.lblTaste.Name = "lblTaste";
            this.txtTaste.Location = new System.Drawing.Point(175, 35);
            this.txtTaste.Name = "txtTaste";
            this.txtTaste.ReadOnly = true;
            this.txtTaste.Size = new System.Drawing.Size(60, 20);
            this.txtTaste.TabIndex = 1;
            this.txtTaste.Click += new System.EventHandler(this.txtTaste_Click);
            this.lblBemerkung.AutoSize = true;
            this.lblBemerkung.Location = new System.Drawing.Point(238, 19);
            this.lblBemerkung.Name = "lblBemerkung";
            this.txtBemerkung.Location = new System.Drawing.Point(241, 35);
            this.txtBemerkung.Name = "txtBemerkung";
            this.txtBemerkung.Size = new System.Drawing.Size(200, 20);
            this.txtBemerkung.TabIndex = 2;
            this.btnAnlegen.Location = new System.Drawing.Point(447, 33);
            this.btnAnlegen.Name = "btnAnlegen";
            this.btnAnlegen.Size = new System.Drawing.Size(107, 23);
            this.btnAnlegen.TabIndex = 3;
            this.btnAnlegen.Click += new System.EventHandler(this.btnAnlegen_Click);
            // 
            // Buttons
            // 
            this.btnZeileBearbeiten.Enabled = false;
            this.btnZeileBearbeiten.Location = new System.Drawing.Point(12, 291);
            this.btnZeileBearbeiten.Name = "btnZeileBearbeiten";
            this.btnZeileBearbeiten.Size = new System.Drawing.Size(130, 23);
            this.btnZeileBearbeiten.TabIndex = 2;
            this.btnZeileBearbeiten.Click += new System.EventHandler(this.btnZeileBearbeiten_Click);
            this.btnZeileLoeschen.Enabled = false;
            this.btnZeileLoeschen.Location = new System.Drawing.Point(148, 291);
            this.btnZeileLoeschen.Name = "btnZeileLoeschen";
            this.btnZeileLoeschen.Size = new System.Drawing.Size(130, 23);
            this.btnZeileLoeschen.TabIndex = 3;
            this.btnZeileLoeschen.Click += new System.EventHandler(this.btnZeileLoeschen_Click);
            this.btnSpeichern.Location = new System.Drawing.Point(356, 291);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(105, 23);
            this.btnSpeichern.TabIndex = 4;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            this.btnSchliessen.Location = new System.Drawing.Point(467, 291);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(105, 23);
            this.btnSchliessen.TabIndex = 5;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // TastaturbefehleEinrichten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 326);
            this.Controls.Add(this.grpBefehle);
            this.Controls.Add(this.dgvBefehle);
            this.Controls.Add(this.btnZeileBearbeiten);
            this.Controls.Add(this.btnZeileLoeschen);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnSchliessen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "TastaturbefehleEinrichten";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.TastaturbefehleEinrichten_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TastaturbefehleEinrichten_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBefehle)).EndInit();
            this.grpBefehle.ResumeLayout(false);
            this.grpBefehle.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        // Ereignisse
        # region Ereignisse

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Example: if the received code equals ShiftTaste, the method returns and the wait dialog
        /// stays open. Any other code hides the dialog when it is visible, and a code arriving
        /// while no dialog is shown changes nothing here.
        /// </summary>
        private void rh_TastencodeEmpfangen(int Tastencode)
        {
            // Die Shift-Taste lässt den Dialog offen; den Code selbst legt IRCallback in
            // iLetzteTaste ab.
            foreach (int tasten in iTastenIgnorieren)
                if (tasten == Tastencode)
                    return;

            if (formTastendruck.Visible)
                this.HideWindowTastendruck();
        }

        private void TastaturbefehleEinrichten_Load(object sender, EventArgs e)
        {
            LadeDaten();
        }

        private void TastaturbefehleEinrichten_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Event vom RemoteHandler abmelden, sonst ruft er das geschlossene Fenster auf
            if (rh != null)
                rh.TastencodeEmpfangen -= new TastencodeEmpfangenDelegate(rh_TastencodeEmpfangen);
        }

        private void txtBefehl_Click(object sender, EventArgs e)
        {
            TastenAuswaehlen ta = new TastenAuswaehlen();
            string sBefehl = ta.ZeigeFormModal();
            // "" heißt abgebrochen
            if (sBefehl != "")
                txtBefehl.Text = sBefehl;
        }

        private void txtTaste_Click(object sender, EventArgs e)
        {
            // -1: kein Code angekommen (Abbrechen), der bisherige Wert bleibt stehen
            iLetzteTaste = -1;

            // ShowDialog blocks until the dialog is hidden, either by a remote code or by its
            // cancel button; the overlay is shown only for that time.
            ovs.Einblenden();
            formTastendruck.AnzeigenDialog();
            ovs.Ausblenden();

            // The key is stored as the decimal code text, so code 17 shows "17";
            // IstBereitsVorhanden later compares exactly this text.
            if (iLetzteTaste != -1)
                txtTaste.Text = iLetzteTaste.ToString();
        }

        private void btnAnlegen_Click(object sender, EventArgs e)
        {
            // An empty command or key, or the key "0", adds nothing and shows no message.
            if (txtBefehl.Text == "" | txtTaste.Text == "" | txtTaste.Text == "0")
                return;

            // Taste und Befehl dürfen nicht mehrmals vorhanden sein !
            if (IstBereitsVorhanden(txtTaste.Text, 2))
            {
                // The key is checked first, so when both key and command already exist only the
                // key message appears. In edit mode the blanked row cannot match itself.
                MessageBox.Show(Form1.sTextTastaturbefehleMeldungTaste, Form1.sTextTastaturbefehleMSGHEAD, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (IstBereitsVorhanden(txtBefehl.Text, 1))
            {
                MessageBox.Show(Form1.sTextTastaturbefehleMeldungBefehl, Form1.sTextTastaturbefehleMSGHEAD, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Edit mode relies on the row chosen in btnZeileBearbeiten_Click still being selected;
            // the grid is disabled meanwhile, so the user cannot move the selection.
            if (bBearbeitungsmodus == false)
            {
                ErstelleDGVZeile(txtBefehl.Text, txtTaste.Text, txtBemerkung.Text);
            }
            else
            {
                // die in btnZeileBearbeiten_Click geleerte Zeile wieder füllen
                dgvBefehle.SelectedRows[0].Cells[1].Value = txtBefehl.Text;
                dgvBefehle.SelectedRows[0].Cells[2].Value = txtTaste.Text;
                dgvBefehle.SelectedRows[0].Cells[3].Value = txtBemerkung.Text;
                // Leaving edit mode re-enables the grid and buttons, restores the add caption and
                // clears the selection, which also disables edit and delete again through
                // dgvBefehle_SelectionChanged.
                bBearbeitungsmodus = false;
                SperreSteuerelemente(false);
                btnAnlegen.Text = Form1.sTextTastaturbefehleAnlegen;
                dgvBefehle.ClearSelection();
            }
            LoescheEingaben();
        }

        private void btnZeileBearbeiten_Click(object sender, EventArgs e)
        {
            // This is also reached by double-clicking the grid. It returns when nothing is
            // selected or an edit is already open, so blanked cells are never read back as values.
            if (dgvBefehle.SelectedRows.Count == 0 | bBearbeitungsmodus)
                return;

            txtBefehl.Text = dgvBefehle.SelectedRows[0].Cells[1].Value.ToString();
            txtTaste.Text = dgvBefehle.SelectedRows[0].Cells[2].Value.ToString();
            txtBemerkung.Text = dgvBefehle.SelectedRows[0].Cells[3].Value.ToString();

            // Zellen leeren, damit IstBereitsVorhanden die eigene Zeile nicht findet
            for (int i = 1; i <= 3; i++)
                dgvBefehle.SelectedRows[0].Cells[i].Value = "";

            btnAnlegen.Text = Form1.sTextTastaturbefehleAendern;
            bBearbeitungsmodus = true;
            // Locking the grid and Save keeps the blank row from being saved or replaced before
            // btnAnlegen fills it again.
            SperreSteuerelemente(true);
        }

        private void btnZeileLoeschen_Click(object sender, EventArgs e)
        {
            if (dgvBefehle.SelectedRows.Count == 0)
                return;

            if (MessageBox.Show(Form1.sTextTastaturbefehleMeldungLoeschen, Form1.sTextTastaturbefehleMSGHEAD, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Renumbering keeps column 0 running from 1 to n, which ErstelleDGVZeile relies
                // on. For example, removing row 2 from rows 1, 2, 3 leaves 1, 2, and the next new
                // row gets 3.
                dgvBefehle.Rows.Remove(dgvBefehle.SelectedRows[0]);

                // alle Zeilen neu durchnummerieren
                for (int i = 0; i <= dgvBefehle.Rows.Count - 1; i++)
                    dgvBefehle.Rows[i].Cells[0].Value = i + 1;
            }
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            SpeichereDaten();
            this.Close();
        }

        /// <summary>
        /// Closes without writing, so any grid changes made since loading are lost.
        /// </summary>
        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvBefehle_SelectionChanged(object sender, EventArgs e)
        {
            btnZeileBearbeiten.Enabled = dgvBefehle.SelectedRows.Count > 0;
            btnZeileLoeschen.Enabled = dgvBefehle.SelectedRows.Count > 0;
        }

        #endregion

        // Methoden
        # region Methoden

        private void ErstelleDGVZeile(string sBefehl, string sTaste, string sBemerkung)
        {
            // The new row's number is the row count plus one, for example 4 after three rows.
            dgvBefehle.Rows.Add(dgvBefehle.Rows.Count + 1, sBefehl, sTaste, sBemerkung);
        }

        /// <summary>
        /// Liest z1, z2, ... ("Befehl;Taste;Bemerkung") bis zum ersten leeren Eintrag.
        /// </summary>
        private void LadeDaten()
        {
            // Stops at the first missing or empty entry. With z1, z2 and z4 present, only two rows
            // load and z4 is ignored.
            for (int i = 1; ; i++)
            {
                string sz = IniTastaturbefehle.IniReadValue("TalmeTro", "z" + i.ToString());
                if (sz == "")
                    return;

                // At most three parts, so semicolons inside the remark survive: "A;12;x;y" gives
                // command "A", key "12" and remark "x;y". Missing parts become empty strings.
                string[] sTeile = sz.Split(new char[] { ';' }, 3);
                ErstelleDGVZeile(sTeile[0], sTeile.Length > 1 ? sTeile[1] : "", sTeile.Length > 2 ? sTeile[2] : "");
            }
        }

        /// <summary>
        /// Löscht die Datei und schreibt die Zeilen als z1, z2, ... ohne Lücke, so wie
        /// Form1.LadeTastaturbefehle sie liest.
        /// </summary>
        private void SpeichereDaten()
        {
            try
            {
                // Deleting first removes entries beyond the new row count. If five saved rows were
                // cut to three, z4 and z5 would otherwise remain and would be read back after the
                // gap-free z1 to z3.
                if (System.IO.File.Exists(IniTastaturbefehle.path))
                    System.IO.File.Delete(IniTastaturbefehle.path);

                for (int i = 0; i <= dgvBefehle.Rows.Count - 1; i++)
                {
                    IniTastaturbefehle.IniWriteValue("TalmeTro", "z" + (i + 1).ToString(),
                        dgvBefehle.Rows[i].Cells[1].Value.ToString() + ";" +
                        dgvBefehle.Rows[i].Cells[2].Value.ToString() + ";" +
                        dgvBefehle.Rows[i].Cells[3].Value.ToString());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Compares the exact, case-sensitive text in column Spalte (1 for the command, 2 for the
        /// key) of each row and returns true at the first match.
        /// </summary>
        bool IstBereitsVorhanden(string s, int Spalte)
        {
            for (int i = 0; i <= dgvBefehle.Rows.Count - 1; i++)
            {
                if (dgvBefehle.Rows[i].Cells[Spalte].Value.ToString() == s)
                    return true;
            }
            return false;
        }

        void LoescheEingaben()
        {
            txtBefehl.Text = "";
            txtTaste.Text = "";
            txtBemerkung.Text = "";
        }

        /// <summary>
        /// Während eine Zeile bearbeitet wird, lässt sich die Tabelle weder ändern noch speichern.
        /// </summary>
        private void SperreSteuerelemente(bool gesperrt)
        {
            dgvBefehle.Enabled = !gesperrt;
            btnSpeichern.Enabled = !gesperrt;
            btnZeileBearbeiten.Enabled = !gesperrt;
            btnZeileLoeschen.Enabled = !gesperrt;
        }

        /// <summary>
        /// When called from another thread, the call is posted with BeginInvoke and returns at
        /// once. It then runs again on the UI thread, where it takes the Hide branch.
        /// </summary>
        private void HideWindowTastendruck()
        {
            // sonst funktioniert Hide() nicht wegen fremden Threads
            if (this.InvokeRequired)
            {
                HideWindowDelegate HWD = new HideWindowDelegate(this.HideWindowTastendruck);
                this.BeginInvoke(HWD);
            }
            else
            {
                formTastendruck.Hide();
            }
        }

        #endregion
    }
}
