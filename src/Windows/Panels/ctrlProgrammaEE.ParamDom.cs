/*
 * Loads the DOM module settings of the selected module from the V2 EEPROM image into the DOM tab's
 * controls. ReloadParamDOM looks up a per-type activation bitmap in HT_DOM_PARAM, and each of its
 * bits shows or hides one label, combo or panel. The association section is refreshed only when
 * lstUsciteDom selects numModulo, and the configuration section only when lstDomParam does, so one
 * call can refresh either, both or neither. Each combo gets a byte from DOM_pgm[numModulo], a set
 * of BITMAP8 options and a mask that picks the bits it edits.
 */
using System;
using System.Windows.Forms;
using Raptor.EEprom;
using QSoft;
using CoreLib;
using CoreLib.Class;
using CoreLib.Class.Utils;
using CoreLib.EEProm;
using Raptor.Properties;
using Raptor.Windows;
using Raptor.Class;
using System.Drawing;


namespace Raptor.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl, PreShowMethod
    {
        #region -------------- DOM --------------

        /// <summary>
        /// tipoModulo picks the activation bitmap and the association options. The configuration
        /// section instead reads the type from cmbModuloDomType, so the two sections can follow
        /// different types if that combo and the caller disagree.
        /// </summary>
        private void ReloadParamDOM(int tipoModulo, int numModulo)
        {
            // DOM_pgm exists only on RaptorEEpromV2, so other EEPROM versions leave every DOM
            // control as it was.
            if (!this.isEEpromV2())
                return;
            RaptorEEpromV2 myEeprom = (RaptorEEpromV2)eeprom;

            // Holds one flag per optional control or panel, read below through GetAt indices 0 to
            // 22.
            BITMAP32 bAttivazione;
            if (HT_DOM_PARAM.ContainsKey(tipoModulo))
                bAttivazione = HT_DOM_PARAM[tipoModulo];
            else
            {
                // A type with no entry in HT_DOM_PARAM gets a zero bitmap, so every control it
                // gates is hidden.
                bAttivazione = new BITMAP32();
                bAttivazione.IntValue = 0;
            }

            // The association section runs only when the output list has this module selected, so
            // a call for another module leaves these controls alone.
            if (lstUsciteDom.SelectedIndex == numModulo)  // Modifica Associazioni
            {
                BITMAP8[] bBinModalita;
                // Each option pairs a translated label with a byte value. The SetAt index and the
                // mask name the same bit, for example index 0 with 0x01, so option 0 means the bit
                // is clear and option 1 means it is set.
                if ((tipoModulo == RaptorStatics.MODULO_DOM_RELE1) || (tipoModulo == RaptorStatics.MODULO_DOM_RELE2))
                {
                    bBinModalita = new BITMAP8[2];
                    bBinModalita[0] = new BITMAP8("", _TL("Pulsante"));
                    bBinModalita[0].IntValue = 0;
                    bBinModalita[1] = new BITMAP8("", _TL("Interruttore"));
                    bBinModalita[1].SetAt(0, true);
                    // Bit 0 of byte 0 is the same bit that cmbParamDomModI1 edits in the
                    // configuration section for RELE1 and RELE2, so both tabs show one stored
                    // value.
                    this.FillComboBox(this.cmbDomAppComando1, myEeprom.DOM_pgm[numModulo][0], bBinModalita, true, 0x01);
                }
                // The second command mode is stored in bit 2 of byte 0 for RELE1 (the bit
                // cmbParamDomModI2 uses) but in bit 0 for type 68. Other types leave
                // cmbDomAppComando2 unfilled.
                if (tipoModulo == RaptorStatics.MODULO_DOM_RELE1)
                {
                    bBinModalita = new BITMAP8[2];
                    bBinModalita[0] = new BITMAP8("", _TL("Pulsante"));
                    bBinModalita[0].IntValue = 0;
                    bBinModalita[1] = new BITMAP8("", _TL("Interruttore"));
                    bBinModalita[1].SetAt(2, true);
                    this.FillComboBox(this.cmbDomAppComando2, myEeprom.DOM_pgm[numModulo][0], bBinModalita, true, 0x04);
                }
                else if (tipoModulo == 68)
                {
                    bBinModalita = new BITMAP8[2];
                    bBinModalita[0] = new BITMAP8("", _TL("Pulsante"));
                    bBinModalita[0].IntValue = 0;
                    bBinModalita[1] = new BITMAP8("", _TL("Interruttore"));
                    bBinModalita[1].SetAt(0, true);
                    this.FillComboBox(this.cmbDomAppComando2, myEeprom.DOM_pgm[numModulo][0], bBinModalita, true, 0x01);
                }
                // The third command mode is bit 5 of byte 2, the bit cmbParamDomModI3 edits for
                // RELE1, and only RELE1 fills it.
                if (tipoModulo == RaptorStatics.MODULO_DOM_RELE1)
                {
                    bBinModalita = new BITMAP8[2];
                    bBinModalita[0] = new BITMAP8("", _TL("Pulsante"));
                    bBinModalita[0].IntValue = 0;
                    bBinModalita[1] = new BITMAP8("", _TL("Interruttore"));
                    bBinModalita[1].SetAt(5, true);
                    this.FillComboBox(this.cmbDomAppComando3, myEeprom.DOM_pgm[numModulo][2], bBinModalita, true, 0x20);
                }

                // Input 2 is shown when bit 2 is set or the type is 67, whatever its bitmap says.
                // Input 3 follows bit 10, the same bit that shows pnlDomParamIngressoI3 below.
                bool visI2 = bAttivazione.GetAt(2) || (tipoModulo == 67);
                bool visI3 = bAttivazione.GetAt(10);
                this.lblDomIN2.Visible = visI2;
                this.cmbDomIN2Type.Visible = visI2;
                this.lblDomIN2Num.Visible= visI2;
                this.cmDomI2Num.Visible = visI2;
                this.lblDomIN3.Visible = visI3;
                this.cmbDomIN3Type.Visible = visI3;
                this.lblDomIN3Num.Visible = visI3;
                this.cmDomI3Num.Visible = visI3;
                // The three command-mode rows use bits 6, 5 and 11. The group box below is shown
                // when at least one of them is.
                this.lblDomAppComandoI1.Visible = bAttivazione.GetAt(6);
                this.cmbDomAppComando1.Visible = bAttivazione.GetAt(6);
                this.lblDomAppComandoI2.Visible = bAttivazione.GetAt(5);
                this.cmbDomAppComando2.Visible = bAttivazione.GetAt(5);
                this.lblDomAppComandoI3.Visible = bAttivazione.GetAt(11);
                this.cmbDomAppComando3.Visible = bAttivazione.GetAt(11);
                this.grpDomAppComando.Visible = (bAttivazione.GetAt(6) || bAttivazione.GetAt(5) || bAttivazione.GetAt(11));

                // Runs after the Visible assignments so each input-type combo is handled with its
                // final visibility flag.
                CmbDomINXType_SelectedIndexChanged_WorkAround(this.cmbDomIN2Type, visI2);
                CmbDomINXType_SelectedIndexChanged_WorkAround(this.cmbDomIN3Type, visI3);

                // The picture follows tipoModulo: RELE1, RELE2, type 67 and TAPPARELLA each have
                // an image resource, and any other type clears the picture box.
                if (tipoModulo == RaptorStatics.MODULO_DOM_RELE1)
                    this.pctDom.Image = Raptor.Properties.Resources.img_dom_rele1;
                else if (tipoModulo == RaptorStatics.MODULO_DOM_RELE2)
                    this.pctDom.Image = Raptor.Properties.Resources.img_dom_rele2;
                else if (tipoModulo == 67)
                    this.pctDom.Image = Raptor.Properties.Resources.img_dom_dimmer;
                else if (tipoModulo == RaptorStatics.MODULO_DOM_TAPPARELLA)
                    this.pctDom.Image = Raptor.Properties.Resources.img_dom_tapp;
                else
                    this.pctDom.Image = null;
            }
            // Independent of the association check above: the configuration section runs whenever
            // lstDomParam selects this module.
            if (lstDomParam.SelectedIndex == numModulo)  // Modifica Configurazione
            {
                // The ModoI1 to ModoI3 panels are always hidden here. Every other panel follows
                // one activation bit, from bit 0 for Uscita1 to bit 22 for LivDimmer.
                this.pnlDomParamModoI1.Visible = false;
                this.pnlDomParamModoI2.Visible = false;
                this.pnlDomParamModoI3.Visible = false;
                this.pnlDomParamUscita1.Visible = bAttivazione.GetAt(0);
                this.pnlDomParamIngressoI1.Visible = bAttivazione.GetAt(1);
                this.pnlDomParamI1forzastatoU1.Visible = bAttivazione.GetAt(2);
                this.pnlDomParamIngressoI2.Visible = bAttivazione.GetAt(3);
                this.pnlDomParamCorrenteContinua.Visible = bAttivazione.GetAt(4);
                this.pnlDomParamStatoRipristino.Visible = bAttivazione.GetAt(7);
                this.pnlDomParamRipetitore.Visible = bAttivazione.GetAt(8);
                this.pnlDomParamOffsetTemp.Visible = bAttivazione.GetAt(9);
                this.pnlDomParamIngressoI3.Visible = bAttivazione.GetAt(10);
                this.pnlDomParam5060Hz.Visible = bAttivazione.GetAt(12);
                this.pnlDomParamSogliaConsumo.Visible = bAttivazione.GetAt(13);
                this.pnlDomParamUscita2.Visible = bAttivazione.GetAt(14);
                this.pnlDomParamU1segueStatoI1.Visible = bAttivazione.GetAt(15);
                this.pnlDomParamU2segueStatoI2.Visible = bAttivazione.GetAt(16);
                this.pnlDomParamModoTap.Visible = bAttivazione.GetAt(17);
                this.pnlDomParamTempoMov.Visible = bAttivazione.GetAt(18);
                this.pnlDomParamAngoloVen.Visible = bAttivazione.GetAt(19);
                this.pnlDomParamLivelloAlzata.Visible = bAttivazione.GetAt(20);
                this.pnlDomParamModoI.Visible = bAttivazione.GetAt(21);
                this.pnlDomParamLivDimmer.Visible = bAttivazione.GetAt(22);
                // With no type selected, the panels' visibility is still set but none of their
                // controls is loaded.
                if (this.cmbModuloDomType.SelectedItem != null)
                {
                    // The type comes from the CmbItem key, which is cast to Int32, so the key must
                    // hold a boxed int.
                    int type = (Int32)((CmbItem)this.cmbModuloDomType.SelectedItem).chiave;
                    int num = numModulo;
                    if (type == RaptorStatics.MODULO_DOM_RELE1)
                    {
                        // RELE1 layout: byte 0 holds Out1 (bit 7), In1 (6), I1forzaU1 (5), In2
                        // (4), CorrenteContinua (3), ModI2 (2) and ModI1 (0). Byte 1 holds
                        // StatoRipristino (7), Ripetitore (6) and the temperature offset (bits 0
                        // to 5). Byte 2 holds In3 (7), ModI3 (5), 5060Hz (4) and the consumption
                        // threshold (bits 0 to 3).
                        BITMAP8[] s = new BITMAP8[2];
                        s[0] = new BITMAP8("", _TL("NO"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("NC"));
                        s[1].SetAt(7, true);
                        this.FillComboBox(this.cmbParamDomOut1, myEeprom.DOM_pgm[num][0], s, true, 0x80);

                        s = new BITMAP8[2];
                        s[0] = new BITMAP8("", _TL("NO"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("NC"));
                        s[1].SetAt(6, true);
                        this.FillComboBox(this.cmbParamDomIn1, myEeprom.DOM_pgm[num][0], s, true, 0x40);

                        // A check box is bound to one bit by index, here bit 5 of byte 0.
                        this.FillCheckBox(this.chkParamDomI1forzaU1, myEeprom.DOM_pgm[num][0], 5);

                        s = new BITMAP8[2];
                        s[0] = new BITMAP8("", _TL("NO"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("NC"));
                        s[1].SetAt(4, true);
                        this.FillComboBox(this.cmbParamDomIn2, myEeprom.DOM_pgm[num][0], s, true, 0x10);

                        this.FillCheckBox(this.chkParamDomCorrenteContinua, myEeprom.DOM_pgm[num][0], 3);

                        s = new BITMAP8[2];
                        s[0] = new BITMAP8("", _TL("Pulsante"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("Interruttore"));
                        s[1].SetAt(2, true);
                        this.FillComboBox(this.cmbParamDomModI2, myEeprom.DOM_pgm[num][0], s, true, 0x04);

                        s = new BITMAP8[2];
                        s[0] = new BITMAP8("", _TL("Pulsante"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("Interruttore"));
                        s[1].SetAt(0, true);
                        this.FillComboBox(this.cmbParamDomModI1, myEeprom.DOM_pgm[num][0], s, true, 0x01);

                        // The extra true argument is passed only for chkParamDomStatoRipristino,
                        // and every branch that fills that box passes it.
                        this.FillCheckBox(this.chkParamDomStatoRipristino, myEeprom.DOM_pgm[num][1], 7, true);
                        this.FillCheckBox(this.chkParamDomRipetitore, myEeprom.DOM_pgm[num][1], 6);

                        // 63 entries cover -31 to +31 in tenths of a degree, which fits the six
                        // bits of mask 0x3f. For i = 0 the label is "-3.1°" and the value is -31;
                        // for i = 62 they are 3.1 and +31. The label uses double arithmetic and
                        // the current culture's number format.
                        BITMAP8[] ss22 = new BITMAP8[63];
                        for (int i = 0; i < (ss22.Length); i++)
                        {
                            string descr = ((double)(-3.1 + (double)i * 0.1)).ToString() + "°";
                            ss22[i] = new BITMAP8("", descr);
                            ss22[i].FromSignedInt(-31 + i);
                        }
                        this.FillComboBox(this.cmbParamDomOffsetTemp, myEeprom.DOM_pgm[num][1], ss22, true, 0x3f);

                        s = new BITMAP8[2];
                        s[0] = new BITMAP8("", _TL("NO"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("NC"));
                        s[1].SetAt(7, true);
                        this.FillComboBox(this.cmbParamDomIn3, myEeprom.DOM_pgm[num][2], s, true, 0x80);

                        s = new BITMAP8[2];
                        s[0] = new BITMAP8("", _TL("Pulsante"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("Interruttore"));
                        s[1].SetAt(5, true);
                        this.FillComboBox(this.cmbParamDomModI3, myEeprom.DOM_pgm[num][2], s, true, 0x20);

                        this.FillCheckBox(this.chkParamDom5060Hz, myEeprom.DOM_pgm[num][2], 4);

                        // 16 entries give values 0 to 15 for the low nibble (mask 0x0f), labelled
                        // in 10 % steps. Entry 15 reads "150%", and entry 0 is relabelled with the
                        // translated "Mai".
                        BITMAP8[] ss32 = new BITMAP8[16];
                        for (int i = 0; i < ss32.Length; i++)
                        {
                            ss32[i] = new BITMAP8("", (10 * i).ToString() + "%");
                            if (i == 0)
                                ss32[i].Descrizione = _TL("Mai");
                            ss32[i].IntValue = i;
                        }
                        this.FillComboBox(this.cmbParamDomSogliaConsumo, myEeprom.DOM_pgm[num][2], ss32, true, 0x0f);
                    }
                    else if (type == RaptorStatics.MODULO_DOM_RELE2)
                    {
                        // RELE2 uses the RELE1 bits for Out1, In1, CorrenteContinua, ModI1, byte 1
                        // and byte 2's 5060Hz and threshold. Bit 5 of byte 0 here drives
                        // chkParamDomU1segueI1, and it has no In2, ModI2, In3 or ModI3.
                        BITMAP8[] s = new BITMAP8[2];
                        s[0] = new BITMAP8("", _TL("NO"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("NC"));
                        s[1].SetAt(7, true);
                        this.FillComboBox(this.cmbParamDomOut1, myEeprom.DOM_pgm[num][0], s, true, 0x80);

                        s = new BITMAP8[2];
                        s[0] = new BITMAP8("", _TL("NO"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("NC"));
                        s[1].SetAt(6, true);
                        this.FillComboBox(this.cmbParamDomIn1, myEeprom.DOM_pgm[num][0], s, true, 0x40);

                        this.FillCheckBox(this.chkParamDomU1segueI1, myEeprom.DOM_pgm[num][0], 5);
                        this.FillCheckBox(this.chkParamDomCorrenteContinua, myEeprom.DOM_pgm[num][0], 3);

                        s = new BITMAP8[2];
                        s[0] = new BITMAP8("", _TL("Pulsante"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("Interruttore"));
                        s[1].SetAt(0, true);
                        this.FillComboBox(this.cmbParamDomModI1, myEeprom.DOM_pgm[num][0], s, true, 0x01);

                        this.FillCheckBox(this.chkParamDomStatoRipristino, myEeprom.DOM_pgm[num][1], 7, true);
                        this.FillCheckBox(this.chkParamDomRipetitore, myEeprom.DOM_pgm[num][1], 6);

                        BITMAP8[] ss21 = new BITMAP8[63];
                        for (int i = 0; i < (ss21.Length); i++)
                        {
                            string descr = ((double)(-3.1 + (double)i * 0.1)).ToString() + "°";
                            ss21[i] = new BITMAP8("", descr);
                            ss21[i].FromSignedInt(-31 + i);
                        }
                        this.FillComboBox(this.cmbParamDomOffsetTemp, myEeprom.DOM_pgm[num][1], ss21, true, 0x3f);

                        this.FillCheckBox(this.chkParamDom5060Hz, myEeprom.DOM_pgm[num][2], 4);

                        BITMAP8[] ss31 = new BITMAP8[16];
                        for (int i = 0; i < ss31.Length; i++)
                        {
                            ss31[i] = new BITMAP8("", (10 * i).ToString() + "%");
                            if (i == 0)
                                ss31[i].Descrizione = _TL("Mai");
                            ss31[i].IntValue = i;
                        }
                        this.FillComboBox(this.cmbParamDomSogliaConsumo, myEeprom.DOM_pgm[num][2], ss31, true, 0x0f);
                    }
                    else if (type == 68)
                    {
                        // Type 68 stores its second channel where RELE1 keeps the first: Out2 in
                        // bit 7, In2 in bit 6, U2segueI2 in bit 5 and ModI2 in bit 0 of byte 0.
                        // Byte 1 carries only StatoRipristino here.
                        BITMAP8[] s = new BITMAP8[2];
                        s[0] = new BITMAP8("", _TL("NO"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("NC"));
                        s[1].SetAt(7, true);
                        this.FillComboBox(this.cmbParamDomOut2, myEeprom.DOM_pgm[num][0], s, true, 0x80);

                        s = new BITMAP8[2];
                        s[0] = new BITMAP8("", _TL("NO"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("NC"));
                        s[1].SetAt(6, true);
                        this.FillComboBox(this.cmbParamDomIn2, myEeprom.DOM_pgm[num][0], s, true, 0x40);

                        this.FillCheckBox(this.chkParamDomU2segueI2, myEeprom.DOM_pgm[num][0], 5);

                        s = new BITMAP8[2];
                        s[0] = new BITMAP8("", _TL("Pulsante"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("Interruttore"));
                        s[1].SetAt(0, true);
                        this.FillComboBox(this.cmbParamDomModI2, myEeprom.DOM_pgm[num][0], s, true, 0x01);

                        this.FillCheckBox(this.chkParamDomStatoRipristino, myEeprom.DOM_pgm[num][1], 7, true);
                    }
                    else if (type == RaptorStatics.MODULO_DOM_TAPPARELLA)
                    {
                        // TAPPARELLA layout: byte 0 holds ModoTap (bit 7), CorrenteContinua (6),
                        // 5060Hz (5) and TempoMov (bits 0 to 4). Byte 1 holds AngoloVen (7),
                        // Ripetitore (6) and the offset. Byte 2 holds the lift level. The same
                        // check boxes map to different bits than in the relay branches.
                        BITMAP8[] s = new BITMAP8[2];
                        s[0] = new BITMAP8("", _TL("Persiane"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("Veneziane"));
                        s[1].SetAt(7, true);
                        this.FillComboBox(this.cmbParamDomModoTap, myEeprom.DOM_pgm[num][0], s, true, 0x80);

                        this.FillCheckBox(this.chkParamDomCorrenteContinua, myEeprom.DOM_pgm[num][0], 6);
                        this.FillCheckBox(this.chkParamDom5060Hz, myEeprom.DOM_pgm[num][0], 5);

                        // Labels run from 0 sec to 3.1 sec in 0.1 s steps, while FromSignedInt
                        // receives -32 for i = 0 up to -1 for i = 31. Mask 0x1f is passed with
                        // them.
                        BITMAP8[] ss23 = new BITMAP8[32];
                        for (int i = 0; i < ss23.Length; i++)
                        {
                            string descr = (0.1 * i).ToString() + " sec";
                            ss23[i] = new BITMAP8("", descr);
                            ss23[i].FromSignedInt(-32 + i);
                        }
                        this.FillComboBox(this.cmbParamDomTempoMov, myEeprom.DOM_pgm[num][0], ss23, true, 0x1f);

                        s = new BITMAP8[2];
                        // Bit 7 of byte 1 switches between the two translated options.
                        s[0] = new BITMAP8("", _TL("da remoto o pulsante o fine corsa"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("solo da remoto"));
                        s[1].SetAt(7, true);
                        this.FillComboBox(this.cmbParamDomAngoloVen, myEeprom.DOM_pgm[num][1], s, true, 0x80);

                        this.FillCheckBox(this.chkParamDomRipetitore, myEeprom.DOM_pgm[num][1], 6);

                        // Same 63-entry offset list as in the relay branches, with values -31 to
                        // +31 under mask 0x3f.
                        BITMAP8[] ss4 = new BITMAP8[63];
                        for (int i = 0; i < ss4.Length; i++)
                        {
                            string descr = ((double)(-3.1 + (double)i * 0.1)).ToString() + "°";
                            ss4[i] = new BITMAP8("", descr);
                            ss4[i].FromSignedInt(-31 + i);
                        }
                        this.FillComboBox(this.cmbParamDomOffsetTemp, myEeprom.DOM_pgm[num][1], ss4, true, 0x3f);

                        // 21 levels from 0 % to 100 % in 5 % steps. The first 16 use the high
                        // nibble (i = 3 gives 0x30, 15 %). From i = 16 the high nibble stays 0xF
                        // and the low bits count up (i = 16 gives 0xf1 at 80 %, i = 20 gives 0xf5
                        // at 100 %). Mask 0xf7 covers both parts. Entry 0 is relabelled.
                        BITMAP8[] ss24 = new BITMAP8[21];
                        for (int i = 0; i < ss24.Length; i++)
                        {
                            ss24[i] = new BITMAP8("", (5 * i).ToString() + "%");
                            if (i == 0)
                                ss24[i].Descrizione = _TL("(ultimo a stato/65%)");
                            if (i < 16)
                                ss24[i].IntValue = i << 4;
                            else
                                ss24[i].IntValue = 0xf0 + (i - 15);
                        }
                        this.FillComboBox(this.cmbParamDomLivelloAlzata, myEeprom.DOM_pgm[num][2], ss24, true, 0xf7);
                    }
                    else if (type == 67)
                    {
                        // Type 67 layout: byte 0 holds In1 (bit 6), 5060Hz (5), In2 (4),
                        // CorrenteContinua (3) and ModI (bits 0 and 1). Byte 1 matches RELE1. Byte
                        // 2 splits into LivDimmer in the high nibble and the consumption threshold
                        // in the low nibble.
                        BITMAP8[] s = new BITMAP8[2];
                        s[0] = new BITMAP8("", _TL("NO"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("NC"));
                        s[1].SetAt(6, true);
                        this.FillComboBox(this.cmbParamDomIn1, myEeprom.DOM_pgm[num][0], s, true, 0x40);

                        this.FillCheckBox(this.chkParamDom5060Hz, myEeprom.DOM_pgm[num][0], 5);

                        s = new BITMAP8[2];
                        s[0] = new BITMAP8("", _TL("NO"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("NC"));
                        s[1].SetAt(4, true);
                        this.FillComboBox(this.cmbParamDomIn2, myEeprom.DOM_pgm[num][0], s, true, 0x10);

                        this.FillCheckBox(this.chkParamDomCorrenteContinua, myEeprom.DOM_pgm[num][0], 3);

                        // Four input modes take values 0 to 3 in the two bits of mask 0x03, so
                        // these options are set by IntValue rather than by a single SetAt bit.
                        s = new BITMAP8[4];
                        s[0] = new BITMAP8("", _TL("I1 e I2 controllano dimmer"));
                        s[0].IntValue = 0;
                        s[1] = new BITMAP8("", _TL("I1 dimmer I2 scenario senza ripristino"));
                        s[1].IntValue = 1;
                        s[2] = new BITMAP8("", _TL("I1 a stato I2 scenario senza ripristino"));
                        s[2].IntValue = 2;
                        s[3] = new BITMAP8("", _TL("I1 a stato I2 scenario con ripristino"));
                        s[3].IntValue = 3;
                        this.FillComboBox(this.cmbParamDomModI, myEeprom.DOM_pgm[num][0], s, true, 0x03);

                        this.FillCheckBox(this.chkParamDomStatoRipristino, myEeprom.DOM_pgm[num][1], 7, true);
                        this.FillCheckBox(this.chkParamDomRipetitore, myEeprom.DOM_pgm[num][1], 6);

                        BITMAP8[] ss22 = new BITMAP8[63];
                        for (int i = 0; i < (ss22.Length); i++)
                        {
                            string descr = ((double)(-3.1 + (double)i * 0.1)).ToString() + "°";
                            ss22[i] = new BITMAP8("", descr);
                            ss22[i].FromSignedInt(-31 + i);
                        }
                        this.FillComboBox(this.cmbParamDomOffsetTemp, myEeprom.DOM_pgm[num][1], ss22, true, 0x3f);

                        // 16 levels in the high nibble only (mask 0xf0), 0 % to 75 % in 5 % steps.
                        // For example i = 15 gives 0xf0 and "75%", and entry 0 is relabelled.
                        BITMAP8[] ss24 = new BITMAP8[16];
                        for (int i = 0; i < ss24.Length; i++)
                        {
                            ss24[i] = new BITMAP8("", (5 * i).ToString() + "%");
                            if (i == 0)
                                ss24[i].Descrizione = _TL("(ultimo a stato/65%)");
                            ss24[i].IntValue = i << 4;
                        }
                        this.FillComboBox(this.cmbParamDomLivDimmer, myEeprom.DOM_pgm[num][2], ss24, true, 0xf0);

                        // Shares byte 2 with the dimmer level above, and mask 0x0f keeps the
                        // threshold to the low nibble.
                        BITMAP8[] ss32 = new BITMAP8[16];
                        for (int i = 0; i < ss32.Length; i++)
                        {
                            ss32[i] = new BITMAP8("", (10 * i).ToString() + "%");
                            if (i == 0)
                                ss32[i].Descrizione = _TL("Mai");
                            ss32[i].IntValue = i;
                        }
                        this.FillComboBox(this.cmbParamDomSogliaConsumo, myEeprom.DOM_pgm[num][2], ss32, true, 0x0f);
                    }
                    else if (type == RaptorStatics.MODULO_DOM_V1)
                    {
                        // MODULO_DOM_V1 loads only Ripetitore and the offset from byte 1 and
                        // 5060Hz and the threshold from byte 2, with the same bits as RELE1. Any
                        // other type loads no controls, although its panels' visibility was still
                        // set from the bitmap.
                        this.FillCheckBox(this.chkParamDomRipetitore, myEeprom.DOM_pgm[num][1], 6);

                        BITMAP8[] ss4 = new BITMAP8[63];
                        for (int i = 0; i < ss4.Length; i++)
                        {
                            string descr = ((double)(-3.1 + (double)i * 0.1)).ToString() + "°";
                            ss4[i] = new BITMAP8("", descr);
                            ss4[i].FromSignedInt(-31 + i);
                        }
                        this.FillComboBox(this.cmbParamDomOffsetTemp, myEeprom.DOM_pgm[num][1], ss4, true, 0x3f);

                        this.FillCheckBox(this.chkParamDom5060Hz, myEeprom.DOM_pgm[num][2], 4);

                        BITMAP8[] ss32 = new BITMAP8[16];
                        for (int i = 0; i < ss32.Length; i++)
                        {
                            ss32[i] = new BITMAP8("", (10 * i).ToString() + "%");
                            if (i == 0)
                                ss32[i].Descrizione = _TL("Mai");
                            ss32[i].IntValue = i;
                        }
                        this.FillComboBox(this.cmbParamDomSogliaConsumo, myEeprom.DOM_pgm[num][2], ss32, true, 0x0f);
                    }
                }
            }
        }
        #endregion
    }
}
