/*
 * Builds the Windows Forms screen for the "X user" mode, built around one RaptorEEprom image held
 * in the eeprom field. A side bar of buttons either downloads the image from the control unit,
 * edits it, uploads it back, or opens a realtime view. Each of these actions loads a control into
 * pnlMain through ShowPanel, which disposes whatever was shown before. The sync controls report
 * back through Afer_SyncEvent. The shared RaptorClass.last_save_crc, set when the form loads, is
 * the baseline used to warn before a download discards local edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;
using CoreLib.EEProm;
using CoreLib.Connections;
using System.Drawing;
using System.ComponentModel;

using Raptor.EEprom;
using Raptor.Windows.Panels;
using CoreLib.Forms;

namespace Raptor.Windows
{
    public class ActiveFormXUser : Form
    {
        /// <summary>
        /// The working image shared by every panel this form opens; SetNewEEprom replaces it and
        /// refreshes the title bar.
        /// </summary>
        private RaptorEEprom eeprom;
        public ctrlProgrammaEE spot_form;
        private IContainer components;
        private Panel panelAction;
        private Panel pnlMain;
        private XPExplorerBar.Expando expProgCorr;
        private Button btnManageEE;
        private Button btnSyncCentrale;
        private Button btnRealTime;
        private Button btnSyncPC;
        private XPExplorerBar.Expando expConnessione;

        /// <summary>
        /// Translates a fixed string through the global language manager, so RaptorClass.mainP must
        /// already be set, even for the constructor's calls.
        /// </summary>
        static string _TL(string s) { return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s); }

        public ActiveFormXUser(RaptorEEprom eeprom)
        {
            // Must run first: the expandos whose text is translated below are created here.
            this.InitializeComponent();
            this.eeprom = eeprom;
            ActiveFormXUser.LoadLabelEEprom(eeprom);
            expProgCorr.Text = _TL("EEprom Corrente");
            expConnessione.Text = _TL("Connessione");
        }

        /// <summary>
        /// Panels opened after this call are given the new image.
        /// </summary>
        public void SetNewEEprom(RaptorEEprom eeprom)
        {
            this.eeprom = eeprom;
            ActiveFormXUser.LoadLabelEEprom(eeprom);
        }

        private void ActiveFormXUser_Load(object sender, EventArgs e)
        {
            // Records the image checksum as the "saved" baseline that btnSyncPC_Click compares
            // against.
            RaptorClass.last_save_crc = this.eeprom.GetGCRC();
        }

        private void SyncPCEEprom()
        {
            // Shows the modal connection chooser; nothing happens unless the user confirms with
            // OK.
            FrmChooseConnection fcc = new FrmChooseConnection(RaptorClass.mainP);
            RaptorClass.mainP.GestoreSkin.ApplyToForm(fcc);
            fcc.ShowDialog();
            if (fcc.premuto_ok)
            {
                // *** creo connessione
                CoreLib.Connections.IConnectable con = fcc.Connection;

                // *** Preparo sincronizzazione
                ctrlSyncEEprom c = new ctrlSyncEEprom(ctrlSyncEEprom.SyncOperations.DOWNLOAD, eeprom, new ProtocolloA4(con));
                // Afer_SyncEvent enables edit and upload on SYNC_DOWN_OK.
                c.SetEvent(new ctrlSyncEEprom.OnProgress(this.Afer_SyncEvent));
                // The sync control runs inside pnlMain and reports results back to Afer_SyncEvent.
                ShowPanel(c);
            }

        }

        private void OpenEEpromConfig()
        {
            // Opens the image editor in xuser mode; btnManageEE_Click builds the same control in
            // the same way.
            ctrlProgrammaEE _con = new ctrlProgrammaEE(eeprom, null);

            _con.SetXuserMode();

            ShowPanel(_con);
        }


        // ***************************************************
        private void btnSyncPC_Click(object sender, EventArgs e)
        {
            // A checksum that differs from the baseline means unsaved edits, so the user must
            // confirm before a download overwrites them.
            if (eeprom.GetGCRC() != RaptorClass.last_save_crc)
                if (MessageBox.Show(_TL("Ci sono modifiche non salvate che andranno perdute ricaricando la programmazione selezionata.\nContinuare ugualmente?"), _TL("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;

            SyncPCEEprom();
        }
        private void Afer_SyncEvent(ctrlSyncEEprom.TipoEvento t, CoreLib.Connections.ProtocolloA4 pa4)
        {
            // Reacts only to the two success events; every other progress event is ignored here.
            switch (t)
            {
                case ctrlSyncEEprom.TipoEvento.SYNC_DOWN_OK:
                    // Both buttons start disabled in the designer, so editing and uploading become
                    // possible only after a successful download.
                    btnSyncCentrale.Enabled = true;
                    btnManageEE.Enabled = true;

                    OpenEEpromConfig();
                    break;
                case ctrlSyncEEprom.TipoEvento.SYNC_UP_OK:
                    MessageBox.Show(_TL("Programmazione correttamente avvenuta"), _TL("Sincronizza centrale"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Carica un control nel panel
        /// </summary>
        /// <param name="myControl">Form da caricare</param>
        public void ShowPanel(Control myControl)
        {
            ShowPanel(myControl, false);
        }
        /// <summary>
        /// Carica un control nel panel
        /// </summary>
        /// <param name="myControl">Form da caricare</param>
        public void ShowPanel(Control myControl, bool show_spot)
        {
            // Disposing the current child removes it from pnlMain, so a null control leaves the
            // panel empty but with a refreshed title.
            ClosePanel();
            ActiveFormXUser.LoadLabelEEprom(eeprom);

            if (myControl == null)
                return;

            RaptorClass.mainP.GestoreSkin.ApplyToControl(myControl);
            // Skin and translation are applied before the control is docked and shown, so it
            // appears already styled.
            RaptorClass.mainP.GestoreLingua.TranslateForm(myControl, 160);

            this.pnlMain.Controls.Clear();
            this.pnlMain.Controls.Add(myControl);

            myControl.Dock = DockStyle.Fill;
            myControl.Show();
        }

        /// <summary>
        /// Chiude i control presenti nel panel
        /// </summary>
        public void ClosePanel()
        {
            // Only the first child is disposed, which is enough because ShowPanel always keeps
            // pnlMain down to a single control.
            if (this.pnlMain.Controls.Count > 0 && this.pnlMain.Controls[0] != null)
                this.pnlMain.Controls[0].Dispose();
        }
        /// <summary>
        /// Crea i file XML di lingua per la modalità realtime
        /// </summary>
        private void SaveRealTimeNameFromEEprom()
        {
            try
            {
                // *** imposto nomi
                string parentDir = "." + Path.DirectorySeparatorChar + "Languages" + Path.DirectorySeparatorChar;
                // For example, with IDCentrale 5 and CodiceCliente 123 this gives
                // Languages/IT.5.123.realtimeString.xml under the working directory.
                string path = parentDir + "IT." + RaptorClass.IDCentrale.ToString() + "." + RaptorClass.mainP.CodiceCliente + ".realtimeString.xml";

                DataSet ds = new DataSet();

                // Existing names are loaded first, so entries this export does not touch are kept.
                if (File.Exists(path))
                    ds.ReadXml(path);

                for (int i = 0; i < RaptorEEprom.MAX_ZONE; i++)
                {
                    string _temp = eeprom.GetNomeZona(i);
                    // Indices are stored 1-based, so zone 0 is written as numero "1"; the oc,
                    // utenti and settori loops that follow do the same.
                    ImpostaNome(ds, "zone", i + 1, _temp);
                }

                for (int i = 0; i < RaptorEEprom.MAX_OC; i++)
                {
                    string _temp = eeprom.GetNomeOc(i);
                    ImpostaNome(ds, "oc", i + 1, _temp);
                }

                for (int i = 0; i < eeprom.stringheEep.utente.Length; i++)
                {
                    string _temp = eeprom.GetNomeUtente(i);
                    ImpostaNome(ds, "utenti", i + 1, _temp);
                }

                for (int i = 0; i < eeprom.stringhe.settore.Length; i++)
                {
                    string _temp = eeprom.GetNomeSettore(i);
                    ImpostaNome(ds, "settori", i + 1, _temp);
                }

                ds.WriteXml(path);
            }
            catch (Exception e)
            {
                // Any failure while reading or writing is only reported to the user; the caller
                // carries on regardless.
                MessageBox.Show(_TL("Esportazione nomi avvenuta con errori:\n") + e.Message, _TL("Errore Esportazione"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Upserts one name: it creates the table and its two columns when they are missing,
        /// overwrites every row whose numero matches ns as text, and appends a row only if none
        /// matched.
        /// </summary>
        private DataSet ImpostaNome(DataSet ds, string tipologia, int ns, string nome)
        {
            try
            {
                DataTable dt;

                if (ds.Tables.Contains(tipologia))
                    dt = ds.Tables[tipologia];
                else
                    dt = ds.Tables.Add(tipologia);

                if (!dt.Columns.Contains("numero")) dt.Columns.Add("numero");
                if (!dt.Columns.Contains("nome")) dt.Columns.Add("nome");

                bool trovato = false;
                // Numbers are compared as strings because ReadXml loads the columns as text.
                foreach (DataRow dr in dt.Rows)
                    if (dr["numero"].ToString() == ns.ToString())
                    {
                        dr["nome"] = nome;
                        trovato = true;
                    }

                if (!trovato)
                {
                    // *** aggiungo record
                    DataRow dr = dt.Rows.Add();
                    dr["numero"] = ns.ToString();
                    dr["nome"] = nome;
                }
                return ds;
            }
            catch
            {
                return new DataSet();
            }
        }
        public static void LoadLabelEEprom(EEProm eeprom)
        {
            // The client code is padded to six digits, so 123 is shown as 000123.
            string frase = string.Format(_TL("Cliente: {0} Tipo centrale: {1} Versione eeprom: {2}  {3}") + "\n", RaptorClass.mainP.CodiceCliente.ToString().PadLeft(6, '0'), eeprom.__DESCRIZIONE_CENTRALE, eeprom.__VERSIONE_EEPROM, eeprom.__DESCRIZIONE);

            // The title-bar label may be absent, in which case nothing is shown.
            if (RaptorClass.mainP.LblTitleBar != null)
                RaptorClass.mainP.LblTitleBar.Text = frase;
        }

        private void btnManageEE_Click(object sender, EventArgs e)
        {
            ctrlProgrammaEE _con = new ctrlProgrammaEE(eeprom, null);

            _con.SetXuserMode();

            ShowPanel(_con);
        }

        private void btnRealTime_Click(object sender, EventArgs e)
        {
            // Clears the current panel, then exports the names before asking for a connection, so
            // the XML file is up to date when the realtime control starts.
            ClosePanel();
            SaveRealTimeNameFromEEprom();

            FrmChooseConnection fcc = new FrmChooseConnection(RaptorClass.mainP);
            RaptorClass.mainP.GestoreSkin.ApplyToForm(fcc);
            fcc.ShowDialog();
            if (fcc.premuto_ok)
            {
                ProtocolloA4 pa4 = new ProtocolloA4(fcc.Connection);

                // The realtime control also receives this form as an argument.
                ctrlRealTime _mtr = new ctrlRealTime(eeprom, pa4, this);
                ShowPanel(_mtr, false);
            }
        }

        private void btnSyncCentrale_Click(object sender, EventArgs e)
        {
            FrmChooseConnection fcc = new FrmChooseConnection(RaptorClass.mainP);
            RaptorClass.mainP.GestoreSkin.ApplyToForm(fcc);
            fcc.ShowDialog();
            if (fcc.premuto_ok)
            {
                // *** creo connessione
                IConnectable con = fcc.Connection;

                // *** Preparo sincronizzazione
                ctrlSyncEEprom c = new ctrlSyncEEprom(ctrlSyncEEprom.SyncOperations.UPLOAD, eeprom, new ProtocolloA4(con));
                c.SetEvent(new ctrlSyncEEprom.OnProgress(this.Afer_SyncEvent));
                // In upload mode the override-user-data option is hidden, so the user cannot
                // change it.
                c.chkOverrideUserData.Hide();
                ShowPanel(c);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It places the edit and upload buttons in expProgCorr with both of them
        /// disabled, and the realtime button in expConnessione.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelAction = new System.Windows.Forms.Panel();
            this.expProgCorr = new XPExplorerBar.Expando();
            this.btnManageEE = new System.Windows.Forms.Button();
            this.btnSyncPC = new System.Windows.Forms.Button();
            this.btnSyncCentrale = new System.Windows.Forms.Button();
            this.btnRealTime = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.expConnessione = new XPExplorerBar.Expando();
            this.panelAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expProgCorr)).BeginInit();
            this.expProgCorr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expConnessione)).BeginInit();
            this.expConnessione.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelAction
            // 
            this.panelAction.AutoScroll = true;
            this.panelAction.Controls.Add(this.expConnessione);
            this.panelAction.Controls.Add(this.expProgCorr);
            this.panelAction.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelAction.Location = new System.Drawing.Point(0, 0);
            this.panelAction.Name = "panelAction";
            this.panelAction.Size = new System.Drawing.Size(167, 800);
            this.panelAction.TabIndex = 2;
            // 
            // expProgCorr
            // 
            this.expProgCorr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expProgCorr.Animate = true;
            this.expProgCorr.AutoLayout = true;
            this.expProgCorr.ExpandedHeight = 128;
            this.expProgCorr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expProgCorr.Items.AddRange(new System.Windows.Forms.Control[] {
            this.btnSyncPC,
            this.btnManageEE,
            this.btnSyncCentrale});
            this.expProgCorr.Location = new System.Drawing.Point(3, 3);
            this.expProgCorr.Name = "expProgCorr";
            this.expProgCorr.Size = new System.Drawing.Size(161, 128);
            this.expProgCorr.TabIndex = 5;
            this.expProgCorr.Text = "EEprom Corrente";
            this.expProgCorr.TitleImage = global::Raptor.Properties.Resources.kpaint;
            // 
            // btnManageEE
            // 
            this.btnManageEE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnManageEE.Enabled = false;
            this.btnManageEE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnManageEE.Location = new System.Drawing.Point(12, 51);
            this.btnManageEE.Name = "btnManageEE";
            this.btnManageEE.Size = new System.Drawing.Size(142, 24);
            this.btnManageEE.TabIndex = 7;
            this.btnManageEE.Text = "Mostra/Modifica";
            this.btnManageEE.UseVisualStyleBackColor = true;
            this.btnManageEE.Click += new System.EventHandler(this.btnManageEE_Click);
            // 
            // btnSyncPC
            // 
            this.btnSyncPC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSyncPC.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSyncPC.Location = new System.Drawing.Point(12, 23);
            this.btnSyncPC.Name = "btnSyncPC";
            this.btnSyncPC.Size = new System.Drawing.Size(142, 24);
            this.btnSyncPC.TabIndex = 18;
            this.btnSyncPC.Text = "Allinea PC";
            this.btnSyncPC.UseVisualStyleBackColor = true;
            this.btnSyncPC.Click += new System.EventHandler(this.btnSyncPC_Click);
            // 
            // btnSyncCentrale
            // 
            this.btnSyncCentrale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSyncCentrale.Enabled = false;
            this.btnSyncCentrale.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSyncCentrale.Location = new System.Drawing.Point(12, 79);
            this.btnSyncCentrale.Name = "btnSyncCentrale";
            this.btnSyncCentrale.Size = new System.Drawing.Size(142, 24);
            this.btnSyncCentrale.TabIndex = 16;
            this.btnSyncCentrale.Text = "Allinea CENTRALE";
            this.btnSyncCentrale.UseVisualStyleBackColor = true;
            this.btnSyncCentrale.Click += new System.EventHandler(this.btnSyncCentrale_Click);
            // 
            // btnRealTime
            // 
            this.btnRealTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRealTime.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRealTime.Location = new System.Drawing.Point(12, 37);
            this.btnRealTime.Name = "btnRealTime";
            this.btnRealTime.Size = new System.Drawing.Size(142, 24);
            this.btnRealTime.TabIndex = 17;
            this.btnRealTime.Text = "Modalità REALTIME";
            this.btnRealTime.UseVisualStyleBackColor = true;
            this.btnRealTime.Click += new System.EventHandler(this.btnRealTime_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Location = new System.Drawing.Point(173, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(580, 800);
            this.pnlMain.TabIndex = 3;
            // 
            // expConnessione
            // 
            this.expConnessione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expConnessione.Animate = true;
            this.expConnessione.AutoLayout = true;
            this.expConnessione.ExpandedHeight = 72;
            this.expConnessione.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.expConnessione.Items.AddRange(new System.Windows.Forms.Control[] {
            this.btnRealTime});
            this.expConnessione.Location = new System.Drawing.Point(6, 165);
            this.expConnessione.Name = "expConnessione";
            this.expConnessione.Size = new System.Drawing.Size(161, 72);
            this.expConnessione.TabIndex = 6;
            this.expConnessione.Text = "Connessione";
            this.expConnessione.TitleImage = global::Raptor.Properties.Resources.cache;
            // 
            // ActiveFormXUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 800);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.panelAction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ActiveFormXUser";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ActiveFormXUser";
            this.Load += new System.EventHandler(this.ActiveFormXUser_Load);
            this.panelAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expProgCorr)).EndInit();
            this.expProgCorr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expConnessione)).EndInit();
            this.expConnessione.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

}
