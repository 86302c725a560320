/*
 * The form takes an access code and, on the button, a file the user picks. The whole file is read
 * into memory and passed to InviaFonia with the voice prompt type chosen in the constructor and
 * number 0. InviaFonia asks for a connection through FrmChooseConnection and opens a ProtocolloA4
 * session. It runs the asynchronous handshake, polling a local result variable, then sends the
 * data through GestioneFonie on a BackgroundWorker, polling again until it finishes. Both waits
 * pump messages with Application.DoEvents, so the window stays responsive while the method itself
 * blocks. Disconnetti hides the status label and closes the session on every exit after a
 * connection was chosen.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CoreLib.Connections;
using CoreLib.Forms;
using QSoft;
using GestioneFonie = CoreLib.Connections.ProtocolloA4.GestioneFonie;
using StabilisciConnessione_Async = CoreLib.Connections.ProtocolloA4.StabilisciConnessione_Async;

namespace Raptor.Windows
{
    /// <summary>
    /// Update of the main voice prompts of the panel or of the A500WS4 keypad: the chosen voice
    /// prompt file is sent to the panel through GestioneFonie, with progress.
    /// </summary>
    public class FrmAggiornamento : Form
    {
        /// <summary>
        /// FoniePrincipali maps to PRINCIPALI, and the other value maps to PRINCIPALI_A500WS4, both
        /// for the title and for the transfer.
        /// </summary>
        public enum TipoAggiornamento { FoniePrincipali, FoniePrincipaliA500WS4 }

        private TipoAggiornamento tipo;
        private OpenFileDialog openFileDialog;
        private TextBox txtCodiceAcc;
        private Label label1;
        private Label lblOp;
        private Button btnAvvia;
        private ProgressBar pgBar;

        private static string _TL(string s)
        {
            return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }

        public FrmAggiornamento(TipoAggiornamento tipo)
        {
            InitializeComponent();
            this.tipo = tipo;
            Text = tipo == TipoAggiornamento.FoniePrincipali ? _TL("Aggiorna fonie principali") : _TL("Aggiorna fonie principali A500WS4");
        }

        private void btnAvvia_Click(object sender, EventArgs e)
        {
            openFileDialog.Title = _TL("Carica file fonie");
            // The second filter entry shows "*.*" and matches every file.
            openFileDialog.Filter = "BIN files (*.bin)|*.bin|*.*|*.*";
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            // Main voice prompts always go with message number 0. The file is read whole with
            // File.ReadAllBytes before any connection is made.
            InviaFonia(RaptorClass.IDCentrale, RaptorClass.VersioneEE, txtCodiceAcc.Text,
                tipo == TipoAggiornamento.FoniePrincipali ? GestioneFonie.TipoFonia.PRINCIPALI : GestioneFonie.TipoFonia.PRINCIPALI_A500WS4,
                0, File.ReadAllBytes(openFileDialog.FileName), lblOp, btnAvvia, pgBar);
        }

        /// <summary>
        /// Opens a session on the panel the user picks, sends data as message numero of tipoFonia on a
        /// background worker (progress on pgBar, btn disabled meanwhile), closes the session and
        /// shows the result. Also used by ctrlFonie for the custom messages.
        /// </summary>
        internal static void InviaFonia(int idCentrale, int versioneEE, string codiceAcc, GestioneFonie.TipoFonia tipoFonia, int numero, byte[] data,
            Label lblOp, Button btn, ProgressBar pgBar)
        {
            FrmChooseConnection f2 = new FrmChooseConnection(RaptorClass.mainP);
            RaptorClass.mainP.GestoreSkin.ApplyToForm(f2);
            f2.ShowDialog();
            if (!f2.premuto_ok) return;
            ProtocolloA4 pa4 = new ProtocolloA4(f2.Connection);
            pa4.NoTimeout = true;
            // Closes the session only if it is still connected, so the same call works on every
            // exit path, whether or not the handshake succeeded.
            void Disconnetti()
            {
                lblOp.Hide();
                if (pa4.isConnected())
                {
                    pa4.SendCmdBYE();
                    pa4.EndConnection();
                }
            }

            // Same handshake as the panel firmware update: the access code goes as both codes.
            int cod_acc = QConvert.GetIntOrZero(codiceAcc);
            // 2 means "pending". The success callback sets 1, and the error callback sets the
            // error code. The loop below waits while the value is still 2.
            int esitoConnessione = 2;
            new StabilisciConnessione_Async(RaptorClass.mainP.CodiceCliente, idCentrale, versioneEE, cod_acc, cod_acc,
                pa4, pa4.GetConnection().ReceiveTimeout,
                delegate () { esitoConnessione = 1; }, delegate (int err) { esitoConnessione = err; });
            lblOp.Text = _TL("Connessione alla centrale in corso...");
            lblOp.Show();
            while (esitoConnessione == 2)
            {
                Thread.Sleep(150);
                Application.DoEvents();
            }
            // -6: the panel has no remote management code set; as for the firmware, the user may go on.
            if (esitoConnessione == -6)
            {
                if (MessageBox.Show(_TL("La centrale a cui ci si sta collegando non ha un codice di telegestione impostato.\nProcedere?"),
                    _TL("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    Disconnetti();
                    return;
                }
                esitoConnessione = 1;
            }
            // Any result other than 1 ends here, including results that come after a -6 warning is
            // accepted. The message text comes from getErrorConnectionString.
            if (esitoConnessione != 1)
            {
                Disconnetti();
                MessageBox.Show(_TL("Impossibile stabilire una connessione con la centrale.") + "\n" + _TL(pa4.getErrorConnectionString(esitoConnessione)),
                    _TL("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // ap carries the worker's inputs and its result, esito_ok, which is read after the
            // wait loop.
            FrmAggiornaFirmware.AddFoniaParam ap = new FrmAggiornaFirmware.AddFoniaParam();
            ap.gf = new GestioneFonie(pa4);
            ap.data = data;
            ap.par1 = numero;
            ap.tipoFonia = tipoFonia;
            BackgroundWorker bgw = new BackgroundWorker();
            bgw.WorkerReportsProgress = true;
            // bgw.ReportProgress is passed in as the progress callback. Because the worker was
            // created on the UI thread, ProgressChanged runs there while DoEvents pumps messages,
            // so pgBar can be set directly. Its default 0-100 range matches the percentage.
            bgw.DoWork += delegate { ap.esito_ok = ap.gf.InviaFonia(ap.tipoFonia, ap.par1, ap.data, bgw.ReportProgress); };
            bgw.ProgressChanged += delegate (object s, ProgressChangedEventArgs e) { pgBar.Value = e.ProgressPercentage; };
            lblOp.Text = _TL("Aggiornamento fonie in corso...");
            // Disabled while the worker runs, because DoEvents would otherwise let a second click
            // start another transfer.
            btn.Enabled = false;
            pgBar.Value = 0;
            pgBar.Show();
            bgw.RunWorkerAsync();
            // Polling IsBusy keeps the method synchronous, so the session is closed and the result
            // shown only after the transfer ends.
            while (bgw.IsBusy)
            {
                Thread.Sleep(250);
                Application.DoEvents();
            }
            // The button, bar and session are restored before the result box is shown.
            btn.Enabled = true;
            pgBar.Hide();
            Disconnetti();
            if (ap.esito_ok)
                MessageBox.Show(_TL("Fonie aggiornate con successo"), _TL("Esito OK"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(_TL("Si è verificato un errore nell'aggiornamento delle fonie."), _TL("ERRORE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The access code is limited to six characters and masked. The texts set here are not
        /// translated.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog = new OpenFileDialog();
            this.txtCodiceAcc = new TextBox();
            this.label1 = new Label();
            this.lblOp = new Label();
            this.btnAvvia = new Button();
            this.pgBar = new ProgressBar();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.Text = "Codice Servizio Accesso:";
            this.txtCodiceAcc.Location = new System.Drawing.Point(148, 12);
            this.txtCodiceAcc.MaxLength = 6;
            this.txtCodiceAcc.PasswordChar = '*';
            this.txtCodiceAcc.Size = new System.Drawing.Size(80, 20);
            this.btnAvvia.Location = new System.Drawing.Point(12, 42);
            this.btnAvvia.Size = new System.Drawing.Size(216, 24);
            this.btnAvvia.Text = "Avvia aggiornamento";
            this.btnAvvia.Click += new EventHandler(this.btnAvvia_Click);
            this.lblOp.Dock = DockStyle.Bottom;
            this.lblOp.Visible = false;
            this.pgBar.Dock = DockStyle.Bottom;
            this.pgBar.Visible = false;
            this.ClientSize = new System.Drawing.Size(240, 120);
            this.Controls.AddRange(new Control[] { this.label1, this.txtCodiceAcc, this.btnAvvia, this.lblOp, this.pgBar });
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FrmAggiornamento";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Aggiornamento";
            this.ResumeLayout(false);
        }
    }
}
