/*
 * Holds a macro's name and key; clicking the read-only key box shows a shadow overlay and the
 * key-press window, then writes the static iLetzteTaste into the box. While open, the form listens
 * for key codes from Form1.rh: codes in iTastenIgnorieren are skipped, and any other hides the
 * visible key-press window.
 */
using System;
using System.Windows.Forms;

namespace TalmeTro {
    public partial class MakroEditor : Form {
        public static int iLetzteTaste = 0;
        public static int[] iTastenIgnorieren;
        private OverlaySchatten ovs;
        private TTRemote_Tastendruck formTastendruck;

        public MakroEditor() {
            InitializeComponent();
            this.ovs = new OverlaySchatten(this);
            this.formTastendruck = new TTRemote_Tastendruck(this);
            if (Form1.rh != null)
                Form1.rh.TastencodeEmpfangen += new TastencodeEmpfangenDelegate(rh_TastencodeEmpfangen);
        }

        private void MakroEditor_Load(object sender, EventArgs e) {

        }

        private void txtTaste_Click(object sender, EventArgs e) {
            try {
                TextBox tb = (TextBox)sender;
                this.ovs.Einblenden();
                this.formTastendruck.AnzeigenDialog();
                this.ovs.Ausblenden();
                tb.Text = iLetzteTaste.ToString();
            } catch {
            }
        }

        private void rh_TastencodeEmpfangen(int Tastencode) {
            foreach (int i in iTastenIgnorieren) {
                if (i == Tastencode)
                    return;
            }
            if (formTastendruck.Visible)
                this.HideWindowTastendruck();
        }

        private void MakroEditor_FormClosing(object sender, FormClosingEventArgs e) {
            if (Form1.rh != null)
                Form1.rh.TastencodeEmpfangen -= new TastencodeEmpfangenDelegate(rh_TastencodeEmpfangen);
        }

        /// <summary>
        /// Key codes may arrive off the UI thread, so the call re-posts itself through BeginInvoke
        /// and hides the window on the form's thread.
        /// </summary>
        private void HideWindowTastendruck() {
            if (this.InvokeRequired) {
                HideWindowDelegate d = new HideWindowDelegate(this.HideWindowTastendruck);
                this.BeginInvoke(d);
            } else {
                formTastendruck.Hide();
            }
        }

    }
}
