/*
 * Provides the dialog for editing the table of key-bound window actions: each row ties a remote
 * key code to a target application and either a window action, a window message (with WParam and
 * LParam) or a hotkey. LadeDaten fills the grid from Nachrichten.ini when the form loads, and
 * btnSpeichern_Click writes it back through SpeichereDaten. The input fields in the group box feed
 * btnAnlegen_Click, which either appends a row or, in edit mode, overwrites the selected row. Edit
 * mode is started by btnZeileBearbeiten_Click and locked in by SperreSteuerelemente. Import and
 * export move rows between the grid and .trm files that have the same section layout. The grid's
 * column index is the shared contract between all of these: 0 number, 1 type text, 2 application,
 * 3 message, 4 WParam, 5 LParam, 6 key, 7 focus, 8 WM_KEYUP, 9 key combination, 10 remark, 11
 * hidden type number.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace TalmeTro
{
    /// <summary>
    /// Must be built on the UI thread with a non-null owner. It subscribes to the RemoteHandler's
    /// key event for its whole lifetime and unsubscribes in
    /// FensternachrichtenEinrichten_FormClosing.
    /// </summary>
    public class FensternachrichtenEinrichten : Form
    {
        // Properties, Delegates, etc.
        # region Properties, Delegates, etc.
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern uint GetPrivateProfileSectionNames(byte[] lpszReturnBuffer, uint nSize, string lpFileName);

        /// <summary>
        /// The application names offered in cmbAnwendung come from this file next to the
        /// executable, one section per entry, numbered from 1.
        /// </summary>
        Ini IniAnwendungen = new Ini(Application.StartupPath + "\\Anwendungen.ini");
        /// <summary>
        /// The persistent message table: one section per grid row, named by the row number, holding
        /// one key per column.
        /// </summary>
        Ini IniNachrichten = new Ini(Application.StartupPath + "\\Nachrichten.ini");

        /// <summary>
        /// Localized UI texts. The three type strings also end up in column 1 of the grid and in
        /// cmbTyp, so editing matches them by text.
        /// </summary>
        FensterNachrichtenTexte Texte;

        /// <summary>
        /// Key codes from the remote that must not close the key-capture dialog.
        /// rh_TastencodeEmpfangen iterates this, so it must not be null once events arrive.
        /// </summary>
        int[] iTastenIgnorieren;

        /// <summary>
        /// Taken from the static Form1.rh. It may be null, and then no remote key events are
        /// received.
        /// </summary>
        RemoteHandler rh;

        /// <summary>
        /// Modal dialog that captures a key for txtTaste. It is hidden from the remote event path
        /// when a non-ignored code arrives.
        /// </summary>
        TTRemote_Tastendruck formTastendruck;

        /// <summary>
        /// Darkening overlay shown only while the key-capture dialog is open.
        /// </summary>
        OverlaySchatten ovs;

        /// <summary>
        /// Read by txtTaste_Click after the key dialog returns; it is written elsewhere. Being
        /// static, it is shared by all instances of this form.
        /// </summary>
        public static int iLetzteTaste = 0;

        /// <summary>
        /// True between btnZeileBearbeiten_Click and the next btnAnlegen_Click. While set,
        /// btnAnlegen_Click updates the selected row instead of adding one.
        /// </summary>
        bool bBearbeitungsmodus;

        #endregion

        // Steuerelemente
        # region Steuerelemente

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvNachrichten;
        private System.Windows.Forms.Button btnZeileBearbeiten;
        private System.Windows.Forms.Button btnZeileLoeschen;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnAnwendungenEinrichten;
        private System.Windows.Forms.GroupBox grpFensternachrichten;
        private System.Windows.Forms.Label lblAnwendung;
        private System.Windows.Forms.ComboBox cmbAnwendung;
        private System.Windows.Forms.Label lblTyp;
        private System.Windows.Forms.ComboBox cmbTyp;
        private System.Windows.Forms.Label lblWParam;
        private System.Windows.Forms.TextBox txtWParam;
        private System.Windows.Forms.Label lblLParam;
        private System.Windows.Forms.TextBox txtLParam;
        private System.Windows.Forms.Button btnAnlegen;
        private System.Windows.Forms.Label lblBemerkung;
        private System.Windows.Forms.TextBox txtBemerkung;
        private System.Windows.Forms.Label lblNachricht;
        private System.Windows.Forms.TextBox txtNachricht;
        private System.Windows.Forms.Label lblTaste;
        private System.Windows.Forms.TextBox txtTaste;
        private System.Windows.Forms.ContextMenuStrip ctmDGV;
        private System.Windows.Forms.ToolStripMenuItem ctmZeileLoeschen;
        private System.Windows.Forms.ToolStripMenuItem ctmZeileBearbeiten;
        private System.Windows.Forms.CheckBox chkFokus;
        private System.Windows.Forms.CheckBox chkKeyUp;
        private System.Windows.Forms.Label lblTastenkombination;
        private HotkeyControl txtTastenkombination;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn clAnwendung;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNachricht;
        private System.Windows.Forms.DataGridViewTextBoxColumn clWParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTaste;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFokus;
        private System.Windows.Forms.DataGridViewTextBoxColumn clKeyUp;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTastenkombination;
        private System.Windows.Forms.DataGridViewTextBoxColumn clBemerkung;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTypNummer;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.SaveFileDialog sfdExport;
        private System.Windows.Forms.OpenFileDialog ofdImport;

        #endregion

        // Konstruktor
        # region public FensternachrichtenEinrichten(Form owner, FensterNachrichtenTexte texte, int[] TastenIgnorieren)

        public FensternachrichtenEinrichten(Form owner, FensterNachrichtenTexte texte, int[] TastenIgnorieren)
        {
            // Must run first: every line below dereferences the designer-created controls.
            InitializeComponent();

            // Sprachtexte laden
            if (texte == null)
                Texte = new FensterNachrichtenTexte();
            else
                Texte = texte;

            // The same handler instance must be removed on closing, otherwise reopening the form
            // would leave earlier instances subscribed.
            rh = Form1.rh;
            if (rh != null)
                rh.TastencodeEmpfangen += new TastencodeEmpfangenDelegate(rh_TastencodeEmpfangen);

            formTastendruck = new TTRemote_Tastendruck(this);

            ovs = new OverlaySchatten(this);

            // Stored by reference, not copied.
            iTastenIgnorieren = TastenIgnorieren;                

            Owner = owner;

            // Throws if owner was null, because Owner is read right after being set.
            this.Icon = Owner.Icon;
            
            // Texte zuweisen
            this.Text = Texte.sFensterTitel;

            // Setting SelectedIndex to 0 inside FuelleTyp fires cmbTyp_SelectedIndexChanged, so
            // the fields start in the window-type layout (message fields disabled and zeroed,
            // focus off).
            FuelleTyp(cmbTyp);
            FuelleAnwendungen(cmbAnwendung);

            btnAnwendungenEinrichten.Text = Texte.sBtnAnwendungen;
            btnAnlegen.Text = Texte.sBtnAnlegen1;
            btnZeileBearbeiten.Text = Texte.sBtnZeileBearbeiten;
            grpFensternachrichten.Text = Texte.sGrpNachrichten1;
            btnSpeichern.Text = Texte.sBtnSpeichern;

            btnZeileBearbeiten.Text = Texte.sBtnZeileBearbeiten;
            btnZeileLoeschen.Text = Texte.sBtnZeileLoeschen;
            btnImport.Text = Texte.sBtnImport;
            btnExport.Text = Texte.sBtnExport;
            
            ctmZeileBearbeiten.Text = Texte.sCtmZeileBearbeiten;
            ctmZeileLoeschen.Text = Texte.sCtmZeileLoeschen;
    
            // Only the first eleven headers are localized. Column 11 holds the type number and is
            // hidden.
            dgvNachrichten.Columns[0].HeaderText = Texte.sKopfSpalte1;
            dgvNachrichten.Columns[1].HeaderText = Texte.sKopfSpalte2;
            dgvNachrichten.Columns[2].HeaderText = Texte.sKopfSpalte3;
            dgvNachrichten.Columns[3].HeaderText = Texte.sKopfSpalte4;
            dgvNachrichten.Columns[4].HeaderText = Texte.sKopfSpalte5;
            dgvNachrichten.Columns[5].HeaderText = Texte.sKopfSpalte6;
            dgvNachrichten.Columns[6].HeaderText = Texte.sKopfSpalte7;
            dgvNachrichten.Columns[7].HeaderText = Texte.sKopfSpalte8;
            dgvNachrichten.Columns[8].HeaderText = Texte.sKopfSpalte9;
            dgvNachrichten.Columns[9].HeaderText = Texte.sKopfSpalte10;
            dgvNachrichten.Columns[10].HeaderText = Texte.sKopfSpalte11;

            lblAnwendung.Text = Texte.sLblAnwendung;
            lblLParam.Text = Texte.sLblLParam;
            lblNachricht.Text = Texte.sLblNachricht;
            lblTaste.Text = Texte.sLblTaste;
            lblTyp.Text = Texte.sLblTyp;
            lblWParam.Text = Texte.sLblWParam;
            lblBemerkung.Text = Texte.sLblBemerkung;
            lblTastenkombination.Text = Texte.sLblTastenkombination;

            chkFokus.Text = Texte.sChkFokus;
            chkKeyUp.Text = Texte.sChkKeyUp;
        }

        #endregion

        // Designer
        # region private void InitializeComponent()

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvNachrichten = new System.Windows.Forms.DataGridView();
            this.clNummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAnwendung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNachricht = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clWParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTaste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFokus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clKeyUp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTastenkombination = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBemerkung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTypNummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctmDGV = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctmZeileLoeschen = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmZeileBearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.btnZeileBearbeiten = new System.Windows.Forms.Button();
            this.btnZeileLoeschen = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnAnwendungenEinrichten = new System.Windows.Forms.Button();
            this.grpFensternachrichten = new System.Windows.Forms.GroupBox();
            this.txtTastenkombination = new HotkeyControl();
            this.lblTastenkombination = new System.Windows.Forms.Label();
            this.chkKeyUp = new System.Windows.Forms.CheckBox();
            this.chkFokus = new System.Windows.Forms.CheckBox();
            this.lblTaste = new System.Windows.Forms.Label();
            this.txtTaste = new System.Windows.Forms.TextBox();
            this.btnAnlegen = new System.Windows.Forms.Button();
            this.lblBemerkung = new System.Windows.Forms.Label();
            this.txtBemerkung = new System.Windows.Forms.TextBox();
            this.lblNachricht = new System.Windows.Forms.Label();
            this.txtNachricht = new System.Windows.Forms.TextBox();
            this.lblLParam = new System.Windows.Forms.Label();
            this.txtLParam = new System.Windows.Forms.TextBox();
            this.lblWParam = new System.Windows.Forms.Label();
            this.txtWParam = new System.Windows.Forms.TextBox();
            this.lblAnwendung = new System.Windows.Forms.Label();
            this.cmbAnwendung = new System.Windows.Forms.ComboBox();
            this.lblTyp = new System.Windows.Forms.Label();
            this.cmbTyp = new System.Windows.Forms.ComboBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.sfdExport = new System.Windows.Forms.SaveFileDialog();
            this.ofdImport = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNachrichten)).BeginInit();
            this.ctmDGV.SuspendLayout();
            this.grpFensternachrichten.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvNachrichten
            // 
            this.dgvNachrichten.AllowUserToAddRows = false;
            this.dgvNachrichten.AllowUserToResizeColumns = false;
            this.dgvNachrichten.AllowUserToResizeRows = false;
            this.dgvNachrichten.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvNachrichten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNachrichten.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clNummer,
            this.clTyp,
            this.clAnwendung,
            this.clNachricht,
            this.clWParam,
            this.clLParam,
            this.clTaste,
            this.clFokus,
            this.clKeyUp,
            this.clTastenkombination,
            this.clBemerkung,
            this.clTypNummer});
            this.dgvNachrichten.ContextMenuStrip = this.ctmDGV;
            this.dgvNachrichten.Location = new System.Drawing.Point(12, 97);
            this.dgvNachrichten.Name = "dgvNachrichten";
            this.dgvNachrichten.ReadOnly = true;
            this.dgvNachrichten.RowHeadersVisible = false;
            this.dgvNachrichten.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvNachrichten.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNachrichten.Size = new System.Drawing.Size(1203, 177);
            this.dgvNachrichten.TabIndex = 10;
            this.dgvNachrichten.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNachrichten_RowEnter);
            this.dgvNachrichten.DoubleClick += new System.EventHandler(this.dgvNachrichten_DoubleClick);
            this.dgvNachrichten.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNachrichten_RowLeave);
            this.dgvNachrichten.SelectionChanged += new System.EventHandler(this.dgvNachrichten_SelectionChanged);
            // 
            // clNummer
            // 
            this.clNummer.FillWeight = 30F;
            this.clNummer.HeaderText = "Nr.";
            this.clNummer.Name = "clNummer";
            this.clNummer.ReadOnly = true;
            // 
            // clTyp
            // 
            this.clTyp.FillWeight = 50F;
            this.clTyp.HeaderText = "Typ";
            this.clTyp.Name = "clTyp";
            this.clTyp.ReadOnly = true;
            // 
            // clAnwendung
            // 
            this.clAnwendung.FillWeight = 50F;
            this.clAnwendung.HeaderText = "Anwendung";
            this.clAnwendung.Name = "clAnwendung";
            this.clAnwendung.ReadOnly = true;
            // 
            // clNachricht
            // 
            this.clNachricht.FillWeight = 40F;
            this.clNachricht.HeaderText = "Nachricht";
            this.clNachricht.Name = "clNachricht";
            this.clNachricht.ReadOnly = true;
            // 
            // clWParam
            // 
            this.clWParam.FillWeight = 40F;
            this.clWParam.HeaderText = "WParam";
            this.clWParam.Name = "clWParam";
            this.clWParam.ReadOnly = true;
            // 
            // clLParam
            // 
            this.clLParam.FillWeight = 40F;
            this.clLParam.HeaderText = "LParam";
            this.clLParam.Name = "clLParam";
            this.clLParam.ReadOnly = true;
            // 
            // clTaste
            // 
            this.clTaste.FillWeight = 30F;
            this.clTaste.HeaderText = "Taste";
            this.clTaste.Name = "clTaste";
            this.clTaste.ReadOnly = true;
            // 
            // clFokus
            // 
            this.clFokus.FillWeight = 40F;
            this.clFokus.HeaderText = "Fokus";
            this.clFokus.Name = "clFokus";
            this.clFokus.ReadOnly = true;
            // 
            // clKeyUp
            // 
            this.clKeyUp.FillWeight = 40F;
            this.clKeyUp.HeaderText = "WM_KEYUP";
            this.clKeyUp.Name = "clKeyUp";
            this.clKeyUp.ReadOnly = true;
            // 
            // clTastenkombination
            // 
            this.clTastenkombination.FillWeight = 50F;
            this.clTastenkombination.HeaderText = "Tastenkomb.";
            this.clTastenkombination.Name = "clTastenkombination";
            this.clTastenkombination.ReadOnly = true;
            // 
            // clBemerkung
            // 
            this.clBemerkung.HeaderText = "Bemerkung";
            this.clBemerkung.Name = "clBemerkung";
            this.clBemerkung.ReadOnly = true;
            // 
            // clTypNummer
            // 
            this.clTypNummer.HeaderText = "TN";
            this.clTypNummer.Name = "clTypNummer";
            this.clTypNummer.ReadOnly = true;
            this.clTypNummer.Visible = false;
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
            // btnZeileBearbeiten
            // 
            this.btnZeileBearbeiten.Enabled = false;
            this.btnZeileBearbeiten.Location = new System.Drawing.Point(124, 294);
            this.btnZeileBearbeiten.Name = "btnZeileBearbeiten";
            this.btnZeileBearbeiten.Size = new System.Drawing.Size(106, 23);
            this.btnZeileBearbeiten.TabIndex = 12;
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
            this.btnZeileLoeschen.TabIndex = 11;
            this.btnZeileLoeschen.Text = "Zeile löschen";
            this.btnZeileLoeschen.UseVisualStyleBackColor = true;
            this.btnZeileLoeschen.Click += new System.EventHandler(this.btnZeileLoeschen_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Location = new System.Drawing.Point(1120, 294);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(95, 23);
            this.btnSpeichern.TabIndex = 16;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnAnwendungenEinrichten
            // 
            this.btnAnwendungenEinrichten.Location = new System.Drawing.Point(260, 294);
            this.btnAnwendungenEinrichten.Name = "btnAnwendungenEinrichten";
            this.btnAnwendungenEinrichten.Size = new System.Drawing.Size(106, 23);
            this.btnAnwendungenEinrichten.TabIndex = 13;
            this.btnAnwendungenEinrichten.Text = "Anwendungen ...";
            this.btnAnwendungenEinrichten.UseVisualStyleBackColor = true;
            this.btnAnwendungenEinrichten.Click += new System.EventHandler(this.btnAnwendungenEinrichten_Click);
            // 
            // grpFensternachrichten
            // 
            this.grpFensternachrichten.Controls.Add(this.txtTastenkombination);
            this.grpFensternachrichten.Controls.Add(this.lblTastenkombination);
            this.grpFensternachrichten.Controls.Add(this.chkKeyUp);
            this.grpFensternachrichten.Controls.Add(this.chkFokus);
            this.grpFensternachrichten.Controls.Add(this.lblTaste);
            this.grpFensternachrichten.Controls.Add(this.txtTaste);
            this.grpFensternachrichten.Controls.Add(this.btnAnlegen);
            this.grpFensternachrichten.Controls.Add(this.lblBemerkung);
            this.grpFensternachrichten.Controls.Add(this.txtBemerkung);
            this.grpFensternachrichten.Controls.Add(this.lblNachricht);
            this.grpFensternachrichten.Controls.Add(this.txtNachricht);
            this.grpFensternachrichten.Controls.Add(this.lblLParam);
            this.grpFensternachrichten.Controls.Add(this.txtLParam);
            this.grpFensternachrichten.Controls.Add(this.lblWParam);
            this.grpFensternachrichten.Controls.Add(this.txtWParam);
            this.grpFensternachrichten.Controls.Add(this.lblAnwendung);
            this.grpFensternachrichten.Controls.Add(this.cmbAnwendung);
            this.grpFensternachrichten.Controls.Add(this.lblTyp);
            this.grpFensternachrichten.Controls.Add(this.cmbTyp);
            this.grpFensternachrichten.Location = new System.Drawing.Point(12, 12);
            this.grpFensternachrichten.Name = "grpFensternachrichten";
            this.grpFensternachrichten.Size = new System.Drawing.Size(1203, 79);
            this.grpFensternachrichten.TabIndex = 10;
            this.grpFensternachrichten.TabStop = false;
            this.grpFensternachrichten.Text = "Fensternachrichten anlegen";
            this.grpFensternachrichten.Enter += new System.EventHandler(this.grpFensternachrichten_Enter);
            // 
            // txtTastenkombination
            // 
            this.txtTastenkombination.Hotkey = System.Windows.Forms.Keys.None;
            this.txtTastenkombination.HotkeyModifiers = System.Windows.Forms.Keys.None;
            this.txtTastenkombination.Location = new System.Drawing.Point(308, 38);
            this.txtTastenkombination.Name = "txtTastenkombination";
            this.txtTastenkombination.Size = new System.Drawing.Size(130, 20);
            this.txtTastenkombination.TabIndex = 2;
            this.txtTastenkombination.Text = "None";
            this.txtTastenkombination.Visible = false;
            // 
            // lblTastenkombination
            // 
            this.lblTastenkombination.AutoSize = true;
            this.lblTastenkombination.Location = new System.Drawing.Point(305, 22);
            this.lblTastenkombination.Name = "lblTastenkombination";
            this.lblTastenkombination.Size = new System.Drawing.Size(100, 13);
            this.lblTastenkombination.TabIndex = 16;
            this.lblTastenkombination.Text = "Tastenkombination:";
            this.lblTastenkombination.Visible = false;
            // 
            // chkKeyUp
            // 
            this.chkKeyUp.AutoSize = true;
            this.chkKeyUp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkKeyUp.Enabled = false;
            this.chkKeyUp.Location = new System.Drawing.Point(686, 40);
            this.chkKeyUp.Name = "chkKeyUp";
            this.chkKeyUp.Size = new System.Drawing.Size(126, 17);
            this.chkKeyUp.TabIndex = 7;
            this.chkKeyUp.Text = "WM_KEYUP senden";
            this.chkKeyUp.UseVisualStyleBackColor = true;
            // 
            // chkFokus
            // 
            this.chkFokus.AutoSize = true;
            this.chkFokus.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFokus.Location = new System.Drawing.Point(598, 40);
            this.chkFokus.Name = "chkFokus";
            this.chkFokus.Size = new System.Drawing.Size(55, 17);
            this.chkFokus.TabIndex = 6;
            this.chkFokus.Text = "Fokus";
            this.chkFokus.UseVisualStyleBackColor = true;
            // 
            // lblTaste
            // 
            this.lblTaste.AutoSize = true;
            this.lblTaste.Location = new System.Drawing.Point(509, 22);
            this.lblTaste.Name = "lblTaste";
            this.lblTaste.Size = new System.Drawing.Size(37, 13);
            this.lblTaste.TabIndex = 13;
            this.lblTaste.Text = "Taste:";
            // 
            // txtTaste
            // 
            this.txtTaste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtTaste.Location = new System.Drawing.Point(512, 38);
            this.txtTaste.Name = "txtTaste";
            this.txtTaste.ReadOnly = true;
            this.txtTaste.Size = new System.Drawing.Size(62, 20);
            this.txtTaste.TabIndex = 5;
            this.txtTaste.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaste.Click += new System.EventHandler(this.txtTaste_Click);
            // 
            // btnAnlegen
            // 
            this.btnAnlegen.Location = new System.Drawing.Point(1095, 36);
            this.btnAnlegen.Name = "btnAnlegen";
            this.btnAnlegen.Size = new System.Drawing.Size(95, 23);
            this.btnAnlegen.TabIndex = 9;
            this.btnAnlegen.Text = "Anlegen";
            this.btnAnlegen.UseVisualStyleBackColor = true;
            this.btnAnlegen.Click += new System.EventHandler(this.btnAnlegen_Click);
            // 
            // lblBemerkung
            // 
            this.lblBemerkung.AutoSize = true;
            this.lblBemerkung.Location = new System.Drawing.Point(829, 22);
            this.lblBemerkung.Name = "lblBemerkung";
            this.lblBemerkung.Size = new System.Drawing.Size(64, 13);
            this.lblBemerkung.TabIndex = 11;
            this.lblBemerkung.Text = "Bemerkung:";
            this.lblBemerkung.Click += new System.EventHandler(this.lblBemerkung_Click);
            // 
            // txtBemerkung
            // 
            this.txtBemerkung.Location = new System.Drawing.Point(832, 38);
            this.txtBemerkung.Name = "txtBemerkung";
            this.txtBemerkung.Size = new System.Drawing.Size(257, 20);
            this.txtBemerkung.TabIndex = 8;
            this.txtBemerkung.TextChanged += new System.EventHandler(this.txtBemerkung_TextChanged);
            // 
            // lblNachricht
            // 
            this.lblNachricht.AutoSize = true;
            this.lblNachricht.Location = new System.Drawing.Point(305, 22);
            this.lblNachricht.Name = "lblNachricht";
            this.lblNachricht.Size = new System.Drawing.Size(56, 13);
            this.lblNachricht.TabIndex = 9;
            this.lblNachricht.Text = "Nachricht:";
            // 
            // txtNachricht
            // 
            this.txtNachricht.Location = new System.Drawing.Point(308, 38);
            this.txtNachricht.Name = "txtNachricht";
            this.txtNachricht.Size = new System.Drawing.Size(62, 20);
            this.txtNachricht.TabIndex = 2;
            this.txtNachricht.Text = "0";
            this.txtNachricht.DoubleClick += new System.EventHandler(this.txtNachricht_DoubleClick);
            this.txtNachricht.TextChanged += new System.EventHandler(this.txtNachricht_TextChanged);
            this.txtNachricht.Leave += new System.EventHandler(this.txtLParam_Leave);
            this.txtNachricht.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNachricht_KeyPress);
            // 
            // lblLParam
            // 
            this.lblLParam.AutoSize = true;
            this.lblLParam.Location = new System.Drawing.Point(441, 22);
            this.lblLParam.Name = "lblLParam";
            this.lblLParam.Size = new System.Drawing.Size(46, 13);
            this.lblLParam.TabIndex = 7;
            this.lblLParam.Text = "LParam:";
            // 
            // txtLParam
            // 
            this.txtLParam.Location = new System.Drawing.Point(444, 38);
            this.txtLParam.Name = "txtLParam";
            this.txtLParam.Size = new System.Drawing.Size(62, 20);
            this.txtLParam.TabIndex = 4;
            this.txtLParam.Text = "0";
            this.txtLParam.Leave += new System.EventHandler(this.txtLParam_Leave);
            this.txtLParam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNachricht_KeyPress);
            // 
            // lblWParam
            // 
            this.lblWParam.AutoSize = true;
            this.lblWParam.Location = new System.Drawing.Point(373, 22);
            this.lblWParam.Name = "lblWParam";
            this.lblWParam.Size = new System.Drawing.Size(51, 13);
            this.lblWParam.TabIndex = 5;
            this.lblWParam.Text = "WParam:";
            // 
            // txtWParam
            // 
            this.txtWParam.Location = new System.Drawing.Point(376, 38);
            this.txtWParam.Name = "txtWParam";
            this.txtWParam.Size = new System.Drawing.Size(62, 20);
            this.txtWParam.TabIndex = 3;
            this.txtWParam.Text = "0";
            this.txtWParam.Leave += new System.EventHandler(this.txtLParam_Leave);
            this.txtWParam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNachricht_KeyPress);
            // 
            // lblAnwendung
            // 
            this.lblAnwendung.AutoSize = true;
            this.lblAnwendung.Location = new System.Drawing.Point(154, 22);
            this.lblAnwendung.Name = "lblAnwendung";
            this.lblAnwendung.Size = new System.Drawing.Size(67, 13);
            this.lblAnwendung.TabIndex = 3;
            this.lblAnwendung.Text = "Anwendung:";
            // 
            // cmbAnwendung
            // 
            this.cmbAnwendung.FormattingEnabled = true;
            this.cmbAnwendung.Location = new System.Drawing.Point(157, 38);
            this.cmbAnwendung.Name = "cmbAnwendung";
            this.cmbAnwendung.Size = new System.Drawing.Size(145, 21);
            this.cmbAnwendung.TabIndex = 1;
            // 
            // lblTyp
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Location = new System.Drawing.Point(6, 22);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(28, 13);
            this.lblTyp.TabIndex = 1;
            this.lblTyp.Text = "Typ:";
            // 
            // cmbTyp
            // 
            this.cmbTyp.FormattingEnabled = true;
            this.cmbTyp.Location = new System.Drawing.Point(6, 38);
            this.cmbTyp.Name = "cmbTyp";
            this.cmbTyp.Size = new System.Drawing.Size(145, 21);
            this.cmbTyp.TabIndex = 0;
            this.cmbTyp.SelectedIndexChanged += new System.EventHandler(this.cmbTyp_SelectedIndexChanged);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(467, 294);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(106, 23);
            this.btnImport.TabIndex = 14;
            this.btnImport.Text = "Import ...";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(579, 294);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(106, 23);
            this.btnExport.TabIndex = 15;
            this.btnExport.Text = "Export ...";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // sfdExport
            // 
            this.sfdExport.RestoreDirectory = true;
            // 
            // FensternachrichtenEinrichten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1230, 329);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.grpFensternachrichten);
            this.Controls.Add(this.btnAnwendungenEinrichten);
            this.Controls.Add(this.btnZeileBearbeiten);
            this.Controls.Add(this.btnZeileLoeschen);
            this.Controls.Add(this.dgvNachrichten);
            this.Controls.Add(this.btnSpeichern);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FensternachrichtenEinrichten";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FensternachritenEinrichten";
            this.Load += new System.EventHandler(this.FensternachrichtenEinrichten_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FensternachrichtenEinrichten_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNachrichten)).EndInit();
            this.ctmDGV.ResumeLayout(false);
            this.grpFensternachrichten.ResumeLayout(false);
            this.grpFensternachrichten.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        // Ereignisse
        # region Ereignisse

        # region Protected override void Dispose(bool disposing)
        
        protected override void Dispose(bool disposing)
        {
            // Releases the context menu and other designer components registered in the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        # region rh_TastencodeEmpfangen(...)

        /// <summary>
        /// Can be raised outside the UI thread. Ignored codes return at once. Any other code closes
        /// the key dialog if it is open, and HideWindowTastendruck marshals that call.
        /// </summary>
        private void rh_TastencodeEmpfangen(int Tastencode)
        {
            foreach (int tasten in iTastenIgnorieren)
                if (tasten == Tastencode)
                    return;

            if (formTastendruck.Visible)
                this.HideWindowTastendruck();
        }

        #endregion


        # region private void FensternachrichtenEinrichten_Load(object sender, EventArgs e)

        /// <summary>
        /// Loading in Load rather than the constructor means the grid and its handlers are fully
        /// set up before rows are added.
        /// </summary>
        private void FensternachrichtenEinrichten_Load(object sender, EventArgs e)
        {
            LadeDaten();
        }

        #endregion

        #endregion

        // Methoden
        # region Methoden

        # region private void Scroll()
        private void Scroll()
        {
            // hilfreich nach hinzufügen von Zeilen
            // tiefstes Element - 4 -> höchstes Element von min. 8 Zeilen --> -1
            if (dgvNachrichten.Rows.Count > 7)
                dgvNachrichten.FirstDisplayedScrollingRowIndex = dgvNachrichten.Rows.Count - 4;
        }
        
        #endregion

        #region private void ErstelleDGVZeile(...)

        /// <summary>
        /// The argument order must match the column order listed in the file overview. The row
        /// number is the current count plus one, so with 3 rows the new row gets 4. This keeps
        /// numbers consecutive as long as deletions renumber.
        /// </summary>
        private void ErstelleDGVZeile(string sTyp, string sAnwendung, string sNachricht, string sWParam, string sLParam, string sTaste, string sFokus, string sKeyUp, string sTastenkombination, string sBemerkung, int iTypNummer)
        {
            int nummer = dgvNachrichten.Rows.Count + 1;
            if (nummer == 0)
                nummer = 1;

            dgvNachrichten.Rows.Add(nummer, sTyp, sAnwendung, sNachricht, sWParam, sLParam, sTaste, sFokus, sKeyUp, sTastenkombination, sBemerkung, iTypNummer);
        }

        #endregion

        # region private int SpeichereDaten(Ini IniDatei, bool NurMarkierteZeilen)

        /// <summary>
        /// Returns the number of sections written, or -1 if anything throws, for example a cell
        /// whose Value is null. With NurMarkierteZeilen false, the section names come from column
        /// 0. With true, they are 1..n in SelectedRows order, so exported files always start at
        /// section 1 and LadeDaten-style readers can walk them.
        /// </summary>
        private int SpeichereDaten(Ini IniDatei, bool NurMarkierteZeilen)
        {
            int iGespeichert = 0;

            // The target file is deleted first so that sections of rows no longer in the table do
            // not survive. If an exception occurs after this, the file holds only the sections
            // written up to that point.
            try
            {
                
                // alle Nachrichten löschen
                if (System.IO.File.Exists(IniDatei.path))
                    System.IO.File.Delete(IniDatei.path);

                // Sichern der gesamten Tabelle
                if (NurMarkierteZeilen == false)
                {
                    // alle Zeilen aus dem DataGrid auslesen und in Ini speichern
                    for (int i = 0; i <= dgvNachrichten.Rows.Count - 1; i++)
                    {
                        // Nr TabellenelementNr.Einstellung.Wert
                        string sNr = dgvNachrichten.Rows[i].Cells[0].Value.ToString();
                        IniDatei.IniWriteValue(sNr, "Typ", dgvNachrichten.Rows[i].Cells[1].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "Anwendung", dgvNachrichten.Rows[i].Cells[2].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "Nachricht", dgvNachrichten.Rows[i].Cells[3].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "WParam", dgvNachrichten.Rows[i].Cells[4].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "LParam", dgvNachrichten.Rows[i].Cells[5].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "Taste", dgvNachrichten.Rows[i].Cells[6].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "Fokus", dgvNachrichten.Rows[i].Cells[7].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "WM_KEYUP", dgvNachrichten.Rows[i].Cells[8].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "Tastenkombination", dgvNachrichten.Rows[i].Cells[9].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "Bemerkung", dgvNachrichten.Rows[i].Cells[10].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "TypNummer", dgvNachrichten.Rows[i].Cells[11].Value.ToString());

                        iGespeichert++;
                    }
                }
                // markierte Zeilen sichern
                else
                {
                    // alle markierten Zeilen aus dem DataGrid auslesen und in Ini speichern
                    for (int i = 0; i <= dgvNachrichten.SelectedRows.Count - 1; i++)
                    {
                        // Nr TabellenelementNr.Einstellung.Wert
                        string sNr = (i+1).ToString();
                        IniDatei.IniWriteValue(sNr, "Typ", dgvNachrichten.SelectedRows[i].Cells[1].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "Anwendung", dgvNachrichten.SelectedRows[i].Cells[2].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "Nachricht", dgvNachrichten.SelectedRows[i].Cells[3].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "WParam", dgvNachrichten.SelectedRows[i].Cells[4].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "LParam", dgvNachrichten.SelectedRows[i].Cells[5].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "Taste", dgvNachrichten.SelectedRows[i].Cells[6].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "Fokus", dgvNachrichten.SelectedRows[i].Cells[7].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "WM_KEYUP", dgvNachrichten.SelectedRows[i].Cells[8].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "Tastenkombination", dgvNachrichten.SelectedRows[i].Cells[9].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "Bemerkung", dgvNachrichten.SelectedRows[i].Cells[10].Value.ToString());
                        IniDatei.IniWriteValue(sNr, "TypNummer", dgvNachrichten.SelectedRows[i].Cells[11].Value.ToString());

                        iGespeichert++;
                    }
                }

                return iGespeichert;

            }
            catch
            {
                return -1;
            }
        }

        #endregion

        # region private void LadeDaten()

        /// <summary>
        /// Reads sections "1", "2", … in order and stops at the first section that lacks
        /// application, message or key, or has key "0". Rows after a gap are therefore never
        /// loaded, which is why saving relies on consecutive numbering.
        /// </summary>
        private void LadeDaten()
        {
            // Nachrichtenliste aus "Nachrichten.ini"
            bool bAbbruch = false;
            // Section names start at 1, matching the numbers ErstelleDGVZeile assigns.
            int i = 1;
            // Laden der Nachrichten
            while (!bAbbruch)
            {
                // immer i als Index verwenden, ist am einfachsten...
                string sTyp = IniNachrichten.IniReadValue(i.ToString(), "Typ");
                string sAnwendung = IniNachrichten.IniReadValue(i.ToString(), "Anwendung");
                string sNachricht = IniNachrichten.IniReadValue(i.ToString(), "Nachricht");
                string sWParam = IniNachrichten.IniReadValue(i.ToString(), "WParam");
                string sLParam = IniNachrichten.IniReadValue(i.ToString(), "LParam");
                string sTaste = IniNachrichten.IniReadValue(i.ToString(), "Taste");
                string sFokus = IniNachrichten.IniReadValue(i.ToString(), "Fokus");
                int iTypNummer = 0;
                // Older or hand-written sections without these keys get the same defaults the
                // input controls produce ("False", "None").
                if (sFokus == "")
                    sFokus = "False";

                string sKeyUp = IniNachrichten.IniReadValue(i.ToString(), "WM_KEYUP");
                if (sKeyUp == "")
                    sKeyUp = "False";

                string sTastenkombination = IniNachrichten.IniReadValue(i.ToString(), "Tastenkombination");
                if (sTastenkombination == "")
                    sTastenkombination = "None";

                string sBemerkung = IniNachrichten.IniReadValue(i.ToString(), "Bemerkung");
                
                // A missing or non-numeric TypNummer leaves 0, so such a row is treated as the
                // window type.
                int.TryParse(IniNachrichten.IniReadValue(i.ToString(), "TypNummer"), out iTypNummer);

                // The stored type text is replaced by the current localized text for numbers 0 to
                // 2, so a file saved under another language still shows matching entries that
                // cmbTyp can select during editing.
                if (iTypNummer== 0)
                    sTyp = Texte.sTyp1;

                if (iTypNummer == 1)
                    sTyp = Texte.sTyp2;

                if (iTypNummer == 2)
                    sTyp = Texte.sTyp3;


                // auf Inhalt prüfen !
                if ((sTyp == "") | (sTyp == null) | (sAnwendung == "") | (sAnwendung == null) | (sNachricht == "") | (sNachricht == null) | (sTaste == "") | (sTaste == null) | (sTaste == "0"))
                {
                    bAbbruch = true;
                    return;
                }

                // falls gültig, der Tabelle hinzufügen
                ErstelleDGVZeile(sTyp, sAnwendung, sNachricht, sWParam, sLParam, sTaste, sFokus, sKeyUp, sTastenkombination, sBemerkung, iTypNummer);
                i++;
            }
        }

        #endregion

        # region private void AktualisiereDGVZeile(...)

        /// <summary>
        /// Overwrites columns 1–11 of the first selected row and keeps its number in column 0. The
        /// grid is disabled during edit mode, so the selection is still the row that editing
        /// started from.
        /// </summary>
        private void AktualisiereDGVZeile(string sTyp, string sAnwendung, string sNachricht, string sWParam, string sLParam, string sTaste, string sFokus, string sKeyUp, string sTastenkombination, string sBemerkung, int iTypNummer)
        {
            
            // ohne markierte Zeile gibt es nichts zu aktualisieren
            if (dgvNachrichten.SelectedRows.Count == 0)
                return;

            dgvNachrichten.SelectedRows[0].Cells[1].Value = sTyp;
            dgvNachrichten.SelectedRows[0].Cells[2].Value = sAnwendung;
            dgvNachrichten.SelectedRows[0].Cells[3].Value = sNachricht;
            dgvNachrichten.SelectedRows[0].Cells[4].Value = sWParam;
            dgvNachrichten.SelectedRows[0].Cells[5].Value = sLParam;
            dgvNachrichten.SelectedRows[0].Cells[6].Value = sTaste;
            dgvNachrichten.SelectedRows[0].Cells[7].Value = sFokus;
            dgvNachrichten.SelectedRows[0].Cells[8].Value =sKeyUp;
            dgvNachrichten.SelectedRows[0].Cells[9].Value = sTastenkombination;
            dgvNachrichten.SelectedRows[0].Cells[10].Value = sBemerkung;
            dgvNachrichten.SelectedRows[0].Cells[11].Value = iTypNummer;
            
        }

        #endregion

        # region private void LoescheDGVZeile()

        /// <summary>
        /// Asks for confirmation and then removes every selected row. Afterwards it renumbers
        /// column 0 from 1, so deleting rows 2 and 4 of five leaves numbers 1, 2, 3, as LadeDaten's
        /// consecutive reading requires.
        /// </summary>
        private void LoescheDGVZeile()
        {
            // einfachste Sache der Welt
            if (dgvNachrichten.Rows.Count == 0)
                return;

            if (dgvNachrichten.SelectedRows.Count == 0)
                return;

            if (MessageBox.Show(Texte.sMeldungZeileLoeschen, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // markierte Zeilen entfernen
                int iAnzahl = dgvNachrichten.SelectedRows.Count;

                // Removes the rows selected before the first Remove: each Remove can change
                // SelectedRows (Mono moves the selection to the new current row).
                DataGridViewRow[] zeilen = new DataGridViewRow[iAnzahl];
                dgvNachrichten.SelectedRows.CopyTo(zeilen, 0);
                for (int i = iAnzahl-1; i >= 0; i--)
                {
                    dgvNachrichten.Rows.Remove(zeilen[i]);
                }

                // alle Zeilen neu durchnummieren
                for (int i = 0; i <= dgvNachrichten.Rows.Count - 1; i++)
                {
                    // The numbers become the INI section names on save, so they must stay
                    // contiguous.
                    dgvNachrichten.Rows[i].Cells[0].Value = i + 1;
                }
            }
        }

        #endregion

        # region private void HideWindowTastendruck()

        /// <summary>
        /// Called from the remote event, possibly on another thread. It re-posts itself to the UI
        /// thread with BeginInvoke and hides the dialog only there.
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

        # region private void FuelleTyp(ComboBox cmb)

        /// <summary>
        /// The item order defines the type numbers: index 0 window, 1 message, 2 hotkey.
        /// btnAnlegen_Click stores SelectedIndex as TypNummer, and LadeDaten maps it back the same
        /// way.
        /// </summary>
        private void FuelleTyp(ComboBox cmb)
        {
            cmb.Items.Clear();
            cmb.Items.Add(Texte.sTyp1);
            cmb.Items.Add(Texte.sTyp2);
            cmb.Items.Add(Texte.sTyp3);
            cmb.SelectedIndex = 0;
        }

        #endregion

        # region private void FuelleAnwendungen(ComboBox cmb)

        /// <summary>
        /// Reads the "Name" key of sections 1, 2, … until the first empty one. Because the loop
        /// stops there, a gap in Anwendungen.ini hides all later entries.
        /// </summary>
        private void FuelleAnwendungen(ComboBox cmb)
        {
            cmb.Items.Clear();

            // Anwendungen aus "Anwendungen.ini"

            // Laden

            bool bAbbruch = false;
            int i = 1;
            // Laden der Anwendungen
            while (!bAbbruch)
            {
                // immer i als Index verwenden, ist am einfachsten...
                string sAnwendung = IniAnwendungen.IniReadValue(i.ToString(), "Name");

                // auf Inhalt prüfen !
                if ((sAnwendung == "") | (sAnwendung == null))
                {
                    bAbbruch = true;
                }
                else
                {
                    // falls gültig, der Liste hinzufügen
                    cmbAnwendung.Items.Add(sAnwendung);
                    i++;
                }
            }

            // The first application is preselected only when at least one exists. With none,
            // cmbAnwendung has no selection and btnAnlegen_Click refuses to add.
            if (cmb.Items.Count > 0)
                cmb.SelectedIndex = 0;
        }

        #endregion

        #region private void aer_Closing(...)

        /// <summary>
        /// Attached in btnAnwendungenEinrichten_Click. It reloads the list when that dialog closes
        /// so that added or removed applications are offered at once.
        /// </summary>
        private void aer_Closing(object sender, CancelEventArgs e)
        {
            // notwending, da im Fenster AnwendungenEinrichten eine Anwendung geadded / gelöscht
            // werden kann
            FuelleAnwendungen(cmbAnwendung);
        }

        #endregion

        #region void LoescheEingaben()

        /// <summary>
        /// Resets the input fields after an edit is committed. Setting cmbTyp to 0 also runs the
        /// type handler, and setting cmbAnwendung to 0 requires at least one application in the
        /// list.
        /// </summary>
        void LoescheEingaben()
        {
            cmbTyp.SelectedIndex = 0;
            cmbAnwendung.SelectedIndex = 0;
            txtNachricht.Text = "0";
            txtWParam.Text = "0";
            txtLParam.Text = "0";
            txtTaste.Text = "";
            txtBemerkung.Text = "";
            chkKeyUp.Checked = false;
            chkFokus.Checked = false;
            txtTastenkombination.Text = "None";
        }

        #endregion

        # region private bool IstBereitsVorhanden(string s, int Spalte)

        /// <summary>
        /// Linear string comparison over one column. Column 6 is used to keep key codes unique, for
        /// example "65" matches only a row whose key cell is exactly "65".
        /// </summary>
        bool IstBereitsVorhanden(string s, int Spalte)
        {
            // erst gar nicht anfangen, wenn nichts vorhanden ist...
            if (dgvNachrichten.Rows.Count == 0)
                return false;
            
            // alle Elemente durchsehen
            for (int i = 0; i <= dgvNachrichten.Rows.Count - 1; i++)
            {
                string sEintrag = dgvNachrichten.Rows[i].Cells[Spalte].Value.ToString();
                if (s == sEintrag)
                    return true;
            }
            
            // keine Übereinstimmungen gefunden
            return false;
        }

        #endregion

        #region private void btnAnwendungenEinrichten_Click(object sender, EventArgs e)

        private void btnAnwendungenEinrichten_Click(object sender, EventArgs e)
        {
            // Form1.aet supplies the texts for the applications dialog. The Closing handler
            // refreshes the local list afterwards.
            AnwendungenEinrichten aer = new AnwendungenEinrichten(this, Form1.aet);
            aer.Closing += new CancelEventHandler(this.aer_Closing);
            // Modal, so the list is refreshed before control returns here.
            aer.ShowDialog();
        }

        #endregion

        private void grpFensternachrichten_Enter(object sender, EventArgs e)
        {

        }

        private void lblBemerkung_Click(object sender, EventArgs e)
        {

        }

        private void txtBemerkung_TextChanged(object sender, EventArgs e)
        {

        }

        # region private void btnAnlegen_Click(object sender, EventArgs e)

        /// <summary>
        /// Validates the inputs for the selected type, rejects a key code already in column 6, then
        /// either appends a row or commits the pending edit. Window type needs an application and
        /// key. Message type also needs a message. Hotkey type also needs a combination other than
        /// "None".
        /// </summary>
        private void btnAnlegen_Click(object sender, EventArgs e)
        {
            if (cmbAnwendung.Items.Count == 0)
                return;

            // A program typed by hand selects no item: nothing to add.
            if (cmbAnwendung.SelectedItem == null)
                return;

            // erstmal die absoluten No-Gos
            if (cmbTyp.SelectedIndex == 1 && ((cmbTyp.SelectedItem.ToString() == "") | (cmbAnwendung.SelectedItem.ToString() == "") | (txtNachricht.Text == "") | (txtTaste.Text == "") | (txtTaste.Text == "0")))
                return;

            // Window type: message and parameters are ignored, so only application and key are
            // checked.
            if (cmbTyp.SelectedIndex == 0 && ((cmbAnwendung.SelectedItem.ToString() == "") | (txtTaste.Text == "") | (txtTaste.Text == "0")))
                return;

            // Hotkey type: "None" is the HotkeyControl's text when no combination is set.
            if (cmbTyp.SelectedIndex == 2 && ((cmbAnwendung.SelectedItem.ToString() == "") | (txtTaste.Text == "") | (txtTaste.Text == "0") | (txtTastenkombination.Text == "None") | (txtTastenkombination.Text == "")))
                return;

            // 2 Taste: darf nicht mehrmals vorhanden sein !
            if (IstBereitsVorhanden(txtTaste.Text, 6))
            {
                MessageBox.Show(Texte.sMeldungTasteBereitsVorhanden, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Im normalen Modus hinzufügen
            if (bBearbeitungsmodus == false)
            {
                // TypNummer zum korrekten mappen beim Eintragen an richtige Stelle
                ErstelleDGVZeile(cmbTyp.SelectedItem.ToString(), cmbAnwendung.SelectedItem.ToString(), txtNachricht.Text, txtWParam.Text, txtLParam.Text, txtTaste.Text, chkFokus.Checked.ToString(), chkKeyUp.Checked.ToString(), txtTastenkombination.Text, txtBemerkung.Text, cmbTyp.SelectedIndex);
				// Selecting the new row raises SelectionChanged, which enables the edit, delete
				// and export buttons for it.
				dgvNachrichten.Rows[dgvNachrichten.Rows.Count - 1].Selected = true;
                Scroll();
            }
            // bei Bearbeitung aktualisieren
            else
            {
                // TypNummer zum korrekten mappen beim Eintragen an richtige Stelle
                AktualisiereDGVZeile(cmbTyp.SelectedItem.ToString(), cmbAnwendung.SelectedItem.ToString(), txtNachricht.Text, txtWParam.Text, txtLParam.Text, txtTaste.Text, chkFokus.Checked.ToString(), chkKeyUp.Checked.ToString(), txtTastenkombination.Text, txtBemerkung.Text, cmbTyp.SelectedIndex);
                // Leaving edit mode here is the only way back. It unlocks the grid and buttons and
                // restores the add texts.
                bBearbeitungsmodus = false;
                SperreSteuerelemente(false);
                btnAnlegen.Text = Texte.sBtnAnlegen1;
                grpFensternachrichten.Text = Texte.sGrpNachrichten1;
                
                LoescheEingaben();
                dgvNachrichten.ClearSelection();
            }
        }

        #endregion

        # region private void txtTaste_Click(object sender, EventArgs e)

        // TextBox wurde angeklickt -> InputDialog(Taste) anzeigen
        private void txtTaste_Click(object sender, EventArgs e)
        {
            // Any exception leaves the key box unchanged.
            try
            {
                // The sender must be a TextBox. Only txtTaste is wired to this handler.
                TextBox txtBox = (TextBox)sender;

                // Form anzeigen
                ovs.Einblenden();
                // Blocks until the key dialog closes, so the overlay covers the form for exactly
                // that time.
                formTastendruck.AnzeigenDialog();
                ovs.Ausblenden();

                // Textbox updaten
                txtBox.Text = FensternachrichtenEinrichten.iLetzteTaste.ToString();
            }
            catch
            {
                return;
            }
        }

        #endregion

        # region private void btnSpeichern_Click(object sender, EventArgs e)
        /// <summary>
        /// Writes the whole table to Nachrichten.ini, using the section names from column 0.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // alles sichern; schlägt das fehl, bleibt das Fenster mit der Tabelle offen
            if (SpeichereDaten(IniNachrichten, false) != -1)
                this.Close();
        }

        #endregion

        #region private void btnZeileBearbeiten_Click(object sender, EventArgs e)

        /// <summary>
        /// Loads the selected row into the input fields, blanks its cells and enters edit mode. The
        /// order matters: cmbTyp is set first because its change handler resets message and
        /// parameter texts to "0" and the focus box, and the row values then overwrite those
        /// resets.
        /// </summary>
        private void btnZeileBearbeiten_Click(object sender, EventArgs e)
        {
            if (this.dgvNachrichten.SelectedRows.Count == 0)
                return;
            

            // alle Werte auf Eingabefeldsteuerelemente zu übertragen
            cmbTyp.SelectedItem = this.dgvNachrichten.SelectedRows[0].Cells[1].Value;
            // Matched by the item's text. If the application is no longer in the list, the
            // selection stays unchanged.
            cmbAnwendung.SelectedItem = this.dgvNachrichten.SelectedRows[0].Cells[2].Value;
            // Setting this text runs txtNachricht_TextChanged, which may disable and clear
            // chkKeyUp. That is why chkKeyUp is assigned only afterwards.
            txtNachricht.Text = this.dgvNachrichten.SelectedRows[0].Cells[3].Value.ToString();
            txtWParam.Text = this.dgvNachrichten.SelectedRows[0].Cells[4].Value.ToString();
            txtLParam.Text = this.dgvNachrichten.SelectedRows[0].Cells[5].Value.ToString();
            txtTaste.Text = this.dgvNachrichten.SelectedRows[0].Cells[6].Value.ToString();
            // Cells hold "True" or "False" strings. Any other text parses as false.
            bool bTemp; // nutzlose Variable für einen Out-Paramter
            bool.TryParse(this.dgvNachrichten.SelectedRows[0].Cells[7].Value.ToString(), out bTemp);
            chkFokus.Checked = bTemp;
            bool.TryParse(this.dgvNachrichten.SelectedRows[0].Cells[8].Value.ToString(), out bTemp);
            chkKeyUp.Checked = bTemp;
            txtTastenkombination.Text = this.dgvNachrichten.SelectedRows[0].Cells[9].Value.ToString();
            txtBemerkung.Text = this.dgvNachrichten.SelectedRows[0].Cells[10].Value.ToString();

            // Column 0 keeps the row number. Blanking the key cell lets the duplicate check in
            // btnAnlegen_Click accept the row's own key when the edit is committed.
            for (int i = 1; i <= dgvNachrichten.SelectedRows[0].Cells.Count - 1; i++)
            {
                this.dgvNachrichten.SelectedRows[0].Cells[i].Value = "";
            }


            // SperreSteuerelemente disables the grid so the selection cannot move while the edit
            // is pending.
            btnAnlegen.Text = Texte.sBtnAnlegen2;
            grpFensternachrichten.Text = Texte.sGrpNachrichten2;
            bBearbeitungsmodus = true;
            SperreSteuerelemente(true);
        }

        # endregion

        /// <summary>
        /// Shared by the message, WParam and LParam boxes. Control characters such as Backspace
        /// stay allowed so the boxes can still be edited.
        /// </summary>
        private void txtNachricht_KeyPress(object sender, KeyPressEventArgs e)
        {
            // nur Ziffern und Steuerzeichen erlauben
            if ((char.IsDigit(e.KeyChar)) || (char.IsControl(e.KeyChar)))
                e.Handled = false;
            else e.Handled = true;
        }

        # region private void SperreSteuerelemente(bool gesperrt)

        /// <summary>
        /// Locks or unlocks everything that could change the selection, the table or the files
        /// while an edit is pending. The input group stays usable.
        /// </summary>
        private void SperreSteuerelemente(bool gesperrt)
        {
            dgvNachrichten.Enabled = !gesperrt;
            btnSpeichern.Enabled = !gesperrt;
            btnZeileBearbeiten.Enabled = !gesperrt;
            btnZeileLoeschen.Enabled = !gesperrt;
            btnAnwendungenEinrichten.Enabled = !gesperrt;
            btnImport.Enabled = !gesperrt;
            btnExport.Enabled = !gesperrt;
        }

        #endregion

        #region private void cmbTyp_SelectedIndexChanged(object sender, EventArgs e)

        /// <summary>
        /// Rearranges the input group for the chosen type and resets values the type does not use,
        /// so the validation in btnAnlegen_Click sees consistent fields.
        /// </summary>
        private void cmbTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fenster
            if (cmbTyp.SelectedIndex == 0)
            {
                lblTastenkombination.Visible = false;
                txtTastenkombination.Visible = false;

                
                // Assigning "0" runs txtNachricht_TextChanged, which re-evaluates chkKeyUp for the
                // new value.
                txtNachricht.Enabled = false;
                txtNachricht.Text = "0";
                txtLParam.Enabled = false;
                txtWParam.Text = "0";
                txtWParam.Enabled = false;
                txtLParam.Text = "0";

                lblNachricht.Visible = true;
                lblWParam.Visible = true;
                lblLParam.Visible = true;
                txtNachricht.Visible = true;
                txtLParam.Visible = true;
                txtWParam.Visible = true;
            
                txtTastenkombination.Text = "None";

                chkFokus.Checked = false;
                chkFokus.Enabled = false;
            }

            // Nachrichten
            else if (cmbTyp.SelectedIndex == 1)
            {
                txtNachricht.Enabled = true;
                txtLParam.Enabled = true;
                txtWParam.Enabled = true;

                lblTastenkombination.Visible = false;
                txtTastenkombination.Visible = false;

                lblNachricht.Visible = true;
                lblWParam.Visible = true;
                lblLParam.Visible = true;
                txtNachricht.Visible = true;
                txtLParam.Visible = true;
                txtWParam.Visible = true;
            
                txtTastenkombination.Text = "None";

                chkFokus.Checked = false;
                chkFokus.Enabled = true;
            }
            else if (cmbTyp.SelectedIndex == 2)
            {
                // hotkey spezifische Einstellungen
                lblNachricht.Visible = false;
                lblWParam.Visible = false;
                lblLParam.Visible = false;
                txtNachricht.Visible = false;
                txtLParam.Visible = false;
                txtWParam.Visible = false;

                lblTastenkombination.Visible = true;
                txtTastenkombination.Visible = true;

                txtNachricht.Text = "0";
                txtLParam.Text = "0";
                txtWParam.Text = "0";

                // Hotkey rows always have focus set, and the box is disabled so the user cannot
                // clear it.
                chkFokus.Checked = true;
                chkFokus.Enabled = false;
            }
        }

        #endregion

        #region private void dgvNachrichten_RowEnter(object sender, DataGridViewCellEventArgs e)

        /// <summary>
        /// Enables the row buttons as soon as a row becomes current. SelectionChanged refines this
        /// by the selection count.
        /// </summary>
        private void dgvNachrichten_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            btnZeileBearbeiten.Enabled = true;
            btnZeileLoeschen.Enabled = true;
        }

        #endregion

        #region private void dgvNachrichten_RowLeave(object sender, DataGridViewCellEventArgs e)

        /// <summary>
        /// The buttons are disabled only when nothing remains selected after leaving the row.
        /// </summary>
        private void dgvNachrichten_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvNachrichten.SelectedRows.Count == 0)
            {
                btnZeileLoeschen.Enabled = false;
                btnZeileBearbeiten.Enabled = false;
            }
        }

        #endregion

        #region private void btnZeileLoeschen_Click(object sender, EventArgs e)

        private void btnZeileLoeschen_Click(object sender, EventArgs e)
        {
            // Confirmation and renumbering happen inside LoescheDGVZeile.
            LoescheDGVZeile();
        }

        #endregion

        #region private void txtLParam_Leave(object sender, EventArgs e)

        /// <summary>
        /// Shared by the message, WParam and LParam boxes. For example "0042" becomes "42", and
        /// "000" trims to an empty string that PadLeft turns back into "0".
        /// </summary>
        private void txtLParam_Leave(object sender, EventArgs e)
        {
            // führende Nullen löschen; "0" (or "000") stays "0", an empty box stays empty
            TextBox txt = (TextBox)sender;
            if (txt.Text != "")
                txt.Text = txt.Text.TrimStart('0').PadLeft(1, '0');
        }

        #endregion

        #region private void ctmZeileLoeschen_Click(object sender, EventArgs e)

        private void ctmZeileLoeschen_Click(object sender, EventArgs e)
        {
           
            // The button handler ignores its arguments, so null is passed.
            btnZeileLoeschen_Click(null, null);
        }

        #endregion

        # region private void ctmZeileBearbeiten_Click(object sender, EventArgs e)

        private void ctmZeileBearbeiten_Click(object sender, EventArgs e)
        {
           
            // Same path as the button, including the no-selection check.
            btnZeileBearbeiten_Click(null, null);

        }

        #endregion
        
        #region private void txtNachricht_DoubleClick(object sender, EventArgs e)

        private void txtNachricht_DoubleClick(object sender, EventArgs e)
        {
            // Form1.nst supplies the search dialog's texts. sGewWert is "-1" when no message was
            // chosen, and then the current text is kept.
            NachrichtSuchen nsucher = new NachrichtSuchen(this, Form1.nst);
            nsucher.ShowDialog();
            if (nsucher.sGewWert != "-1")
                txtNachricht.Text = nsucher.sGewWert;
            
        }

        #endregion

        #region private void txtNachricht_TextChanged(object sender, EventArgs e)

        /// <summary>
        /// chkKeyUp is only meaningful for WM_KEYDOWN. Any other parsed value disables and clears
        /// it.
        /// </summary>
        private void txtNachricht_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // WM_KEYDOWN ?
                if (int.Parse(txtNachricht.Text) == (int)Win32Messages.WM_KEYDOWN)
                {
                    chkKeyUp.Enabled = true;
                }
                // sonst deaktivieren
                else
                {
                    chkKeyUp.Enabled = false;
                    chkKeyUp.Checked = false;
                }
            }
            catch
            {
                // Empty or non-numeric text, or a number beyond int range, makes int.Parse throw.
                // chkKeyUp then keeps its state.
                return;
            }
        }

        #endregion

        /// <summary>
        /// Removing a new delegate works because delegates with the same target and method compare
        /// equal, so the subscription from the constructor is removed.
        /// </summary>
        private void FensternachrichtenEinrichten_FormClosing(object sender, FormClosingEventArgs e)
        {
            // !!! Event vom RemoteHandler abmelden (sonst Exception bei mehrmaligem Öffnen des Fensters)!!!
            if (rh != null)
                rh.TastencodeEmpfangen -= new TastencodeEmpfangenDelegate(rh_TastencodeEmpfangen);
        }

        # region private void btnExport_Click(object sender, EventArgs e)

        /// <summary>
        /// Exports only the selected rows to a chosen .trm file, renumbered from section 1 by
        /// SpeichereDaten. Any existing file at that path is deleted first.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // nichts markiert ?
            if (dgvNachrichten.SelectedRows.Count == 0)
            {
                MessageBox.Show(Texte.sMeldungExportKeineAuswahl, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            
            sfdExport.Title = Texte.sSfdExportTitel;
            // The filter string has the form "description|pattern", so the pattern follows the
            // localized description.
            sfdExport.Filter = Texte.sSfdExportFilterText + " (*.trm) | *.trm";
            sfdExport.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            if (sfdExport.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The Ini wrapper only holds the path here. SpeichereDaten performs the actual
                    // writes.
                    Ini exportTRM = new Ini(sfdExport.FileName);
                    int iZeilen = SpeichereDaten(exportTRM, true);
                    // "%i" in the text is replaced by the number of rows written; SpeichereDaten
                    // does not throw but returns -1 when the save fails.
                    if (iZeilen == -1)
                        MessageBox.Show(Texte.sMeldungExportFehler, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show(Texte.sMeldungExportErfolgreich.Replace("%i", iZeilen.ToString()), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    MessageBox.Show(Texte.sMeldungExportFehler, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        #endregion

        # region private void dgvNachrichten_SelectionChanged(object sender, EventArgs e)

        // aktiviert Steuerelemente
        private void dgvNachrichten_SelectionChanged(object sender, EventArgs e)
        {
            // Löschen hat Vorrang vor editieren...
            if (dgvNachrichten.SelectedRows.Count > 1)
            {
                // With several rows selected only delete stays possible, because editing works on
                // a single row. btnExport keeps its current state in this case.
                btnZeileBearbeiten.Enabled = false;
                ctmZeileBearbeiten.Enabled = false;

                btnZeileLoeschen.Enabled = true;
                ctmZeileLoeschen.Enabled = true;
            }
            else if (dgvNachrichten.SelectedRows.Count == 1)
            {
                btnZeileBearbeiten.Enabled = true;
                ctmZeileBearbeiten.Enabled = true;

                btnZeileLoeschen.Enabled = true;
                ctmZeileLoeschen.Enabled = true;
                // Export is enabled here and disabled when nothing is selected.
                btnExport.Enabled = true;
            }
            else
            {
                btnZeileBearbeiten.Enabled = false;
                btnZeileLoeschen.Enabled = false;
                ctmZeileBearbeiten.Enabled = false;
                ctmZeileLoeschen.Enabled = false;
                btnExport.Enabled = false;
            }
        }

        #endregion
       
        #region private void btnImport_Click(object sender, EventArgs e)

        /// <summary>
        /// Loads definitions from a .trm file, lets ImportVorschau pick rows and appends the chosen
        /// ones. Applications missing from cmbAnwendung stop the import, and key codes already
        /// present are skipped.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            ofdImport.Title = Texte.sOfdImportTitel;
            ofdImport.Filter = Texte.sOfdImportFilterText + " (*.trm) | *.trm";
            ofdImport.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            if (ofdImport.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The returned array is indexed from 0. The preview reports rows numbered from
                    // 1.
                    tools.NachrichtenDefinition[] nDef = tools.LadeNachrichtenDefinitionen(ofdImport.FileName);
                    ImportVorschau iVorschau = new ImportVorschau(this, Form1.ift, nDef);
                    iVorschau.ShowDialog();
                    
                    // An empty string means nothing was chosen or the preview was cancelled.
                    string sImportZeilen = iVorschau.sImportZeilen;
                    if (sImportZeilen == "")
                        return;

                    // For example "1;3" selects nDef[0] and nDef[2]. Empty or non-numeric parts
                    // parse to 0 and are skipped.
                    string[] sImportZ = sImportZeilen.Split(';');
                    
                    int iEingetragen = 0;
                    foreach (string s in sImportZ)
                    {
                        int iZahl = 0;
                        int.TryParse(s, out iZahl);
                        // An index larger than nDef's length throws and ends in the import error
                        // message. Rows added before that stay in the grid.
                        if (iZahl != 0)
                        {
                            // IstBereitsVorhanden und nur vorhandene Programme
                            // in der Liste
                            if (!cmbAnwendung.Items.Contains(nDef[iZahl-1].Anwendung))
                            {
                                MessageBox.Show(Texte.sMeldungImportKeinProgramm.Replace("%s", nDef[iZahl-1].Anwendung), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Stops the remaining import. Rows already added stay, and the
                                // success message still reports their count.
                                break;
                            }

                            // A key code that is already in the table is not imported: a key
                            // may be bound only once (see btnAnlegen_Click).
                            if (IstBereitsVorhanden(nDef[iZahl-1].Taste.ToString(), 6))
                                continue;
                            
                            ErstelleDGVZeile(
                                    nDef[iZahl-1].Typ,
                                    nDef[iZahl-1].Anwendung,
                                    nDef[iZahl-1].Nachricht.ToString(),
                                    nDef[iZahl-1].WParam.ToString(),
                                    nDef[iZahl-1].LParam.ToString(),
                                    nDef[iZahl-1].Taste.ToString(),
                                    nDef[iZahl-1].Fokus.ToString(),
                                    nDef[iZahl-1].WM_KEYUP.ToString(),
                                    nDef[iZahl-1].Tastenkombination,
                                    nDef[iZahl-1].Bemerkung,
                                    nDef[iZahl-1].TypNummer
                            );

                            // Counts only rows actually added, not skipped duplicates.
                            iEingetragen++;
                            

                            
                        }
                    }
                    MessageBox.Show(Texte.sMeldungImportErfolgreich.Replace("%i", iEingetragen.ToString()), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    MessageBox.Show(Texte.sMeldungImportFehler, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        #endregion

        /// <summary>
        /// Double-clicking starts the same edit path. The grid is disabled during editing, so this
        /// cannot fire again until the edit is committed.
        /// </summary>
        private void dgvNachrichten_DoubleClick(object sender, EventArgs e)
        {
            btnZeileBearbeiten_Click(null, null);
        }
        
        #endregion
    }
}
