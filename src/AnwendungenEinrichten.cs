/*
 * A Windows Forms dialog that edits a list of applications in a grid and stores them in an INI
 * file in the application's startup folder. Each application has a name, a program file,
 * parameters, a window title or a class, and a remark. On load, LadeDaten reads numbered sections
 * from the file into grid rows. The input fields above the grid either add a new row or, in edit
 * mode, overwrite the selected row; edit mode locks the grid and the other buttons. Saving
 * rewrites the whole file from the grid, one section per row keyed by the number in column 0, and
 * then closes the form.
 */
namespace TalmeTro
{
    using System;
    using System.Windows.Forms;
    using System.IO;

    using System.Collections.Generic;
    

    using System.ComponentModel;
    using System.Drawing;





    
    public class AnwendungenEinrichten : System.Windows.Forms.Form
    {
      
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox grpAnwendungen;
        private System.Windows.Forms.Button btnAnlegen;
        private System.Windows.Forms.Label lblBemerkung;
        private System.Windows.Forms.TextBox txtBemerkung;
        private System.Windows.Forms.Label lblParameter;
        private System.Windows.Forms.TextBox txtParameter;
        private System.Windows.Forms.Label lblFenstertitel;
        private System.Windows.Forms.TextBox txtFenstertitel;
        private System.Windows.Forms.Label lblProgrammdatei;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnZeileBearbeiten;
        private System.Windows.Forms.Button btnZeileLoeschen;
        private System.Windows.Forms.DataGridView dgvAnwendungen;
        private System.Windows.Forms.TextBox txtProgrammdatei;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.OpenFileDialog dlgAnwendung;
        private System.Windows.Forms.Label lblKlasse;
        private System.Windows.Forms.TextBox txtKlasse;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clProgrammdatei;
        private System.Windows.Forms.DataGridViewTextBoxColumn clParameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFenstertitel;
        private System.Windows.Forms.DataGridViewTextBoxColumn clKlasse;
        private System.Windows.Forms.DataGridViewTextBoxColumn clBemerkung;
        private System.Windows.Forms.ContextMenuStrip ctmDGV;
        private System.Windows.Forms.ToolStripMenuItem ctmZeileLoeschen;
        private System.Windows.Forms.ToolStripMenuItem ctmZeileBearbeiten;

        private AnwendungenEinrichtenTexte Texte;

        // Ini-Datei hinzufügen
        private string sIniName = Application.StartupPath + @"\Anwendungen.ini";
        /// <summary>
        /// Opened in the constructor and shared by LadeDaten, which reads sections from it, and
        /// SpeichereDaten, which writes them back.
        /// </summary>
        private Ini IniAnwendungen;

        /// <summary>
        /// Set by btnZeileBearbeiten_Click and cleared by the next accepted btnAnlegen_Click; it
        /// decides whether Anlegen adds a row or overwrites the selected one.
        /// </summary>
        private bool bBearbeitungsmodus = false;

        // Hilfsfunktionen
        #region Hilfsfunktionen

        #region Constructor

