/*
 * Shows every name and numeric value of the Win32Messages enum in a read-only grid sorted by name,
 * with its title, label, buttons and column headers taken from the NachrichtenSuchenTexte passed
 * to the constructor. After the form closes, the caller reads sGewWert: the selected row's value
 * as decimal text, "-1" after cancel, or "0" if it was closed any other way. Double-clicking a
 * selected row goes through the same path as the accept button.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace TalmeTro
{
    public partial class NachrichtSuchen : Form
    {
        public string sGewWert = "0";
        private readonly Ini IniVerfNachrichten = new Ini(Application.StartupPath + @"\VNachrichten.ini");

        private NachrichtenSuchenTexte Texte;

        public NachrichtSuchen(Form owner, NachrichtenSuchenTexte txt)
        {
            InitializeComponent();
            Texte = txt;
            Text = Texte.sFensterTitel;
            Owner = owner;
            // owner must not be null, because its icon is read here.
            Icon = Owner.Icon;

            //Sprache
            lblNachrichten.Text = Texte.sLblNachrichten;
            btnAbbrechen.Text = Texte.sBtnAbbrechen;
            btnUebernehmen.Text = Texte.sBtnUebernehmen;

            dgvNachrichten.Columns[0].HeaderText = Texte.sKopfSpalte1;
            dgvNachrichten.Columns[1].HeaderText = Texte.sKopfSpalte2;
        }

        private void NachrichtSuchen_Load(object sender, EventArgs e)
        {
            //Nachrichten in Tabelle eintragen
            LadeNachrichten();
            // Rows arrive in enum value order, so this re-sorts them alphabetically by name.
            dgvNachrichten.Sort(dgvNachrichten.Columns[0], ListSortDirection.Ascending);
        }

        private void LadeNachrichten()
        {
            dgvNachrichten.Rows.Clear();
            string[] sVerfNachName = Enum.GetNames(typeof(Win32Messages));
            // Both arrays are ordered the same way, so index i pairs a name with its value. The
            // cast only works if the enum is backed by int.
            int[] sVerfNachWert = (int[])Enum.GetValues(typeof(Win32Messages));
            for (int i = 0; i <= sVerfNachName.GetLength(0) - 1; i++)
            {
                dgvNachrichten.Rows.Add(sVerfNachName[i], sVerfNachWert[i]);
            }
        }

        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            if (dgvNachrichten.SelectedRows.Count > 0)
            {
                // The cell holds a boxed int, so a message value of 15 becomes "15".
                sGewWert = dgvNachrichten.SelectedRows[0].Cells[1].Value.ToString();
                Close();
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            sGewWert = "-1";
            Close();
        }

        private void dgvNachrichten_DoubleClick(object sender, EventArgs e)
        {
            if (dgvNachrichten.SelectedRows.Count > 0)
            {
                // The handler ignores its arguments, so passing null is enough.
                btnUebernehmen_Click(null, null);
            }
        }
    }


    /// <summary>
    ///     Structure for all text of this form
    /// </summary>
    public class NachrichtenSuchenTexte
    {
        public string sBtnAbbrechen = "Abbrechen";
        public string sBtnUebernehmen = "Übernehmen";
        public string sFensterTitel = "Nachricht auswählen ...";
        public string sKopfSpalte1 = "Nachricht";
        public string sKopfSpalte2 = "Wert";
        public string sLblNachrichten = "Verfügbare Nachrichten:";
    }
}
