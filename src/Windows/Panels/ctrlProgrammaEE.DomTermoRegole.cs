/*
 * Shows and edits three areas of a V2 EEPROM image in this panel: thermostat zones with their
 * weekly schedule, DOM rule blocks, and which modules belong to each room. Choosing a zone in
 * lstDomTermoZona runs lstDomTermoZona_SelectedIndexChanged, which rebuilds every zone control
 * from v2.zone_cronoterm; many of the other handlers write their edit into that data and then call
 * it again to refresh. Handlers are unhooked while controls are filled and hooked again
 * afterwards, so that filling a control does not write back into the data. gestEventi keeps
 * per-control values that later handlers read: the chosen PdC block, the zone-mode flag and the
 * room value. Rule edits change v2._internaBSlotList and set domRulesNeedSave, and the save button
 * writes them with SaveInternalBSlotList.
 */
using CoreLib.Class.Utils;
using CoreLib.EEProm;
using Raptor.Class;
using Raptor.EEprom;
using Raptor.EEprom.CustomBitmaps;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static Raptor.EEprom.RaptorEEpromV2;
namespace Raptor.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl, PreShowMethod
    {

        /// <summary>
        /// Rebuilds all zone controls for the selected zone and the checked PdC radio button; it
        /// also serves as the refresh that other handlers call with null arguments.
        /// </summary>
        private void lstDomTermoZona_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every control here reads V2-only fields, so nothing is filled for other EEPROM
            // versions.
            if (!isEEpromV2())
                return;
            RaptorEEpromV2 v2 = eeprom as RaptorEEpromV2;
            int selIndex = lstDomTermoZona.SelectedIndex;
            if (selIndex < 0)
                return;

            ZoneCronoterm item = v2.zone_cronoterm[selIndex];
            // 26 whole degrees (5..30) times 10 tenths gives 260 temperature options, from 5,0° up
            // to 30,9°.
            var lst_opzione_temperature = new BITMAP16[26 * 10];
            int cont = 0;
            for (int i = 5; i <= 30; i++)
                for (int j = 0; j <= 9; j++)
                {
                    lst_opzione_temperature[cont] = new BITMAP16("", i + "," + j + "°");
                    // The tenths go in the high byte and the whole degrees in the low byte, e.g.
                    // 21,5° is stored as (5 << 8) + 21 = 1301.
                    lst_opzione_temperature[cont].IntValue = (j << 8) + i;
                    cont++;
                }
            //Temperature T1,2,3
            FillComboBox(cmbDomTempEco, item.temp[0], lst_opzione_temperature);
            FillComboBox(cmbDomTempNormal, item.temp[1], lst_opzione_temperature);
            FillComboBox(cmbDomTempComfort, item.temp[2], lst_opzione_temperature);

            //Items
            int pdc = 0;
            // Radio buttons 2..7 select pdc_1_6[0..5] with pdc set to 1..6; when none of them is
            // checked, pdc_0 and pdc 0 are used.
            var objTermo = item.pdc_0;
            if (rdbTermoPdc2.Checked) { objTermo = item.pdc_1_6[0]; pdc = 1; }
            else if (rdbTermoPdc3.Checked) { objTermo = item.pdc_1_6[1]; pdc = 2; }
            else if (rdbTermoPdc4.Checked) { objTermo = item.pdc_1_6[2]; pdc = 3; }
            else if (rdbTermoPdc5.Checked) { objTermo = item.pdc_1_6[3]; pdc = 4; }
            else if (rdbTermoPdc6.Checked) { objTermo = item.pdc_1_6[4]; pdc = 5; }
            else if (rdbTermoPdc7.Checked) { objTermo = item.pdc_1_6[5]; pdc = 6; }

            // Removing each handler before adding it keeps exactly one subscription per radio
            // button, even though this method runs on every refresh.
            rdbTermoPdc1.CheckedChanged -= RdbTermoPdc_CheckedChanged;
            rdbTermoPdc2.CheckedChanged -= RdbTermoPdc_CheckedChanged;
            rdbTermoPdc3.CheckedChanged -= RdbTermoPdc_CheckedChanged;
            rdbTermoPdc4.CheckedChanged -= RdbTermoPdc_CheckedChanged;
            rdbTermoPdc5.CheckedChanged -= RdbTermoPdc_CheckedChanged;
            rdbTermoPdc6.CheckedChanged -= RdbTermoPdc_CheckedChanged;
            rdbTermoPdc7.CheckedChanged -= RdbTermoPdc_CheckedChanged;

            rdbTermoPdc1.CheckedChanged += RdbTermoPdc_CheckedChanged;
            rdbTermoPdc2.CheckedChanged += RdbTermoPdc_CheckedChanged;
            rdbTermoPdc3.CheckedChanged += RdbTermoPdc_CheckedChanged;
            rdbTermoPdc4.CheckedChanged += RdbTermoPdc_CheckedChanged;
            rdbTermoPdc5.CheckedChanged += RdbTermoPdc_CheckedChanged;
            rdbTermoPdc6.CheckedChanged += RdbTermoPdc_CheckedChanged;
            rdbTermoPdc7.CheckedChanged += RdbTermoPdc_CheckedChanged;
            // On LC the thermal-zone option is hidden and turned off for this PdC, so the
            // reading-module list below always uses the module branch.
            if (isRaptorLC())
            {
                chkDomTermoZonaTWS4.Hide();
                item.pdc_zona.SetAt(pdc, false);
            }
            // Detached while FillCheckBox sets the state; otherwise its handler would clear
            // oc_lettura and start another refresh.
            chkDomTermoZonaTWS4.CheckedChanged -= ChkDomTermoZonaTWS4_CheckedChanged;
            FillCheckBox(chkDomTermoZonaTWS4, item.pdc_zona, pdc, false);
            // Stores the PdC block so ChkDomTermoZonaTWS4_CheckedChanged knows which block to
            // reset.
            gestEventi.AddParametro(chkDomTermoZonaTWS4, "PDC", objTermo);
            chkDomTermoZonaTWS4.CheckedChanged += ChkDomTermoZonaTWS4_CheckedChanged;

            #region Programmazione oroaria e modulo letura temp.
            // The zone-mode bit for this PdC decides what the reading combo lists: DOM modules
            // when false, thermal-zone sensors when true.
            bool isZonaT = item.pdc_zona.GetAt(pdc);
            cmbDomModuloLetturaTemp.SelectedIndexChanged -= CmbDomModuloLetturaTemp_SelectedIndexChanged;
            if (!isZonaT)
            {
                //Imposta modulo lettura temp
                BITMAP8[] lst_dom_lettura = new BITMAP8[Raptor.EEprom.RaptorEEprom.MAX_MODULI_DOM + 1];
                // Entry 0 is NO-OP. Entry i takes its name from module i - 1 + 10 and has the
                // value i + 10, e.g. entry 1 is named after module 10 and stores 11.
                lst_dom_lettura[0] = new BITMAP8("", "NO-OP".TL());
                for (int i = 1; i < lst_dom_lettura.Length; i++)
                {
                    lst_dom_lettura[i] = new BITMAP8("", v2.GetNomeDom(i - 1 + 10));
                    lst_dom_lettura[i].IntValue = i + 10;
                }
                FillComboBox(cmbDomModuloLetturaTemp, objTermo.oc_lettura, lst_dom_lettura);
            }
            else
            {
                // Lists only zones whose logical id maps to a Raptor sensor slot whose type entry
                // in GetDatiSensoriAsArray equals 0x1E; NO-OP is always first.
                var list = new List<BITMAP8>();
                var arraySensoriType = eeprom.GetDatiSensoriAsArray();

                BITMAP8 item_fake = new BITMAP8("", "NO-OP".TL());
                list.Add(item_fake);
                for (int i = 0; i < RaptorEEprom.MAX_ZONE; i++)
                {
                    int localIndex;
                    GestoreZone.PosizioniZona pos;
                    GetTipoSatFromIdLogico(i, out localIndex, out pos);
                    if (pos == GestoreZone.PosizioniZona.SENSORI_RAPTOR)
                    {
                        // localIndex is decremented before it is used as an array index;
                        // out-of-range slots are skipped, and so are slots past the end of the
                        // type array.
                        localIndex--;
                        if (localIndex >= 0 && localIndex < eeprom.sensoriR.Length)
                            if (arraySensoriType.Length > localIndex && arraySensoriType[localIndex] == 0x1E)
                            {
                                item_fake = new BITMAP8("", v2.GetNomeZona(i));
                                // Stored as zone index + 1, so a zone value never clashes with the
                                // NO-OP entry.
                                item_fake.IntValue = i + 1;
                                list.Add(item_fake);
                            }
                    }
                }
                FillComboBox(cmbDomModuloLetturaTemp, objTermo.oc_lettura, list.ToArray());
            }

            //Imposta modulo attuatore
            BITMAP8[] lst_dom_attivazione = new BITMAP8[RaptorEEprom.MAX_MODULI_DOM + 10 + 1];
            // The actuator list has NO-OP plus MAX_MODULI_DOM + 10 modules; entry k is named after
            // module k - 1 and stores k, so 0 means no actuator.
            lst_dom_attivazione[0] = new BITMAP8("", "NO-OP".TL());
            for (int i = 0; i < lst_dom_attivazione.Length - 1; i++)
            {
                lst_dom_attivazione[i + 1] = new BITMAP8("", v2.GetNomeDom(i));
                lst_dom_attivazione[i + 1].IntValue = i + 1;
            }
            FillComboBox(cmbDomModuloAttivaTemp, objTermo.oc_attuat, lst_dom_attivazione);

            // CmbDomModuloLetturaTemp_SelectedIndexChanged reads this flag to tell whether the
            // selected value is a module or a zone.
            gestEventi.AddParametro(cmbDomModuloLetturaTemp, "USE_ZONE_TERM", isZonaT);
            // The handler is hooked again only after the combo has been filled, and the call that
            // follows runs it once so the offset combo matches the current selection.
            cmbDomModuloLetturaTemp.SelectedIndexChanged += CmbDomModuloLetturaTemp_SelectedIndexChanged;
            //Aggiornamento temp. offset
            CmbDomModuloLetturaTemp_SelectedIndexChanged(null, null);
            #endregion

            #region Associazione stanze
            cmbDomModuloAssociaStanza.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDomModuloAssociaStanza.SelectedIndexChanged -= CmbDomModuloAssociaStanza_SelectedIndexChanged;
            int whic_s;
            // Zone 0 maps to 1, zone 1 to 2 and every later zone to 3; the PdC number is then
            // added, shifted left by 2. For example, zone 1 with pdc 2 gives 2 + (2 << 2) = 10.
            switch (selIndex)
            {
                case 0: whic_s = 1; break;
                case 1: whic_s = 2; break;
                default: whic_s = 3; break;
            }
            whic_s = whic_s + (pdc << 2); //Collega unico PdC.

            // Offers "-" (key -1) and each of the 16 rooms that is free (0) or already holds this
            // value; the room that holds it becomes the selection.
            cmbDomModuloAssociaStanza.Items.Clear();
            cmbDomModuloAssociaStanza.Items.Add(new CmbItem(-1, "-"));
            cmbDomModuloAssociaStanza.SelectedIndex = 0;
            for (int i = 0; i < 16; i++)
            {
                if (v2.stanze_zt_xref[i].IntValue == 0 || v2.stanze_zt_xref[i].IntValue == whic_s)
                {
                    var item_add = new CmbItem(i, v2.GetNomeStanza(i));
                    cmbDomModuloAssociaStanza.Items.Add(item_add);
                    if (v2.stanze_zt_xref[i].IntValue == whic_s)
                        cmbDomModuloAssociaStanza.SelectedItem = item_add;
                }
            }
            // Stores the value that CmbDomModuloAssociaStanza_SelectedIndexChanged writes into the
            // chosen room.
            gestEventi.AddParametro(cmbDomModuloAssociaStanza, "VAL_TO_SET", whic_s);
            cmbDomModuloAssociaStanza.SelectedIndexChanged += CmbDomModuloAssociaStanza_SelectedIndexChanged;
            #endregion

            #region Programma Estate
            // The summer program is bit 0 of opzioni.
            FillCheckBox(chkDomTermoEstate, item.opzioni, 0, false);
            #endregion

            #region Programmazione exploded items
            // The 24 hour columns are added only once; after that the grid has at least 25 columns
            // and later refreshes skip this block.
            if (dgDomTemp.Columns.Count < 25)
            {
                dgDomTemp.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgDomTemp.Columns[0].Width = 60;
                for (int i = 0; i < 24; i++)
                {
                    DataGridViewComboBoxColumn dgcomboCol = new DataGridViewComboBoxColumn();
                    dgcomboCol.Items.Add("OFF".TL());
                    dgcomboCol.Items.Add("ECO".TL());
                    dgcomboCol.Items.Add("NORMAL".TL());
                    dgcomboCol.Items.Add("COMFORT".TL());
                    dgcomboCol.Name = "dgcTemph" + i;
                    dgcomboCol.HeaderText = i.ToString("00");
                    dgcomboCol.Width = 60;

                    dgDomTemp.Columns.Add(dgcomboCol);
                }

                // Freezing the day-name column keeps it in view when the hour columns are
                // scrolled.
                dgDomTemp.Columns[0].Frozen = true; //Primo colonna numerica di identificazione riga
            }

            // Unhooked so that filling the cells below does not write into the zone.
            dgDomTemp.CellValueChanged -= DgDomTemp_CellValueChanged;
            // The zone travels in Tag so DgDomTemp_CellValueChanged can write edits without
            // looking up the selection again.
            dgDomTemp.Tag = item;
            dgDomTemp.Rows.Clear();
            for (int i = 0; i < 7; i++)
            {
                dgDomTemp.Rows.Add();
                string strRiga;
                switch (i)
                {
                    case 0: strRiga = "Lunedì".TL(); break;
                    case 1: strRiga = "Martedì".TL(); break;
                    case 2: strRiga = "Mercoledì".TL(); break;
                    case 3: strRiga = "Giovedì".TL(); break;
                    case 4: strRiga = "Venerdì".TL(); break;
                    case 5: strRiga = "Sabato".TL(); break;
                    default: strRiga = "Domenica".TL(); break;
                }
                dgDomTemp[0, i].Value = strRiga;

                for (int j = 0; j < 24; j++)
                {
                    // Each hour uses 2 bits and each prog[day] element holds 4 hours. Hour 13 uses
                    // element 3, bits 2 (low) and 3 (high), and opIndex = high * 2 + low, giving 0
                    // OFF, 1 ECO, 2 NORMAL, 3 COMFORT.
                    int groupIndex = j / 4;
                    int bitCol = (j % 4) * 2;
                    int opIndex = (item.prog[i][groupIndex].GetAt(bitCol + 1) ? 1 : 0) * 2 + (item.prog[i][groupIndex].GetAt(bitCol) ? 1 : 0);
                    var cell = dgDomTemp[j + 1, i];
                    switch (opIndex)
                    {
                        case 2: cell.Value = "NORMAL".TL(); break;
                        case 1: cell.Value = "ECO".TL(); break;
                        case 0: cell.Value = "OFF".TL(); break;
                        default: cell.Value = "COMFORT".TL(); break;
                    }
                }
            }
            dgDomTemp.CellValueChanged += DgDomTemp_CellValueChanged;
            #endregion
        }

        /// <summary>
        /// Resets the reading module to 0 because the mode switch changes what that value means (a
        /// module or a zone), then rebuilds the panel in the new mode.
        /// </summary>
        private void ChkDomTermoZonaTWS4_CheckedChanged(object sender, EventArgs e)
        {
            var obj = gestEventi.GetParametro(chkDomTermoZonaTWS4, "PDC", null) as ZoneCronotermPdc;
            if (obj != null)
            {
                obj.oc_lettura.IntValue = 0;
                lstDomTermoZona_SelectedIndexChanged(null, null); //Forza refresh
            }
        }

        /// <summary>
        /// Switching radio buttons raises this for both the unchecked and the newly checked one;
        /// only the checked one refreshes, so each switch refreshes once.
        /// </summary>
        private void RdbTermoPdc_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                lstDomTermoZona_SelectedIndexChanged(null, null); //Forza refresh
        }

        /// <summary>
        /// Copies the day of the first selected cell's row into Monday..Friday (rows 0..4),
        /// skipping the source row, then rebuilds the grid from the data.
        /// </summary>
        private void btnDomTermoCopyLunVen_Click(object sender, EventArgs e)
        {
            if (dgDomTemp.SelectedCells.Count == 0)
                return;
            if (!isEEpromV2())
                return;
            RaptorEEpromV2 v2 = eeprom as RaptorEEpromV2;
            int selIndex = lstDomTermoZona.SelectedIndex;
            if (selIndex < 0)
                return;
            ZoneCronoterm item = v2.zone_cronoterm[selIndex];
            int si = dgDomTemp.SelectedCells[0].RowIndex;
            for (int i = 0; i < 0 + 5/*Lun-Ven*/; i++)
            {
                if (i != si)
                {
                    for (int j = 0; j < item.prog[si].Length; j++)
                    {
                        item.prog[i][j].IntValue = item.prog[si][j].IntValue;
                    }
                }
            }
            lstDomTermoZona_SelectedIndexChanged(null, null); //Forza refresh
        }

        /// <summary>
        /// Like the Monday..Friday copy, but copies to all seven rows.
        /// </summary>
        private void btnDomTermoCopyLunDom_Click(object sender, EventArgs e)
        {
            if (dgDomTemp.SelectedCells.Count == 0)
                return;
            if (!isEEpromV2())
                return;
            RaptorEEpromV2 v2 = eeprom as RaptorEEpromV2;
            int selIndex = lstDomTermoZona.SelectedIndex;
            if (selIndex < 0)
                return;
            ZoneCronoterm item = v2.zone_cronoterm[selIndex];
            int si = dgDomTemp.SelectedCells[0].RowIndex;
            for (int i = 0; i < 7; i++)
            {
                if (i != si)
                {
                    for (int j = 0; j < item.prog[si].Length; j++)
                    {
                        item.prog[i][j].IntValue = item.prog[si][j].IntValue;
                    }
                }
            }
            lstDomTermoZona_SelectedIndexChanged(null, null); //Forza refresh
        }

        /// <summary>
        /// Reverses the grid encoding. Column 0 holds the day name, so the hour is the column index
        /// minus 1, and any text that is not the translated OFF, ECO or NORMAL becomes 3 (COMFORT).
        /// </summary>
        private void DgDomTemp_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            ZoneCronoterm item = dgDomTemp.Tag as ZoneCronoterm;
            string _val = dgDomTemp[e.ColumnIndex, e.RowIndex].Value.ToString();
            int opIndex = _val == "OFF".TL() ? 0 : _val == "ECO".TL() ? 1 : _val == "NORMAL".TL() ? 2 : 3;
            int wDay = e.RowIndex;
            int wHour = e.ColumnIndex - 1;

            int groupIndex = wHour / 4;
            int bitCol = (wHour % 4) * 2;
            // The high bit comes from opIndex & 2 and the low bit from opIndex & 1, e.g. NORMAL
            // (2) sets bit bitCol + 1 and clears bit bitCol.
            bool eco_r = (opIndex & 2) > 0;
            bool eco_c = (opIndex & 1) > 0;

            item.prog[wDay][groupIndex].SetAt(bitCol + 0, eco_c);
            item.prog[wDay][groupIndex].SetAt(bitCol + 1, eco_r);
        }

        /// <summary>
        /// Fills the offset combo for the current reading selection. It has 63 entries from -3.1°
        /// to +3.1° in 0.1° steps, stored signed as -31..31 (i = 31 gives 0).
        /// </summary>
        private void CmbDomModuloLetturaTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isEEpromV2())
                return;
            RaptorEEpromV2 v2 = eeprom as RaptorEEpromV2;
            // Offset temp.
            BITMAP8[] lst_offset_temp = new BITMAP8[32 * 2 - 1];
            for (int i = 0; i < lst_offset_temp.Length; i++)
            {
                string strVal = (-3.1 + i * 0.1).ToString() + "°";
                lst_offset_temp[i] = new BITMAP8("", strVal);
                lst_offset_temp[i].FromSignedInt((-31 + i));
            }
            // In module mode the combo position minus 1 picks the DOM_pgm row, whose byte 1 holds
            // the offset; position 0 (NO-OP) disables the offset.
            bool isC = (bool)gestEventi.GetParametro(cmbDomModuloLetturaTemp, "USE_ZONE_TERM", false);
            if (!isC)
            {
                int idx = cmbDomModuloLetturaTemp.SelectedIndex - 1;
                cmbDomTempOffsetT.Enabled = idx >= 0;
                if (idx >= 0)
                    FillComboBox(cmbDomTempOffsetT, v2.DOM_pgm[idx][1], lst_offset_temp, true, 63);
            }
            else
            {
                // In zone mode a selected value above 0 enables the offset, and the selected value
                // minus 1 gives the zone index that is passed to GetTipoSatFromIdLogico.
                bool enabled = cmbDomModuloLetturaTemp.SelectedItem != null && (cmbDomModuloLetturaTemp.SelectedItem as FlagContainer).bitmap.IntValue > 0;
                cmbDomTempOffsetT.Enabled = enabled;
                if (enabled)
                {
                    // In thermal zone mode the item value is zone index + 1; the zone's 1-based
                    // logical sensor position gives the sensoriR slot.
                    int idx = (cmbDomModuloLetturaTemp.SelectedItem as FlagContainer).bitmap.IntValue;
                    int localIndex;
                    GestoreZone.PosizioniZona pos;
                    GetTipoSatFromIdLogico(idx - 1, out localIndex, out pos);
                    FillComboBox(cmbDomTempOffsetT, eeprom.sensoriR[localIndex - 1][1], lst_offset_temp, true, 63);
                }
            }
        }

        /// <summary>
        /// Clears every room that already holds this zone/PdC value, then writes the value into the
        /// selected room; choosing "-" (key -1) leaves no room assigned.
        /// </summary>
        private void CmbDomModuloAssociaStanza_SelectedIndexChanged(object sender, EventArgs e)
        {
            var v2 = eeprom as RaptorEEpromV2;
            int whic_s = (int)gestEventi.GetParametro(cmbDomModuloAssociaStanza, "VAL_TO_SET", 0);
            int stanzaIndex = (int)(((CmbItem)(sender as ComboBox).SelectedItem).chiave);

            foreach (var item in v2.stanze_zt_xref)
            {
                if (item.IntValue == whic_s) //Nuovo assegnamento
                    item.IntValue = 0; // Lo resetto per resettare l'assegnazione della stanza a cui è assegnato
            }

            if (stanzaIndex >= 0 && stanzaIndex < v2.stanze_zt_xref.Length)
                v2.stanze_zt_xref[stanzaIndex].IntValue = whic_s;
        }

        /// <summary>
        /// Rebuilds the rule grid from the selected block's slot list. The flag is set around Clear
        /// so that dgDomRegole_RowsRemoved does not delete the slots.
        /// </summary>
        private void lstDomBlocchiRegole_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isEEpromV2())
                return;
            RaptorEEpromV2 v2 = eeprom as RaptorEEpromV2;
            disable_domgrid_rowdelete = true;
            dgDomRegole.Rows.Clear();
            disable_domgrid_rowdelete = false;
            if (lstDomBlocchiRegole.SelectedIndex >= 0)
            {
                int selIndex = lstDomBlocchiRegole.SelectedIndex;
                foreach (var item in v2._internaBSlotList[selIndex])
                {
                    // Cells show codes as text. Selectors 18/19 and 20/21 split obj into a high
                    // byte and a low byte; any other selector shows obj + 1, and 0xFFFF shows as
                    // "0".
                    int idLine = dgDomRegole.Rows.Add();
                    DataGridViewButtonCell btn = dgDomRegole["dgcDomRegDel", idLine] as DataGridViewButtonCell;
                    btn.ToolTipText = "Rimuovi regola".TL();
                    btn.Value = "X";
                    (dgDomRegole["dgcDomRegOpLogic", idLine] as DataGridViewComboBoxCell).Value = v2.getDomOpLogicString(item.oplogic);
                    (dgDomRegole["dgcDomRegSel", idLine] as DataGridViewComboBoxCell).Value = v2.getDomSelString(item.sel);
                    DataGridViewComboBoxCell cmb = (dgDomRegole["dgcDomRegObj", idLine] as DataGridViewComboBoxCell);
                    // The hour sits in the high byte and the minute in the low byte, e.g. obj =
                    // (12 << 8) + 30 = 3102 shows "12:30".
                    if (item.sel == 18 || item.sel == 19)
                    {
                        //Hour
                        int hh = (item.obj & 0xFF00) >> 8;
                        int mm = item.obj & 0xFF;
                        cmb.Value = hh.ToString("00") + ":" + mm.ToString("00");

                    }
                    else if (item.sel == 20 || item.sel == 21)
                    {
                        //Date
                        int dd = (item.obj & 0xFF00) >> 8;
                        int mm = item.obj & 0xFF;
                        cmb.Value = mm.ToString("00") + "/" + dd.ToString("00");
                    }
                    else
                        cmb.Value = item.obj == 0xFFFF ? "0" : (item.obj + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Reloads the obj combo items of row nRow to match selector selIndex. Selector values of 0
        /// or less leave the cell unchanged, and preVal is the stored obj + 1, or "0" when obj is
        /// -1.
        /// </summary>
        private void loadGridDomObjColumn(int nRow, int selIndex)
        {
            if (!isEEpromV2())
                return;
            RaptorEEpromV2 v2 = eeprom as RaptorEEpromV2;
            if (dgDomRegole.Rows.Count <= nRow)
                return;

            if (selIndex <= 0)
                return;
            int selDOM = lstDomBlocchiRegole.SelectedIndex;
            if (selDOM < 0)
                return;
            DataGridViewComboBoxCell cmb = dgDomRegole["dgcDomRegObj", nRow] as DataGridViewComboBoxCell;
            int prevVal = v2._internaBSlotList[selDOM][nRow].obj;
            string preVal = prevVal != -1 ? (prevVal + 1).ToString() : "0";
            cmb.Items.Clear();
            // 24 * 60 = 1440 "HH:mm" items, one per minute of the day.
            if (selIndex == 18 || selIndex == 19)
            {
                //Load hour
                for (int h = 0; h < 24 * 60; h++)
                {
                    string strVal = ((h / 60).ToString("00") + ":" + (h % 60).ToString("00"));
                    cmb.Items.Add(strVal);
                    if (strVal == preVal)
                        cmb.Value = strVal;
                }
            }
            else if (selIndex == 20 || selIndex == 21)
            {
                //Load date
                System.DateTime dt;
                // Loops over every day of one leap year, so the list has 366 "dd/MM" items and
                // includes 29/02.
                for (dt = new System.DateTime(2016, 1, 1); dt.Year == 2016; dt = dt.AddDays(1))
                {
                    string strVal = (dt.ToString("dd/MM"));
                    cmb.Items.Add(strVal);
                    if (strVal == preVal)
                        cmb.Value = strVal;
                }
            }
            else
            {
                // Other selectors get the numbers "1".."max", where max depends on the selector
                // range; any selector not listed keeps max 0 and gets an empty list.
                int max = 0;
                if (selIndex >= 1 && selIndex <= 4) max = RaptorEEpromV2.MAX_ZONE;
                else if (selIndex >= 8 && selIndex <= 12) max = RaptorEEpromV2.MAX_SETTORI;
                else if ((selIndex >= 32 && selIndex <= 33) || (selIndex >= 13 && selIndex <= 14)) max = 115;
                else if (selIndex >= 34 && selIndex <= 34) max = RaptorEEpromV2.MAX_SCENARI;
                else if (selIndex >= 16 && selIndex <= 17) max = 15;
                else if (selIndex >= 28 && selIndex <= 30) max = 3600; //Conteggi secondi
                for (int h = 0; h < max; h++)
                {
                    string strVal = (h + 1).ToString();
                    cmb.Items.Add(strVal);
                    if (strVal == preVal)
                        cmb.Value = strVal;
                }
            }
        }

        /// <summary>
        /// Handling this event and cancelling it keeps the grid from showing its default error
        /// dialog when a cell value is not among the combo's items.
        /// </summary>
        private void dgDomRegole_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Writes one edited rule cell into the slot list. A new grid row adds slots until the row
        /// exists, and domRulesNeedSave is set only when a stored code actually changes.
        /// </summary>
        private void dgDomRegole_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEEpromV2())
                return;
            RaptorEEpromV2 v2 = eeprom as RaptorEEpromV2;
            int selDom = lstDomBlocchiRegole.SelectedIndex;
            if (selDom < 0)
                return;
            if (v2._internaBSlotList == null || v2._internaBSlotList.Count <= selDom)
                return;
            while (v2._internaBSlotList[selDom].Count <= e.RowIndex)
                v2._internaBSlotList[selDom].Add(new _InternalDomSlotObj());
            string val = dgDomRegole[e.ColumnIndex, e.RowIndex].Value?.ToString();
            // Every edit writes the delete button text, so a row typed into the new-row line also
            // gets its "X".
            dgDomRegole[dgcDomRegDel.Index, e.RowIndex].ToolTipText = ("Rimuovi regola").TL();
            dgDomRegole[dgcDomRegDel.Index, e.RowIndex].Value = "X";
            switch (e.ColumnIndex)
            {
                case 1://opLogic
                        { v2.domRulesNeedSave |= v2._internaBSlotList[selDom][e.RowIndex].oplogic != v2.getDomOpLogicCode(val); v2._internaBSlotList[selDom][e.RowIndex].oplogic = v2.getDomOpLogicCode(val); break; }
                case 2://sel
                        {
                        // A selector code of 0 or less clears the cell; a valid code is stored and
                        // the row's obj choices are reloaded for it.
                        int sel = v2.getDomSelCode(val);
                        if (sel > 0)
                        { v2.domRulesNeedSave |= v2._internaBSlotList[selDom][e.RowIndex].sel != sel; v2._internaBSlotList[selDom][e.RowIndex].sel = sel; loadGridDomObjColumn(e.RowIndex, v2._internaBSlotList[selDom][e.RowIndex].sel); }
                        else
                            (dgDomRegole["dgcDomRegSel", e.RowIndex] as DataGridViewComboBoxCell).Value = null;
                        break;
                    }
                case 3://obj
                        {
                        // "h:m" is stored as (h << 8) + m, e.g. "07:45" gives 1837. "a/b" is
                        // stored as (b << 8) + a. A plain number n is stored as n - 1, and "0"
                        // becomes 0xFFFF.
                        if (val.Contains(":"))
                        {
                            int h = int.Parse(val.Split(':')[0]);
                            int m = int.Parse(val.Split(':')[1]);
                            int hm = (h << 8) + m;
                            v2.domRulesNeedSave |= v2._internaBSlotList[selDom][e.RowIndex].obj != hm; v2._internaBSlotList[selDom][e.RowIndex].obj = hm;
                        }
                        else if (val.Contains("/"))
                        {
                            int d = int.Parse(val.Split('/')[0]);
                            int dm = (int.Parse(val.Split('/')[1]) << 8) + d;
                            v2.domRulesNeedSave |= v2._internaBSlotList[selDom][e.RowIndex].obj != dm; v2._internaBSlotList[selDom][e.RowIndex].obj = dm;

                        }
                        else
                        {
                            int hm = (int.Parse(val) - 1);
                            if (hm < 0) hm = 0xFFFF;
                            v2.domRulesNeedSave |= v2._internaBSlotList[selDom][e.RowIndex].obj != hm; v2._internaBSlotList[selDom][e.RowIndex].obj = hm;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Writes the edited rule blocks with SaveInternalBSlotList and confirms with a message
        /// box.
        /// </summary>
        private void btnDomRulesSave_Click(object sender, EventArgs e)
        {
            if (!isEEpromV2())
                return;
            RaptorEEpromV2 v2 = eeprom as RaptorEEpromV2;
            v2.SaveInternalBSlotList();
            MessageBox.Show("Regole salvate con successo".TL(), "Regole DOM".TL(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Mirrors a user row deletion in the slot list by removing the entry at e.RowIndex; a
        /// programmatic Clear is skipped through disable_domgrid_rowdelete.
        /// </summary>
        private void dgDomRegole_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (disable_domgrid_rowdelete)
                return;
            if (!isEEpromV2())
                return;
            RaptorEEpromV2 v2 = eeprom as RaptorEEpromV2;
            int selDom = lstDomBlocchiRegole.SelectedIndex;
            if (selDom < 0)
                return;
            if (v2._internaBSlotList == null || v2._internaBSlotList.Count <= selDom)
                return;
            if (v2._internaBSlotList[selDom].Count <= e.RowIndex)
                return;
            v2._internaBSlotList[selDom].RemoveAt(e.RowIndex);
        }

        /// <summary>
        /// Shows a room's name and its module checklist. Each of the MAX_MODULI_DOM + 10 modules is
        /// a BITMAP8 with bit i % 8 set; byte i / 8 of each room is checked to count how many rooms
        /// include the module, and " (xN)" is added when more than one does.
        /// </summary>
        private void lstDomStanze_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isEEpromV2())
                return;
            if (lstDomStanze.SelectedIndex >= 0)
            {
                int selStanza = lstDomStanze.SelectedIndex;
                RaptorEEpromV2 v2 = eeprom as RaptorEEpromV2;
                FillStringTextBox(txtDomStringaStanza, v2.DOM_stanze_str[selStanza]);
                BITMAP_N[] lst_sel, lst_all;
                lst_sel = v2.DOM_stanze[selStanza];
                lst_all = new BITMAP_N[RaptorEEpromV2.MAX_MODULI_DOM + 10];
                for (int i = 0; i < lst_all.Length; i++)
                {
                    lst_all[i] = new BITMAP8("", v2.GetNomeDom(i));
                    (lst_all[i] as BITMAP8).SetAt(i % 8, true);
                    //Verifica doppioni
                    int nOccur = 0;
                    // Module 11, for example, is byte 1, bit 3 of every room's bitmap.
                    int whichB = i / 8;
                    int whichb = i % 8;
                    for (int j = 0; j < v2.DOM_stanze.Length; j++)
                    {
                        if (v2.DOM_stanze[j][whichB].GetAt(whichb))
                            nOccur++;
                    }
                    if (nOccur > 1)
                        lst_all[i].Descrizione += string.Format(" (x{0})", nOccur);
                }
                FillCheckListBox(chkLstDomStanzeOc, lst_sel, lst_all);
            }
        }

    }
}
