/*
 * Lists the 40 custom voice messages and sends a chosen voice file to the panel for one of them.
 * Both public constructors fix the panel id, EEPROM version and message kind, taken either from an
 * EEPROM image or from RaptorClass, and then chain to the private constructor. That constructor
 * builds the controls and fills the list, labelling each row from the matching row of a
 * description file named after the customer code. A click on the send button reads the selected
 * row's Tag as the message index, reads the chosen file whole, and hands both, with the access
 * code and the progress controls, to FrmAggiornamento.InviaFonia.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GestioneFonie = CoreLib.Connections.ProtocolloA4.GestioneFonie;

namespace Raptor.Windows.Panels
{
    /// <summary>
    /// Fonie personalizzate: the 40 custom voice messages, words 376 to 415 of the word list, each
    /// described by its row of Fonie\Desc_[customer].xml. The user picks a message and the voice
    /// file made for it, and the file is sent to the panel through GestioneFonie. The second
    /// constructor is the A500WS4 keypad's, with the panel's outline (width x height, 194x256).
    /// </summary>
    public class ctrlFonie : UserControl
    {
        /// <summary>
        /// Number of rows LoadList always creates, whatever the description file holds.
        /// </summary>
        public const int NUM_FONIE = 40;

        /// <summary>
        /// Set once by the private constructor and passed unchanged to every InviaFonia call.
        /// </summary>
        private int idCentrale;
        private int versioneEE;
        private GestioneFonie.TipoFonia tipoFonia;

        private OpenFileDialog openFileDialog;
        private ListView lstFonie;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Panel pnlInvio;
        private Label label1;
        private TextBox txtCodiceAcc;
        private Button btnInvia;
        private Label lblOp;
        private ProgressBar pgBar;

        string _TL(string s) { return global::Raptor.RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s); }

        public ctrlFonie(Raptor.EEprom.RaptorEEprom eeprom)
            : this(eeprom.__TIPO_CONTRALE, eeprom.__VERSIONE_EEPROM, GestioneFonie.TipoFonia.PERSONALIZZATE)
        {
        }

        public ctrlFonie(int larghezza, int altezza)
            : this(RaptorClass.IDCentrale, RaptorClass.VersioneEE, GestioneFonie.TipoFonia.PERSONALIZZATE_A500WS4)
        {
            // Runs after the chained constructor's InitializeComponent, so it replaces the
            // designer's 580x600 size.
            this.Size = new System.Drawing.Size(larghezza, altezza);
        }

        private ctrlFonie(int idCentrale, int versioneEE, GestioneFonie.TipoFonia tipoFonia)
        {
            // The controls must exist before LoadList fills lstFonie.
            InitializeComponent();
            this.idCentrale = idCentrale;
            this.versioneEE = versioneEE;
            this.tipoFonia = tipoFonia;
            LoadList();
        }

        /// <summary>
        /// One row per message; a message without a row in the description file shows no
        /// description.
        /// </summary>
        void LoadList()
        {
            DataTable desc = null;
            // The customer code is zero-padded to six digits, so code 42 gives
            // .\Fonie\Desc_000042.xml, a path relative to the working directory.
            string desc_file = ".\\Fonie\\" + "Desc_" + RaptorClass.mainP.CodiceCliente.ToString("000000") + ".xml";
            if (File.Exists(desc_file))
            {
                DataSet ds = new DataSet();
                ds.ReadXml(desc_file);
                // Only the first table is read; a file with no tables leaves desc null, and every
                // description stays empty.
                if (ds.Tables.Count > 0)
                    desc = ds.Tables[0];
            }

            lstFonie.Items.Clear();
            for (int n = 0; n < NUM_FONIE; n++)
            {
                // The text counts from 1, while Tag keeps the zero-based index used as the message
                // number, so the row shown as 5 sends numero 4.
                ListViewItem li = new ListViewItem((n + 1).ToString());
                // Row n of the table, second column, describes message n; with a 30-row table,
                // messages 31 to 40 get an empty description.
                li.SubItems.Add(desc != null && desc.Rows.Count > n ? desc.Rows[n][1].ToString() : "");
                li.Tag = n;
                lstFonie.Items.Add(li);
            }
        }

        private void btnInvia_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one item can be selected and only SelectedItems[0] is
            // read.
            if (lstFonie.SelectedItems.Count == 0)
            {
                MessageBox.Show(_TL("Selezionare la fonia da aggiornare"), _TL("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int numero = (int)lstFonie.SelectedItems[0].Tag;

            openFileDialog.Title = _TL("Carica file fonia");
            openFileDialog.Filter = "*.*|*.*";
            // Cancelling the dialog sends nothing.
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            // The whole file is loaded into memory before the call; the access code is passed as
            // typed, at most six characters because of the text box's MaxLength.
            FrmAggiornamento.InviaFonia(idCentrale, versioneEE, txtCodiceAcc.Text, tipoFonia, numero,
                File.ReadAllBytes(openFileDialog.FileName), lblOp, btnInvia, pgBar);
        }

        /// <summary>
        /// lstFonie fills whatever the 80-pixel panel docked at the bottom leaves free; lblOp and
        /// pgBar start hidden and are passed to InviaFonia together with btnInvia.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog = new OpenFileDialog();
            this.lstFonie = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.pnlInvio = new Panel();
            this.label1 = new Label();
            this.txtCodiceAcc = new TextBox();
            this.btnInvia = new Button();
            this.lblOp = new Label();
            this.pgBar = new ProgressBar();
            this.pnlInvio.SuspendLayout();
            this.SuspendLayout();
            this.columnHeader1.Text = "N.";
            this.columnHeader1.Width = 40;
            this.columnHeader2.Text = "Descrizione";
            this.columnHeader2.Width = 400;
            this.lstFonie.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
            this.lstFonie.Dock = DockStyle.Fill;
            this.lstFonie.FullRowSelect = true;
            this.lstFonie.HideSelection = false;
            this.lstFonie.MultiSelect = false;
            this.lstFonie.Name = "lstFonie";
            this.lstFonie.View = View.Details;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.Text = "Codice Servizio Accesso:";
            this.txtCodiceAcc.Location = new System.Drawing.Point(144, 8);
            this.txtCodiceAcc.MaxLength = 6;
            this.txtCodiceAcc.PasswordChar = '*';
            this.txtCodiceAcc.Size = new System.Drawing.Size(80, 20);
            this.btnInvia.Location = new System.Drawing.Point(236, 6);
            this.btnInvia.Name = "btnInvia";
            this.btnInvia.Size = new System.Drawing.Size(180, 24);
            this.btnInvia.Text = "Invia fonia alla centrale";
            this.btnInvia.Click += new EventHandler(this.btnInvia_Click);
            this.lblOp.Location = new System.Drawing.Point(8, 38);
            this.lblOp.Size = new System.Drawing.Size(408, 13);
            this.lblOp.Visible = false;
            this.pgBar.Location = new System.Drawing.Point(8, 56);
            this.pgBar.Size = new System.Drawing.Size(408, 16);
            this.pgBar.Visible = false;
            this.pnlInvio.Controls.AddRange(new Control[] { this.label1, this.txtCodiceAcc, this.btnInvia, this.lblOp, this.pgBar });
            this.pnlInvio.Dock = DockStyle.Bottom;
            this.pnlInvio.Size = new System.Drawing.Size(580, 80);
            this.Controls.Add(this.lstFonie);
            this.Controls.Add(this.pnlInvio);
            this.Name = "ctrlFonie";
            this.Size = new System.Drawing.Size(580, 600);
            this.pnlInvio.ResumeLayout(false);
            this.pnlInvio.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