        public AnwendungenEinrichten(System.Windows.Forms.Form owner, AnwendungenEinrichtenTexte texte)
        {
            // Must run first, because every line below sets texts on controls that
            // InitializeComponent creates.
            InitializeComponent();

            // A null texts object falls back to a default instance, so every caption and message
            // below has a source.
            if (texte == null)
                Texte = new AnwendungenEinrichtenTexte();
            else
                Texte = texte;

            

            this.Owner = owner;

            // Owner is read directly here, so the owner passed in must not be null.
            this.Icon = Owner.Icon;

            #region ini-Dateien

            // Ini-Dateien öffnen
            IniAnwendungen = new Ini(sIniName);

            #endregion

            #region Formularaufbau

            this.Text = Texte.sFensterTitel;

            grpAnwendungen.Text = Texte.sGrpAnwendungen1;

            btnAnlegen.Text = Texte.sBtnAnlegen1;
            btnSpeichern.Text = Texte.sBtnSpeichern;
            btnZeileBearbeiten.Text = Texte.sBtnZeileBearbeiten;
            btnZeileLoeschen.Text = Texte.sBtnZeileLoeschen;

            // Kontext-Menü
            ctmZeileBearbeiten.Text = Texte.sCtxZeileBearbeiten;
            ctmZeileLoeschen.Text = Texte.sCtxZeileLoeschen;

            grpAnwendungen.Text = Texte.sGrpAnwendungen1;
            lblBemerkung.Text = Texte.sLblBemerkung;
            lblFenstertitel.Text = Texte.sLblFenstertitel;
            lblKlasse.Text = Texte.sLblKlasse;
            lblName.Text = Texte.sLblName;
            lblParameter.Text = Texte.sLblParameter;
            lblProgrammdatei.Text = Texte.sLblProgrammdatei;

            // The indexes follow the order in which InitializeComponent adds the columns (number,
            // name, program file, parameter, window title, class, remark); the same indexes are
            // used as cell indexes throughout the class.
            dgvAnwendungen.Columns[0].HeaderText = Texte.sKopfSpalte1;
            dgvAnwendungen.Columns[1].HeaderText = Texte.sKopfSpalte2;
            dgvAnwendungen.Columns[2].HeaderText = Texte.sKopfSpalte3;
            dgvAnwendungen.Columns[3].HeaderText = Texte.sKopfSpalte4;
            dgvAnwendungen.Columns[4].HeaderText = Texte.sKopfSpalte5;
            dgvAnwendungen.Columns[5].HeaderText = Texte.sKopfSpalte6;
            dgvAnwendungen.Columns[6].HeaderText = Texte.sKopfSpalte7;

            #endregion
        }

        #endregion

        #region Hilfsfunktionen

        private void AnwendungenEinrichten_Load(object sender, System.EventArgs e)
        {
            // Load fires after the constructor, so the INI object already exists when the rows are
            // read.
            LadeDaten();
        }

        private void txtProgrammdatei_Click(object sender, System.EventArgs e)
        {
            // The text box is read-only, so this dialog is the only way to set the path; Cancel
            // leaves the current text unchanged.
            if (dlgAnwendung.ShowDialog() == DialogResult.OK)
                txtProgrammdatei.Text = dlgAnwendung.FileName;
        }

