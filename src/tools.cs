using System;
using System.Collections.Generic;

namespace TalmeTro
{
    /// <summary>
    /// Hilfsklasse zum Laden der Nachrichten- und Anwendungsdefinitionen, die
    /// FensternachrichtenEinrichten und AnwendungenEinrichten speichern.
    /// </summary>
    public class tools
    {
        #region Definitionen

        /// <summary>
        /// Eine Nachricht aus Nachrichten.ini oder einer exportierten .trm-Datei.
        /// </summary>
        public struct NachrichtenDefinition
        {
            public string Typ;
            public string Anwendung;
            public int Nachricht;
            public int WParam;
            public int LParam;
            public int Taste;
            public bool Fokus;
            public bool WM_KEYUP;
            public string Tastenkombination;
            public string Bemerkung;
            public int TypNummer;
        }

        /// <summary>
        /// Eine Anwendung aus Anwendungen.ini.
        /// </summary>
        public struct AnwendungenDefinition
        {
            public string Name;
            public string Programmdatei;
            public string Parameter;
            public string Fenstertitel;
            public string Klasse;
        }

        #endregion

        #region Laden

        /// <summary>
        /// Liest die Abschnitte 1, 2, ... bis zum ersten unvollständigen, wie
        /// FensternachrichtenEinrichten.LadeDaten. Eine fehlende Datei liefert eine leere Liste.
        /// </summary>
        public static NachrichtenDefinition[] LadeNachrichtenDefinitionen(string Dateiname)
        {
            List<NachrichtenDefinition> liste = new List<NachrichtenDefinition>();
            Ini ini = new Ini(Dateiname);

            for (int i = 1; ; i++)
            {
                string sNr = i.ToString();
                NachrichtenDefinition n = new NachrichtenDefinition();
                n.Typ = ini.IniReadValue(sNr, "Typ");
                n.Anwendung = ini.IniReadValue(sNr, "Anwendung");
                string sNachricht = ini.IniReadValue(sNr, "Nachricht");
                string sTaste = ini.IniReadValue(sNr, "Taste");

                // auf Inhalt prüfen !
                if (n.Typ == "" | n.Anwendung == "" | sNachricht == "" | sTaste == "" | sTaste == "0")
                    break;

                int.TryParse(sNachricht, out n.Nachricht);
                int.TryParse(ini.IniReadValue(sNr, "WParam"), out n.WParam);
                int.TryParse(ini.IniReadValue(sNr, "LParam"), out n.LParam);
                int.TryParse(sTaste, out n.Taste);
                // fehlende Werte ergeben "False", "False" und "None" wie in LadeDaten
                bool.TryParse(ini.IniReadValue(sNr, "Fokus"), out n.Fokus);
                bool.TryParse(ini.IniReadValue(sNr, "WM_KEYUP"), out n.WM_KEYUP);
                n.Tastenkombination = ini.IniReadValue(sNr, "Tastenkombination");
                if (n.Tastenkombination == "")
                    n.Tastenkombination = "None";
                n.Bemerkung = ini.IniReadValue(sNr, "Bemerkung");
                int.TryParse(ini.IniReadValue(sNr, "TypNummer"), out n.TypNummer);

                liste.Add(n);
            }
            return liste.ToArray();
        }

        /// <summary>
        /// Liest die Abschnitte 1, 2, ... bis zum ersten ohne Name oder Programmdatei, wie
        /// AnwendungenEinrichten.LadeDaten. Eine fehlende Datei liefert eine leere Liste.
        /// </summary>
        public static AnwendungenDefinition[] LadeAnwendungenDefinitionen(string Dateiname)
        {
            List<AnwendungenDefinition> liste = new List<AnwendungenDefinition>();
            Ini ini = new Ini(Dateiname);

            for (int i = 1; ; i++)
            {
                string sNr = i.ToString();
                AnwendungenDefinition a = new AnwendungenDefinition();
                a.Name = ini.IniReadValue(sNr, "Name");
                a.Programmdatei = ini.IniReadValue(sNr, "Programmdatei");

                if (a.Name == "" | a.Programmdatei == "")
                    break;

                a.Parameter = ini.IniReadValue(sNr, "Parameter").Replace("&quot;", "\"");
                a.Fenstertitel = ini.IniReadValue(sNr, "Fenstertitel");
                a.Klasse = ini.IniReadValue(sNr, "Klasse");

                liste.Add(a);
            }
            return liste.ToArray();
        }

        #endregion
    }
}
