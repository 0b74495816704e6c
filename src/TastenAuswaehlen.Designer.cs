namespace TalmeTro {
	partial class TastenAuswaehlen {
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnAbbrechen = new System.Windows.Forms.Button();
			this.btnUebernehmen = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmbTaste = new System.Windows.Forms.ComboBox();
			this.chkShift = new System.Windows.Forms.CheckBox();
			this.chkStrg = new System.Windows.Forms.CheckBox();
			this.chkAlt = new System.Windows.Forms.CheckBox();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.btnAbbrechen);
			this.panel1.Controls.Add(this.btnUebernehmen);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(228, 124);
			this.panel1.TabIndex = 0;
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Location = new System.Drawing.Point(12, 92);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(87, 23);
			this.btnAbbrechen.TabIndex = 9;
			this.btnAbbrechen.Text = "Abbrechen";
			this.btnAbbrechen.UseVisualStyleBackColor = true;
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// btnUebernehmen
			// 
			this.btnUebernehmen.Location = new System.Drawing.Point(125, 92);
			this.btnUebernehmen.Name = "btnUebernehmen";
			this.btnUebernehmen.Size = new System.Drawing.Size(87, 23);
			this.btnUebernehmen.TabIndex = 8;
			this.btnUebernehmen.Text = "Übernehmen";
			this.btnUebernehmen.UseVisualStyleBackColor = true;
			this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cmbTaste);
			this.groupBox1.Controls.Add(this.chkShift);
			this.groupBox1.Controls.Add(this.chkStrg);
			this.groupBox1.Controls.Add(this.chkAlt);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 74);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Tastenkombination auswählen";
			// 
			// cmbTaste
			// 
			this.cmbTaste.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbTaste.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbTaste.FormattingEnabled = true;
			this.cmbTaste.Location = new System.Drawing.Point(6, 19);
			this.cmbTaste.Name = "cmbTaste";
			this.cmbTaste.Size = new System.Drawing.Size(182, 21);
			this.cmbTaste.TabIndex = 3;
			this.cmbTaste.SelectedIndexChanged += new System.EventHandler(this.cmbTaste_SelectedIndexChanged);
			// 
			// chkShift
			// 
			this.chkShift.AutoSize = true;
			this.chkShift.Location = new System.Drawing.Point(6, 46);
			this.chkShift.Name = "chkShift";
			this.chkShift.Size = new System.Drawing.Size(47, 17);
			this.chkShift.TabIndex = 0;
			this.chkShift.Text = "Shift";
			this.chkShift.UseVisualStyleBackColor = true;
			// 
			// chkStrg
			// 
			this.chkStrg.AutoSize = true;
			this.chkStrg.Location = new System.Drawing.Point(129, 46);
			this.chkStrg.Name = "chkStrg";
			this.chkStrg.Size = new System.Drawing.Size(59, 17);
			this.chkStrg.TabIndex = 1;
			this.chkStrg.Text = "Control";
			this.chkStrg.UseVisualStyleBackColor = true;
			// 
			// chkAlt
			// 
			this.chkAlt.AutoSize = true;
			this.chkAlt.Location = new System.Drawing.Point(69, 46);
			this.chkAlt.Name = "chkAlt";
			this.chkAlt.Size = new System.Drawing.Size(38, 17);
			this.chkAlt.TabIndex = 2;
			this.chkAlt.Text = "Alt";
			this.chkAlt.UseVisualStyleBackColor = true;
			// 
			// TastenAuswaehlen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(228, 124);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "TastenAuswaehlen";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Tastenkombination auswählen ...";
			this.Load += new System.EventHandler(this.TastenAuswaehlen_Load);
			this.panel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnAbbrechen;
		private System.Windows.Forms.Button btnUebernehmen;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox cmbTaste;
		private System.Windows.Forms.CheckBox chkShift;
		private System.Windows.Forms.CheckBox chkStrg;
		private System.Windows.Forms.CheckBox chkAlt;
	}
}
