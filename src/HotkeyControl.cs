using System;
using System.Windows.Forms;

namespace TalmeTro
{
    /// <summary>
    /// TextBox, die die gedrückte Tastenkombination aufnimmt und anzeigt, im Format von
    /// TastenAuswaehlen ("C" oder "Shift, Control + C"); leer ist sie "None".
    /// </summary>
    public class HotkeyControl : TextBox
    {
        #region Eigenschaften

        /// <summary>
        /// Die Taste ohne Modifikatoren.
        /// </summary>
        public Keys Hotkey = Keys.None;

        /// <summary>
        /// Die Modifikatoren als Bits Keys.Shift, Keys.Control und Keys.Alt.
        /// </summary>
        public Keys HotkeyModifiers = Keys.None;

        #endregion

        public HotkeyControl()
        {
            this.ShortcutsEnabled = false;
        }

        #region Methoden

        /// <summary>
        /// Liest einen gespeicherten Text in Hotkey und HotkeyModifiers zurück.
        /// </summary>
        public void SetText(string Text)
        {
            Hotkey = Keys.None;
            HotkeyModifiers = Keys.None;
            try
            {
                string[] teile = Text.Split('+');
                Hotkey = (Keys)Enum.Parse(typeof(Keys), teile[teile.Length - 1]);
                if (teile.Length > 1)
                    HotkeyModifiers = (Keys)Enum.Parse(typeof(Keys), teile[0]) & Keys.Modifiers;
            }
            catch
            {
                Hotkey = Keys.None;
                HotkeyModifiers = Keys.None;
            }
            ZeigeText();
        }

        private void ZeigeText()
        {
            string sModi = "";
            if ((HotkeyModifiers & Keys.Shift) > 0)
                sModi += "Shift, ";
            if ((HotkeyModifiers & Keys.Control) > 0)
                sModi += "Control, ";
            if ((HotkeyModifiers & Keys.Alt) > 0)
                sModi += "Alt, ";

            if (sModi == "")
                this.Text = Hotkey.ToString();
            else
                this.Text = sModi.Substring(0, sModi.Length - 2) + " + " + Hotkey.ToString();
        }

        /// <summary>
        /// Nimmt die gedrückte Kombination auf; eine Modifikatortaste allein ergibt nur die
        /// Modifikatoren.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
            e.Handled = true;

            Keys taste = e.KeyCode;
            if (taste == Keys.ShiftKey | taste == Keys.ControlKey | taste == Keys.Menu)
                taste = Keys.None;

            Hotkey = taste;
            HotkeyModifiers = e.Modifiers;
            ZeigeText();
        }

        #endregion
    }
}
