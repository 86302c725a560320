/*
 * Dialog asking for a code twice. ValidaCodice runs at construction and on every change of either
 * box. It enables OK only when the upper-cased first entry has at least MIN_CIFRE_CODICE
 * characters, matches the second entry ignoring case, and holds only digits, or also A-F when
 * consenti_lettere_af is set. On OK the caller reads premuto_ok and the upper-cased code from the
 * public txtCode1.
 */
using System;
using System.Windows.Forms;
using Raptor.EEprom;

namespace Raptor.Windows.Forms
{
    /// <summary>
    /// Entry of a code, typed twice. Only digits are accepted (and A-F where allowed); the caller
    /// checks for duplicate codes.
    /// </summary>
    public class FrmInsertCode : Form
    {
        public bool premuto_ok = false;
        public TextBox txtCode1;
        private TextBox txtCode2;
        private Label lblCode1;
        private Label lblCode2;
        private Button btnOk;
        private Button btnAnnulla;
        private readonly bool consenti_lettere_af;

        static string _TL(string s) { return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s); }

        public FrmInsertCode(bool consenti_lettere_af)
        {
            this.consenti_lettere_af = consenti_lettere_af;
            InitializeComponent();
            Text = _TL("Inserimento codice");
            lblCode1.Text = _TL("Nuovo codice");
            lblCode2.Text = _TL("Conferma codice");
            btnAnnulla.Text = _TL("Annulla");
            // Called once by hand so the OK button starts in the state that matches the empty
            // boxes.
            ValidaCodice(null, null);
        }

        private void ValidaCodice(object sender, EventArgs e)
        {
            string c = txtCode1.Text.ToUpper();
            // Case is ignored in the comparison, so "12ab" confirmed as "12AB" passes when letters
            // are allowed.
            bool ok = c.Length >= RaptorEEprom.MIN_CIFRE_CODICE && c == txtCode2.Text.ToUpper();
            foreach (char ch in c)
                ok &= char.IsDigit(ch) || (consenti_lettere_af && ch >= 'A' && ch <= 'F');
            btnOk.Enabled = ok;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Upper-cased here so the caller reads the same form that was validated.
            txtCode1.Text = txtCode1.Text.ToUpper();
            premuto_ok = true;
            Close();
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            premuto_ok = false;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblCode1 = new Label();
            this.lblCode2 = new Label();
            this.txtCode1 = new TextBox();
            this.txtCode2 = new TextBox();
            this.btnOk = new Button();
            this.btnAnnulla = new Button();
            this.SuspendLayout();
            this.lblCode1.AutoSize = true;
            this.lblCode1.Location = new System.Drawing.Point(12, 15);
            this.lblCode1.Name = "lblCode1";
            this.txtCode1.Location = new System.Drawing.Point(130, 12);
            this.txtCode1.MaxLength = RaptorEEprom.MAX_CIFRE_CODICE;
            this.txtCode1.Name = "txtCode1";
            this.txtCode1.Size = new System.Drawing.Size(120, 20);
            this.txtCode1.UseSystemPasswordChar = !RaptorClass.SHOW_USERCODES;
            this.txtCode1.TextChanged += new EventHandler(this.ValidaCodice);
            this.lblCode2.AutoSize = true;
            this.lblCode2.Location = new System.Drawing.Point(12, 45);
            this.lblCode2.Name = "lblCode2";
            this.txtCode2.Location = new System.Drawing.Point(130, 42);
            this.txtCode2.MaxLength = RaptorEEprom.MAX_CIFRE_CODICE;
            this.txtCode2.Name = "txtCode2";
            this.txtCode2.Size = new System.Drawing.Size(120, 20);
            this.txtCode2.UseSystemPasswordChar = !RaptorClass.SHOW_USERCODES;
            this.txtCode2.TextChanged += new EventHandler(this.ValidaCodice);
            this.btnOk.Location = new System.Drawing.Point(94, 75);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnAnnulla.Location = new System.Drawing.Point(175, 75);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.Click += new EventHandler(this.btnAnnulla_Click);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new System.Drawing.Size(264, 110);
            this.Controls.AddRange(new Control[] { this.lblCode1, this.txtCode1, this.lblCode2, this.txtCode2, this.btnOk, this.btnAnnulla });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInsertCode";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
