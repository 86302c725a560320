/*
 * Fills the panel's WinForms controls (check boxes, radio buttons, lists, combo boxes, numeric
 * fields, text boxes and grid columns) from BITMAP_N/BITMAP8 values held in `eeprom`. Each Fill
 * method follows the same order: unset the control's change handler through `gestEventi`, write
 * the value, store what the handler needs with `AddParametro` under the control, then set the
 * handler again. The handlers named here read those stored parameters when the user edits a
 * control. Grid fillers keep per-column state in the same store, such as `COLUMN_LOADED_n`, so
 * that rows and columns are set up on the first call and only values are refreshed later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CoreLib.EEProm;
using Raptor.EEprom;
using Raptor.Class;
using Raptor.MyUserControls;

namespace Raptor.Windows.Panels {
	public partial class ctrlProgrammaEE : UserControl, PreShowMethod {

        /// <summary>
        /// Shows the trigger settings of the selected camera. Only indexes 0 to 7 are handled, so
        /// the -1 reported when nothing is selected does nothing.
        /// </summary>
        private void lstTelecamere_SelectedIndexChanged(object sender, EventArgs e) {
            int conta = lstTelecamere.SelectedIndex;
            if (conta >= 0 && conta < 8) {
                // Each zone flag sets bit i % 8 of an 8-bit BITMAP8, so zone 10 sets bit 2 and
                // zone 0 sets bit 0, and carries the zone name as its description.
                BITMAP_N[] bitmap = new BITMAP_N[RaptorEEprom.MAX_ZONE];
                for (int i = 0; i < RaptorEEprom.MAX_ZONE; i++) {
                    bitmap[i] = new BITMAP8("", eeprom.GetNomeZona(i));
                    bitmap[i].SetAt(i % 8, true);
                }
                FillCheckListBox(qChkTelecamereZone, eeprom.telecamere.trg[conta].zone, bitmap);

                // The check boxes map fixed bit positions to event bytes: byte 0 bit 1; byte 1
                // bits 0 to 7; byte 2 bits 4 to 6; byte 3 bits 0 to 2.
                FillCheckBox(chkEvtCamTamper,       eeprom.telecamere.trg[conta].eventi[0], 1, false);
                FillCheckBox(chkEvtCamAccON,        eeprom.telecamere.trg[conta].eventi[1], 0, false);
                FillCheckBox(chkEvtCamAccHO,        eeprom.telecamere.trg[conta].eventi[1], 1, false);
                FillCheckBox(chkEvtCamAccAR,        eeprom.telecamere.trg[conta].eventi[1], 2, false);
                FillCheckBox(chkEvtCamAccPE,        eeprom.telecamere.trg[conta].eventi[1], 3, false);

                FillCheckBox(chkEvtCamSpentoON,     eeprom.telecamere.trg[conta].eventi[1], 4, false);
                FillCheckBox(chkEvtCamSpentoHO,     eeprom.telecamere.trg[conta].eventi[1], 5, false);
                FillCheckBox(chkEvtCamSpentoAR,     eeprom.telecamere.trg[conta].eventi[1], 6, false);
                FillCheckBox(chkEvtCamSpentoPE,     eeprom.telecamere.trg[conta].eventi[1], 7, false);

                FillCheckBox(chkEvtCamCodUtente,    eeprom.telecamere.trg[conta].eventi[2], 4, false);
                FillCheckBox(chkEvtCamCodEmergenza, eeprom.telecamere.trg[conta].eventi[2], 5, false);
                FillCheckBox(chkEvtCamCodFalso,     eeprom.telecamere.trg[conta].eventi[2], 6, false);

                FillCheckBox(chkEvtCamDispPanico,   eeprom.telecamere.trg[conta].eventi[3], 0, false);
                FillCheckBox(chkEvtCamDispMedico,   eeprom.telecamere.trg[conta].eventi[3], 1, false);
                FillCheckBox(chkEvtCamDispFuoco,    eeprom.telecamere.trg[conta].eventi[3], 2, false);
                lstTelecamere.Focus();
            }
        }

		/// <summary>
		/// A null bitmap leaves the check box exactly as it was, including its handler and stored
		/// parameters.
		/// </summary>
		private void FillCheckBox(CheckBox chk, BITMAP_N bitmap, int numero_bit, bool inverti_flag = false) {
			if (bitmap != null) {
				// The handler is unset before Checked is written and set again at the end, so this
				// fill is not routed through chk_CheckedChanged.
				gestEventi.UnSet_CheckedChanged(chk);
				chk.ForeColor = SystemColors.ControlText;

				bool checked_bit = bitmap.GetAt(numero_bit);
				// With inverti_flag the box shows the opposite of the bit: a set bit gives an
				// unchecked box.
				if (inverti_flag) {
					checked_bit = !checked_bit;
				}
				if (checked_bit) {
					chk.Checked = true;
				}
				else {
					chk.Checked = false;
				}

				// chk_CheckedChanged gets the bitmap, the bit index and the inversion from these
				// stored parameters.
				gestEventi.AddParametro(chk, "bitmap", bitmap);
				gestEventi.AddParametro(chk, "numero_bit", numero_bit);
                gestEventi.AddParametro(chk, "inverti_flag", inverti_flag);
                gestEventi.Set_CheckedChanged(chk, chk_CheckedChanged);
			}
		}

		/// <summary>
		/// Works like FillCheckBox without inversion. Here the parameters are stored before Checked
		/// is written, with the handler still unset.
		/// </summary>
		private void FillRadioButton(RadioButton rdb, BITMAP_N bitmap, int numero_bit) {
			if (bitmap != null) {
				gestEventi.UnSet_CheckedChanged(rdb);
				gestEventi.AddParametro(rdb, "bitmap", bitmap);
				gestEventi.AddParametro(rdb, "numero_bit", numero_bit);

				if (bitmap.GetAt(numero_bit)) {
					rdb.Checked = true;
				}
				else {
					rdb.Checked = false;
				}
				gestEventi.Set_CheckedChanged(rdb, rdb_CheckedChanged);
			}
		}

		/// <summary>
		/// Each flag becomes a FlagContainer tied to the same bitmap. The item's initial check
		/// state is that container's Get() result.
		/// </summary>
		private void FillCheckListBox(CheckedListBox chkLst, BITMAP_N bitmap, BITMAP_N[] flag) {
			gestEventi.UnSet_ItemCheckEventHandler(chkLst);

			chkLst.SuspendLayout();
			chkLst.Items.Clear();
			// QCheckedListBox keeps custom per-item properties, and they are reset along with the
			// cleared items.
			if ((CheckedListBox)chkLst is QCheckedListBox) {
				((QCheckedListBox)(CheckedListBox)chkLst).ResetCustomProperty();
			}

			for (int i = 0; i < flag.Length; i++) {
				CoreLib.Class.Utils.FlagContainer flag_cont = new CoreLib.Class.Utils.FlagContainer(bitmap, flag[i], flag[i].Descrizione);
				chkLst.Items.Add(flag_cont, flag_cont.Get());
			}
			gestEventi.Set_ItemCheckEventHandler(chkLst, chkList_ItemCheck);
			chkLst.ResumeLayout();
			// The mouse-down handler and context menu are attached on every fill, after the
			// item-check handler.
			gestEventi.Set_MouseDown(chkLst, Memorizza_MouseDown);
			gest_context.AddContextToCheckListBox(chkLst, mnuChek);
		}

		/// <summary>
		/// Spreads the flags over consecutive bitmaps: bitmap[j] takes the next ByteCount * 8
		/// flags. `conta` counts flags across all of them.
		/// </summary>
		private void FillCheckListBox(CheckedListBox chkLst, BITMAP_N[] bitmap, BITMAP_N[] flag) {
			gestEventi.UnSet_ItemCheckEventHandler(chkLst);

			chkLst.SuspendLayout();
			chkLst.Items.Clear();
			int conta = 0;
			// With 20 flags and 1-byte bitmaps, j runs 0 to 2: bitmap[0] gets flags 0 to 7,
			// bitmap[1] gets 8 to 15, and bitmap[2] gets 16 to 19.
			for (int j = 0; j <= flag.Length / 8; j++) {
				// Groups past the end of the bitmap array are skipped, and so are their flags.
				if (bitmap.Length > j) {
					for (int i = 0; i < bitmap[j].ByteCount * 8; i++) {
						// `conta` still advances past the last flag, so leftover bits in the final
						// bitmap add no item.
						if (conta < flag.Length) {
							CoreLib.Class.Utils.FlagContainer flag_cont = new CoreLib.Class.Utils.FlagContainer(bitmap[j], flag[conta], flag[conta].Descrizione);
							chkLst.Items.Add(flag_cont, flag_cont.Get());
						}
						conta++;
					}
				}
			}
			gestEventi.Set_ItemCheckEventHandler(chkLst, chkList_ItemCheck);
			chkLst.ResumeLayout();
			gestEventi.Set_MouseDown(chkLst, Memorizza_MouseDown);
			gest_context.AddContextToCheckListBox(chkLst, mnuChek);
		}

		private void FillComboBox(ComboBox cmb, BITMAP_N bitmap, BITMAP_N[] flag) {
			// Without a mask, selection depends on FlagContainer.Uguale().
			FillComboBox(cmb, bitmap, flag, false, 0xFFFF);
		}

		/// <summary>
		/// Selects the item whose flag matches the bitmap. Each match reassigns SelectedIndex, so
		/// the last matching flag wins. If nothing matches, no index is set after the list was
		/// cleared.
		/// </summary>
		private void FillComboBox(ComboBox cmb, BITMAP_N bitmap, BITMAP_N[] flag, bool use_mask, int mask) {
			gestEventi.UnSet_SelectedIndexChanged(cmb);

			cmb.SuspendLayout();
			cmb.DropDownStyle = ComboBoxStyle.DropDownList;
			cmb.ForeColor = SystemColors.ControlText;
			cmb.Items.Clear();

			for (int i = 0; i < flag.Length; i++) {
				CoreLib.Class.Utils.FlagContainer flag_cont = new CoreLib.Class.Utils.FlagContainer(bitmap, flag[i], flag[i].Descrizione);
				cmb.Items.Add(flag_cont);

				if (use_mask) {
					// All three work copies are sized to the bitmap's bit count, so the flag and
					// the int mask are compared at that width.
					BITMAP_N bmp = new BITMAP_N(bitmap.ByteCount * 8);
					BITMAP_N flg = new BITMAP_N(bitmap.ByteCount * 8);
					BITMAP_N msk = new BITMAP_N(bitmap.ByteCount * 8).FromInt(mask);
					bmp.CopyFrom(bitmap);
					flg.CopyFrom(flag[i]);

					// Only the bits in the mask are compared. With mask 0x0F, a bitmap of 0x35
					// matches a flag of 0x05, because both give 0x05.
					if (bmp.GetAND(msk).IntValue == flg.GetAND(msk).IntValue) {
						cmb.SelectedIndex = i;
					}
				}
				else if (flag_cont.Uguale()) {
					cmb.SelectedIndex = i;
				}				
			}

			// cmb_SelectedIndexChanged reads these to know whether to apply the same mask.
			gestEventi.AddParametro(cmb, "USE_MASK", use_mask);
			gestEventi.AddParametro(cmb, "MASK", mask);
			gestEventi.Set_SelectedIndexChanged(cmb, cmb_SelectedIndexChanged);
			cmb.ResumeLayout();
		}

		private void FillQTRackBar(QTrackBar qtb, BITMAP_N bitmap, int minimo, int massimo) {
			gestEventi.UnSet_ChangeValueEvent(qtb);
			qtb.SuspendLayout();
			// The range is set before Value, so the bitmap's integer is checked against this
			// fill's limits.
			qtb.MinValue = minimo;
			qtb.MaxValue = massimo;
			qtb.Bitmap = bitmap;
			qtb.Value = bitmap.ToInt();
			gestEventi.Set_ChangeValueEvent(qtb, QTrackBar_ValueChange);
			qtb.ResumeLayout();
		}


		private void FillNumericUD(NumericUpDown nud, BITMAP_N bitmap, int minimo, int massimo) {
			FillNumericUD(nud, bitmap, minimo, massimo, false);
		}

		private void FillNumericUD(NumericUpDown nud, BITMAP_N bitmap, int minimo, int massimo, bool oc_style) {
			// The tooltip shows the allowed range as "min...max".
			toolTip.SetToolTip(nud, String.Format("{0}...{1}", minimo, massimo));

			gestEventi.UnSet_ValueChanged(nud);
			gestEventi.AddParametro(nud, "bitmap", bitmap);
            gestEventi.AddParametro(nud, "oc_style", oc_style);

			nud.ForeColor = SystemColors.ControlText;
			nud.Minimum = minimo;
			nud.Maximum = massimo;
			try {
				// In oc_style, a bitmap with every bit set shows 0 and any other value shows raw +
				// 1. On 8 bits, 0xFF shows 0 and 0x04 shows 5.
				if (oc_style) {
					if (bitmap.GetNOT().IntValue == 0) {
						nud.Value = 0;
					}
					else {
						nud.Value = bitmap.ToInt() + 1;
					}
                }
                else {
					nud.Value = bitmap.ToInt();
				}
			}

			catch {
                RaptorClass.mainP.GestoreLog.WriteLine("Controllo NumericUpDown impostato al valore minimo per inconsistenza dati. Nome controllo=" + nud.Name);
				nud.Value = minimo;
			}

			gestEventi.Set_ValueChanged(nud, NumericUpDown_ValueChange);
		}

		/// <summary>
		/// Shows one field packed inside the bitmap. The mask and shift are stored so
		/// NumericUpDown_ValueChange can write the field back in place.
		/// </summary>
		private void FillNumericUD(NumericUpDown nud, BITMAP_N bitmap, int minimo, int massimo, int mask, int l_shift, bool oc_style = false) {
			toolTip.SetToolTip(nud, String.Format("{0}...{1}", minimo, massimo));

			gestEventi.UnSet_ValueChanged(nud);
			nud.ForeColor = SystemColors.ControlText;
			gestEventi.AddParametro(nud, "bitmap", bitmap);
            gestEventi.AddParametro(nud, "oc_style", oc_style);
			gestEventi.AddParametro(nud, "mask", mask);
			gestEventi.AddParametro(nud, "l_shift", l_shift);
			nud.Minimum = minimo;
			nud.Maximum = massimo;			
			try {
				// For raw 0x3C, mask 0xF0 and l_shift 4, the field is 0x30 >> 4 = 3.
				int val = (bitmap.ToInt() & mask) >> l_shift;
				if (oc_style) {
					// In oc_style, a field whose masked bits are all set shows 0. With mask 0xF0
					// and raw 0xF5, NOT gives 0x0A and masking gives 0, so 0 is shown. Otherwise
					// the field is shown plus one.
					if (bitmap.GetNOT().GetAND(mask).IntValue == 0) {
						val = 0;
					}
					else {
						val++;
					}
                 }
				nud.Value = val;
			}
			catch {
                RaptorClass.mainP.GestoreLog.WriteLine("Controllo NumericUpDown impostato al valore minimo per inconsistenza dati. Nome controllo=" + nud.Name);
                nud.Value = nud.Minimum;
			}

			gestEventi.Set_ValueChanged(nud, NumericUpDown_ValueChange);
		}

		/// <summary>
		/// Always shows the masked field plus one, so a stored 0 displays as 1. The all-ones case
		/// gets no special value. The stored `oc_style2` marks the control for the handler.
		/// </summary>
		private void FillNumericUD_NOFF(NumericUpDown nud, BITMAP_N bitmap, int minimo, int massimo, int mask, int l_shift, bool oc_style = false) {
			toolTip.SetToolTip(nud, String.Format("{0}...{1}", minimo, massimo));

			gestEventi.UnSet_ValueChanged(nud);
			nud.ForeColor = SystemColors.ControlText;
			gestEventi.AddParametro(nud, "bitmap", bitmap);
			gestEventi.AddParametro(nud, "oc_style", oc_style);
			gestEventi.AddParametro(nud, "oc_style2", true);
			gestEventi.AddParametro(nud, "mask", mask);
			gestEventi.AddParametro(nud, "l_shift", l_shift);
			nud.Minimum = minimo;
			nud.Maximum = massimo;
			try {
				int val = (bitmap.ToInt() & mask) >> l_shift;
				val++;
				nud.Value = val;
			}
			catch {
                RaptorClass.mainP.GestoreLog.WriteLine("Controllo NumericUpDown impostato al valore minimo per inconsistenza dati. Nome controllo=" + nud.Name);
                nud.Value = nud.Minimum;
			}

			gestEventi.Set_ValueChanged(nud, NumericUpDown_ValueChange);
		}

		private void FillStringTextBox(TextBox txt, BITMAP8[] buff) {
			FillStringTextBox(txt, buff, false);
		}

		/// <summary>
		/// MaxLength equals the buffer length, one character per byte. `only_numeric` affects both
		/// the decoded text and, through the stored parameter, txt_TextChanged.
		/// </summary>
		private void FillStringTextBox(TextBox txt, BITMAP8[] buff, bool only_numeric) {
			gestEventi.UnSet_TextChanged(txt);
			txt.ForeColor = SystemColors.ControlText;
			txt.MaxLength = buff.Length;
			gestEventi.AddParametro(txt, "bitmap", buff);
			txt.Text = BITMAP8.GetAsciiString(buff, only_numeric);

            gestEventi.AddParametro(txt, "ONLY_NUMERIC", only_numeric);
            gestEventi.Set_TextChanged(txt, txt_TextChanged);
            gestEventi.Set_Click(txt, txt_Click);
		}

		/// <summary>
		/// Same layout as FillStringTextBox, but with the third GetAsciiString argument set to true
		/// and its own text handler. ONLY_NUMERIC is always stored as false.
		/// </summary>
		private void FillFullPasswordTextBox(TextBox txt, BITMAP8[] buff) {
			gestEventi.UnSet_TextChanged(txt);
			txt.ForeColor = SystemColors.ControlText;
			txt.MaxLength = buff.Length;
			gestEventi.AddParametro(txt, "bitmap", buff);
			txt.Text = BITMAP8.GetAsciiString(buff, false, true);

			gestEventi.AddParametro(txt, "ONLY_NUMERIC", false);
            gestEventi.Set_TextChanged(txt, txt_TextChanged_fullPassword);
            gestEventi.Set_Click(txt, txt_Click);
		}

		private void FillNumericStringTextBox(TextBox txt, BITMAP8[] buff) {
			FillNumericStringTextBox(txt, buff, false);
		}

		/// <summary>
		/// Two digits per byte, one per nibble, so MaxLength is twice the buffer length.
		/// </summary>
		private void FillNumericStringTextBox(TextBox txt, BITMAP8[] buff, bool cross_nible) {
			gestEventi.UnSet_TextChanged(txt);
			txt.ForeColor = SystemColors.ControlText;
			txt.MaxLength = buff.Length * 2;
			gestEventi.AddParametro(txt, "bitmap", buff);
			txt.Text = BITMAP8.GetNibbleNumericString(buff);

			// Plain nibble order uses txt_TextChanged_numeric. The cross-nibble form is shown with
			// txt_TextChanged_numeric_cross, and NOFILL is stored for that handler.
			if (!cross_nible) {
				gestEventi.Set_TextChanged(txt, txt_TextChanged_numeric);
				txt.Text = BITMAP8.GetNibbleNumericString(buff);
			}
			else {
				gestEventi.AddParametro(txt, "NOFILL", true);
				gestEventi.Set_TextChanged(txt, txt_TextChanged_numeric_cross);
				txt.Text = BITMAP8.GetCrossNibbleNumericString(buff);
			}
            gestEventi.Set_Click(txt, txt_Click);
		}

		/// <summary>
		/// Shows the buffer as cross-nibble digits that may include A to F. The value is committed
		/// through the lost-focus handler, not on each keystroke.
		/// </summary>
		private void FillCode_AF_TextBoxZeroPad(TextBox txt, BITMAP8[] buff) {
			txt.Text = BITMAP8.GetCrossNibbleNumericAnd_A_F_String(buff);
			// When RaptorClass.SHOW_USERCODES is set, password masking is turned off and the codes
			// are shown.
			if (RaptorClass.SHOW_USERCODES) {
				txt.UseSystemPasswordChar = false;
			}
			gestEventi.UnSet_LostFocus(txt);

			txt.ForeColor = SystemColors.ControlText;
			txt.MaxLength = buff.Length * 2;
			gestEventi.AddParametro(txt, "bitmap", buff);
			gestEventi.Set_LostFocus(txt, txt_lost_focus_code_af);
			gestEventi.Set_Click(txt, txt_Click);
		}

		private void FillCodeStringTextBox(TextBox txt, BITMAP8[] buff) {
			FillCodeStringTextBox(txt, buff, false);
		}

		private void FillCodeStringTextBoxZeroPad(TextBox txt, BITMAP8[] buff) {
			FillCodeStringTextBox(txt, buff, true);
		}

		private void FillCodeStringTextBox(TextBox txt, BITMAP8[] buff, bool zero_pad) {
			gestEventi.UnSet_TextChanged(txt);
			txt.ForeColor = SystemColors.ControlText;
			if (RaptorClass.SHOW_USERCODES) {
				txt.UseSystemPasswordChar = false;
			}
			txt.MaxLength = buff.Length * 2;
			gestEventi.AddParametro(txt, "bitmap", buff);
			txt.Text = BITMAP8.GetCrossNibbleNumericString(buff);

			// ZEROPAD is stored only when true. The false path adds no parameter.
			if (zero_pad) {
				gestEventi.AddParametro(txt, "ZEROPAD", true);
			}

			gestEventi.Set_TextChanged(txt, txt_TextChanged_numeric_cross);
            gestEventi.Set_Click(txt, txt_Click);
		}


		private void FillIp4Address(TextBox txt, BITMAP8[] buff) {
			gestEventi.UnSet_LostFocus(txt);
			txt.ForeColor = SystemColors.ControlText;
			// 15 characters fits the longest dotted IPv4 text, such as 255.255.255.255.
			txt.MaxLength = 15;
			gestEventi.AddParametro(txt, "bitmap", buff);
			txt.Text = BITMAP8.GetIP4AddressString(buff);

			// The address is parsed back only when focus leaves the box, so partial typing is not
			// handled on each keystroke.
			gestEventi.Set_LostFocus(txt, txt_TextChanged_ip4_address);
			gestEventi.Set_Click(txt, txt_Click);
		}

		/// <summary>
		/// Clicking any filled text box selects its whole text.
		/// </summary>
		private void txt_Click(Object sender, EventArgs e) {
			if (sender is TextBox) {
				((TextBox)sender).Select(0, ((TextBox)sender).Text.Length);
			}
		}

		/// <summary>
		/// Uses each bitmap's Descrizione as the row label.
		/// </summary>
		private void FillDataGridLabel(DataGridView dgv, int numeroColonna, BITMAP_N[] labelName) {
			List<String> stringLabelName = new List<String>();

			foreach (BITMAP_N label in labelName) {
				stringLabelName.Add(label.Descrizione);
			}
			FillDataGridLabel(dgv, numeroColonna, stringLabelName.ToArray());
		}

		/// <summary>
		/// Runs only once per grid column, guarded by the COLUMN_LOADED_n parameter (default 0).
		/// Later calls leave the labels as they are. The first call fixes the grid's shape: no
		/// sorting, row headers, user-added rows or resizing.
		/// </summary>
		private void FillDataGridLabel(DataGridView dgv, int numeroColonna, string[] labelName) {
			if ((int)gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 0) == 0) {
                dgv.Columns[numeroColonna].SortMode = DataGridViewColumnSortMode.NotSortable;
				dgv.AllowDrop = false;
				dgv.AllowUserToAddRows = false;
				dgv.AllowUserToDeleteRows = false;
				dgv.RowHeadersVisible = false;
				dgv.AllowUserToResizeColumns = false;
				dgv.AllowUserToResizeRows = false;

				dgv.Columns[numeroColonna].ReadOnly = true;

				dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
				dgv.SuspendLayout();
				gestEventi.UnSet_CellValueChanged(dgv);
				try {
					int numRiga = dgv.Rows.Count;
					// Rows are only added, never removed, so the grid has at least one row per
					// label.
					int numRighe_da_aggiungere = labelName.Length - numRiga;

					if (numRighe_da_aggiungere > 0) {
						dgv.Rows.Add(numRighe_da_aggiungere);
					}
					for (int c = 0; c < labelName.Length; c++) {
						dgv[numeroColonna, c].Value = labelName[c];
					}
				}
				catch {
				}
				gestEventi.Set_CellValueChanged(dgv, dgv_CellValueChanged);
				dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				dgv.ResumeLayout(true);
				gestEventi.AddParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 1);
			}
		}

		private void FillDataGridChekBox(DataGridView dgv, int numeroColonna, BITMAP_N bitmap) {
			// Builds one single-bit flag per bit, so every bit gets a row: a 2-byte bitmap yields
			// rows for bits 0 to 15.
			BITMAP_N[] flag = new BITMAP_N[bitmap.ByteCount * 8];
			for (int j = 0; j < bitmap.ByteCount * 8; j++) {
				flag[j] = new BITMAP_N(bitmap.ByteCount * 8);
				flag[j].SetAt(j, true);
			}
			FillDataGridChekBox(dgv, numeroColonna, bitmap, flag);
		}

		/// <summary>
		/// A row shows checked when its flag shares any set bit with the bitmap. A flag of 0x03 is
		/// checked for a bitmap of 0x02.
		/// </summary>
		private void FillDataGridChekBox(DataGridView dgv, int numeroColonna, BITMAP_N bitmap, BITMAP_N[] flag) {
			dgv.SuspendLayout();
			gestEventi.UnSet_CellValueChanged(dgv);
			try {
				if ((int)gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 0) == 0) {
					dgv.Columns[numeroColonna].SortMode = DataGridViewColumnSortMode.NotSortable;
					int numRiga = dgv.Rows.Count;
					int numRighe_da_aggiungere = flag.Length - numRiga;
					if (numRighe_da_aggiungere > 0) {
						dgv.Rows.Add(numRighe_da_aggiungere);
					}
					for (int i = 0; i < flag.Length; i++) {
						if (bitmap.GetAND(flag[i]).ToInt() != 0) {
							dgv[numeroColonna, i].Value = true;
						}
						else {
							dgv[numeroColonna, i].Value = false;
						}
					}

					// Rows beyond the flags (left from other columns) become read-only and grey in
					// this column.
					for (int i = flag.Length; i < dgv.Rows.Count; i++) {
						dgv[numeroColonna, i].ReadOnly = true;
						dgv[numeroColonna, i].Style.BackColor = Color.LightGray;
					}
					gestEventi.AddParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 1);
				}
				else {
					// Later refreshes only rewrite the values and reset the back colour to white.
					// Row count and read-only state stay as the first load set them.
					for (int i = 0; i < flag.Length; i++) {
						dgv[numeroColonna, i].Style.BackColor = Color.White;
						if (bitmap.GetAND(flag[i]).ToInt() != 0) {
							dgv[numeroColonna, i].Value = true;
						}
						else {
							dgv[numeroColonna, i].Value = false;
						}
					}
				}
				// dgv_CellValueChanged reads the column type, bitmap and flags under keys suffixed
				// with the column index.
				gestEventi.AddParametro(dgv, "TIPO_" + numeroColonna, "CHKBOX");
				gestEventi.AddParametro(dgv, "BITMAP_" + numeroColonna, bitmap);
				gestEventi.AddParametro(dgv, "FLAG[]_" + numeroColonna, flag);
				gestEventi.Set_CellValueChanged(dgv, dgv_CellValueChanged);
			}
			catch {
			}
			dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgv.ResumeLayout(true);
		}

		/// <summary>
		/// One row per bitmap, showing bit numero_bit of each. It is stored as type CHKBOX2 with
		/// the bit index for the change handler.
		/// </summary>
		private void FillDataGridChekBox(DataGridView dgv, int numeroColonna, BITMAP_N[] bitmap, int numero_bit) {
			dgv.SuspendLayout();
			gestEventi.UnSet_CellValueChanged(dgv);
			try {
				if ((int)gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 0) == 0) {
					dgv.Columns[numeroColonna].SortMode = DataGridViewColumnSortMode.NotSortable;
					int numRiga = dgv.Rows.Count;
					int numRighe_da_aggiungere = bitmap.Length - numRiga;
					if (numRighe_da_aggiungere > 0) {
						dgv.Rows.Add(numRighe_da_aggiungere);
					}
					for (int i = 0; i < bitmap.Length; i++) {
						if (bitmap[i].GetAt(numero_bit)) {
							dgv[numeroColonna, i].Value = true;
						}
						else {
							dgv[numeroColonna, i].Value = false;
						}
					}
					gestEventi.AddParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 1);
				}
				else {
					for (int i = 0; i < bitmap.Length; i++) {
						dgv[numeroColonna, i].Style.BackColor = Color.White;
						if (bitmap[i].GetAt(numero_bit)) {
							dgv[numeroColonna, i].Value = true;
						}
						else {
							dgv[numeroColonna, i].Value = false;
						}
					}
				}
				gestEventi.AddParametro(dgv, "TIPO_" + numeroColonna, "CHKBOX2");
				gestEventi.AddParametro(dgv, "BITMAP[]_" + numeroColonna, bitmap);
				gestEventi.AddParametro(dgv, "NBIT_" + numeroColonna, numero_bit);
				gestEventi.Set_CellValueChanged(dgv, dgv_CellValueChanged);
			}
			catch {
			}
			dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgv.ResumeLayout(true);
		}


		private void FillDataGridComboBox(DataGridView dgv, int numeroColonna, BITMAP_N[] bitmaps, BITMAP_N[] flags) {
			// -1 selects exact comparison of whole values, not masked comparison.
			FillDataGridComboBox(dgv, numeroColonna, bitmaps, flags, -1);
		}

		private void FillDataGridComboBox(DataGridView dgv, int numeroColonna, BITMAP_N[] bitmaps, BITMAP_N[] flags, int flag_mask) {
			dgv.SuspendLayout();
			gestEventi.UnSet_CellValueChanged(dgv);
			// The mask is built at flags[0]'s bit width, so every flag is assumed to have that
			// width.
			BITMAP_N mask = new BITMAP_N(flags[0].ByteCount * 8).FromInt(flag_mask);
			try {
				if ((int)gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 0) == 0) {
					dgv.Columns[numeroColonna].SortMode = DataGridViewColumnSortMode.NotSortable;
					int numRiga = dgv.Rows.Count;
					int numRighe_da_aggiungere = bitmaps.Length - numRiga;
					if (numRighe_da_aggiungere > 0) {
						dgv.Rows.Add(numRighe_da_aggiungere);
					}

					// On the first load each cell gets every description as an item. The loop does
					// not break, so the last matching flag becomes the value.
					for (int i = 0; i < bitmaps.Length; i++) {
						DataGridViewComboBoxCell cmb = (DataGridViewComboBoxCell)dgv[numeroColonna, i];
						cmb.Items.Clear();
						foreach (BITMAP_N flag in flags) {
							cmb.Items.Add(flag.Descrizione);
							// A negative flag_mask compares whole integers, and a mask of 0 or
							// more compares only the masked bits. With mask 0x0F, bitmap 0x13
							// matches flag 0x03.
							if (flag_mask < 0 && bitmaps[i].ToInt() == flag.ToInt()) {
								cmb.Value = flag.Descrizione;
							}
							if (flag_mask >= 0 && bitmaps[i].GetAND(mask).IntValue == flag.GetAND(mask).IntValue) {
								cmb.Value = flag.Descrizione;
							}
						}
					}
					gestEventi.AddParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 1);
				}
				else {
					// On refresh the items are not reloaded and the first match wins. A row with
					// no match keeps its previous value.
					for (int i = 0; i < bitmaps.Length; i++) {
						dgv[numeroColonna, i].Style.ForeColor = SystemColors.ControlText;
						DataGridViewComboBoxCell cmb = (DataGridViewComboBoxCell)dgv[numeroColonna, i];
						foreach (BITMAP_N flag in flags) {
							if (flag_mask < 0 && bitmaps[i].ToInt() == flag.ToInt()) {
								cmb.Value = flag.Descrizione;
								break;
							}
							if (flag_mask >= 0 && bitmaps[i].GetAND(mask).IntValue == flag.GetAND(mask).IntValue) {
								cmb.Value = flag.Descrizione;
								break;
							}
						}
					}
				}

				// CMBBOX, the bitmaps, flags and mask are stored per column so the change handler
				// can map a chosen description back to its flag.
				gestEventi.AddParametro(dgv, "TIPO_" + numeroColonna, "CMBBOX");
				gestEventi.AddParametro(dgv, "BITMAP[]_" + numeroColonna, bitmaps);
				gestEventi.AddParametro(dgv, "FLAG[]_" + numeroColonna, flags);
				gestEventi.AddParametro(dgv, "MASK_" + numeroColonna, flag_mask);
				gestEventi.Set_CellValueChanged(dgv, dgv_CellValueChanged);
			}
			catch {
			}
			dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgv.ResumeLayout(true);
		}
	}
}
