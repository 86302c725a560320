/*
 * Loads parts of an EEPROM image into WinForms editors and writes user edits back to it: a per-day
 * time program grid, holiday date ranges, user codes and user profiles. Values move between eeprom
 * objects and controls through the Fill* helpers, mostly as BITMAP8 option lists whose display
 * text and stored integer can differ. gestEventi stores per-control parameters: STOP_EVENT mutes
 * the grid handlers while the grid is being filled, CUSTOM_EVENT makes sure handlers are attached
 * only once, and C_GIORNO and FEST record the day or holiday being edited. The two copy buttons
 * write a selected day's operations straight into the eeprom days without touching the grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Raptor.EEprom;
using Raptor.Class;
using Raptor.EEprom.CustomBitmaps;
using CoreLib.EEProm;
using CoreLib.Class.Utils;

namespace Raptor.Windows.Panels
{
    public partial class ctrlProgrammaEE : System.Windows.Forms.UserControl, PreShowMethod
    {
        #region Programma orario
        
        /// <summary>
        /// Brush passed to SetColoreRiga to mark a holiday row that was changed while monitor_mode
        /// is on.
        /// </summary>
        private Brush brush_modify;
        /// <summary>
        /// Fills dgvProgOrario for one day. Column 0 holds the row label, 1 the hour, 2 the minute,
        /// 3 the operation type and 4 the module or sector number, with one row for each entry of
        /// giorno.operazione.
        /// </summary>
        private void LoadProgOrario (Progr_orario.Giorno giorno)
        {
            // Handlers check STOP_EVENT and ignore cell changes while it is true, so filling the
            // columns does not reset column 4 values. It is cleared again as the last step.
            gestEventi.AddParametro (dgvProgOrario, "STOP_EVENT", true);
            // The flag is stored on the grid itself, so the handlers are subscribed only on the
            // first load. Without it, every call would add another subscription and each edit
            // would run the handlers several times.
            if (!(bool)gestEventi.GetParametro(dgvProgOrario, "CUSTOM_EVENT", false))
            {
                gestEventi.AddParametro(dgvProgOrario, "CUSTOM_EVENT", true);
                dgvProgOrario.CellValueChanged += new DataGridViewCellEventHandler(dgvProgOrario_CellValueChanged);
                dgvProgOrario.CellBeginEdit += new DataGridViewCellCancelEventHandler(dgvProgOrario_CellBeginEdit);
                dgvProgOrario.DataError += new DataGridViewDataErrorEventHandler(dgDomRegole_DataError);
            }

            int x;
            string[] system_label_prog_orario = new string[RaptorEEprom.DIM_OPERAZIONI_PO_GIORN];
            for (x = 0; x < RaptorEEprom.DIM_OPERAZIONI_PO_GIORN; x++)
            {
                // Labels run from "N° 1" to "N° DIM_OPERAZIONI_PO_GIORN".
                system_label_prog_orario[x] = "N° " + (x + 1).ToString();
            }

            BITMAP8[] _PROG_ORARIO_ORA = new BITMAP8[24];
            // Each hour and minute choice shows the same number it stores, for example "7" stores
            // 7.
            for (x = 0; x < 24; x++)
            {
                _PROG_ORARIO_ORA[x] = new BITMAP8("", x.ToString());
                _PROG_ORARIO_ORA[x].FromInt(x);
            }

            BITMAP8[] _PROG_ORARIO_MINUTO = new BITMAP8[60];
            for (x = 0; x < 60; x++)
            {
                _PROG_ORARIO_MINUTO[x] = new BITMAP8("", x.ToString());
                _PROG_ORARIO_MINUTO[x].FromInt(x);
            }

            BITMAP8[] _PROG_ORARIO_SETTORI = new BITMAP8[15];
            for (x = 0; x < 15; x++)
            {
                _PROG_ORARIO_SETTORI[x] = new BITMAP8("", (x + 1).ToString());
                _PROG_ORARIO_SETTORI[x].FromInt(x);
            }

            // The module list holds MAX_OC entries, plus MAX_MODULI_DOM when the EEPROM is V2.
            int maxM = RaptorEEprom.MAX_OC;
            if (isEEpromV2())
            {
                maxM += RaptorEEprom.MAX_MODULI_DOM;
            }

            BITMAP8[] _PROG_ORARIO_MODULI = new BITMAP8[maxM];
            // Labels are 1-based and stored values are 0-based: entry x shows "x+1" and stores x,
            // so a stored 0 appears as "1".
            for (x = 0; x < maxM; x++)
            {
                _PROG_ORARIO_MODULI[x] = new BITMAP8("", (x + 1).ToString());
                _PROG_ORARIO_MODULI[x].FromInt(x);
            }

            BITMAP8[] _PROG_ORARIO_ORA_COPY = new BITMAP8[RaptorEEprom.DIM_OPERAZIONI_PO_GIORN];
            BITMAP8[] _PROG_ORARIO_MINUTO_COPY = new BITMAP8[RaptorEEprom.DIM_OPERAZIONI_PO_GIORN];
            BITMAP8[] _PROG_ORARIO_OPERAZIONE_TIPO = new BITMAP8[RaptorEEprom.DIM_OPERAZIONI_PO_GIORN];
            BITMAP8[] _PROG_ORARIO_OPERAZIONE_MODULI = new BITMAP8[RaptorEEprom.DIM_OPERAZIONI_PO_GIORN];
            // Collects each operation's hour, minute, type and param3 bitmaps into per-column
            // arrays, with row x matching operazione[x], which is the shape FillDataGridComboBox
            // takes.
            for (x = 0; x < RaptorEEprom.DIM_OPERAZIONI_PO_GIORN; x++)
            {
                _PROG_ORARIO_ORA_COPY[x] = giorno.operazione[x].ora;
                _PROG_ORARIO_MINUTO_COPY[x] = giorno.operazione[x].minuto;
                _PROG_ORARIO_OPERAZIONE_TIPO[x] = giorno.operazione[x].tipo;
                _PROG_ORARIO_OPERAZIONE_MODULI[x] = giorno.operazione[x].param3;
            }

            FillDataGridLabel(dgvProgOrario, 0, system_label_prog_orario);
            FillDataGridComboBox(dgvProgOrario, 1, _PROG_ORARIO_ORA_COPY, _PROG_ORARIO_ORA);
            FillDataGridComboBox(dgvProgOrario, 2, _PROG_ORARIO_MINUTO_COPY, _PROG_ORARIO_MINUTO);

            // The operation-type list depends on the model: the Esprit list, the Raptor LC list,
            // or the default FLAG_OPERAZIONE.
            if (isEsprit())
            {
                FillDataGridComboBox(dgvProgOrario, 3, _PROG_ORARIO_OPERAZIONE_TIPO, giorno.FLAG_OPERAZIONE_ESPIRIT);
            }
            else if (isRaptorLC())
            {
                FillDataGridComboBox(dgvProgOrario, 3, _PROG_ORARIO_OPERAZIONE_TIPO, giorno.FLAG_OPERAZIONE_LC);
            }
            else
            {
                FillDataGridComboBox(dgvProgOrario, 3, _PROG_ORARIO_OPERAZIONE_TIPO, giorno.FLAG_OPERAZIONE);
            }

            gestEventi.AddParametro(dgvProgOrario, "COLUMN_LOADED_4", 0);
            FillDataGridComboBox(dgvProgOrario, 4, _PROG_ORARIO_OPERAZIONE_MODULI, _PROG_ORARIO_MODULI);
            // Stores the loaded day on the grid so that handlers can read it back later.
            gestEventi.AddParametro(dgvProgOrario, "C_GIORNO", giorno);
            // Has to run after column 4 is filled, because it trims the item lists of that
            // column's cells.
            RiduciASettore(_PROG_ORARIO_OPERAZIONE_TIPO);
            gestEventi.AddParametro(dgvProgOrario, "STOP_EVENT", false);
        }

        /// <summary>
        /// When the user starts editing the type in column 3, the same row's module cell is set
        /// back to "1", so a module number chosen for the old type does not carry over to the new
        /// one.
        /// </summary>
        private void dgvProgOrario_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (!(bool)gestEventi.GetParametro(dgvProgOrario, "STOP_EVENT", false))
            {
                if (e.ColumnIndex == 3)
                {
                    DataGridViewComboBoxCell cmbM = (DataGridViewComboBoxCell)dgvProgOrario[4, e.RowIndex];
                    cmbM.Value = "1";
                }
            }
        }

        /// <summary>
        /// After the type in column 3 changes, the module list in column 4 is resized to match the
        /// new type's value range. Values 1–112 give MAX_SETTORI entries, 113–159 give maxM entries
        /// and 160 or above give 15 entries. A value of 0, or a description with no match, leaves
        /// the list as it is.
        /// </summary>
        private void dgvProgOrario_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!(bool)gestEventi.GetParametro(dgvProgOrario, "STOP_EVENT", false))
            {
                if (e.ColumnIndex == 3)
                {
                    string nomeOperazione = ((DataGridViewComboBoxCell)dgvProgOrario[3, e.RowIndex]).Value.ToString();
                    // The selected text is matched against Descrizione in day 0's FLAG_OPERAZIONE
                    // list, and the IntValue of the matching entry decides the range.
                    foreach (BITMAP_N e1 in eeprom.progr_orario.giorno[0].FLAG_OPERAZIONE)
                    {
                        if (e1.Descrizione == nomeOperazione)
                        {
                            int val = e1.IntValue;
                            if (val > 0 && val <= 112)
                            {
                                DataGridViewComboBoxCell cmbM = (DataGridViewComboBoxCell)dgvProgOrario[4, e.RowIndex];
                                // Items are removed from the end until the count is at most the
                                // target, then labels "c+1" are added until the count reaches it.
                                // For example, with MAX_SETTORI 16, a list of 20 items loses
                                // indexes 19 down to 16, and a list of 10 items gains "11" to
                                // "16".
                                for (int c = cmbM.Items.Count - 1; c >= RaptorEEprom.MAX_SETTORI; c--)
                                {
                                    cmbM.Items.RemoveAt(c);
                                }
                                for (int c = cmbM.Items.Count; c < RaptorEEprom.MAX_SETTORI; c++)
                                {
                                    cmbM.Items.Add((c + 1).ToString());
                                }
                                // The value is reset to an item that is still in the list. A combo
                                // cell whose value is not among its Items makes DataGridView raise
                                // DataError.
                                cmbM.Value = "1";
                                // Stops the search at the first matching description.
                                break;
                            }
                            else if (val > 112 && val < 160)
                            {
                                DataGridViewComboBoxCell cmbM = (DataGridViewComboBoxCell)dgvProgOrario[4, e.RowIndex];
                                // Same count as the module list built in LoadProgOrario. For
                                // example, a value of 120 on a V2 EEPROM gives MAX_OC +
                                // MAX_MODULI_DOM entries.
                                int maxM = RaptorEEprom.MAX_OC;
                                if (isEEpromV2())
                                {
                                    maxM += RaptorEEprom.MAX_MODULI_DOM;
                                }

                                for (int c = cmbM.Items.Count - 1; c >= maxM; c--)
                                {
                                    cmbM.Items.RemoveAt(c);
                                }
                                for (int c = cmbM.Items.Count; c < maxM; c++)
                                {
                                    cmbM.Items.Add((c + 1).ToString());
                                }
                                cmbM.Value = "1";
                                break;
                            }
                            else if (val >= 160)
                            {
                                DataGridViewComboBoxCell cmbM = (DataGridViewComboBoxCell)dgvProgOrario[4, e.RowIndex];
                                for (int c = cmbM.Items.Count - 1; c >= 15; c--)
                                {
                                    cmbM.Items.RemoveAt(c);
                                }
                                for (int c = cmbM.Items.Count; c < 15; c++)
                                {
                                    cmbM.Items.Add((c + 1).ToString());
                                }
                                cmbM.Value = "1";
                                break;
                            }
                        }
                    }
                    Progr_orario.Giorno giorno = (Progr_orario.Giorno)gestEventi.GetParametro(dgvProgOrario, "C_GIORNO");
                }
            }
        }

        /// <summary>
        /// For each grid row whose stored type is in the range 1–79, trims the column-4 items down
        /// to MAX_SETTORI. It only removes items and never adds them. The array needs an entry for
        /// every grid row.
        /// </summary>
        private void RiduciASettore(BITMAP8[] _PROG_ORARIO_OPERAZIONE_TIPO)
        {
            for (int r = 0; r < dgvProgOrario.Rows.Count; r++)
            {
                if (_PROG_ORARIO_OPERAZIONE_TIPO[r].IntValue > 0 &&
                    _PROG_ORARIO_OPERAZIONE_TIPO[r].IntValue < 80)
                {
                    DataGridViewComboBoxCell cmbM = (DataGridViewComboBoxCell)dgvProgOrario[4, r];
                    for (int c = cmbM.Items.Count - 1; c >= RaptorEEprom.MAX_SETTORI; c--)
                    {
                        cmbM.Items.RemoveAt(c);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the selected day's hour, minute, type and param3 into every operation of eeprom
        /// days 0–4. A selected day inside that range is overwritten with its own values. The grid
        /// is not reloaded here.
        /// </summary>
        private void btnCopiaLunVen_Click(object sender, EventArgs e)
        {
            if (lstProgOrarioGiorni.SelectedItem != null)
            {
                Progr_orario.Giorno src = (Progr_orario.Giorno)((CmbItem)lstProgOrarioGiorni.SelectedItem).chiave;
                for (int c1 = 0; c1 < 5; c1++)
                {
                    for (int c2 = 0; c2 < RaptorEEprom.DIM_OPERAZIONI_PO_GIORN; c2++)
                    {
                        eeprom.progr_orario.giorno[c1].operazione[c2].ora.CopyFrom(src.operazione[c2].ora);
                        eeprom.progr_orario.giorno[c1].operazione[c2].minuto.CopyFrom(src.operazione[c2].minuto);
                        eeprom.progr_orario.giorno[c1].operazione[c2].tipo.CopyFrom(src.operazione[c2].tipo);
                        eeprom.progr_orario.giorno[c1].operazione[c2].param3.CopyFrom(src.operazione[c2].param3);
                    }
                }
            }
        }

        /// <summary>
        /// Same as the copy above, but targets all seven days, 0–6.
        /// </summary>
        private void btnCopyLunDo_Click(object sender, EventArgs e)
        {
            if (lstProgOrarioGiorni.SelectedItem != null)
            {
                Progr_orario.Giorno src = (Progr_orario.Giorno)((CmbItem)lstProgOrarioGiorni.SelectedItem).chiave;
                for (int c1 = 0; c1 < 7; c1++)
                {
                    for (int c2 = 0; c2 < RaptorEEprom.DIM_OPERAZIONI_PO_GIORN; c2++)
                    {
                        eeprom.progr_orario.giorno[c1].operazione[c2].ora.CopyFrom(src.operazione[c2].ora);
                        eeprom.progr_orario.giorno[c1].operazione[c2].minuto.CopyFrom(src.operazione[c2].minuto);
                        eeprom.progr_orario.giorno[c1].operazione[c2].tipo.CopyFrom(src.operazione[c2].tipo);
                        eeprom.progr_orario.giorno[c1].operazione[c2].param3.CopyFrom(src.operazione[c2].param3);
                    }
                }
            }
        }
        #endregion
        #region fstFestCor
        //fstFestCor
        private void chkLstFestivita_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The date group is enabled only while the item's new state is Checked.
            grpFestivita.Enabled = (e.NewValue == CheckState.Checked);
            //Reimposto i valori di bitmap a zero se setto il flag su 0
            if ((int)e.NewValue == 0 && chkLstFestivita.SelectedIndex >= 0)
            {
                eeprom.festivita[chkLstFestivita.SelectedIndex].giorno_inf.FromInt(0);
                if (monitor_mode)
                {
                    // In monitor mode the cleared field is queued through AddToSync and its row is
                    // recoloured as modified.
                    AddToSync(eeprom.festivita[chkLstFestivita.SelectedIndex].giorno_inf, chkLstFestivita);
                    chkLstFestivita.SetColoreRiga(e.Index, brush_modify);
                }
            }
        }

        /// <summary>
        /// Shows the selected holiday's range in the two date pickers, but only when the item is
        /// checked; otherwise the group is disabled and nothing is loaded.
        /// </summary>
        private void chkLstFestivita_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = chkLstFestivita.SelectedIndex;
            if (index >= 0)
            {
                grpFestivita.Enabled = true;
                if (!chkLstFestivita.GetItemChecked(index))
                {
                    grpFestivita.Enabled = false;
                    return;
                }
                Festivita fest = eeprom.festivita[index];
                int giorno_inf = fest.giorno_inf.IntValue;
                int giorno_sup = fest.giorno_sup.IntValue;
                int mese_inf = fest.mese_inf.IntValue;
                int mese_sup = fest.mese_sup.IntValue;
                // Only the day and month are stored, so the current year is used. A stored day or
                // month that is not valid, such as 0 after unchecking or 30 February, throws
                // inside DateTime, and the catch keeps today's date. If only the end date fails,
                // the start date keeps its real value.
                int anno = DateTime.Now.Year;
                DateTime start = System.DateTime.Today;
                DateTime end = System.DateTime.Today;
                try
                {
                    start = new DateTime(anno, mese_inf, giorno_inf);
                    end = new DateTime(anno, mese_sup, giorno_sup);
                }
                catch { }
                // The holiday is stored only after the picker values are set, so loading them
                // writes nothing back; later ValueChanged events write to this holiday.
                gestEventi.AddParametro(dt_inizio_fest, "FEST", null);
                dt_inizio_fest.Value = start;
                dt_fine_fest.Value = end;
                gestEventi.AddParametro(dt_inizio_fest, "FEST", fest);
                // A single flag on dt_inizio_fest covers the handlers of both pickers.
                if (!(bool)gestEventi.GetParametro(dt_inizio_fest, "CUSTOM_EVENT", false))
                {
                    gestEventi.AddParametro(dt_inizio_fest, "CUSTOM_EVENT", true);
                    dt_inizio_fest.ValueChanged += new EventHandler(dt_inizio_fest_ValueChanged);
                    dt_fine_fest.ValueChanged += new EventHandler(dt_fine_fest_ValueChanged);
                }
            }
        }

        /// <summary>
        /// Writes the end picker's day and month into giorno_sup and mese_sup and drops the year.
        /// FEST is null while the pickers are being loaded, so those changes return early.
        /// </summary>
        private void dt_fine_fest_ValueChanged(object sender, EventArgs e)
        {
            Festivita fest = (Festivita)gestEventi.GetParametro(dt_inizio_fest, "FEST");
            if (fest == null)
                return;
            int day = ((DateTimePicker)sender).Value.Day;
            int mon = ((DateTimePicker)sender).Value.Month;
            fest.giorno_sup.FromInt(day);
            fest.mese_sup.FromInt(mon);
        }

        /// <summary>
        /// Writes the start picker's day and month into giorno_inf and mese_inf, with the same null
        /// check during loading.
        /// </summary>
        private void dt_inizio_fest_ValueChanged(object sender, EventArgs e)
        {
            Festivita fest = (Festivita)gestEventi.GetParametro(dt_inizio_fest, "FEST");
            if (fest == null)
                return;
            int day = ((DateTimePicker)sender).Value.Day;
            int mon = ((DateTimePicker)sender).Value.Month;
            fest.giorno_inf.FromInt(day);
            fest.mese_inf.FromInt(mon);
        }
        #endregion
        #region fstCodiciUtente
        /// <summary>
        /// Loads the selected user's sectors, profile, code digits, name, attributes, time slots,
        /// display type and scenarios into the user-code controls. Each control reads from and
        /// writes to eeprom.utente[index] or its related entries.
        /// </summary>
        private void lstNumCodiceCliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = lstNumCodiceCliente.SelectedIndex;
            if (index >= 0)
            {
                Utente utente = eeprom.utente[index];
                Strutt_codice strutt_codice = eeprom.codice_utente.utente[index];

                BITMAP64[] di_settore = new BITMAP64[RaptorEEprom.MAX_SETTORI];
                for (int c = 0; c < di_settore.Length; c++)
                {
                    di_settore[c] = new BITMAP64("", eeprom.GetNomeSettore(c));
                    di_settore[c].SetAt(c, true);
                }
                // LABEL_BIT_SETTORI[c] has only bit c set and is the mask for row c in each
                // checkbox column. For example, row 2 toggles bit 2 of settori, accen_ON or
                // accen_OFF.
                BITMAP8[] LABEL_SETTORI = new BITMAP8[RaptorEEprom.MAX_SETTORI];
                BITMAP8[] LABEL_BIT_SETTORI = new BITMAP8[RaptorEEprom.MAX_SETTORI];
                for (int c = 0; c < LABEL_SETTORI.Length; c++)
                {
                    LABEL_SETTORI[c] = new BITMAP8("", _TL("Settore") + " " + (c + 1).ToString());
                    LABEL_BIT_SETTORI[c] = new BITMAP8("", "");
                    LABEL_BIT_SETTORI[c].SetAt(c, true);
                }

                FillDataGridLabel(dgCodiciUtenteSett, 0, LABEL_SETTORI);
                FillDataGridChekBox(dgCodiciUtenteSett, 1, utente.settori, LABEL_BIT_SETTORI);
                FillDataGridChekBox(dgCodiciUtenteSett, 2, utente.accen_ON, LABEL_BIT_SETTORI);
                FillDataGridChekBox(dgCodiciUtenteSett, 3, utente.accen_OFF, LABEL_BIT_SETTORI);

                int maxNumProfilo = 8;
                // The profile number is limited to the range 1 to 8.
                FillNumericUD(numProfiloCodiceUtente, utente.profilo, 1, maxNumProfilo, true);

                FillCodeStringTextBox(txtStringaCodiceUtente, strutt_codice.cifre);
                // In Belgio mode, bit 0 of attributi is shown on its own checkbox.
                if (isBelgioMode())
                    FillCheckBox(chkCodiciBelgioMasterUser, utente.attributi, 0, false);

                //txtStringaUtente
                if (index < 110)
                {
                    FillStringTextBox(txtStringaUtente, eeprom.stringheEep.utente[index]);
                    txtStringaUtente.Enabled = true;
                }
                else
                {
                    gestEventi.UnSet_TextChanged(txtStringaUtente);
                    txtStringaUtente.Text = eeprom.GetNomeUtente(index);
                    txtStringaUtente.Enabled = false;
                }

                if (isEsprit())
                {
                    FillCheckListBox(chkLstAttributiCodiceCliente, utente.attributi, utente.FLAG_ATTRIBUTI_ESPRIT);
                }
                else
                {
                    FillCheckListBox(chkLstAttributiCodiceCliente, utente.attributi, utente.FLAG_ATTRIBUTI);
                }

                //Fasce orarie
                BITMAP8[] BITMAP_FASCE_ORARIE_OFF = new BITMAP8[16];
                BITMAP8[] BITMAP_FASCE_ORARIE_ON = new BITMAP8[16];
                // fasce_orarie holds two 4-bit values. The first combo uses the low nibble (mask
                // 15, entry c stores c) and the second uses the high nibble (mask 240, entry c
                // stores c << 4). For example, a byte of 0x53 shows 3 and 5.
                for (int c = 0; c < BITMAP_FASCE_ORARIE_OFF.Length; c++)
                {
                    BITMAP_FASCE_ORARIE_OFF[c] = new BITMAP8("", c.ToString());
                    BITMAP_FASCE_ORARIE_ON[c]  = new BITMAP8("", c.ToString());
                    BITMAP_FASCE_ORARIE_OFF[c].FromInt(c);
                    BITMAP_FASCE_ORARIE_ON[c].FromInt(c << 4);
                }
                FillComboBox(cmbCodiceFascia1, utente.fasce_orarie, BITMAP_FASCE_ORARIE_OFF, true, 15);
                FillComboBox(cmbCodiceFascia2, utente.fasce_orarie, BITMAP_FASCE_ORARIE_ON, true, 240);

                // Tipo visualizzazione
                BITMAP8[] BITMAP_CODE_TIPO_VISUALIZZAZIONE = new BITMAP8[3];
                BITMAP_CODE_TIPO_VISUALIZZAZIONE[0] = new BITMAP8("", _TL("Flat"));
                BITMAP_CODE_TIPO_VISUALIZZAZIONE[1] = new BITMAP8("", _TL("Compact"));
                BITMAP_CODE_TIPO_VISUALIZZAZIONE[2] = new BITMAP8("", _TL("Continua"));
                BITMAP_CODE_TIPO_VISUALIZZAZIONE[0].IntValue = 0;
                BITMAP_CODE_TIPO_VISUALIZZAZIONE[1].IntValue = 32;
                BITMAP_CODE_TIPO_VISUALIZZAZIONE[2].IntValue = 64;
                FillComboBox(cmbCodeTipoVis, utente.attributi, BITMAP_CODE_TIPO_VISUALIZZAZIONE, true, 32 + 64);

                //// Scenario A e Scenario B
                FillNumericUD(numUtenteScenarioA, utente.scen_A, 0, RaptorEEprom.MAX_SCENARI);
                FillNumericUD(numUtenteScenarioB, utente.scen_B, 0, RaptorEEprom.MAX_SCENARI);
            }
        }
        #endregion
        #region fstProfiliUtente
        /// <summary>
        /// Loads the selected profile's name and its four option bytes. Each byte is shown as a
        /// checklist whose flag set depends on the model.
        /// </summary>
        private void lstProfiloUtente_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = lstProfiloUtente.SelectedIndex;
            if (index >= 0)
            {
                Prof_utente profilo = eeprom.prof_utente[index];

                FillStringTextBox(txtNomeProfiloUtente, eeprom.stringhe.prof_ut[index]);
                if (isEspritG())
                {
                    FillCheckListBox(chkLstProfiliUtenteOpzioni1, profilo.opzioni[0], profilo.FLAG_OPZIONI_0);
                    FillCheckListBox(chkLstProfiliUtenteOpzioni2, profilo.opzioni[1], profilo.FLAG_OPZIONI_1);
                    FillCheckListBox(chkLstProfiliUtenteOpzioni3, profilo.opzioni[2], profilo.FLAG_OPZIONI_2_ESPRIT);
                    FillCheckListBox(chkLstProfiliUtenteOpzioni4, profilo.opzioni[3], profilo.FLAG_OPZIONI_3_ESPRIT);
                }
                else if (RaptorClass.IDCentrale == 157)
                {
                    FillCheckListBox(chkLstProfiliUtenteOpzioni1, profilo.opzioni[0], profilo.FLAG_OPZIONI_0_ESPRIT_B);
                    FillCheckListBox(chkLstProfiliUtenteOpzioni2, profilo.opzioni[1], profilo.FLAG_OPZIONI_1);
                    FillCheckListBox(chkLstProfiliUtenteOpzioni3, profilo.opzioni[2], profilo.FLAG_OPZIONI_2_ESPRIT);
                    FillCheckListBox(chkLstProfiliUtenteOpzioni4, profilo.opzioni[3], profilo.FLAG_OPZIONI_3_ESPRIT);
                }
                else
                {
                    if (isRaptorLC())
                    {
                        FillCheckListBox(chkLstProfiliUtenteOpzioni1, profilo.opzioni[0], profilo.FLAG_OPZIONI_0_LC);
                    }
                    else
                    {
                        FillCheckListBox(chkLstProfiliUtenteOpzioni1, profilo.opzioni[0], profilo.FLAG_OPZIONI_0);
                    }
                    FillCheckListBox(chkLstProfiliUtenteOpzioni2, profilo.opzioni[1], profilo.FLAG_OPZIONI_1);
                    if (isRaptorLC())
                    {
                        FillCheckListBox(chkLstProfiliUtenteOpzioni3, profilo.opzioni[2], profilo.FLAG_OPZIONI_2_LC);
                    }
                    else
                    {
                        FillCheckListBox(chkLstProfiliUtenteOpzioni3, profilo.opzioni[2], profilo.FLAG_OPZIONI_2);
                    }
                    FillCheckListBox(chkLstProfiliUtenteOpzioni4, profilo.opzioni[3], profilo.FLAG_OPZIONI_3);
                }
                // The reset-memory choice exists only on V2. It uses bits 4 and 5 of opzioni[3]
                // (mask 48): 0 is blank, 16 is Allarmi and 32 is Allarmi + Tamper. For example,
                // opzioni[3] = 0x21 masks to 32.
                cmbProfUtenteResetMem.Visible = isEEpromV2();
                lblProfUtenteResetmem.Visible = isEEpromV2();
                if (isEEpromV2())
                {
                    BITMAP8[] ResetMemory = new BITMAP8[] {
                        (BITMAP8)new BITMAP8("", "").FromInt(0),
                        (BITMAP8)new BITMAP8("", _TL("Allarmi")).FromInt(16),
                        (BITMAP8)new BITMAP8("", _TL("Allarmi + Tamper")).FromInt(32),
                    };

                    FillComboBox(cmbProfUtenteResetMem, profilo.opzioni[3], ResetMemory, true, 48);

                }
            }
        }
        #endregion
    }
}
