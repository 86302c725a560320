/*
 * Event handlers and loaders for the word, keyboard, authorization, A600, network and siren pages
 * of ctrlProgrammaEE, each moving values between form controls and fields of the shared eeprom
 * object. LoadWordList fills the word list views and the five word combos from a per-language
 * file, and the user moves words into the combos by double-click or drag and drop, both ending in
 * TrovaParola. Selection handlers unpack bits and nibbles of eeprom bytes into controls through
 * the Fill helpers, and change handlers write them back. In monitor_mode the changed bitmap is
 * passed to AddToSync and the control is tinted as modified. The siren page also plays a sample
 * sound taken from a zip archive, with one player field and one close timer shared by two buttons.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using Raptor.MyUserControls;

using Raptor;
using Raptor.Class;
using CoreLib.Class;
using QSoft;
using CoreLib.Class.Utils;
using System.Text;
using Raptor.EEprom.CustomBitmaps;
using CoreLib.EEProm;
using ICSharpCode.SharpZipLib.Zip;
using System.Collections.Generic;
using Raptor.Windows;

namespace Raptor.Windows.Panels
{
	/// <summary>
	/// Summary description for ctrlProgrammaEE.
	/// </summary>
	public partial class ctrlProgrammaEE : System.Windows.Forms.UserControl, PreShowMethod
	{
		#region ELENCO PAROLE DA LISTA CD
		/// <summary>
		/// Puts the double-clicked word into the first of the four word combos that has no
		/// selection, checked in order 1 to 4. If all four already hold a word, nothing changes.
		/// </summary>
		private void lstTelParole_DoubleClick(object sender, EventArgs e)
		{
			//Controllo a quale item e' stato fatto il mouse up
			if(lstTelParole.SelectedItems != null && lstTelParole.SelectedItems.Count > 0)
			{
				string parola = lstTelParole.SelectedItems[0].Text;
				// Tag holds the word's numeric index set by LoadWordList, so the cast to int holds
				// for items created there.
				int num_parola = (int)lstTelParole.SelectedItems[0].Tag;

				ComboBox cmb = null;
				if(cmbTelParola1.SelectedItem == null)
					cmb = cmbTelParola1;
				else if(cmbTelParola2.SelectedItem == null)
					cmb = cmbTelParola2;
				else if(cmbTelParola3.SelectedItem == null)
					cmb = cmbTelParola3;
				else if(cmbTelParola4.SelectedItem == null)
					cmb = cmbTelParola4;

				//Se esistono ancora frasi libere, assegno a quella che ho cliccato.
				if(cmb != null)
					TrovaParola(cmb, num_parola);
			}
		}
		#endregion

		#region ELENCO PAROLE DA LISTA CD PER PAROLE OC
		/// <summary>
		/// Clicking the combo clears its selected word, which frees that slot for the next
		/// double-click or drop.
		/// </summary>
		private void cmbTelParolaOC1_Click(object sender, EventArgs e)
		{
			((ComboBox)sender).SelectedItem = null;
		}

		/// <summary>
		/// Drop target for words dragged from lstTelParoleOC. The payload is the int Tag passed to
		/// DoDragDrop in lstTelParoleOC_ItemDrag.
		/// </summary>
		private void cmbTelParolaOC1_DragDrop(object sender, DragEventArgs e)
		{
			int num_parola = (int)e.Data.GetData(typeof(int));
			TrovaParola((ComboBox)sender, num_parola);
		}

		private void cmbTelParolaOC1_DragEnter(object sender, DragEventArgs e)
		{
			// Copy must be allowed here, or the drop is refused and DragDrop never fires.
			e.Effect = DragDropEffects.Copy;
		}

		private void cmbTelParolaOC1_Leave(object sender, EventArgs e)
		{
			// When the user leaves the combo without choosing a valid item, any typed text is
			// cleared, so the text never shows a word that is not selected.
			if(((ComboBox)sender).SelectedItem == null)
				((ComboBox)sender).Text = "";
		}

		/// <summary>
		/// Same as lstTelParole_DoubleClick, but only one combo is checked: the word lands in
		/// cmbTelParolaOC1 only while it is empty.
		/// </summary>
		private void lstTelParoleOC_DoubleClick(object sender, EventArgs e)
		{
			//Controllo a quale item e' stato fatto il mouse up
			if(lstTelParoleOC.SelectedItems != null && lstTelParoleOC.SelectedItems.Count > 0)
			{
				string parola = lstTelParoleOC.SelectedItems[0].Text;
				int num_parola = (int)lstTelParoleOC.SelectedItems[0].Tag;

				ComboBox cmb = null;
				if(cmbTelParolaOC1.SelectedItem == null)
					cmb = cmbTelParolaOC1;

				//Se esistono ancora frasi libere, assegno a quella che ho cliccato.
				if(cmb != null)
					TrovaParola(cmb, num_parola);
			}
		}

		private void lstTelParoleOC_ItemDrag(object sender, ItemDragEventArgs e)
		{
			// Starts the drag with the word index as an int, which is the type
			// cmbTelParolaOC1_DragDrop reads back.
			if (lstTelParoleOC.SelectedItems != null && lstTelParoleOC.SelectedItems.Count > 0)
				lstTelParoleOC.DoDragDrop((int)lstTelParoleOC.SelectedItems[0].Tag, DragDropEffects.Copy);
		}

		private void cmbTelParolaOC1_Click_1(object sender, EventArgs e)
		{
			((ComboBox)sender).SelectedItem = null;
		}

		private void label143_Click(object sender, EventArgs e)
		{
			// These two label handlers switch the OC word list between list and tile layout.
			lstTelParoleOC.View = View.List;
		}

		private void label142_Click(object sender, EventArgs e)
		{
			lstTelParoleOC.View = View.Tile;
		}
		#endregion

		#region CARICAMENTO DELLE STRINGHE
		private void LoadWordList()
		{
			// The file name combines the current language id, the number 160 and the suffix
			// ".wordlist.lng" inside .\Languages. If the file is missing, the lists are left as
			// they were.
			string f_words = ".\\Languages\\" + RaptorClass.mainP.GestoreLingua.language_id + "." + 160 + ".wordlist.lng";
			lstTelParole.ShowItemToolTips = true;
			lstTelParoleOC.ShowItemToolTips = true;
			try
			{
				if(File.Exists(f_words))
				{
					lstTelParole.Items.Clear();
					lstTelParole.Groups.Clear();
					cmbTelParola1.Items.Clear();
					cmbTelParola2.Items.Clear();
					cmbTelParola3.Items.Clear();
					cmbTelParola4.Items.Clear();

					//Aggiungo i gruppi
					for(char i = 'A' ; i <= 'Z' ; i++)
					{
						ListViewGroup g = new ListViewGroup(i + "");
						lstTelParole.Groups.Add(g);
					}
					//Speciali
					ListViewGroup special_g = new ListViewGroup(_TL("-- SPECIALI --"));
					int special_g_num = lstTelParole.Groups.Add(special_g);

					using(StreamReader sr = new StreamReader(f_words, System.Text.Encoding.UTF8))
					{
						string linea;
						while((linea = sr.ReadLine()) != null)
						{
							ListViewItem li = null;

							// Each line is trimmed, its tabs become spaces and it is uppercased.
							// It is then read as "index word". Only the first two space-separated
							// tokens are used, so a line such as "12 CASA BELLA" yields index 12
							// and text "CASA". Lines with a zero, negative or non-numeric index
							// are skipped.
							linea = linea.Trim().Replace("\t", " ").ToUpper();
							if(linea != "" && linea.Split(' ').Length >= 2)
							{
								int ind_telf = QConvert.GetIntOrZero(linea.Split(' ')[0]);
								string testo = linea.Split(' ')[1].Trim();
								if(ind_telf > 0)
								{
									int gruppo = -1;
									// For language "GR" no grouping is done and gruppo stays -1,
									// so the item is added ungrouped.
									if(RaptorClass.mainP.GestoreLingua.language_id != "GR")
									{
										//Separo gruppo da Testo.
										if(testo[0] >= 'A' && testo[0] <= 'Z')
											gruppo = (testo[0] - 'A');
										else
										{
											gruppo = special_g_num;
											testo = testo.Substring(1);
										}
									}
									
									if(gruppo >= 0)
										li = new ListViewItem(testo, lstTelParole.Groups[gruppo]);
									else
										li = new ListViewItem(testo);

									// Indexes 376 to 415 inclusive get a tooltip from the
									// description file, looked up by offset, so index 380 reads
									// row 4.
									if(ind_telf >= 376 && ind_telf <= (376 + 39))
										li.ToolTipText = GetDescrizioneFonia(ind_telf - 376);

									li.Tag = ind_telf;
									lstTelParole.Items.Add(li);

									//Duplico per l'elenco delle OC
									lstTelParoleOC.Items.Add((ListViewItem)li.Clone());

									//Aggiungo i CB di selezione parole
									CmbItem c = new CmbItem(ind_telf, testo);
									cmbTelParola1.Items.Add(c);
									cmbTelParola2.Items.Add(c);
									cmbTelParola3.Items.Add(c);
									cmbTelParola4.Items.Add(c);

									//Duplico per le OC
									cmbTelParolaOC1.Items.Add(c);
								}
							}								
						}
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Returns column 1 of row n from the first table of the customer's description XML, or ""
		/// when n is negative, the file is missing, the row does not exist or reading fails.
		/// </summary>
		private string GetDescrizioneFonia(int n)
		{
			if(n < 0)
				return "";

			// The customer code is zero-padded to six digits, so 42 gives
			// ".\Fonie\Desc_000042.xml".
			string desc_file = ".\\Fonie\\" + "Desc_" + RaptorClass.mainP.CodiceCliente.ToString("000000") + ".xml";
			if(!System.IO.File.Exists(desc_file))
				return "";

			try
			{

				DataSet ds = new DataSet();
				// The XML is parsed again on every call, so each tooltip in LoadWordList costs one
				// full read of the file.
				ds.ReadXml(desc_file);
				if(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > n)
					return ds.Tables[0].Rows[n][1].ToString();
				else
					return "";
			}
			catch
			{
			}
			return "";
		}
		#endregion

		#region PARAMETRI TASTIERE
		/// <summary>
		/// Loads the selected keyboard's user settings into the checkboxes and the two track bars,
		/// and points both track bars at this keyboard for their change handlers.
		/// </summary>
		private void lstParTastiere_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(lstParTastiere.SelectedItem == null)
				return;

			int cod_tastiera = (int)((CmbItem)(lstParTastiere.SelectedItem)).chiave;

			// On EspritG every keyboard except code 7 hides panel5 and returns before any control
			// is loaded.
			if(isEspritG() && cod_tastiera != 7) //Se e' EspritG nascondo il pannello delle parole e il pannello dell'illuminazione
			{
				this.panel5.Hide();
				return;
			} 
			else
				this.panel5.Show();

			// User option checkboxes come from byte 0 bits 0, 3 and 4 and byte 1 bits 0, 1 and 2.
			// Byte 0 bits 1-2 and 5-6 are left for the track bars below.
			FillCheckBox(chkParUteRegolazione1, eeprom.regolTastUtente[cod_tastiera].regolazioniUtente[0], 0);
			FillCheckBox(chkParUteRegolazione2, eeprom.regolTastUtente[cod_tastiera].regolazioniUtente[0], 3);
			FillCheckBox(chkParUteRegolazione3, eeprom.regolTastUtente[cod_tastiera].regolazioniUtente[0], 4);
			FillCheckBox(chkParUteRegolazione4, eeprom.regolTastUtente[cod_tastiera].regolazioniUtente[1], 0);
			FillCheckBox(chkParUteRegolazione5, eeprom.regolTastUtente[cod_tastiera].regolazioniUtente[1], 1);
			FillCheckBox(chkParUteRegolazione6, eeprom.regolTastUtente[cod_tastiera].regolazioniUtente[1], 2);

			//QTrackBar luminosita /contrasto
			gestEventi.UnSet_ChangeValueEvent(qtParUtTastiere);
			qtParUtTastiere.MinValue = 0;
			qtParUtTastiere.MaxValue = 3;
			// The track bar value is bit 1 plus twice bit 2 of byte 0, giving 0 to 3. Bit 1 set
			// and bit 2 clear gives 1, both set gives 3.
			int luc2 = 0;
			if(eeprom.regolTastUtente[cod_tastiera].regolazioniUtente[0].GetAt(1))
				luc2 = 1;
			if(eeprom.regolTastUtente[cod_tastiera].regolazioniUtente[0].GetAt(2))
				luc2 += 2;

			qtParUtTastiere.Value = luc2;

			// The keyboard number is saved on the control because the change handler has no other
			// way to know which keyboard is shown.
			gestEventi.AddParametro(qtParUtTastiere, "NUMERO_TASTIERA", cod_tastiera);
			gestEventi.Set_ChangeValueEvent(qtParUtTastiere, new System.EventHandler(qtParUtTastiere_ChangeValueEvent) );


			//QTrackBar Illuminazione LED
			gestEventi.UnSet_ChangeValueEvent(qtParUtTastiereIllum);
			qtParUtTastiereIllum.MinValue = 0;
			qtParUtTastiereIllum.MaxValue = 3;
			// Same two-bit scheme as the brightness/contrast bar, using bits 5 and 6 of byte 0.
			int lil2 = 0;
			if(eeprom.regolTastUtente[cod_tastiera].regolazioniUtente[0].GetAt(5))
				lil2 = 1;
			if(eeprom.regolTastUtente[cod_tastiera].regolazioniUtente[0].GetAt(6))
				lil2 += 2;

			qtParUtTastiereIllum.Value = lil2;

			gestEventi.AddParametro(qtParUtTastiereIllum, "NUMERO_TASTIERA", cod_tastiera);
			gestEventi.Set_ChangeValueEvent(qtParUtTastiereIllum, new System.EventHandler(qtParUtTastiereIllum_ChangeValueEvent));
		}

		private void qtParUtTastiere_ChangeValueEvent(object sender, EventArgs e)
		{
			// -1 is the default when no keyboard has been loaded yet, and in that case nothing is
			// written.
			int num_tastiera = (int)gestEventi.GetParametro(qtParUtTastiere, "NUMERO_TASTIERA", -1);
			if(num_tastiera >= 0)
			{
				// Reverses the packing done on load: bit 1 is set for values 1 and 3, and bit 2
				// for values 2 and 3.
				bool lum_tasti = (qtParUtTastiere.Value == 1 || qtParUtTastiere.Value == 3);
				bool contr_display = (qtParUtTastiere.Value == 2 || qtParUtTastiere.Value == 3);

				eeprom.regolTastUtente[num_tastiera].regolazioniUtente[0].SetAt(1, lum_tasti);
				eeprom.regolTastUtente[num_tastiera].regolazioniUtente[0].SetAt(2, contr_display);

				if(monitor_mode)
				{
					AddToSync(eeprom.regolTastUtente[num_tastiera].regolazioniUtente[0], qtParUtTastiere);
					qtParUtTastiere.ForeColor = color_modify;
				}
			}
		}

		private void qtParUtTastiereIllum_ChangeValueEvent(object sender, EventArgs e)
		{
			int num_tastiera = (int)gestEventi.GetParametro(qtParUtTastiereIllum, "NUMERO_TASTIERA", -1);
			if(num_tastiera >= 0)
			{
				// Value 2 sets bit 6 only, value 3 sets bits 5 and 6, and value 0 clears both.
				bool lil_tasti = (qtParUtTastiereIllum.Value == 1 || qtParUtTastiereIllum.Value == 3);
				bool lil_lbl = (qtParUtTastiereIllum.Value == 2 || qtParUtTastiereIllum.Value == 3);

				eeprom.regolTastUtente[num_tastiera].regolazioniUtente[0].SetAt(5, lil_tasti);
				eeprom.regolTastUtente[num_tastiera].regolazioniUtente[0].SetAt(6, lil_lbl);

				if(monitor_mode)
				{
					AddToSync(eeprom.regolTastUtente[num_tastiera].regolazioniUtente[0], qtParUtTastiereIllum);
					qtParUtTastiereIllum.ForeColor = color_modify;
				}
			}
		}
		#endregion

		#region AUTORIZZAZIONI
		/// <summary>
		/// The authorization key indexes attuat2user. Its low 7 bits are the user number, limited
		/// to MAX_UTENTI, and bit 7 is the emergency flag.
		/// </summary>
		private void chkLstTouch_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(chkLstTouch.SelectedItem == null)
				return;

			int num_aut = (int)((CmbItem)(chkLstTouch.SelectedItem)).chiave;
			
			FillNumericUD_NOFF(numAccessoUtente, eeprom.attuat2user[num_aut], 0, Raptor.EEprom.RaptorEEprom.MAX_UTENTI, 0x7F, 0);
			FillCheckBox(chkTouchEmergenza, eeprom.attuat2user[num_aut], 7);
			// The key is also used as the checked-list row index, so keys must match row
			// positions.
			pnlAccessi.Enabled = chkLstTouch.GetItemChecked(num_aut);
		}

		/// <summary>
		/// Enable flags are packed eight per byte in attuatEnable. Key 13, for example, is bit 5 of
		/// byte 1.
		/// </summary>
		private void chkLstTouch_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if(chkLstTouch.SelectedItem == null)
				return;

			int cod_tastiera = (int)((CmbItem)chkLstTouch.SelectedItem).chiave;

			int byteIndex = cod_tastiera / 8;
			int bitIndex = cod_tastiera % 8;

			// e.NewValue is used because the item's checked state has not changed yet while
			// ItemCheck runs.
			eeprom.attuatEnable[byteIndex].SetAt(bitIndex, (e.NewValue == CheckState.Checked));

			pnlAccessi.Enabled = (e.NewValue == CheckState.Checked);
		}
		#endregion

		#region ALLARME A600
		/// <summary>
		/// Loads the A600 settings of the selected keyboard: mode, insertion options, the two OC
		/// numbers and the five power-on condition bits.
		/// </summary>
		private void lstAttA600_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(lstAttA600.SelectedItem == null)
				return;

			//Recupero il codice della tastiera dal valore in chiave della lista
			int cod_tst = (int)((CmbItem)(lstAttA600.SelectedItem)).chiave;

			// Only bit 0 of abil[2] (mask 0x01) is shown: 0 is user-code mode and 1 is single
			// mode.
			BITMAP8[] msk = new BITMAP8[2];
			msk[0] = new BITMAP8("", _TL("Codice utente"));
			msk[1] = new BITMAP8("", _TL("Singolo"));

			msk[0].IntValue = 0;
			msk[1].IntValue = 1;

			FillComboBox(cmbAttA600Modo, eeprom.tastiere[cod_tst].abil[2], msk, true, 0x01);

			Tastiere t = eeprom.tastiere[cod_tst];
			FillCheckListBox(chkAttA600Opz, t.opz_inser, t.FLAG_OPZ_INSER);
			FillNumericUD(numA600Codice, t.oc_a600[0], 0, Raptor.EEprom.RaptorEEprom.MAX_OC, true);
			FillNumericUD(numA600Em, t.oc_a600[1], 0, Raptor.EEprom.RaptorEEprom.MAX_OC, true);
			FillCheckBox(chkAttA600ON, t.accens_a600, Raptor.EEprom.RaptorEEprom.bit_ACC_ON);
			FillCheckBox(chkAttA600HO, t.accens_a600, Raptor.EEprom.RaptorEEprom.bit_ACC_HOME);
			FillCheckBox(chkAttA600AR, t.accens_a600, Raptor.EEprom.RaptorEEprom.bit_ACC_AREA);
			FillCheckBox(chkAttA600PE, t.accens_a600, Raptor.EEprom.RaptorEEprom.bit_ACC_PERI);
			FillCheckBox(chkAttA600Dis, t.accens_a600, Raptor.EEprom.RaptorEEprom.bit_ACC_SPEGNIM);

		}
		#endregion

		#region VENTO, REALPORT, WEB
		/// <summary>
		/// With DHCP on, the manual TCP group is disabled, and the dhcp byte is set to 1, or to 0
		/// when DHCP is off.
		/// </summary>
		private void chkXWeb_DhcpChecked(object sender, EventArgs e)
		{
			//Per le parti in cui non e' DHCP, si impiegano gli indirizzi configurati.
			grpTcp.Enabled = !chkDhcp.Checked;

			if(chkDhcp.Checked)
				eeprom.xethernet.dhcp.IntValue = 1;
			else
				eeprom.xethernet.dhcp.IntValue = 0;
		}
		#endregion

		#region SIRENE
		/// <summary>
		/// Each row index is the bit number of that siren in bmp_sirene.
		/// </summary>
		private void chkSireneAbil_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if(e.Index >= 0)
			{
				if(e.NewValue == CheckState.Checked)
				{
					//La abilito
					eeprom.param_gen.bmp_sirene.SetAt(e.Index, true);
				}
				else
				{
					//La disabilito
					eeprom.param_gen.bmp_sirene.SetAt(e.Index, false);

					//Disabilito il pannello
					grpSireneProp.Enabled = false;
				}

				if (monitor_mode)
				{
					((QCheckedListBox)sender).SetColoreRiga(e.Index, brush_modify);
					AddToSync(eeprom.param_gen.bmp_sirene, chkSireneAbil);
				}
			}
		}
		private void chkSireneAbil_SelectedIndexChanged(object sender, EventArgs e)
		{
			//Abilito di principio il pannello
			grpSireneProp.Enabled = true;

			//Se la sirena non esiste o non e' flaggata, non permetto la modifica delle proprieta'.
			if(chkSireneAbil.SelectedIndex < 0 || !chkSireneAbil.GetItemChecked(chkSireneAbil.SelectedIndex) )
			{
				grpSireneProp.Enabled = false;
				return;
			}

			//Carico 
			LoadCurrentSirena();
		}
		/// <summary>
		/// Fills every siren property control from eeprom, with the selected row index used as the
		/// siren number.
		/// </summary>
		private void LoadCurrentSirena()
		{
			int sirena = chkSireneAbil.SelectedIndex;

			if(sirena >= 0 && chkSireneAbil.SelectedItem != null)
			{
				CmbItem cmb_item = (CmbItem)chkSireneAbil.SelectedItem;

				FillCheckBox(chkSirTamper, eeprom.tamper.sirene, sirena);
				FillCheckBox(chkSirFire, eeprom.fire.sirene, sirena);
				FillCheckBox(chkSirAntimask, eeprom.antimask.sirene, sirena);

				//Tempo Suono
				qTimeTempoSirena.DisattivaBistabile();
				qTimeTempoSirena.AssignBitmap(eeprom.tempi.sirene[sirena]);

				//Maschere
				BITMAP8[] lista_tempo_suono = new BITMAP8[2] {
																 (BITMAP8)new BITMAP8("", _TL("Max 5 in 24H")).FromInt(0),
																 (BITMAP8)new BITMAP8("", _TL("Illimitato")).FromInt(1)
															 };

				BITMAP8[] tempo_attesa = new BITMAP8[3] {
															(BITMAP8)new BITMAP8("", _TL("Segue stato allarme")).FromInt(0),
															(BITMAP8)new BITMAP8("", _TL("40 minuti o ripristino da STC")).FromInt(17),
															(BITMAP8)new BITMAP8("", _TL("Ripristino da STC")).FromInt(34)
														 };

				BITMAP8[] msk_leds = new BITMAP8[4] {
														(BITMAP8)new BITMAP8("", _TL("Led Rosso segue ingr. STC")).FromInt(0),
														(BITMAP8)new BITMAP8("", _TL("Cambio di stato con 1 beep")).FromInt(1),
														(BITMAP8)new BITMAP8("", _TL("Cambio di stato con 1 beep e Led Rosso")).FromInt(2),
														(BITMAP8)new BITMAP8("", _TL("Beep e Led Rosso disabilitati")).FromInt(3)
													};

				BITMAP8[] msk_leds2 = new BITMAP8[4] {
														(BITMAP8)new BITMAP8("", _TL("Led Rosso segue ingr. LED")).FromInt(0),
														(BITMAP8)new BITMAP8("", _TL("Suono alternativo allo sbilanc.")).FromInt(1),
														(BITMAP8)new BITMAP8("", _TL("Led Verde a stato e Suono alternativo allo sbilanc.")).FromInt(2),
														(BITMAP8)new BITMAP8("", _TL("Allo sbilanciamento, il Led Rosso ripete l'ultima segnalazione")).FromInt(3)
													};

				BITMAP8[] msk_cad_led = new BITMAP8[6] {
														(BITMAP8)new BITMAP8("", _TL("A stato")).FromInt(0),
														(BITMAP8)new BITMAP8("", _TL("Simile a Flash")).FromInt(17),
														(BITMAP8)new BITMAP8("", _TL("5 lampeggi veloci")).FromInt(34),
														(BITMAP8)new BITMAP8("", _TL("1 impulso")).FromInt(51),
														(BITMAP8)new BITMAP8("", _TL("5 impulsi veloci allo sbilanciamento e 1 impulso al ribilanciamento")).FromInt(68),
														(BITMAP8)new BITMAP8("", _TL("Led Rosso: lampeggi a frequenza diversa - Led Verde a stato")).FromInt(85)
													};

				// Sound choices 1 to 8 are stored as i shifted into the high nibble: choice 1 is
				// 0x00 and choice 8 is 0x70.
				BITMAP8[] suoni = new BITMAP8[8];
				for (int i = 0; i < 8; i++)
				{
					suoni[i] = new BITMAP8("", (i + 1).ToString());					
					suoni[i].IntValue = i << 4;
				}


				// Bytes 1 to 5 of param_sirene each hold two nibble fields, read with masks 0x0F
				// and 0xF0. Byte 3 also uses bits 4 to 6 as checkboxes.
				FillComboBox(cmbSirPar1, eeprom.param_sirene[sirena][1], lista_tempo_suono, true, 0x0F);	//Tempo suono
				FillComboBox(cmbSirParTon1, eeprom.param_sirene[sirena][1], suoni, true, 0xF0);	//Tono1
				FillNumericUD(numSirParTon2, eeprom.param_sirene[sirena][2], 1, 8, 0x0F, 0);				//Tono2

				FillComboBox(cmbSirParFlash, eeprom.param_sirene[sirena][2], tempo_attesa, true, 0xF0);		//Tempo Attesa Flash
				FillComboBox(cmbSirParStc, eeprom.param_sirene[sirena][3], msk_leds, true, 0x0F);				//Comportamento STC

				FillCheckBox(chkSirPar1, eeprom.param_sirene[sirena][3], 4);									//Comportamento Led T
				FillCheckBox(chkSirPar2, eeprom.param_sirene[sirena][3], 5);									//Comportamento Led P
				FillCheckBox(chkSirPar3, eeprom.param_sirene[sirena][3], 6);									//Abilitazione Ripristino Sireena Led

				FillComboBox(cmbSirParLed, eeprom.param_sirene[sirena][4], msk_leds2, true, 0x0F);				//Comportamento Led

				FillComboBox(cmbSirParLivSon, eeprom.param_sirene[sirena][4], suoni, true, 0xF0);	//Livello Sonoro
				FillNumericUD(numSirParDurata, eeprom.param_sirene[sirena][5], 1, 8, 0x0F, 0);			//Durata Sonoro

				FillComboBox(cmbSirParCadenza, eeprom.param_sirene[sirena][5], msk_cad_led, true, 0xF0);		//Cadenza Led
			}
		}

		/// <summary>
		/// Opens the red LED dialog for the selected siren. After it closes in monitor mode, every
		/// eeprom part of the matching output is queued for sync.
		/// </summary>
		private void btnSirCfgLedR_Click(object sender, EventArgs e)
		{
			int numSirena = this.chkSireneAbil.SelectedIndex;
			FrmConfLedSirena dlg = new FrmConfLedSirena(eeprom, numSirena, FrmConfLedSirena.TipoLedSirena.RED);
			RaptorClass.mainP.GestoreLingua.TranslateForm(dlg, 160);
			RaptorClass.mainP.GestoreSkin.ApplyToForm(dlg);
			dlg.ShowDialog();

			if (monitor_mode)
			{
				Control sender_control = (Control)sender;

				// The dialog maps the siren number and LED colour to the logical output number
				// used by SyncLedSirena.
				int numOc = dlg.GetNumeroOcFromNumeroSierna(numSirena, FrmConfLedSirena.TipoLedSirena.RED);

				SyncLedSirena(numOc, sender_control);
			}
		}

		private void btnSirCfgLedG_Click(object sender, EventArgs e)
		{
			int numSirena = this.chkSireneAbil.SelectedIndex;
			FrmConfLedSirena dlg = new FrmConfLedSirena(eeprom, numSirena, FrmConfLedSirena.TipoLedSirena.GREEN);
			RaptorClass.mainP.GestoreLingua.TranslateForm(dlg, 160);
			RaptorClass.mainP.GestoreSkin.ApplyToForm(dlg);
			dlg.ShowDialog();

			if (monitor_mode)
			{
				Control sender_control = (Control)sender;

				int numOc = dlg.GetNumeroOcFromNumeroSierna(numSirena, FrmConfLedSirena.TipoLedSirena.GREEN);

				SyncLedSirena(numOc, sender_control);
			}
		}

		/// <summary>
		/// Passes the output's string bitmaps, its parameter bitmaps and its settori, tempo and
		/// oc_fisico fields to AddToSync, all with ctrSrc as the source control.
		/// </summary>
		private void SyncLedSirena(int numOcLogico, Control ctrSrc)
		{
			Oc oc = eeprom.oc[numOcLogico];

			BITMAP8[] stringa = eeprom.stringhe.oc[numOcLogico];

			foreach (BITMAP8 bmp0 in stringa)
				AddToSync(bmp0, ctrSrc);

			foreach (BITMAP8 bmp1 in oc.param)
				AddToSync(bmp1, ctrSrc);

			AddToSync(oc.settori, ctrSrc);
			AddToSync(oc.tempo, ctrSrc);
			AddToSync(oc.oc_fisico, ctrSrc);
		}

		#region TEST SUONO SIRENE MP3
		private void btnTestSoundSirena_Click(object sender, EventArgs e)
		{
			try
			{
				int numSirena = this.chkSireneAbil.SelectedIndex;
				// The high nibble of byte 1 plus one gives the sound number. A byte value of 0x35
				// gives 4 and plays "suono4.mp3". Values above 0x7F give more than 8, so nothing
				// plays.
				int sNum = ((int)eeprom.param_sirene[numSirena][1].IntValue >> 4) + 1;

				if (sNum >= 1 && sNum <= 8)
				{
					string outFile = "suono" + sNum.ToString() + ".mp3";
					string tmpPathSuoni = ".\\Help\\soundsirene.zarc";
					string tmpSoundDir = ".\\Help\\TmpSound\\";
					
					if (!Directory.Exists(tmpSoundDir))
						Directory.CreateDirectory(tmpSoundDir);

					// A player that is still open means a sound is playing, so this click only
					// stops it and its timer and returns. Clicking again starts a new sound.
					if (mp3P != null)
					{
						try
						{
							mp3P.Close();
							mp3P = null;
							if (t_close != null)
							{
								t_close.Stop();
								t_close.Dispose();
								t_close = null;
							}
						}
						catch
						{
						}
						return;
					}

					mp3P = new Mp3Player();

					// The mp3 is extracted into TmpSound before Open. The return value is ignored,
					// so a missing entry shows up as a failure of Open, caught below.
					GetMp3FromZip(tmpPathSuoni, tmpSoundDir, outFile);

					mp3P.Open(tmpSoundDir + outFile);
					mp3P.Play();

					// A fresh timer closes the player after 8 seconds through t_close_Tick.
					t_close = new System.Windows.Forms.Timer();
					t_close.Interval = 8000;
					t_close.Tick += new EventHandler(t_close_Tick);
					t_close.Start();
				}
			}
			catch(Exception ex)
			{
				Console.WriteLine("Sound mp3 error: " + ex.Message);
			}
		}
		#endregion

		#region TEST SUONO SIRENE RADIO MP3
		private void btnTestSoundSirenaRadio_Click(object sender, EventArgs e)
		{
			try
			{
				// The sound is picked from the radio siren combo, whose row 0 maps to "SR01.mp3".
				// With no selection the index is -1, which gives 0, so nothing plays.
				int numSirena = this.cmbPSireneWTipoSuono.SelectedIndex + 1;

				if (numSirena >= 1 && numSirena <= 8)
				{
					string outFile = "SR" + numSirena.ToString("00") + ".mp3";
					string tmpPathSuoni = ".\\Help\\soundsirene.zarc";
					string tmpSoundDir = ".\\Help\\TmpSound\\";

					if (!Directory.Exists(tmpSoundDir))
						Directory.CreateDirectory(tmpSoundDir);

					if (mp3P != null)
					{
						try
						{
							mp3P.Close();
							mp3P = null;
							if (t_close != null)
							{
								t_close.Stop();
								t_close.Dispose();
								t_close = null;
							}
						}
						catch
						{
						}
						return;
					}

					mp3P = new Mp3Player();

					GetMp3FromZip(tmpPathSuoni, tmpSoundDir, outFile);

					mp3P.Open(tmpSoundDir + outFile);
					mp3P.Play();

					t_close = new System.Windows.Forms.Timer();
					t_close.Interval = 8000;
					t_close.Tick += new EventHandler(t_close_Tick);
					t_close.Start();
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Sound mp3 error: " + ex.Message);
			}
		}
		#endregion

		/// <summary>
		/// Closes the player when the 8 second timer fires and disposes of the timer that raised
		/// the event. Errors are ignored.
		/// </summary>
		private void t_close_Tick(object sender, EventArgs e)
		{
			try
			{
				mp3P.Close();
				mp3P = null;
				((System.Windows.Forms.Timer)sender).Stop();
				((System.Windows.Forms.Timer)sender).Dispose();
			}
			catch
			{
			}
		}

		//Prende un file singolo mp3 dalla zip e lo estrae nella directory specificata
		private bool GetMp3FromZip(string zipdocfile, string out_dir, string fname)
		{
			try
			{
				if (File.Exists(zipdocfile))
				{
					// 2 << 14 is 32768, the copy buffer size.
					byte[] data = new byte[2 << 14]; // 32K
					ZipInputStream s = new ZipInputStream(File.OpenRead(zipdocfile));

					ZipEntry theEntry;

					while ((theEntry = s.GetNextEntry()) != null)
					{
						// Entry names are compared without regard to case. The first matching file
						// entry is copied to out_dir, replacing any earlier copy, and the method
						// returns true.
						if (!theEntry.IsDirectory && theEntry.Name.ToLower() == fname.ToLower())
						{
							using (FileStream streamWriter = new FileStream(out_dir + fname, FileMode.Create))
							{
								int size;
								do
								{
									// Read returns 0 at the end of the current entry, and that
									// zero-length write ends the loop.
									size = s.Read(data, 0, data.Length);
									streamWriter.Write(data, 0, size);
								}
								while (size > 0);
							}
							s.Close();
							return true;
						}
					}
					s.Close();
					// False means the archive holds no matching entry. The same result is returned
					// when the archive is missing or an error occurs.
					return false;
				}
			}
			catch
			{
			}
			return false;
		}
		#endregion
	}
}
