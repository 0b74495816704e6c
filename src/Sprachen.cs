/*
 * Declares a delegate taking a PictureBox and a class that holds a string-to-string dictionary.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalmeTro {
	public delegate void TogglePictureDelegate(PictureBox pbx);

	public class Sprachen {
		Dictionary<string, string> dictDeutsch = new Dictionary<string, string>();

		public Sprachen() {

		}
	}
}
