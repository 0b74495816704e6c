/*
 * Appends timestamped lines to a log file whose path is set at construction, reopening it in
 * append mode on each call; any error while writing, including a null exception, is swallowed.
 */
using System;
using System.IO;

namespace TalmeTro {
    class LogWriter {
        String LogDatei;

        public LogWriter(String Datei) {
            LogDatei = Datei;
        }

        public void Schreibe(String Nachricht) {
            try {
                using (StreamWriter sw = new StreamWriter(LogDatei,true))
                    sw.WriteLine(DateTime.Now.ToString() + " -- " + Nachricht);
            }
            catch {

            }
        }

        /// <summary>
        /// Adds the exception's message and the method that threw it after the text.
        /// </summary>
        public void Schreibe(String Nachricht, Exception ex) {
            try {
                using (StreamWriter sw = new StreamWriter(LogDatei,true))
                    sw.WriteLine(DateTime.Now.ToString() + " -- " + Nachricht + 
                        " -- " + ex.Message + " -- " + ex.TargetSite.ToString());
            }
            catch {

            }
        }
    }
}