        private void btnAnlegen_Click(object sender, System.EventArgs e)
        {
            // Name and program file are required; a rejected entry returns without any message.
            if (txtName.Text == "" | txtProgrammdatei.Text == "")
                return;

            // Text in one of the two fields disables the other and clears it, so an enabled, empty
            // field means neither is filled; together with the next check, this requires either a
            // window title or a class.
            if (txtKlasse.Enabled == true && txtKlasse.Text == "")
                return;

            if (txtFenstertitel.Enabled == true && txtFenstertitel.Text == "")
                return;

            // Exact, case-sensitive match against column 1 (names), then column 2 (program files).
            // In edit mode, the edited row's cells were blanked beforehand, so it does not clash
            // with its own old values.
            if (IstBereitsVorhanden(txtName.Text, 1) == true)
            {
                MessageBox.Show(Texte.sMeldungNameVorhanden, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (IstBereitsVorhanden(txtProgrammdatei.Text, 2) == true)
            {
                MessageBox.Show(Texte.sMeldungProgrammVorhanden, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (bBearbeitungsmodus == false)
            {
                ErstelleDGVZeile(txtName.Text, txtProgrammdatei.Text, txtParameter.Text, txtFenstertitel.Text, txtKlasse.Text, txtBemerkung.Text);
            }
            else
            {
                // Writes back to the selected row, then leaves edit mode: it unlocks the controls
                // and restores the captions for adding.
                AktualisiereDGVZeile(txtName.Text, txtProgrammdatei.Text, txtParameter.Text, txtFenstertitel.Text, txtKlasse.Text, txtBemerkung.Text);
                bBearbeitungsmodus = false;
                SperreSteuerelemente(false);
                btnAnlegen.Text = Texte.sBtnAnlegen1;
                grpAnwendungen.Text = Texte.sGrpAnwendungen1;
                dgvAnwendungen.ClearSelection();
            }
        }

        private void ErstelleDGVZeile(string sName, string sProgrammdatei, string sParameter, string sFenstertitel, string sKlasse, string sBemerkung)
        {
            // The number is the row count plus one, so 3 existing rows give the new row the number
            // 4; this keeps the numbers consecutive, which the INI section keys depend on.
            int anzahl = dgvAnwendungen.Rows.Count;
            int nummer = anzahl + 1;

            if (nummer == 0) nummer = 1;

            // The values must follow the column order described at the header setup.
            this.dgvAnwendungen.Rows.Add(new object[] {
            nummer,
            sName,
            sProgrammdatei,
            sParameter, sFenstertitel, sKlasse, sBemerkung});
        }

        private bool SpeichereDaten()
        {
            try
            {
                // The old file is removed first so that sections from deleted rows cannot survive.
                // With 5 stored sections and 4 rows, section 5 would otherwise stay on disk and be
                // loaded again after section 4.
                if (File.Exists(sIniName))
                {
                    File.Delete(sIniName);
                }

                // Each row becomes one section named by its column 0 number, holding six keys.
                for (int i = 0; i < dgvAnwendungen.Rows.Count; i++ )
                {
                    string auswahlnummer = dgvAnwendungen.Rows[i].Cells[0].Value.ToString();
                    IniAnwendungen.IniWriteValue(auswahlnummer, "Name", dgvAnwendungen.Rows[i].Cells[1].Value.ToString());
                    IniAnwendungen.IniWriteValue(auswahlnummer, "Programmdatei", dgvAnwendungen.Rows[i].Cells[2].Value.ToString());
                    // Double quotes in the parameters are stored as &quot;, and LadeDaten turns
                    // them back into quotes; both sides must change together.
                    IniAnwendungen.IniWriteValue(auswahlnummer, "Parameter", dgvAnwendungen.Rows[i].Cells[3].Value.ToString().Replace("\"", "&quot;"));
                    IniAnwendungen.IniWriteValue(auswahlnummer, "Fenstertitel", dgvAnwendungen.Rows[i].Cells[4].Value.ToString());
                    IniAnwendungen.IniWriteValue(auswahlnummer, "Klasse", dgvAnwendungen.Rows[i].Cells[5].Value.ToString());
                    IniAnwendungen.IniWriteValue(auswahlnummer, "Bemerkung", dgvAnwendungen.Rows[i].Cells[6].Value.ToString());
                }

                return true;
            }
            catch
            {
                // Any exception, including a failed file access, ends in false; the caller then
                // keeps the form open.
                return false;
            }
        }

        private void LadeDaten()
        {
            bool gefunden = false;

            // Section names are read as "1", "2", "3" and so on, matching the numbers that
            // SpeichereDaten writes.
            int i = 1;

            while (gefunden == false)
            {
                string sName = IniAnwendungen.IniReadValue(i.ToString(), "Name");
                string sProgrammdatei = IniAnwendungen.IniReadValue(i.ToString(), "Programmdatei");
                string sParameter = IniAnwendungen.IniReadValue(i.ToString(), "Parameter").Replace("&quot;", "\"");
                string sFenstertitel = IniAnwendungen.IniReadValue(i.ToString(), "Fenstertitel");
                string sKlasse = IniAnwendungen.IniReadValue(i.ToString(), "Klasse");
                string sBemerkung = IniAnwendungen.IniReadValue(i.ToString(), "Bemerkung");

                // Reading stops at the first section that lacks a name or a program file. If
                // sections 1, 2 and 4 exist, only 1 and 2 are loaded.
                if ((sName == "" | sName == null) | (sProgrammdatei == "" | sProgrammdatei == null))
                {
                    gefunden = true;
                    break;
                }

                // ErstelleDGVZeile numbers rows from the row count rather than from i, so the
                // loaded rows are numbered 1..n.
                ErstelleDGVZeile(sName, sProgrammdatei, sParameter, sFenstertitel, sKlasse, sBemerkung);
                i++;
            }
        }



        private void btnSpeichern_Click(object sender, System.EventArgs e)
        {
            // The window closes only when saving worked; otherwise the rows stay in the grid.
            if (SpeichereDaten())
                this.Close();
        }

        private void dgvAnwendungen_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            btnZeileBearbeiten.Enabled = true;
            btnZeileLoeschen.Enabled = true;
        }

        /// <summary>
        /// Both buttons are disabled only when no selected row remains.
        /// </summary>
        private void dgvAnwendungen_RowLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (dgvAnwendungen.SelectedRows.Count == 0)
            {
                btnZeileLoeschen.Enabled = false;
                btnZeileBearbeiten.Enabled = false;
            }
        }


        /// <summary>
        /// Copies the selected row into the input fields and blanks the row's data cells, keeping
        /// its number. It then enters edit mode and locks the grid, so the selection cannot change
        /// before btnAnlegen_Click writes back into SelectedRows[0].
        /// </summary>
        private void btnZeileBearbeiten_Click(object sender, System.EventArgs e)
        {
            if (dgvAnwendungen.SelectedRows.Count == 0) return;

            txtName.Text = dgvAnwendungen.SelectedRows[0].Cells[1].Value.ToString();
            txtProgrammdatei.Text = dgvAnwendungen.SelectedRows[0].Cells[2].Value.ToString();
            txtParameter.Text = dgvAnwendungen.SelectedRows[0].Cells[3].Value.ToString();
            txtFenstertitel.Text = dgvAnwendungen.SelectedRows[0].Cells[4].Value.ToString();
            txtKlasse.Text = dgvAnwendungen.SelectedRows[0].Cells[5].Value.ToString();
            txtBemerkung.Text = dgvAnwendungen.SelectedRows[0].Cells[6].Value.ToString();

            // Die alte Zeile löschen
            for (int i = 1; i < dgvAnwendungen.SelectedRows[0].Cells.Count; i++)
            {
                dgvAnwendungen.SelectedRows[0].Cells[i].Value = "";
            }

            btnAnlegen.Text = Texte.sBtnAnlegen2;
            grpAnwendungen.Text = Texte.sGrpAnwendungen2;
            bBearbeitungsmodus = true;

            SperreSteuerelemente(true);
        }

        /// <summary>
        /// btnAnlegen is left enabled, because it is the only way to finish editing and unlock
        /// these controls.
        /// </summary>
        private void SperreSteuerelemente(bool gesperrt)
        {
            dgvAnwendungen.Enabled = !gesperrt;
            btnSpeichern.Enabled = !gesperrt;
            btnZeileBearbeiten.Enabled = !gesperrt;
            btnZeileLoeschen.Enabled = !gesperrt;
        }

        /// <summary>
        /// Spalte is a cell index: 1 compares names, 2 compares program files.
        /// </summary>
        private bool IstBereitsVorhanden(string s, int Spalte)
        {
            if (dgvAnwendungen.Rows.Count == 0) return false;

            for (int i = 0; i < dgvAnwendungen.Rows.Count; i++ )
            {
                string sVergleich = dgvAnwendungen.Rows[i].Cells[Spalte].Value.ToString();
                if (s == sVergleich) return true;
            }

            return false;
        }


        private void AktualisiereDGVZeile(string sName, string sProgrammdatei, string sParameter, string sFenstertitel, string sKlasse, string sBemerkung)
        {
            // Relies on the selection made before editing; the locked grid keeps it unchanged in
            // the meantime.
            if (dgvAnwendungen.SelectedRows.Count == 0) return;

            dgvAnwendungen.SelectedRows[0].Cells[1].Value = sName;
            dgvAnwendungen.SelectedRows[0].Cells[2].Value = sProgrammdatei;
            dgvAnwendungen.SelectedRows[0].Cells[3].Value = sParameter;
            dgvAnwendungen.SelectedRows[0].Cells[4].Value = sFenstertitel;
            dgvAnwendungen.SelectedRows[0].Cells[5].Value = sKlasse;
            dgvAnwendungen.SelectedRows[0].Cells[6].Value = sBemerkung;
        }

        private void LoescheDGVZeile()
        {
            if (dgvAnwendungen.Rows.Count == 0) return;
            if (dgvAnwendungen.SelectedRows.Count == 0) return;

            if (MessageBox.Show(Texte.sMeldungZeileLoeschen, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The grid allows only single full-row selection, so SelectedRows[0] is the one
                // row to remove.
                dgvAnwendungen.Rows.Remove(dgvAnwendungen.SelectedRows[0]);

                // Beim Löschen der Zeile dient die Auswahlnummer (Spalte 0) als Kennung. Sie ist nach dem Löschen anzupassen.
                for (int i = 0; i < dgvAnwendungen.Rows.Count; i++)
                {
                    dgvAnwendungen.Rows[i].Cells[0].Value = i+1;
                }
            }
        }

        private void btnZeileLoeschen_Click(object sender, System.EventArgs e)
        {
            LoescheDGVZeile();
        }

        /// <summary>
        /// Filling the window title clears and disables the class field. Clearing the class fires
        /// txtKlasse_TextChanged, which in turn re-enables this field.
        /// </summary>
        private void txtFenstertitel_TextChanged(object sender, System.EventArgs e)
        {
            if (txtFenstertitel.Text != "")
            {
                txtKlasse.Enabled = false;
                txtKlasse.Text = "";
            }
            else
                txtKlasse.Enabled = true;
        }

        /// <summary>
        /// The mirror image of txtFenstertitel_TextChanged: a class clears and disables the window
        /// title, and an empty class enables it again.
        /// </summary>
        private void txtKlasse_TextChanged(object sender, System.EventArgs e)
        {
            if (txtKlasse.Text != "")
            {
                txtFenstertitel.Enabled = false;
                txtFenstertitel.Text = "";
            }
            else
                txtFenstertitel.Enabled = true;
        }

        /// <summary>
        /// The button handlers ignore sender and arguments, so passing null is enough to reuse them
        /// from the context menu.
        /// </summary>
        private void ctmZeileLoeschen_Click(object sender, System.EventArgs e)
        {
            btnZeileLoeschen_Click(null, null);
        }

        private void ctmZeileBearbeiten_Click(object sender, System.EventArgs e)
        {
            btnZeileBearbeiten_Click(null, null);
        }
        private void dgvAnwendungen_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvAnwendungen_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row starts editing it; while the grid is locked for editing, it
            // does not react.
            btnZeileBearbeiten_Click(null, null);
        }

        #endregion  
        #endregion

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Disposes the components container, which owns the context menu created with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        
		
        /// <summary>
        /// The grid is read-only, accepts no rows added by the user and allows only single full-row
        /// selection. The edit and delete buttons start disabled until a row is entered. These
        /// settings are what the SelectedRows[0] access elsewhere depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpAnwendungen = new System.Windows.Forms.GroupBox();
            this.btnAnlegen = new System.Windows.Forms.Button();
            this.lblKlasse = new System.Windows.Forms.Label();
            this.txtKlasse = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtProgrammdatei = new System.Windows.Forms.TextBox();
            this.lblBemerkung = new System.Windows.Forms.Label();
            this.txtBemerkung = new System.Windows.Forms.TextBox();
            this.lblParameter = new System.Windows.Forms.Label();
            this.txtParameter = new System.Windows.Forms.TextBox();
            this.lblFenstertitel = new System.Windows.Forms.Label();
            this.txtFenstertitel = new System.Windows.Forms.TextBox();
            this.lblProgrammdatei = new System.Windows.Forms.Label();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnZeileBearbeiten = new System.Windows.Forms.Button();
            this.btnZeileLoeschen = new System.Windows.Forms.Button();
            this.dgvAnwendungen = new System.Windows.Forms.DataGridView();
            this.clNummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clProgrammdatei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFenstertitel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clKlasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBemerkung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctmDGV = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctmZeileLoeschen = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmZeileBearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.dlgAnwendung = new System.Windows.Forms.OpenFileDialog();
            this.grpAnwendungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnwendungen)).BeginInit();
            this.ctmDGV.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAnwendungen
            // 
            this.grpAnwendungen.Controls.Add(this.btnAnlegen);
            this.grpAnwendungen.Controls.Add(this.lblKlasse);
            this.grpAnwendungen.Controls.Add(this.txtKlasse);
            this.grpAnwendungen.Controls.Add(this.txtName);
            this.grpAnwendungen.Controls.Add(this.lblName);
            this.grpAnwendungen.Controls.Add(this.txtProgrammdatei);
            this.grpAnwendungen.Controls.Add(this.lblBemerkung);
            this.grpAnwendungen.Controls.Add(this.txtBemerkung);
            this.grpAnwendungen.Controls.Add(this.lblParameter);
            this.grpAnwendungen.Controls.Add(this.txtParameter);
            this.grpAnwendungen.Controls.Add(this.lblFenstertitel);
            this.grpAnwendungen.Controls.Add(this.txtFenstertitel);
            this.grpAnwendungen.Controls.Add(this.lblProgrammdatei);
            this.grpAnwendungen.Location = new System.Drawing.Point(12, 12);
            this.grpAnwendungen.Name = "grpAnwendungen";
            this.grpAnwendungen.Size = new System.Drawing.Size(1080, 79);
            this.grpAnwendungen.TabIndex = 15;
            this.grpAnwendungen.TabStop = false;
            this.grpAnwendungen.Text = "Anwendungen anlegen";
            // 
            // btnAnlegen
            // 
            this.btnAnlegen.Location = new System.Drawing.Point(979, 38);
            this.btnAnlegen.Name = "btnAnlegen";
            this.btnAnlegen.Size = new System.Drawing.Size(95, 23);
            this.btnAnlegen.TabIndex = 7;
            this.btnAnlegen.Text = "Anlegen";
            this.btnAnlegen.UseVisualStyleBackColor = true;
            this.btnAnlegen.Click += new System.EventHandler(this.btnAnlegen_Click);
            // 
            // lblKlasse
            // 
            this.lblKlasse.AutoSize = true;
            this.lblKlasse.Location = new System.Drawing.Point(588, 24);
            this.lblKlasse.Name = "lblKlasse";
            this.lblKlasse.Size = new System.Drawing.Size(41, 13);
            this.lblKlasse.TabIndex = 16;
            this.lblKlasse.Text = "Klasse:";
            // 
            // txtKlasse
            // 
            this.txtKlasse.Location = new System.Drawing.Point(591, 40);
            this.txtKlasse.Name = "txtKlasse";
            this.txtKlasse.Size = new System.Drawing.Size(121, 20);
            this.txtKlasse.TabIndex = 5;
            this.txtKlasse.TextChanged += new System.EventHandler(this.txtKlasse_TextChanged);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(6, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(124, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(3, 23);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 13;
            this.lblName.Text = "Name:";
            // 
            // txtProgrammdatei
            // 
            this.txtProgrammdatei.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtProgrammdatei.Location = new System.Drawing.Point(136, 40);
            this.txtProgrammdatei.Name = "txtProgrammdatei";
            this.txtProgrammdatei.ReadOnly = true;
            this.txtProgrammdatei.Size = new System.Drawing.Size(173, 20);
            this.txtProgrammdatei.TabIndex = 2;
            this.txtProgrammdatei.Click += new System.EventHandler(this.txtProgrammdatei_Click);
            // 
            // lblBemerkung
            // 
            this.lblBemerkung.AutoSize = true;
            this.lblBemerkung.Location = new System.Drawing.Point(715, 24);
            this.lblBemerkung.Name = "lblBemerkung";
            this.lblBemerkung.Size = new System.Drawing.Size(64, 13);
            this.lblBemerkung.TabIndex = 11;
            this.lblBemerkung.Text = "Bemerkung:";
            // 
            // txtBemerkung
            // 
            this.txtBemerkung.Location = new System.Drawing.Point(718, 40);
            this.txtBemerkung.Name = "txtBemerkung";
            this.txtBemerkung.Size = new System.Drawing.Size(255, 20);
            this.txtBemerkung.TabIndex = 6;
            // 
            // lblParameter
            // 
            this.lblParameter.AutoSize = true;
            this.lblParameter.Location = new System.Drawing.Point(312, 24);
            this.lblParameter.Name = "lblParameter";
            this.lblParameter.Size = new System.Drawing.Size(58, 13);
            this.lblParameter.TabIndex = 9;
            this.lblParameter.Text = "Parameter:";
            // 
            // txtParameter
            // 
            this.txtParameter.Location = new System.Drawing.Point(315, 40);
            this.txtParameter.Name = "txtParameter";
            this.txtParameter.Size = new System.Drawing.Size(121, 20);
            this.txtParameter.TabIndex = 3;
            // 
            // lblFenstertitel
            // 
            this.lblFenstertitel.AutoSize = true;
            this.lblFenstertitel.Location = new System.Drawing.Point(439, 23);
            this.lblFenstertitel.Name = "lblFenstertitel";
            this.lblFenstertitel.Size = new System.Drawing.Size(121, 13);
            this.lblFenstertitel.TabIndex = 5;
            this.lblFenstertitel.Text = "Fenstertitel (beginnt mit):";
            // 
            // txtFenstertitel
            // 
            this.txtFenstertitel.Location = new System.Drawing.Point(442, 40);
            this.txtFenstertitel.Name = "txtFenstertitel";
            this.txtFenstertitel.Size = new System.Drawing.Size(143, 20);
            this.txtFenstertitel.TabIndex = 4;
            this.txtFenstertitel.TextChanged += new System.EventHandler(this.txtFenstertitel_TextChanged);
            // 
            // lblProgrammdatei
            // 
            this.lblProgrammdatei.AutoSize = true;
            this.lblProgrammdatei.Location = new System.Drawing.Point(133, 23);
            this.lblProgrammdatei.Name = "lblProgrammdatei";
            this.lblProgrammdatei.Size = new System.Drawing.Size(80, 13);
            this.lblProgrammdatei.TabIndex = 3;
            this.lblProgrammdatei.Text = "Programmdatei:";
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Location = new System.Drawing.Point(997, 292);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(95, 23);
            this.btnSpeichern.TabIndex = 11;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnZeileBearbeiten
            // 
            this.btnZeileBearbeiten.Enabled = false;
            this.btnZeileBearbeiten.Location = new System.Drawing.Point(124, 294);
            this.btnZeileBearbeiten.Name = "btnZeileBearbeiten";
            this.btnZeileBearbeiten.Size = new System.Drawing.Size(106, 23);
            this.btnZeileBearbeiten.TabIndex = 10;
            this.btnZeileBearbeiten.Text = "Zeile bearbeiten";
            this.btnZeileBearbeiten.UseVisualStyleBackColor = true;
            this.btnZeileBearbeiten.Click += new System.EventHandler(this.btnZeileBearbeiten_Click);
            // 
            // btnZeileLoeschen
            // 
            this.btnZeileLoeschen.Enabled = false;
            this.btnZeileLoeschen.Location = new System.Drawing.Point(12, 294);
            this.btnZeileLoeschen.Name = "btnZeileLoeschen";
            this.btnZeileLoeschen.Size = new System.Drawing.Size(106, 23);
            this.btnZeileLoeschen.TabIndex = 9;
            this.btnZeileLoeschen.Text = "Zeile löschen";
            this.btnZeileLoeschen.UseVisualStyleBackColor = true;
            this.btnZeileLoeschen.Click += new System.EventHandler(this.btnZeileLoeschen_Click);
            // 
            // dgvAnwendungen
            // 
            this.dgvAnwendungen.AllowUserToAddRows = false;
            this.dgvAnwendungen.AllowUserToResizeColumns = false;
            this.dgvAnwendungen.AllowUserToResizeRows = false;
            this.dgvAnwendungen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAnwendungen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnwendungen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clNummer,
            this.clName,
            this.clProgrammdatei,
            this.clParameter,
            this.clFenstertitel,
            this.clKlasse,
            this.clBemerkung});
            this.dgvAnwendungen.ContextMenuStrip = this.ctmDGV;
            this.dgvAnwendungen.Location = new System.Drawing.Point(12, 97);
            this.dgvAnwendungen.MultiSelect = false;
            this.dgvAnwendungen.Name = "dgvAnwendungen";
            this.dgvAnwendungen.ReadOnly = true;
            this.dgvAnwendungen.RowHeadersVisible = false;
            this.dgvAnwendungen.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvAnwendungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAnwendungen.Size = new System.Drawing.Size(1080, 177);
            this.dgvAnwendungen.TabIndex = 8;
            this.dgvAnwendungen.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAnwendungen_RowEnter);
            this.dgvAnwendungen.DoubleClick += new System.EventHandler(this.dgvAnwendungen_DoubleClick);
            this.dgvAnwendungen.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAnwendungen_RowLeave);
            this.dgvAnwendungen.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAnwendungen_CellContentClick);
            // 
            // clNummer
            // 
            this.clNummer.FillWeight = 20F;
            this.clNummer.HeaderText = "Nr.";
            this.clNummer.Name = "clNummer";
            this.clNummer.ReadOnly = true;
            // 
            // clName
            // 
            this.clName.FillWeight = 40F;
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            // 
            // clProgrammdatei
            // 
            this.clProgrammdatei.FillWeight = 40F;
            this.clProgrammdatei.HeaderText = "Programmdatei";
            this.clProgrammdatei.Name = "clProgrammdatei";
            this.clProgrammdatei.ReadOnly = true;
            // 
            // clParameter
            // 
            this.clParameter.FillWeight = 40F;
            this.clParameter.HeaderText = "Parameter";
            this.clParameter.Name = "clParameter";
            this.clParameter.ReadOnly = true;
            // 
            // clFenstertitel
            // 
            this.clFenstertitel.FillWeight = 60F;
            this.clFenstertitel.HeaderText = "Fenstertitel";
            this.clFenstertitel.Name = "clFenstertitel";
            this.clFenstertitel.ReadOnly = true;
            // 
            // clKlasse
            // 
            this.clKlasse.FillWeight = 40F;
            this.clKlasse.HeaderText = "Klasse";
            this.clKlasse.Name = "clKlasse";
            this.clKlasse.ReadOnly = true;
            // 
            // clBemerkung
            // 
            this.clBemerkung.HeaderText = "Bemerkung";
            this.clBemerkung.Name = "clBemerkung";
            this.clBemerkung.ReadOnly = true;
            // 
            // ctmDGV
            // 
            this.ctmDGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctmZeileLoeschen,
            this.ctmZeileBearbeiten});
            this.ctmDGV.Name = "ctmDGV";
            this.ctmDGV.Size = new System.Drawing.Size(169, 48);
            // 
            // ctmZeileLoeschen
            // 
            this.ctmZeileLoeschen.Name = "ctmZeileLoeschen";
            this.ctmZeileLoeschen.Size = new System.Drawing.Size(168, 22);
            this.ctmZeileLoeschen.Text = "Zeile löschen";
            this.ctmZeileLoeschen.Click += new System.EventHandler(this.ctmZeileLoeschen_Click);
            // 
            // ctmZeileBearbeiten
            // 
            this.ctmZeileBearbeiten.Name = "ctmZeileBearbeiten";
            this.ctmZeileBearbeiten.Size = new System.Drawing.Size(168, 22);
            this.ctmZeileBearbeiten.Text = "Zeile bearbeiten";
            this.ctmZeileBearbeiten.Click += new System.EventHandler(this.ctmZeileBearbeiten_Click);
            // 
            // dlgAnwendung
            // 
            this.dlgAnwendung.Filter = "Programme (*.exe; *.bat; *.cmd)|*.exe;*.cmd;*.bat";
            // 
            // AnwendungenEinrichten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 327);
            this.Controls.Add(this.grpAnwendungen);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnZeileBearbeiten);
            this.Controls.Add(this.btnZeileLoeschen);
            this.Controls.Add(this.dgvAnwendungen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "AnwendungenEinrichten";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AnwendungenEinrichten";
            this.Load += new System.EventHandler(this.AnwendungenEinrichten_Load);
            this.grpAnwendungen.ResumeLayout(false);
            this.grpAnwendungen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnwendungen)).EndInit();
            this.ctmDGV.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
