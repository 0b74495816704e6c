namespace TalmeTro {
	partial class MakroEditor {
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
			this.grpAllgemein = new System.Windows.Forms.GroupBox();
			this.lblTaste = new System.Windows.Forms.Label();
			this.txtTaste = new System.Windows.Forms.TextBox();
			this.lblMakroName = new System.Windows.Forms.Label();
			this.txtMakroName = new System.Windows.Forms.TextBox();
			this.grpSchritte = new System.Windows.Forms.GroupBox();
			this.dgvSchritte = new System.Windows.Forms.DataGridView();
			this.clNummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clBezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grpAllgemein.SuspendLayout();
			this.grpSchritte.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSchritte)).BeginInit();
			this.SuspendLayout();
			// 
			// grpAllgemein
			// 
			this.grpAllgemein.Controls.Add(this.lblTaste);
			this.grpAllgemein.Controls.Add(this.txtTaste);
			this.grpAllgemein.Controls.Add(this.lblMakroName);
			this.grpAllgemein.Controls.Add(this.txtMakroName);
			this.grpAllgemein.Location = new System.Drawing.Point(12, 21);
			this.grpAllgemein.Name = "grpAllgemein";
			this.grpAllgemein.Size = new System.Drawing.Size(441, 67);
			this.grpAllgemein.TabIndex = 0;
			this.grpAllgemein.TabStop = false;
			this.grpAllgemein.Text = "Allgemein";
			// 
			// lblTaste
			// 
			this.lblTaste.AutoSize = true;
			this.lblTaste.Location = new System.Drawing.Point(175, 15);
			this.lblTaste.Name = "lblTaste";
			this.lblTaste.Size = new System.Drawing.Size(37, 13);
			this.lblTaste.TabIndex = 15;
			this.lblTaste.Text = "Taste:";
			// 
			// txtTaste
			// 
			this.txtTaste.Cursor = System.Windows.Forms.Cursors.Hand;
			this.txtTaste.Location = new System.Drawing.Point(178, 31);
			this.txtTaste.Name = "txtTaste";
			this.txtTaste.ReadOnly = true;
			this.txtTaste.Size = new System.Drawing.Size(62, 20);
			this.txtTaste.TabIndex = 14;
			this.txtTaste.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTaste.Click += new System.EventHandler(this.txtTaste_Click);
			// 
			// lblMakroName
			// 
			this.lblMakroName.AutoSize = true;
			this.lblMakroName.Location = new System.Drawing.Point(7, 17);
			this.lblMakroName.Name = "lblMakroName";
			this.lblMakroName.Size = new System.Drawing.Size(66, 13);
			this.lblMakroName.TabIndex = 1;
			this.lblMakroName.Text = "Makroname:";
			// 
			// txtMakroName
			// 
			this.txtMakroName.Location = new System.Drawing.Point(10, 31);
			this.txtMakroName.Name = "txtMakroName";
			this.txtMakroName.Size = new System.Drawing.Size(152, 20);
			this.txtMakroName.TabIndex = 0;
			// 
			// grpSchritte
			// 
			this.grpSchritte.Controls.Add(this.dgvSchritte);
			this.grpSchritte.Location = new System.Drawing.Point(12, 94);
			this.grpSchritte.Name = "grpSchritte";
			this.grpSchritte.Size = new System.Drawing.Size(441, 263);
			this.grpSchritte.TabIndex = 1;
			this.grpSchritte.TabStop = false;
			this.grpSchritte.Text = "Schritte";
			// 
			// dgvSchritte
			// 
			this.dgvSchritte.AllowUserToAddRows = false;
			this.dgvSchritte.AllowUserToDeleteRows = false;
			this.dgvSchritte.AllowUserToResizeRows = false;
			this.dgvSchritte.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvSchritte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSchritte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clNummer,
            this.clBezeichnung,
            this.clTyp});
			this.dgvSchritte.Location = new System.Drawing.Point(10, 19);
			this.dgvSchritte.Name = "dgvSchritte";
			this.dgvSchritte.ReadOnly = true;
			this.dgvSchritte.RowHeadersVisible = false;
			this.dgvSchritte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvSchritte.Size = new System.Drawing.Size(384, 225);
			this.dgvSchritte.TabIndex = 0;
			// 
			// clNummer
			// 
			this.clNummer.FillWeight = 10F;
			this.clNummer.HeaderText = "Nr.";
			this.clNummer.Name = "clNummer";
			this.clNummer.ReadOnly = true;
			// 
			// clBezeichnung
			// 
			this.clBezeichnung.FillWeight = 50F;
			this.clBezeichnung.HeaderText = "Bezeichnung";
			this.clBezeichnung.Name = "clBezeichnung";
			this.clBezeichnung.ReadOnly = true;
			// 
			// clTyp
			// 
			this.clTyp.FillWeight = 50F;
			this.clTyp.HeaderText = "Typ";
			this.clTyp.Name = "clTyp";
			this.clTyp.ReadOnly = true;
			// 
			// MakroEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(742, 369);
			this.Controls.Add(this.grpSchritte);
			this.Controls.Add(this.grpAllgemein);
			this.Name = "MakroEditor";
			this.Text = "MakroEditor";
			this.Load += new System.EventHandler(this.MakroEditor_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MakroEditor_FormClosing);
			this.grpAllgemein.ResumeLayout(false);
			this.grpAllgemein.PerformLayout();
			this.grpSchritte.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvSchritte)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox grpAllgemein;
		private System.Windows.Forms.Label lblMakroName;
		private System.Windows.Forms.TextBox txtMakroName;
		private System.Windows.Forms.Label lblTaste;
		private System.Windows.Forms.TextBox txtTaste;
		private System.Windows.Forms.GroupBox grpSchritte;
		private System.Windows.Forms.DataGridView dgvSchritte;
		private System.Windows.Forms.DataGridViewTextBoxColumn clNummer;
		private System.Windows.Forms.DataGridViewTextBoxColumn clBezeichnung;
		private System.Windows.Forms.DataGridViewTextBoxColumn clTyp;
	}
}
