/*
 * Loads the EEPROM image held in `eeprom` into the controls of the programming panel, one section
 * per Init method: telephone and GPRS, timings, codes, and the weekly schedule. Each method first
 * hides controls that do not apply to the detected panel variant (`isRaptorLC`, `isEsprit`,
 * `isEspritB`, `isBelgioMode`, `RaptorClass.IDCentrale`). It then copies values into the controls
 * through the shared Fill* helpers, passing each value's allowed range. List boxes are rebuilt the
 * same way every time: detach the selection handler through `gestEventi`, clear and refill,
 * reattach, then select index 0. Selecting index 0 makes the detail handler show the first entry,
 * such as `lstTempSett_SelectedIndexChanged` for sectors.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CoreLib.Class.Utils;
using CoreLib.EEProm;

namespace Raptor.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl, PreShowMethod
	{

		/// <summary>
		/// Fills the telephone, GPRS/IP, e-mail and AppManager tabs. The visibility blocks run
		/// before any value is loaded, so the variant checks only decide what is shown, not what is
		/// read.
		/// </summary>
		void InitTelefonico()
		{
            RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Telefonico");

			
			// On RaptorLC, the ring-count option, options bit 6, the xGSM485 group, the
			// telegestione number and the e-mail, SIM A/B APN and AppManager groups are hidden.
			// The GPRS tab is renamed to its translated IP-only title.
			if (isRaptorLC())
			{
				label81.Hide();
				numTelOptSquilli.Hide();
				lblOpzTelBit6.Hide();
				chkOpzTelBit6.Hide();
				grpOpzTelXgsm485.Hide();
				label98.Hide();
				txtTelGestioneNumero.Hide();

				tabPageGprs.Text = _TL("GPRS IP");
				grpGprsEmail.Hide();
				grpIpApnXgsmSimA.Hide();
				grpGprsAppManager.Hide();
				grpIpApnXgsmSimB.Hide();
			}
			if (isEsprit())
			{
				lbldestMail.Hide();
				txtNumTelEmail.Hide();
				grpGprsEmail.Hide();
				grpIpApnXgsmSimA.Hide();
				grpIpApnXgsmSimB.Hide();
				label98.Hide();
				txtTelGestioneNumero.Hide();

				grpGprsWebIpSia.Hide();
				grpGprsWebIpSia2.Hide();
				grpGprsWebIpSia3.Hide();
				grpGprsWebIpSia4.Hide();

			}

			// A second RaptorLC block also drops the EX29 sub-tab and the general communication
			// group, and hides the e-mail destination fields.
			if (isRaptorLC())
			{
				grpOpzGeneraliCom.Hide();
				tabSubTelefonico.TabPages.Remove(tabPageEX29);
				lbldestMail.Hide();
				txtNumTelEmail.Hide();
			}

			// In Belgio mode, visibility is set from EEPROM bits rather than hidden outright. Bit
			// 1 of `param_gen.param[0]` drives the X APN group, and bit 2 of `bmp_kali` drives
			// both SIM A and SIM B groups. Because this runs after the blocks above, it can make
			// visible again a SIM group that they hid.
			if (isBelgioMode())
			{
				grpIpApnXgsm.Visible = eeprom.param_gen.param[0].GetAt(1);
				grpIpApnXgsmSimA.Visible = eeprom.param_gen.bmp_kali.GetAt(2);
				grpIpApnXgsmSimB.Visible = eeprom.param_gen.bmp_kali.GetAt(2);
			}


			// Flat buttons with a fixed item size of height 1 shrink the account-type tab headers
			// to almost nothing. The pages can then only be switched from code.
			tabTelTipoAccount.Appearance = TabAppearance.FlatButtons;
			tabTelTipoAccount.ItemSize = new System.Drawing.Size(0, 1);
			tabTelTipoAccount.SizeMode = TabSizeMode.Fixed;

			// The word lists are loaded only while `lstTelParole` is empty. Running this method
			// again therefore does not add the words a second time.
			if (lstTelParole.Items.Count == 0)
			{
				LoadWordList();
				lstTelParole.View = View.List;
				lstTelParoleOC.View = View.List;
			}

			// The three handlers are detached before their lists are cleared and refilled. This
			// stops the detail handlers from firing on a half-built list; each one is reattached
			// after its list is full.
			gestEventi.UnSet_SelectedIndexChanged(lstNTel);
			gestEventi.UnSet_SelectedIndexChanged(lstTelZone);
			gestEventi.UnSet_SelectedIndexChanged(lstTelOC);

            

			lstNTel.SuspendLayout();
			lstNTel.Items.Clear();
			for (int i = 0; i < EEprom.RaptorEEprom.MAX_NTEL; i++)
			{
                // Each item pairs the number's EEPROM record with its profile name, so the
                // selection handler can reach the record directly from the item.
                lstNTel.Items.Add(new CmbItem(eeprom.ntel[i], eeprom.GetNomeProfiloTelefonico(i)));
			}
			lstNTel.ResumeLayout();
			gestEventi.Set_SelectedIndexChanged(lstNTel, lstNTel_SelectedIndexChanged);
			// Setting index 0 after the handler is reattached raises the selection change and
			// shows the first number's details. This assumes `MAX_NTEL` is at least 1.
			lstNTel.SelectedIndex = 0;

			#region chkLstTelOpzioni

			// The same `opzioni` byte is shown through a different flag mask per variant. EspritB
			// is tested before Esprit, and RaptorLC is the final fallback. These branches also
			// hide the xGSM485 group on both Esprit types.
			if (isEspritB())
			{
                FillCheckListBox(chkLstTelOpzioni, eeprom.parTelGlobali.opzioni, eeprom.parTelGlobali.FLAG_OPZIONI_ESPRIT_B);
                grpOpzTelXgsm485.Hide();
			}
			else if (isEsprit())
			{
                FillCheckListBox(chkLstTelOpzioni, eeprom.parTelGlobali.opzioni, eeprom.parTelGlobali.FLAG_OPZIONI_ESPRIT);
				grpOpzTelXgsm485.Hide();
			}
			else if (!isRaptorLC())
			{
                FillCheckListBox(chkLstTelOpzioni, eeprom.parTelGlobali.opzioni, eeprom.parTelGlobali.FLAG_OPZIONI);
			}
			else
			{
                FillCheckListBox(chkLstTelOpzioni, eeprom.parTelGlobali.opzioni, eeprom.parTelGlobali.FLAG_OPZIONI_LC);
			}
			#endregion

			// Each numeric box gets its allowed range with the value, for example repetitions 1–16
			// and pause 0–255.
			FillNumericUD(numTelOptPausa, eeprom.parTelGlobali.pausa_tent, 0, 255);
			FillNumericUD(numTelOptRip, eeprom.parTelGlobali.ripetizioni, 1, 16);
			FillNumericUD(numTelOptSquilli, eeprom.parTelGlobali.squilli_entr, 0, 16);
			FillNumericUD(numTelOpzLimitatoreSms, eeprom.parTelGlobali.limitSMS, 0, 255);

            // Bit map of `opzioni2`: 0 credit, 1 RTC from GSM, 3 call blocking, 4 SIM B available,
            // 5 continuous dial tone, 6 the bit-6 option. Bit 2, the SMS credit check for SIM X,
            // is loaded further down.
            FillCheckBox(chkAbilCredito, eeprom.parTelGlobali.opzioni2, 0);
            FillCheckBox(chkTelAbilitaRtcGsm, eeprom.parTelGlobali.opzioni2, 1);
            FillCheckBox(chkBloccoChiamate, eeprom.parTelGlobali.opzioni2, 3);
            FillCheckBox(chkOpzTelBit6, eeprom.parTelGlobali.opzioni2, 6);
            FillCheckBox(chkTelSimBDispo, eeprom.parTelGlobali.opzioni2, 4);
            FillCheckBox(chkTelDialtoneContinuo, eeprom.parTelGlobali.opzioni2, 5);


            // Bit map of `opzioni1`: 0 credit A, 1 SMS credit check A, 2 credit B, 3 SMS credit
            // check B, 4 PSTN over xGSM485, 5 report tamper, 6 report tamper restore.
            FillCheckBox(chkTelComunicaTamper, eeprom.parTelGlobali.opzioni1, 5);
            FillCheckBox(chkTelComunicaRiprTamper, eeprom.parTelGlobali.opzioni1, 6);
            FillCheckBox(chkAbilCreditoA, eeprom.parTelGlobali.opzioni1, 0);
            FillCheckBox(chkAbilCreditoB, eeprom.parTelGlobali.opzioni1, 2);
            FillCheckBox(chkPstnSuXgsm485, eeprom.parTelGlobali.opzioni1, 4);
            FillNumericUD(numTelOptSquilli485, eeprom.parTelGlobali.squilli_xgsm485, 0, 16);


			// Credit-check settings for SIM A and SIM B: the number to call and the message
			// string. The SMS flags for them are bits 1 and 3 of `opzioni1`.
			FillNumericStringTextBox(txtTelNumControlloCreditoA, eeprom.ntelCreditoSIM_A, true);
			FillNumericStringTextBox(txtTelNumControlloCreditoB, eeprom.ntelCreditoSIM_B, true);
			FillStringTextBox(txtTelMesgControlloCreditoA, eeprom.stringaCreditoSIM_A); 
			FillStringTextBox(txtTelMesgControlloCreditoB, eeprom.stringaCreditoSIM_B);
            FillCheckBox(chkTelUsaSmsControlloCreditoA, eeprom.parTelGlobali.opzioni1, 1);
            FillCheckBox(chkTelUsaSmsControlloCreditoB, eeprom.parTelGlobali.opzioni1, 3);

			// One SIM PIN per GPRS profile X, A and B, read from the matching `gprs_*` record.
			FillNumericStringTextBox(txtTelPinX , eeprom.gprs_X.pin , true);
			FillNumericStringTextBox(txtTelPinA , eeprom.gprs_A.pin , true);
			FillNumericStringTextBox(txtTelPinB , eeprom.gprs_B.pin , true);

			// per adesso x simulare il telefonico porto in telofonico questa opzione x l'ascolto
            FillCheckBox(chkTelefonicoAscoltaRisp, eeprom.parTelGlobali.opzioni, 3);


			FillNumericStringTextBox(txtTelNumControlloCredito, eeprom.ntelCreditoSIM_X, true);
			FillStringTextBox(txtTelMesgControlloCredito, eeprom.stringaCreditoSIM_X); 
            FillCheckBox(chkTelUsaSmsControlloCredito, eeprom.parTelGlobali.opzioni2, 2);

			// opz gprs IP
            FillStringTextBox(txtOpzPwIP, eeprom.sia_ip_receiver.pwAES);
			// The first SIA IP receiver reads its password, addresses and ports from
			// `sia_ip_receiver`. Ports and the link-test interval accept 0–65535.
			FillStringTextBox(txtOpzIPA, eeprom.sia_ip_receiver.ipA);
			FillStringTextBox(txtOpzIPB, eeprom.sia_ip_receiver.ipB);
			FillNumericUD(numOpzPortA, eeprom.sia_ip_receiver.portA, 0, 65535);
			FillNumericUD(numOpzPortB, eeprom.sia_ip_receiver.portB, 0, 65535);
			FillNumericUD(numIntervalloLinkTestIp, eeprom.sia_ip_receiver_link_test_tm1, 0, 65535);


			// Receivers 2 to 4 take their strings from `stringheEep.extra_sia_ip_1`..`_3` and
			// their ports from `extra_sia_ip_port[0]`..`[2]`. The array index is one less than the
			// control suffix, so receiver 2 uses index 0.
			FillStringTextBox(txtOpzPwIP2, eeprom.stringheEep.extra_sia_ip_1.pwAES);
			FillStringTextBox(txtOpzIPA2, eeprom.stringheEep.extra_sia_ip_1.ipA);
			FillStringTextBox(txtOpzIPB2, eeprom.stringheEep.extra_sia_ip_1.ipB);
			FillNumericUD(numOpzPortA2, eeprom.extra_sia_ip_port[0].portA, 0, 65535);
			FillNumericUD(numOpzPortB2, eeprom.extra_sia_ip_port[0].portB, 0, 65535);
			FillNumericUD(numIntervalloLinkTestIp2, eeprom.sia_ip_receiver_link_test_tm2, 0, 65535);

			FillStringTextBox(txtOpzPwIP3, eeprom.stringheEep.extra_sia_ip_2.pwAES);
			FillStringTextBox(txtOpzIPA3, eeprom.stringheEep.extra_sia_ip_2.ipA);
			FillStringTextBox(txtOpzIPB3, eeprom.stringheEep.extra_sia_ip_2.ipB);
			FillNumericUD(numOpzPortA3, eeprom.extra_sia_ip_port[1].portA, 0, 65535);
			FillNumericUD(numOpzPortB3, eeprom.extra_sia_ip_port[1].portB, 0, 65535);
			FillNumericUD(numIntervalloLinkTestIp3, eeprom.sia_ip_receiver_link_test_tm3, 0, 65535);

			FillStringTextBox(txtOpzPwIP4, eeprom.stringheEep.extra_sia_ip_3.pwAES);
			FillStringTextBox(txtOpzIPA4, eeprom.stringheEep.extra_sia_ip_3.ipA);
			FillStringTextBox(txtOpzIPB4, eeprom.stringheEep.extra_sia_ip_3.ipB);
			FillNumericUD(numOpzPortA4, eeprom.extra_sia_ip_port[2].portA, 0, 65535);
			FillNumericUD(numOpzPortB4, eeprom.extra_sia_ip_port[2].portB, 0, 65535);
			FillNumericUD(numIntervalloLinkTestIp4, eeprom.sia_ip_receiver_link_test_tm4, 0, 65535);

            // The four link-test boxes share one handler. Removing it before adding keeps a single
            // subscription when this method runs again. It is attached only after the values are
            // filled, so loading does not trigger it.
            numIntervalloLinkTestIp.ValueChanged -= evt_numIntervalloLinkTestIp;
			numIntervalloLinkTestIp.ValueChanged += evt_numIntervalloLinkTestIp;
            numIntervalloLinkTestIp2.ValueChanged -= evt_numIntervalloLinkTestIp;
			numIntervalloLinkTestIp2.ValueChanged += evt_numIntervalloLinkTestIp;
            numIntervalloLinkTestIp3.ValueChanged -= evt_numIntervalloLinkTestIp;
			numIntervalloLinkTestIp3.ValueChanged += evt_numIntervalloLinkTestIp;
            numIntervalloLinkTestIp4.ValueChanged -= evt_numIntervalloLinkTestIp;
			numIntervalloLinkTestIp4.ValueChanged += evt_numIntervalloLinkTestIp;


			// APN, user and password are loaded for each of the three GPRS profiles X, A and B.
			FillStringTextBox(txtOpzIpApn, eeprom.gprs_X.apn);
			FillStringTextBox(txtOpzIpUser, eeprom.gprs_X.user);
			FillStringTextBox(txtOpzIpPassw, eeprom.gprs_X.pass);

			FillStringTextBox(txtOpzIpApn_A, eeprom.gprs_A.apn);
			FillStringTextBox(txtOpzIpUser_A, eeprom.gprs_A.user);
			FillStringTextBox(txtOpzIpPassw_A, eeprom.gprs_A.pass);

			FillStringTextBox(txtOpzIpApn_B, eeprom.gprs_B.apn);
			FillStringTextBox(txtOpzIpUser_B, eeprom.gprs_B.user);
			FillStringTextBox(txtOpzIpPassw_B, eeprom.gprs_B.pass);

            // The fast SIA channel numbers are limited to 1–8.
            FillNumericUD(numTelFastFire, eeprom.fast_sia_def.ch_fire, 1, 8, true);
            FillNumericUD(numTelFastTamper, eeprom.fast_sia_def.ch_tamper, 1, 8, true);
            FillNumericUD(numTelFastWD, eeprom.fast_sia_def.ch_wd, 1, 8, true);
            FillNumericUD(numTelFastAc, eeprom.fast_sia_def.ch_ac, 1, 8, true);
            FillNumericUD(numTelFastAcc, eeprom.fast_sia_def.ch_arm, 1, 8, true);

            // Zone list built with the same detach, refill, reattach and select pattern. Each item
            // carries the zone's `fast_sia_def.ch_linee` entry.
            lstTelZone.SuspendLayout();
            lstTelZone.Items.Clear();
            for (int i = 0; i < EEprom.RaptorEEprom.MAX_ZONE; i++)
                lstTelZone.Items.Add(new CmbItem(eeprom.fast_sia_def.ch_linee[i], eeprom.GetNomeZona(i)));
            lstTelZone.ResumeLayout();
            gestEventi.Set_SelectedIndexChanged(lstTelZone, lstTelZone_SelectedIndexChanged);
            lstTelZone.SelectedIndex = 0;


			// The output list holds `MAX_OC` entries. On a V2 EEPROM it also holds
			// `MAX_MODULI_DOM` module outputs, so `eeprom.oc` must have at least that many
			// entries.
			int n_oc = EEprom.RaptorEEprom.MAX_OC;
			
			if (isEEpromV2())
			{
				n_oc += (EEprom.RaptorEEprom.MAX_MODULI_DOM); // OC dei moduli
			}


			lstTelOC.SuspendLayout();
            
			lstTelOC.Items.Clear();


			for (int i = 0; i < n_oc; i++)
			{
                lstTelOC.Items.Add(new CmbItem(eeprom.oc[i], eeprom.GetNomeOc(i)));
			}
			lstTelOC.ResumeLayout();
			gestEventi.Set_SelectedIndexChanged(lstTelOC, lstTelOC_SelectedIndexChanged);
			lstTelOC.SelectedIndex = 0;

			
			// Telegestione number and account. The account goes through the zero-padding code box
			// helper rather than a plain string box.
			FillNumericStringTextBox(txtTelGestioneNumero , eeprom.parTelGlobali.ntelTelegestione, true);
			FillCode_AF_TextBoxZeroPad(txtTelGestioneAccount , eeprom.parTelGlobali.accountTelegestione);

			// EMAIL
			FillStringTextBox(txtGprsEmailSmtp , eeprom.email.server);
			// E-mail settings. The port accepts 1–65535, unlike the SIA ports, which allow 0.
			// Encryption is bit 0 of `opzioni1` and authentication is bit 0 of `opzioni2`.
			FillStringTextBox(txtGprsEmailUser , eeprom.email.user);
			FillStringTextBox(txtGprsEmailPassw , eeprom.email.pass);
			FillStringTextBox(txtGprsEmailMittente , eeprom.email.mittente);
			FillStringTextBox(txtGprsEmailNomeVis , eeprom.email.mitt_nv);
            FillNumericUD(numGprsEmailPort, eeprom.email.port, 1, 65535);
            FillCheckBox(chkGprsEmailCrypt, eeprom.email.opzioni1, 0);
            FillCheckBox(chkGprsEmailAuth, eeprom.email.opzioni2, 0);
			// AppManager
            FillCheckBox(chkEnableAppManager, eeprom.avs_manager.opzioni, 0);
            // AppManager: bit 0 of `avs_manager.opzioni` enables it and bit 1 is the GPRS backup.
            // The PID comes from the separate `avs_manager_pid` field.
            FillCheckBox(chkAppManagerBkGprs, eeprom.avs_manager.opzioni, 1);

			FillStringTextBox(txtGprsAppMPid, eeprom.avs_manager_pid);
			FillStringTextBox(txtGprsAppMIPA, eeprom.avs_manager.ipA);
			FillStringTextBox(txtGprsAppMIPB, eeprom.avs_manager.ipB);

			FillNumericUD(numGprsAppMPortA, eeprom.avs_manager.portA, 1, 65535);
			FillNumericUD(numGprsAppMPortB, eeprom.avs_manager.portB, 1, 65535);

			// For panel ids 160 and 161, every control with suffix 5 to 8 in the label, number,
			// check and combo groups is hidden. Only 1 to 4 stay visible.
			if (RaptorClass.IDCentrale == 160 ||
			RaptorClass.IDCentrale == 161)
			{
				lblTelNumSett5.Hide();
				lblTelNumSett6.Hide();
				lblTelNumSett7.Hide();
				lblTelNumSett8.Hide();

				txtNtelAccS5.Hide();
				txtNtelAccS6.Hide();
				txtNtelAccS7.Hide();
				txtNtelAccS8.Hide();

				chkTelVocSett5.Hide();
				chkTelVocSett6.Hide();
				chkTelVocSett7.Hide();
				chkTelVocSett8.Hide();

				cmbTelVocF5.Hide();
				cmbTelVocF6.Hide();
				cmbTelVocF7.Hide();
				cmbTelVocF8.Hide();

				cmbTelVocFS5.Hide();
				cmbTelVocFS6.Hide();
				cmbTelVocFS7.Hide();
				cmbTelVocFS8.Hide();

				chkTelVovNumS5.Hide();
				chkTelVovNumS6.Hide();
				chkTelVovNumS7.Hide();
				chkTelVovNumS8.Hide();
			}




		}

		/****************************************************************************/

		void InitTemporizzazioni()
		{
            // Fills the timing tab: global times directly, per-sector times through the
            // `lstTempSett` handler.
            RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Account Temporizzazioni");
			// Esprit hides the patrol and AND-sector times, and RaptorLC hides the mains-failure
			// delay. Their values are still loaded below.
			if(isEsprit())
			{
				lblTempRond.Hide();
				numTempiRonda.Hide();
				lblTempSettAnd.Hide();
				numTempiAnd.Hide();
			}
			if (isRaptorLC())
			{
				label11.Hide();
				numTempMancRete.Hide();
			}

			// Ranges differ per field: maintenance notice is 0–24, survival time has a minimum of
			// 40, and the rest are 0–255.
			FillNumericUD(numTempImpulsi, eeprom.tempi.impulsi , 0 , 255);
			FillNumericUD(numTempLatenza, eeprom.tempi.latenza_mess , 0 , 255);
			FillNumericUD(numTempMancRete, eeprom.tempi.ritardo_mancanza_rete , 0 , 255);
			FillNumericUD(numTempManutenzione, eeprom.tempi.avvisoManutenzione , 0 , 24);
			FillNumericUD(numTempSopravv, eeprom.tempi.tempo_sopravvivenza , 40 , 255);
			FillNumericUD(numTempAndZone, eeprom.tempi.and_zone , 0 , 255);
			FillNumericUD(numTempDoor, eeprom.tempi.door , 0 , 255);
            
			// The buzzer bitmap is assigned only after the time control's bistable mode is turned
			// off. The per-sector entry and exit controls use the same order.
			qTimeBuzzer.DisattivaBistabile();
			qTimeBuzzer.AssignBitmap(eeprom.tempi.buzzer);

			lstTempSett.SuspendLayout();
			lstTempSett.Items.Clear();
			for (int i = 0; i < EEprom.RaptorEEprom.MAX_SETTORI; i++)
			{
				// Each item stores its own sector index with the sector name.
				CmbItem ci = new CmbItem(i , eeprom.GetNomeSettore(i));
				lstTempSett.Items.Add(ci);
			}
			lstTempSett.ResumeLayout();
			lstTempSett.SelectedIndexChanged += lstTempSett_SelectedIndexChanged;
			// Selecting index 0 loads sector 0's times through the handler attached just above.
			lstTempSett.SelectedIndex = 0;
		}

		void lstTempSett_SelectedIndexChanged(object sender, EventArgs e)
		{

			// `SelectedIndex` is -1 when nothing is selected. The range check skips that case and
			// any index beyond `MAX_SETTORI`.
			int i_sett = lstTempSett.SelectedIndex;

			if (i_sett >= 0 && i_sett < EEprom.RaptorEEprom.MAX_SETTORI)
			{
				qTimeIngresso1.DisattivaBistabile();
				// Each `tempi_settori` row holds five values per sector: [0] exit, [1] entry, [2]
				// pre-warning (0–60), [3] patrol, [4] AND time.
				qTimeIngresso1.AssignBitmap(eeprom.tempi_settori[i_sett][1]);
				qTimeUscita1.DisattivaBistabile();
				qTimeUscita1.AssignBitmap(eeprom.tempi_settori[i_sett][0]);

				// Buzzer-disable flags are one bit per sector in `sett_disbuzz_entry` and
				// `sett_disbuzz_exit`. Sector 3, for example, reads bit 3 of each.
				FillCheckBox(chkTempBuzerIn, eeprom.tempi.sett_disbuzz_entry , i_sett , false);
				FillCheckBox(chkTempBuzerOut, eeprom.tempi.sett_disbuzz_exit , i_sett , false);

				FillNumericUD(numTempiPreavvisoPO, eeprom.tempi_settori[i_sett][2], 0,60);
				FillNumericUD(numTempiRonda, eeprom.tempi_settori[i_sett][3],0 , 255);
				FillNumericUD(numTempiAnd, eeprom.tempi_settori[i_sett][4],0 , 255);

			}

		}

		/****************************************************************************/

		void InitCodici()
		{

            // Fills the codes tab: user and profile lists, installer, communication and access
            // codes, and scenarios.
            RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Codici");
			

			// Esprit has a single installer, so the second installer's code, its set button and
			// its string are hidden.
			if (isEsprit())
			{
				LblCodInst2.Hide();
				txtCodiceInstallatore2.Hide();
				btnSetCodeInstallatore2.Hide();

				lblCodInstStr2.Hide();
				txtStrInstallatore2.Hide();
			}

			// Handlers are detached before the user and profile lists are rebuilt, and reattached
			// before each list's first item is selected.
			gestEventi.UnSet_SelectedIndexChanged(lstNumCodiceCliente);
			gestEventi.UnSet_SelectedIndexChanged(lstProfiloUtente);

			lstNumCodiceCliente.Items.Clear();
			for (int i = 0; i < EEprom.RaptorEEprom.MAX_UTENTI; i++)
			{
				lstNumCodiceCliente.Items.Add(eeprom.GetNomeUtente(i));
			}
			gestEventi.Set_SelectedIndexChanged(lstNumCodiceCliente, lstNumCodiceCliente_SelectedIndexChanged);
			lstNumCodiceCliente.SelectedIndex = 0;

			lstProfiloUtente.Items.Clear();
			for (int i = 0; i < EEprom.RaptorEEprom.MAX_PROFILI_UTENTE; i++)
			{
				lstProfiloUtente.Items.Add(eeprom.GetNomeProfiloUtente(i));
			}
			gestEventi.Set_SelectedIndexChanged(lstProfiloUtente, lstProfiloUtente_SelectedIndexChanged);
			lstProfiloUtente.SelectedIndex = 0;

			// Installer code and string pairs: `installatore1` with `install[0]`, and
			// `installatore2` with `install[1]`.
			FillCodeStringTextBox(txtCodiceInstallatore, eeprom.codici_servizio.installatore1.cifre);
            FillStringTextBox(txtStrInstallatore1, eeprom.stringhe.install[0]);
			FillCodeStringTextBox(txtCodiceInstallatore2, eeprom.codici_servizio.installatore2.cifre);
            FillStringTextBox(txtStrInstallatore2, eeprom.stringhe.install[1]);

            // Bit 5 of `param_gen.param[0]` sets programming while armed, and bit 2 of `param[1]`
            // sets user code enabling.
            FillCheckBox(chkProgSeAccesa, eeprom.param_gen.param[0], 5, false);
            FillCheckBox(chkCodeAbilitUtente, eeprom.param_gen.param[1], 2, false);

			FillCodeStringTextBox(txtCodiceComunicazione, eeprom.codici_servizio.comunicazione.cifre);
			
			// The access code uses the zero-padding code box, while the other service codes use
			// the plain code box.
			FillCode_AF_TextBoxZeroPad(txtCodiceAccesso , eeprom.codici_servizio.accesso.cifre);

			// The TCM profile list reuses the same profile names as `lstProfiloUtente`, with its
			// own handler.
			lstProfiloTcm.Items.Clear();
			for (int i = 0; i < EEprom.RaptorEEprom.MAX_PROFILI_UTENTE; i++)
			{
				lstProfiloTcm.Items.Add(eeprom.GetNomeProfiloUtente(i));
			}
			gestEventi.Set_SelectedIndexChanged(lstProfiloTcm, lstProfiloTcm_SelectedIndexChanged);
			lstProfiloTcm.SelectedIndex = 0;

			lstScenari.Items.Clear();
			for (int i = 0; i < EEprom.RaptorEEprom.MAX_SCENARI; i++)
			{
				lstScenari.Items.Add(eeprom.GetNomeScenario(i));
			}
			gestEventi.Set_SelectedIndexChanged(lstScenari, lstScenari_SelectedIndexChanged);
			lstScenari.SelectedIndex = 0;
		}

		/******************************************************************************************/

		void InitProgOrario()
		{
			// programmazione orario
            RaptorClass.mainP.GestoreLog.WriteLine("Carico GUI Prog. Orario");
			
			// Fills the weekly schedule. The day list and the holiday list both detach their
			// handlers first.
			gestEventi.UnSet_SelectedIndexChanged(lstProgOrarioGiorni);
			gestEventi.UnSet_ItemCheckEventHandler(chkLstFestivita);
			gestEventi.UnSet_SelectedIndexChanged(chkLstFestivita);

			lstProgOrarioGiorni.Items.Clear();
			// `giorno[0]` is Monday and `giorno[6]` is Sunday. Each translated day name carries
			// that day's EEPROM record.
			lstProgOrarioGiorni.Items.Add(new CmbItem(eeprom.progr_orario.giorno[0], _TL("Lunedì")));
			lstProgOrarioGiorni.Items.Add(new CmbItem(eeprom.progr_orario.giorno[1], _TL("Martedì")));
			lstProgOrarioGiorni.Items.Add(new CmbItem(eeprom.progr_orario.giorno[2], _TL("Mercoledì")));
			lstProgOrarioGiorni.Items.Add(new CmbItem(eeprom.progr_orario.giorno[3], _TL("Giovedì")));
			lstProgOrarioGiorni.Items.Add(new CmbItem(eeprom.progr_orario.giorno[4], _TL("Venerdì")));
			lstProgOrarioGiorni.Items.Add(new CmbItem(eeprom.progr_orario.giorno[5], _TL("Sabato")));
			lstProgOrarioGiorni.Items.Add(new CmbItem(eeprom.progr_orario.giorno[6], _TL("Domenica")));

			gestEventi.Set_SelectedIndexChanged(lstProgOrarioGiorni, lstProgOrarioGiorni_SelectedIndexChanged);
			lstProgOrarioGiorni.SelectedIndex = 0;

			chkLstFestivita.Items.Clear();
			for (int i = 0; i < EEprom.RaptorEEprom.DIM_FESTIVITA_PO; i++)
			{
				// Holidays are labelled starting from 1, so index 0 shows as "n.1".
				chkLstFestivita.Items.Add(_TL("Festività n.") + (i + 1).ToString());
				// A holiday is shown as checked when its `giorno_inf` bitmap converts to a value
				// above zero.
				if(((BITMAP_N)eeprom.festivita[i].giorno_inf).ToInt() > 0)
					chkLstFestivita.SetItemChecked(i , true);
			}
			// `ItemCheck` is attached only after the initial checks are set. Loading the saved
			// state therefore does not go through `chkLstFestivita_ItemCheck`.
			gestEventi.Set_ItemCheckEventHandler(chkLstFestivita, chkLstFestivita_ItemCheck);
			gestEventi.Set_SelectedIndexChanged(chkLstFestivita, chkLstFestivita_SelectedIndexChanged);
			chkLstFestivita.SelectedIndex = 0;

		}

	}
}
