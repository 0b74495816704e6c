namespace TalmeTro
{
    partial class NachrichtSuchen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dgvNachrichten = new System.Windows.Forms.DataGridView();
            this.clNachricht = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clWert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNachrichten = new System.Windows.Forms.Label();
            this.btnUebernehmen = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNachrichten)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvNachrichten
            // 
            this.dgvNachrichten.AllowUserToAddRows = false;
            this.dgvNachrichten.AllowUserToDeleteRows = false;
            this.dgvNachrichten.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvNachrichten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNachrichten.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clNachricht,
            this.clWert});
            this.dgvNachrichten.Location = new System.Drawing.Point(12, 36);
            this.dgvNachrichten.MultiSelect = false;
            this.dgvNachrichten.Name = "dgvNachrichten";
            this.dgvNachrichten.ReadOnly = true;
            this.dgvNachrichten.RowHeadersVisible = false;
            this.dgvNachrichten.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNachrichten.Size = new System.Drawing.Size(306, 190);
            this.dgvNachrichten.TabIndex = 0;
            this.dgvNachrichten.DoubleClick += new System.EventHandler(this.dgvNachrichten_DoubleClick);
            // 
            // clNachricht
            // 
            this.clNachricht.HeaderText = "Nachricht";
            this.clNachricht.Name = "clNachricht";
            this.clNachricht.ReadOnly = true;
            // 
            // clWert
            // 
            this.clWert.HeaderText = "Wert";
            this.clWert.Name = "clWert";
            this.clWert.ReadOnly = true;
            // 
            // lblNachrichten
            // 
            this.lblNachrichten.AutoSize = true;
            this.lblNachrichten.Location = new System.Drawing.Point(12, 13);
            this.lblNachrichten.Name = "lblNachrichten";
            this.lblNachrichten.Size = new System.Drawing.Size(123, 13);
            this.lblNachrichten.TabIndex = 1;
            this.lblNachrichten.Text = "Verfügbare Nachrichten:";
            // 
            // btnUebernehmen
            // 
            this.btnUebernehmen.Location = new System.Drawing.Point(234, 238);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Size = new System.Drawing.Size(84, 23);
            this.btnUebernehmen.TabIndex = 2;
            this.btnUebernehmen.Text = "Übernehmen";
            this.btnUebernehmen.UseVisualStyleBackColor = true;
            this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(144, 238);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(84, 23);
            this.btnAbbrechen.TabIndex = 3;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // NachrichtSuchen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 273);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnUebernehmen);
            this.Controls.Add(this.lblNachrichten);
            this.Controls.Add(this.dgvNachrichten);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "NachrichtSuchen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NachrichtSuchen";
            this.Load += new System.EventHandler(this.NachrichtSuchen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNachrichten)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvNachrichten;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNachricht;
        private System.Windows.Forms.DataGridViewTextBoxColumn clWert;
        private System.Windows.Forms.Label lblNachrichten;
        private System.Windows.Forms.Button btnUebernehmen;
        private System.Windows.Forms.Button btnAbbrechen;
    }
}
