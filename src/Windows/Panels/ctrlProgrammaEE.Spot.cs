/*
 * Partial class of a WinForms control that edits an in-memory EEPROM image and, in monitor mode,
 * pushes changed bitmaps to the panel over the online connection `onLineC`. Edit handlers record
 * each changed bitmap in `need_to_sync` through `AddToSync`. `SyncNow` adds every bitmap whose
 * value differs from the `last_sync_eeprom` snapshot, disables the tabs and queues the whole set
 * on `onLineC`. `Spot_onEnd` then takes a fresh snapshot and re-enables the UI, while
 * `Spot_OnError` stops the online thread, warns the user, disables the tabs and closes the
 * connection. The rest handles tab initialisation when a tab is entered, bulk checking in checked
 * list boxes, entry of access codes with a near-duplicate test, export of names to XML,
 * copy-programming dialogs, checkbox interlocks and password reveal toggles.
 */
namespace Raptor.Windows.Panels
{
    using CoreLib;
    using CoreLib.Class.Utils;
    using CoreLib.Connections;
    using CoreLib.EEProm;
    using Dotnetrix.Controls;
    using Raptor;
    using Raptor.EEprom;
    using Raptor.EEprom.CustomBitmaps;
    using Raptor.MyUserControls;
    using Raptor.Windows.Forms;
    using QSoft;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    public partial class ctrlProgrammaEE : UserControl, PreShowMethod
    {

        /// <summary>
        /// Clears the pending-sync state, re-enables and recolours the tabs, then copies the
        /// current EEPROM bytes into `last_sync_eeprom`, so the next `SyncNow` compares against
        /// what has just been sent.
        /// </summary>
        public void Spot_onEnd()
        {
            this.errMonitor.Clear();
            this.need_to_sync.Clear();
            this.tabControlMain.Enabled = true;
            this.ResetControlli();
            // Without this snapshot, every later `SyncNow` would find the already-sent bitmaps
            // still different and queue them again.
            this.last_sync_eeprom.FromByteArray(this.eeprom.ToByteArray(), 0);
            Cursor.Current = Cursors.Default;
            this.request_finalize = false;
        }

        /// <summary>
        /// Stops the online thread, then picks an error message: lost connection if reading
        /// `bitmap.Nome` throws, a generic sync error otherwise. The tabs are left disabled and the
        /// connection is closed, so no further edits can be sent.
        /// </summary>
        public void Spot_OnError(BITMAP_N bitmap)
        {
            // True only if the thread had not already been told to stop. Because the flag is set
            // to true just below, a second error report finds it already set and skips the message
            // box, so the user sees one dialog per failure.
            bool fINE_THREAD = !this.onLineC.FINE_THREAD;
            this.onLineC.FINE_THREAD = true;
            // Polls every 125 ms until the thread reports it has ended, pumping UI messages so the
            // window keeps repainting while it waits.
            while (!this.onLineC.THREAD_ENDED)
            {
                Application.DoEvents();
                Thread.Sleep(0x7d);
            }
            bool flag2 = false;
            // The read of `Nome` is only a probe: any exception, including a null `bitmap`,
            // selects the lost-connection message.
            try
            {
                string nome = bitmap.Nome;
            }
            catch
            {
                flag2 = true;
            }
            string text = "";
            if (flag2)
            {
                text = this._TL("E' stata perduta la connessione con la centrale.\nNon sarà possibile inviare le modifiche in modalità SPOT.");
            }
            else
            {
                text = this._TL("Si è verificato un errore durante la sincronizzazione SPOT.");
            }
            text = text + this._TL("\nSi consiglia di salvare le modifiche eventualmente apportate e riprovare.");
            if (fINE_THREAD)
            {
                MessageBox.Show(text, this._TL("Errore sincronizzazione SPOT"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // `ResetControlli` re-enables `tabControlMain`, so the disable must come after it to
            // leave the tabs locked.
            this.ResetControlli();
            this.tabControlMain.Enabled = false;
            this.CloseOnLineConnection();
            Cursor.Current = Cursors.Default;
            this.request_finalize = false;
        }

        /// <summary>
        /// Empties the error and pending-sync maps, paints every tab page with `spot_background`
        /// and recursively resets the colours of the controls on each page.
        /// </summary>
        private void ResetControlli()
        {
            this.errMonitor.Clear();
            this.need_to_sync.Clear();
            foreach (TabPage page in this.tabControlMain.TabPages)
            {
                page.BackColor = this.spot_background;
                foreach (Control control in page.Controls)
                {
                    this.ResetControlli(control);
                }
            }
            this.tabControlMain.Enabled = true;
        }

        /// <summary>
        /// A `QCheckedListBox` resets its own custom properties and its children are not visited.
        /// For any other control, each child gets the default text colour and is recursed into; the
        /// control passed in keeps its own `ForeColor`.
        /// </summary>
        private void ResetControlli(Control c)
        {
            if (c is QCheckedListBox)
            {
                ((QCheckedListBox) c).ResetCustomProperty();
            }
            else
            {
                foreach (Control control in c.Controls)
                {
                    control.ForeColor = SystemColors.ControlText;
                    this.ResetControlli(control);
                }
            }
        }

        /// <summary>
        /// Does nothing outside monitor mode. It compares the live and snapshot bitmap arrays index
        /// by index, so both EEPROM objects must have the same layout. Example: if bitmaps 3 and 7
        /// differ and 3 was already recorded by `AddToSync`, `need_to_sync` ends with two keys and
        /// `numero_bitmap_to_sync` becomes 2. The wait cursor stays on while the sync is pending.
        /// It is set back to the default only when nothing needs sending, or later by the end and
        /// error handlers.
        /// </summary>
        public void SyncNow()
        {
            if (this.monitor_mode)
            {
                Cursor.Current = Cursors.WaitCursor;
                BITMAP_N[] src = this.eeprom.ToBitMapArray();
                BITMAP_N[] bMapArray = this.last_sync_eeprom.ToBitMapArray();
                for (int i = 0; i < src.Length; i++)
                {
                    // Bitmaps found by this diff carry no source control (null); entries already
                    // present keep the control recorded by `AddToSync`.
                    if ((src[i].IntValue != bMapArray[i].IntValue) && !this.need_to_sync.ContainsKey(src[i]))
                    {
                        this.need_to_sync.Add(src[i], null);
                    }
                }
                if (this.need_to_sync.Count != 0)
                {
                    this.tabControlMain.Enabled = false;
                    // Lets the disabled state paint before the queueing work starts.
                    Application.DoEvents();
                    foreach (BITMAP_N bitmap_n in this.need_to_sync.Keys)
                    {
                        this.onLineC.AddToSync(bitmap_n);
                    }
                    this.numero_bitmap_to_sync = this.need_to_sync.Count;
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Records a bitmap for the next sync together with the control that changed it. It is
        /// ignored outside monitor mode or once the online thread has been told to stop. For
        /// duplicates the first control is kept. Nothing is sent here; `SyncNow` does the queueing.
        /// </summary>
        private void AddToSync(BITMAP_N bmp, Control c)
        {
            if (this.monitor_mode && !this.onLineC.FINE_THREAD)
            {
                if (!this.need_to_sync.ContainsKey(bmp))
                {
                    this.need_to_sync.Add(bmp, c);
                }
            }
        }

        /// <summary>
        /// Recursively turns on `AutoScroll` for every panel and tab page in the subtree of `c`.
        /// </summary>
        private void ShowScrollBar(Control c)
        {
            if (c is System.Windows.Forms.Panel)
            {
                ((System.Windows.Forms.Panel) c).AutoScroll = true;
            }
            if (c is TabPage)
            {
                ((TabPage) c).AutoScroll = true;
            }
            foreach (Control control in c.Controls)
            {
                this.ShowScrollBar(control);
            }
        }

        /// <summary>
        /// Runs before the tab switch. It enables scrollbars on the incoming tab and, for V2
        /// EEPROMs, offers to save pending home-automation rules. It then calls the initialiser
        /// matching the incoming tab, compared by `Name`. A tab not in the list falls back to
        /// `InitAll`.
        /// </summary>
        private void tabControlMain_SelectedIndexChanging(object sender, TabPageChangeEventArgs e)
        {
            Console.WriteLine("Cambio in..." + e.NextTab.Name);
            this.ShowScrollBar(e.NextTab);
            if (this.isEEpromV2())
            {
                RaptorEEpromV2 eeprom = (RaptorEEpromV2)this.eeprom;
                if (eeprom.domRulesNeedSave)
                {
                    if (MessageBox.Show(this._TL("Ci sono regole domotiche non salvate.\nProcedere al salvataggio ora?"), this._TL("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        eeprom.SaveInternalBSlotList();
                    }
                    // Cleared whether the user answers Yes or No, so each pending change prompts
                    // only once.
                    eeprom.domRulesNeedSave = false;
                }
            }
            if (e.NextTab.Name == this.tabPageInstall.Name)
            {
                this.InitInstallazione();
            }
            else if (e.NextTab.Name == this.tabPageTastiera.Name)
            {
                this.InitTastiere();
            }
            else if (e.NextTab.Name == this.tabPageA600.Name)
            {
                this.InitA600();
            }
            else if (e.NextTab.Name == this.tabPageSatelliti.Name)
            {
                this.InitSatelliti();
            }
            else if (e.NextTab.Name == this.tabPageInseritori.Name)
            {
                this.InitInseritori();
            }
            else if (e.NextTab.Name == this.tabPageZone.Name)
            {
                this.InitZone();
            }
            else if (e.NextTab.Name == this.tabPageSettori.Name)
            {
                this.InitSettori();
            }
            else if (e.NextTab.Name == this.tabPageUscite.Name)
            {
                this.InitUscite();
            }
            else if (e.NextTab.Name == this.tabPageSirene.Name)
            {
                this.InitSirene();
            }
            else if (e.NextTab.Name == this.tabPageSireneRadio.Name)
            {
                this.InitSireneRadio();
            }
            else if (e.NextTab.Name == this.tabPageTemporizzazioni.Name)
            {
                this.InitTemporizzazioni();
            }
            else if (e.NextTab.Name == this.tabPageCodici.Name)
            {
                this.InitCodici();
            }
            else if (e.NextTab.Name == this.tabPageTelefonico.Name)
            {
                this.InitTelefonico();
            }
            else if (e.NextTab.Name == this.tabPageProgOrario.Name)
            {
                this.InitProgOrario();
            }
            else if (e.NextTab.Name == this.tabPageParUtenti.Name)
            {
                this.InitParUtente();
            }
            else if (e.NextTab.Name == this.tabPageAccessi.Name)
            {
                this.InitAccessi();
            }
            else if (e.NextTab.Name == this.tabPageXWeb.Name)
            {
                this.InitXweb();
            }
            else if (e.NextTab.Name == this.tabPageTelecamere.Name)
            {
                this.InitTelecamere();
            }
            else if (e.NextTab.Name == this.tabPageDomotica.Name)
            {
                this.InitDomotica();
            }
            else
            {
                this.InitAll();
            }
        }

        /// <summary>
        /// The context-menu handlers act on the checked list box that last received a right-click,
        /// stored by `Memorizza_MouseDown`. Any other kind of control makes them do nothing.
        /// </summary>
        private void selezionaTuttoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((this.last_mouse_down_control != null) && (this.last_mouse_down_control is CheckedListBox))
            {
                CheckedListBox last_mouse_down_control = (CheckedListBox) this.last_mouse_down_control;
                for (int i = 0; i < last_mouse_down_control.Items.Count; i++)
                {
                    last_mouse_down_control.SetItemChecked(i, true);
                }
            }
        }

        private void Memorizza_MouseDown(object sender, MouseEventArgs e)
        {
            // Only right-clicks are recorded, so the field points at the control whose context
            // menu is being opened.
            if ((e.Button == MouseButtons.Right) && (sender is Control))
            {
                this.last_mouse_down_control = (Control) sender;
            }
        }

        private void selezionaNessunoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((this.last_mouse_down_control != null) && (this.last_mouse_down_control is CheckedListBox))
            {
                CheckedListBox last_mouse_down_control = (CheckedListBox) this.last_mouse_down_control;
                for (int i = 0; i < last_mouse_down_control.Items.Count; i++)
                {
                    last_mouse_down_control.SetItemChecked(i, false);
                }
            }
        }

        private void invertiSelezioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((this.last_mouse_down_control != null) && (this.last_mouse_down_control is CheckedListBox))
            {
                CheckedListBox last_mouse_down_control = (CheckedListBox) this.last_mouse_down_control;
                for (int i = 0; i < last_mouse_down_control.Items.Count; i++)
                {
                    last_mouse_down_control.SetItemChecked(i, !last_mouse_down_control.GetItemChecked(i));
                }
            }
        }

        private void selezionaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((this.last_mouse_down_control != null) && (this.last_mouse_down_control is CheckedListBox))
            {
                // The From/To boxes hold 1-based inclusive positions, converted here to 0-based.
                // Example: From "3", To "5" on a 10-item list checks indices 2 to 4. A From value
                // of 0 gives -1, which is clamped to 0. A To value of 0 gives -1, so the loop does
                // not run.
                int intOrZero = this.toolStripTextBoxDa.Text.GetIntOrZero() - 1;
                int num2 = this.toolStripTextBoxA.Text.GetIntOrZero() - 1;
                if (intOrZero < 0)
                {
                    intOrZero = 0;
                }
                CheckedListBox last_mouse_down_control = (CheckedListBox) this.last_mouse_down_control;
                // The upper end is also bounded by the item count, so an oversized To value stops
                // at the last item.
                for (int i = intOrZero; (i < last_mouse_down_control.Items.Count) && (i <= num2); i++)
                {
                    last_mouse_down_control.SetItemChecked(i, true);
                }
            }
        }

        private void deselezionaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((this.last_mouse_down_control != null) && (this.last_mouse_down_control is CheckedListBox))
            {
                // Same 1-based inclusive range handling as the select handler, but unchecks the
                // items.
                int intOrZero = this.toolStripTextBoxDa.Text.GetIntOrZero() - 1;
                int num2 = this.toolStripTextBoxA.Text.GetIntOrZero() - 1;
                if (intOrZero < 0)
                {
                    intOrZero = 0;
                }
                CheckedListBox last_mouse_down_control = (CheckedListBox) this.last_mouse_down_control;
                for (int i = intOrZero; (i < last_mouse_down_control.Items.Count) && (i <= num2); i++)
                {
                    last_mouse_down_control.SetItemChecked(i, false);
                }
            }
        }

        private void btnSetCodeCliente_Click(object sender, EventArgs e)
        {
            // The selected row indexes directly into `codice_utente.utente`, so list order must
            // match the EEPROM array. With no selection nothing happens.
            int selectedIndex = this.lstNumCodiceCliente.SelectedIndex;
            if (selectedIndex >= 0)
            {
                this.SetCodice(this.eeprom.codice_utente.utente[selectedIndex], this.txtStringaCodiceUtente, false);
            }
        }

        /// <summary>
        /// Shows the code-entry dialog. On OK, unless the first digit bitmap is marked as exempt
        /// from checking, it rejects codes that `VerificaCodiceDoppio` flags. Otherwise it stores
        /// the length and packs two digits per byte. Numeric codes are padded with 'F'. Example: a
        /// 3-byte code "1234" is stored as "1234FF" with length 4.
        /// </summary>
        private void SetCodice(Strutt_codice s_code, TextBox txtBox, bool consenti_lettere_af)
        {
            BITMAP8[] cifre = s_code.cifre;
            FrmInsertCode code = new FrmInsertCode(consenti_lettere_af);
            code.ShowDialog();
            if (code.premuto_ok)
            {
                if (cifre[0].Nome.EndsWith("struct_code_no_chk_cifre.[0]") || this.VerificaCodiceDoppio(((BITMAP_N) cifre[0]).Address, code.txtCode1.Text))
                {
                    // Hex mode accepts A–F and writes the text unpadded.
                    if (consenti_lettere_af)
                    {
                        s_code.lungh.FromInt(code.txtCode1.Text.Length);
                        BITMAP8.SetCrossNibbleNumericAnd_A_F_String(cifre, code.txtCode1.Text);
                        txtBox.Text = BITMAP8.GetCrossNibbleNumericAnd_A_F_String(cifre);
                    }
                    else
                    {
                        s_code.lungh.FromInt(code.txtCode1.Text.Length);
                        BITMAP8.SetCrossNibbleNumericString(cifre, code.txtCode1.Text.PadRight((int) (2 * cifre.Length), (char) 'F'));
                        txtBox.Text = BITMAP8.GetCrossNibbleNumericString(cifre);
                    }
                }
                else
                {
                    MessageBox.Show(this._TL("Il codice inserito è già in uso oppure è un codice riservato.\nSi prega di sceglierne un altro."), this._TL("Codice non impostato"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // Runs whenever OK was pressed, whether or not the code was accepted, so the digit
                // bitmaps are always recorded for sync with the textbox as source.
                for (int i = 0; i < s_code.cifre.Length; i++)
                {
                    this.AddToSync(s_code.cifre[i], txtBox);
                }
            }
        }

        /// <summary>
        /// Returns false if the new code matches an existing code, or is adjacent to one in its
        /// last digit; returns true otherwise. It walks all bitmaps in EEPROM order. A name ending
        /// in `struct_code_cifre.[0]` starts collecting digit bytes, and the next
        /// `struct_code_lungh` decodes them and cuts the string to the stored length. Digits must
        /// therefore come before their length bitmap.
        /// </summary>
        private bool VerificaCodiceDoppio(int curr_address, string codiceCorrente)
        {
            List<string> list = new List<string>();
            List<BITMAP8> list2 = new List<BITMAP8>();
            bool flag = false;
            foreach (BITMAP_N bitmap_n in this.eeprom.ToBitMapArray())
            {
                // The code at `curr_address` never starts a collection, so it is not compared with
                // itself. Names ending in `struct_code_no_chk_cifre.[0]` do not match this suffix,
                // so those codes are never collected either.
                if ((curr_address != bitmap_n.Address) && bitmap_n.Nome.EndsWith("struct_code_cifre.[0]"))
                {
                    flag = true;
                    list2.Clear();
                }
                else if (flag && bitmap_n.Nome.EndsWith("struct_code_lungh"))
                {
                    int intValue = bitmap_n.IntValue;
                    flag = false;
                    string str3 = BITMAP8.GetCrossNibbleNumericString(list2.ToArray());
                    string str4 = "";
                    int startIndex = 0;
                    // Keeps only the first `intValue` characters of the decoded string, dropping
                    // any padding.
                    while ((str4.Length < intValue) && (startIndex < str3.Length))
                    {
                        str4 = str4 + str3[startIndex++].ToString();
                    }
                    list.Add(str4);
                }
                if (flag && (bitmap_n is BITMAP8))
                {
                    list2.Add((BITMAP8) bitmap_n);
                }
            }
            // An empty code skips every comparison and is accepted.
            if (codiceCorrente != "")
            {
                // Only stored codes of the same length are compared, split into a prefix and a
                // last digit. Example: with "1234" stored, "1234", "1233" and "1235" are rejected,
                // while "1236" is accepted. For "1230" against "1239", the 0/9 wrap-around case
                // below rejects it too.
                int length = codiceCorrente.Length;
                string str5 = codiceCorrente.Substring(0, length - 1);
                string str6 = codiceCorrente.Substring(length - 1, 1);
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].Trim() != "")
                    {
                        int num4 = list[i].Length;
                        if (length == num4)
                        {
                            string str7 = list[i].Substring(0, length - 1);
                            string str8 = list[i].Substring(length - 1, 1);
                            if (str5 == str7)
                            {
                                if (str6 == str8)
                                {
                                    return false;
                                }
                                if (Math.Abs((int) (str6.GetIntOrZero() - str8.GetIntOrZero())) == 1)
                                {
                                    return false;
                                }
                                if (((str6 == "9") && (str8 == "0")) || ((str6 == "0") && (str8 == "9")))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Installer, communication and user codes are entered numerically; only the access code
        /// below allows hex letters.
        /// </summary>
        private void btnSetCodeInstallatore_Click(object sender, EventArgs e)
        {
            this.SetCodice(this.eeprom.codici_servizio.installatore1, this.txtCodiceInstallatore, false);
        }

        private void btnSetCodeInstallatore2_Click(object sender, EventArgs e)
        {
            this.SetCodice(this.eeprom.codici_servizio.installatore2, this.txtCodiceInstallatore2, false);
        }

        private void btnSetCodeComunicazione_Click(object sender, EventArgs e)
        {
            this.SetCodice(this.eeprom.codici_servizio.comunicazione, this.txtCodiceComunicazione, false);
        }

        private void btnSetCodeAccesso_Click(object sender, EventArgs e)
        {
            this.SetCodice(this.eeprom.codici_servizio.accesso, this.txtCodiceAccesso, true);
        }

        private void btnSetCodeProgr_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the grid editor maximised and modal on the same EEPROM object, then reloads the
        /// zone tab so the grid's edits appear.
        /// </summary>
        private void mostraInModalitàGRIGLIAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FrmFastGui(this.eeprom, FrmFastGui.TipoGriglia.ZONE) { WindowState = FormWindowState.Maximized }.ShowDialog();
            this.InitZone();
        }

        /// <summary>
        /// Same grid editor for codes; the codes tab is reloaded afterwards.
        /// </summary>
        private void btnFastCodici_Click(object sender, EventArgs e)
        {
            new FrmFastGui(this.eeprom, FrmFastGui.TipoGriglia.CODICI) { WindowState = FormWindowState.Maximized }.ShowDialog();
            this.InitCodici();
        }

        /// <summary>
        /// Same grid editor for OC outputs; the outputs tab is reloaded afterwards.
        /// </summary>
        private void btnFastGuiOC_Click(object sender, EventArgs e)
        {
            new FrmFastGui(this.eeprom, FrmFastGui.TipoGriglia.OC) { WindowState = FormWindowState.Maximized }.ShowDialog();
            this.InitUscite();
        }

        /// <summary>
        /// Adds or updates a `numero`→`nome` row in table `tipologia`, creating the table and its
        /// string columns if missing. Numbers are compared as strings, and every matching row is
        /// updated. On any exception it returns a new empty DataSet instead of `ds`. Callers here
        /// ignore the return value and rely on `ds` being changed in place.
        /// </summary>
        private DataSet ImpostaNome(DataSet ds, string tipologia, int ns, string nome)
        {
            try
            {
                DataTable table;
                if (ds.Tables.Contains(tipologia))
                {
                    table = ds.Tables[tipologia];
                }
                else
                {
                    table = ds.Tables.Add(tipologia);
                }
                if (!table.Columns.Contains("numero"))
                {
                    table.Columns.Add("numero");
                }
                if (!table.Columns.Contains("nome"))
                {
                    table.Columns.Add("nome");
                }
                bool flag = false;
                foreach (DataRow row in table.Rows)
                {
                    if (row["numero"].ToString() == ns.ToString())
                    {
                        row["nome"] = nome;
                        flag = true;
                    }
                }
                if (!flag)
                {
                    DataRow row2 = table.Rows.Add(new object[0]);
                    row2["numero"] = ns.ToString();
                    row2["nome"] = nome;
                }
                return ds;
            }
            catch
            {
                return new DataSet();
            }
        }

        /// <summary>
        /// Merges the non-empty zone, OC and sector names into an XML file named from the panel ID
        /// and client code, keeping any content the file already has. Each name gets its 1-based
        /// number appended. Example: zone index 0 named "Door" becomes row `numero` "1", `nome`
        /// "Door [Zona 1]", with the label translated.
        /// </summary>
        private void label11_Click(object sender, EventArgs e)
        {
            try
            {
                RaptorClass.IDCentrale.ToString();
                string fileName = ".\\Languages\\IT." + RaptorClass.IDCentrale.ToString() + "." + RaptorClass.mainP.CodiceCliente + ".realtimeString.xml";
                DataSet ds = new DataSet();
                if (File.Exists(fileName))
                {
                    ds.ReadXml(fileName);
                }
                for (int i = 0; i < RaptorEEprom.MAX_ZONE; i++)
                {
                    string text1 = this.eeprom.stringhe.zona[i].GetAsciiString().Trim();
                    if (text1 != "")
                    {
                        this.ImpostaNome(ds, "zone", i + 1, text1 + " [" + this._TL("Zona").Trim() + " " + (i + 1) + "]");
                    }
                }
                for (int j = 0; j < RaptorEEprom.MAX_OC; j++)
                {
                    string text2 = this.eeprom.stringhe.oc[j].GetAsciiString().Trim();
                    if (text2 != "")
                    {
                        this.ImpostaNome(ds, "oc", j + 1, text2 + " [" + this._TL("OC").Trim() + " " + (j + 1) + "]");
                    }
                }
                for (int k = 0; k < RaptorEEprom.MAX_SETTORI; k++)
                {
                    string text3 = this.eeprom.stringhe.settore[k].GetAsciiString().Trim();
                    if (text3 != "")
                    {
                        this.ImpostaNome(ds, "settori", k + 1, text3 + " [" + this._TL("Settore").Trim() + " " + (k + 1) + "]");
                    }
                }
                // Writes the merged DataSet back over the same file; any exception in reading or
                // writing goes to the error dialog.
                ds.WriteXml(fileName);
                MessageBox.Show(this._TL("Esportazione nomi avvenuta con successo"), this._TL("Esportazione ok"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception exception)
            {
                MessageBox.Show(this._TL("Esportazione nomi avvenuta con errori:\n") + exception.Message, this._TL("Errore Esportazione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The tree view is added before this control is removed. After `Remove`, `this.Parent`
        /// would no longer refer to the container.
        /// </summary>
        private void lblDebugEEprom_Click(object sender, EventArgs e)
        {
            this.Parent.Controls.Add(new ctrlTreeView(this.eeprom));
            this.Parent.Controls.Remove(this);
        }

        /// <summary>
        /// Opens the copy-programming dialog for the selected zone. On OK, only the source zone's
        /// `accensioni` bitmap is recorded for sync.
        /// </summary>
        private void btnCopyZona_Click(object sender, EventArgs e)
        {
            if (this.lstZoneLogiche.SelectedItem != null)
            {
                Zona data = (Zona) ((CmbItem) this.lstZoneLogiche.SelectedItem).chiave;
                int selectedIndex = this.lstZoneLogiche.SelectedIndex;
                FrmCopyProg prog = new FrmCopyProg(this.eeprom, selectedIndex, data);
                prog.ShowDialog();
                if (prog.premuto_ok)
                {
                    this.AddToSync(data.accensioni, this.btnCopyZona);
                }
            }
        }

        private void btnCopyOc_Click(object sender, EventArgs e)
        {
            if (this.lstUsciteOC.SelectedItem != null)
            {
                // Looks the output up in `eeprom.oc` by list position, so the list must follow the
                // EEPROM order.
                Oc oc = this.eeprom.oc[this.lstUsciteOC.SelectedIndex];
                int selectedIndex = this.lstUsciteOC.SelectedIndex;
                FrmCopyProg prog = new FrmCopyProg(this.eeprom, selectedIndex, oc);
                prog.ShowDialog();
                if (prog.premuto_ok)
                {
                    this.AddToSync(oc.settori, this.btnCopyOc);
                }
            }
        }

        /// <summary>
        /// Same copy flow for user parameters, keyed by the position selected in the user-code
        /// list; only `attributi` is recorded.
        /// </summary>
        private void btnCopyParU_Click(object sender, EventArgs e)
        {
            if (this.lstNumCodiceCliente.SelectedItem != null)
            {
                Utente utente = this.eeprom.utente[this.lstNumCodiceCliente.SelectedIndex];
                int selectedIndex = this.lstNumCodiceCliente.SelectedIndex;
                FrmCopyProg prog = new FrmCopyProg(this.eeprom, selectedIndex, utente);
                prog.ShowDialog();
                if (prog.premuto_ok)
                {
                    this.AddToSync(utente.attributi, this.btnCopyParU);
                }
            }
        }

        /// <summary>
        /// Same copy flow for phone numbers, taking the `Ntel` from the item's key; only its
        /// `utente` bitmap is recorded.
        /// </summary>
        private void btnCopyTel_Click(object sender, EventArgs e)
        {
            if (this.lstNTel.SelectedItem != null)
            {
                int selectedIndex = this.lstNTel.SelectedIndex;
                Ntel data = (Ntel) ((CmbItem) this.lstNTel.Items[selectedIndex]).chiave;
                FrmCopyProg prog = new FrmCopyProg(this.eeprom, selectedIndex, data);
                prog.ShowDialog();
                if (prog.premuto_ok)
                {
                    this.AddToSync(data.utente, this.btnCopyTel);
                }
            }
        }

        /// <summary>
        /// `zone_settori[sector]` holds one bit per zone, in byte `zone/8` at bit `zone%8`.
        /// Example: zone index 10 (zone 11) is byte 1, bit 2. The handler reads that bit for every
        /// sector, edits them in a dialog and writes them all back, then refreshes the sectors tab.
        /// </summary>
        private void btnZoneSettori_Click(object sender, EventArgs e)
        {
            int selectedIndex = this.chkLstSettZone.SelectedIndex;
            if (selectedIndex >= 0)
            {
                bool[] selected = new bool[RaptorEEprom.MAX_SETTORI];
                for (int j = 0; j < selected.Length; j++)
                {
                    selected[j] = ((BITMAP_N) this.eeprom.zone_settori[j][(selectedIndex / 8)]).GetAt(selectedIndex % 8);
                }
                string groupTitle = this._TL("Settori associati");
                string windowTitle = this._TL("Settori associati") + " - " + this._TL("N.Zona") + " " + (selectedIndex + 1);
                if (this.MostraProprietaZonaBIT(windowTitle, groupTitle, ref selected, this._TL("Settore")))
                {
                    for (int i = 0; i < selected.Length; i++)
                    {
                        ((BITMAP_N)this.eeprom.zone_settori[i][(selectedIndex / 8)]).SetAt(selectedIndex % 8, selected[i]);
                    }
                    this.InitSettori();
                }
            }
            else
            {
                MessageBox.Show(this._TL("Selezionare una zona"), this._TL("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Only warns when the box becomes checked; unchecking is silent.
        /// </summary>
        private void chkOpzTelBit6_Click(object sender, EventArgs e)
        {
            if (((CheckBox) sender).Checked)
            {
                MessageBox.Show(this._TL("Verifica i costi di servizio del gestore"), this._TL("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Interlock for radio sensor type key "4": enabling the vibration sensor forces the
        /// accelerometer on. The paired handler below turns vibration off when the accelerometer is
        /// cleared. Each setter triggers the other handler, but neither condition holds in that
        /// direction, so the chain stops.
        /// </summary>
        private void chkZoneWAbSensVib_CheckedChanged(object sender, EventArgs e)
        {
            if (((this.cmbTipoSensoreRadio.SelectedItem != null) && (((CmbItem) this.cmbTipoSensoreRadio.SelectedItem).chiave.ToString() == "4")) && this.chkZoneWAbSensVib.Checked)
            {
                this.chkZoneWAcc.Checked = true;
            }
        }

        /// <summary>
        /// Same interlock for siren parameters, without the sensor-type condition.
        /// </summary>
        private void chkParamSirWAbilitaSensVibr_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkParamSirWAbilitaSensVibr.Checked)
            {
                this.chkParamSirWAttivaAcc.Checked = true;
            }
        }

        private void chkZoneWAcc_CheckedChanged(object sender, EventArgs e)
        {
            if (((this.cmbTipoSensoreRadio.SelectedItem != null) && (((CmbItem) this.cmbTipoSensoreRadio.SelectedItem).chiave.ToString() == "4")) && !this.chkZoneWAcc.Checked)
            {
                this.chkZoneWAbSensVib.Checked = false;
            }
        }

        private void chkParamSirWAttivaAcc_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.chkParamSirWAttivaAcc.Checked)
            {
                this.chkParamSirWAbilitaSensVibr.Checked = false;
            }
        }

        /// <summary>
        /// A `PasswordChar` of '\0' means the text is shown in clear; each click flips between
        /// masked and clear. The four handlers below do the same for their own fields.
        /// </summary>
        private void showTxtDnsPass_Click(object sender, EventArgs e)
        {
            if (this.txtDnsPass.PasswordChar == '\0')
            {
                this.txtDnsPass.PasswordChar = '•';
            }
            else
            {
                this.txtDnsPass.PasswordChar = '\0';
            }
        }

        private void showtxtPwInst_Click(object sender, EventArgs e)
        {
            if (this.txtPwInst.PasswordChar == '\0')
            {
                this.txtPwInst.PasswordChar = '•';
            }
            else
            {
                this.txtPwInst.PasswordChar = '\0';
            }
        }

        private void showtxtPwUser_Click(object sender, EventArgs e)
        {
            if (this.txtPwUser.PasswordChar == '\0')
            {
                this.txtPwUser.PasswordChar = '•';
            }
            else
            {
                this.txtPwUser.PasswordChar = '\0';
            }
        }

        private void showtxtXWifiKey_Click(object sender, EventArgs e)
        {
            if (this.txtXWifiKey.PasswordChar == '\0')
            {
                this.txtXWifiKey.PasswordChar = '•';
            }
            else
            {
                this.txtXWifiKey.PasswordChar = '\0';
            }
        }

        private void showtxtGprsEmailPassw_Click(object sender, EventArgs e)
        {
            if (this.txtGprsEmailPassw.PasswordChar == '\0')
            {
                this.txtGprsEmailPassw.PasswordChar = '•';
            }
            else
            {
                this.txtGprsEmailPassw.PasswordChar = '\0';
            }
        }

        /// <summary>
        /// Acts only on the button that became checked, so the unchecked partner's event does
        /// nothing. It sets `ModeViewSimply` and asks the active form to rebuild the EEPROM view.
        /// </summary>
        private void rdbViewModeSimply_CheckedChanged(object sender, EventArgs e)
        {
            if ((this.activeForm != null) && this.rdbViewModeSimply.Checked)
            {
                ModeViewSimply = true;
                this.activeForm.btnManageEE_Click(null, null);
            }
        }

        private void rdbViewModeExpert_CheckedChanged(object sender, EventArgs e)
        {
            if ((this.activeForm != null) && this.rdbViewModeExpert.Checked)
            {
                ModeViewSimply = false;
                this.activeForm.btnManageEE_Click(null, null);
            }
        }

        /// <summary>
        /// In forced Belgium mode the sirens tab title gets an "HP " prefix. In Belgium mode the
        /// home-automation tab takes the title of the sub-scenario tab.
        /// </summary>
        void PreShowMethod.PreShow()
        {
            if (RaptorClass.FORCE_BELGIO_MODE)
            {
                this.tabPageSirene.Text = "HP " + this.tabPageSirene.Text;
            }
            if (this.isBelgioMode())
            {
                this.tabPageDomotica.Text = this.tabPageSubScenari.Text;
            }
        }

        /// <summary>
        /// When disposing, and only if `components` exists, any open spot session (`pa4` set) is
        /// finalised before the components are disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                if (this.pa4 != null)
                {
                    this.FinalizeSpotMode();
                }
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
