using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalmeTro {
	public partial class TastenAuswaehlen : Form {
		String Taste = "";
		String Modi = "";

		public TastenAuswaehlen() {
			InitializeComponent();
		}

		private void cmbTaste_SelectedIndexChanged(object sender, EventArgs e) {
			this.Taste = this.cmbTaste.SelectedItem.ToString();
		}

		private void TastenAuswaehlen_Load(object sender, EventArgs e) {
			// Index 0 triggers the selection handler, so a key is always preset before the user
			// chooses.
			this.cmbTaste.Items.AddRange(Enum.GetNames(typeof(Keys)));
			this.cmbTaste.SelectedIndex = 0;
		}

		private void btnAbbrechen_Click(object sender, EventArgs e) {
			Modi = "";
			Taste = "";
			this.Close();
		}

		private void BaueModi() {
			Modi = "";
			if (this.chkShift.Checked == true)
				Modi += "Shift, ";
			if (this.chkStrg.Checked == true)
				Modi += "Control, ";
			if (this.chkAlt.Checked == true)
				Modi += "Alt, ";
			// Removes the trailing ", " so that Shift and Alt gives "Shift, Alt", which matches
			// the comma-separated format of a Keys flags name.
			if (Modi != "")
				Modi = Modi.Substring(0, Modi.Length - 2);
		}

		private void chkShift_CheckedChanged_1(object sender, EventArgs e) {

		}

		private void btnUebernehmen_Click(object sender, EventArgs e) {
			// ends the modal dialog as confirmed
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Zeigt das Formular modal an
		/// </summary>
		/// <returns>Liefert den Tastendruck als String zurück</returns>
		public String ZeigeFormModal() {
			// Only Übernehmen confirms; Abbrechen and the close button clear the key.
			if (this.ShowDialog() != DialogResult.OK)
				Taste = "";
			// An empty key means cancel, so the modifiers are never read and an empty string is
			// returned.
			if (Taste == "")
				return Taste;
			// Modifiers are read only after the dialog has closed, because the checkboxes raise no
			// change handler.
			this.BaueModi();
			if (Modi != "") {
				return Modi + " + " + Taste;
			} else {
				return Taste;
			}
		}
	}
}
