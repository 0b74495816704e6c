/*
 * Holds the display texts for the import preview window as public fields with German defaults. A
 * caller can overwrite individual fields before handing the object over, for example to supply
 * translated labels.
 */
namespace TalmeTro
{
    /// <summary>
    /// Container-Klasse zur Übergabe von Texten
    /// des Vorschaufensters.
    /// </summary>
    public class ImportVorschauTexte
    {
        public string sBtnImport = "Import";
        public string sBtnAbbrechen = "Abbrechen";
        public string sBtnAlleMarkieren = "Alle markieren";
        public string sBtnKeineMarkieren = "Keine markieren";
        public string sBtnMarkierungUmkehren = "Markierung umkehren";
        public string sFensterTitel = "Importvorschau ...";
        public string sLblImportInfo = "Nachrichten für den Import auswählen.";

        /// <summary>
        /// Headers for the eleven list columns, numbered in column order from left to right.
        /// </summary>
        public string sKopfSpalte1 = "Nr.";
        public string sKopfSpalte2 = "Typ";
        public string sKopfSpalte3 = "Anwendung";
        public string sKopfSpalte4 = "Nachricht";
        public string sKopfSpalte5 = "WParam";
        public string sKopfSpalte6 = "LParam";
        public string sKopfSpalte7 = "Taste";
        public string sKopfSpalte8 = "Fokus";
        public string sKopfSpalte9 = "WM_KEYUP";
        public string sKopfSpalte10 = "Tastenkomb.";
        public string sKopfSpalte11 = "Bemerkung";

        /// <summary>
        /// Labels for the three message types: starting an application, SendMessage, and a key
        /// press.
        /// </summary>
        public string sTyp1 = "Anwendung starten";
        public string sTyp2 = "SendMessage";
        public string sTyp3 = "Tastendruck";
    }
}
