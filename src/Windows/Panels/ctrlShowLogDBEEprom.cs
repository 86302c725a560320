/*
 * Lists the EEPROM programmings stored in the log_eeprom_centrali table for the current client and
 * panel ID, grouped by age, and lets the user load one into the eeprom object as V1 or V2, delete
 * the selected rows, or load defaults. LoadList fills the ListView when the control is built and
 * again after each delete. LoadEEprom and btnDelete_Click find database rows through the version
 * text and raw dataOra that LoadList stores in subitems 2 and 3. Both load paths compare the
 * eeprom CRC with RaptorClass.last_save_crc to pick a confirmation prompt, and on success they set
 * last_save_crc again so the loaded content counts as saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QSoft.QDB3;
using QSoft;
using System.Data;

namespace Raptor.Windows.Panels
{
    public class ctrlShowLogDBEEprom : UserControl
    {
        /// <summary>
        /// Programming being edited; LoadEEprom may replace it with an upgraded or downgraded
        /// instance, which is then handed to RaptorClass.SetNewEEprom.
        /// </summary>
        Raptor.EEprom.RaptorEEprom eeprom = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView lstLog;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btnLoadV1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button btnLoadDefault;
        private System.Windows.Forms.Button btnLoadV2;

        /// <summary>
        /// Every caption and message box text goes through the main form's language manager.
        /// </summary>
        string _TL(string s) { return global::Raptor.RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s); }

        /// <summary>
        /// Turns the value into text and doubles each single quote, so O'Neil becomes O''Neil,
        /// because the queries put these values inside '...' literals.
        /// </summary>
        static string SqlText(object value) { return Convert.ToString(value).Replace("'", "''"); }

        public ctrlShowLogDBEEprom(Raptor.EEprom.RaptorEEprom eeprom)
        {
            InitializeComponent();

            this.eeprom = eeprom;



            // For panel IDs 178 and 180 the V2 load button is hidden, so only loading as V1 is
            // offered.
            if (global::Raptor.RaptorClass.IDCentrale == 178 || global::Raptor.RaptorClass.IDCentrale == 180)
            {
                btnLoadV2.Hide();
            }

            LoadList();
        }

        void LoadList()
        {
            // Both items and groups are cleared so that calling this again after a delete rebuilds
            // the list instead of adding to it.
            lstLog.Items.Clear();
            lstLog.Groups.Clear();

            ListViewGroup div_DAILY = lstLog.Groups.Add("DAILY", _TL("Programmazioni odierne"));
            ListViewGroup div_LAST = lstLog.Groups.Add("LAST", _TL("Programmazioni recenti"));
            ListViewGroup div_OLD = lstLog.Groups.Add("OLD", _TL("Vecchie programmazioni"));

            using (QDB sql = new QDB())
            {
                // Latest sync timestamp for this client, panel and the current EEPROM version; the
                // loop below compares each row with it as a plain string to highlight the matching
                // row.
                sql.SetQuery("select max(timestampsincronizzazione) from log_eeprom_centrali where codiceCliente='" + SqlText(RaptorClass.mainP.CodiceCliente) + "' and codiceCentrale=" + RaptorClass.IDCentrale + " and versione=" + RaptorClass.VersioneEE);

                string max_ora = sql.GetRecordString(0, 0);

                // No version filter here, so records of every version are listed, newest dataOra
                // first.
                sql.SetQuery("select dataOra,descrizione,versione,timestampsincronizzazione from log_eeprom_centrali where codiceCliente='" + SqlText(RaptorClass.mainP.CodiceCliente) + "'" + " and codiceCentrale=" + RaptorClass.IDCentrale + " order by dataora desc");

                var r = sql.GetDataTable();
                foreach (DataRow rr in r.Rows)
                {
                    // The first 8 characters of dataOra are parsed as the date and characters 8–13
                    // are shown in pairs as hh:mm:ss; Substring throws if the text is shorter than
                    // 14 characters.
                    string dd = rr["dataOra"].ToString();
                    string data = QConvert.GetDateTimeFromString8(dd.Substring(0, 8)).ToShortDateString() + "  " +
                                          dd.Substring(8, 2) + ":" + dd.Substring(10, 2) + ":" + dd.Substring(12, 2);
                    // Date part only, with no time, used below to choose the group.
                    DateTime dg = QConvert.GetDateTimeFromString8(dd.Substring(0, 8));

                    ListViewItem li = new ListViewItem(data);

                    li.SubItems.Add(rr["descrizione"].ToString());
                    li.SubItems.Add(RaptorClass.VersionIntToString(rr["versione"].ToString()));
                    // The raw dataOra goes into the zero-width fourth column and is read back
                    // later as the row key by the load and delete handlers.
                    li.SubItems.Add(rr["dataOra"].ToString());

                    string g = rr["timestampsincronizzazione"].ToString();

                    // Rows that were never synced have an empty timestamp, so they get no fifth
                    // subitem and are never highlighted.
                    if (g != "")
                    {
                        DateTime dg_s = QConvert.GetDateTimeFromString8(g.Substring(0, 8));
                        string data_str = dg_s.ToShortDateString() + "  " +
                                           g.Substring(8, 2) + ":" + g.Substring(10, 2) + ":" + g.Substring(12, 2);

                        li.SubItems.Add(data_str);

                        if (max_ora == g)
                            li.BackColor = System.Drawing.Color.LightBlue;
                    }

                    // Both dates have no time part, so TotalDays is a whole number: 0 (or a future
                    // date) goes to DAILY, 1 to 30 to LAST, and 31 or more to OLD.
                    TimeSpan t = DateTime.Today.Subtract(dg);
                    if (t.TotalDays < 1)
                    {
                        li.Group = div_DAILY;
                    }
                    else if (t.TotalDays < 31)
                    {
                        li.Group = div_LAST;
                    }
                    else
                    {
                        li.Group = div_OLD;
                    }

                    lstLog.Items.Add(li);
                }
            }
        }

        private void ctrlShowLogDBEEprom_Load(object sender, EventArgs e)
        {

        }

        private void lstLog_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the first selected row into the eeprom object, converting it to V2 when asV2 is
        /// true and to V1 otherwise.
        /// </summary>
        void LoadEEprom(bool asV2)
        {
            // With nothing selected the method does nothing.
            if (lstLog.SelectedItems != null && lstLog.SelectedItems.Count > 0)
            {
                // A CRC that differs from the last saved one means there are unsaved edits, so a
                // warning is shown instead of the plain confirmation.
                if (eeprom.GetGCRC() != RaptorClass.last_save_crc)
                {
                    if (MessageBox.Show(_TL("Ci sono modifiche non salvate che andranno perdute ricaricando la programmazione selezionata.\nContinuare ugualmente?"), _TL("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }
                else
                {
                    if (MessageBox.Show(_TL("Caricare la programmazione selezionata?"), _TL("Conferma caricamento"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }

                // Turns the displayed version text back into its integer form; the code below
                // handles "512" as a V2 record and "256" as a V1 record.
                string codiceEEprom = CoreLib.EEProm.EEProm.VersionStringToInt(this.lstLog.SelectedItems[0].SubItems[2].Text).ToString();
                string data = lstLog.SelectedItems[0].SubItems[3].Text;

                using (QDB sql = new QDB())
                {
                    sql.SetQuery("select * from " + " log_eeprom_centrali where codiceCliente='" +
                                  SqlText(RaptorClass.mainP.CodiceCliente) + "'" + " and codiceCentrale=" + RaptorClass.IDCentrale + " and versione=" + codiceEEprom + " and dataOra='" + SqlText(data) + "'");

                    // When the EEprom column text is empty, nothing is loaded and no message is
                    // shown.
                    string dati = sql.GetRecordString(0, "EEprom");

                    if (dati.Length > 0)
                    {
                        // Loading a V1 record as V2, or a V2 record as V1, asks for confirmation
                        // first; if the user refuses, the method returns before the eeprom object
                        // is changed.
                        if (codiceEEprom == "256" & asV2)
                        {
                            if (!RaptorClass.ShowUpgradeMessage(""))
                            {
                                return;
                            }
                        }
                        else if (codiceEEprom == "512" && !asV2)
                        {
                            if (!RaptorClass.ShowDowngradeMessage(""))
                            {
                                return;
                            }
                        }

                        // The object is first made to match the stored record's format so
                        // FromBase64String decodes into the matching layout.
                        if (!(this.eeprom is Raptor.EEprom.RaptorEEpromV2) && codiceEEprom == "512")
                        {
                            this.eeprom = RaptorClass.UpgradeEEprom_V1_V2(eeprom);
                        }

                        if (this.eeprom is Raptor.EEprom.RaptorEEpromV2 && codiceEEprom == "256")
                            this.eeprom = RaptorClass.Downgrade_V2_V1((Raptor.EEprom.RaptorEEpromV2)eeprom);

                        // If decoding fails, this.eeprom may already have been replaced by the
                        // conversion above, and SetNewEEprom is not called.
                        if (!eeprom.FromBase64String(dati))
                        {
                            MessageBox.Show(_TL("Errore Load programmazione"), _TL("Errore caricamento"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Touch/NFC, sensor and Raptor sensor data come from their own columns as
                        // int-to-byte-array dictionaries.
                        this.eeprom.SetDatiTouch(CoreLib.Class.UtilsF.DictIntByteArrayFromString(sql.GetRecordString(0, "TouchNfc")));
                        this.eeprom.SetDatiSensori(CoreLib.Class.UtilsF.DictIntByteArrayFromString(sql.GetRecordString(0, "SensoriList")));
                        this.eeprom.SetDatiSensoriRaptor(CoreLib.Class.UtilsF.DictIntByteArrayFromString(sql.GetRecordString(0, "SensoriListRaptor")));

                        // Then the object is converted to the format the user asked for. Example:
                        // with a V2 object, a "256" record and asV2 true, it is downgraded above,
                        // decoded as V1, then upgraded here.
                        if (!(this.eeprom is Raptor.EEprom.RaptorEEpromV2) & asV2)
                            this.eeprom = RaptorClass.UpgradeEEprom_V1_V2(eeprom);

                        if ((this.eeprom is Raptor.EEprom.RaptorEEpromV2) & !asV2)
                            this.eeprom = RaptorClass.Downgrade_V2_V1((Raptor.EEprom.RaptorEEpromV2)eeprom);


                        RaptorClass.SetNewEEprom(this.eeprom);

                        // The metadata is set after SetNewEEprom on the same object. The version
                        // is set to RaptorClass.VersioneEE, not to the row's versione.
                        this.eeprom.__TIPO_CONTRALE = sql.GetRecordInteger(0, "codiceCentrale");
                        this.eeprom.__DATA_ULTIMA_MODIFICA = sql.GetRecordString(0, "dataora");
                        this.eeprom.__DATA_ULTIMA_PROGRAMMAZIONE = sql.GetRecordString(0, "timestampsincronizzazione");
                        this.eeprom.__VERSIONE_EEPROM = RaptorClass.VersioneEE;
                        this.eeprom.__DESCRIZIONE = sql.GetRecordString(0, "descrizione");

                        Raptor.Windows.ActiveForm.LoadLabelEEprom(this.eeprom);
                        // Taking the CRC as the saved baseline makes the next load or default skip
                        // the unsaved-changes warning until the user edits something.
                        RaptorClass.last_save_crc = eeprom.GetGCRC();
                        MessageBox.Show(_TL("Programmazione caricata con successo"), _TL("Conferma caricamento"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadEEprom(false);
        }

        private void btnLoadV2_Click(object sender, EventArgs e)
        {
            LoadEEprom(true);
        }

        /// <summary>
        /// Deletes every selected row, one query per row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            using (QDB sql = new QDB())
            {
                if (lstLog.SelectedItems != null && lstLog.SelectedItems.Count > 0)
                {
                    if (MessageBox.Show(_TL("Eliminare la programmazione selezionata?"), _TL("Conferma eliminaizone"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // Each result is ANDed into ret, so one failed delete shows the error
                        // message even though the other rows are still deleted.
                        bool ret = true;

                        for (int i = 0; i < lstLog.SelectedItems.Count; i++)
                        {
                            string codiceEEprom = lstLog.SelectedItems[i].SubItems[2].Text;
                            string data = lstLog.SelectedItems[i].SubItems[3].Text;

                            int ce = CoreLib.EEProm.EEProm.VersionStringToInt(codiceEEprom);

                            // This query quotes codiceCentrale and versione as strings, while the
                            // select queries compare them as bare numbers.
                            ret &= sql.ExecuteQuery("delete from " + " log_eeprom_centrali where codiceCliente='" +
                              SqlText(RaptorClass.mainP.CodiceCliente) + "'" + " and codiceCentrale='" + RaptorClass.IDCentrale + "' and versione='" +
                              ce + "' and dataOra='" + SqlText(data) + "'");
                        }

                        Cursor.Current = Cursors.Default;

                        if (ret)
                        {
                            MessageBox.Show(_TL("Programmazione eliminata con successo"), _TL("Conferma eliminaizone"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show(_TL("Errore eliminazione programmazione"), _TL("Errore eliminaizone"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // The list is reloaded whether the deletes succeeded or failed.
                        LoadList();
                    }
                }
            }
        }

        private void btnLoadDefault_Click(object sender, EventArgs e)
        {
            LoadDefaultEEprom();
        }

        /// <summary>
        /// Replaces the eeprom content with defaults for the current panel ID and EEPROM version,
        /// using the same unsaved-changes or confirmation prompt as LoadEEprom, without needing a
        /// selection.
        /// </summary>
        void LoadDefaultEEprom()
        {
            if (eeprom.GetGCRC() != RaptorClass.last_save_crc)
            {
                if (MessageBox.Show(_TL("Ci sono modifiche non salvate che andranno perdute ricaricando la programmazione selezionata.\nContinuare ugualmente?"), _TL("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                if (MessageBox.Show(_TL("Caricare la programmazione selezionata?"), _TL("Conferma caricamento"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            if (eeprom.LoadDefault(RaptorClass.IDCentrale, RaptorClass.VersioneEE, _TL("PROGRAMMAZIONE DI DEFAULT")))
            {
                // With FORCE_BELGIO_MODE set, extra defaults from LoadBelgioDefaultEeprom are
                // applied on top of the base ones before the CRC is recorded.
                if (RaptorClass.FORCE_BELGIO_MODE)
                {
                    RaptorClass.LoadBelgioDefaultEeprom(eeprom);
                }

                Raptor.Windows.ActiveForm.LoadLabelEEprom(eeprom);
                RaptorClass.last_save_crc = eeprom.GetGCRC();
                MessageBox.Show(_TL("Programmazione caricata con successo"), _TL("Conferma caricamento"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(_TL("Errore Load programmazione"), _TL("Errore caricamento"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Disposes designer components only when called with disposing true, then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Column order sets the SubItems indexes used above: 0 display date, 1 description, 2
        /// version, 3 raw dataOra (width 0), 4 sync time. These captions are not passed through
        /// _TL.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstLog = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLoadV1 = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnLoadDefault = new System.Windows.Forms.Button();
            this.btnLoadV2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstLog
            // 
            this.lstLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lstLog.FullRowSelect = true;
            this.lstLog.HideSelection = false;
            this.lstLog.Location = new System.Drawing.Point(3, 16);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(746, 308);
            this.lstLog.TabIndex = 0;
            this.lstLog.UseCompatibleStateImageBehavior = false;
            this.lstLog.View = System.Windows.Forms.View.Details;
            this.lstLog.DoubleClick += new System.EventHandler(this.lstLog_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Data ed Ora memorizzazione";
            this.columnHeader1.Width = 161;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Descrizione";
            this.columnHeader2.Width = 304;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Versione EEProm";
            this.columnHeader3.Width = 107;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "real_data";
            this.columnHeader4.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Data ed Ora Sync Centrale";
            this.columnHeader5.Width = 160;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Elenco programmazioni presenti nel database";
            // 
            // btnLoadV1
            // 
            this.btnLoadV1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadV1.Location = new System.Drawing.Point(518, 328);
            this.btnLoadV1.Name = "btnLoadV1";
            this.btnLoadV1.Size = new System.Drawing.Size(111, 23);
            this.btnLoadV1.TabIndex = 2;
            this.btnLoadV1.Text = "Carica come V1";
            this.btnLoadV1.UseVisualStyleBackColor = true;
            this.btnLoadV1.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Location = new System.Drawing.Point(0, 330);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Elimina";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnLoadDefault
            // 
            this.btnLoadDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadDefault.Location = new System.Drawing.Point(428, 328);
            this.btnLoadDefault.Name = "btnLoadDefault";
            this.btnLoadDefault.Size = new System.Drawing.Size(75, 23);
            this.btnLoadDefault.TabIndex = 4;
            this.btnLoadDefault.Text = "Default";
            this.btnLoadDefault.UseVisualStyleBackColor = true;
            this.btnLoadDefault.Click += new System.EventHandler(this.btnLoadDefault_Click);
            // 
            // btnLoadV2
            // 
            this.btnLoadV2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadV2.Location = new System.Drawing.Point(634, 328);
            this.btnLoadV2.Name = "btnLoadV2";
            this.btnLoadV2.Size = new System.Drawing.Size(111, 23);
            this.btnLoadV2.TabIndex = 5;
            this.btnLoadV2.Text = "Carica come V2";
            this.btnLoadV2.UseVisualStyleBackColor = true;
            this.btnLoadV2.Click += new System.EventHandler(this.btnLoadV2_Click);
            // 
            // ctrlShowLogDBEEprom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnLoadV2);
            this.Controls.Add(this.btnLoadDefault);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnLoadV1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstLog);
            this.Name = "ctrlShowLogDBEEprom";
            this.Size = new System.Drawing.Size(752, 353);
            this.Load += new System.EventHandler(this.ctrlShowLogDBEEprom_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
