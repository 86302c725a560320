// Stand-in for the host library's CoreLib.Forms.FrmInput: a small dialog asking for one line of
// text under a caption; premuto_ok tells whether it was confirmed.
using System;
using System.Windows.Forms;
using CoreLib.CentraleLIB;

namespace CoreLib.Forms
{
    public class FrmInput : Form
    {
        public TextBox txtInput = new TextBox();
        public bool premuto_ok;

        public FrmInput(GestoreLingua lingua, string caption)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(320, 70);
            txtInput.SetBounds(10, 10, 300, 20);
            Button ok = new Button();
            ok.Text = lingua == null ? "OK" : lingua.GetStaticTranslation("OK");
            ok.SetBounds(150, 40, 75, 23);
            ok.Click += delegate { premuto_ok = true; Close(); };
            Button annulla = new Button();
            annulla.Text = lingua == null ? "Annulla" : lingua.GetStaticTranslation("Annulla");
            annulla.SetBounds(235, 40, 75, 23);
            annulla.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { txtInput, ok, annulla });
            AcceptButton = ok;
            CancelButton = annulla;
        }
    }
}
