/*
 * Acts as the panel library entry point and keeps one shared programming image. Init stores the
 * main parameters and this instance in static fields, settles the panel id and EEPROM version, and
 * builds a v1 or v2 image. It then loads the last saved image or a default, records its CRC,
 * translates its flag bitmaps and creates two forms bound to that image. Static helpers build
 * id-to-name and id-to-bitmap tables for wireless sensors, sirens and DOM modules, with some
 * entries changed by the panel-id checks. Upgrade and downgrade convert between v1 and v2 by
 * moving the raw bytes 0x800 and remapping touch data, and most static members need Init to have
 * run first.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

using CoreLib.CentraleLIB;
using CoreLib.EEProm;
using Raptor.EEprom;
using Raptor.EEprom.CustomBitmaps;
using CoreLib.Class;


namespace Raptor
{
    /// <summary>
    /// The instance that Init runs on is stored in _instance, so static helpers that translate text
    /// or reach the forms work through that one object.
    /// </summary>
    public class RaptorClass : ICentraleLIB
    {
        /// <summary>
        /// Set only by Init. Static members that dereference it (GetNomiModuliDOM, the upgrade and
        /// downgrade, SetNewEEprom and the message helpers) throw NullReferenceException if Init
        /// has not run.
        /// </summary>
        private static RaptorClass _instance = null;
        /// <summary>
        /// Values run from 0 (Accelerometro) to 9 (AbilSensVibr) in declaration order, because only
        /// the first member has an explicit value.
        /// </summary>
        public enum ParamSensore
        {
            Accelerometro = 0,
            BassoConsumo, Antimask, IrSens, IrSemi, MwSens,
            AbilMors, SensVibr, InpulsInerz, AbilSensVibr
        }

        /// <summary>
        /// Numbered the same way as ParamSensore: Accelerometro is 0 and NumeroImp is 9.
        /// </summary>
        public enum ParamSirena {
            Accelerometro = 0,
            TempoSuonata, IntensitaSuono, TipoSuono, AbilitaSensVibr,
            Alimentatore, Tamper, Flash, SensVibr, NumeroImp
        }


        /// <summary>
        /// Also the starting value of _idCentrale, and the id that TranslateEEpromDesc passes to
        /// LoadEEpromFile whatever the actual panel id is.
        /// </summary>
        public const int IDLanguage = 0xa0;

        /// <summary>
        /// Replaced in Init by mainP.IdCentrale, so IDCentrale reads 0xa0 only before Init.
        /// </summary>
        private static int _idCentrale = IDLanguage;
        /// <summary>
        /// Encoded with the major number in the high byte and the minor number in the low byte, so
        /// 0x100 reads as "1.0" through VersionIntToString. Init and SetNewEEprom overwrite it.
        /// </summary>
        private static int _versioneEE = 0x100;

        /// <summary>
        /// Init sets this to true only when fst.cfg exists and is exactly 8 bytes long. Nothing in
        /// this class sets it back to false.
        /// </summary>
        public static bool FORCE_FSOFT_MODE = false;
        public static string FORCE_FSOFT_FNAME = "fst.cfg";

        /// <summary>
        /// Init sets this to true only when blg.cfg is exactly 6 bytes long. When it is true, a
        /// fresh default image also gets the overlay from LoadBelgioDefaultEeprom.
        /// </summary>
        public static bool FORCE_BELGIO_MODE = false;
        public static string FORCE_BELGIO_FNAME = "blg.cfg";


        /// <summary>
        /// The file name includes VersioneEE in decimal, so version 0x100 looks for
        /// "CDefaults\177_256_BLG.prg". If the file is missing, it returns false and leaves the
        /// image untouched. Otherwise it returns the LoadFromFile result, but it writes the account
        /// code even when that load failed.
        /// </summary>
        public static bool LoadBelgioDefaultEeprom(RaptorEEprom eeprom)
        {
            string fname = "CDefaults\\177_"+VersioneEE.ToString()+"_BLG.prg";
            if(File.Exists(fname))
            {
                bool retval =  eeprom.LoadFromFile(fname);
                // Writes the customer code from mainP into the remote-management account field, so
                // mainP must already be set.
                eeprom.parTelGlobali.accountTelegestione.SetCrossNibbleNumericAnd_A_F_String(mainP.CodiceCliente.ToString());
                return retval;
            }
            return false;
        }
        

        /// <summary>
        /// Maps sensor type ids to display names, and returns an empty table before Init has set
        /// mainP. Id 0 is the "none" entry. Ids 15, 21 and 26 to 28 are never added.
        /// </summary>
        public static Dictionary<int, string> GetNomiSensoriWireless()
        {
            Dictionary<int, string> retval = new Dictionary<int, string>();
            if (mainP == null)
                return retval;

            // GestoreLingua may be null here, in which case a fixed placeholder is used instead of
            // a translated word.
            if(mainP!=null && mainP.GestoreLingua!=null)
            {
                retval.Add(0, mainP.GestoreLingua.GetStaticTranslation("Nessuno"));
            }else{
                retval.Add(0, "---");
            }
            retval.Add(1, "JET_DT_WS 4");
            retval.Add(2, "JET_PA_WS 4");
            retval.Add(3, "WIC4");
            retval.Add(4, "WIC4PLUS");
            retval.Add(5, "WING4_WS");
            retval.Add(6, "WING4_MWS");
            retval.Add(7, "ONE_PA_WS 4");
            retval.Add(8, "OUTSP_DT_WS 4");
            retval.Add(9, "OUTSP_PA_WS 4");
            retval.Add(10, "SPECT_DT_WS 4");
            retval.Add(11, "SPECT_WALL 4");
            retval.Add(12, "SPECT_WALL_AM4");
            retval.Add(13, "JET360 WS 4");
            retval.Add(14, "SD_WS_4");
            retval.Add(16, "GHOST WS 4 PLUS");
            retval.Add(17, "WIC 4 MINI");
            retval.Add(18, "WIC 4 MINI PLUS");
            retval.Add(25, "JET PA WS4 VIDEO");
            retval.Add(19, "WIC4_D");
            retval.Add(20, "WIC4_D PLUS");
            retval.Add(22, "GHOST WS 4 PLUS (D)");
            retval.Add(23, "WIC 4 MINI (D)");
            retval.Add(24, "WIC 4 MINI PLUS (D)");
            retval.Add(29, "JET PA WS 4 JUNIOR");
            retval.Add(30, "TERM WS4");
            retval.Add(31, "H2O WS4");

            // For panel ids 0x9c or 0x9d, 17 names are replaced and six ids are removed, so those
            // types cannot be listed. Ids 29 to 31 keep the default names.
            if (isEsprit())
            {
                retval[1] = "TALO DT RADIO 4";
                retval[2] = "TALO RADIO 4";
                retval[3] = "NWIC4";
                retval[5] = "NSTORM RADIO 4";
                retval[7] = "UNO RADIO 4";
                retval[8] = "VIGILE RADIO DT 4";
                retval[10] = "MIRAGE DT RADIO AM 4";
                retval[13] = "TALO 360 RADIO 4";
                retval[14] = "NSD RADIO 4";
                retval[16] = "NWIC FLAT 4 PLUS";
                retval[17] = "NWIC NANO 4";
                retval[18] = "NWIC NANO 4 PLUS";
                retval[22] = "NWIC FLAT 4 PLUS (D)";
                retval[19] = "NWIC4_D";
                retval[23] = "NWIC 4 NANO (D)";
                retval[24] = "NWIC 4 NANO PLUS (D)";
                retval[25] = "TALO PA WS4 VIDEO";


                // Remove on a key that is absent would just return false, but every key removed
                // here was added above.
                retval.Remove(4);
                retval.Remove(6);
                retval.Remove(9);
                retval.Remove(11);
                retval.Remove(12);
                retval.Remove(20);
            }

            return retval;
        }

        /// <summary>
        /// Does not depend on mainP or the panel type. Its keys do not match the names table: 15
        /// and 26 appear only here, while 19 to 24 and 31 have a name but no bitmap, so look-ups by
        /// a name id can miss. The last entry is 30*4096, that is 0x1E000.
        /// </summary>
        public static Dictionary<int, BITMAP32> GetParametriSensoriWireless()
        {
            Dictionary<int, BITMAP32> retval = new Dictionary<int, BITMAP32>()
            {
                { 1, new BITMAP32().FromInt(0x3f)},
                { 2, new BITMAP32().FromInt(0x1f)},
                { 3, new BITMAP32().FromInt(0x142)},
                { 4, new BITMAP32().FromInt(0x7c3)},
                { 5, new BITMAP32().FromInt(0x1a)},
                { 6, new BITMAP32().FromInt(0x1f)},
                { 7, new BITMAP32().FromInt(0x1f)},
                { 8, new BITMAP32().FromInt(0x3e)},
                { 9, new BITMAP32().FromInt(0x1e)},
                { 10, new BITMAP32().FromInt(0x3f)},
                { 11, new BITMAP32().FromInt(0x1a)},
                { 12, new BITMAP32().FromInt(0x1f)},
                { 13, new BITMAP32().FromInt(0x3)},
                { 14, new BITMAP32().FromInt(0x2)},
                { 15, new BITMAP32().FromInt(0x142)},
                { 16, new BITMAP32().FromInt(0x7c3)},
                { 17, new BITMAP32().FromInt(0x142)},
                { 18, new BITMAP32().FromInt(0x7c3)},
                { 25, new BITMAP32().FromInt(0x181F)},
                { 26, new BITMAP32().FromInt(0x181F)},
                { 29, new BITMAP32().FromInt(0x1A)},
                { 30, new BITMAP32().FromInt(30*4096)}
            };

            
            return retval;
        }

        /// <summary>
        /// Without the Esprit check, the table holds 0, 0xc1 and 0xbe. For ids 0x9c and 0x9d, 0xc1
        /// is removed and 0xc0 is added. 0xc0 is never present before that point, so the Add branch
        /// is the one taken.
        /// </summary>
        public static Dictionary<int, string> GetNomiSireneWireless()
        {
            Dictionary<int, string> retval = new Dictionary<int, string>();
            if (mainP == null)
                return retval;

            if (mainP != null && mainP.GestoreLingua != null)
            {
                retval.Add(0, mainP.GestoreLingua.GetStaticTranslation("Nessuno"));
            }
            else
            {
                retval.Add(0, "---");
            }

            retval.Add(0xc1, "CITY WS4");
            retval.Add(0xbe, "TS22 WS4");

            if (isEsprit())
            {
                retval.Remove(0xc1);

                if (!retval.ContainsKey(0xc0))
                    retval.Add(0xc0, "NT S35 RADIO 4");
                else
                    retval[0xc0] = "NT S35 RADIO 4";

            }

            return retval;
        }

        /// <summary>
        /// Holds bitmaps for all three siren ids, so it covers both the default and the Esprit name
        /// sets.
        /// </summary>
        public static Dictionary<int, BITMAP16> GetParametriSireneWireless()
        {
            Dictionary<int, BITMAP16> retval = new Dictionary<int, BITMAP16>() {
                { 0xc0, new BITMAP16().FromInt(0xce)},
                { 0xc1, new BITMAP16().FromInt(0x3ff)},
                { 0xbe, new BITMAP16().FromInt(0x42)}
            };

           
            

            return retval;
        }


        /// <summary>
        /// The 0 entry tolerates a null GestoreLingua, but the module labels go through
        /// _instance._TL. That call needs both _instance and GestoreLingua to be set.
        /// </summary>
        public static Dictionary<int, string> GetNomiModuliDOM()
        {
            Dictionary<int, string> retval = new Dictionary<int, string>();
            if(mainP == null)
                return retval;

            if (mainP != null && mainP.GestoreLingua != null)
            {
                retval.Add(0, mainP.GestoreLingua.GetStaticTranslation("Nessuno"));
            }else{
                retval.Add(0, "---");
            }


            retval.Add(0x40, _instance._TL("DOM1 RELAY"));
            retval.Add(0x41, _instance._TL("DOM2 RELAY"));
            retval.Add(0x42, _instance._TL("DOM TAPP"));
            retval.Add(0x43, _instance._TL("DOM DIMMER"));
            retval.Add(0x44, _instance._TL("DOM2 RELAY (D)"));
            retval.Add(0x45, _instance._TL("MDC 200"));
   
            return retval;
        }

        /// <summary>
        /// Uses the same six keys, 0x40 to 0x45, as GetNomiModuliDOM.
        /// </summary>
        public static Dictionary<int, BITMAP32> GetParametriModuliDOM()
        {
            Dictionary<int, BITMAP32> retval = new Dictionary<int, BITMAP32>() {
                { 0x40, new BITMAP32().FromInt(0x3FFF)},
                { 0x41, new BITMAP32().FromInt(0xb3d3)},
                { 0x42, new BITMAP32().FromInt(0x1e1310)},
                { 0x43, new BITMAP32().FromInt(0x60339A)},
                { 0x44, new BITMAP32().FromInt(0x140a8)},
                { 0x45, new BITMAP32().FromInt(0x1300)}
            };

            return retval;
        }

        public static int IDCentrale
        {
            get
            {
                return _idCentrale;
            }
        }

        public static int VersioneEE
        {
            get
            {
                return _versioneEE;
            }
        }

        /// <summary>
        /// Reads mainP.IdCentrale rather than the cached _idCentrale. Id 0x9d also satisfies
        /// isEspritB, so a panel can be LC and Esprit at the same time.
        /// </summary>
        public static bool isRaptorLC()
        {
            return (mainP.IdCentrale == 0xb2 || mainP.IdCentrale == 0xb4  || mainP.IdCentrale == 0x9d );
        }

        /// <summary>
        /// Same test as isRaptorLC without 0xb4.
        /// </summary>
        public static bool isRpatorLCK()
        {
            return (mainP.IdCentrale == 0xb2 || mainP.IdCentrale == 0x9d );
        }

        public static bool isEspritG()
        {
            return mainP.IdCentrale == 0x9c;
        }
        public static bool isEspritB()
        {
            return mainP.IdCentrale == 0x9d;
        }
        public static bool isEsprit()
        {
            return (isEspritG() || isEspritB());
        }


        /// <summary>
        /// Only exactly 0x200 selects the v2 class. Any other value, including 0x201 or 0x100,
        /// builds a v1 image.
        /// </summary>
        public static RaptorEEprom GetEEpromRaptor(int idCentrale, int versione)
        {

            if(versione == 0x200)
                return new RaptorEEpromV2(idCentrale);

            return new RaptorEEprom(idCentrale);
        }
        

        /// <summary>
        /// Has no null check, so it needs mainP.GestoreLingua to be set.
        /// </summary>
        private string _TL(string s)
        {
            return mainP.GestoreLingua.GetStaticTranslation(s);
        }

        /// <summary>
        /// The order matters. Id and version must be final before the image is built,
        /// FORCE_BELGIO_MODE must be known before the default load, and the CRC baseline is taken
        /// after loading but before the forms can edit the image.
        /// </summary>
        public void Init(MainParameters mainParameters)
        {
            mainP = mainParameters;
            _instance = this;


            // Only the file size is checked, not its content.
            if (File.Exists(FORCE_FSOFT_FNAME) && (new FileInfo(FORCE_FSOFT_FNAME)).Length == 8)
            {
                FORCE_FSOFT_MODE = true;
            }


            _idCentrale = mainP.IdCentrale;
            _versioneEE = mainP.VesrsioneEEprom;

            // A positive stored version overrides the one in the main parameters. For example, if
            // mainP says 0x100 and the database holds 0x200, a v2 image is created.
            int lastVersion =  CoreLib.EEProm.EEProm.GetLastVersion(mainP.CodiceCliente, IDCentrale);
            if (lastVersion > 0)
                _versioneEE = lastVersion;
            


            if (File.Exists(FORCE_BELGIO_FNAME) && (new FileInfo(FORCE_BELGIO_FNAME)).Length == 6)
            {
                FORCE_BELGIO_MODE = true;
            }

            this.eeprom = GetEEpromRaptor(mainP.IdCentrale,_versioneEE);
           
            // These header fields are set before loading, so a failed database load still leaves
            // the default load with the right type and version.
            eeprom.__TIPO_CONTRALE = IDCentrale;
            eeprom.__VERSIONE_EEPROM = VersioneEE;
            this.eeprom.__DESCRIZIONE = "PROGRAMMAZIONE NON PRESENTE";

            // Only the file's presence matters.
            if(File.Exists(".\\enable_show_usercodes.xt"))
                SHOW_USERCODES = true;

            // If no saved image is found, the default is loaded, and in Belgio mode the default
            // file then overwrites it.
            if (!eeprom.LoadFromDB_Last(mainP.CodiceCliente, IDCentrale, VersioneEE ))
            {
                eeprom.LoadDefault(IDCentrale,VersioneEE, _TL("PROGRAMMAZIONE DI DEFAULT"));
                if (FORCE_BELGIO_MODE)
                    LoadBelgioDefaultEeprom(eeprom);
            }
            // Close compares against this value to detect unsaved edits, so it must come after
            // every load step above.
            last_save_crc = eeprom.GetGCRC();

            // Publishes the identifier stored in the image as ASCII to the shared parameters.
            mainP.CurrentPID = eeprom.avs_manager_pid.GetAsciiString();

            // Runs before the forms are built.
            TranslateEEpromDesc(eeprom);

            // Both forms get the same image object, so edits in one show in the other and count
            // toward the CRC check.
            this.activeForm = new Raptor.Windows.ActiveForm(eeprom);
            this.activeFormXuser = new Raptor.Windows.ActiveFormXUser(eeprom);


            mainP.GestoreLog.WriteLine("Avviato metodo Init della libreria di centrale Raptor");

        }


        /// <summary>
        /// Builds the v2 byte image as 0x800 zero bytes followed by the v1 bytes, so a v1 offset x
        /// lands at x + 0x800. Fixed v2 defaults are then written over it, and the header and side
        /// data are copied across. It constructs the image with the static IDCentrale, not the id
        /// stored in eeprom1.
        /// </summary>
        public static RaptorEEpromV2 UpgradeEEprom_V1_V2(RaptorEEprom eeprom1)
        {
            RaptorEEpromV2 eeprom2 = new RaptorEEpromV2(IDCentrale);
            List<byte> baa = new List<byte>();

            baa.AddRange(new byte[0x800]);
            baa.AddRange(eeprom1.ToByteArray());

            eeprom2.FromByteArray(baa.ToArray());

            eeprom2.versione_eep_v2.major.IntValue = 2;
            eeprom2.versione_eep_v2.minor.IntValue = 0;

            // Sets the first 128 DOM programme entries to 1, 0, 0, replacing whatever the shifted
            // v1 bytes put there.
            for (int i = 0; i < 128; i++)
            {
                eeprom2.DOM_pgm[i][0].IntValue = 1;
                eeprom2.DOM_pgm[i][1].IntValue = 0;
                eeprom2.DOM_pgm[i][2].IntValue = 0;
            }

            // Gives each output from index 10 up all sectors (0xff), a physical output of 0x60 + i
            // - 10 (so i = 10 gives 0x60 and i = 11 gives 0x61), parameter 2 set to 1 and a time
            // of 1.
            for (int i = 10; i < RaptorEEprom.DIM_OC; i++)
            {
                eeprom2.oc[i].settori.IntValue = 0xff;
                eeprom2.oc[i].oc_fisico.IntValue = 0x60 + i - 10;
                eeprom2.oc[i].param[2].IntValue = 1;
                eeprom2.oc[i].tempo.IntValue = 1;
            }

            // Loads the same default programme into the first three thermostat zones.
            for (int i = 0; i < 3; i++)
            {
                eeprom2.zone_cronoterm[i].FromByteArray(RaptorEEpromV2.default_v2_crono);
            }

            eeprom2.__TIPO_CONTRALE = eeprom1.__TIPO_CONTRALE;
            // Rebuilds the header version from the fields just written: (2 << 8) + 0 = 0x200.
            eeprom2.__VERSIONE_EEPROM = (eeprom2.versione_eep_v2.major.IntValue << 8) + eeprom2.versione_eep_v2.minor.IntValue;
            eeprom2.__DESCRIZIONE_CENTRALE = eeprom1.__DESCRIZIONE_CENTRALE;
            eeprom2.__DESCRIZIONE = eeprom1.__DESCRIZIONE;
            eeprom2.__IS_WIXARD = eeprom1.__IS_WIXARD;
            // A positive offset moves touch keys from the first address window into the second,
            // matching the 0x800 byte shift above.
            eeprom2.SetDatiTouch(ShiftDatiTouch(eeprom1.GetDatiTouch(),0x800));
            eeprom2.SetDatiSensoriAsArray(eeprom1.GetDatiSensoriAsArray());
            eeprom2.SetDatiSensoriRaptorAsArray(eeprom1.GetDatiSensoriRaptorAsArray());
            // Re-registers the flag bitmaps for the new object, including the v2-only slot and DOM
            // flags.
            _instance.TranslateEEpromDesc(eeprom2);
            return eeprom2;
        }

        /// <summary>
        /// Keeps the 0x5800 bytes that start at offset 0x800 of the v2 image. This drops the first
        /// 0x800 bytes and anything from 0x6000 on. Array.Copy throws ArgumentException if the v2
        /// array is shorter than 0x6000 bytes.
        /// </summary>
        public static RaptorEEprom Downgrade_V2_V1(RaptorEEpromV2 eeprom2)
        {
            RaptorEEprom eeprom1 = new RaptorEEprom(IDCentrale);

            var a2 = eeprom2.ToByteArray();
            byte[] a1 = new byte[0x5800];
            Array.Copy(a2, 0x800, a1, 0, 0x5800);
            
            eeprom1.FromByteArray(a1);

            eeprom1.versione_eep.major.IntValue = 1;
            eeprom1.versione_eep.minor.IntValue = 0;
            // Resets in the v1 image the outputs from index 10 up that the upgrade set.
            for (int i = 10; i < RaptorEEprom.DIM_OC; i++)
            {
                eeprom1.oc[i].settori.IntValue = 0xff;
                eeprom1.oc[i].oc_fisico.IntValue = 0;
                eeprom1.oc[i].param[2].IntValue = 0;
                eeprom1.oc[i].tempo.IntValue = 0;
            }

            eeprom1.__TIPO_CONTRALE = eeprom2.__TIPO_CONTRALE;
            // (1 << 8) + 0 = 0x100.
            eeprom1.__VERSIONE_EEPROM = (eeprom1.versione_eep.major.IntValue << 8) + eeprom1.versione_eep.minor.IntValue;
            eeprom1.__DESCRIZIONE_CENTRALE = eeprom2.__DESCRIZIONE_CENTRALE;
            eeprom1.__DESCRIZIONE = eeprom2.__DESCRIZIONE;
            eeprom1.__IS_WIXARD = eeprom2.__IS_WIXARD;
            // A negative offset moves keys in the second window back into the first, undoing the
            // shift made by UpgradeEEprom_V1_V2.
            eeprom1.SetDatiTouch(ShiftDatiTouch(eeprom2.GetDatiTouch(), -0x0800));
            eeprom1.SetDatiSensoriAsArray(eeprom2.GetDatiSensoriAsArray());
            eeprom1.SetDatiSensoriRaptorAsArray(eeprom2.GetDatiSensoriRaptorAsArray());
            _instance.TranslateEEpromDesc(eeprom1);
            return eeprom1;
        }


        /// <summary>
        /// Treats keys as byte addresses. A positive offset moves keys from 0x6300 to 0x6700
        /// inclusive, and a negative one moves keys from 0x6B00 to 0x6F00 inclusive. Other keys and
        /// an offset of 0 leave keys unchanged. With 0x800, key 0x6400 becomes 0x6C00 while 0x6800
        /// stays. A shifted key that meets an existing one makes Add throw ArgumentException.
        /// </summary>
        public static Dictionary<int, byte[]> ShiftDatiTouch(Dictionary<int, byte[]> data, int offset)
        {

            int _start_indiciSTOUCH0 = 0x6300;
            int _end_indiciSTOUCH0 = 0x6700;
            int _start_indiciSTOUCH1 = _start_indiciSTOUCH0 + 0x800;
            int _end_indiciSTOUCH1 = _end_indiciSTOUCH0 + 0x800;

            Dictionary<int, byte[]> retval = new Dictionary<int, byte[]>();
            
            foreach(int k in data.Keys)
            {
                int _k = k;
                // Because && binds tighter than ||, this reads as (positive offset and first
                // window) or (negative offset and second window).
                if(offset > 0 && (k >= _start_indiciSTOUCH0 && k <= _end_indiciSTOUCH0) ||
                    (offset < 0 && k >= _start_indiciSTOUCH1 && k <= _end_indiciSTOUCH1))
                _k += offset;

                // The byte arrays are added by reference, so the returned table shares them with
                // the input.
                retval.Add(_k, data[k]);
            }


            return retval;
        }


        /// <summary>
        /// Swaps the image in this instance and both forms, and carries its header version into
        /// _versioneEE and the main parameters. It does not translate flags or update
        /// last_save_crc, so Close compares the new image with the earlier baseline.
        /// </summary>
        public static void SetNewEEprom(RaptorEEprom eep)
        {
            _instance.eeprom = eep;
            _versioneEE = _instance.eeprom.__VERSIONE_EEPROM;


            ((Raptor.Windows.ActiveForm)_instance.activeForm).SetNewEEprom(eep);
            ((Raptor.Windows.ActiveFormXUser)_instance.activeFormXuser).SetNewEEprom(eep);
            mainP.VesrsioneEEprom = _versioneEE;

        }

        /// <summary>
        /// Only the low 16 bits are used. For example, 0x0201 gives "2.1" and 0x100 gives "1.0".
        /// </summary>
        public static string VersionIntToString(int version)
        {
            //                                                    XXYY 
            return ((version & 0xff00) >> 8).ToString() + "." + (version & 0xff).ToString();
        }
        /// <summary>
        /// Parses decimal text, so "512" gives "2.0". Text that does not parse, such as "0x200",
        /// returns an empty string.
        /// </summary>
        public static string VersionIntToString(string version)
        {
            int v;
            if (int.TryParse(version, out v))
            {
                return VersionIntToString(v);
            }
            return "";
        }
        /// <summary>
        /// A non-empty preText is put on its own line above the question. The result is true only
        /// when the user clicks Yes.
        /// </summary>
        public static bool ShowUpgradeMessage(string preText = "")
        {
            if (preText != "")
                preText += "\n";
                return MessageBox.Show(preText + _instance._TL("Effettuare la migrazione dalla versione eeprom v1 alla versione v2?"), _instance._TL("Upgrade eeprom"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
        public static bool ShowDowngradeMessage(string preText = "")
        {
            if (preText != "")
                preText += "\n";
            return MessageBox.Show(preText + _instance._TL("Effettuare la migrazione dalla versione eeprom v2 alla versione v1?"), _instance._TL("Downgrade eeprom"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Does nothing unless the language file for IDLanguage loads. It then registers the
        /// translation of every flag bitmap in the image, one structure array after another. The
        /// slot and DOM scenario flags are handled only for v2 images, and the last group uses the
        /// NoHp variant.
        /// </summary>
        private void TranslateEEpromDesc(RaptorEEprom eeprom)
        {
            if (mainP.GestoreLingua.LoadEEpromFile(IDLanguage))
            {
                mainP.GestoreLingua.SetBitmapTranslation(eeprom.param_gen.FLAG_LINGUA);
                mainP.GestoreLingua.SetBitmapTranslation(eeprom.param_gen.FLAG_NAZIONI);
                mainP.GestoreLingua.SetBitmapTranslation(eeprom.param_gen.FLAG_PARAM_0);
                mainP.GestoreLingua.SetBitmapTranslation(eeprom.param_gen.FLAG_PARAM_0_ESPRIT);
                mainP.GestoreLingua.SetBitmapTranslation(eeprom.param_gen.FLAG_PARAM_1);
                mainP.GestoreLingua.SetBitmapTranslation(eeprom.param_gen.FLAG_PARAM_2);

                mainP.GestoreLingua.SetBitmapTranslation(eeprom.tamper.FLAG_PARAM);
                mainP.GestoreLingua.SetBitmapTranslation(eeprom.tamper.FLAG_PARAM_LC);
                
                mainP.GestoreLingua.SetBitmapTranslation(eeprom._FLAG_PARAM_CHIAVI);

                mainP.GestoreLingua.SetBitmapTranslation(eeprom.telecamere.FLAG_EVENTI_TELECAMERE_0);
                mainP.GestoreLingua.SetBitmapTranslation(eeprom.telecamere.FLAG_EVENTI_TELECAMERE_1);
                mainP.GestoreLingua.SetBitmapTranslation(eeprom.telecamere.FLAG_EVENTI_TELECAMERE_2);
                mainP.GestoreLingua.SetBitmapTranslation(eeprom.telecamere.FLAG_EVENTI_TELECAMERE_3);

                foreach (Zona z in eeprom.zona)
                {
                    mainP.GestoreLingua.SetBitmapTranslation(z.FLAG_ATTRIBUTI_HW);
                    mainP.GestoreLingua.SetBitmapTranslation(z.FLAG_OPZIONI);
                    mainP.GestoreLingua.SetBitmapTranslation(z.FLAG_OPZIONI_LC);
                    mainP.GestoreLingua.SetBitmapTranslation(z.FLAG_OPZIONI_BELGIO);

                    mainP.GestoreLingua.SetBitmapTranslation(z.FLAG_TIPO);
                    mainP.GestoreLingua.SetBitmapTranslation(z.FLAG_TIPO_ESPRIT);
                    mainP.GestoreLingua.SetBitmapTranslation(z.FLAG_CONN);
                    mainP.GestoreLingua.SetBitmapTranslation(z.FLAG_PARAMETRO_SWALLAM);
                }

                foreach (Oc o in eeprom.oc)
                {
                    mainP.GestoreLingua.SetBitmapTranslation(o.FLAG_OC_BYTE_0);
                    mainP.GestoreLingua.SetBitmapTranslation(o.FLAG_OC_BYTE_1);
                    mainP.GestoreLingua.SetBitmapTranslation(o.FLAG_OC_BYTE_2);
                    mainP.GestoreLingua.SetBitmapTranslation(o.FLAG_OC_BYTE_2_ESPRIT);
                    mainP.GestoreLingua.SetBitmapTranslation(o.FLAG_OC_BYTE_3);
                    mainP.GestoreLingua.SetBitmapTranslation(o.FLAG_OC_BYTE_3_ESPRIT);
                    mainP.GestoreLingua.SetBitmapTranslation(o.FLAG_OC_BYTE_4);
                }


                foreach (RegolazioniTastiere rtu in eeprom.regolTastUtente)
                {
                    mainP.GestoreLingua.SetBitmapTranslation(rtu.FLAG_REGUTENTE_0);
                    mainP.GestoreLingua.SetBitmapTranslation(rtu.FLAG_REGUTENTE_1);
                }

                mainP.GestoreLingua.SetBitmapTranslation(eeprom.parTelGlobali.FLAG_OPZIONI);
                mainP.GestoreLingua.SetBitmapTranslation(eeprom.parTelGlobali.FLAG_OPZIONI_ESPRIT);
                mainP.GestoreLingua.SetBitmapTranslation(eeprom.parTelGlobali.FLAG_OPZIONI_LC);
                mainP.GestoreLingua.SetBitmapTranslation(eeprom.parTelGlobali.FLAG_OPZIONI2);

                mainP.GestoreLingua.SetBitmapTranslation(eeprom.fast_sia_def.FLAG_CODLINEE);

                foreach (Prof_utente prou in eeprom.prof_utente)
                {
                    mainP.GestoreLingua.SetBitmapTranslation(prou.FLAG_OPZIONI_0);
                    mainP.GestoreLingua.SetBitmapTranslation(prou.FLAG_OPZIONI_0_LC);
                    mainP.GestoreLingua.SetBitmapTranslation(prou.FLAG_OPZIONI_0_ESPRIT_B);

                    mainP.GestoreLingua.SetBitmapTranslation(prou.FLAG_OPZIONI_1);

                    mainP.GestoreLingua.SetBitmapTranslation(prou.FLAG_OPZIONI_2);
                    mainP.GestoreLingua.SetBitmapTranslation(prou.FLAG_OPZIONI_2_ESPRIT);
                    mainP.GestoreLingua.SetBitmapTranslation(prou.FLAG_OPZIONI_2_LC);

                    mainP.GestoreLingua.SetBitmapTranslation(prou.FLAG_OPZIONI_3);
                    mainP.GestoreLingua.SetBitmapTranslation(prou.FLAG_OPZIONI_3_ESPRIT);

                    mainP.GestoreLingua.SetBitmapTranslation(prou.FLAG_FUNZIONI);
                    mainP.GestoreLingua.SetBitmapTranslation(prou.FLAG_FUNZIONI_ESPRIT);
                    mainP.GestoreLingua.SetBitmapTranslation(prou.FLAG_FUNZIONI_LC);

                }

                foreach (Utente u in eeprom.utente)
                {
                    mainP.GestoreLingua.SetBitmapTranslation(u.FLAG_ATTRIBUTI);
                    mainP.GestoreLingua.SetBitmapTranslation(u.FLAG_ATTRIBUTI_ESPRIT);
                }


                foreach (Tastiere tst in eeprom.tastiere)
                {
                    mainP.GestoreLingua.SetBitmapTranslation(tst.FLAG_ABIL_0);
                    mainP.GestoreLingua.SetBitmapTranslation(tst.FLAG_ABIL_1);
                    mainP.GestoreLingua.SetBitmapTranslation(tst.FLAG_ABIL_1_CEN);
                    mainP.GestoreLingua.SetBitmapTranslation(tst.FLAG_ABIL_1_CEN_LC);
                    mainP.GestoreLingua.SetBitmapTranslation(tst.FLAG_OPZ_INSER);
                }

                foreach (Progr_orario.Giorno giorno in eeprom.progr_orario.giorno)
                {
                    mainP.GestoreLingua.SetBitmapTranslation(giorno.FLAG_OPERAZIONE);
                    mainP.GestoreLingua.SetBitmapTranslation(giorno.FLAG_OPERAZIONE_LC);
                    mainP.GestoreLingua.SetBitmapTranslation(giorno.FLAG_OPERAZIONE_ESPIRIT);
                }

                foreach (Ntel nt in eeprom.ntel)
                {
                    mainP.GestoreLingua.SetBitmapTranslation(nt.FLAG_INTERFACCE);
                    mainP.GestoreLingua.SetBitmapTranslation(nt.FLAG_INTERFACCE_ESPRIT);
                    mainP.GestoreLingua.SetBitmapTranslation(nt.FLAG_INTERFACCE_LC);
                    mainP.GestoreLingua.SetBitmapTranslation(nt.FLAG_PROTOCOLLI);
                }

                foreach (Vocale_zona v in eeprom.vocale_zona)
                {
                    mainP.GestoreLingua.SetBitmapTranslation(v.FLAG_VOC_PARAM);
                }

                foreach (Inswcpu insw in eeprom.inswcpu)
                {
                    mainP.GestoreLingua.SetBitmapTranslation(insw.FLAG_PARAM_2lsb);
                    mainP.GestoreLingua.SetBitmapTranslation(insw.FLAG_PARAM_MSB);
                }

                // Walks a fixed 64 scenarios, so scenari must have at least 64 rows. Each row may
                // have its own length.
                for(int i=0;i<64;i++)
                {
                    for(int u=0;u<eeprom.scenari[i].Length;u++)
                    {
                        mainP.GestoreLingua.SetBitmapTranslation(eeprom.scenari[i][u].FLAG_OP);
                        mainP.GestoreLingua.SetBitmapTranslation(eeprom.scenari[i][u].FLAG_OP_ESPIRIT);
                        mainP.GestoreLingua.SetBitmapTranslation(eeprom.scenari[i][u].FLAG_OP_LC);
                    }
                }

                // Only v2 images have slots and DOM operations in their scenarios.
                if(eeprom is RaptorEEpromV2)
                {
                    foreach (BslotsHeap bh in ((RaptorEEpromV2)eeprom).slots)
                    {
                        mainP.GestoreLingua.SetBitmapTranslation(bh.FLAG_SLOT_SEL);
                        mainP.GestoreLingua.SetBitmapTranslation(bh.FLAG_SLOT_OPLOGIC);
                    }

                    for (int i = 0; i < 64; i++)
                    {
                        for (int u = 0; u < eeprom.scenari[i].Length; u++)
                        {
                            mainP.GestoreLingua.SetBitmapTranslation(eeprom.scenari[i][u].FLAG_OP_DOM);
                        }
                    }
                }

                mainP.GestoreLingua.SetBitmapTranslationNoHp(eeprom.FLAG_TIPO_SATELLITE);
                mainP.GestoreLingua.SetBitmapTranslationNoHp(eeprom.FLAG_TIPO_SATELLITE_ESPRIT);

                mainP.GestoreLingua.SetBitmapTranslationNoHp(eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_0);

                mainP.GestoreLingua.SetBitmapTranslationNoHp(eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_1);
                mainP.GestoreLingua.SetBitmapTranslationNoHp(eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_1_ESPRIT);
                mainP.GestoreLingua.SetBitmapTranslationNoHp(eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_2);

                mainP.GestoreLingua.SetBitmapTranslationNoHp(eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_3);
                mainP.GestoreLingua.SetBitmapTranslationNoHp(eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_3_LC);
                
            }
        }

        /// <summary>
        /// Returns false only when the CRC differs from the last baseline and the user answers No.
        /// In every other case it returns true without saving.
        /// </summary>
        public bool Close()
        {

            if (eeprom.GetGCRC() != last_save_crc)
                if (MessageBox.Show(this._TL("Ci sono modifiche non salvate che andranno perdute ricaricando la programmazione selezionata.\nContinuare ugualmente?"), this._TL("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return false;
            
            return true;
        }

        /// <summary>
        /// The setter casts, so assigning an image that is not a RaptorEEprom throws
        /// InvalidCastException. Unlike SetNewEEprom, it does not update the forms or the version.
        /// </summary>
        public CoreLib.EEProm.EEProm Eeprom
        {
            get { return this.eeprom; }
            set { this.eeprom = (RaptorEEprom)value; }
        }

        /// <summary>
        /// Static, so all instances share it. It is set in Init and compared in Close.
        /// </summary>
        public static ushort last_save_crc = 0x0000;
        /// <summary>
        /// Set to true by Init when the marker file exists. Nothing in this class resets it.
        /// </summary>
        public static bool SHOW_USERCODES = false;
        private RaptorEEprom eeprom;
        /// <summary>
        /// Shared by every static helper here. Init sets it, and the panel-id checks and _TL
        /// dereference it without checking for null.
        /// </summary>
        public static MainParameters mainP;
        /// <summary>
        /// Both forms are created in Init, and SetNewEEprom later casts them to their concrete
        /// types.
        /// </summary>
        private System.Windows.Forms.Form activeForm;
        private System.Windows.Forms.Form activeFormXuser;

        public Form GetActiveForm()
        {
            return activeForm;
        }

        public Form GetActiveForm_XUser()
        {
            return activeFormXuser;
        }
    }
}
