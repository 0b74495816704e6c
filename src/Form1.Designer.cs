using System;
using System.Windows.Forms;
using System.Drawing;

namespace TalmeTro
{
    public partial class Form1 : Form
    {
        #region "Windows-Fom-Designer-Code"
        /// <summary>
        /// Every container is suspended and every NumericUpDown and grid is wrapped in
        /// BeginInit/EndInit before its properties are set. Layout and range checks then run once
        /// at the end, so Minimum, Maximum and Value on one control may be set in any order.
        /// Controls added to a group after SuspendLayout must stay before the matching
        /// ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.grpHardware = new System.Windows.Forms.GroupBox();
            this.lblKartenIndex = new System.Windows.Forms.Label();
            this.nudKartenIndex = new System.Windows.Forms.NumericUpDown();
            this.cmbKarte = new System.Windows.Forms.ComboBox();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.grpSchalter = new System.Windows.Forms.GroupBox();
            this.chkAktiv = new System.Windows.Forms.CheckBox();
            this.btnBeenden = new System.Windows.Forms.Button();
            this.grpVerz = new System.Windows.Forms.GroupBox();
            this.nudVerz = new System.Windows.Forms.NumericUpDown();
            this.lblNudVerz = new System.Windows.Forms.Label();
            this.chkVerzAktiv = new System.Windows.Forms.CheckBox();
            this.tmEnumWindows = new System.Windows.Forms.Timer(this.components);
            this.grpShift = new System.Windows.Forms.GroupBox();
            this.txtShiftOffset = new System.Windows.Forms.TextBox();
            this.lblShiftOffset = new System.Windows.Forms.Label();
            this.chkShiftOverlay = new System.Windows.Forms.CheckBox();
            this.chkShiftBeep = new System.Windows.Forms.CheckBox();
            this.lblShiftTaste = new System.Windows.Forms.Label();
            this.txtShiftCode = new System.Windows.Forms.TextBox();
            this.chkShiftAktiv = new System.Windows.Forms.CheckBox();
            this.grpDDStarten = new System.Windows.Forms.GroupBox();
            this.chkDDStartenAktiv = new System.Windows.Forms.CheckBox();
            this.btnDDPfad = new System.Windows.Forms.Button();
            this.txtDDPfad = new System.Windows.Forms.TextBox();
            this.lblDDStartenPfad = new System.Windows.Forms.Label();
            this.lblDDStartenTaste = new System.Windows.Forms.Label();
            this.txtDDStart = new System.Windows.Forms.TextBox();
            this.ofdDDPfad = new System.Windows.Forms.OpenFileDialog();
            this.grpTastaturbefehle = new System.Windows.Forms.GroupBox();
            this.btnBefehleEinrichten = new System.Windows.Forms.Button();
            this.chkTastaturBefehleAktiv = new System.Windows.Forms.CheckBox();
            this.grpTest = new System.Windows.Forms.GroupBox();
            this.btnTesten = new System.Windows.Forms.Button();
            this.lblTestTaste = new System.Windows.Forms.Label();
            this.txtTestcode = new System.Windows.Forms.TextBox();
            this.grpSonstiges = new System.Windows.Forms.GroupBox();
            this.chkAutostart = new System.Windows.Forms.CheckBox();
            this.chkStartTray = new System.Windows.Forms.CheckBox();
            this.lblSonstigesSuchintervall = new System.Windows.Forms.Label();
            this.nudScanTime = new System.Windows.Forms.NumericUpDown();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.TrayContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.wMPHwndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dDHwndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.wiederherstellenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTray = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.pbxTTR = new System.Windows.Forms.PictureBox();
            this.lblProgrammname = new System.Windows.Forms.Label();
            this.lblVon = new System.Windows.Forms.Label();
            this.lblAutor = new System.Windows.Forms.Label();
            this.grpMaussteuerung = new System.Windows.Forms.GroupBox();
            this.chkMaussteuerungOverlay = new System.Windows.Forms.CheckBox();
            this.lblMausSchritt = new System.Windows.Forms.Label();
            this.nudMausSchrittweite = new System.Windows.Forms.NumericUpDown();
            this.chkMaussteuerungSignal = new System.Windows.Forms.CheckBox();
            this.txtTasteMausAktiv = new System.Windows.Forms.TextBox();
            this.lblMausAnAus = new System.Windows.Forms.Label();
            this.txtTasteMausLinksKlick = new System.Windows.Forms.TextBox();
            this.lblMausLKlick = new System.Windows.Forms.Label();
            this.txtTasteMausRechtsKlick = new System.Windows.Forms.TextBox();
            this.lblMausRKlick = new System.Windows.Forms.Label();
            this.txtTasteMausRechts = new System.Windows.Forms.TextBox();
            this.lblMausRechts = new System.Windows.Forms.Label();
            this.txtTasteMausLinks = new System.Windows.Forms.TextBox();
            this.lblMausLinks = new System.Windows.Forms.Label();
            this.txtTasteMausRunter = new System.Windows.Forms.TextBox();
            this.lblMausRunter = new System.Windows.Forms.Label();
            this.txtTasteMausHoch = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.lblMausHoch = new System.Windows.Forms.Label();
            this.chkMaussteuerungAktiv = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.grpOverlay = new System.Windows.Forms.GroupBox();
            this.lblTasteStatus = new System.Windows.Forms.Label();
            this.txtTasteStatus = new System.Windows.Forms.TextBox();
            this.txtOverlayHGFarbe = new System.Windows.Forms.Label();
            this.lblOverlayHGFarbe = new System.Windows.Forms.Label();
            this.cmbOverlayTyp = new System.Windows.Forms.ComboBox();
            this.lblOverlayTyp = new System.Windows.Forms.Label();
            this.txtUhrTaste = new System.Windows.Forms.TextBox();
            this.lblOverlayTasteUhr = new System.Windows.Forms.Label();
            this.cmbOverlayPosition = new System.Windows.Forms.ComboBox();
            this.lblOverlayTextPos = new System.Windows.Forms.Label();
            this.txtOverlayText = new System.Windows.Forms.TextBox();
            this.lblOverlayTextart = new System.Windows.Forms.Label();
            this.txtOverlayTextfarbe = new System.Windows.Forms.Label();
            this.lblOverlayTextfarbe = new System.Windows.Forms.Label();
            this.lblOverlayAnzeigedauer = new System.Windows.Forms.Label();
            this.nudOverlayAnzeigedauer = new System.Windows.Forms.NumericUpDown();
            this.cdlgOverlay = new System.Windows.Forms.ColorDialog();
            this.fdlgOverlayText = new System.Windows.Forms.FontDialog();
            this.tabTT = new System.Windows.Forms.TabControl();
            this.tabAllgemein = new System.Windows.Forms.TabPage();
            this.grpSprache = new System.Windows.Forms.GroupBox();
            this.cmbSprache = new System.Windows.Forms.ComboBox();
            this.tabVerz = new System.Windows.Forms.TabPage();
            this.tabShift = new System.Windows.Forms.TabPage();
            this.tabDDStarten = new System.Windows.Forms.TabPage();
            this.tabTastaturbefehle = new System.Windows.Forms.TabPage();
            this.tabNachrichten = new System.Windows.Forms.TabPage();
            this.grpNachrichten = new System.Windows.Forms.GroupBox();
            this.dgvNachrichtenStatus = new System.Windows.Forms.DataGridView();
            this.clAnwendung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clHWND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNachrichtenStatus = new System.Windows.Forms.Label();
            this.chkNachrichtenBeep = new System.Windows.Forms.CheckBox();
            this.chkNachrichtenAktiv = new System.Windows.Forms.CheckBox();
            this.chkNachrichtenHinweismeldung = new System.Windows.Forms.CheckBox();
            this.btnNachrichtenBearbeiten = new System.Windows.Forms.Button();
            this.tabMaussteuerung = new System.Windows.Forms.TabPage();
            this.tabOverlay = new System.Windows.Forms.TabPage();
            this.tabWMP = new System.Windows.Forms.TabPage();
            this.grpWMP = new System.Windows.Forms.GroupBox();
            this.lblWMP_RUECKLAUF = new System.Windows.Forms.Label();
            this.txtWMP_RUECKLAUF = new System.Windows.Forms.TextBox();
            this.lblWMP_VOLLBILD = new System.Windows.Forms.Label();
            this.txtWMP_VOLLBILD = new System.Windows.Forms.TextBox();
            this.lblWMP_SHUFFLE = new System.Windows.Forms.Label();
            this.txtWMP_SHUFFLE = new System.Windows.Forms.TextBox();
            this.lblWMP_TITELZ = new System.Windows.Forms.Label();
            this.txtWMP_TITELZ = new System.Windows.Forms.TextBox();
            this.lblWMP_TITELV = new System.Windows.Forms.Label();
            this.txtWMP_TITELV = new System.Windows.Forms.TextBox();
            this.btnWMP_DATEI = new System.Windows.Forms.Button();
            this.txtWMP_DATEI = new System.Windows.Forms.TextBox();
            this.lblWMP_DATEI = new System.Windows.Forms.Label();
            this.lblWMP_STUMM = new System.Windows.Forms.Label();
            this.txtWMP_STUMM = new System.Windows.Forms.TextBox();
            this.lblWMP_LEISER = new System.Windows.Forms.Label();
            this.txtWMP_LEISER = new System.Windows.Forms.TextBox();
            this.lblWMP_LAUTER = new System.Windows.Forms.Label();
            this.txtWMP_LAUTER = new System.Windows.Forms.TextBox();
            this.lblWMP_VORLAUF = new System.Windows.Forms.Label();
            this.txtWMP_VORLAUF = new System.Windows.Forms.TextBox();
            this.lblWMP_STOP = new System.Windows.Forms.Label();
            this.txtWMP_STOP = new System.Windows.Forms.TextBox();
            this.lblWMP_PLAY = new System.Windows.Forms.Label();
            this.txtWMP_PLAY = new System.Windows.Forms.TextBox();
            this.lblWMP_STEUERUNGANAUS = new System.Windows.Forms.Label();
            this.txtWMP_STEUERUNGANAUS = new System.Windows.Forms.TextBox();
            this.chkWMP_HINWEIS = new System.Windows.Forms.CheckBox();
            this.chkWMP_SIGNAL = new System.Windows.Forms.CheckBox();
            this.lblWMP_STARTEN = new System.Windows.Forms.Label();
            this.txtWMP_STARTEN = new System.Windows.Forms.TextBox();
            this.chkWMP_STEUERUNGAKTIV = new System.Windows.Forms.CheckBox();
            this.tabTest = new System.Windows.Forms.TabPage();
            this.tmD3DOverlayUhr = new System.Windows.Forms.Timer(this.components);
            this.tmD3DOverlayAusblenden = new System.Windows.Forms.Timer(this.components);
            this.tmEnumWindows_Anwendungen = new System.Windows.Forms.Timer(this.components);
            this.grpHardware.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKartenIndex)).BeginInit();
            this.grpSchalter.SuspendLayout();
            this.grpVerz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVerz)).BeginInit();
            this.grpShift.SuspendLayout();
            this.grpDDStarten.SuspendLayout();
            this.grpTastaturbefehle.SuspendLayout();
            this.grpTest.SuspendLayout();
            this.grpSonstiges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudScanTime)).BeginInit();
            this.TrayContext.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTTR)).BeginInit();
            this.grpMaussteuerung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMausSchrittweite)).BeginInit();
            this.grpOverlay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOverlayAnzeigedauer)).BeginInit();
            this.tabTT.SuspendLayout();
            this.tabAllgemein.SuspendLayout();
            this.grpSprache.SuspendLayout();
            this.tabVerz.SuspendLayout();
            this.tabShift.SuspendLayout();
            this.tabDDStarten.SuspendLayout();
            this.tabTastaturbefehle.SuspendLayout();
            this.tabNachrichten.SuspendLayout();
            this.grpNachrichten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNachrichtenStatus)).BeginInit();
            this.tabMaussteuerung.SuspendLayout();
            this.tabOverlay.SuspendLayout();
            this.tabWMP.SuspendLayout();
            this.grpWMP.SuspendLayout();
            this.tabTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpHardware
            // 
            this.grpHardware.Controls.Add(this.lblKartenIndex);
            this.grpHardware.Controls.Add(this.nudKartenIndex);
            this.grpHardware.Controls.Add(this.cmbKarte);
            this.grpHardware.Location = new System.Drawing.Point(80, 16);
            this.grpHardware.Name = "grpHardware";
            this.grpHardware.Size = new System.Drawing.Size(356, 54);
            this.grpHardware.TabIndex = 1;
            this.grpHardware.TabStop = false;
            this.grpHardware.Text = "Typ der TechnoTrend Hardware";
            // 
            // lblKartenIndex
            // 
            this.lblKartenIndex.AutoSize = true;
            this.lblKartenIndex.Location = new System.Drawing.Point(265, 23);
            this.lblKartenIndex.Name = "lblKartenIndex";
            this.lblKartenIndex.Size = new System.Drawing.Size(36, 13);
            this.lblKartenIndex.TabIndex = 6;
            this.lblKartenIndex.Text = "Index:";
            // 
            // nudKartenIndex
            // 
            this.nudKartenIndex.Location = new System.Drawing.Point(301, 19);
            this.nudKartenIndex.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudKartenIndex.Name = "nudKartenIndex";
            this.nudKartenIndex.Size = new System.Drawing.Size(43, 20);
            this.nudKartenIndex.TabIndex = 5;
            this.nudKartenIndex.ValueChanged += new System.EventHandler(this.nudKartenIndex_ValueChanged);
            // 
            // cmbKarte
            // 
            this.cmbKarte.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbKarte.FormattingEnabled = true;
            this.cmbKarte.Location = new System.Drawing.Point(10, 19);
            this.cmbKarte.Name = "cmbKarte";
            this.cmbKarte.Size = new System.Drawing.Size(249, 21);
            this.cmbKarte.TabIndex = 0;
            this.cmbKarte.SelectedIndexChanged += new System.EventHandler(this.cmbKarte_SelectedIndexChanged);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Location = new System.Drawing.Point(377, 362);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(85, 23);
            this.btnSpeichern.TabIndex = 2;
            this.btnSpeichern.Text = "Übernehmen";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // grpSchalter
            // 
            this.grpSchalter.Controls.Add(this.chkAktiv);
            this.grpSchalter.Location = new System.Drawing.Point(6, 16);
            this.grpSchalter.Name = "grpSchalter";
            this.grpSchalter.Size = new System.Drawing.Size(69, 54);
            this.grpSchalter.TabIndex = 5;
            this.grpSchalter.TabStop = false;
            this.grpSchalter.Text = "Schalter";
            // 
            // chkAktiv
            // 
            this.chkAktiv.AutoSize = true;
            this.chkAktiv.Location = new System.Drawing.Point(11, 25);
            this.chkAktiv.Name = "chkAktiv";
            this.chkAktiv.Size = new System.Drawing.Size(50, 17);
            this.chkAktiv.TabIndex = 0;
            this.chkAktiv.Text = "Aktiv";
            this.chkAktiv.UseVisualStyleBackColor = true;
            this.chkAktiv.CheckedChanged += new System.EventHandler(this.chkAktiv_CheckedChanged);
            // 
            // btnBeenden
            // 
            this.btnBeenden.Location = new System.Drawing.Point(195, 362);
            this.btnBeenden.Name = "btnBeenden";
            this.btnBeenden.Size = new System.Drawing.Size(85, 23);
            this.btnBeenden.TabIndex = 6;
            this.btnBeenden.Text = "Beenden";
            this.btnBeenden.UseVisualStyleBackColor = true;
            this.btnBeenden.Click += new System.EventHandler(this.btnBeenden_Click);
            // 
            // grpVerz
            // 
            this.grpVerz.Controls.Add(this.nudVerz);
            this.grpVerz.Controls.Add(this.lblNudVerz);
            this.grpVerz.Controls.Add(this.chkVerzAktiv);
            this.grpVerz.Location = new System.Drawing.Point(6, 16);
            this.grpVerz.Name = "grpVerz";
            this.grpVerz.Size = new System.Drawing.Size(430, 63);
            this.grpVerz.TabIndex = 8;
            this.grpVerz.TabStop = false;
            // 
            // nudVerz
            // 
            this.nudVerz.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudVerz.Location = new System.Drawing.Point(185, 24);
            this.nudVerz.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudVerz.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudVerz.Name = "nudVerz";
            this.nudVerz.Size = new System.Drawing.Size(71, 20);
            this.nudVerz.TabIndex = 4;
            this.nudVerz.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudVerz.ValueChanged += new System.EventHandler(this.nudVerz_ValueChanged);
            // 
            // lblNudVerz
            // 
            this.lblNudVerz.Location = new System.Drawing.Point(62, 25);
            this.lblNudVerz.Name = "lblNudVerz";
            this.lblNudVerz.Size = new System.Drawing.Size(117, 14);
            this.lblNudVerz.TabIndex = 3;
            this.lblNudVerz.Text = "Millisekunden:";
            this.lblNudVerz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkVerzAktiv
            // 
            this.chkVerzAktiv.AutoSize = true;
            this.chkVerzAktiv.Location = new System.Drawing.Point(11, 25);
            this.chkVerzAktiv.Name = "chkVerzAktiv";
            this.chkVerzAktiv.Size = new System.Drawing.Size(50, 17);
            this.chkVerzAktiv.TabIndex = 1;
            this.chkVerzAktiv.Text = "Aktiv";
            this.chkVerzAktiv.UseVisualStyleBackColor = true;
            this.chkVerzAktiv.CheckedChanged += new System.EventHandler(this.chkVerzAktiv_CheckedChanged);
            // 
            // tmEnumWindows
            // 
            this.tmEnumWindows.Enabled = true;
            this.tmEnumWindows.Interval = 60000;
            this.tmEnumWindows.Tick += new System.EventHandler(this.tmEnumWindows_Tick);
            // 
            // grpShift
            // 
            this.grpShift.Controls.Add(this.txtShiftOffset);
            this.grpShift.Controls.Add(this.lblShiftOffset);
            this.grpShift.Controls.Add(this.chkShiftOverlay);
            this.grpShift.Controls.Add(this.chkShiftBeep);
            this.grpShift.Controls.Add(this.lblShiftTaste);
            this.grpShift.Controls.Add(this.txtShiftCode);
            this.grpShift.Controls.Add(this.chkShiftAktiv);
            this.grpShift.Location = new System.Drawing.Point(6, 16);
            this.grpShift.Name = "grpShift";
            this.grpShift.Size = new System.Drawing.Size(430, 63);
            this.grpShift.TabIndex = 9;
            this.grpShift.TabStop = false;
            // 
            // txtShiftOffset
            // 
            this.txtShiftOffset.Location = new System.Drawing.Point(355, 32);
            this.txtShiftOffset.MaxLength = 8;
            this.txtShiftOffset.Name = "txtShiftOffset";
            this.txtShiftOffset.Size = new System.Drawing.Size(60, 20);
            this.txtShiftOffset.TabIndex = 9;
            this.txtShiftOffset.Text = "100";
            this.txtShiftOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtShiftOffset.TextChanged += new System.EventHandler(this.txtShiftOffset_TextChanged);
            this.txtShiftOffset.Leave += new System.EventHandler(this.txtShiftOffset_Leave);
            this.txtShiftOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShiftOffset_KeyPress);
            // 
            // lblShiftOffset
            // 
            this.lblShiftOffset.Location = new System.Drawing.Point(357, 16);
            this.lblShiftOffset.Name = "lblShiftOffset";
            this.lblShiftOffset.Size = new System.Drawing.Size(58, 13);
            this.lblShiftOffset.TabIndex = 8;
            this.lblShiftOffset.Text = "Offset:";
            this.lblShiftOffset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkShiftOverlay
            // 
            this.chkShiftOverlay.AutoSize = true;
            this.chkShiftOverlay.Location = new System.Drawing.Point(142, 25);
            this.chkShiftOverlay.Name = "chkShiftOverlay";
            this.chkShiftOverlay.Size = new System.Drawing.Size(109, 17);
            this.chkShiftOverlay.TabIndex = 7;
            this.chkShiftOverlay.Text = "Hinweis anzeigen";
            this.chkShiftOverlay.UseVisualStyleBackColor = true;
            this.chkShiftOverlay.CheckedChanged += new System.EventHandler(this.chkShiftOverlay_CheckedChanged);
            // 
            // chkShiftBeep
            // 
            this.chkShiftBeep.AutoSize = true;
            this.chkShiftBeep.Location = new System.Drawing.Point(66, 25);
            this.chkShiftBeep.Name = "chkShiftBeep";
            this.chkShiftBeep.Size = new System.Drawing.Size(70, 17);
            this.chkShiftBeep.TabIndex = 6;
            this.chkShiftBeep.Text = "Signalton";
            this.chkShiftBeep.UseVisualStyleBackColor = true;
            this.chkShiftBeep.CheckedChanged += new System.EventHandler(this.chkShiftBeep_CheckedChanged);
            // 
            // lblShiftTaste
            // 
            this.lblShiftTaste.Location = new System.Drawing.Point(257, 16);
            this.lblShiftTaste.Name = "lblShiftTaste";
            this.lblShiftTaste.Size = new System.Drawing.Size(81, 13);
            this.lblShiftTaste.TabIndex = 5;
            this.lblShiftTaste.Text = "Shift-Taste:";
            this.lblShiftTaste.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblShiftTaste.Click += new System.EventHandler(this.lblShiftTaste_Click);
            // 
            // txtShiftCode
            // 
            this.txtShiftCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtShiftCode.Location = new System.Drawing.Point(257, 32);
            this.txtShiftCode.Name = "txtShiftCode";
            this.txtShiftCode.ReadOnly = true;
            this.txtShiftCode.Size = new System.Drawing.Size(81, 20);
            this.txtShiftCode.TabIndex = 3;
            this.txtShiftCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtShiftCode.TextChanged += new System.EventHandler(this.txtShiftCode_TextChanged);
            this.txtShiftCode.Click += new System.EventHandler(this.txtShiftCode_Click);
            // 
            // chkShiftAktiv
            // 
            this.chkShiftAktiv.AutoSize = true;
            this.chkShiftAktiv.Location = new System.Drawing.Point(11, 25);
            this.chkShiftAktiv.Name = "chkShiftAktiv";
            this.chkShiftAktiv.Size = new System.Drawing.Size(50, 17);
            this.chkShiftAktiv.TabIndex = 2;
            this.chkShiftAktiv.Text = "Aktiv";
            this.chkShiftAktiv.UseVisualStyleBackColor = true;
            this.chkShiftAktiv.CheckedChanged += new System.EventHandler(this.chkShiftAktiv_CheckedChanged);
            // 
            // grpDDStarten
            // 
            this.grpDDStarten.Controls.Add(this.chkDDStartenAktiv);
            this.grpDDStarten.Controls.Add(this.btnDDPfad);
            this.grpDDStarten.Controls.Add(this.txtDDPfad);
            this.grpDDStarten.Controls.Add(this.lblDDStartenPfad);
            this.grpDDStarten.Controls.Add(this.lblDDStartenTaste);
            this.grpDDStarten.Controls.Add(this.txtDDStart);
            this.grpDDStarten.Location = new System.Drawing.Point(6, 16);
            this.grpDDStarten.Name = "grpDDStarten";
            this.grpDDStarten.Size = new System.Drawing.Size(431, 103);
            this.grpDDStarten.TabIndex = 10;
            this.grpDDStarten.TabStop = false;
            this.grpDDStarten.Text = "DVB Dream starten und beenden";
            // 
            // chkDDStartenAktiv
            // 
            this.chkDDStartenAktiv.AutoSize = true;
            this.chkDDStartenAktiv.Location = new System.Drawing.Point(11, 25);
            this.chkDDStartenAktiv.Name = "chkDDStartenAktiv";
            this.chkDDStartenAktiv.Size = new System.Drawing.Size(50, 17);
            this.chkDDStartenAktiv.TabIndex = 5;
            this.chkDDStartenAktiv.Text = "Aktiv";
            this.chkDDStartenAktiv.UseVisualStyleBackColor = true;
            this.chkDDStartenAktiv.CheckedChanged += new System.EventHandler(this.chkDDStartenAktiv_CheckedChanged);
            // 
            // btnDDPfad
            // 
            this.btnDDPfad.Location = new System.Drawing.Point(289, 72);
            this.btnDDPfad.Name = "btnDDPfad";
            this.btnDDPfad.Size = new System.Drawing.Size(27, 20);
            this.btnDDPfad.TabIndex = 8;
            this.btnDDPfad.Text = "...";
            this.btnDDPfad.UseVisualStyleBackColor = true;
            this.btnDDPfad.Click += new System.EventHandler(this.btnDDPfad_Click);
            // 
            // txtDDPfad
            // 
            this.txtDDPfad.Location = new System.Drawing.Point(10, 72);
            this.txtDDPfad.Name = "txtDDPfad";
            this.txtDDPfad.ReadOnly = true;
            this.txtDDPfad.Size = new System.Drawing.Size(273, 20);
            this.txtDDPfad.TabIndex = 7;
            // 
            // lblDDStartenPfad
            // 
            this.lblDDStartenPfad.AutoSize = true;
            this.lblDDStartenPfad.Location = new System.Drawing.Point(7, 55);
            this.lblDDStartenPfad.Name = "lblDDStartenPfad";
            this.lblDDStartenPfad.Size = new System.Drawing.Size(32, 13);
            this.lblDDStartenPfad.TabIndex = 6;
            this.lblDDStartenPfad.Text = "Pfad:";
            // 
            // lblDDStartenTaste
            // 
            this.lblDDStartenTaste.Location = new System.Drawing.Point(341, 56);
            this.lblDDStartenTaste.Name = "lblDDStartenTaste";
            this.lblDDStartenTaste.Size = new System.Drawing.Size(78, 14);
            this.lblDDStartenTaste.TabIndex = 5;
            this.lblDDStartenTaste.Text = "Taste:";
            this.lblDDStartenTaste.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDDStartenTaste.Click += new System.EventHandler(this.lblDDStartenTaste_Click);
            // 
            // txtDDStart
            // 
            this.txtDDStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtDDStart.Location = new System.Drawing.Point(338, 72);
            this.txtDDStart.Name = "txtDDStart";
            this.txtDDStart.ReadOnly = true;
            this.txtDDStart.Size = new System.Drawing.Size(81, 20);
            this.txtDDStart.TabIndex = 3;
            this.txtDDStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDDStart.TextChanged += new System.EventHandler(this.txtDDStart_TextChanged);
            this.txtDDStart.Click += new System.EventHandler(this.txtDDStart_Click);
            // 
            // ofdDDPfad
            // 
            this.ofdDDPfad.FileName = "openFileDialog1";
            // 
            // grpTastaturbefehle
            // 
            this.grpTastaturbefehle.Controls.Add(this.btnBefehleEinrichten);
            this.grpTastaturbefehle.Controls.Add(this.chkTastaturBefehleAktiv);
            this.grpTastaturbefehle.Location = new System.Drawing.Point(6, 16);
            this.grpTastaturbefehle.Name = "grpTastaturbefehle";
            this.grpTastaturbefehle.Size = new System.Drawing.Size(430, 61);
            this.grpTastaturbefehle.TabIndex = 11;
            this.grpTastaturbefehle.TabStop = false;
            // 
            // btnBefehleEinrichten
            // 
            this.btnBefehleEinrichten.Location = new System.Drawing.Point(225, 21);
            this.btnBefehleEinrichten.Name = "btnBefehleEinrichten";
            this.btnBefehleEinrichten.Size = new System.Drawing.Size(190, 23);
            this.btnBefehleEinrichten.TabIndex = 10;
            this.btnBefehleEinrichten.Text = "Befehle einrichten ...";
            this.btnBefehleEinrichten.UseVisualStyleBackColor = true;
            this.btnBefehleEinrichten.Click += new System.EventHandler(this.btnBefehleEinrichten_Click);
            // 
            // chkTastaturBefehleAktiv
            // 
            this.chkTastaturBefehleAktiv.AutoSize = true;
            this.chkTastaturBefehleAktiv.Location = new System.Drawing.Point(11, 25);
            this.chkTastaturBefehleAktiv.Name = "chkTastaturBefehleAktiv";
            this.chkTastaturBefehleAktiv.Size = new System.Drawing.Size(50, 17);
            this.chkTastaturBefehleAktiv.TabIndex = 9;
            this.chkTastaturBefehleAktiv.Text = "Aktiv";
            this.chkTastaturBefehleAktiv.UseVisualStyleBackColor = true;
            this.chkTastaturBefehleAktiv.CheckedChanged += new System.EventHandler(this.chkTastaturBefehleAktiv_CheckedChanged);
            // 
            // grpTest
            // 
            this.grpTest.Controls.Add(this.btnTesten);
            this.grpTest.Controls.Add(this.lblTestTaste);
            this.grpTest.Controls.Add(this.txtTestcode);
            this.grpTest.Location = new System.Drawing.Point(6, 16);
            this.grpTest.Name = "grpTest";
            this.grpTest.Size = new System.Drawing.Size(430, 106);
            this.grpTest.TabIndex = 12;
            this.grpTest.TabStop = false;
            // 
            // btnTesten
            // 
            this.btnTesten.Location = new System.Drawing.Point(122, 68);
            this.btnTesten.Name = "btnTesten";
            this.btnTesten.Size = new System.Drawing.Size(177, 23);
            this.btnTesten.TabIndex = 11;
            this.btnTesten.Text = "Testen";
            this.btnTesten.UseVisualStyleBackColor = true;
            this.btnTesten.Click += new System.EventHandler(this.btnTesten_Click);
            // 
            // lblTestTaste
            // 
            this.lblTestTaste.Location = new System.Drawing.Point(125, 15);
            this.lblTestTaste.Name = "lblTestTaste";
            this.lblTestTaste.Size = new System.Drawing.Size(176, 20);
            this.lblTestTaste.TabIndex = 10;
            this.lblTestTaste.Text = "Zuletzt empfangener Tastencode:";
            this.lblTestTaste.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTestcode
            // 
            this.txtTestcode.Location = new System.Drawing.Point(163, 39);
            this.txtTestcode.Name = "txtTestcode";
            this.txtTestcode.ReadOnly = true;
            this.txtTestcode.Size = new System.Drawing.Size(91, 20);
            this.txtTestcode.TabIndex = 9;
            this.txtTestcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // grpSonstiges
            // 
            this.grpSonstiges.Controls.Add(this.chkAutostart);
            this.grpSonstiges.Controls.Add(this.chkStartTray);
            this.grpSonstiges.Controls.Add(this.lblSonstigesSuchintervall);
            this.grpSonstiges.Controls.Add(this.nudScanTime);
            this.grpSonstiges.Location = new System.Drawing.Point(6, 137);
            this.grpSonstiges.Name = "grpSonstiges";
            this.grpSonstiges.Size = new System.Drawing.Size(430, 67);
            this.grpSonstiges.TabIndex = 13;
            this.grpSonstiges.TabStop = false;
            this.grpSonstiges.Text = "Sonstiges";
            // 
            // chkAutostart
            // 
            this.chkAutostart.AutoSize = true;
            this.chkAutostart.Location = new System.Drawing.Point(287, 42);
            this.chkAutostart.Name = "chkAutostart";
            this.chkAutostart.Size = new System.Drawing.Size(68, 17);
            this.chkAutostart.TabIndex = 11;
            this.chkAutostart.Text = "Autostart";
            this.chkAutostart.UseVisualStyleBackColor = true;
            this.chkAutostart.CheckedChanged += new System.EventHandler(this.chkAutostart_CheckedChanged);
            // 
            // chkStartTray
            // 
            this.chkStartTray.AutoSize = true;
            this.chkStartTray.Location = new System.Drawing.Point(287, 19);
            this.chkStartTray.Name = "chkStartTray";
            this.chkStartTray.Size = new System.Drawing.Size(131, 17);
            this.chkStartTray.TabIndex = 10;
            this.chkStartTray.Text = "Im Tray-Modus starten";
            this.chkStartTray.UseVisualStyleBackColor = true;
            this.chkStartTray.CheckedChanged += new System.EventHandler(this.chkStartTray_CheckedChanged);
            // 
            // lblSonstigesSuchintervall
            // 
            this.lblSonstigesSuchintervall.Location = new System.Drawing.Point(8, 18);
            this.lblSonstigesSuchintervall.Name = "lblSonstigesSuchintervall";
            this.lblSonstigesSuchintervall.Size = new System.Drawing.Size(124, 15);
            this.lblSonstigesSuchintervall.TabIndex = 6;
            this.lblSonstigesSuchintervall.Text = "Suchintervall (Sek.):";
            this.lblSonstigesSuchintervall.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudScanTime
            // 
            this.nudScanTime.Location = new System.Drawing.Point(138, 18);
            this.nudScanTime.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.nudScanTime.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudScanTime.Name = "nudScanTime";
            this.nudScanTime.Size = new System.Drawing.Size(99, 20);
            this.nudScanTime.TabIndex = 5;
            this.nudScanTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudScanTime.ValueChanged += new System.EventHandler(this.nudScanTime_ValueChanged);
            // 
            // notifyIcon1
            //  
            this.notifyIcon1.ContextMenuStrip = this.TrayContext;
            this.notifyIcon1.Text = "TalmeTro";
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // TrayContext
            // 
            this.TrayContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wMPHwndToolStripMenuItem,
            this.dDHwndToolStripMenuItem,
            this.statusToolStripMenuItem,
            this.toolStripSeparator1,
            this.wiederherstellenToolStripMenuItem,
            this.beendenToolStripMenuItem});
            this.TrayContext.Name = "TrayContext";
            this.TrayContext.Size = new System.Drawing.Size(173, 120);
            // 
            // wMPHwndToolStripMenuItem
            // 
            this.wMPHwndToolStripMenuItem.Name = "wMPHwndToolStripMenuItem";
            this.wMPHwndToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.wMPHwndToolStripMenuItem.Text = "WMPHwnd:";
            this.wMPHwndToolStripMenuItem.Visible = false;
            // 
            // dDHwndToolStripMenuItem
            // 
            this.dDHwndToolStripMenuItem.Name = "dDHwndToolStripMenuItem";
            this.dDHwndToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.dDHwndToolStripMenuItem.Text = "DDHwnd:";
            // 
            // statusToolStripMenuItem
            // 
            this.statusToolStripMenuItem.Image = global::TalmeTro.Properties.Resources.TrayContext_akt;
            this.statusToolStripMenuItem.Name = "statusToolStripMenuItem";
            this.statusToolStripMenuItem.ShowShortcutKeys = false;
            this.statusToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.statusToolStripMenuItem.Text = "Status";
            this.statusToolStripMenuItem.Click += new System.EventHandler(this.statusToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // wiederherstellenToolStripMenuItem
            // 
            this.wiederherstellenToolStripMenuItem.Name = "wiederherstellenToolStripMenuItem";
            this.wiederherstellenToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.wiederherstellenToolStripMenuItem.Text = "Wiederherstellen";
            this.wiederherstellenToolStripMenuItem.Click += new System.EventHandler(this.wiederherstellenToolStripMenuItem_Click);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // btnTray
            // 
            this.btnTray.Location = new System.Drawing.Point(286, 362);
            this.btnTray.Name = "btnTray";
            this.btnTray.Size = new System.Drawing.Size(85, 23);
            this.btnTray.TabIndex = 14;
            this.btnTray.Text = "Tray";
            this.btnTray.UseVisualStyleBackColor = true;
            this.btnTray.Click += new System.EventHandler(this.btnTray_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 406);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(479, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // pbxTTR
            // 
            this.pbxTTR.Image = global::TalmeTro.Properties.Resources.tt_32x32_blank;
            this.pbxTTR.InitialImage = global::TalmeTro.Properties.Resources.tt_32x32_blank;
            this.pbxTTR.Location = new System.Drawing.Point(12, 343);
            this.pbxTTR.Name = "pbxTTR";
            this.pbxTTR.Size = new System.Drawing.Size(32, 32);
            this.pbxTTR.TabIndex = 16;
            this.pbxTTR.TabStop = false;
            // 
            // lblProgrammname
            // 
            this.lblProgrammname.AutoSize = true;
            this.lblProgrammname.Location = new System.Drawing.Point(53, 343);
            this.lblProgrammname.Name = "lblProgrammname";
            this.lblProgrammname.Size = new System.Drawing.Size(79, 13);
            this.lblProgrammname.TabIndex = 17;
            this.lblProgrammname.Text = "TalmeTro";
            // 
            // lblVon
            // 
            this.lblVon.AutoSize = true;
            this.lblVon.Location = new System.Drawing.Point(81, 357);
            this.lblVon.Name = "lblVon";
            this.lblVon.Size = new System.Drawing.Size(18, 13);
            this.lblVon.TabIndex = 18;
            this.lblVon.Text = "by";
            // 
            // lblAutor
            // 
            this.lblAutor.AutoSize = true;
            this.lblAutor.Location = new System.Drawing.Point(65, 372);
            this.lblAutor.Name = "lblAutor";
            this.lblAutor.Size = new System.Drawing.Size(54, 13);
            this.lblAutor.TabIndex = 19;
            this.lblAutor.Text = "Sylevel 2008";
            // 
            // grpMaussteuerung
            // 
            this.grpMaussteuerung.Controls.Add(this.chkMaussteuerungOverlay);
            this.grpMaussteuerung.Controls.Add(this.lblMausSchritt);
            this.grpMaussteuerung.Controls.Add(this.nudMausSchrittweite);
            this.grpMaussteuerung.Controls.Add(this.chkMaussteuerungSignal);
            this.grpMaussteuerung.Controls.Add(this.txtTasteMausAktiv);
            this.grpMaussteuerung.Controls.Add(this.lblMausAnAus);
            this.grpMaussteuerung.Controls.Add(this.txtTasteMausLinksKlick);
            this.grpMaussteuerung.Controls.Add(this.lblMausLKlick);
            this.grpMaussteuerung.Controls.Add(this.txtTasteMausRechtsKlick);
            this.grpMaussteuerung.Controls.Add(this.lblMausRKlick);
            this.grpMaussteuerung.Controls.Add(this.txtTasteMausRechts);
            this.grpMaussteuerung.Controls.Add(this.lblMausRechts);
            this.grpMaussteuerung.Controls.Add(this.txtTasteMausLinks);
            this.grpMaussteuerung.Controls.Add(this.lblMausLinks);
            this.grpMaussteuerung.Controls.Add(this.txtTasteMausRunter);
            this.grpMaussteuerung.Controls.Add(this.lblMausRunter);
            this.grpMaussteuerung.Controls.Add(this.txtTasteMausHoch);
            this.grpMaussteuerung.Controls.Add(this.checkBox1);
            this.grpMaussteuerung.Controls.Add(this.lblMausHoch);
            this.grpMaussteuerung.Controls.Add(this.chkMaussteuerungAktiv);
            this.grpMaussteuerung.Location = new System.Drawing.Point(6, 16);
            this.grpMaussteuerung.Name = "grpMaussteuerung";
            this.grpMaussteuerung.Size = new System.Drawing.Size(431, 168);
            this.grpMaussteuerung.TabIndex = 20;
            this.grpMaussteuerung.TabStop = false;
            // 
            // chkMaussteuerungOverlay
            // 
            this.chkMaussteuerungOverlay.AutoSize = true;
            this.chkMaussteuerungOverlay.Location = new System.Drawing.Point(11, 51);
            this.chkMaussteuerungOverlay.Name = "chkMaussteuerungOverlay";
            this.chkMaussteuerungOverlay.Size = new System.Drawing.Size(109, 17);
            this.chkMaussteuerungOverlay.TabIndex = 36;
            this.chkMaussteuerungOverlay.Text = "Hinweis anzeigen";
            this.chkMaussteuerungOverlay.UseVisualStyleBackColor = true;
            this.chkMaussteuerungOverlay.CheckedChanged += new System.EventHandler(this.chkMaussteuerungOverlay_CheckedChanged);
            // 
            // lblMausSchritt
            // 
            this.lblMausSchritt.Location = new System.Drawing.Point(239, 24);
            this.lblMausSchritt.Name = "lblMausSchritt";
            this.lblMausSchritt.Size = new System.Drawing.Size(139, 17);
            this.lblMausSchritt.TabIndex = 35;
            this.lblMausSchritt.Text = "Max. Schrittweite:";
            this.lblMausSchritt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudMausSchrittweite
            // 
            this.nudMausSchrittweite.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudMausSchrittweite.Location = new System.Drawing.Point(382, 24);
            this.nudMausSchrittweite.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudMausSchrittweite.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudMausSchrittweite.Name = "nudMausSchrittweite";
            this.nudMausSchrittweite.Size = new System.Drawing.Size(43, 20);
            this.nudMausSchrittweite.TabIndex = 34;
            this.nudMausSchrittweite.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMausSchrittweite.ValueChanged += new System.EventHandler(this.nudMausSchrittweite_ValueChanged);
            // 
            // chkMaussteuerungSignal
            // 
            this.chkMaussteuerungSignal.AutoSize = true;
            this.chkMaussteuerungSignal.Location = new System.Drawing.Point(75, 25);
            this.chkMaussteuerungSignal.Name = "chkMaussteuerungSignal";
            this.chkMaussteuerungSignal.Size = new System.Drawing.Size(70, 17);
            this.chkMaussteuerungSignal.TabIndex = 33;
            this.chkMaussteuerungSignal.Text = "Signalton";
            this.chkMaussteuerungSignal.UseVisualStyleBackColor = true;
            this.chkMaussteuerungSignal.CheckedChanged += new System.EventHandler(this.chkMaussteuerungSignal_CheckedChanged);
            // 
            // txtTasteMausAktiv
            // 
            this.txtTasteMausAktiv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtTasteMausAktiv.Location = new System.Drawing.Point(10, 93);
            this.txtTasteMausAktiv.Name = "txtTasteMausAktiv";
            this.txtTasteMausAktiv.ReadOnly = true;
            this.txtTasteMausAktiv.Size = new System.Drawing.Size(44, 20);
            this.txtTasteMausAktiv.TabIndex = 30;
            this.txtTasteMausAktiv.Tag = "7";
            this.txtTasteMausAktiv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTasteMausAktiv.TextChanged += new System.EventHandler(this.txtTasteMausAktiv_TextChanged);
            this.txtTasteMausAktiv.Click += new System.EventHandler(this.txtMausTaste_Click);
            // 
            // lblMausAnAus
            // 
            this.lblMausAnAus.Location = new System.Drawing.Point(8, 73);
            this.lblMausAnAus.Name = "lblMausAnAus";
            this.lblMausAnAus.Size = new System.Drawing.Size(52, 18);
            this.lblMausAnAus.TabIndex = 32;
            this.lblMausAnAus.Text = "An / Aus:";
            this.lblMausAnAus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMausAnAus.Click += new System.EventHandler(this.lblMausAnAus_Click);
            // 
            // txtTasteMausLinksKlick
            // 
            this.txtTasteMausLinksKlick.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtTasteMausLinksKlick.Location = new System.Drawing.Point(75, 93);
            this.txtTasteMausLinksKlick.Name = "txtTasteMausLinksKlick";
            this.txtTasteMausLinksKlick.ReadOnly = true;
            this.txtTasteMausLinksKlick.Size = new System.Drawing.Size(44, 20);
            this.txtTasteMausLinksKlick.TabIndex = 27;
            this.txtTasteMausLinksKlick.Tag = "6";
            this.txtTasteMausLinksKlick.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTasteMausLinksKlick.TextChanged += new System.EventHandler(this.txtTasteMausLinksKlick_TextChanged);
            this.txtTasteMausLinksKlick.Click += new System.EventHandler(this.txtMausTaste_Click);
            // 
            // lblMausLKlick
            // 
            this.lblMausLKlick.Location = new System.Drawing.Point(75, 74);
            this.lblMausLKlick.Name = "lblMausLKlick";
            this.lblMausLKlick.Size = new System.Drawing.Size(44, 17);
            this.lblMausLKlick.TabIndex = 29;
            this.lblMausLKlick.Text = "L-Klick:";
            this.lblMausLKlick.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTasteMausRechtsKlick
            // 
            this.txtTasteMausRechtsKlick.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtTasteMausRechtsKlick.Location = new System.Drawing.Point(310, 93);
            this.txtTasteMausRechtsKlick.Name = "txtTasteMausRechtsKlick";
            this.txtTasteMausRechtsKlick.ReadOnly = true;
            this.txtTasteMausRechtsKlick.Size = new System.Drawing.Size(44, 20);
            this.txtTasteMausRechtsKlick.TabIndex = 24;
            this.txtTasteMausRechtsKlick.Tag = "5";
            this.txtTasteMausRechtsKlick.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTasteMausRechtsKlick.TextChanged += new System.EventHandler(this.txtTasteMausRechtsKlick_TextChanged);
            this.txtTasteMausRechtsKlick.Click += new System.EventHandler(this.txtMausTaste_Click);
            // 
            // lblMausRKlick
            // 
            this.lblMausRKlick.Location = new System.Drawing.Point(310, 74);
            this.lblMausRKlick.Name = "lblMausRKlick";
            this.lblMausRKlick.Size = new System.Drawing.Size(44, 17);
            this.lblMausRKlick.TabIndex = 26;
            this.lblMausRKlick.Text = "R-Klick:";
            this.lblMausRKlick.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTasteMausRechts
            // 
            this.txtTasteMausRechts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtTasteMausRechts.Location = new System.Drawing.Point(239, 93);
            this.txtTasteMausRechts.Name = "txtTasteMausRechts";
            this.txtTasteMausRechts.ReadOnly = true;
            this.txtTasteMausRechts.Size = new System.Drawing.Size(44, 20);
            this.txtTasteMausRechts.TabIndex = 21;
            this.txtTasteMausRechts.Tag = "4";
            this.txtTasteMausRechts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTasteMausRechts.TextChanged += new System.EventHandler(this.txtTasteMausRechts_TextChanged);
            this.txtTasteMausRechts.Click += new System.EventHandler(this.txtMausTaste_Click);
            // 
            // lblMausRechts
            // 
            this.lblMausRechts.Location = new System.Drawing.Point(239, 74);
            this.lblMausRechts.Name = "lblMausRechts";
            this.lblMausRechts.Size = new System.Drawing.Size(44, 17);
            this.lblMausRechts.TabIndex = 23;
            this.lblMausRechts.Text = "Rechts:";
            this.lblMausRechts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTasteMausLinks
            // 
            this.txtTasteMausLinks.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtTasteMausLinks.Location = new System.Drawing.Point(146, 93);
            this.txtTasteMausLinks.Name = "txtTasteMausLinks";
            this.txtTasteMausLinks.ReadOnly = true;
            this.txtTasteMausLinks.Size = new System.Drawing.Size(44, 20);
            this.txtTasteMausLinks.TabIndex = 18;
            this.txtTasteMausLinks.Tag = "3";
            this.txtTasteMausLinks.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTasteMausLinks.TextChanged += new System.EventHandler(this.txtTasteMausLinks_TextChanged);
            this.txtTasteMausLinks.Click += new System.EventHandler(this.txtMausTaste_Click);
            // 
            // lblMausLinks
            // 
            this.lblMausLinks.Location = new System.Drawing.Point(146, 74);
            this.lblMausLinks.Name = "lblMausLinks";
            this.lblMausLinks.Size = new System.Drawing.Size(44, 17);
            this.lblMausLinks.TabIndex = 20;
            this.lblMausLinks.Text = "Links:";
            this.lblMausLinks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTasteMausRunter
            // 
            this.txtTasteMausRunter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtTasteMausRunter.Location = new System.Drawing.Point(192, 139);
            this.txtTasteMausRunter.Name = "txtTasteMausRunter";
            this.txtTasteMausRunter.ReadOnly = true;
            this.txtTasteMausRunter.Size = new System.Drawing.Size(44, 20);
            this.txtTasteMausRunter.TabIndex = 15;
            this.txtTasteMausRunter.Tag = "2";
            this.txtTasteMausRunter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTasteMausRunter.TextChanged += new System.EventHandler(this.txtTasteMausRunter_TextChanged);
            this.txtTasteMausRunter.Click += new System.EventHandler(this.txtMausTaste_Click);
            // 
            // lblMausRunter
            // 
            this.lblMausRunter.Location = new System.Drawing.Point(192, 120);
            this.lblMausRunter.Name = "lblMausRunter";
            this.lblMausRunter.Size = new System.Drawing.Size(44, 17);
            this.lblMausRunter.TabIndex = 17;
            this.lblMausRunter.Text = "Runter:";
            this.lblMausRunter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMausRunter.Click += new System.EventHandler(this.lblMausRunter_Click);
            // 
            // txtTasteMausHoch
            // 
            this.txtTasteMausHoch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtTasteMausHoch.Location = new System.Drawing.Point(192, 49);
            this.txtTasteMausHoch.Name = "txtTasteMausHoch";
            this.txtTasteMausHoch.ReadOnly = true;
            this.txtTasteMausHoch.Size = new System.Drawing.Size(44, 20);
            this.txtTasteMausHoch.TabIndex = 11;
            this.txtTasteMausHoch.Tag = "1";
            this.txtTasteMausHoch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTasteMausHoch.TextChanged += new System.EventHandler(this.txtTasteMausHoch_TextChanged);
            this.txtTasteMausHoch.Click += new System.EventHandler(this.txtMausTaste_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(-218, -2);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(50, 17);
            this.checkBox1.TabIndex = 14;
            this.checkBox1.Text = "Aktiv";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // lblMausHoch
            // 
            this.lblMausHoch.Location = new System.Drawing.Point(192, 30);
            this.lblMausHoch.Name = "lblMausHoch";
            this.lblMausHoch.Size = new System.Drawing.Size(44, 17);
            this.lblMausHoch.TabIndex = 13;
            this.lblMausHoch.Text = "Hoch:";
            this.lblMausHoch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkMaussteuerungAktiv
            // 
            this.chkMaussteuerungAktiv.AutoSize = true;
            this.chkMaussteuerungAktiv.Location = new System.Drawing.Point(11, 25);
            this.chkMaussteuerungAktiv.Name = "chkMaussteuerungAktiv";
            this.chkMaussteuerungAktiv.Size = new System.Drawing.Size(50, 17);
            this.chkMaussteuerungAktiv.TabIndex = 10;
            this.chkMaussteuerungAktiv.Text = "Aktiv";
            this.chkMaussteuerungAktiv.UseVisualStyleBackColor = true;
            this.chkMaussteuerungAktiv.CheckedChanged += new System.EventHandler(this.chkMaussteuerungAktiv_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(125, 362);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(59, 23);
            this.button1.TabIndex = 21;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // grpOverlay
            // 
            this.grpOverlay.Controls.Add(this.lblTasteStatus);
            this.grpOverlay.Controls.Add(this.txtTasteStatus);
            this.grpOverlay.Controls.Add(this.txtOverlayHGFarbe);
            this.grpOverlay.Controls.Add(this.lblOverlayHGFarbe);
            this.grpOverlay.Controls.Add(this.cmbOverlayTyp);
            this.grpOverlay.Controls.Add(this.lblOverlayTyp);
            this.grpOverlay.Controls.Add(this.txtUhrTaste);
            this.grpOverlay.Controls.Add(this.lblOverlayTasteUhr);
            this.grpOverlay.Controls.Add(this.cmbOverlayPosition);
            this.grpOverlay.Controls.Add(this.lblOverlayTextPos);
            this.grpOverlay.Controls.Add(this.txtOverlayText);
            this.grpOverlay.Controls.Add(this.lblOverlayTextart);
            this.grpOverlay.Controls.Add(this.txtOverlayTextfarbe);
            this.grpOverlay.Controls.Add(this.lblOverlayTextfarbe);
            this.grpOverlay.Controls.Add(this.lblOverlayAnzeigedauer);
            this.grpOverlay.Controls.Add(this.nudOverlayAnzeigedauer);
            this.grpOverlay.Location = new System.Drawing.Point(6, 16);
            this.grpOverlay.Name = "grpOverlay";
            this.grpOverlay.Size = new System.Drawing.Size(430, 154);
            this.grpOverlay.TabIndex = 22;
            this.grpOverlay.TabStop = false;
            this.grpOverlay.Enter += new System.EventHandler(this.grpOverlay_Enter);
            // 
            // lblTasteStatus
            // 
            this.lblTasteStatus.Location = new System.Drawing.Point(206, 116);
            this.lblTasteStatus.Name = "lblTasteStatus";
            this.lblTasteStatus.Size = new System.Drawing.Size(130, 20);
            this.lblTasteStatus.TabIndex = 31;
            this.lblTasteStatus.Text = "Status anzeigen:";
            this.lblTasteStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTasteStatus
            // 
            this.txtTasteStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtTasteStatus.Location = new System.Drawing.Point(342, 116);
            this.txtTasteStatus.Name = "txtTasteStatus";
            this.txtTasteStatus.ReadOnly = true;
            this.txtTasteStatus.Size = new System.Drawing.Size(77, 20);
            this.txtTasteStatus.TabIndex = 30;
            this.txtTasteStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTasteStatus.TextChanged += new System.EventHandler(this.txtTasteStatus_TextChanged);
            this.txtTasteStatus.Click += new System.EventHandler(this.txtTasteStatus_Click);
            // 
            // txtOverlayHGFarbe
            // 
            this.txtOverlayHGFarbe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverlayHGFarbe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtOverlayHGFarbe.Font = new System.Drawing.Font("Microsoft Sans Serif", 3F);
            this.txtOverlayHGFarbe.Location = new System.Drawing.Point(185, 32);
            this.txtOverlayHGFarbe.Name = "txtOverlayHGFarbe";
            this.txtOverlayHGFarbe.Size = new System.Drawing.Size(50, 19);
            this.txtOverlayHGFarbe.TabIndex = 29;
            this.txtOverlayHGFarbe.Click += new System.EventHandler(this.txtOverlayTextfarbe_Click);
            // 
            // lblOverlayHGFarbe
            // 
            this.lblOverlayHGFarbe.AutoSize = true;
            this.lblOverlayHGFarbe.Location = new System.Drawing.Point(182, 16);
            this.lblOverlayHGFarbe.Name = "lblOverlayHGFarbe";
            this.lblOverlayHGFarbe.Size = new System.Drawing.Size(56, 13);
            this.lblOverlayHGFarbe.TabIndex = 28;
            this.lblOverlayHGFarbe.Text = "HG Farbe:";
            // 
            // cmbOverlayTyp
            // 
            this.cmbOverlayTyp.FormattingEnabled = true;
            this.cmbOverlayTyp.Items.AddRange(new object[] {
            "Transparentes Fenster",
            "DirectDraw Overlay"});
            this.cmbOverlayTyp.Location = new System.Drawing.Point(123, 81);
            this.cmbOverlayTyp.Name = "cmbOverlayTyp";
            this.cmbOverlayTyp.Size = new System.Drawing.Size(296, 21);
            this.cmbOverlayTyp.TabIndex = 27;
            this.cmbOverlayTyp.SelectedIndexChanged += new System.EventHandler(this.cmbOverlayTyp_SelectedIndexChanged);
            // 
            // lblOverlayTyp
            // 
            this.lblOverlayTyp.Location = new System.Drawing.Point(120, 65);
            this.lblOverlayTyp.Name = "lblOverlayTyp";
            this.lblOverlayTyp.Size = new System.Drawing.Size(150, 13);
            this.lblOverlayTyp.TabIndex = 26;
            this.lblOverlayTyp.Text = "Typ:";
            // 
            // txtUhrTaste
            // 
            this.txtUhrTaste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtUhrTaste.Location = new System.Drawing.Point(123, 116);
            this.txtUhrTaste.Name = "txtUhrTaste";
            this.txtUhrTaste.ReadOnly = true;
            this.txtUhrTaste.Size = new System.Drawing.Size(77, 20);
            this.txtUhrTaste.TabIndex = 24;
            this.txtUhrTaste.Tag = "4";
            this.txtUhrTaste.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUhrTaste.TextChanged += new System.EventHandler(this.txtUhrTaste_TextChanged);
            this.txtUhrTaste.Click += new System.EventHandler(this.txtMausTaste_Click);
            // 
            // lblOverlayTasteUhr
            // 
            this.lblOverlayTasteUhr.Location = new System.Drawing.Point(6, 118);
            this.lblOverlayTasteUhr.Name = "lblOverlayTasteUhr";
            this.lblOverlayTasteUhr.Size = new System.Drawing.Size(111, 16);
            this.lblOverlayTasteUhr.TabIndex = 25;
            this.lblOverlayTasteUhr.Text = "Taste Uhr anzeigen:";
            this.lblOverlayTasteUhr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbOverlayPosition
            // 
            this.cmbOverlayPosition.FormattingEnabled = true;
            this.cmbOverlayPosition.Location = new System.Drawing.Point(13, 81);
            this.cmbOverlayPosition.Name = "cmbOverlayPosition";
            this.cmbOverlayPosition.Size = new System.Drawing.Size(97, 21);
            this.cmbOverlayPosition.TabIndex = 17;
            this.cmbOverlayPosition.SelectedIndexChanged += new System.EventHandler(this.cmbOverlayPosition_SelectedIndexChanged);
            // 
            // lblOverlayTextPos
            // 
            this.lblOverlayTextPos.AutoSize = true;
            this.lblOverlayTextPos.Location = new System.Drawing.Point(10, 65);
            this.lblOverlayTextPos.Name = "lblOverlayTextPos";
            this.lblOverlayTextPos.Size = new System.Drawing.Size(84, 13);
            this.lblOverlayTextPos.TabIndex = 16;
            this.lblOverlayTextPos.Text = "Anzeigeposition:";
            // 
            // txtOverlayText
            // 
            this.txtOverlayText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtOverlayText.Location = new System.Drawing.Point(246, 31);
            this.txtOverlayText.Name = "txtOverlayText";
            this.txtOverlayText.ReadOnly = true;
            this.txtOverlayText.Size = new System.Drawing.Size(173, 20);
            this.txtOverlayText.TabIndex = 15;
            this.txtOverlayText.TextChanged += new System.EventHandler(this.txtOverlayText_TextChanged);
            this.txtOverlayText.Click += new System.EventHandler(this.txtOverlayText_Click);
            // 
            // lblOverlayTextart
            // 
            this.lblOverlayTextart.AutoSize = true;
            this.lblOverlayTextart.Location = new System.Drawing.Point(243, 16);
            this.lblOverlayTextart.Name = "lblOverlayTextart";
            this.lblOverlayTextart.Size = new System.Drawing.Size(43, 13);
            this.lblOverlayTextart.TabIndex = 14;
            this.lblOverlayTextart.Text = "Textart:";
            // 
            // txtOverlayTextfarbe
            // 
            this.txtOverlayTextfarbe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverlayTextfarbe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtOverlayTextfarbe.Font = new System.Drawing.Font("Microsoft Sans Serif", 3F);
            this.txtOverlayTextfarbe.Location = new System.Drawing.Point(123, 32);
            this.txtOverlayTextfarbe.Name = "txtOverlayTextfarbe";
            this.txtOverlayTextfarbe.Size = new System.Drawing.Size(50, 19);
            this.txtOverlayTextfarbe.TabIndex = 12;
            this.txtOverlayTextfarbe.Click += new System.EventHandler(this.txtOverlayTextfarbe_Click);
            // 
            // lblOverlayTextfarbe
            // 
            this.lblOverlayTextfarbe.AutoSize = true;
            this.lblOverlayTextfarbe.Location = new System.Drawing.Point(120, 16);
            this.lblOverlayTextfarbe.Name = "lblOverlayTextfarbe";
            this.lblOverlayTextfarbe.Size = new System.Drawing.Size(55, 13);
            this.lblOverlayTextfarbe.TabIndex = 9;
            this.lblOverlayTextfarbe.Text = "Textfarbe:";
            // 
            // lblOverlayAnzeigedauer
            // 
            this.lblOverlayAnzeigedauer.AutoSize = true;
            this.lblOverlayAnzeigedauer.Location = new System.Drawing.Point(10, 16);
            this.lblOverlayAnzeigedauer.Name = "lblOverlayAnzeigedauer";
            this.lblOverlayAnzeigedauer.Size = new System.Drawing.Size(106, 13);
            this.lblOverlayAnzeigedauer.TabIndex = 8;
            this.lblOverlayAnzeigedauer.Text = "Anzeigedauer (Sek.):";
            // 
            // nudOverlayAnzeigedauer
            // 
            this.nudOverlayAnzeigedauer.Location = new System.Drawing.Point(13, 32);
            this.nudOverlayAnzeigedauer.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudOverlayAnzeigedauer.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudOverlayAnzeigedauer.Name = "nudOverlayAnzeigedauer";
            this.nudOverlayAnzeigedauer.Size = new System.Drawing.Size(97, 20);
            this.nudOverlayAnzeigedauer.TabIndex = 7;
            this.nudOverlayAnzeigedauer.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudOverlayAnzeigedauer.ValueChanged += new System.EventHandler(this.nudOverlayAnzeigedauer_ValueChanged);
            // 
            // cdlgOverlay
            // 
            this.cdlgOverlay.AnyColor = true;
            // 
            // tabTT
            // 
            this.tabTT.Controls.Add(this.tabAllgemein);
            this.tabTT.Controls.Add(this.tabVerz);
            this.tabTT.Controls.Add(this.tabShift);
            this.tabTT.Controls.Add(this.tabDDStarten);
            this.tabTT.Controls.Add(this.tabTastaturbefehle);
            this.tabTT.Controls.Add(this.tabNachrichten);
            this.tabTT.Controls.Add(this.tabMaussteuerung);
            this.tabTT.Controls.Add(this.tabOverlay);
            this.tabTT.Controls.Add(this.tabWMP);
            this.tabTT.Controls.Add(this.tabTest);
            this.tabTT.Location = new System.Drawing.Point(12, 11);
            this.tabTT.Multiline = true;
            this.tabTT.Name = "tabTT";
            this.tabTT.SelectedIndex = 0;
            this.tabTT.Size = new System.Drawing.Size(450, 326);
            this.tabTT.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabTT.TabIndex = 23;
            this.tabTT.SelectedIndexChanged += new System.EventHandler(this.tabTT_SelectedIndexChanged);
            // 
            // tabAllgemein
            // 
            this.tabAllgemein.Controls.Add(this.grpSprache);
            this.tabAllgemein.Controls.Add(this.grpHardware);
            this.tabAllgemein.Controls.Add(this.grpSchalter);
            this.tabAllgemein.Controls.Add(this.grpSonstiges);
            this.tabAllgemein.Location = new System.Drawing.Point(4, 40);
            this.tabAllgemein.Name = "tabAllgemein";
            this.tabAllgemein.Padding = new System.Windows.Forms.Padding(3);
            this.tabAllgemein.Size = new System.Drawing.Size(442, 282);
            this.tabAllgemein.TabIndex = 0;
            this.tabAllgemein.Text = "Allgemein";
            // 
            // grpSprache
            // 
            this.grpSprache.Controls.Add(this.cmbSprache);
            this.grpSprache.Location = new System.Drawing.Point(6, 78);
            this.grpSprache.Name = "grpSprache";
            this.grpSprache.Size = new System.Drawing.Size(430, 53);
            this.grpSprache.TabIndex = 14;
            this.grpSprache.TabStop = false;
            this.grpSprache.Text = "Sprache";
            // 
            // cmbSprache
            // 
            this.cmbSprache.Items.AddRange(new object[] {
            "Deutsch",
            "English"});
            this.cmbSprache.Location = new System.Drawing.Point(11, 19);
            this.cmbSprache.Name = "cmbSprache";
            this.cmbSprache.Size = new System.Drawing.Size(407, 21);
            this.cmbSprache.TabIndex = 0;
            this.cmbSprache.SelectedIndexChanged += new System.EventHandler(this.cmbSprache_SelectedIndexChanged);
            // 
            // tabVerz
            // 
            this.tabVerz.Controls.Add(this.grpVerz);
            this.tabVerz.Location = new System.Drawing.Point(4, 40);
            this.tabVerz.Name = "tabVerz";
            this.tabVerz.Padding = new System.Windows.Forms.Padding(3);
            this.tabVerz.Size = new System.Drawing.Size(442, 282);
            this.tabVerz.TabIndex = 1;
            this.tabVerz.Text = "Verzögerung";
            // 
            // tabShift
            // 
            this.tabShift.Controls.Add(this.grpShift);
            this.tabShift.Location = new System.Drawing.Point(4, 40);
            this.tabShift.Name = "tabShift";
            this.tabShift.Padding = new System.Windows.Forms.Padding(3);
            this.tabShift.Size = new System.Drawing.Size(442, 282);
            this.tabShift.TabIndex = 2;
            this.tabShift.Text = "Shiftfunktion";
            // 
            // tabDDStarten
            // 
            this.tabDDStarten.Controls.Add(this.grpDDStarten);
            this.tabDDStarten.Location = new System.Drawing.Point(4, 40);
            this.tabDDStarten.Name = "tabDDStarten";
            this.tabDDStarten.Padding = new System.Windows.Forms.Padding(3);
            this.tabDDStarten.Size = new System.Drawing.Size(442, 282);
            this.tabDDStarten.TabIndex = 3;
            this.tabDDStarten.Text = "DVB Dream";
            // 
            // tabTastaturbefehle
            // 
            this.tabTastaturbefehle.Controls.Add(this.grpTastaturbefehle);
            this.tabTastaturbefehle.Location = new System.Drawing.Point(4, 40);
            this.tabTastaturbefehle.Name = "tabTastaturbefehle";
            this.tabTastaturbefehle.Padding = new System.Windows.Forms.Padding(3);
            this.tabTastaturbefehle.Size = new System.Drawing.Size(442, 282);
            this.tabTastaturbefehle.TabIndex = 4;
            this.tabTastaturbefehle.Text = "Tastaturbefehle";
            // 
            // tabNachrichten
            // 
            this.tabNachrichten.Controls.Add(this.grpNachrichten);
            this.tabNachrichten.Location = new System.Drawing.Point(4, 40);
            this.tabNachrichten.Name = "tabNachrichten";
            this.tabNachrichten.Padding = new System.Windows.Forms.Padding(3);
            this.tabNachrichten.Size = new System.Drawing.Size(442, 282);
            this.tabNachrichten.TabIndex = 10;
            this.tabNachrichten.Text = "Nachrichten";
            // 
            // grpNachrichten
            // 
            this.grpNachrichten.Controls.Add(this.dgvNachrichtenStatus);
            this.grpNachrichten.Controls.Add(this.lblNachrichtenStatus);
            this.grpNachrichten.Controls.Add(this.chkNachrichtenBeep);
            this.grpNachrichten.Controls.Add(this.chkNachrichtenAktiv);
            this.grpNachrichten.Controls.Add(this.chkNachrichtenHinweismeldung);
            this.grpNachrichten.Controls.Add(this.btnNachrichtenBearbeiten);
            this.grpNachrichten.Location = new System.Drawing.Point(6, 16);
            this.grpNachrichten.Name = "grpNachrichten";
            this.grpNachrichten.Size = new System.Drawing.Size(430, 260);
            this.grpNachrichten.TabIndex = 13;
            this.grpNachrichten.TabStop = false;
            // 
            // dgvNachrichtenStatus
            // 
            this.dgvNachrichtenStatus.AllowUserToAddRows = false;
            this.dgvNachrichtenStatus.AllowUserToDeleteRows = false;
            this.dgvNachrichtenStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvNachrichtenStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNachrichtenStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clAnwendung,
            this.clStatus,
            this.clHWND});
            this.dgvNachrichtenStatus.Enabled = false;
            this.dgvNachrichtenStatus.Location = new System.Drawing.Point(6, 123);
            this.dgvNachrichtenStatus.Name = "dgvNachrichtenStatus";
            this.dgvNachrichtenStatus.RowHeadersVisible = false;
            this.dgvNachrichtenStatus.Size = new System.Drawing.Size(418, 131);
            this.dgvNachrichtenStatus.TabIndex = 6;
            // 
            // clAnwendung
            // 
            this.clAnwendung.HeaderText = "Anwendung";
            this.clAnwendung.Name = "clAnwendung";
            this.clAnwendung.ReadOnly = true;
            // 
            // clStatus
            // 
            this.clStatus.HeaderText = "Status";
            this.clStatus.Name = "clStatus";
            this.clStatus.ReadOnly = true;
            // 
            // clHWND
            // 
            this.clHWND.HeaderText = "HWND";
            this.clHWND.Name = "clHWND";
            this.clHWND.ReadOnly = true;
            // 
            // lblNachrichtenStatus
            // 
            this.lblNachrichtenStatus.AutoSize = true;
            this.lblNachrichtenStatus.Location = new System.Drawing.Point(3, 104);
            this.lblNachrichtenStatus.Name = "lblNachrichtenStatus";
            this.lblNachrichtenStatus.Size = new System.Drawing.Size(130, 13);
            this.lblNachrichtenStatus.TabIndex = 5;
            this.lblNachrichtenStatus.Text = "Status der Anwendungen:";
            // 
            // chkNachrichtenBeep
            // 
            this.chkNachrichtenBeep.AutoSize = true;
            this.chkNachrichtenBeep.Enabled = false;
            this.chkNachrichtenBeep.Location = new System.Drawing.Point(75, 19);
            this.chkNachrichtenBeep.Name = "chkNachrichtenBeep";
            this.chkNachrichtenBeep.Size = new System.Drawing.Size(70, 17);
            this.chkNachrichtenBeep.TabIndex = 3;
            this.chkNachrichtenBeep.Text = "Signalton";
            this.chkNachrichtenBeep.UseVisualStyleBackColor = true;
            this.chkNachrichtenBeep.CheckedChanged += new System.EventHandler(this.chkNachrichtenBeep_CheckedChanged);
            // 
            // chkNachrichtenAktiv
            // 
            this.chkNachrichtenAktiv.AutoSize = true;
            this.chkNachrichtenAktiv.Location = new System.Drawing.Point(6, 19);
            this.chkNachrichtenAktiv.Name = "chkNachrichtenAktiv";
            this.chkNachrichtenAktiv.Size = new System.Drawing.Size(50, 17);
            this.chkNachrichtenAktiv.TabIndex = 2;
            this.chkNachrichtenAktiv.Text = "Aktiv";
            this.chkNachrichtenAktiv.UseVisualStyleBackColor = true;
            this.chkNachrichtenAktiv.CheckedChanged += new System.EventHandler(this.chkNachrichtenAktiv_CheckedChanged);
            // 
            // chkNachrichtenHinweismeldung
            // 
            this.chkNachrichtenHinweismeldung.AutoSize = true;
            this.chkNachrichtenHinweismeldung.Enabled = false;
            this.chkNachrichtenHinweismeldung.Location = new System.Drawing.Point(173, 19);
            this.chkNachrichtenHinweismeldung.Name = "chkNachrichtenHinweismeldung";
            this.chkNachrichtenHinweismeldung.Size = new System.Drawing.Size(109, 17);
            this.chkNachrichtenHinweismeldung.TabIndex = 1;
            this.chkNachrichtenHinweismeldung.Text = "Hinweis anzeigen";
            this.chkNachrichtenHinweismeldung.UseVisualStyleBackColor = true;
            this.chkNachrichtenHinweismeldung.CheckedChanged += new System.EventHandler(this.chkNachrichtenHinweismeldung_CheckedChanged);
            // 
            // btnNachrichtenBearbeiten
            // 
            this.btnNachrichtenBearbeiten.Enabled = false;
            this.btnNachrichtenBearbeiten.Location = new System.Drawing.Point(6, 61);
            this.btnNachrichtenBearbeiten.Name = "btnNachrichtenBearbeiten";
            this.btnNachrichtenBearbeiten.Size = new System.Drawing.Size(418, 23);
            this.btnNachrichtenBearbeiten.TabIndex = 0;
            this.btnNachrichtenBearbeiten.Text = "Nachrichten bearbeiten ...";
            this.btnNachrichtenBearbeiten.UseVisualStyleBackColor = true;
            this.btnNachrichtenBearbeiten.Click += new System.EventHandler(this.btnNachrichtenBearbeiten_Click);
            // 
            // tabMaussteuerung
            // 
            this.tabMaussteuerung.Controls.Add(this.grpMaussteuerung);
            this.tabMaussteuerung.Location = new System.Drawing.Point(4, 40);
            this.tabMaussteuerung.Name = "tabMaussteuerung";
            this.tabMaussteuerung.Padding = new System.Windows.Forms.Padding(3);
            this.tabMaussteuerung.Size = new System.Drawing.Size(442, 282);
            this.tabMaussteuerung.TabIndex = 5;
            this.tabMaussteuerung.Text = "Maussteuerung";
            // 
            // tabOverlay
            // 
            this.tabOverlay.Controls.Add(this.grpOverlay);
            this.tabOverlay.Location = new System.Drawing.Point(4, 40);
            this.tabOverlay.Name = "tabOverlay";
            this.tabOverlay.Padding = new System.Windows.Forms.Padding(3);
            this.tabOverlay.Size = new System.Drawing.Size(442, 282);
            this.tabOverlay.TabIndex = 6;
            this.tabOverlay.Text = "Hinweismeldungen";
            // 
            // tabWMP
            // 
            this.tabWMP.Controls.Add(this.grpWMP);
            this.tabWMP.Location = new System.Drawing.Point(4, 40);
            this.tabWMP.Name = "tabWMP";
            this.tabWMP.Padding = new System.Windows.Forms.Padding(3);
            this.tabWMP.Size = new System.Drawing.Size(442, 282);
            this.tabWMP.TabIndex = 9;
            this.tabWMP.Text = "Windows Media® Player";
            // 
            // grpWMP
            // 
            this.grpWMP.Controls.Add(this.lblWMP_RUECKLAUF);
            this.grpWMP.Controls.Add(this.txtWMP_RUECKLAUF);
            this.grpWMP.Controls.Add(this.lblWMP_VOLLBILD);
            this.grpWMP.Controls.Add(this.txtWMP_VOLLBILD);
            this.grpWMP.Controls.Add(this.lblWMP_SHUFFLE);
            this.grpWMP.Controls.Add(this.txtWMP_SHUFFLE);
            this.grpWMP.Controls.Add(this.lblWMP_TITELZ);
            this.grpWMP.Controls.Add(this.txtWMP_TITELZ);
            this.grpWMP.Controls.Add(this.lblWMP_TITELV);
            this.grpWMP.Controls.Add(this.txtWMP_TITELV);
            this.grpWMP.Controls.Add(this.btnWMP_DATEI);
            this.grpWMP.Controls.Add(this.txtWMP_DATEI);
            this.grpWMP.Controls.Add(this.lblWMP_DATEI);
            this.grpWMP.Controls.Add(this.lblWMP_STUMM);
            this.grpWMP.Controls.Add(this.txtWMP_STUMM);
            this.grpWMP.Controls.Add(this.lblWMP_LEISER);
            this.grpWMP.Controls.Add(this.txtWMP_LEISER);
            this.grpWMP.Controls.Add(this.lblWMP_LAUTER);
            this.grpWMP.Controls.Add(this.txtWMP_LAUTER);
            this.grpWMP.Controls.Add(this.lblWMP_VORLAUF);
            this.grpWMP.Controls.Add(this.txtWMP_VORLAUF);
            this.grpWMP.Controls.Add(this.lblWMP_STOP);
            this.grpWMP.Controls.Add(this.txtWMP_STOP);
            this.grpWMP.Controls.Add(this.lblWMP_PLAY);
            this.grpWMP.Controls.Add(this.txtWMP_PLAY);
            this.grpWMP.Controls.Add(this.lblWMP_STEUERUNGANAUS);
            this.grpWMP.Controls.Add(this.txtWMP_STEUERUNGANAUS);
            this.grpWMP.Controls.Add(this.chkWMP_HINWEIS);
            this.grpWMP.Controls.Add(this.chkWMP_SIGNAL);
            this.grpWMP.Controls.Add(this.lblWMP_STARTEN);
            this.grpWMP.Controls.Add(this.txtWMP_STARTEN);
            this.grpWMP.Controls.Add(this.chkWMP_STEUERUNGAKTIV);
            this.grpWMP.Location = new System.Drawing.Point(6, 16);
            this.grpWMP.Name = "grpWMP";
            this.grpWMP.Size = new System.Drawing.Size(430, 260);
            this.grpWMP.TabIndex = 10;
            this.grpWMP.TabStop = false;
            this.grpWMP.Enter += new System.EventHandler(this.grpWMP_Enter);
            // 
            // lblWMP_RUECKLAUF
            // 
            this.lblWMP_RUECKLAUF.Location = new System.Drawing.Point(11, 117);
            this.lblWMP_RUECKLAUF.Name = "lblWMP_RUECKLAUF";
            this.lblWMP_RUECKLAUF.Size = new System.Drawing.Size(86, 20);
            this.lblWMP_RUECKLAUF.TabIndex = 36;
            this.lblWMP_RUECKLAUF.Text = "Rücklauf:";
            this.lblWMP_RUECKLAUF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWMP_RUECKLAUF
            // 
            this.txtWMP_RUECKLAUF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtWMP_RUECKLAUF.Location = new System.Drawing.Point(11, 140);
            this.txtWMP_RUECKLAUF.Name = "txtWMP_RUECKLAUF";
            this.txtWMP_RUECKLAUF.ReadOnly = true;
            this.txtWMP_RUECKLAUF.Size = new System.Drawing.Size(86, 20);
            this.txtWMP_RUECKLAUF.TabIndex = 35;
            this.txtWMP_RUECKLAUF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWMP_RUECKLAUF.Click += new System.EventHandler(this.txtWMP_Click);
            // 
            // lblWMP_VOLLBILD
            // 
            this.lblWMP_VOLLBILD.Location = new System.Drawing.Point(316, 68);
            this.lblWMP_VOLLBILD.Name = "lblWMP_VOLLBILD";
            this.lblWMP_VOLLBILD.Size = new System.Drawing.Size(86, 20);
            this.lblWMP_VOLLBILD.TabIndex = 34;
            this.lblWMP_VOLLBILD.Text = "Vollbild:";
            this.lblWMP_VOLLBILD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWMP_VOLLBILD.Click += new System.EventHandler(this.lblWMP_VOLLBILD_Click);
            // 
            // txtWMP_VOLLBILD
            // 
            this.txtWMP_VOLLBILD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtWMP_VOLLBILD.Location = new System.Drawing.Point(316, 91);
            this.txtWMP_VOLLBILD.Name = "txtWMP_VOLLBILD";
            this.txtWMP_VOLLBILD.ReadOnly = true;
            this.txtWMP_VOLLBILD.Size = new System.Drawing.Size(86, 20);
            this.txtWMP_VOLLBILD.TabIndex = 33;
            this.txtWMP_VOLLBILD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWMP_VOLLBILD.Click += new System.EventHandler(this.txtWMP_Click);
            // 
            // lblWMP_SHUFFLE
            // 
            this.lblWMP_SHUFFLE.Location = new System.Drawing.Point(316, 165);
            this.lblWMP_SHUFFLE.Name = "lblWMP_SHUFFLE";
            this.lblWMP_SHUFFLE.Size = new System.Drawing.Size(86, 20);
            this.lblWMP_SHUFFLE.TabIndex = 32;
            this.lblWMP_SHUFFLE.Text = "Shuffle:";
            this.lblWMP_SHUFFLE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWMP_SHUFFLE
            // 
            this.txtWMP_SHUFFLE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtWMP_SHUFFLE.Location = new System.Drawing.Point(316, 188);
            this.txtWMP_SHUFFLE.Name = "txtWMP_SHUFFLE";
            this.txtWMP_SHUFFLE.ReadOnly = true;
            this.txtWMP_SHUFFLE.Size = new System.Drawing.Size(86, 20);
            this.txtWMP_SHUFFLE.TabIndex = 31;
            this.txtWMP_SHUFFLE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWMP_SHUFFLE.Click += new System.EventHandler(this.txtWMP_Click);
            // 
            // lblWMP_TITELZ
            // 
            this.lblWMP_TITELZ.Location = new System.Drawing.Point(215, 165);
            this.lblWMP_TITELZ.Name = "lblWMP_TITELZ";
            this.lblWMP_TITELZ.Size = new System.Drawing.Size(86, 20);
            this.lblWMP_TITELZ.TabIndex = 30;
            this.lblWMP_TITELZ.Text = "Titel zurück:";
            this.lblWMP_TITELZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWMP_TITELZ.Click += new System.EventHandler(this.lblWMP_TITELZ_Click);
            // 
            // txtWMP_TITELZ
            // 
            this.txtWMP_TITELZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtWMP_TITELZ.Location = new System.Drawing.Point(215, 188);
            this.txtWMP_TITELZ.Name = "txtWMP_TITELZ";
            this.txtWMP_TITELZ.ReadOnly = true;
            this.txtWMP_TITELZ.Size = new System.Drawing.Size(86, 20);
            this.txtWMP_TITELZ.TabIndex = 29;
            this.txtWMP_TITELZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWMP_TITELZ.TextChanged += new System.EventHandler(this.txtWMP_TITELZ_TextChanged);
            this.txtWMP_TITELZ.Click += new System.EventHandler(this.txtWMP_Click);
            // 
            // lblWMP_TITELV
            // 
            this.lblWMP_TITELV.Location = new System.Drawing.Point(114, 165);
            this.lblWMP_TITELV.Name = "lblWMP_TITELV";
            this.lblWMP_TITELV.Size = new System.Drawing.Size(86, 20);
            this.lblWMP_TITELV.TabIndex = 28;
            this.lblWMP_TITELV.Text = "Titel vor:";
            this.lblWMP_TITELV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWMP_TITELV.Click += new System.EventHandler(this.lblWMP_TITELV_Click);
            // 
            // txtWMP_TITELV
            // 
            this.txtWMP_TITELV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtWMP_TITELV.Location = new System.Drawing.Point(114, 188);
            this.txtWMP_TITELV.Name = "txtWMP_TITELV";
            this.txtWMP_TITELV.ReadOnly = true;
            this.txtWMP_TITELV.Size = new System.Drawing.Size(86, 20);
            this.txtWMP_TITELV.TabIndex = 27;
            this.txtWMP_TITELV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWMP_TITELV.TextChanged += new System.EventHandler(this.txtWMP_TITELV_TextChanged);
            this.txtWMP_TITELV.Click += new System.EventHandler(this.txtWMP_Click);
            // 
            // btnWMP_DATEI
            // 
            this.btnWMP_DATEI.Location = new System.Drawing.Point(375, 227);
            this.btnWMP_DATEI.Name = "btnWMP_DATEI";
            this.btnWMP_DATEI.Size = new System.Drawing.Size(27, 20);
            this.btnWMP_DATEI.TabIndex = 26;
            this.btnWMP_DATEI.Text = "...";
            this.btnWMP_DATEI.UseVisualStyleBackColor = true;
            this.btnWMP_DATEI.Click += new System.EventHandler(this.btnWMP_DATEI_Click);
            // 
            // txtWMP_DATEI
            // 
            this.txtWMP_DATEI.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtWMP_DATEI.Location = new System.Drawing.Point(112, 227);
            this.txtWMP_DATEI.Name = "txtWMP_DATEI";
            this.txtWMP_DATEI.Size = new System.Drawing.Size(257, 20);
            this.txtWMP_DATEI.TabIndex = 25;
            this.txtWMP_DATEI.TextChanged += new System.EventHandler(this.txtWMP_DATEI_TextChanged);
            // 
            // lblWMP_DATEI
            // 
            this.lblWMP_DATEI.Location = new System.Drawing.Point(8, 226);
            this.lblWMP_DATEI.Name = "lblWMP_DATEI";
            this.lblWMP_DATEI.Size = new System.Drawing.Size(102, 20);
            this.lblWMP_DATEI.TabIndex = 24;
            this.lblWMP_DATEI.Text = "Datei / URL öffnen:";
            this.lblWMP_DATEI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWMP_STUMM
            // 
            this.lblWMP_STUMM.Location = new System.Drawing.Point(11, 165);
            this.lblWMP_STUMM.Name = "lblWMP_STUMM";
            this.lblWMP_STUMM.Size = new System.Drawing.Size(86, 20);
            this.lblWMP_STUMM.TabIndex = 23;
            this.lblWMP_STUMM.Text = "Stumm:";
            this.lblWMP_STUMM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWMP_STUMM
            // 
            this.txtWMP_STUMM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtWMP_STUMM.Location = new System.Drawing.Point(11, 188);
            this.txtWMP_STUMM.Name = "txtWMP_STUMM";
            this.txtWMP_STUMM.ReadOnly = true;
            this.txtWMP_STUMM.Size = new System.Drawing.Size(86, 20);
            this.txtWMP_STUMM.TabIndex = 22;
            this.txtWMP_STUMM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWMP_STUMM.Click += new System.EventHandler(this.txtWMP_Click);
            // 
            // lblWMP_LEISER
            // 
            this.lblWMP_LEISER.Location = new System.Drawing.Point(316, 117);
            this.lblWMP_LEISER.Name = "lblWMP_LEISER";
            this.lblWMP_LEISER.Size = new System.Drawing.Size(86, 20);
            this.lblWMP_LEISER.TabIndex = 21;
            this.lblWMP_LEISER.Text = "Leiser:";
            this.lblWMP_LEISER.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWMP_LEISER
            // 
            this.txtWMP_LEISER.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtWMP_LEISER.Location = new System.Drawing.Point(316, 140);
            this.txtWMP_LEISER.Name = "txtWMP_LEISER";
            this.txtWMP_LEISER.ReadOnly = true;
            this.txtWMP_LEISER.Size = new System.Drawing.Size(86, 20);
            this.txtWMP_LEISER.TabIndex = 20;
            this.txtWMP_LEISER.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWMP_LEISER.Click += new System.EventHandler(this.txtWMP_Click);
            // 
            // lblWMP_LAUTER
            // 
            this.lblWMP_LAUTER.Location = new System.Drawing.Point(215, 117);
            this.lblWMP_LAUTER.Name = "lblWMP_LAUTER";
            this.lblWMP_LAUTER.Size = new System.Drawing.Size(86, 20);
            this.lblWMP_LAUTER.TabIndex = 19;
            this.lblWMP_LAUTER.Text = "Lauter:";
            this.lblWMP_LAUTER.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWMP_LAUTER
            // 
            this.txtWMP_LAUTER.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtWMP_LAUTER.Location = new System.Drawing.Point(215, 140);
            this.txtWMP_LAUTER.Name = "txtWMP_LAUTER";
            this.txtWMP_LAUTER.ReadOnly = true;
            this.txtWMP_LAUTER.Size = new System.Drawing.Size(86, 20);
            this.txtWMP_LAUTER.TabIndex = 18;
            this.txtWMP_LAUTER.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWMP_LAUTER.Click += new System.EventHandler(this.txtWMP_Click);
            // 
            // lblWMP_VORLAUF
            // 
            this.lblWMP_VORLAUF.Location = new System.Drawing.Point(114, 117);
            this.lblWMP_VORLAUF.Name = "lblWMP_VORLAUF";
            this.lblWMP_VORLAUF.Size = new System.Drawing.Size(86, 20);
            this.lblWMP_VORLAUF.TabIndex = 17;
            this.lblWMP_VORLAUF.Text = "Vorlauf:";
            this.lblWMP_VORLAUF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWMP_VORLAUF
            // 
            this.txtWMP_VORLAUF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtWMP_VORLAUF.Location = new System.Drawing.Point(114, 140);
            this.txtWMP_VORLAUF.Name = "txtWMP_VORLAUF";
            this.txtWMP_VORLAUF.ReadOnly = true;
            this.txtWMP_VORLAUF.Size = new System.Drawing.Size(86, 20);
            this.txtWMP_VORLAUF.TabIndex = 16;
            this.txtWMP_VORLAUF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWMP_VORLAUF.Click += new System.EventHandler(this.txtWMP_Click);
            // 
            // lblWMP_STOP
            // 
            this.lblWMP_STOP.Location = new System.Drawing.Point(215, 68);
            this.lblWMP_STOP.Name = "lblWMP_STOP";
            this.lblWMP_STOP.Size = new System.Drawing.Size(86, 20);
            this.lblWMP_STOP.TabIndex = 15;
            this.lblWMP_STOP.Text = "Stop:";
            this.lblWMP_STOP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWMP_STOP
            // 
            this.txtWMP_STOP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtWMP_STOP.Location = new System.Drawing.Point(215, 91);
            this.txtWMP_STOP.Name = "txtWMP_STOP";
            this.txtWMP_STOP.ReadOnly = true;
            this.txtWMP_STOP.Size = new System.Drawing.Size(86, 20);
            this.txtWMP_STOP.TabIndex = 14;
            this.txtWMP_STOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWMP_STOP.Click += new System.EventHandler(this.txtWMP_Click);
            // 
            // lblWMP_PLAY
            // 
            this.lblWMP_PLAY.Location = new System.Drawing.Point(114, 68);
            this.lblWMP_PLAY.Name = "lblWMP_PLAY";
            this.lblWMP_PLAY.Size = new System.Drawing.Size(86, 20);
            this.lblWMP_PLAY.TabIndex = 13;
            this.lblWMP_PLAY.Text = "Play / Pause:";
            this.lblWMP_PLAY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWMP_PLAY
            // 
            this.txtWMP_PLAY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtWMP_PLAY.Location = new System.Drawing.Point(114, 91);
            this.txtWMP_PLAY.Name = "txtWMP_PLAY";
            this.txtWMP_PLAY.ReadOnly = true;
            this.txtWMP_PLAY.Size = new System.Drawing.Size(86, 20);
            this.txtWMP_PLAY.TabIndex = 6;
            this.txtWMP_PLAY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWMP_PLAY.Click += new System.EventHandler(this.txtWMP_Click);
            // 
            // lblWMP_STEUERUNGANAUS
            // 
            this.lblWMP_STEUERUNGANAUS.Location = new System.Drawing.Point(316, 22);
            this.lblWMP_STEUERUNGANAUS.Name = "lblWMP_STEUERUNGANAUS";
            this.lblWMP_STEUERUNGANAUS.Size = new System.Drawing.Size(86, 20);
            this.lblWMP_STEUERUNGANAUS.TabIndex = 11;
            this.lblWMP_STEUERUNGANAUS.Text = "An / Aus:";
            this.lblWMP_STEUERUNGANAUS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWMP_STEUERUNGANAUS
            // 
            this.txtWMP_STEUERUNGANAUS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtWMP_STEUERUNGANAUS.Location = new System.Drawing.Point(316, 45);
            this.txtWMP_STEUERUNGANAUS.Name = "txtWMP_STEUERUNGANAUS";
            this.txtWMP_STEUERUNGANAUS.ReadOnly = true;
            this.txtWMP_STEUERUNGANAUS.Size = new System.Drawing.Size(86, 20);
            this.txtWMP_STEUERUNGANAUS.TabIndex = 4;
            this.txtWMP_STEUERUNGANAUS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWMP_STEUERUNGANAUS.Click += new System.EventHandler(this.txtWMP_Click);
            // 
            // chkWMP_HINWEIS
            // 
            this.chkWMP_HINWEIS.AutoSize = true;
            this.chkWMP_HINWEIS.Location = new System.Drawing.Point(142, 25);
            this.chkWMP_HINWEIS.Name = "chkWMP_HINWEIS";
            this.chkWMP_HINWEIS.Size = new System.Drawing.Size(109, 17);
            this.chkWMP_HINWEIS.TabIndex = 3;
            this.chkWMP_HINWEIS.Text = "Hinweis anzeigen";
            this.chkWMP_HINWEIS.UseVisualStyleBackColor = true;
            this.chkWMP_HINWEIS.CheckedChanged += new System.EventHandler(this.chkWMP_HINWEIS_CheckedChanged);
            // 
            // chkWMP_SIGNAL
            // 
            this.chkWMP_SIGNAL.AutoSize = true;
            this.chkWMP_SIGNAL.Location = new System.Drawing.Point(66, 25);
            this.chkWMP_SIGNAL.Name = "chkWMP_SIGNAL";
            this.chkWMP_SIGNAL.Size = new System.Drawing.Size(70, 17);
            this.chkWMP_SIGNAL.TabIndex = 2;
            this.chkWMP_SIGNAL.Text = "Signalton";
            this.chkWMP_SIGNAL.UseVisualStyleBackColor = true;
            this.chkWMP_SIGNAL.CheckedChanged += new System.EventHandler(this.chkWMP_SIGNAL_CheckedChanged);
            // 
            // lblWMP_STARTEN
            // 
            this.lblWMP_STARTEN.Location = new System.Drawing.Point(11, 68);
            this.lblWMP_STARTEN.Name = "lblWMP_STARTEN";
            this.lblWMP_STARTEN.Size = new System.Drawing.Size(86, 20);
            this.lblWMP_STARTEN.TabIndex = 5;
            this.lblWMP_STARTEN.Text = "Starten:";
            this.lblWMP_STARTEN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWMP_STARTEN.Click += new System.EventHandler(this.lblWMP_STARTEN_Click);
            // 
            // txtWMP_STARTEN
            // 
            this.txtWMP_STARTEN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtWMP_STARTEN.Location = new System.Drawing.Point(11, 91);
            this.txtWMP_STARTEN.Name = "txtWMP_STARTEN";
            this.txtWMP_STARTEN.ReadOnly = true;
            this.txtWMP_STARTEN.Size = new System.Drawing.Size(86, 20);
            this.txtWMP_STARTEN.TabIndex = 5;
            this.txtWMP_STARTEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWMP_STARTEN.Click += new System.EventHandler(this.txtWMP_Click);
            // 
            // chkWMP_STEUERUNGAKTIV
            // 
            this.chkWMP_STEUERUNGAKTIV.AutoSize = true;
            this.chkWMP_STEUERUNGAKTIV.Location = new System.Drawing.Point(11, 25);
            this.chkWMP_STEUERUNGAKTIV.Name = "chkWMP_STEUERUNGAKTIV";
            this.chkWMP_STEUERUNGAKTIV.Size = new System.Drawing.Size(50, 17);
            this.chkWMP_STEUERUNGAKTIV.TabIndex = 1;
            this.chkWMP_STEUERUNGAKTIV.Text = "Aktiv";
            this.chkWMP_STEUERUNGAKTIV.UseVisualStyleBackColor = true;
            this.chkWMP_STEUERUNGAKTIV.CheckedChanged += new System.EventHandler(this.chkWMP_STEUERUNGAKTIV_CheckedChanged);
            // 
            // tabTest
            // 
            this.tabTest.Controls.Add(this.grpTest);
            this.tabTest.Location = new System.Drawing.Point(4, 40);
            this.tabTest.Name = "tabTest";
            this.tabTest.Padding = new System.Windows.Forms.Padding(3);
            this.tabTest.Size = new System.Drawing.Size(442, 282);
            this.tabTest.TabIndex = 7;
            this.tabTest.Text = "Test";
            // 
            // tmD3DOverlayUhr
            // 
            this.tmD3DOverlayUhr.Interval = 1000;
            this.tmD3DOverlayUhr.Tick += new System.EventHandler(this.tmD3DOverlayUhr_Tick);
            // 
            // tmD3DOverlayAusblenden
            // 
            this.tmD3DOverlayAusblenden.Interval = 1000;
            this.tmD3DOverlayAusblenden.Tick += new System.EventHandler(this.tmD3DOverlayAusblenden_Tick);
            // 
            // tmEnumWindows_Anwendungen
            // 
            this.tmEnumWindows_Anwendungen.Interval = 60000;
            this.tmEnumWindows_Anwendungen.Tick += new System.EventHandler(this.tmEnumWindows_Anwendungen_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 428);
            this.Controls.Add(this.tabTT);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lblAutor);
            this.Controls.Add(this.lblVon);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblProgrammname);
            this.Controls.Add(this.pbxTTR);
            this.Controls.Add(this.btnBeenden);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnTray);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TalmeTro";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.grpHardware.ResumeLayout(false);
            this.grpHardware.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKartenIndex)).EndInit();
            this.grpSchalter.ResumeLayout(false);
            this.grpSchalter.PerformLayout();
            this.grpVerz.ResumeLayout(false);
            this.grpVerz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVerz)).EndInit();
            this.grpShift.ResumeLayout(false);
            this.grpShift.PerformLayout();
            this.grpDDStarten.ResumeLayout(false);
            this.grpDDStarten.PerformLayout();
            this.grpTastaturbefehle.ResumeLayout(false);
            this.grpTastaturbefehle.PerformLayout();
            this.grpTest.ResumeLayout(false);
            this.grpTest.PerformLayout();
            this.grpSonstiges.ResumeLayout(false);
            this.grpSonstiges.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudScanTime)).EndInit();
            this.TrayContext.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTTR)).EndInit();
            this.grpMaussteuerung.ResumeLayout(false);
            this.grpMaussteuerung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMausSchrittweite)).EndInit();
            this.grpOverlay.ResumeLayout(false);
            this.grpOverlay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOverlayAnzeigedauer)).EndInit();
            this.tabTT.ResumeLayout(false);
            this.tabAllgemein.ResumeLayout(false);
            this.grpSprache.ResumeLayout(false);
            this.tabVerz.ResumeLayout(false);
            this.tabShift.ResumeLayout(false);
            this.tabDDStarten.ResumeLayout(false);
            this.tabTastaturbefehle.ResumeLayout(false);
            this.tabNachrichten.ResumeLayout(false);
            this.grpNachrichten.ResumeLayout(false);
            this.grpNachrichten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNachrichtenStatus)).EndInit();
            this.tabMaussteuerung.ResumeLayout(false);
            this.tabOverlay.ResumeLayout(false);
            this.tabWMP.ResumeLayout(false);
            this.grpWMP.ResumeLayout(false);
            this.grpWMP.PerformLayout();
            this.tabTest.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpHardware;
        private System.Windows.Forms.ComboBox cmbKarte;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.GroupBox grpSchalter;
        private System.Windows.Forms.CheckBox chkAktiv;
        private System.Windows.Forms.Button btnBeenden;
        private System.Windows.Forms.GroupBox grpVerz;
        /// <summary>
        /// The delay goes from 100 to 1000 ms in steps of 100, with a default of 100. It therefore
        /// can never be zero.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudVerz;
        private System.Windows.Forms.Label lblNudVerz;
        private System.Windows.Forms.CheckBox chkVerzAktiv;
        /// <summary>
        /// This timer is enabled at 60000 ms, which equals the default of 60 seconds in
        /// nudScanTime, so polling starts before any handler changes it.
        /// </summary>
        private System.Windows.Forms.Timer tmEnumWindows;
        private System.Windows.Forms.GroupBox grpShift;
        private System.Windows.Forms.Label lblShiftTaste;
        private System.Windows.Forms.TextBox txtShiftCode;
        private System.Windows.Forms.CheckBox chkShiftAktiv;
        private System.Windows.Forms.GroupBox grpDDStarten;
        private System.Windows.Forms.CheckBox chkDDStartenAktiv;
        private System.Windows.Forms.Button btnDDPfad;
        private System.Windows.Forms.TextBox txtDDPfad;
        private System.Windows.Forms.Label lblDDStartenPfad;
        private System.Windows.Forms.Label lblDDStartenTaste;
        private System.Windows.Forms.TextBox txtDDStart;
        private System.Windows.Forms.OpenFileDialog ofdDDPfad;
        private System.Windows.Forms.GroupBox grpTastaturbefehle;
        private System.Windows.Forms.Button btnBefehleEinrichten;
        private System.Windows.Forms.CheckBox chkTastaturBefehleAktiv;
        private System.Windows.Forms.GroupBox grpTest;
        private System.Windows.Forms.Label lblTestTaste;
        private System.Windows.Forms.TextBox txtTestcode;
        private System.Windows.Forms.Button btnTesten;
        private System.Windows.Forms.GroupBox grpSonstiges;
        private System.Windows.Forms.Label lblSonstigesSuchintervall;
        /// <summary>
        /// The scan interval is in seconds, from 5 to 480, with a default of 60. Converted to a
        /// timer interval, 5 s gives 5000 ms and 480 s gives 480000 ms.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudScanTime;
        private System.Windows.Forms.CheckBox chkStartTray;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip TrayContext;
        private System.Windows.Forms.ToolStripMenuItem wiederherstellenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem statusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wMPHwndToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dDHwndToolStripMenuItem;
        private System.Windows.Forms.Button btnTray;
        private System.Windows.Forms.Label lblShiftOffset;
        private System.Windows.Forms.CheckBox chkShiftOverlay;
        private System.Windows.Forms.CheckBox chkShiftBeep;
        /// <summary>
        /// MaxLength limits the offset to 8 characters, and its default text is "100". Because this
        /// is free text, its handlers must cope with non-numeric input.
        /// </summary>
        private System.Windows.Forms.TextBox txtShiftOffset;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.PictureBox pbxTTR;
        private System.Windows.Forms.Label lblProgrammname;
        private System.Windows.Forms.Label lblKartenIndex;
        /// <summary>
        /// The card index is limited to 0 to 5. Its value change handler fires separately from the
        /// card selection in cmbKarte.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudKartenIndex;
        private System.Windows.Forms.Label lblVon;
        private System.Windows.Forms.Label lblAutor;
        private System.Windows.Forms.GroupBox grpMaussteuerung;
        private System.Windows.Forms.Label lblMausHoch;
        private System.Windows.Forms.CheckBox chkMaussteuerungAktiv;
        private System.Windows.Forms.TextBox txtTasteMausRunter;
        private System.Windows.Forms.Label lblMausRunter;
        /// <summary>
        /// The seven mouse key boxes share txtMausTaste_Click and differ only by Tag: "1" up, "2"
        /// down, "3" left, "4" right, "5" right click, "6" left click, "7" on/off. Changing a Tag
        /// changes which action the shared handler picks.
        /// </summary>
        private System.Windows.Forms.TextBox txtTasteMausHoch;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox txtTasteMausRechts;
        private System.Windows.Forms.Label lblMausRechts;
        private System.Windows.Forms.TextBox txtTasteMausLinks;
        private System.Windows.Forms.Label lblMausLinks;
        private System.Windows.Forms.TextBox txtTasteMausLinksKlick;
        private System.Windows.Forms.Label lblMausLKlick;
        private System.Windows.Forms.TextBox txtTasteMausRechtsKlick;
        private System.Windows.Forms.Label lblMausRKlick;
        private System.Windows.Forms.Label lblMausAnAus;
        private System.Windows.Forms.TextBox txtTasteMausAktiv;
        private System.Windows.Forms.CheckBox chkMaussteuerungSignal;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblMausSchritt;
        /// <summary>
        /// The mouse step goes from 10 to 300 in increments of 5, with a default of 100.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudMausSchrittweite;
        private System.Windows.Forms.GroupBox grpOverlay;
        private System.Windows.Forms.Label lblOverlayTextart;
        /// <summary>
        /// The two colour swatches are labels, not text boxes, and both use
        /// txtOverlayTextfarbe_Click. That handler must tell the sender apart to know which colour
        /// to set.
        /// </summary>
        private System.Windows.Forms.Label txtOverlayTextfarbe;
        private System.Windows.Forms.Label lblOverlayTextfarbe;
        private System.Windows.Forms.Label lblOverlayAnzeigedauer;
        /// <summary>
        /// The notice duration goes from 1 to 10 seconds, with a default of 3.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudOverlayAnzeigedauer;
        private System.Windows.Forms.TextBox txtOverlayText;
        private System.Windows.Forms.ColorDialog cdlgOverlay;
        private System.Windows.Forms.FontDialog fdlgOverlayText;
        private System.Windows.Forms.Label lblOverlayTextPos;
        private System.Windows.Forms.ComboBox cmbOverlayPosition;
        private System.Windows.Forms.Label lblOverlayTasteUhr;
        /// <summary>
        /// This box also uses txtMausTaste_Click and carries Tag "4", the same Tag as
        /// txtTasteMausRechts.
        /// </summary>
        private System.Windows.Forms.TextBox txtUhrTaste;
        /// <summary>
        /// The item order is fixed in the designer: index 0 is the transparent window and index 1
        /// is the DirectDraw overlay. Code that maps SelectedIndex depends on this order.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbOverlayTyp;
        private System.Windows.Forms.Label lblOverlayTyp;
        private System.Windows.Forms.Label txtOverlayHGFarbe;
        private System.Windows.Forms.Label lblOverlayHGFarbe;
        private System.Windows.Forms.CheckBox chkMaussteuerungOverlay;
        private System.Windows.Forms.TabControl tabTT;
        private System.Windows.Forms.TabPage tabAllgemein;
        private System.Windows.Forms.TabPage tabVerz;
        private System.Windows.Forms.TabPage tabShift;
        private System.Windows.Forms.TabPage tabDDStarten;
        private System.Windows.Forms.TabPage tabTastaturbefehle;
        private System.Windows.Forms.TabPage tabMaussteuerung;
        private System.Windows.Forms.TabPage tabOverlay;
        private System.Windows.Forms.TabPage tabWMP;
        private System.Windows.Forms.GroupBox grpSprache;
        /// <summary>
        /// The list order is Deutsch at 0 and English at 1. No item is selected at design time, so
        /// SelectedIndex starts at -1 until code sets it.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSprache;
        private System.Windows.Forms.GroupBox grpWMP;
        private System.Windows.Forms.Label lblWMP_RUECKLAUF;
        private System.Windows.Forms.TextBox txtWMP_RUECKLAUF;
        private System.Windows.Forms.Label lblWMP_VOLLBILD;
        private System.Windows.Forms.TextBox txtWMP_VOLLBILD;
        private System.Windows.Forms.Label lblWMP_SHUFFLE;
        private System.Windows.Forms.TextBox txtWMP_SHUFFLE;
        private System.Windows.Forms.Label lblWMP_TITELZ;
        private System.Windows.Forms.TextBox txtWMP_TITELZ;
        private System.Windows.Forms.Label lblWMP_TITELV;
        private System.Windows.Forms.TextBox txtWMP_TITELV;
        private System.Windows.Forms.Button btnWMP_DATEI;
        private System.Windows.Forms.TextBox txtWMP_DATEI;
        private System.Windows.Forms.Label lblWMP_DATEI;
        private System.Windows.Forms.Label lblWMP_STUMM;
        private System.Windows.Forms.TextBox txtWMP_STUMM;
        private System.Windows.Forms.Label lblWMP_LEISER;
        private System.Windows.Forms.TextBox txtWMP_LEISER;
        private System.Windows.Forms.Label lblWMP_LAUTER;
        private System.Windows.Forms.TextBox txtWMP_LAUTER;
        private System.Windows.Forms.Label lblWMP_VORLAUF;
        private System.Windows.Forms.TextBox txtWMP_VORLAUF;
        private System.Windows.Forms.Label lblWMP_STOP;
        private System.Windows.Forms.TextBox txtWMP_STOP;
        private System.Windows.Forms.Label lblWMP_PLAY;
        private System.Windows.Forms.TextBox txtWMP_PLAY;
        private System.Windows.Forms.Label lblWMP_STEUERUNGANAUS;
        private System.Windows.Forms.TextBox txtWMP_STEUERUNGANAUS;
        private System.Windows.Forms.CheckBox chkWMP_HINWEIS;
        private System.Windows.Forms.CheckBox chkWMP_SIGNAL;
        private System.Windows.Forms.Label lblWMP_STARTEN;
        private System.Windows.Forms.TextBox txtWMP_STARTEN;
        private System.Windows.Forms.CheckBox chkWMP_STEUERUNGAKTIV;
        private System.Windows.Forms.CheckBox chkAutostart;
        private System.Windows.Forms.TabPage tabTest;
        private System.Windows.Forms.GroupBox grpNachrichten;
        private System.Windows.Forms.Button btnNachrichtenBearbeiten;
        private System.Windows.Forms.CheckBox chkNachrichtenAktiv;
        private System.Windows.Forms.CheckBox chkNachrichtenHinweismeldung;
        /// <summary>
        /// The beep, notice and edit controls of the messages tab start disabled. They are expected
        /// to follow chkNachrichtenAktiv.
        /// </summary>
        private System.Windows.Forms.CheckBox chkNachrichtenBeep;
        private System.Windows.Forms.Label lblNachrichtenStatus;
        private System.Windows.Forms.TabPage tabNachrichten;
        private System.Windows.Forms.TextBox txtTasteStatus;
        /// <summary>
        /// The status grid is disabled, and users cannot add or delete rows. Its columns are, in
        /// order, application, status and HWND, so any code that fills it by index relies on that
        /// order.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvNachrichtenStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn clAnwendung;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStatus;
        /// <summary>
        /// Both overlay timers start disabled at 1000 ms, so they only run when code enables them.
        /// </summary>
        private System.Windows.Forms.Timer tmD3DOverlayUhr;
        private System.Windows.Forms.Timer tmD3DOverlayAusblenden;
        private System.Windows.Forms.Label lblTasteStatus;
        /// <summary>
        /// This timer starts disabled at 60000 ms, unlike tmEnumWindows, which starts enabled.
        /// </summary>
        private System.Windows.Forms.Timer tmEnumWindows_Anwendungen;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHWND;
    }
}
