/*
 * Bridges the EEPROM editing controls of this panel and the BITMAP_N / BITMAP8 objects that hold
 * the programming data. The fill methods write bitmap contents into grid columns and record, per
 * column, a type tag and the bitmap array so dgv_CellValueChanged can later parse edits back. Each
 * control handler reads its bound bitmap and options from gestEventi, passing a fallback value,
 * writes the new value into the bitmap, and in monitor_mode hands each changed bitmap to AddToSync
 * and recolours the control. FinalizeSpotMode ends monitor mode: it offers to flush pending
 * changes, compares global CRCs, saves on a match and closes the connection through
 * CloseOnLineConnection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CoreLib.EEProm;
using QSoft;
using Raptor.EEprom;
using CoreLib.Connections;
using System.Threading;
using Dotnetrix.Controls;
using XPExplorerBar;
using CoreLib.Class.Utils;

namespace Raptor.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl, PreShowMethod
    {
        #region METODI DI POPOLAMENTO EE

        /// <summary>
        /// Shows one byte-array bitmap per row as a hex-style code string in column numeroColonna.
        /// The first call for a column sets the column up; later calls only refresh the text.
        /// </summary>
        private void FillDataGridCode_AF_String(DataGridView dgv, int numeroColonna, BITMAP_N[][] bitmaps)
        {
            dgv.SuspendLayout();

            // The handler is unhooked while cells are written from code, so these writes do not
            // reach dgv_CellValueChanged, parse back into the bitmaps or mark anything modified;
            // it is hooked again at the end of the try block.
            gestEventi.UnSet_CellValueChanged(dgv);
            try
            {
                // COLUMN_LOADED_n is 0 until this column has been filled once, so row creation,
                // sort mode and input length are set only on the first fill.
                if ((int)gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna.ToString(), 0) == 0)
                {
                    dgv.Columns[numeroColonna].SortMode = DataGridViewColumnSortMode.NotSortable;

                    // Impo la capacità dell'array di righe
                    int delta = bitmaps.Length - dgv.Rows.Count;
                    // Rows are only ever added, never removed. Example: with 10 bitmaps and 4
                    // existing rows, delta is 6 and six rows are added; with 3 bitmaps the grid
                    // keeps its 4 rows.
                    if (delta > 0)
                        dgv.Rows.Add(delta);

                    for (int i = 0; i < bitmaps.Length; i++)
                    {
                        DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)dgv[numeroColonna, i];
                        if (bitmaps.Length > 0)
                        {
                            // Two characters per byte, taken from the first row's length. Example:
                            // 3-byte codes allow at most 6 characters per cell.
                            cell.MaxInputLength = bitmaps[0].Length * 2;
                        }
                        cell.Value = BITMAP8.GetCrossNibbleNumericAnd_A_F_String((BITMAP8[])bitmaps[i]);
                    }

                    gestEventi.AddParametro(dgv, "COLUMN_LOADED_" + numeroColonna.ToString(), 1);
                }
                else
                {
                    // On a refresh, ForeColor goes back to ControlText, which clears the modified
                    // colour that the handler applies in monitor mode.
                    for (int i = 0; i < bitmaps.Length; i++)
                    {
                        dgv[numeroColonna, i].Style.ForeColor = SystemColors.ControlText;
                        ((DataGridViewTextBoxCell)dgv[numeroColonna, i]).Value = BITMAP8.GetCrossNibbleNumericAnd_A_F_String((BITMAP8[])bitmaps[i]);
                    }
                }

                // The type tag and the bitmap array are keyed by column index;
                // dgv_CellValueChanged reads them back to pick the parser for an edited cell of
                // this column.
                gestEventi.AddParametro(dgv, "TIPO_" + numeroColonna.ToString(), "TXT_CODE_BOX_AF");
                gestEventi.AddParametro(dgv, "BITMAP[][]_" + numeroColonna.ToString(), bitmaps);
                // The handler is attached again only after the tags are stored, so the first edit
                // it sees can already find its column data.
                gestEventi.Set_CellValueChanged(dgv, new DataGridViewCellEventHandler(dgv_CellValueChanged));
            }
            catch { }

            // The Fill columns mode and the layout resume run outside the try block, so they take
            // effect even if filling failed.
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.ResumeLayout(true);
        }

        /// <summary>
        /// Same flow as FillDataGridCode_AF_String, but it uses the cross-nibble numeric string
        /// without the A–F form and tags the column TXT_CODE_BOX, so edits are parsed back with
        /// SetCrossNibbleNumericString.
        /// </summary>
        private void FillDataGridCodeString(DataGridView dgv, int numeroColonna, BITMAP_N[][] bitmaps)
        {
            dgv.SuspendLayout();

            gestEventi.UnSet_CellValueChanged(dgv);
            try
            {
                if ((int)gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna.ToString(), 0) == 0)
                {
                    dgv.Columns[numeroColonna].SortMode = DataGridViewColumnSortMode.NotSortable;

                    // Impo la capacità dell'array di righe
                    int delta = bitmaps.Length - dgv.Rows.Count;
                    if (delta > 0)
                        dgv.Rows.Add(delta);

                    for (int i = 0; i < bitmaps.Length; i++)
                    {
                        DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)dgv[numeroColonna, i];
                        if (bitmaps.Length > 0)
                        {
                            cell.MaxInputLength = bitmaps[0].Length * 2;
                        }
                        cell.Value = BITMAP8.GetCrossNibbleNumericString((BITMAP8[])bitmaps[i]);
                    }

                    gestEventi.AddParametro(dgv, "COLUMN_LOADED_" + numeroColonna.ToString(), 1);
                }
                else
                {
                    for (int i = 0; i < bitmaps.Length; i++)
                    {
                        dgv[numeroColonna, i].Style.ForeColor = SystemColors.ControlText;
                        ((DataGridViewTextBoxCell)dgv[numeroColonna, i]).Value = BITMAP8.GetCrossNibbleNumericString((BITMAP8[])bitmaps[i]);
                    }
                }

                // This tag must match the TXT_CODE_BOX case in dgv_CellValueChanged, or edits in
                // this column are ignored.
                gestEventi.AddParametro(dgv, "TIPO_" + numeroColonna.ToString(), "TXT_CODE_BOX");
                gestEventi.AddParametro(dgv, "BITMAP[][]_" + numeroColonna.ToString(), bitmaps);
                gestEventi.Set_CellValueChanged(dgv, new DataGridViewCellEventHandler(dgv_CellValueChanged));
            }
            catch { }

            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.ResumeLayout(true);
        }

        #endregion

        #region HANDLER RISPOSTE AI BOTTONI ED ALLE SELEZIONI DEI CONTROLLI

        /// <summary>
        /// Radio buttons bound to one bitmap and one bit number act as a one-of-N selector stored
        /// in that bitmap.
        /// </summary>
        private void rdb_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is RadioButton)
            {
                RadioButton rdb = (RadioButton)sender;

                BITMAP_N bitmap = (BITMAP_N)gestEventi.GetParametro(rdb, "bitmap", null);
                int nBit = (int)gestEventi.GetParametro(rdb, "numero_bit", -1);

                // Only the button that became checked acts; the unchecked partner's event fails
                // rdb.Checked, and a bit that is already set causes no rewrite or sync.
                if (bitmap != null && nBit >= 0 && rdb.Checked && !bitmap.GetAt(nBit))
                {
                    // The whole bitmap is cleared before the single bit is set. Example: bitmap
                    // 0b0100, selecting bit 1 gives 0b0010.
                    bitmap.SetZERO();
                    bitmap.SetAt(nBit, true);

                    // The bitmap itself is already updated; monitor mode adds only the sync
                    // hand-off and the modified colour.
                    if (this.monitor_mode)
                    {
                        AddToSync(bitmap, rdb);

                        ((RadioButton)sender).ForeColor = color_modify;
                    }
                }
            }
        }

        /// <summary>
        /// A check box is bound to one bit of a bitmap, with an optional inversion read from
        /// inverti_flag.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is CheckBox)
            {
                CheckBox chk = (CheckBox)sender;

                BITMAP_N bitmap = (BITMAP_N)gestEventi.GetParametro(chk, "bitmap", null);
                int nBit = (int)gestEventi.GetParametro(chk, "numero_bit", -1);
                bool invFlag = (bool)gestEventi.GetParametro(chk, "inverti_flag", false);

                if (bitmap != null && nBit >= 0)
                {
                    bool val = chk.Checked;
                    // With inverti_flag set, a checked box stores false. Example: checked and
                    // inverted writes 0 into the bit.
                    if (invFlag) val = !val;

                    // Writing and syncing happen only when the stored bit differs, so setting the
                    // box from code to the value it already holds does nothing.
                    if (bitmap.GetAt(nBit) != val)
                    {
                        bitmap.SetAt(nBit, val);

                        if (this.monitor_mode)
                        {
                            AddToSync(bitmap, chk);

                            ((CheckBox)sender).ForeColor = color_modify;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each list item is a FlagContainer; checking or unchecking an item calls its Set or UnSet
        /// on the bitmap it carries.
        /// </summary>
        private void chkList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck is raised before the item's check state changes, so the target state is
            // read from e.NewValue and not from the list.
            if (e.NewValue == CheckState.Checked)
            {
                ((FlagContainer)((CheckedListBox)sender).Items[e.Index]).Set();
            }
            else
            {
                ((FlagContainer)((CheckedListBox)sender).Items[e.Index]).UnSet();
            }

            // Unlike the other handlers, this one syncs on every ItemCheck in monitor mode, even
            // when the bitmap did not change; a QCheckedListBox also gets the row painted blue.
            if (this.monitor_mode)
            {
                BITMAP_N bp = ((FlagContainer)((CheckedListBox)sender).Items[e.Index]).bitmap;
                AddToSync(bp, (Control)sender);

                if (sender is Raptor.MyUserControls.QCheckedListBox)
                    ((Raptor.MyUserControls.QCheckedListBox)sender).SetColoreRiga(e.Index, System.Drawing.Brushes.Blue);
            }
        }

        /// <summary>
        /// Each combo item is a FlagContainer. The selection either replaces the whole value (Zero
        /// then Set) or, with USE_MASK, copies only the masked bits of the item's flag into its
        /// bitmap.
        /// </summary>
        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool useMask = (bool)gestEventi.GetParametro((Control)sender, "USE_MASK", false);
            // The MASK value is read only in the USE_MASK branch; its fallback 0xFFFF selects the
            // low 16 bits.
            int mask = (int)gestEventi.GetParametro((Control)sender, "MASK", 0xFFFF);

            if (((ComboBox)sender).SelectedItem != null)
            {
                // note holds Get() taken before any change; when it is true the monitor-mode sync
                // below is skipped.
                bool note = ((FlagContainer)((ComboBox)sender).SelectedItem).Get();

                if (!useMask)
                {
                    ((FlagContainer)((ComboBox)sender).SelectedItem).Zero();
                    ((FlagContainer)((ComboBox)sender).SelectedItem).Set();
                }
                else
                {
                    // l8 is the bitmap width in bits. Example: 1 byte gives 8 bits; with mask 0x0C
                    // only bits 2 and 3 are copied from the flag, and the other bits keep their
                    // values.
                    int l8 = ((FlagContainer)((ComboBox)sender).SelectedItem).bitmap.ByteCount * 8;
                    BITMAP_N b = ((FlagContainer)((ComboBox)sender).SelectedItem).bitmap;
                    BITMAP_N f = ((FlagContainer)((ComboBox)sender).SelectedItem).flag;

                    BITMAP_N bmask = new BITMAP_N(l8);
                    bmask.FromInt(mask);

                    // In the masked path note is forced to false, so in monitor mode every
                    // selection is synced, whether or not a bit changed.
                    note = false;

                    for (int i = 0; i < l8; i++)
                    {
                        if (bmask.GetAt(i))
                            b.SetAt(i, f.GetAt(i));
                    }
                }

                if (this.monitor_mode && !note)
                {
                    BITMAP_N bp = ((FlagContainer)((ComboBox)sender).SelectedItem).bitmap;
                    AddToSync(bp, (Control)sender);

                    ((ComboBox)sender).ForeColor = color_modify;
                }
            }
        }

        /// <summary>
        /// A QTrackBar carries its own bitmap; its value is stored as an integer in that bitmap.
        /// </summary>
        private void QTrackBar_ValueChange(object sender, EventArgs e)
        {
            Raptor.MyUserControls.QTrackBar qtb = (Raptor.MyUserControls.QTrackBar)sender;
            if (qtb.Bitmap != null)
            {
                // Compares against the stored integer first, so a value that is already stored,
                // such as one set while filling, causes no write or sync.
                if (qtb.Bitmap.ToInt() != qtb.Value)
                {
                    qtb.Bitmap.FromInt(qtb.Value);

                    if (this.monitor_mode)
                    {
                        AddToSync(qtb.Bitmap, qtb);

                        qtb.ForeColor = color_modify;
                    }
                }
            }
        }

        /// <summary>
        /// Maps a NumericUpDown value into a bit field of its bitmap using the oc_style offset, a
        /// left shift and a mask, and leaves the bits outside the mask as they are.
        /// </summary>
        private void NumericUpDown_ValueChange(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;

            BITMAP_N bitmap = (BITMAP_N)gestEventi.GetParametro(num, "bitmap", null);
            bool ocStyle = (bool)gestEventi.GetParametro(num, "oc_style", false);
            bool ocStyle2 = (bool)gestEventi.GetParametro(num, "oc_style2", false);
            int mask = (int)gestEventi.GetParametro(num, "mask", 0xFFFF);
            int lShift = (int)gestEventi.GetParametro(num, "l_shift", 0);

            if (bitmap != null)
            {
                // prev lets the sync below fire only when the stored integer actually changed.
                int prev = bitmap.ToInt();

                int val = (int)num.Value;
                // oc_style: 0 on screen stores 0xFFFF, and any other value is stored one lower.
                // Example: 5 stores 4.
                if (ocStyle)
                {
                    if (val == 0) val = 0xFFFF;
                    else val--;
                }
                // FillNumericUD_NOFF shows the stored value plus one, with no "off" value.
                else if (ocStyle2)
                {
                    val--;
                }
                // Example: val 3 with l_shift 4 gives 0x30.
                int dato = (val << lShift);

                // The mask limits the shifted value to the bits this field owns.
                if (mask != 0xFFFF)
                    dato &= mask;

                // Passing the value through a BITMAP_N of the target width cuts it to that width.
                // Example: 0xFFFF in a 1-byte bitmap becomes 0xFF.
                dato = new BITMAP_N(bitmap.ByteCount * 8) { IntValue = dato }.IntValue;
                BITMAP_N aMask = new BITMAP_N(bitmap.ByteCount * 8);
                aMask.FromInt(mask);

                // aMask becomes the complement of the field mask, and ANDing with it clears the
                // field bits. Example: mask 0xF0 in 8 bits gives 0x0F, so stored 0xA5 becomes
                // 0x05. With the default mask 0xFFFF the whole bitmap is cleared.
                aMask.CopyFrom(aMask.GetNOT());
                bitmap.CopyFrom(bitmap.GetAND(aMask));
                // ORs the new field into the cleared bitmap. Continuing the example: 0x05 | 0x30 =
                // 0x35.
                bitmap.FromInt((dato | (int)bitmap.ToInt()));

                int newVal = bitmap.ToInt();
                // Compares the stored integers, so a typed value that maps to the same bits, such
                // as one cut off by the mask, triggers no sync.
                if (this.monitor_mode && prev != newVal)
                {
                    AddToSync(bitmap, num);

                    ((NumericUpDown)sender).ForeColor = color_modify;
                }
            }
        }

        /// <summary>
        /// Binds a TextBox to a BITMAP8 array holding an ASCII string; the text is written into the
        /// bytes and read back so the box shows what was actually stored.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            BITMAP8[] bitmap = (BITMAP8[])gestEventi.GetParametro(txt, "bitmap", null);
            if (bitmap != null)
            {
                string dato = txt.Text;
                string prevStr = BITMAP8.GetAsciiString(bitmap);
                // Trimmed comparison: text that differs from the stored string only in leading or
                // trailing spaces is not written.
                if (prevStr.Trim() != dato.Trim())
                {
                    BITMAP8.SetAsciiString(bitmap, dato);
                }

                // Reading back shows how the stored bytes hold the text, which can differ from
                // what was typed when SetAsciiString changes it.
                string actStr = BITMAP8.GetAsciiString(bitmap);
                if (dato.Trim() != actStr.Trim())
                {
                    // Setting Text raises this handler again; on that call the text equals the
                    // stored string, so nothing is written, rewritten or synced a second time.
                    txt.Text = actStr.Trim();

                    // Puts the caret at the end after a programmatic rewrite, so typing continues
                    // at the end of the text.
                    txt.SelectionStart = txt.Text.Length;
                    txt.SelectionLength = 0;
                }

                if (this.monitor_mode)
                {
                    // The sync decision reuses the comparison made before the write; every byte
                    // bitmap of the array goes to AddToSync.
                    if (prevStr.Trim() != dato.Trim())
                    {
                        foreach (BITMAP_N b in bitmap)
                            AddToSync(b, txt);

                        ((TextBox)sender).ForeColor = color_modify;
                    }
                }
            }
        }

        /// <summary>
        /// Same write, read-back and sync flow as txt_TextChanged, but both GetAsciiString and
        /// SetAsciiString are called with the extra arguments false, true, so the comparison and
        /// the write handle the string the same way.
        /// </summary>
        private void txt_TextChanged_fullPassword(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            BITMAP8[] bitmap = (BITMAP8[])gestEventi.GetParametro(txt, "bitmap", null);
            if (bitmap != null)
            {
                string dato = txt.Text;
                string prevStr = BITMAP8.GetAsciiString(bitmap, false, true);
                if (prevStr.Trim() != dato.Trim())
                {
                    BITMAP8.SetAsciiString(bitmap, dato, false, true);
                }

                string actStr = BITMAP8.GetAsciiString(bitmap, false, true);
                if (dato.Trim() != actStr.Trim())
                {
                    txt.Text = actStr.Trim();

                    txt.SelectionStart = txt.Text.Length;
                    txt.SelectionLength = 0;
                }

                if (this.monitor_mode)
                {
                    if (prevStr.Trim() != dato.Trim())
                    {
                        foreach (BITMAP_N b in bitmap)
                            AddToSync(b, txt);

                        ((TextBox)sender).ForeColor = color_modify;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as txt_TextChanged, using the nibble numeric string form of the bytes in place
        /// of ASCII.
        /// </summary>
        private void txt_TextChanged_numeric(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            BITMAP8[] bitmap = (BITMAP8[])gestEventi.GetParametro(txt, "bitmap", null);
            if (bitmap != null)
            {
                string dato = txt.Text;
                string prevStr = BITMAP8.GetNibbleNumericString(bitmap);
                if (prevStr.Trim() != dato.Trim())
                {
                    BITMAP8.SetNibbleNumericString(bitmap, dato);
                }

                string actStr = BITMAP8.GetNibbleNumericString(bitmap);
                if (dato.Trim() != actStr.Trim())
                {
                    txt.Text = actStr.Trim();

                    txt.SelectionStart = txt.Text.Length;
                    txt.SelectionLength = 0;
                }

                if (this.monitor_mode)
                {
                    if (prevStr.Trim() != dato.Trim())
                    {
                        foreach (BITMAP_N b in bitmap)
                            AddToSync(b, txt);

                        ((TextBox)sender).ForeColor = color_modify;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on focus loss, not per keystroke: it left-pads the text to six characters, stores
        /// it in A–F code form and shows the normalised result.
        /// </summary>
        private void txt_lost_focus_code_af(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // Example: "1A" becomes "00001A" before it is stored.
            txt.Text = txt.Text.PadLeft(6, '0');

            BITMAP8[] bitmap = (BITMAP8[])gestEventi.GetParametro(txt, "bitmap", null);
            if (bitmap != null)
            {
                string dato = txt.Text;
                BITMAP8.SetCrossNibbleNumericAnd_A_F_String(bitmap, txt.Text);

                string actStr = BITMAP8.GetCrossNibbleNumericAnd_A_F_String(bitmap);

                txt.Text = actStr;
            }

            // In monitor mode this syncs every byte whenever focus leaves the box, without
            // comparing against the previous value.
            if (this.monitor_mode)
            {
                foreach (BITMAP_N b in bitmap)
                    AddToSync(b, txt);

                ((TextBox)sender).ForeColor = color_modify;
            }
        }

        /// <summary>
        /// Binds a TextBox to a cross-nibble numeric code. Options ZEROPAD and NOFILL choose left
        /// padding and the setter variant used to store the text.
        /// </summary>
        private void txt_TextChanged_numeric_cross(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            BITMAP8[] bitmap = (BITMAP8[])gestEventi.GetParametro(txt, "bitmap", null);
            if (bitmap != null)
            {
                string dato = txt.Text;
                string prevStr = BITMAP8.GetCrossNibbleNumericString(bitmap);
                if (prevStr.Trim() != dato.Trim())
                {
                    // ZEROPAD pads to two digits per byte. Example: 3 bytes and "123" give
                    // "000123".
                    if ((bool)gestEventi.GetParametro(txt, "ZEROPAD", false))
                    {
                        dato = dato.PadLeft(bitmap.Length * 2, '0');
                    }

                    // NOFILL selects SetCrossNibbleNoPAdNumericString; otherwise
                    // SetCrossNibbleNumericString is used.
                    if ((bool)gestEventi.GetParametro(txt, "NOFILL", false))
                    {
                        BITMAP8.SetCrossNibbleNoPAdNumericString(bitmap, dato);
                    }
                    else
                        BITMAP8.SetCrossNibbleNumericString(bitmap, dato);
                }

                string actStr = BITMAP8.GetCrossNibbleNumericString(bitmap);
                // Leading zeros are ignored in this comparison, so "000123" stored while "123" was
                // typed does not rewrite the box.
                if (dato.TrimStart(new char[] { '0' }) != actStr.TrimStart(new char[] { '0' }))
                {
                    txt.Text = actStr.Trim();

                    txt.SelectionStart = txt.Text.Length;
                    txt.SelectionLength = 0;
                }

                if (this.monitor_mode)
                {
                    if (prevStr.Trim() != dato.Trim())
                    {
                        foreach (BITMAP_N b in bitmap)
                            AddToSync(b, txt);

                        ((TextBox)sender).ForeColor = color_modify;
                    }
                }
            }
        }

        /// <summary>
        /// Binds a TextBox to a BITMAP8 array holding an IPv4 address, stored with
        /// SetIP4AddressString and read back with GetIP4AddressString.
        /// </summary>
        private void txt_TextChanged_ip4_address(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            BITMAP8[] bitmap = (BITMAP8[])gestEventi.GetParametro(txt, "bitmap", null);
            if (bitmap != null)
            {
                string dato = txt.Text;
                string prevStr = BITMAP8.GetIP4AddressString(bitmap);
                if (prevStr.Trim() != dato.Trim())
                {
                    BITMAP8.SetIP4AddressString(bitmap, dato);
                }

                string actStr = BITMAP8.GetIP4AddressString(bitmap);
                // As in the cross-nibble handler, only leading zeros are trimmed before comparing;
                // a difference after that rewrites the box with the stored form.
                if (dato.TrimStart(new char[] { '0' }) != actStr.TrimStart(new char[] { '0' }))
                {
                    txt.Text = actStr.Trim();

                    txt.SelectionStart = txt.Text.Length;
                    txt.SelectionLength = 0;
                }

                if (this.monitor_mode)
                {
                    if (prevStr.Trim() != dato.Trim())
                    {
                        foreach (BITMAP_N b in bitmap)
                            AddToSync(b, txt);

                        ((TextBox)sender).ForeColor = color_modify;
                    }
                }
            }
        }

        /// <summary>
        /// Single CellValueChanged handler for every grid filled through gestEventi. The TIPO_n tag
        /// of the edited column selects how the cell value is written back into the column's
        /// bitmaps.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indices belong to header cells, which hold no bitmap data.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridView dgv = (DataGridView)sender;
                // Columns without a TIPO_n tag fall back to "", which reaches the default case and
                // are left alone.
                string tipo = (string)gestEventi.GetParametro((Control)sender, "TIPO_" + e.ColumnIndex.ToString(), "");
                switch (tipo)
                {
                    // CHKBOX: one bitmap shared by the column, with one flag mask per row; the
                    // row's check box sets or clears that flag's bits.
                    case "CHKBOX":
                        {
                            BITMAP_N bitmap = (BITMAP_N)gestEventi.GetParametro((Control)sender, "BITMAP_" + e.ColumnIndex.ToString(), null);
                            BITMAP_N[] flagArr = (BITMAP_N[])gestEventi.GetParametro((Control)sender, "FLAG[]_" + e.ColumnIndex.ToString(), null);
                            if (flagArr.Length > e.RowIndex)
                            {
                                BITMAP_N flag = flagArr[e.RowIndex];
                                int prev = bitmap.ToInt();

                                // Example: bitmap 0x01 and row flag 0x04; checking gives 0x05 and
                                // unchecking takes it back to 0x01.
                                if (((bool)dgv[e.ColumnIndex, e.RowIndex].Value))
                                {
                                    bitmap.CopyFrom(bitmap.GetOR(flag));
                                }
                                else
                                {
                                    bitmap.CopyFrom(bitmap.GetAND(flag.GetNOT()));
                                }

                                int newV = bitmap.ToInt();
                                if (this.monitor_mode && prev != newV)
                                {
                                    AddToSync(bitmap, dgv);

                                    dgv[e.ColumnIndex, e.RowIndex].Style.BackColor = color_modify;
                                }
                            }
                        }
                        break;

                    // CHKBOX2: one bitmap per row, and the column toggles the same bit number
                    // NBIT_n in each row's bitmap.
                    case "CHKBOX2":
                        {
                            BITMAP_N[] bitmapArr = (BITMAP_N[])gestEventi.GetParametro((Control)sender, "BITMAP[]_" + e.ColumnIndex.ToString(), null);
                            int nBit = (int)gestEventi.GetParametro((Control)sender, "NBIT_" + e.ColumnIndex.ToString(), -1);
                            if (bitmapArr.Length > e.RowIndex && nBit >= 0)
                            {
                                bool prevValue = bitmapArr[e.RowIndex].GetAt(nBit);

                                bitmapArr[e.RowIndex].SetAt(nBit, (bool)dgv[e.ColumnIndex, e.RowIndex].Value);

                                bool actValue = bitmapArr[e.RowIndex].GetAt(nBit);
                                if (this.monitor_mode)
                                {
                                    if (prevValue != actValue)
                                    {
                                        AddToSync(bitmapArr[e.RowIndex], dgv);

                                        dgv[e.ColumnIndex, e.RowIndex].Style.BackColor = color_modify;
                                    }
                                }
                            }
                        }
                        break;

                    // CMBBOX: one bitmap per row; the selected text is matched against each flag's
                    // Descrizione, and the first match is written.
                    case "CMBBOX":
                        {
                            BITMAP_N[] bitmapArr = (BITMAP_N[])gestEventi.GetParametro((Control)sender, "BITMAP[]_" + e.ColumnIndex.ToString(), null);
                            BITMAP_N[] flagArr = (BITMAP_N[])gestEventi.GetParametro((Control)sender, "FLAG[]_" + e.ColumnIndex.ToString(), null);
                            // The fallback -1 means no mask, so the matching flag replaces the
                            // whole bitmap.
                            int maskInt = (int)gestEventi.GetParametro((Control)sender, "MASK_" + e.ColumnIndex.ToString(), -1);
                            BITMAP_N mask = new BITMAP_N(bitmapArr[0].ByteCount * 8).FromInt(maskInt);

                            string sel = ((DataGridViewComboBoxCell)dgv[e.ColumnIndex, e.RowIndex]).Value.ToString();

                            if (bitmapArr.Length > e.RowIndex)
                            {
                                BITMAP_N bitmap = bitmapArr[e.RowIndex];
                                int prev = bitmap.ToInt();

                                // If no flag's Descrizione equals the selection, the bitmap is
                                // left unchanged and the prev/new comparison prevents a sync.
                                foreach (BITMAP_N f in flagArr)
                                {
                                    if (f.Descrizione == sel)
                                    {
                                        if (maskInt < 0)
                                        {
                                            bitmap.CopyFrom(f);
                                            break;
                                        }
                                        else
                                        {
                                            // With a mask only the masked bits are copied.
                                            // Example: mask 0x30 copies bits 4 and 5 from the flag
                                            // and keeps the other bits.
                                            for (int i = 0; i < bitmap.ByteCount * 8; i++)
                                            {
                                                if (mask.GetAt(i))
                                                    bitmap.SetAt(i, f.GetAt(i));
                                            }
                                            break;
                                        }
                                    }
                                }

                                int newV = bitmap.ToInt();
                                if (this.monitor_mode && prev != newV)
                                {
                                    AddToSync(bitmap, dgv);

                                    dgv[e.ColumnIndex, e.RowIndex].Style.ForeColor = color_modify;
                                }
                            }
                        }
                        break;

                    // TXT_CODE_BOX: cells filled by FillDataGridCodeString; the edited text is
                    // parsed back into that row's byte bitmaps.
                    case "TXT_CODE_BOX":
                        {
                            BITMAP_N[][] bitmaps = (BITMAP_N[][])gestEventi.GetParametro((Control)sender, "BITMAP[][]_" + e.ColumnIndex.ToString(), null);
                            DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)dgv[e.ColumnIndex, e.RowIndex];
                            if (bitmaps.Length > e.RowIndex)
                            {
                                string prev = BITMAP8.GetCrossNibbleNumericString((BITMAP8[])bitmaps[e.RowIndex]);

                                // A cleared cell has a null Value and is stored as an empty
                                // string.
                                BITMAP8.SetCrossNibbleNumericString((BITMAP8[])bitmaps[e.RowIndex], cell.Value != null ? cell.Value.ToString() : "");

                                string act = BITMAP8.GetCrossNibbleNumericString((BITMAP8[])bitmaps[e.RowIndex]);

                                // Compares the string form before and after the write, so an edit
                                // that stores the same code is not synced.
                                if (this.monitor_mode && act != prev)
                                {
                                    foreach (BITMAP_N b in (BITMAP8[])bitmaps[e.RowIndex])
                                    {
                                        AddToSync(b, dgv);
                                        dgv[e.ColumnIndex, e.RowIndex].Style.ForeColor = color_modify;
                                    }
                                }
                            }
                        }
                        break;

                    // TXT_CODE_BOX_AF: the same flow as TXT_CODE_BOX for cells filled by
                    // FillDataGridCode_AF_String, using the A–F code setter and getter.
                    case "TXT_CODE_BOX_AF":
                        {
                            BITMAP_N[][] bitmaps = (BITMAP_N[][])gestEventi.GetParametro((Control)sender, "BITMAP[][]_" + e.ColumnIndex.ToString(), null);
                            DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)dgv[e.ColumnIndex, e.RowIndex];

                            if (bitmaps.Length > e.RowIndex)
                            {
                                string prev = BITMAP8.GetCrossNibbleNumericAnd_A_F_String((BITMAP8[])bitmaps[e.RowIndex]);

                                string aString = "";
                                if (cell.Value != null)
                                {
                                    aString = cell.Value.ToString();
                                }

                                BITMAP8.SetCrossNibbleNumericAnd_A_F_String((BITMAP8[])bitmaps[e.RowIndex], aString);

                                string act = BITMAP8.GetCrossNibbleNumericAnd_A_F_String((BITMAP8[])bitmaps[e.RowIndex]);

                                if (this.monitor_mode && act != prev)
                                {
                                    foreach (BITMAP_N b in (BITMAP8[])bitmaps[e.RowIndex])
                                    {
                                        AddToSync(b, dgv);
                                        dgv[e.ColumnIndex, e.RowIndex].Style.ForeColor = color_modify;
                                    }
                                }
                            }
                        }
                        break;

                    // Unknown or missing tags are ignored, so grids whose columns were never
                    // tagged make no changes.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Eventuale passaggio forzatto dallo stato SPOT 
        /// allo stato link di programmazione
        /// </summary>
        public void FinalizeSpotMode()
        {
            // Ends SPOT monitor mode: it may flush pending changes, compares local and remote
            // global CRC, saves to the database on a match, and always closes the connection when
            // monitor mode and pa4 are set.
            Cursor.Current = Cursors.WaitCursor;

            // Tutto disabilitato ==> esecuzione test di sicurezza attualmente in corso.
            if (!this.tabControlMain.Enabled)
            {
                return;
            }

            // Finalizzazione modo SPOT
            if (this.monitor_mode && pa4 != null)
            {
                // CI SONO  PARTI DELLA PROGRAMMAZIONE CHE NON SONO STATE SINCRONIZZATE
                // QUINDI CHIEDO SE SI VUOLE PROCEDERE CON LA SINCROZNIZZAZIONE DIRETTA
                if (need_to_sync.Count > 0 && pa4.isConnected() && MessageBox.Show(_TL("Ci sono modifiche SPOT non ancora allineate.\nSi vuole procedere ora?"),
                    _TL("Modifiche non salvate in centrale"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // request_finalize is set before SyncNow starts, and the wait loop below stops
                    // as soon as it becomes false.
                    request_finalize = true;
                    SyncNow();

                    // Aspetto che finisca l'upload, per ora ne do un massimo di 30 secondi
                    // poi faccio comunque uscire.
                    for (int i = 600; request_finalize && i > 0; i--)
                    {
                        // 600 rounds of 50 ms cap the wait at 30 seconds; DoEvents keeps the
                        // message loop running during the wait.
                        System.Windows.Forms.Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                }

                // Connection state is checked again here, whether or not a sync was requested,
                // before any CRC exchange.
                if (!pa4.isConnected())
                {
                    MessageBox.Show(_TL("La centrale non risulta connessa.\nSi consiglia di salvare la programmazione corrente e riprovare."),
                        _TL("Errore sincronizzazione"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // POSSO PROCEDERE 
                else
                {
                    Cursor.Current = Cursors.WaitCursor;

                    /* CHECK GLOBAL_CRC */
                    ushort remote_gcrc;
                    // The remote CRC counts only when crc_success is true; a failed request
                    // follows the error branch even if remote_gcrc matches.
                    bool crc_success = pa4.RequestGlobalCRC(out remote_gcrc);

                    Cursor.Current = Cursors.Default;

                    ushort local_gcrc = last_sync_eeprom.GetGCRC();

                    if (crc_success && local_gcrc == remote_gcrc)
                    {
                        // On a CRC match, last_sync_eeprom is saved and last_save_crc is set to
                        // the same local value, then the EEPROM label is reloaded.
                        last_sync_eeprom.SaveToDB(RaptorClass.mainP.CodiceCliente, RaptorClass.IDCentrale, RaptorClass.VersioneEE, _TL("Salvataggio automatico a seguito di programmazione SPOT conclusa"));
                        RaptorClass.last_save_crc = local_gcrc;
                        ActiveForm.LoadLabelEEprom(eeprom);

                        string info = _TL("Procedura di sincronizzazione SPOT conclusa correttamente.\nLa programmazione è stata salvata automaticamente su database.");
                        string title = _TL("Programmazione SPOT conclusa");
                        MessageBox.Show(info, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        string info = _TL("Si sono verificati degli errori durante la finalizzazione della procedura SPOT.\nSi consiglia di salvare la programmazione corrente e riprovare.");
                        string title = _TL("Errore procedura SPOT");
                        MessageBox.Show(info, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // Called after both the success and the error messages, so the online link is
                // always closed at the end of monitor mode.
                CloseOnLineConnection();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Chiude la connessione seriale se aperta
        /// </summary>
        private void CloseOnLineConnection()
        {
            // Stops the online thread, leaves monitor mode and closes the pa4 link; with no
            // onLineC nothing is changed, monitor_mode included.
            if (onLineC == null) return;

            // The thread is asked to stop by flag and then polled every 125 ms, with the message
            // loop kept running, until THREAD_ENDED is set.
            onLineC.FINE_THREAD = true;

            while (!onLineC.THREAD_ENDED)
            {
                Application.DoEvents();
                Thread.Sleep(125);
            }

            // monitor_mode is cleared only after the thread has ended, so the thread stops before
            // handlers change their behaviour.
            this.monitor_mode = false;

            if (pa4 == null) return;

            // BYE is sent only while connected, and the connection is checked again before
            // EndConnection.
            if (pa4.isConnected())
                pa4.SendCmdBYE();

            // se la seriale è aperta la chiudo.
            if (pa4.isConnected())
                pa4.EndConnection();

            // IamConnected is cleared whether or not a connection was still open.
            if (pa4 != null)
                pa4.IamConnected = false;
        }

        /// <summary>
        /// Progress callback: the bitmap just sent is removed from need_to_sync, so the count that
        /// FinalizeSpotMode checks holds only entries not yet sent.
        /// </summary>
        public void Spot_OnProgress(int bitmap_rimanenti, BITMAP_N last_bitmap_send)
        {
            if (need_to_sync.ContainsKey(last_bitmap_send))
                need_to_sync.Remove(last_bitmap_send);
        }

        #endregion
    }
}
