/*
 * Copies the EEPROM image into the controls of each page of the programming editor. InitAll calls
 * one Init method per page, and the selection handlers reload the detail controls for the chosen
 * keypad, siren, satellite, sector, zone or inserter. The Fill helpers get a control, an eeprom
 * bitmap and, where needed, a flag array built here by FlagBit, FlagValori or FlagVoci that names
 * the items or the values. Handlers are detached through gestEventi or with -= while lists are
 * refilled and attached again afterwards, and the final SelectedIndex assignment then loads the
 * first entry. Some edits are also queued with AddToSync in monitor mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using CoreLib.Class.Utils;
using CoreLib.EEProm;
using Raptor.Class;
using Raptor.EEprom;
using Raptor.EEprom.CustomBitmaps;

namespace Raptor.Windows.Panels
{
	public partial class ctrlProgrammaEE : UserControl, PreShowMethod
	{
		/// <summary>
		/// One flag per element: element i is bit i % 8 (of byte i / 8 with the lists of bitmaps).
		/// </summary>
		static BITMAP_N[] FlagBit(int n, Func<int, string> nome)
		{
			BITMAP_N[] f = new BITMAP_N[n];
			for (int i = 0; i < n; i++)
			{
				f[i] = new BITMAP8("", nome(i));
				// The flag keeps only the bit position: for i = 10 bit 2 is set, and nothing in
				// the flag records the byte.
				f[i].SetAt(i % 8, true);
			}
			return f;
		}

		/// <summary>
		/// Value list: entry i stands for the value valore(i) and is named nome(i).
		/// </summary>
		static BITMAP8[] FlagValori(int n, Func<int, int> valore, Func<int, string> nome)
		{
			BITMAP8[] f = new BITMAP8[n];
			for (int i = 0; i < n; i++)
			{
				f[i] = new BITMAP8("", nome(i));
				// Takes a signed value, because the time zone list below stores offsets down to
				// -12.
				f[i].FromSignedInt(valore(i));
			}
			return f;
		}

		/// <summary>
		/// The items the designer gives a combo, item k standing for the value k.
		/// </summary>
		static BITMAP8[] FlagVoci(ComboBox cmb)
		{
			string[] voci = new string[cmb.Items.Count];
			for (int i = 0; i < voci.Length; i++) voci[i] = cmb.Items[i].ToString();
			// Items are read as text, so the designer's order fixes the stored value: the third
			// item stores 2.
			return FlagValori(voci.Length, i => i, i => voci[i]);
		}

		/// <summary>
		/// Repeater of a radio device: none, or RPT WS4 1-4 (codes 8-11, as for the radio sensors).
		/// </summary>
		static BITMAP8[] FlagRipetitori()
		{
			// Entry 0 stores 0 with an empty name; entry 2, for example, stores 9 and is named RPT
			// WS4 2.
			return FlagValori(5, i => i == 0 ? 0 : 7 + i, i => i == 0 ? "" : "RPT WS4 " + i);
		}

		BITMAP_N[] FlagSettori()
		{
			// Rebuilt on every call, so any sector name edited since the last load is shown.
			return FlagBit(RaptorEEprom.MAX_SETTORI, eeprom.GetNomeSettore);
		}

		static void RiempiLista(IList voci, int n, Func<int, object> voce)
		{
			// Clearing first lets a second call replace the items instead of appending; n = 0
			// leaves the list empty.
			voci.Clear();
			for (int i = 0; i < n; i++)
				voci.Add(voce(i));
		}

		/// <summary>
		/// Reloads every page from eeprom; the constructor runs InitInstallazione alone for the
		/// first page.
		/// </summary>
		void InitAll()
		{
			InitInstallazione();
			InitTastiere();
			InitParUtente();
			InitAccessi();
			InitSireneRadio();
			InitSatelliti();
			InitSettori();
			InitA600();
			InitZone();
			InitUscite();
			InitSirene();
			InitTemporizzazioni();
			InitCodici();
			InitTelefonico();
			InitProgOrario();
			InitInseritori();
			InitXweb();
			InitTelecamere();
			InitDomotica();
		}

		/****************************************************************************/

		void InitInstallazione()
		{
			RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Installazione");
			// Both the view mode group and the Belgian installation panel depend only on
			// FORCE_BELGIO_MODE, whatever ModeViewSimply holds.
			grpViewMode.Visible = RaptorClass.FORCE_BELGIO_MODE;
			pnlInstallBlg.Visible = RaptorClass.FORCE_BELGIO_MODE;

			FillStringTextBox(txtStrCentrale, eeprom.stringhe.centrale);
			FillComboBox(cmbNazione, eeprom.param_gen.nazione, eeprom.param_gen.FLAG_NAZIONI);
			FillComboBox(cmbLingua, eeprom.param_gen.___lingua, eeprom.param_gen.FLAG_LINGUA);
			// Esprit panels get their own flag list for the same param[0] byte.
			FillCheckListBox(chkInstallSistema, eeprom.param_gen.param[0], isEsprit() ? eeprom.param_gen.FLAG_PARAM_0_ESPRIT : eeprom.param_gen.FLAG_PARAM_0);

			FillCheckListBox(chkListParamFire, eeprom.fire.param, isRaptorLC() ? eeprom.tamper.FLAG_PARAM_LC : eeprom.tamper.FLAG_PARAM);
			FillCheckListBox(chkLstParamTamper, eeprom.tamper.param, isRaptorLC() ? eeprom.tamper.FLAG_PARAM_LC : eeprom.tamper.FLAG_PARAM);
			FillQTRackBar(qtrbarAssFumo, eeprom.fire.i_sensori, RaptorEEprom.MIN_I_SENSORI, RaptorEEprom.MAX_I_SENSORI);
			FillNumericUD(numInstallAutotesOra, eeprom.autotest.ora_primo, 0, 23);
			FillNumericUD(numInstallAutotesMin, eeprom.autotest.minuti_primo, 0, 59);
			FillQTRackBar(qtrbaIntervalloAutoTest, eeprom.autotest.intervallo, RaptorEEprom.MIN_DIST_AUTOTEST, RaptorEEprom.MAX_DIST_AUTOTEST);

			// Communication modules (bmp_kali: PSTN, GSM, XGSM485) and installation options.
			FillCheckBox(chkInstallTelPstn, eeprom.param_gen.bmp_kali, 0);
			FillCheckBox(chkInstallTelGsm, eeprom.param_gen.bmp_kali, 1);
			FillCheckBox(chkXGSM485, eeprom.param_gen.bmp_kali, 2);
			// Bit 7 of param[0] is in the byte that chkInstallSistema was filled from, so both
			// controls work on it.
			FillCheckBox(chkInstallEN50131, eeprom.param_gen.param[0], 7);
			FillCheckBox(chkInstallXWeb, eeprom.param_gen.param[2], 0);
			FillCheckBox(chkInstallEN50131Digit, eeprom.param_gen.param[2], 1);
			FillCheckBox(chkInstGsmPstn, eeprom.param_gen.param[2], 2);
			FillCheckBox(chkInstAccSoprav, eeprom.param_gen.param[2], 3);
			FillNumericUD(numZoneCodifica, eeprom.param_gen.codifica, RaptorEEprom.MIN_CODIFICA, RaptorEEprom.MAX_CODIFICA);
			// One bit of abb_sat per satellite, named Satellite 1 onwards.
			FillCheckListBox(chkInstallAbbSat, eeprom.param_gen.abb_sat, FlagBit(RaptorEEprom.MAX_SATELLITI, i => _TL("Satellite") + " " + (i + 1)));
			FillComboBox(cmbTamperConn, eeprom.tamper_conn, eeprom.zona[0].FLAG_CONN);
			FillCheckListBox(chkLstParamAntimask, eeprom.antimask.param, isRaptorLC() ? eeprom.tamper.FLAG_PARAM_LC : eeprom.tamper.FLAG_PARAM);
			// Bit 5 of antimask.param also lies in the byte that chkLstParamAntimask was filled
			// from.
			FillCheckBox(chkParamAntimask24h, eeprom.antimask.param, 5);

			// Clock: its source and the time zone (whole hours from UTC).
			string[] orologio = { "Interno", "Rete GSM", "Internet" };
			// The stored value is the index: 0 internal, 1 GSM network, 2 Internet.
			FillComboBox(cmbCfgOrologio, eeprom.rtc_config, FlagValori(orologio.Length, i => i, i => _TL(orologio[i])));
			// 27 entries store the offsets -12 to +14; the format string gives UTC-5 for -5, UTC+3
			// for 3 and UTC0 for zero.
			FillComboBox(CmbCfgOrologioTz, eeprom.eweb_rtc_timezone, FlagValori(27, i => i - 12, i => "UTC" + (i - 12).ToString("+0;-0;0")));
			// Each radio button stands for one value of cambio_ora: 0 automatic, 1 disabled, 2
			// manual.
			FillRadioButton(rdbInstCambioOraAuto, eeprom.param_gen.cambio_ora, 0);
			FillRadioButton(rdbInstCambioOraDiabilita, eeprom.param_gen.cambio_ora, 1);
			FillRadioButton(rdbInstCambioOraManuale, eeprom.param_gen.cambio_ora, 2);

			// Daylight saving change dates: the year is not stored.
			DateTimePicker[] date = { dateInstallazioneSolLeg, dateInstallazioneLegSol };
			CambioOrario[] cambio = { eeprom.cambio_sol_leg, eeprom.cambio_leg_sol };
			for (int i = 0; i < date.Length; i++)
			{
				// The handler stays off while the date is set, so loading writes nothing back into
				// cambio and queues nothing for sync.
				date[i].ValueChanged -= dateInstallazioneSolLeg_ValueChanged;
				int mese = cambio[i].mese.ToInt(), giorno = cambio[i].giorno.ToInt();
				// The current year is used only to check and build the date: 29 February is
				// accepted only in a leap year, and a month of 0 or 13 leaves the picker showing
				// its previous date.
				if (mese >= 1 && mese <= 12 && giorno >= 1 && giorno <= DateTime.DaysInMonth(DateTime.Today.Year, mese))
					date[i].Value = new DateTime(DateTime.Today.Year, mese, giorno);
				date[i].ValueChanged += dateInstallazioneSolLeg_ValueChanged;
			}
			// Called directly so that pnlInstCambioOraMan.Enabled matches the loaded radio
			// buttons; the handler does not use its arguments.
			rdbInstCambioOraDiabilita_CheckedChanged(null, null);
		}

		/****************************************************************************/

		void InitTastiere()
		{
			RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Tastiere");
			// The selection handler is off while the items are rebuilt and on again before the
			// assignment below, so that assignment can load the first keypad's details.
			gestEventi.UnSet_SelectedIndexChanged(chkListTastiere);
			FillCheckListBox(chkListTastiere, eeprom.param_gen.bmp_tastiere, FlagBit(RaptorEEprom.MAX_TASTIERE, eeprom.GetNomeTastiera));
			gestEventi.Set_SelectedIndexChanged(chkListTastiere, chkListTastiere_SelectedIndexChanged);
			pnlKeybBelgio.Visible = isBelgioMode();
			chkListTastiere.SelectedIndex = 0;
		}

		private void chkListTastiere_SelectedIndexChanged(object sender, EventArgs e)
		{
			// -1 when nothing is selected, and then nothing is loaded.
			int k = chkListTastiere.SelectedIndex;
			if (k < 0) return;
			Tastiere t = eeprom.tastiere[k];
			FillStringTextBox(txtNomeTastiera, eeprom.stringhe.tastiera[k]);
			FillCheckListBox(chkListTastieraParam, t.abil[0], t.FLAG_ABIL_0);
			// Keypad 8 is the panel's own.
			BITMAP_N[] flag_1 = k < 7 ? t.FLAG_ABIL_1 : (isRaptorLC() ? t.FLAG_ABIL_1_CEN_LC : t.FLAG_ABIL_1_CEN);
			// flag_1 depends on k: k < 7 covers keypads 1 to 7, and k = 7 gets the panel's lists,
			// which differ on LC panels.
			FillCheckListBox(chkLstTastParA600, t.abil[1], flag_1);
			FillCheckListBox(chkLstTastiereSett, t.settori, FlagSettori());

			// Both arrays are in the same order, LEDs 1-4 and then keys 1-4, so index i + 4 in the
			// loop reaches the key with the same number as LED i.
			ComboBox[] tipi = { cmbTeastLed1, cmbTeastLed2, cmbTeastLed3, cmbTeastLed4, cmbTeastPuls1, cmbTeastPuls2, cmbTeastPuls3, cmbTeastPuls4 };
			NumericUpDown[] numeri = { numOcLed1, numOcLed2, numOcLed3, numOcLed4, numOcTasto1, numOcTasto2, numOcTasto3, numOcTasto4 };
			for (int i = 0; i < 4; i++)
			{
				FillComboBox(tipi[i], t.led_tipo[i], t.FLAG_FUNZIONE);
				FillNumericUD(numeri[i], t.led_num[i], 0, RaptorEEprom.MAX_OC, true);
				FillComboBox(tipi[i + 4], t.tasti_tipo[i], t.FLAG_FUNZIONE);
				FillNumericUD(numeri[i + 4], t.tasti_num[i], 0, RaptorEEprom.MAX_OC, true);
			}
			FillCheckBox(chkTastiereQ_ON, t.quick, RaptorEEprom.bit_ACC_ON);
			FillCheckBox(chkTastiereQ_HO, t.quick, RaptorEEprom.bit_ACC_HOME);
			FillCheckBox(chkTastiereQ_AR, t.quick, RaptorEEprom.bit_ACC_AREA);
			FillCheckBox(chkTastiereQ_PE, t.quick, RaptorEEprom.bit_ACC_PERI);
			FillNumericUD(numKeybScenA, t.scenari[0], 0, RaptorEEprom.MAX_SCENARI, true);
			FillNumericUD(numKeybScenB, t.scenari[1], 0, RaptorEEprom.MAX_SCENARI, true);
			// Entry 0 stores 0xFF for no time band, and entry i stores i - 1, so Fascia 1 stores
			// 0; the same list serves both band combos.
			BITMAP8[] fasce = FlagValori(RaptorEEprom.MAX_FASCE_PO + 1, i => i == 0 ? 0xFF : i - 1, i => i == 0 ? _TL("Nessuna") : _TL("Fascia") + " " + i);
			FillComboBox(cmbKeyFascia1, t.fasce[0], fasce);
			FillComboBox(cmbKeyFascia2, t.fasce[1], fasce);
			FillCheckBox(chkTastieraAudioBelgio, t.abil[2], 2);

			// Only the first MAX_TAS_WL keypads can be radio keypads, each with its repeater.
			chkTastieraRadio.Visible = cmbTastieraRip.Visible = lblTastRadioRip.Visible = lblTastieraRipInfo.Visible = k < RaptorEEprom.MAX_TAS_WL;
			FillCheckBox(chkTastieraRadio, t.abil[2], 1);
			// rip_tasR is read only for k below MAX_TAS_WL, the same limit that hides the radio
			// controls.
			if (k < RaptorEEprom.MAX_TAS_WL)
				FillComboBox(cmbTastieraRip, eeprom.rip_tasR[k], FlagRipetitori());
		}

		/****************************************************************************/

		void InitParUtente()
		{
			RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Parametri Utente");
			gestEventi.UnSet_SelectedIndexChanged(lstParTastiere);
			RiempiLista(lstParTastiere.Items, RaptorEEprom.MAX_TASTIERE, i => new CmbItem(i, eeprom.GetNomeTastiera(i)));
			gestEventi.Set_SelectedIndexChanged(lstParTastiere, lstParTastiere_SelectedIndexChanged);
			lstParTastiere.SelectedIndex = 0;

			// SIM expiry in months: scadenzaSIM_AB holds SIM A in the low nibble and SIM B in the high one.
			FillComboBox(cmbParUScadSim, eeprom.scadenzaSIM_X, FlagMesi(0));
			// Both combos share one byte through their masks: SIM A's 6 months store 0x06 in the
			// low nibble, and SIM B's list is shifted by 4, so its 6 months store 0x60 under mask
			// 0xF0.
			FillComboBox(cmbParUScadSimA, eeprom.scadenzaSIM_AB, FlagMesi(0), true, 0x0F);
			FillComboBox(cmbParUScadSimB, eeprom.scadenzaSIM_AB, FlagMesi(4), true, 0xF0);
		}

		BITMAP8[] FlagMesi(int shift)
		{
			// 13 entries: 0 means disabled and 1 to 12 are months, each value shifted left by
			// shift.
			return FlagValori(13, i => i << shift, i => i == 0 ? _TL("Disabilitata") : i + " " + _TL("mesi"));
		}

		/****************************************************************************/

		void InitAccessi()
		{
			RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Accessi");
			gestEventi.UnSet_ItemCheckEventHandler(chkLstTouch);
			gestEventi.UnSet_SelectedIndexChanged(chkLstTouch);
			chkLstTouch.Items.Clear();
			for (int i = 0; i < RaptorEEprom.MAX_TOUCH; i++)
			{
				// Each key comes in with its checked state: key i is bit i % 8 of attuatEnable[i /
				// 8], so Chiave 10 (i = 9) is bit 1 of byte 1.
				chkLstTouch.Items.Add(new CmbItem(i, _TL("Chiave") + " " + (i + 1)), eeprom.attuatEnable[i / 8].GetAt(i % 8));
			}
			// Both handlers stay off during the Add calls, so the initial checks are not handled
			// as user edits.
			gestEventi.Set_ItemCheckEventHandler(chkLstTouch, chkLstTouch_ItemCheck);
			gestEventi.Set_SelectedIndexChanged(chkLstTouch, chkLstTouch_SelectedIndexChanged);
			chkLstTouch.SelectedIndex = 0;
		}

		/****************************************************************************/

		void InitSireneRadio()
		{
			RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Sirene Radio");
			gestEventi.UnSet_SelectedIndexChanged(lstSireneRadio);
			// Plain strings, so the selected index is the siren number counted from 0.
			RiempiLista(lstSireneRadio.Items, RaptorEEprom.MAX_SIR_WL, i => _TL("Sirena radio") + " " + (i + 1));
			gestEventi.Set_SelectedIndexChanged(lstSireneRadio, lstSireneRadio_SelectedIndexChanged);
			lstSireneRadio.SelectedIndex = 0;
		}

		private void lstSireneRadio_SelectedIndexChanged(object sender, EventArgs e)
		{
			int k = lstSireneRadio.SelectedIndex;
			if (k < 0) return;
			FillCheckListBox(chkSireneWSett, eeprom.sirwl_settori[k], FlagSettori());

			// As for the radio sensors, the vibration/accelerometer pairing must not run while loading.
			chkParamSirWAbilitaSensVibr.CheckedChanged -= chkParamSirWAbilitaSensVibr_CheckedChanged;
			chkParamSirWAttivaAcc.CheckedChanged -= chkParamSirWAttivaAcc_CheckedChanged;

			// The siren type follows the types of the radio sensors in the sensor data.
			eeprom.InitDatiSensori();
			byte[] sensori = eeprom.GetDatiSensoriAsArray();
			// The type of radio siren k is byte DIM_SENSORI_WL + k of the sensor data; an array
			// too short to hold it gives type 0.
			int tipo = sensori.Length > RaptorEEprom.DIM_SENSORI_WL + k ? sensori[RaptorEEprom.DIM_SENSORI_WL + k] : 0;
			gestEventi.UnSet_SelectedIndexChanged(cmbTipoSirenaRadio);
			cmbTipoSirenaRadio.Items.Clear();
			foreach (var s in RaptorClass.GetNomiSireneWireless())
			{
				cmbTipoSirenaRadio.Items.Add(new CmbItem(s.Key, s.Value));
				// Only the item whose key equals the stored type gets selected; if none matches,
				// the combo keeps the -1 left by Clear, and ReloadParamSirena still runs with that
				// type.
				if (s.Key == tipo) cmbTipoSirenaRadio.SelectedIndex = cmbTipoSirenaRadio.Items.Count - 1;
			}
			// Attached only after the selection has been made, so loading does not write the type
			// back.
			gestEventi.Set_SelectedIndexChanged(cmbTipoSirenaRadio, cmbTipoSirenaRadio_SelectedIndexChanged);
			// For a type missing from the parameter table every panel is hidden.
			ReloadParamSirena(tipo);

			// sireneR[k]: [0] bits 0-2 ring time, 3-4 loudness, 5 tamper rings, 6 flash, 7 accelerometer;
			// [1] bits 0-2 sound, 3 power supply, 4-6 vibration sensitivity; [2] bits 0-3 vibration
			// pulses, 7 vibration sensor.
			BITMAP8[] sr = eeprom.sireneR[k];
			// Each control below covers one field of sr[k] through its mask and leaves the other
			// bits to the other controls.
			FillCheckBox(chkParamSirWAttivaAcc, sr[0], 7);
			FillComboBox(cmbPSireneWTempoSuonata, sr[0], FlagValori(8, i => i, i => (i + 1).ToString()), true, 0x07);
			// Entry i stores i << 3, so loudness 3 stores 0x10 within mask 0x18.
			FillComboBox(cmdPSireneWIntensSuono, sr[0], FlagValori(4, i => i << 3, i => (i + 1).ToString()), true, 0x18);
			FillCheckBox(chkParamSirWTamper, sr[0], 5);
			FillCheckBox(chkParamSirWFlash, sr[0], 6);
			FillComboBox(cmbPSireneWTipoSuono, sr[1], FlagValori(8, i => i, i => _TL("Suono") + " " + (i + 1)), true, 0x07);
			string[] alimentazione = { "Batteria", "Alimentazione esterna" };
			// Bit 3 alone: battery stores 0x00 and external power 0x08.
			FillComboBox(cmbPSireneWAlimentazione, sr[1], FlagValori(2, i => i << 3, i => _TL(alimentazione[i])), true, 0x08);
			// Sensitivity 5 stores 4 << 4 = 0x40 within mask 0x70.
			FillComboBox(cmbPSireneWSensVibr, sr[1], FlagValori(8, i => i << 4, i => (i + 1).ToString()), true, 0x70);
			FillCheckBox(chkParamSirWAbilitaSensVibr, sr[2], 7);
			// Sixteen counts fill bits 0-3: 1 stores 0 and 16 stores 15.
			FillComboBox(cmbPSireneWNumImp, sr[2], FlagValori(16, i => i, i => (i + 1).ToString()), true, 0x0F);
			FillComboBox(cmbPSireneWRip, eeprom.rip_sirR[k], FlagRipetitori());
			// Bit k of each of the tamper, fire and antimask radio siren bitmaps belongs to radio
			// siren k.
			FillCheckBox(chkSirenaRadioAttivatamper, eeprom.tamper.sireneR, k);
			FillCheckBox(chkSirenaRadioAttivaFire, eeprom.fire.sireneR, k);
			FillCheckBox(chkSirenaRadioAttivaAntim, eeprom.antimask.sireneR, k);
			qTimeSirenaEadio.DisattivaBistabile();
			qTimeSirenaEadio.AssignBitmap(eeprom.tempi.sireneR[k]);

			// Reattached only after every control has been loaded, so neither handler sees the
			// values set above.
			chkParamSirWAbilitaSensVibr.CheckedChanged += chkParamSirWAbilitaSensVibr_CheckedChanged;
			chkParamSirWAttivaAcc.CheckedChanged += chkParamSirWAttivaAcc_CheckedChanged;
		}

		private void cmbTipoSirenaRadio_SelectedIndexChanged(object sender, EventArgs e)
		{
			int k = lstSireneRadio.SelectedIndex;
			if (k < 0 || cmbTipoSirenaRadio.SelectedItem == null) return;
			// chiave holds the int key taken from GetNomiSireneWireless.
			int tipo = (int)((CmbItem)cmbTipoSirenaRadio.SelectedItem).chiave;
			// The whole sensor array is read, one byte is changed and the array is written back,
			// at the same index DIM_SENSORI_WL + k that the loader reads; if the array is too
			// short, only the panels are refreshed.
			byte[] sensori = eeprom.GetDatiSensoriAsArray();
			if (sensori.Length > RaptorEEprom.DIM_SENSORI_WL + k)
			{
				sensori[RaptorEEprom.DIM_SENSORI_WL + k] = (byte)tipo;
				eeprom.SetDatiSensoriAsArray(sensori);
			}
			ReloadParamSirena(tipo);
		}

		/// <summary>
		/// Shows the settings the siren type has: bit i of its parameter mask is the i-th panel.
		/// </summary>
		void ReloadParamSirena(int tipo)
		{
			Dictionary<int, BITMAP16> parametri = RaptorClass.GetParametriSireneWireless();
			// The array order is the bit order of the mask: a mask with bits 0 and 2 set shows
			// only pnlSirWAttivaAcc and pnlSirWIntens, so a new panel has to go at its bit's
			// position.
			Panel[] pannelli = { pnlSirWAttivaAcc, pnlSirWTempo, pnlSirWIntens, pnlSirWTipoSuono, pnlSirWAlim, pnlSirWTamper,
								 pnlSirWFlash, pnlSirWAttivaSensV, pnlSirWSensVibr, pnlSirWNumImp, pnlSirWRip };
			for (int i = 0; i < pannelli.Length; i++)
				pannelli[i].Visible = parametri.ContainsKey(tipo) && parametri[tipo].GetAt(i);
		}

		/****************************************************************************/

		void InitSatelliti()
		{
			RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Satelliti");
			gestEventi.UnSet_SelectedIndexChanged(chkSatellitiABilitati);
			FillCheckListBox(chkSatellitiABilitati, eeprom.param_gen.bmp_satelliti, FlagBit(RaptorEEprom.MAX_SATELLITI, i => _TL("Satellite") + " " + (i + 1)));
			// Eight virtual sensors, one bit each in bmp_sens_virt.
			FillCheckListBox(chklstSatVirtualSens, eeprom.param_gen.bmp_sens_virt, FlagBit(8, i => _TL("Sensore virtuale") + " " + (i + 1)));
			gestEventi.Set_SelectedIndexChanged(chkSatellitiABilitati, chkSatellitiABilitati_SelectedIndexChanged);
			chkSatellitiABilitati.SelectedIndex = 0;
		}

		private void chkSatellitiABilitati_SelectedIndexChanged(object sender, EventArgs e)
		{
			int k = chkSatellitiABilitati.SelectedIndex;
			if (k < 0) return;
			// The satellite type chosen here also picks the Satellite whose terminals are listed;
			// a type with no Satellite definition leaves lblMorsetti empty.
			FillComboBox(cmbTipoSatellite, eeprom.tipo_satelliti[k], isEsprit() ? eeprom.FLAG_TIPO_SATELLITE_ESPRIT : eeprom.FLAG_TIPO_SATELLITE);
			Satellite sat = Satellite.GetSatellite(eeprom.tipo_satelliti[k].IntValue);
			string morsetti = "";
			if (sat != null)
			{
				// One line for each enabled terminal.
				foreach (int m in sat.GetMorsettiAbilitati())
					morsetti += sat.GetDescrizioneMorsetto(m) + "\n";
			}
			lblMorsetti.Text = morsetti;

			// sat_tcm[t] is the satellite that remote control receiver t belongs to (as printed).
			gestEventi.UnSet_SelectedIndexChanged(cmbAssTel);
			// Item 0 is blank for no receiver, and item t + 1 stands for sat_tcm[t].
			RiempiLista(cmbAssTel.Items, RaptorEEprom.MAX_SAT_TCM + 1, t => t == 0 ? "" : t.ToString());
			cmbAssTel.SelectedIndex = 0;
			// If several receivers point at satellite k, the last one found sets the selection;
			// for example sat_tcm[2] == k selects item 3.
			for (int t = 0; t < RaptorEEprom.MAX_SAT_TCM; t++)
				if (eeprom.sat_tcm[t].IntValue == k) cmbAssTel.SelectedIndex = t + 1;
			gestEventi.Set_SelectedIndexChanged(cmbAssTel, cmbAssTel_SelectedIndexChanged);
		}

		private void cmbAssTel_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Frees every receiver now on satellite k by writing 0xFF and gives the chosen one to
			// k, taking it from any other satellite. For example, with satellite 2 on receiver 0
			// and item 3 picked, sat_tcm[0] becomes 0xFF and sat_tcm[2] becomes 2. The blank item
			// gives -1, which matches no t, so k is left with no receiver.
			int k = chkSatellitiABilitati.SelectedIndex;
			for (int t = 0; t < RaptorEEprom.MAX_SAT_TCM; t++)
			{
				if (eeprom.sat_tcm[t].IntValue == k || t == cmbAssTel.SelectedIndex - 1)
				{
					eeprom.sat_tcm[t].IntValue = t == cmbAssTel.SelectedIndex - 1 ? k : 0xFF;
					// Each receiver written is queued for sync on its own in monitor mode.
					if (monitor_mode) AddToSync(eeprom.sat_tcm[t], cmbAssTel);
				}
			}
		}

		/****************************************************************************/

		void InitSettori()
		{
			RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Settori");
			// The current selection is kept across the refill; on the first load it is -1 and
			// falls back to 0.
			int sel = Math.Max(lstSettori.SelectedIndex, 0);
			gestEventi.UnSet_SelectedIndexChanged(lstSettori);
			RiempiLista(lstSettori.Items, RaptorEEprom.MAX_SETTORI, i => eeprom.GetNomeSettore(i));
			gestEventi.Set_SelectedIndexChanged(lstSettori, lstSettori_SelectedIndexChanged);
			lstSettori.SelectedIndex = sel;
		}

		private void lstSettori_SelectedIndexChanged(object sender, EventArgs e)
		{
			int s = lstSettori.SelectedIndex;
			if (s < 0) return;
			FillStringTextBox(txtSettNomeSett, eeprom.stringhe.settore[s]);
			// Each sector has its own zone bitmap list, one bit per zone, named from the current
			// zone names.
			FillCheckListBox(chkLstSettZone, eeprom.zone_settori[s], FlagBit(RaptorEEprom.MAX_ZONE, eeprom.GetNomeZona));
		}

		/****************************************************************************/

		void InitA600()
		{
			RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI A600");
			Tastiere_audio ta = eeprom.tastiere_audio;
			FillCheckListBox(chkLstA600Opz1, ta.eventi[0], ta.FLAG_EVENTI_AUDIO_0);
			FillCheckListBox(chkLstA600Opz2, ta.eventi[1], isEsprit() ? ta.FLAG_EVENTI_AUDIO_1_ESPRIT : ta.FLAG_EVENTI_AUDIO_1);
			FillCheckListBox(chkLstA600Opz3, ta.eventi[2], ta.FLAG_EVENTI_AUDIO_2);
			FillCheckListBox(chkLstA600Opz4, ta.eventi[3], isRaptorLC() ? ta.FLAG_EVENTI_AUDIO_3_LC : ta.FLAG_EVENTI_AUDIO_3);
			FillCheckListBox(chkLstSettA600, ta.settori, FlagSettori());
		}

		/****************************************************************************/

		void InitZone()
		{
			RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Zone");
			pnlZoneBelgio.Visible = isBelgioMode();
			// Filled only on the first call, so reloads do not add the positions a second time.
			if (cmbPosizioneZona.Items.Count == 0)
			{
				cmbPosizioneZona.Items.Add(new CmbItem(GestoreZone.PosizioniZona.NON_ASSEGNATO, _TL("Non assegnata")));
				cmbPosizioneZona.Items.Add(new CmbItem(GestoreZone.PosizioniZona.CENTRALE, _TL("Centrale")));
				cmbPosizioneZona.Items.Add(new CmbItem(GestoreZone.PosizioniZona.TASTIERA, _TL("Tastiera")));
				cmbPosizioneZona.Items.Add(new CmbItem(GestoreZone.PosizioniZona.SATELLITE, _TL("Satellite")));
				cmbPosizioneZona.Items.Add(new CmbItem(GestoreZone.PosizioniZona.SENSORI_RAPTOR, _TL("Sensore radio")));
			}
			int sel = Math.Max(lstZoneLogiche.SelectedIndex, 0);
			gestEventi.UnSet_SelectedIndexChanged(lstZoneLogiche);
			// The item keys are the Zona objects themselves, not indexes.
			RiempiLista(lstZoneLogiche.Items, RaptorEEprom.MAX_ZONE, i => new CmbItem(eeprom.zona[i], eeprom.GetNomeZona(i)));
			gestEventi.Set_SelectedIndexChanged(lstZoneLogiche, lstZoneLogiche_SelectedIndexChanged);
			lstZoneLogiche.SelectedIndex = sel;

			FillCheckBox(chkZoneEsclusioneTamper, eeprom.param_gen.param[0], 6);
			string[] coppie = new string[RaptorEEprom.MAX_COPPIE_AND];
			for (int i = 0; i < coppie.Length; i++) coppie[i] = "AND " + (i + 1);
			FillDataGridLabel(dgZoneAnd, 0, coppie);
			FillDataGridComboBox(dgZoneAnd, 1, eeprom._PRIMA_CMB_ZONE_DOPPIA, eeprom._FLAG_TIPO_ZONE_DOPPIE_NO_TUTTE);
			FillDataGridComboBox(dgZoneAnd, 2, eeprom._SECONDA_CMB_ZONE_DOPPIA, eeprom._FLAG_TIPO_ZONE_DOPPIE_NO_TUTTE);

			// Radio zones: the key is the zone number, from 1.
			if (cmbTipoSensoreRadio.Items.Count == 0)
			{
				foreach (var s in HT_SENSORI_NAME)
					cmbTipoSensoreRadio.Items.Add(new CmbItem(s.Key, s.Value));
			}
			gestEventi.Set_SelectedIndexChanged(cmbTipoSensoreRadio, cmbTipoSensoreRadio_SelectedIndexChanged);
			sel = Math.Max(lstZoneLogicheW.SelectedIndex, 0);
			gestEventi.UnSet_SelectedIndexChanged(lstZoneLogicheW);
			// The key is i + 1, so the third zone has key 3.
			RiempiLista(lstZoneLogicheW.Items, RaptorEEprom.MAX_ZONE, i => new CmbItem(i + 1, eeprom.GetNomeZona(i)));
			gestEventi.Set_SelectedIndexChanged(lstZoneLogicheW, lstZoneLogicheW_SelectedIndexChanged);
			lstZoneLogicheW.SelectedIndex = sel;
		}

		private void lstZoneLogiche_SelectedIndexChanged(object sender, EventArgs e)
		{
			int n = lstZoneLogiche.SelectedIndex;
			if (n < 0) return;
			Zona zona = eeprom.zona[n];
			FillStringTextBox(txtZonaStringaCentrale, eeprom.stringhe.zona[n]);
			FillComboBox(cmbZoneTipo, zona.tipo, isEsprit() ? zona.FLAG_TIPO_ESPRIT : zona.FLAG_TIPO);
			FillCheckBox(chkAccOnP1, zona.accensioni, RaptorEEprom.bit_ACC_ON);
			FillCheckBox(chkAccHoP1, zona.accensioni, RaptorEEprom.bit_ACC_HOME);
			FillCheckBox(chkAccArP1, zona.accensioni, RaptorEEprom.bit_ACC_AREA);
			FillCheckBox(chkAccPeP1, zona.accensioni, RaptorEEprom.bit_ACC_PERI);
			FillNumericUD(numZoneOc1, zona.oc[0], 0, RaptorEEprom.MAX_OC, true);
			FillNumericUD(numZoneOc2, zona.oc[1], 0, RaptorEEprom.MAX_OC, true);
			FillNumericUD(numZoneOc3, zona.oc[2], 0, RaptorEEprom.MAX_OC, true);
			FillNumericUD(numZoneOc4, zona.oc[3], 0, RaptorEEprom.MAX_OC, true);
			cmbZoneSwAll_SelectedIndexChanged(sender, e);
			FillCheckBox(chkZoneTest, zona.attributi_hw, 1);
			FillCheckBox(chkZoneADisabSpv, zona.attributi_hw, 2);
			FillCheckBox(chkZoneDisabDsq, zona.attributi_hw, 4);
			FillCheckBox(chkZoneOcScenario, zona.attributi_hw, 5);
			FillCheckBox(chkZonaA500ComStato, zona.attributi_hw, 6);
			FillCheckBox(chkZonaA500ComZona, zona.attributi_hw, 7);
			FillComboBox(cmbZoneColl, zona.conn, zona.FLAG_CONN);
			FillNumericUD(numZonaCod, zona.codifica, RaptorEEprom.MIN_CODIFICA, RaptorEEprom.MAX_CODIFICA);

			// Belgian mode takes precedence over LC when the option list is picked.
			BITMAP16[] opzioni = isBelgioMode() ? zona.FLAG_OPZIONI_BELGIO : (isRaptorLC() ? zona.FLAG_OPZIONI_LC : zona.FLAG_OPZIONI);
			FillDataGridLabel(dgOpzioniZona, 0, opzioni);
			FillDataGridChekBox(dgOpzioniZona, 1, zona.attributi, opzioni);
			// One relay per satellite, bit i of rele_sat.
			BITMAP_N[] rele = FlagBit(RaptorEEprom.MAX_SATELLITI, i => _TL("Relè") + " " + (i + 1));
			FillDataGridLabel(dgZoneRele, 0, rele);
			FillDataGridChekBox(dgZoneRele, 1, zona.rele_sat, rele);
			BITMAP_N[] sirene = FlagBit(RaptorEEprom.MAX_SIRENE_L, i => _TL("Sirena") + " " + (i + 1));
			FillDataGridLabel(dgZoneSirene, 0, sirene);
			FillDataGridChekBox(dgZoneSirene, 1, zona.sirene, sirene);

			// Areas of the zone (simple view): zone n is bit n % 8 of byte n / 8.
			gestEventi.UnSet_ItemCheckEventHandler(chkZoneSett);
			chkZoneSett.Items.Clear();
			BITMAP_N flag = new BITMAP8();
			flag.SetAt(n % 8, true);
			for (int s = 0; s < RaptorEEprom.MAX_SETTORI; s++)
			{
				// Each item wraps byte n / 8 of sector s's zone bitmap with the single bit n % 8:
				// zone 10 (n = 9) is bit 1 of byte 1, so ticking a sector changes only this zone's
				// bit in that sector.
				FlagContainer fc = new FlagContainer(eeprom.zone_settori[s][n / 8], flag, eeprom.GetNomeSettore(s));
				chkZoneSett.Items.Add(fc, fc.Get());
			}
			gestEventi.Set_ItemCheckEventHandler(chkZoneSett, chkList_ItemCheck);

			// Stores the zone index on cmbPosizioneZona under ZONA_LOGICA, where
			// chkZoneInMD_CheckedChanged reads it back.
			gestEventi.AddParametro(cmbPosizioneZona, "ZONA_LOGICA", n);
			LoadAndSaveZonaFisica(true);
		}

		/****************************************************************************/

		void InitUscite()
		{
			RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Uscite");
			if (cmbPosizioneOc.Items.Count == 0)
			{
				// The order follows GestoreOc.PosizioniOc: the index is the value.
				cmbPosizioneOc.Items.Add(new CmbItem(GestoreOc.PosizioniOc.NON_ASSEGNATO, _TL("Non assegnata")));
				cmbPosizioneOc.Items.Add(new CmbItem(GestoreOc.PosizioniOc.CENTRALE, _TL("Centrale")));
				cmbPosizioneOc.Items.Add(new CmbItem(GestoreOc.PosizioniOc.TASTIERA, _TL("Tastiera")));
				cmbPosizioneOc.Items.Add(new CmbItem(GestoreOc.PosizioniOc.SATELLITE, _TL("Satellite")));
			}
			gestEventi.Set_SelectedIndexChanged(cmbPosizioneOc, cmbPosizioneOc_SelectedIndexChanged);
			gestEventi.Set_SelectedIndexChanged(cmbNumeroSatOc, cmbNumeroSatOc_SelectedIndexChanged);
			gestEventi.Set_SelectedIndexChanged(cmbMorsettoOc, cmbMorsettoOc_SelectedIndexChanged);

			int sel = Math.Max(lstUsciteOC.SelectedIndex, 0);
			gestEventi.UnSet_SelectedIndexChanged(lstUsciteOC);
			RiempiLista(lstUsciteOC.Items, RaptorEEprom.MAX_OC, i => eeprom.GetNomeOc(i));
			gestEventi.Set_SelectedIndexChanged(lstUsciteOC, lstUsciteOC_SelectedIndexChanged);
			lstUsciteOC.SelectedIndex = sel;

			// Relays of the panel and of the satellites.
			FillCheckBox(chkUsciteReleCentraleTamper, eeprom.tamper.param, 2);
			// Bit 2 of each of the tamper, fire and antimask param bytes has its own panel relay
			// check box.
			FillCheckBox(chkUsciteReleCentraleFire, eeprom.fire.param, 2);
			FillCheckBox(chkUsciteReleCentraleAntimask, eeprom.antimask.param, 2);
			qTime1UsciteReleCentrale.AssignBitmap(eeprom.tempi.rele_cen);
			gestEventi.UnSet_SelectedIndexChanged(cmbUsciteReleSatt);
			RiempiLista(cmbUsciteReleSatt.Items, RaptorEEprom.MAX_SATELLITI, i => _TL("Relè satellite") + " " + (i + 1));
			gestEventi.Set_SelectedIndexChanged(cmbUsciteReleSatt, cmbUsciteReleSatt_SelectedIndexChanged);
			cmbUsciteReleSatt.SelectedIndex = 0;
		}

		/****************************************************************************/

		void InitSirene()
		{
			RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Sirene");
			gestEventi.UnSet_ItemCheckEventHandler(chkSireneAbil);
			gestEventi.UnSet_SelectedIndexChanged(chkSireneAbil);
			chkSireneAbil.Items.Clear();
			for (int i = 0; i < RaptorEEprom.MAX_SIRENE_L; i++)
			{
				// Siren i is bit i of bmp_sirene.
				chkSireneAbil.Items.Add(new CmbItem(i, _TL("Sirena") + " " + (i + 1)), eeprom.param_gen.bmp_sirene.GetAt(i));
			}
			gestEventi.Set_ItemCheckEventHandler(chkSireneAbil, chkSireneAbil_ItemCheck);
			gestEventi.Set_SelectedIndexChanged(chkSireneAbil, chkSireneAbil_SelectedIndexChanged);
			chkSireneAbil.SelectedIndex = 0;
		}

		/****************************************************************************/

		void InitInseritori()
		{
			RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Attivatori");
			gestEventi.UnSet_SelectedIndexChanged(chkLstInseritori);
			FillCheckListBox(chkLstInseritori, eeprom.param_gen.bmp_inswcpu, FlagBit(RaptorEEprom.MAX_INSWCPU, i => _TL("Attivatore") + " " + (i + 1)));
			gestEventi.Set_SelectedIndexChanged(chkLstInseritori, chkLstInseritori_SelectedIndexChanged);
			chkLstInseritori.SelectedIndex = 0;

			gestEventi.UnSet_SelectedIndexChanged(lstAttA600);
			RiempiLista(lstAttA600.Items, RaptorEEprom.MAX_TASTIERE, i => new CmbItem(i, eeprom.GetNomeTastiera(i)));
			gestEventi.Set_SelectedIndexChanged(lstAttA600, lstAttA600_SelectedIndexChanged);
			lstAttA600.SelectedIndex = 0;

			// Key zones: pulse or state mode, and bit 1 to turn off an active time program.
			FillComboBox(cmbAttivatoriZoneAcc, eeprom.param_chiavi, eeprom._FLAG_PARAM_CHIAVI, true, 1);
			// The combo uses only bit 0 (mask 1) and this check box uses bit 1, so both share
			// param_chiavi.
			FillCheckBox(chkAttZoneAccPO, eeprom.param_chiavi, 1);
		}

		private void chkLstInseritori_SelectedIndexChanged(object sender, EventArgs e)
		{
			int k = chkLstInseritori.SelectedIndex;
			if (k < 0) return;
			Inswcpu ins = eeprom.inswcpu[k];
			// The flag lists are taken from the first inserter, as in the printout.
			FillComboBox(cmbOpzIns, ins.param, eeprom.inswcpu[0].FLAG_PARAM_2lsb, true, 3);
			// cmbOpzIns keeps the two low bits of ins.param through mask 3, and this list holds
			// the flags of FLAG_PARAM_MSB in the same byte.
			FillCheckListBox(chkLstOpzIns, ins.param, eeprom.inswcpu[0].FLAG_PARAM_MSB);
			FillCheckBox(chkAccInsON, ins.accens, RaptorEEprom.bit_ACC_ON);
			FillCheckBox(chkAccInsHO, ins.accens, RaptorEEprom.bit_ACC_HOME);
			FillCheckBox(chkAccInsAR, ins.accens, RaptorEEprom.bit_ACC_AREA);
			FillCheckBox(chkAccInsPE, ins.accens, RaptorEEprom.bit_ACC_PERI);
			FillCheckBox(chkAccInsSPEGN, ins.accens, RaptorEEprom.bit_ACC_SPEGNIM);
			FillCheckListBox(chkLstSettIns, ins.settori, FlagSettori());
			FillNumericUD(numAccInsOC1, ins.oc[0], 0, RaptorEEprom.MAX_OC, true);
			FillNumericUD(numAccInsOC2, ins.oc[1], 0, RaptorEEprom.MAX_OC, true);
		}

		/****************************************************************************/

		void InitXweb()
		{
			RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI XWeb");
			chkDhcp.CheckedChanged -= chkXWeb_DhcpChecked;
			// Only a stored value of 1 counts as DHCP on.
			chkDhcp.Checked = eeprom.xethernet.dhcp.IntValue == 1;
			// Set by hand to match, since the handler is detached while Checked is loaded.
			grpTcp.Enabled = !chkDhcp.Checked;
			chkDhcp.CheckedChanged += chkXWeb_DhcpChecked;

			Xethernet x = eeprom.xethernet;
			FillIp4Address(txtIP, x.ip);
			FillIp4Address(txtSubNet, x.subnet);
			FillIp4Address(txtGW, x.gateway);
			FillIp4Address(txtDns1, x.dns1);
			FillIp4Address(txtDns2, x.dns2);
			FillStringTextBox(txtXwebSysHost, x.hostname);
			// The 0-65535 range is the full range of a TCP port.
			FillNumericUD(numPortSock, x.porta_socket, 0, 65535);
			FillNumericUD(numPortWeb, x.porta_web, 0, 65535);
			FillNumericUD(numPortHttps, x.porta_https, 0, 65535);
			// The stored value is the combo's item index in the designer's order.
			FillComboBox(cmbDsnProvider, x.dns_provider, FlagVoci(cmbDsnProvider));
			FillStringTextBox(txtDnsHost, x.dns_host);
			FillStringTextBox(txtDnsUser, x.dns_user);
			FillFullPasswordTextBox(txtDnsPass, x.dns_pass);
			FillFullPasswordTextBox(txtPwInst, x.pw_installatore);
			FillFullPasswordTextBox(txtPwUser, x.pw_utente);
			FillStringTextBox(txtXWifiSsid, x.wifi_ssid);
			FillFullPasswordTextBox(txtXWifiKey, x.wifi_key);
			FillComboBox(cmbXWifiReteType, x.wifi_tipo, FlagVoci(cmbXWifiReteType));
			FillComboBox(cmbXWifiOpt, x.wifi_opz, FlagVoci(cmbXWifiOpt));
		}

		/****************************************************************************/

		void InitTelecamere()
		{
			RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Telecamere");
			gestEventi.UnSet_SelectedIndexChanged(lstTelecamere);
			RiempiLista(lstTelecamere.Items, RaptorEEprom.MAX_TELECAMERE, i => _TL("Telecamera") + " " + (i + 1));
			gestEventi.Set_SelectedIndexChanged(lstTelecamere, lstTelecamere_SelectedIndexChanged);
			lstTelecamere.SelectedIndex = 0;

			FillNumericUD(numTelecameraAccountTel, eeprom.telecamere.account, 0, 65535);
			FillStringTextBox(txtTelecameraServer, eeprom.telecamere.server);
			FillStringTextBox(txtTelecameraServer2, eeprom.telecamere.server2);
			FillStringTextBox(txtTelecameraArcID, eeprom.telecamere.arc_id);
		}

		/****************************************************************************/

		void InitDomotica()
		{
			RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Domotica");
			// Scenarios are there on every panel; the rest only on the V2 EEPROM.
			gestEventi.UnSet_SelectedIndexChanged(lstDomNumScenario);
			RiempiLista(lstDomNumScenario.Items, RaptorEEprom.MAX_SCENARI, eeprom.GetNomeScenario);
			gestEventi.Set_SelectedIndexChanged(lstDomNumScenario, lstScenariDom_SelectedIndexChanged);
			lstDomNumScenario.SelectedIndex = 0;
			// Without a V2 image the module, room, rule and thermal zone lists keep whatever they
			// held before.
			if (!isEEpromV2()) return;

			RaptorEEpromV2 v2 = (RaptorEEpromV2)eeprom;
			// The two arrays pair up by index, so each list gets its own handler; the arrays have
			// to stay in step.
			ListBox[] moduli = { lstUsciteDom, lstDomParam, lstDomModuloParam };
			EventHandler[] gestori = { lstUsciteDom_SelectedIndexChanged, lstDomParam_SelectedIndexChanged, lstDomModuloParam_SelectedIndexChanged };
			for (int l = 0; l < moduli.Length; l++)
			{
				gestEventi.UnSet_SelectedIndexChanged(moduli[l]);
				// Module names are offset by 10: list entry 0 is named GetNomeDom(10).
				RiempiLista(moduli[l].Items, RaptorEEprom.MAX_MODULI_DOM, i => v2.GetNomeDom(i + 10));
				gestEventi.Set_SelectedIndexChanged(moduli[l], gestori[l]);
				moduli[l].SelectedIndex = 0;
			}
			gestEventi.UnSet_SelectedIndexChanged(lstDomStanze);
			RiempiLista(lstDomStanze.Items, v2.DOM_stanze.Length, v2.GetNomeStanza);
			gestEventi.Set_SelectedIndexChanged(lstDomStanze, lstDomStanze_SelectedIndexChanged);
			lstDomStanze.SelectedIndex = 0;
			gestEventi.UnSet_SelectedIndexChanged(lstDomBlocchiRegole);
			// One entry per slot of _internaBSlotList, using the same name offset; no initial
			// selection is set for this list.
			RiempiLista(lstDomBlocchiRegole.Items, v2._internaBSlotList.Count, i => v2.GetNomeDom(i + 10));
			gestEventi.Set_SelectedIndexChanged(lstDomBlocchiRegole, lstDomBlocchiRegole_SelectedIndexChanged);
			gestEventi.UnSet_SelectedIndexChanged(lstDomTermoZona);
			RiempiLista(lstDomTermoZona.Items, v2.zone_cronoterm.Length, i => _TL("Zona termica") + " " + (i + 1));
			gestEventi.Set_SelectedIndexChanged(lstDomTermoZona, lstDomTermoZona_SelectedIndexChanged);
			lstDomTermoZona.SelectedIndex = 0;

			// Load control: by priority the module released at the limit and its restore time in minutes.
			FillNumericUD(numDomCarico, v2.carico_limite, 0, 65535);
			// Row labels 1 to DIM_CARICHI number the priorities.
			FillDataGridLabel(dgDomCarico, 0, FlagValori(RaptorEEpromV2.DIM_CARICHI, i => i, i => (i + 1).ToString()));
			// Entry 0 stores 0xFF for none, and entry i stores module i - 1, named GetNomeDom(i +
			// 9), the same name that module i - 1 has in the lists above.
			FillDataGridComboBox(dgDomCarico, 1, v2.carico_modulo, FlagValori(RaptorEEprom.MAX_MODULI_DOM + 1, i => i == 0 ? 0xFF : i - 1, i => i == 0 ? _TL("Nessuno") : v2.GetNomeDom(i + 9)));
			// 61 entries: 0 is shown as No, and 1 to 60 store the number of minutes itself.
			FillDataGridComboBox(dgDomCarico, 2, v2.carico_tempo, FlagValori(61, i => i, i => i == 0 ? _TL("No") : i + " min"));
		}
	}
}
