/*
 * Edits a separate working copy of a RaptorEEprom in a grid and writes it back into the caller's
 * eeprom only when the user saves. The constructor copies the caller's eeprom byte by byte into a
 * fresh instance and fills the left list with property groups for zones, user codes or outputs.
 * Choosing a group clears the grid and calls LoadColumn_* methods, which add columns and pass
 * bitmaps taken from the working copy to the FillDataGrid* helpers. Each helper records in
 * gestEventi, keyed by column index, a type tag and the bitmaps behind that column.
 * dgv_CellValueChanged reads those entries back to turn each cell edit into a change to the
 * matching bitmap.
 */
namespace Raptor.Windows
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	using Raptor.EEprom;
	using Raptor.Properties;
	using Raptor.Class;

	using CoreLib.EEProm;
	using CoreLib.Class.Utils;

	public partial class FrmFastGui : Form
	{

		// Funzioni di utilità
		private String _TL(String s) { return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s); }
		/// <summary>
		/// La eeprom su cui apportare modifiche, allineata con quella della vista grafica
		/// </summary>
		private RaptorEEprom eeprom;
		/// <summary>
		/// The caller's eeprom. It is written only in button1_Click, and the column headers read
		/// flag descriptions from it.
		/// </summary>
		private RaptorEEprom real_eeprom;
		/// <summary>
		/// Flag di sicurezza se ho annullato (o salvato) la modifica alla eeprom
		/// </summary>
		private Boolean can_close = false;

		/// <summary>
		/// Wires the list and grid event handlers and stores values per control under string keys.
		/// The keys carry the column index ("TIPO_3", "BITMAP[]_3", and so on), which is how the
		/// fill helpers pass each column's bitmaps to dgv_CellValueChanged.
		/// </summary>
		private GestoreEventi gestEventi = new GestoreEventi();

        /// <summary>
        /// Tipo di griglia da visualizzare
        /// </summary>
        public enum TipoGriglia { ZONE, CODICI, OC }

		/// <summary>
		/// tipo chooses which set of property groups goes into the left list. The eeprom argument
		/// is kept as real_eeprom and is not edited directly.
		/// </summary>
		public FrmFastGui(RaptorEEprom eeprom, TipoGriglia tipo)
		{
			InitializeComponent();
			real_eeprom = eeprom;
			// A new eeprom is built for the current control unit id and eeprom version, so that
			// its byte layout matches the caller's before the bytes are copied in.
			this.eeprom = RaptorClass.GetEEpromRaptor(RaptorClass.mainP.IdCentrale, RaptorClass.VersioneEE);
			// Loads the caller's contents into the working instance. Grid edits go to this
			// instance, and saving runs the same copy in the opposite direction.
			this.eeprom.FromByteArray(real_eeprom.ToByteArray(), 0);
			RaptorClass.mainP.GestoreLingua.TraduciStatusStrip(statusStrip1);

            if (tipo == TipoGriglia.ZONE)
            {
                this.Text = _TL("GESTIONE ZONE - MODALITA' GRIGLIA");
                InitProprietaZone();
            }else if(tipo == TipoGriglia.CODICI)
            {
                this.Text = _TL("GESTIONE CODICI - MODALITA' GRIGLIA");
                InitProprietaCodici();
            }else if (tipo == TipoGriglia.OC)
            {
                this.Text = _TL("GESTIONE USCITE - MODALITA' GRIGLIA");
                InitProprietaUscite();
            }

            // Each Init method leaves the list with no selection and the handler hooked, so moving
            // to 0 counts as a change and fills the grid with the first group.
            lstPropZone.SelectedIndex = 0;
		}

		/// <summary>
		/// The handler is unhooked while the list is rebuilt, so that clearing and adding items do
		/// not reload the grid halfway through. The first argument of each CmbItem is the key that
		/// lstPropZone_SelectedIndexChanged compares.
		/// </summary>
		private void InitProprietaZone()
		{
			gestEventi.UnSet_SelectedIndexChanged(lstPropZone);
			lstPropZone.Items.Clear();
			lstPropZone.Items.Add(new CmbItem("STR", _TL("Stringhe Zona")));
			lstPropZone.Items.Add(new CmbItem("ALL_1", _TL("<Tutte le proprietà P1>")));
			lstPropZone.Items.Add(new CmbItem("ACC_1", _TL("    Accensioni P1")));
			lstPropZone.Items.Add(new CmbItem("OPZ_1", _TL("    Opzioni di Zona P1")));
			lstPropZone.Items.Add(new CmbItem("TIPO_1", _TL("    Tipo Zona P1")));
			lstPropZone.Items.Add(new CmbItem("ALL_3", _TL("<Proprietà Comuni>")));
			gestEventi.Set_SelectedIndexChanged(lstPropZone, lstPropZone_SelectedIndexChanged);
			// No selection is left here, so that the constructor's later move to index 0 raises
			// SelectedIndexChanged.
			lstPropZone.SelectedIndex = -1;

			dgPropZone.Rows.Clear();
			dgPropZone.Columns.Clear();
		}

        /// <summary>
        /// Same pattern as InitProprietaZone, with user-code groups. "CODE_ALL" combines the
        /// string, profile and option columns.
        /// </summary>
        private void InitProprietaCodici()
        {
            gestEventi.UnSet_SelectedIndexChanged(lstPropZone);
            lstPropZone.Items.Clear();
            lstPropZone.Items.Add(new CmbItem("CODE_ALL", _TL("<Tutte le proprietà>")));
            lstPropZone.Items.Add(new CmbItem("CODE_STR", _TL("Stringhe Utente")));
            lstPropZone.Items.Add(new CmbItem("CODE_PROFILO", _TL("Numero Profilo")));
            lstPropZone.Items.Add(new CmbItem("CODE_OPZ", _TL("Opzioni")));
            gestEventi.Set_SelectedIndexChanged(lstPropZone, lstPropZone_SelectedIndexChanged);
            lstPropZone.SelectedIndex = -1;

            dgPropZone.Rows.Clear();
            dgPropZone.Columns.Clear();
        }

        /// <summary>
        /// Output mode has one group, which shows the output number and its string.
        /// </summary>
        private void InitProprietaUscite()
        {
            gestEventi.UnSet_SelectedIndexChanged(lstPropZone);
            lstPropZone.Items.Clear();
            lstPropZone.Items.Add(new CmbItem("OC_ALL", _TL("Stringhe OC")));
            gestEventi.Set_SelectedIndexChanged(lstPropZone, lstPropZone_SelectedIndexChanged);
            lstPropZone.SelectedIndex = -1;

            dgPropZone.Rows.Clear();
            dgPropZone.Columns.Clear();
        }

        /// <summary>
        /// Resets the COLUMN_LOADED flag for column indexes 0 to 19 and clears the grid, so the
        /// fill helpers for the new columns take their first-load path. That path adds rows, sets
        /// combo items and makes the label column read-only. Columns are then added in call order,
        /// so the name or number column is always index 0. For example, "OPZ_1" gives column 0 for
        /// the zone name, column 1 for the zone string and columns 2 to 9 for the eight option
        /// bits.
        /// </summary>
        private void lstPropZone_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clear
			for (int c = 0; c < 20; c++)
			{
				gestEventi.AddParametro(dgPropZone, "COLUMN_LOADED_" + c, 0);
			}
			dgPropZone.Rows.Clear();
			dgPropZone.Columns.Clear();

			// Fill
			if (lstPropZone.SelectedIndex >= 0)
			{
				// The key is the first argument passed to CmbItem in the Init methods. A key with
				// no matching branch leaves the grid empty.
				CmbItem item = (CmbItem)lstPropZone.SelectedItem;
				string val = item.chiave.ToString();
				if (val == "ALL")
				{
					LoadColumn_NumeroZona();
					LoadColumn_Stringhe();
					LoadColumn_AccP1();
					LoadColumn_OpzP1();
					LoadColumn_TipoP1();
				}
				else if (val == "STR")
				{
					LoadColumn_NumeroZona();
					LoadColumn_Stringhe();
				}
				else if (val == "ACC_1")
				{
					LoadColumn_NumeroZona();
					LoadColumn_Stringhe();
					LoadColumn_AccP1();
				}
				else if (val == "OPZ_1")
				{
					LoadColumn_NumeroZona();
					LoadColumn_Stringhe();
					LoadColumn_OpzP1();
				}
				else if (val == "TIPO_1")
				{
					LoadColumn_NumeroZona();
					LoadColumn_Stringhe();
					LoadColumn_TipoP1();
				}
				else if (val == "ALL_1")
				{
					LoadColumn_NumeroZona();
					LoadColumn_Stringhe();
					LoadColumn_AccP1();
					LoadColumn_OpzP1();
					LoadColumn_TipoP1();
				}
				else if (val == "ACC_2")
				{
					LoadColumn_NumeroZona();
					LoadColumn_Stringhe();
				}
				else if (val == "ALL_3")
				{
					LoadColumn_NumeroZona();
					LoadColumn_Stringhe();
					LoadColumn_OpzComuni();
				}
				else if (val == "OPZ_2")
				{
					LoadColumn_NumeroZona();
					LoadColumn_Stringhe();
				}
				else if (val == "TIPO_2")
				{
					LoadColumn_NumeroZona();
					LoadColumn_Stringhe();
				}
				else if (val == "ALL_2")
				{
					LoadColumn_NumeroZona();
					LoadColumn_Stringhe();
				}
				else if(val == "CODE_STR")
                {
                    LoadColumn_NumeroUtente();
                    LoadColumn_StringaUtente();
                }
                else if(val == "CODE_CODE")
                {
                    LoadColumn_NumeroUtente();
                }
                else if (val == "CODE_PROFILO")
                {
                    LoadColumn_NumeroUtente();
                    LoadColumn_NumeroProfiloUtente();
                }
                else if (val == "CODE_OPZ")
                {
                    LoadColumn_NumeroUtente();
                    LoadColumn_OpzioniUtente();
                }
                else if (val == "CODE_SETT")
                {
                    LoadColumn_NumeroUtente();
                    LoadColumn_SettoriUtente();
                }
                else if (val == "CODE_ALL")
                {
                    LoadColumn_NumeroUtente();
                    LoadColumn_StringaUtente();
                    LoadColumn_NumeroProfiloUtente();
                    LoadColumn_OpzioniUtente();
                }
                else if (val == "OC_ALL")
                {
                    LoadColumn_NumeroUscita();
                    LoadColumn_StringaOC();
                }
			}
		}

		/// <summary>
		/// Adds a read-only text column with one row per zone (MAX_ZONE rows), filled from
		/// eeprom.GetNomeZona.
		/// </summary>
		private void LoadColumn_NumeroZona()
		{
			// Numero di zona
			DataGridViewTextBoxColumn dgct1 = new DataGridViewTextBoxColumn();
			dgct1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
			dgct1.HeaderText = _TL("N.Zona");
			dgct1.FillWeight = 7;
			int column1 = dgPropZone.Columns.Add(dgct1);

			string[] names = new string[RaptorEEprom.MAX_ZONE];
			for (int c = 0; c < names.Length; c++)
			{
				names[c] = eeprom.GetNomeZona(c);
				String s = CoreLib.EEProm.BITMAP8.GetAsciiString(eeprom.stringhe.zona[c]).Trim();
			}
			FillDataGridLabel(dgPropZone, column1, names);
		}


		/// <summary>
		/// Collects each zone's BITMAP8 string array from the working copy. FillDataGridTxtString
		/// registers these arrays so that edited text is written back into them.
		/// </summary>
		private void LoadColumn_Stringhe()
		{
			// Nome zona
			DataGridViewTextBoxColumn dgct2 = new DataGridViewTextBoxColumn();
			dgct2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
			dgct2.HeaderText = _TL("Stringa\r\nZona");
			dgct2.FillWeight = 8;
			int column2 = dgPropZone.Columns.Add(dgct2);

			CoreLib.EEProm.BITMAP8[][] tmpStr = new CoreLib.EEProm.BITMAP8[RaptorEEprom.MAX_ZONE][];
			for (int c = 0; c < tmpStr.Length; c++)
			{
				tmpStr[c] = eeprom.stringhe.zona[c];
			}
			FillDataGridTxtString(dgPropZone, column2, tmpStr);
		}



		/// <summary>
		/// Four checkbox columns show bits 0 to 3 of each zone's accensioni, with row r for zone r.
		/// For example, if zone 5 has bit 2 set, the "P1 AR" cell in row 5 is checked.
		/// </summary>
		private void LoadColumn_AccP1()
		{
			// ACCENSIONI (P1)
			DataGridViewCheckBoxColumn dgct31P1 = new DataGridViewCheckBoxColumn();
			DataGridViewCheckBoxColumn dgct32P1 = new DataGridViewCheckBoxColumn();
			DataGridViewCheckBoxColumn dgct33P1 = new DataGridViewCheckBoxColumn();
			DataGridViewCheckBoxColumn dgct34P1 = new DataGridViewCheckBoxColumn();
			dgct31P1.HeaderText = "P1\r\nON";
			dgct32P1.HeaderText = "P1\r\nHO";
			dgct33P1.HeaderText = "P1\r\nAR";
			dgct34P1.HeaderText = "P1\r\nPE";
			dgct31P1.FillWeight = 3;
			dgct32P1.FillWeight = 3;
			dgct33P1.FillWeight = 3;
			dgct34P1.FillWeight = 3;
			dgct31P1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
			dgct32P1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
			dgct33P1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
			dgct34P1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
			int column31P1 = dgPropZone.Columns.Add(dgct31P1);
			int column32P1 = dgPropZone.Columns.Add(dgct32P1);
			int column33P1 = dgPropZone.Columns.Add(dgct33P1);
			int column34P1 = dgPropZone.Columns.Add(dgct34P1);

			BITMAP_N[] bm = new BITMAP_N[RaptorEEprom.MAX_ZONE];
			for (int c = 0; c < bm.Length; c++)
			{
				bm[c] = eeprom.zona[c].accensioni;
			}
			FillDataGridChekBox(dgPropZone, column31P1, bm, 0);
			FillDataGridChekBox(dgPropZone, column32P1, bm, 1);
			FillDataGridChekBox(dgPropZone, column33P1, bm, 2);
			FillDataGridChekBox(dgPropZone, column34P1, bm, 3);
		}

		/// <summary>
		/// Builds checkbox columns for option bits 0 to 7 of each zone's attributi. The headers
		/// come from the FLAG_OPZIONI descriptions of zone 0 in real_eeprom. idgvt3 is sized to the
		/// full flag count, but only its first eight slots are used here; bits 8 and 9 are shown by
		/// LoadColumn_OpzComuni.
		/// </summary>
		private void LoadColumn_OpzP1()
		{
			// OPZIONI (P1) - no debug
			int[] idgvt3 = new int[eeprom.zona[0].FLAG_OPZIONI.Length];
			for (int a = 0; a < 8; a++)
			{
				DataGridViewCheckBoxColumn dgvt3 = new DataGridViewCheckBoxColumn();
				dgvt3.FillWeight = 5.0F;
				dgvt3.HeaderText = "P1\r\n" + real_eeprom.zona[0].FLAG_OPZIONI[a].Descrizione;
				dgvt3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
				idgvt3[a] = dgPropZone.Columns.Add(dgvt3);
			}
			BITMAP_N[] bm3 = new BITMAP_N[RaptorEEprom.MAX_ZONE];
			for (int c = 0; c < bm3.Length; c++)
			{
				bm3[c] = eeprom.zona[c].attributi;
			}
			// colonne dinamiche
			for (int a = 0; a < 8; a++)
			{
				FillDataGridChekBox(dgPropZone, idgvt3[a], bm3, a);
			}
		}

		/// <summary>
		/// Adds seven columns in a fixed order: attributi bits 8 and 9, attributi_hw bit 0, then
		/// four combo columns for the zone's oc[0] to oc[3] bytes. idgvt3 keeps their grid indexes
		/// in that same order.
		/// </summary>
		private void LoadColumn_OpzComuni()
		{
			int[] idgvt3 = new int[7];
			{
				DataGridViewCheckBoxColumn dgct44 = new DataGridViewCheckBoxColumn();
				dgct44.FillWeight = 10;
				dgct44.HeaderText = real_eeprom.zona[0].FLAG_OPZIONI[8].Descrizione;
				dgct44.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
				idgvt3[0] = dgPropZone.Columns.Add(dgct44);
			}
			{
				DataGridViewCheckBoxColumn dgct45 = new DataGridViewCheckBoxColumn();
				dgct45.FillWeight = 10;
				dgct45.HeaderText = real_eeprom.zona[0].FLAG_OPZIONI[9].Descrizione;
				dgct45.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
				idgvt3[1] = dgPropZone.Columns.Add(dgct45);
			}
			{
				DataGridViewCheckBoxColumn dgct46 = new DataGridViewCheckBoxColumn();
				dgct46.FillWeight = 10;
				dgct46.HeaderText = real_eeprom.zona[0].FLAG_ATTRIBUTI_HW[0].Descrizione;
				dgct46.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
				idgvt3[2] = dgPropZone.Columns.Add(dgct46);
			}
			for (int a = 0; a < 4; a++)
			{
				DataGridViewComboBoxColumn dgct47 = new DataGridViewComboBoxColumn();
				dgct47.FillWeight = 10;
				dgct47.HeaderText = _TL("OC");
				dgct47.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
				idgvt3[3 + a] = dgPropZone.Columns.Add(dgct47);
			}
			BITMAP_N[] bm3_1 = new BITMAP_N[RaptorEEprom.MAX_ZONE];
			BITMAP_N[] bm3_2 = new BITMAP_N[RaptorEEprom.MAX_ZONE];
			for (int c = 0; c < bm3_1.Length; c++)
			{
				bm3_1[c] = eeprom.zona[c].attributi;
				bm3_2[c] = eeprom.zona[c].attributi_hw;
			}
			// colonne dinamiche
			FillDataGridChekBox(dgPropZone, idgvt3[0], bm3_1, 8);
			FillDataGridChekBox(dgPropZone, idgvt3[1], bm3_1, 9);
			FillDataGridChekBox(dgPropZone, idgvt3[2], bm3_2, 0);

			// colonne dinamiche
			CoreLib.EEProm.BITMAP8[] flags_OC = new CoreLib.EEProm.BITMAP8[RaptorEEprom.MAX_OC];
			CoreLib.EEProm.BITMAP8[] bm_oc0 = new CoreLib.EEProm.BITMAP8[RaptorEEprom.MAX_ZONE];
			CoreLib.EEProm.BITMAP8[] bm_oc1 = new CoreLib.EEProm.BITMAP8[RaptorEEprom.MAX_ZONE];
			CoreLib.EEProm.BITMAP8[] bm_oc2 = new CoreLib.EEProm.BITMAP8[RaptorEEprom.MAX_ZONE];
			CoreLib.EEProm.BITMAP8[] bm_oc3 = new CoreLib.EEProm.BITMAP8[RaptorEEprom.MAX_ZONE];

			for (int a = 0; a < bm_oc0.Length; a++)
			{
				bm_oc0[a] = eeprom.zona[a].oc[0];
				bm_oc1[a] = eeprom.zona[a].oc[1];
				bm_oc2[a] = eeprom.zona[a].oc[2];
				bm_oc3[a] = eeprom.zona[a].oc[3];
			}
			for (int a = 0; a < flags_OC.Length; a++)
			{
                if (a > 0)
                {
                    flags_OC[a] = (CoreLib.EEProm.BITMAP8)(new CoreLib.EEProm.BITMAP8("", a.ToString())).FromInt(a - 1);
                }
                else
                {
                    flags_OC[a] = (CoreLib.EEProm.BITMAP8)(new CoreLib.EEProm.BITMAP8("", a.ToString())).FromInt(255);
                }
			}
			FillDataGridComboBox(dgPropZone, idgvt3[3], bm_oc0, flags_OC);
			FillDataGridComboBox(dgPropZone, idgvt3[4], bm_oc1, flags_OC);
			FillDataGridComboBox(dgPropZone, idgvt3[5], bm_oc2, flags_OC);
			FillDataGridComboBox(dgPropZone, idgvt3[6], bm_oc3, flags_OC);
		}

		/// <summary>
		/// A combo column for each zone's tipo. Its choices are the FLAG_TIPO entries of zone 0 in
		/// real_eeprom, matched to the stored value by integer.
		/// </summary>
		private void LoadColumn_TipoP1()
		{
			// TIPO (P1)
			DataGridViewComboBoxColumn dgct51P1 = new DataGridViewComboBoxColumn();
			dgct51P1.HeaderText = _TL("P1\r\nTipo Zona");
			dgct51P1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
			dgct51P1.FillWeight = 12;
			int column51P1 = dgPropZone.Columns.Add(dgct51P1);

			BITMAP_N[] bm6p0 = new BITMAP_N[RaptorEEprom.MAX_ZONE];
			for (int c = 0; c < bm6p0.Length; c++)
			{
				bm6p0[c] = eeprom.zona[c].tipo;
			}
			FillDataGridComboBox(dgPropZone, column51P1, bm6p0, real_eeprom.zona[0].FLAG_TIPO);
		}

		/// <summary>
		/// Colonna numero utente
		/// </summary>
		private void LoadColumn_NumeroUtente()
		{
			DataGridViewTextBoxColumn dgct1 = new DataGridViewTextBoxColumn();
			dgct1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
			dgct1.HeaderText = _TL("N.Utente");
			dgct1.FillWeight = 5;
			int column1 = dgPropZone.Columns.Add(dgct1);

			// One row per user (MAX_UTENTI rows), labelled with eeprom.GetNomeUtente.
			string[] names = new string[RaptorEEprom.MAX_UTENTI];
			for (int c = 0; c < names.Length; c++)
			{
				names[c] = eeprom.GetNomeUtente(c);
			}
			FillDataGridLabel(dgPropZone, column1, names);
		}

		/// <summary>
		/// Colonna stringa utente
		/// </summary>
		private void LoadColumn_StringaUtente()
		{
			DataGridViewTextBoxColumn dgct2 = new DataGridViewTextBoxColumn();
			dgct2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
			dgct2.HeaderText = _TL("Stringa\r\nUtente");
			dgct2.FillWeight = 10;
			int column2 = dgPropZone.Columns.Add(dgct2);

			// Users at or beyond the length of stringheEep.utente get a null entry instead of a
			// string array.
			CoreLib.EEProm.BITMAP8[][] tmpStr = new CoreLib.EEProm.BITMAP8[RaptorEEprom.MAX_UTENTI][];
			for (int c = 0; c < tmpStr.Length; c++)
			{
				tmpStr[c] = eeprom.stringheEep.utente.Length > c ? eeprom.stringheEep.utente[c] : null;
			}
			FillDataGridTxtString(dgPropZone, column2, tmpStr);
		}

        /// <summary>
        /// A combo column for each user's profile number. The choices store zero-based values and
        /// show one-based names, so a stored 0 appears as "Profilo 1".
        /// </summary>
        private void LoadColumn_NumeroProfiloUtente()
        {
            DataGridViewComboBoxColumn c = new DataGridViewComboBoxColumn();
            c.HeaderText = _TL("Numero\r\nProfilo");
            c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
            c.FillWeight = 10;
            int column = dgPropZone.Columns.Add(c);
            

            BITMAP_N[] bm = new BITMAP_N[RaptorEEprom.MAX_UTENTI];
            for (int cur = 0; cur < bm.Length; cur++)
            {
                bm[cur] = eeprom.utente[cur].profilo;
            }

            // 32 profiles are offered when MAX_UTENTI is 512 or more, otherwise 8.
            int max_profili = 32;
            if(RaptorEEprom.MAX_UTENTI < 512)
            {
                max_profili = 8;
            }

            BITMAP_N[] flags = new BITMAP_N[max_profili];
            for (int cur = 0; cur < flags.Length; cur++)
            {
                flags[cur] = new BITMAP8();
                flags[cur].IntValue = cur;
                flags[cur].Descrizione = _TL("Profilo") + " " + (cur + 1);
            }

            FillDataGridComboBox(dgPropZone, column, bm, flags);
        }

        /// <summary>
        /// One checkbox column for each entry in the user FLAG_ATTRIBUTI list of the working copy.
        /// Each column shows the bit of the user's attributi at the position that GetLSBLocation
        /// returns for the matching real_eeprom flag.
        /// </summary>
        private void LoadColumn_OpzioniUtente()
        {
            int[] idgvt3 = new int[eeprom.utente[0].FLAG_ATTRIBUTI.Length];
            for (int a = 0; a < eeprom.utente[0].FLAG_ATTRIBUTI.Length; a++)
            {
                DataGridViewCheckBoxColumn dgvt3 = new DataGridViewCheckBoxColumn();
                dgvt3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
                dgvt3.FillWeight = 3.0F;
                dgvt3.HeaderText = real_eeprom.utente[0].FLAG_ATTRIBUTI[a].Descrizione;
                idgvt3[a] = dgPropZone.Columns.Add(dgvt3);
            }
            BITMAP_N[] bm = new BITMAP_N[RaptorEEprom.MAX_UTENTI];
            for (int c = 0; c < bm.Length; c++)
            {
                bm[c] = eeprom.utente[c].attributi;
            }
            // colonne dinamiche
            for (int a = 0; a < eeprom.utente[0].FLAG_ATTRIBUTI.Length; a++)
            {
                FillDataGridChekBox(dgPropZone, idgvt3[a], bm, ((BITMAP_N)real_eeprom.utente[0].FLAG_ATTRIBUTI[a]).GetLSBLocation());
            }
        }

        /// <summary>
        /// Builds 64 single-bit BITMAP64 masks, where mask i has bit i set and the header "Sett."
        /// followed by i + 1. Each mask becomes one checkbox column, and a column shows that bit of
        /// each user's settori.
        /// </summary>
        private void LoadColumn_SettoriUtente()
        {
            BITMAP64[] bitmaps = new BITMAP64[RaptorEEprom.MAX_SETTORI];
            for(int i=0; i<64; i++)
            {
                bitmaps[i] = new BITMAP64("", "Sett.\r\n" + (i + 1));
                bitmaps[i].SetAt(i, true);
            }

            int[] id_col = new int[bitmaps.Length];
            for (int i = 0; i < bitmaps.Length; i++)
            {
                DataGridViewCheckBoxColumn dgvt3 = new DataGridViewCheckBoxColumn();
                dgvt3.FillWeight = 5.0F;
                dgvt3.HeaderText = bitmaps[i].Descrizione;
                id_col[i] = dgPropZone.Columns.Add(dgvt3);
            }

            //Lista delle bitmask
            BITMAP_N[] bm = new BITMAP_N[RaptorEEprom.MAX_UTENTI];
            for (int c = 0; c < bm.Length; c++)
            {
                bm[c] = eeprom.utente[c].settori;
            }
            //Lista delle BITMASK DI CHECK
            for (int i = 0; i < eeprom.utente[0].FLAG_ATTRIBUTI.Length; i++)
            {
                FillDataGridChekBox(dgPropZone, id_col[i], bm, ((BITMAP_N)bitmaps[i]).GetLSBLocation());
            }
        }

        /// <summary>
        /// Output number column, one row per output (MAX_OC rows), filled with eeprom.GetNomeOc.
        /// Unlike the zone and user columns, its header is not translated.
        /// </summary>
        private void LoadColumn_NumeroUscita()
        {
            DataGridViewTextBoxColumn dgct1 = new DataGridViewTextBoxColumn();
            dgct1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
            dgct1.HeaderText = "N.Uscita";
            dgct1.FillWeight = 3;
            int column1 = dgPropZone.Columns.Add(dgct1);

            string[] names = new string[RaptorEEprom.MAX_OC];
            for (int c = 0; c < names.Length; c++)
            {
                names[c] = eeprom.GetNomeOc(c);
            }
            FillDataGridLabel(dgPropZone, column1, names);
        }

        /// <summary>
        /// Registers each output's BITMAP8 string array from eeprom.stringhe.oc, so that text edits
        /// are stored back into them.
        /// </summary>
        private void LoadColumn_StringaOC()
        {
            DataGridViewTextBoxColumn dgct2 = new DataGridViewTextBoxColumn();
            dgct2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
            dgct2.HeaderText = "Stringa\r\nOC";
            dgct2.FillWeight = 10;
            int column2 = dgPropZone.Columns.Add(dgct2);

            CoreLib.EEProm.BITMAP8[][] tmpStr = new CoreLib.EEProm.BITMAP8[RaptorEEprom.MAX_OC][];
            for (int c = 0; c < tmpStr.Length; c++)
            {
                tmpStr[c] = eeprom.stringhe.oc[c];
            }
            FillDataGridTxtString(dgPropZone, column2, tmpStr);
        }

        private void LoadColumn_TipoOC()
        {
        }

        /// <summary>
        /// Turns each bitmap's Descrizione into a string and reuses the string overload.
        /// </summary>
        private void FillDataGridLabel(DataGridView dgv, int numeroColonna, BITMAP_N[] labelName)
		{
			List<string> log = new List<string>();
			foreach (BITMAP_N bn in labelName)
			{
				log.Add(bn.Descrizione);
			}
			FillDataGridLabel(dgv, numeroColonna, log.ToArray());
		}

		/// <summary>
		/// Runs only while the column's COLUMN_LOADED flag is 0. It makes the column read-only,
		/// hides row headers and blocks resizing, adding and deleting rows. Rows are only ever
		/// added, never removed, so the grid ends up with as many rows as the longest column passed
		/// in. No TIPO entry is stored for this column, so dgv_CellValueChanged ignores it.
		/// </summary>
		private void FillDataGridLabel(DataGridView dgv, int numeroColonna, String[] labelName)
		{
			if ((int)gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 0) == 0)
			{
				dgv.AllowDrop = false;
				dgv.AllowUserToAddRows = false;
				dgv.AllowUserToDeleteRows = false;
				dgv.RowHeadersVisible = false;
				dgv.AllowUserToResizeColumns = false;
				dgv.AllowUserToResizeRows = false;
				dgv.Columns[numeroColonna].ReadOnly = true;
				dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
				dgv.SuspendLayout();
				// The value handler is unhooked while the fill helpers write cells, so
				// programmatic values are not treated as user edits. It is hooked again after the
				// try block.
				gestEventi.UnSet_CellValueChanged(dgv);
				try
				{
					int rowCount = dgv.Rows.Count;
					int dif = labelName.Length - rowCount;
					if (dif > 0)
					{
						dgv.Rows.Add(dif);
					}
					for (int cur = 0; cur < labelName.Length; cur++)
					{
						dgv[numeroColonna, cur].Value = labelName[cur];
					}
				}
				catch { }
				gestEventi.Set_CellValueChanged(dgv, dgv_CellValueChanged);
				dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				dgv.ResumeLayout(true);
			}
		}


		private void FillDataGridChekBox(DataGridView dgv, int numeroColonna, BITMAP_N bitmap)
		{
            // This builds one mask per bit of the bitmap, and mask a has only bit a set. Row a is
            // then checked when bit a of the bitmap is set.
            CoreLib.EEProm.BITMAP_N[] flag = new CoreLib.EEProm.BITMAP_N[bitmap.ByteCount * 8];
            for (int a = 0; a < bitmap.ByteCount * 8; a++)
            {
                flag[a] = new CoreLib.EEProm.BITMAP_N(bitmap.ByteCount * 8);
                flag[a].SetAt(a, true);
            }
            FillDataGridChekBox(dgv, numeroColonna, bitmap, flag);
        }

		/// <summary>
		/// Cell cur is checked when bitmap AND flag[cur] is non-zero. The column is registered as
		/// "CHKBOX" together with the single bitmap and its masks, which dgv_CellValueChanged uses
		/// to set or clear one mask per row. On a reload, the first-load branch is skipped: cells
		/// get a white background and their values are refreshed.
		/// </summary>
		private void FillDataGridChekBox(DataGridView dgv, int numeroColonna, BITMAP_N bitmap, BITMAP_N[] flag)
		{
			dgv.SuspendLayout();
			gestEventi.UnSet_CellValueChanged(dgv);
			try
			{
				if ((int)gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 0) == 0)
				{
					int rowCount = dgv.Rows.Count;
					int dif = flag.Length - rowCount;
					if (dif > 0)
					{
						dgv.Rows.Add(dif);
					}
					for (int cur = 0; cur < flag.Length; cur++)
					{
						if (bitmap.GetAND(flag[cur]).ToInt() != 0)
						{
							dgv[numeroColonna, cur].Value = true;
						}
						else
						{
							dgv[numeroColonna, cur].Value = false;
						}
					}
				}
				else
				{
					for (int cur = 0; cur < flag.Length; cur++)
					{
						dgv[numeroColonna, cur].Style.BackColor = Color.White;
						if (bitmap.GetAND(flag[cur]).ToInt() != 0)
						{
							dgv[numeroColonna, cur].Value = true;
						}
						else
						{
							dgv[numeroColonna, cur].Value = false;
						}
					}
				}
				gestEventi.AddParametro(dgv, "TIPO_" + numeroColonna, "CHKBOX");
				gestEventi.AddParametro(dgv, "BITMAP_" + numeroColonna, bitmap);
				gestEventi.AddParametro(dgv, "FLAG[]_" + numeroColonna, flag);
				gestEventi.Set_CellValueChanged(dgv, dgv_CellValueChanged);
			}
			catch { }
			dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgv.ResumeLayout(true);
		}

	
		/// <summary>
		/// Row cur shows bit numero_bit of bitmap[cur]. The column is registered as "CHKBOX2" with
		/// the bitmap array and the bit number, so an edit flips that one bit of the row's own
		/// bitmap.
		/// </summary>
		private void FillDataGridChekBox(DataGridView dgv, int numeroColonna, BITMAP_N[] bitmap, int numero_bit)
		{
			dgv.SuspendLayout();
			gestEventi.UnSet_CellValueChanged(dgv);
			try
			{
				if ((int)gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 0) == 0)
				{
					int rowCount = dgv.Rows.Count;
					int dif = bitmap.Length - rowCount;
					if (dif > 0)
					{
						dgv.Rows.Add(dif);
					}
					for (int cur = 0; cur < bitmap.Length; cur++)
					{
						if (bitmap[cur].GetAt(numero_bit))
						{
							dgv[numeroColonna, cur].Value = true;
						}
						else
						{
							dgv[numeroColonna, cur].Value = false;
						}
					}
				}
				else
				{
					for (int cur = 0; cur < bitmap.Length; cur++)
					{
						dgv[numeroColonna, cur].Style.BackColor = Color.White;
						if (bitmap[cur].GetAt(numero_bit))
						{
							dgv[numeroColonna, cur].Value = true;
						}
						else
						{
							dgv[numeroColonna, cur].Value = false;
						}
					}
				}
				gestEventi.AddParametro(dgv, "TIPO_" + numeroColonna, "CHKBOX2");
				gestEventi.AddParametro(dgv, "BITMAP[]_" + numeroColonna, bitmap);
				gestEventi.AddParametro(dgv, "NBIT_" + numeroColonna, numero_bit);
				gestEventi.Set_CellValueChanged(dgv, dgv_CellValueChanged);
			}
			catch { }
			dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgv.ResumeLayout(true);
		}

		/// <summary>
		/// On the first load, every cell gets the full list of flag descriptions. Its value is set
		/// to the description whose integer equals the row's bitmap; if no flag matches, the value
		/// is left unset. On a reload only the value is refreshed. dgv_CellValueChanged maps the
		/// chosen text back to a flag by description, so descriptions must be distinct for an edit
		/// to store the right value.
		/// </summary>
		private void FillDataGridComboBox(DataGridView dgv, int numeroColonna, BITMAP_N[] bitmaps, BITMAP_N[] flags)
		{
			dgv.SuspendLayout();
			gestEventi.UnSet_CellValueChanged(dgv);
			try
			{
				if ((int)gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 0) == 0)
				{
					int rowCount = dgv.Rows.Count;
					int dif = bitmaps.Length - rowCount;
					if (dif > 0)
					{
						dgv.Rows.Add(dif);
					}
					for (int cur = 0; cur < bitmaps.Length; cur++)
					{
						DataGridViewComboBoxCell dgvcbc = (DataGridViewComboBoxCell)dgv[numeroColonna, cur];
						dgvcbc.Items.Clear();
						foreach (BITMAP_N bn in flags)
						{
							dgvcbc.Items.Add(bn.Descrizione);
							if (bitmaps[cur].ToInt() == bn.ToInt())
							{
								dgvcbc.Value = bn.Descrizione;
							}
						}
					}
				}
				else
				{
					for (int cur = 0; cur < bitmaps.Length; cur++)
					{
						dgv[numeroColonna, cur].Style.ForeColor = SystemColors.ControlText;
						DataGridViewComboBoxCell dgvcbc = (DataGridViewComboBoxCell)dgv[numeroColonna, cur];
						foreach(BITMAP_N bn in flags)
						{
							if (bitmaps[cur].ToInt() == bn.ToInt())
							{
								dgvcbc.Value = bn.Descrizione;
								break;
							}
						}
					}
				}
				gestEventi.AddParametro(dgv, "TIPO_" + numeroColonna, "CMBBOX");
				gestEventi.AddParametro(dgv, "BITMAP[]_" + numeroColonna, bitmaps);
				gestEventi.AddParametro(dgv, "FLAG[]_" + numeroColonna, flags);
				gestEventi.Set_CellValueChanged(dgv, dgv_CellValueChanged);
			}
			catch { }
			dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgv.ResumeLayout(true);
		}



		/// <summary>
		/// Shows each byte array as a cross-nibble numeric string and registers the column as
		/// "TXT_CODE_BOX". The input limit is twice the length of the first array, because each
		/// byte holds two digits; for example, three bytes allow six characters.
		/// </summary>
		private void FillDataGridCodeString(DataGridView dgv, int numeroColonna, BITMAP_N[][] bitmaps)
		{
			dgv.SuspendLayout();
			gestEventi.UnSet_CellValueChanged(dgv);
			try
			{
				if ((int)gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 0) == 0)
				{
					int rowCount = dgv.Rows.Count;
					int dif = bitmaps.Length - rowCount;
					if (dif > 0)
					{
						dgv.Rows.Add(dif);
					}
					for (int cur = 0; cur < bitmaps.Length; cur++)
					{
						DataGridViewTextBoxCell dgvtbc = (DataGridViewTextBoxCell)dgv[numeroColonna, cur];
						if (bitmaps.Length != 0)
						{
							dgvtbc.MaxInputLength = (bitmaps[0].Length * 2);
						}
						dgvtbc.Value = CoreLib.EEProm.BITMAP8.GetCrossNibbleNumericString((CoreLib.EEProm.BITMAP8[])(bitmaps[cur]));
					}
				}
				else
				{
					for (int cur = 0; cur < bitmaps.Length; cur++)
					{
						dgv[numeroColonna, cur].Style.ForeColor = SystemColors.ControlText;
						DataGridViewTextBoxCell dgvtbc = (DataGridViewTextBoxCell)dgv[numeroColonna, cur];
						dgvtbc.Value = CoreLib.EEProm.BITMAP8.GetCrossNibbleNumericString((CoreLib.EEProm.BITMAP8[])(bitmaps[cur]));
					}
				}
				gestEventi.AddParametro(dgv, "TIPO_" + numeroColonna, "TXT_CODE_BOX");
				gestEventi.AddParametro(dgv, "BITMAP[][]_" + numeroColonna, bitmaps);
				gestEventi.Set_CellValueChanged(dgv, dgv_CellValueChanged);
			}
			catch { }
			dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgv.ResumeLayout(true);
		}

		/// <summary>
		/// Shows each BITMAP8 array as ASCII text and registers the column as "TXT_BOX" with the
		/// arrays. The arrays are stored because dgv_CellValueChanged needs them to save the edited
		/// text. Input is capped at 16 characters, whatever the array length.
		/// </summary>
		private void FillDataGridTxtString(DataGridView dgv, int numeroColonna, BITMAP_N[][] bitmaps)
		{
			dgv.SuspendLayout();
			gestEventi.UnSet_CellValueChanged(dgv);
			try
			{
				if ((int)gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 0) == 0)
				{
					int rowCount = dgv.Rows.Count;
					int dif = bitmaps.Length - rowCount;
					if (dif > 0)
					{
						dgv.Rows.Add(dif);
					}
					for (int cur = 0; cur < bitmaps.Length; cur++)
					{
						DataGridViewTextBoxCell dgvtbc = (DataGridViewTextBoxCell)dgv[numeroColonna, cur];
						dgvtbc.MaxInputLength = 16;
						dgvtbc.Value = CoreLib.EEProm.BITMAP8.GetAsciiString((CoreLib.EEProm.BITMAP8[])(bitmaps[cur]));
					}
				}
				else
				{
					for (int cur = 0; cur < bitmaps.Length; cur++)
					{
						dgv[numeroColonna, cur].Style.ForeColor = SystemColors.ControlText;
						DataGridViewTextBoxCell dgvtbc = (DataGridViewTextBoxCell)dgv[numeroColonna, cur];
						// Testo
						dgvtbc.Value = CoreLib.EEProm.BITMAP8.GetAsciiString((CoreLib.EEProm.BITMAP8[])(bitmaps[cur]));
					}
				}
				gestEventi.AddParametro(dgv, "TIPO_" + numeroColonna, "TXT_BOX");
				// Necessario a salvare
				gestEventi.AddParametro(dgv, "BITMAP[][]_" + numeroColonna, bitmaps);
				gestEventi.Set_CellValueChanged(dgv, dgv_CellValueChanged);
			}
			catch { }
			dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgv.ResumeLayout(true);
		}

		/// <summary>
		/// Looks up the column's TIPO entry and applies the new cell value to the bitmaps that the
		/// fill helper stored for that column. Negative row or column indexes are skipped, and
		/// columns with no TIPO entry, such as the label column, get an empty tag and are ignored.
		/// </summary>
		private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				DataGridView dgv = (DataGridView)sender;
				string tipo = (string)gestEventi.GetParametro((Control)sender, "TIPO_" + e.ColumnIndex, "");

				if (tipo == "CHKBOX")
				{
					// The new value is computed and then written into the stored bitmap with
					// CopyFrom. For example, with a bitmap of 0101, checking the row whose mask is
					// 0010 gives 0111, and then unchecking the row whose mask is 0001 gives 0110.
					BITMAP_N flag_bitmap = (BITMAP_N)gestEventi.GetParametro((Control)sender, "BITMAP_" + e.ColumnIndex, null);
					BITMAP_N[] flag_mask = (BITMAP_N[])gestEventi.GetParametro((Control)sender, "FLAG[]_" + e.ColumnIndex, null);
					if(flag_mask.Length > e.RowIndex)
                    {
                        BITMAP_N mask = flag_mask[e.RowIndex];
                        flag_bitmap.ToInt();
                        if ((Boolean)dgv[e.ColumnIndex, e.RowIndex].Value == true)
                        {
                            flag_bitmap.CopyFrom((BITMAP_N)flag_bitmap.GetOR(mask));
                        }
                        else
                        {
                            flag_bitmap.CopyFrom((BITMAP_N)flag_bitmap.GetAND(mask.GetNOT()));
                        }
                        flag_bitmap.ToInt();
                    }
				}
				if (tipo == "CHKBOX2")
				{
					BITMAP_N[] flag_bitmap = (BITMAP_N[])gestEventi.GetParametro((Control)sender, "BITMAP[]_" + e.ColumnIndex, null);
					// The default of -1 makes the bounds check below skip the write when no bit
					// number was stored for the column.
					int nbit = (int)gestEventi.GetParametro((Control)sender, "NBIT_" + e.ColumnIndex, -1);
                    if (flag_bitmap.Length > e.RowIndex && nbit >= 0)
                    {
                        flag_bitmap[e.RowIndex].GetAt(nbit);
                        flag_bitmap[e.RowIndex].SetAt(nbit, (Boolean)dgv[e.ColumnIndex, e.RowIndex].Value);
                        flag_bitmap[e.RowIndex].GetAt(nbit);
                    }
				}
				else if (tipo == "CMBBOX")
				{
					// Finds the flag whose description equals the text shown in the cell and
					// copies that flag's value into the row's bitmap. If no flag matches, the
					// bitmap is left unchanged. With flags_OC, choosing "2" stores 1.
					BITMAP_N[] bm = (BITMAP_N[])gestEventi.GetParametro((Control)sender, "BITMAP[]_" + e.ColumnIndex, null);
					BITMAP_N[] flags = (BITMAP_N[])gestEventi.GetParametro((Control)sender, "FLAG[]_" + e.ColumnIndex, null);
					string sVal = ((DataGridViewComboBoxCell)dgv[e.ColumnIndex, e.RowIndex]).Value.ToString();
					if(bm.Length > e.RowIndex)
                    {
                        BITMAP_N b = bm[e.RowIndex];

                        b.ToInt();
                        foreach (BITMAP_N flag in flags)
                        {
                            if (flag.Descrizione == sVal)
                            {
                                b.CopyFrom(flag);
                                break;
                            }
                        }
                        b.ToInt();
                    }
				}
				else if (tipo == "TXT_CODE_BOX")
				{
					// Parses the edited text back into the row's byte array as cross-nibble
					// digits. The read before and after the write does not change any state.
					BITMAP_N[][] stringa = (BITMAP_N[][])gestEventi.GetParametro((Control)sender, "BITMAP[][]_" + e.ColumnIndex, null);
					DataGridViewTextBoxCell dgvtbc = (DataGridViewTextBoxCell)dgv[e.ColumnIndex, e.RowIndex];
                    if (stringa.Length > e.RowIndex)
                    {
                        String d = CoreLib.EEProm.BITMAP8.GetCrossNibbleNumericString((CoreLib.EEProm.BITMAP8[])(stringa[e.RowIndex])); // Test per il debug
                        CoreLib.EEProm.BITMAP8.SetCrossNibbleNumericString((CoreLib.EEProm.BITMAP8[])(stringa[e.RowIndex]), dgvtbc.Value.ToString());
                        d = CoreLib.EEProm.BITMAP8.GetCrossNibbleNumericString((CoreLib.EEProm.BITMAP8[])(stringa[e.RowIndex]));
                    }
                }
                else if (tipo == "TXT_BOX")
				{
					// A null cell value is stored as an empty string, so clearing a text cell
					// empties the string in the eeprom copy.
					BITMAP_N[][] stringa = (BITMAP_N[][])gestEventi.GetParametro((Control)sender, "BITMAP[][]_" + e.ColumnIndex, null);
					DataGridViewTextBoxCell dgvtbc = (DataGridViewTextBoxCell)dgv[e.ColumnIndex, e.RowIndex];
                    if (stringa.Length > e.RowIndex)
                    {
                        String d = CoreLib.EEProm.BITMAP8.GetAsciiString((CoreLib.EEProm.BITMAP8[])(stringa[e.RowIndex])); // Test per il debug
                        // Salvo nei bit della EEprom
                        if (dgvtbc.Value != null)
                        {
                            CoreLib.EEProm.BITMAP8.SetAsciiString((CoreLib.EEProm.BITMAP8[])(stringa[e.RowIndex]), dgvtbc.Value.ToString());
                        }
                        else
                        {
                            CoreLib.EEProm.BITMAP8.SetAsciiString((CoreLib.EEProm.BITMAP8[])(stringa[e.RowIndex]), "");
                        }
                        d = CoreLib.EEProm.BITMAP8.GetAsciiString((CoreLib.EEProm.BITMAP8[])(stringa[e.RowIndex]));
                    }
                }
			}
		}

		/// <summary>
		/// The question appears only when the user closes the window without using either button.
		/// Answering No cancels the close. Other close reasons skip the question, and the working
		/// copy is then dropped unsaved.
		/// </summary>
		private void FrmFastGuiZone_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!can_close && e.CloseReason == CloseReason.UserClosing)
			{
				DialogResult dr = MessageBox.Show("Eventuali modifiche andranno perdute.\nContinuare comunque?",
					"Attenzione",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question);
				e.Cancel = (dr == DialogResult.No);
			}
		}

		/// <summary>
		/// Closes without copying anything back, so real_eeprom keeps its earlier contents.
		/// </summary>
		private void btnAnnulla_Click(object sender, EventArgs e)
		{
			can_close = true;
			Close();
		}

		/// <summary>
		/// The working copy's bytes are written into the caller's eeprom before closing, which
		/// makes all grid edits take effect at once.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			real_eeprom.FromByteArray(this.eeprom.ToByteArray(), 0);
			can_close = true;
			Close();
		}

		/// <summary>
		/// Acts only on an editable current cell. A key code that shares bits with Keys.ShiftKey
		/// opens the editor with its text selected. Delete sets the cell to an empty string, which
		/// dgv_CellValueChanged stores as an empty string for text columns.
		/// </summary>
		private void dgPropZone_KeyDown(object sender, KeyEventArgs e)
		{
			if (dgPropZone.CurrentCell != null &&
				!dgPropZone.CurrentCell.ReadOnly)
			{
				if ((e.KeyCode & Keys.ShiftKey) > 0)
				{
					dgPropZone.BeginEdit(true);
				}
				if (e.KeyValue == (int)Keys.Delete && !dgPropZone.CurrentCell.ReadOnly)
				{
					dgPropZone.CurrentCell.Value = "";
				}
			}
		}
	}
}
