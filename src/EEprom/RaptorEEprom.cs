/*
 * Models a control panel's EEPROM configuration as an ordered list of byte-level bitmap fields,
 * adds per-model limits, name helpers and sensor data blocks. The constructor sets the shared
 * static MAX_ limits from the panel id. It then calls InitBitmapList, which fills the per-item
 * field arrays and appends every layout field to the base EEProm in a fixed sequence. InitAlias
 * runs last and builds the option lists and pair views that read those limits and zone_and. The
 * lookup helpers read the filled fields to test usage and format display names. The sensor methods
 * split a byte stream into 24-byte blocks keyed by address.
 */
using System;
using System.Collections.Generic;
using CoreLib.EEProm;

namespace Raptor.EEprom
{
    /// <summary>
    /// Each instance owns its layout fields, but the MAX_ limits are static, so constructing an
    /// instance for one panel id changes them for every other instance too.
    /// </summary>
    public class RaptorEEprom : EEProm
    {
        #region COSTANTI
        public const int PANEL_CODE         = 162;

        /// <summary>
        /// DIM_ constants are fixed storage sizes that size the field arrays below; the matching
        /// MAX_ statics are usable limits that the constructor adjusts per model and that the
        /// helpers iterate over.
        /// </summary>
        public const int DIM_TASTIERE       = 8;
        public const int DIM_SATELLITI      = 8;

        public const int DIM_SIRENE_L       = 8; 
        public const int DIM_SENSORI        = 32; 
        public const int DIM_INSWCPU        = 8; 
        public const int DIM_ZONE           = 128;
        public const int DIM_SENSORI_WL     = 128;
        public const int DIM_COPPIE_AND     = 16;
        public const int DIM_ZONE_F         = 320;
        /// <summary>
        /// Both give 320 bits, one per DIM_ZONE_F entry: 40 bytes times 8 is 320, and 10 words
        /// times 32 is 320.
        /// </summary>
        public const int BITMAP_ZONE_F      = 40; // * 320
        public const int BITMAP32_ZONE_F    = 10; // * 320
        public const int DIM_SETTORI        = 8;
        public const int DIM_BITMAP_SETTORI = 1;                // * 8
        public const int DIM_SCENARI        = 64;
        public const int DIM_SCENARI_SEQ    = 8;
        public const int BITMAP_SETTORI     = 1; // * 8
        public const int DIM_NTEL           = 16; 
        public const int DIM_BITMAP_NTEL    = 2;                // * 16
        public const int DIM_OC_F           = 96;
        /// <summary>
        /// Also used as the size of each sensor data block in DecodeDatiSensoriFromByteArray and
        /// InitDatiSensori, so 24 bytes per block and 144 bytes for six blocks.
        /// </summary>
        public const int BITMAP_OC_F        = 24;
        public const int BITMAP32_OC_F      = 3; // * 96
        public const int DIM_UTENTI         = 128;
        public const int DIM_STRINGHE_UTENTI_RIDOTTE = 110;
        public const int DIM_PROFILI_UTENTE = 8;
        public const int DIM_ATTUATORI      = 128;
        public const int DIM_TOUCH          = 128;
        public const int DIM_TCM            = 128;

        public const int DIM_OPERAZIONI_PO_GIORN = 16;
        public const int DIM_FESTIVITA_PO        = 10;
        public const int DIM_FASCE_PO            = 8;

        public const int DIM_TELECAMERE = 8;
        public const int MAX_TELECAMERE = 8;

        public const int MIN_NUM_IMPULSI = 1;
        public const int MIN_CODIFICA = 1;
        public const int MIN_TEMPO_USCITE = 1;

        /// <summary>
        /// Phone and account sizes in digits; the SPAZIO_ values are half the matching digit counts
        /// (8 of 16, 3 of 6).
        /// </summary>
        public const int NUM_CIFRE_TEL = 16;
        public const int MIN_CIFRE_CHECK = 6;
        public const int NUM_CIFRE_ACCOUNT = 6;
        public const int SPAZIO_CIFRE_ACCOUNT = 3;
        public const int SPAZIO_CIFRE_TEL = 8;
        public const int DIM_CHAR_STRINGA_PERS = 16;

        public const int MAX_ACCENSIONI  =  5;

        public const int ARMED_ON   = 0; // stessa codifica usata in EvtGenerator::FsmStatoSistema
        public const int ARMED_HOME = 1;
        public const int ARMED_AREA = 2;
        public const int ARMED_PERI = 3;
        public const int DISARMED = 4;
        public const int NULL_ARMING = 10; // per non riprodurre alcun vocale in accensione 

        public const int DIM_SIR_WL = 8;            
        public const int MAX_SIR_WL = 2;

        public const int BASE_ZONA_F_L1 = 288;      
        public const int DIM_TAS_WL = 4;            
        public const int MAX_TAS_WL = 4;

        public const int NUM_VOC_PAROLE = 4;

        /// <summary>
        /// Bit positions 0 to 4, numbered like the ARMED_ codes above: bit_ACC_PERI is 3 like
        /// ARMED_PERI, and bit_ACC_SPEGNIM is 4 like DISARMED.
        /// </summary>
        public const int bit_ACC_ON     = 0;
        public const int bit_ACC_HOME	= 1;
        public const int bit_ACC_AREA	= 2;
        public const int bit_ACC_PERI	= 3;
        public const int bit_ACC_SPEGNIM= 4;

        public const int MIN_I_SENSORI  = 5;

        /// <summary>
        /// T_SETT_DIM gives the row width of tempi_settori, 6 bytes per sector; the other values
        /// are positions inside that row, and position 5 has no name here.
        /// </summary>
        public const byte T_SETT_USCITA             = 0;
        public const byte T_SETT_INGR               = 1;
        public const byte T_SETT_PREAVV_PO          = 2;
        public const byte T_SETT_RONDA              = 3;
        public const byte T_SETT_AND_CODICI         = 4;
        public const byte T_SETT_DIM                = 6;
        #endregion

        #region VARIABILI DI CLASSE
        /// <summary>
        /// Statics, not constants: the constructor rewrites many of them, and each value stays
        /// until the next constructor call changes it.
        /// </summary>
        public static int DIM_BITMAP_ZONE = 16;
        public static int DIM_OC = 128;
        /// <summary>
        /// Worked once, when the type initializes: 128 / 8 = 16. Later changes to DIM_OC do not
        /// update it.
        /// </summary>
        public static int DIM_BITMAP_OC = DIM_OC / 8;

        public static int MAX_NUM_IMPULSI = 120;
        public static int MAX_CODIFICA = 10;
        public static int MAX_TEMPO_USCITE = 10;

        public static int MIN_TEMPO_INGR_USC = 0;
        public static int MAX_TEMPO_INGR_USC = 25;
        public static int MIN_DIST_IMPULSI = 0;
        public static int MAX_DIST_IMPULSI = 255;
        public static int MIN_TEMPO_ANDZONE = 0;
        public static int MAX_TEMPO_ANDZONE = 255;
        public static int MIN_TEMPO_ACLOSS = 0;
        public static int MAX_TEMPO_ACLOSS = 255;
        public static int MIN_CIFRE_CODICE = 4;
        public static int MAX_CIFRE_CODICE = 6;
        public static int MIN_PAUSA_TENT = 0;
        public static int MAX_PAUSA_TENT = 255;
        public static int MIN_RIPETIZ_TENT = 0;
        public static int MAX_RIPETIZ_TENT = 16;

        public static int MIN_RING = 0;
        public static int MAX_RING = 16;
        public static int MIN_RIPETIZ_MSG = 1;
        public static int MAX_RIPETIZ_MSG = 16;
        public static int MIN_DIST_AUTOTEST = 0;
        public static int MAX_DIST_AUTOTEST = 255;
        public static int MIN_TEMPO_BUZZER_PO = 0;
        public static int MAX_TEMPO_BUZZER_PO = 6;
        public static int MIN_COD_SLOW = 1;
        public static int MAX_COD_SLOW = 16;
        public static int MIN_CH_FAST = 1;
        public static int MAX_CH_FAST = 8;
        public static int DIM_ARRAY_COD_SIA = 16;

        public static int MAX_TASTIERE = 8;
        public static int MAX_SATELLITI = 8;
        public static int MAX_SIRENE_L = 8;
        public static int MAX_SENSORI = 16;
        public static int MAX_INSWCPU = 8;
        public static int MAX_KALI = 3;
        public static int MAX_ZONE = 32;
        public static int MAX_COPPIE_AND = 16;
        /// <summary>
        /// Starts at (1 + 8) * 32 = 288. The constructor recomputes it with DIM_SENSORI, which is
        /// also 32, so it stays 288.
        /// </summary>
        public static int MAX_ZONE_F = (1 + MAX_SATELLITI) * 32;
        public static int MAX_SETTORI = 8;
        public static int MAX_NTEL = 16;
        /// <summary>
        /// Indices just past the last phone slot: with MAX_NTEL 16 they are 16, 17 and 18. The
        /// constructor resets them after it sets MAX_NTEL, so they stay in step.
        /// </summary>
        public static int NTEL_DL   = MAX_NTEL;
        public static int NTEL_TAST = MAX_NTEL + 1;
        public static int NTEL_RTC  = MAX_NTEL + 2;
        public static int MAX_OC = MAX_ZONE;
        /// <summary>
        /// (4 + 8) * 8 = 96, equal to DIM_OC_F.
        /// </summary>
        public static int MAX_OC_F = (4 + MAX_SATELLITI) * 8;
        public static int MAX_UTENTI = 64;
        public static int MAX_PROFILI_UTENTE = 8;
        public static int MAX_ATTUATORI = 64;
        /// <summary>
        /// These copy MAX_ATTUATORI only at type initialization, so the constructor reassigns them
        /// after it changes MAX_ATTUATORI to keep all three equal.
        /// </summary>
        public static int MAX_TOUCH = MAX_ATTUATORI;
        public static int MAX_TCM = MAX_ATTUATORI;

        public static int MAX_OPERAZIONI_PO_GIORN = 16;
        public static int MAX_FESTIVITA_PO        = 10;
        public static int MAX_FASCE_PO            = 8;
        public static int MAX_SCENARI = 32;

        public static int MAX_MODULI_DOM = 115;
        public static int MAX_SAT_TCM = 8;

	    public static int MAX_I_SENSORI = 35; 
	
	    #endregion

        #region BITMAPS 
        /// <summary>
        /// Instance field initializers run before the constructor body, so the arrays declared here
        /// exist, but custom-typed element arrays stay null until InitBitmapList fills them.
        /// </summary>
        public readonly CustomBitmaps.Versione_eep versione_eep = new CustomBitmaps.Versione_eep("");
        public readonly CustomBitmaps.Param_gen param_gen = new CustomBitmaps.Param_gen();
        /// <summary>
        /// Named satellite type codes, each a BITMAP8 given its code by FromInt.
        /// </summary>
        public readonly BITMAP8[] FLAG_TIPO_SATELLITE =
                                new BITMAP8[] { (BITMAP8)(new BITMAP8("TIPO_SAT_RIPWS4","")).FromInt(0x0A),
                                                (BITMAP8)(new BITMAP8("TIPO_SAT_RVS","")).FromInt(0x0B),
                                                (BITMAP8)(new BITMAP8("TIPO_SAT_XGSM485","")).FromInt(0x0D),
                                                (BITMAP8)(new BITMAP8("TIPO_SAT_BIK","")).FromInt(0x14),
                                                (BITMAP8)(new BITMAP8("TIPO_SAT_PWCPT","")).FromInt(0x15),
                                };
        public readonly BITMAP8[] FLAG_TIPO_SATELLITE_ESPRIT =
                                new BITMAP8[] { (BITMAP8)(new BITMAP8("SATELLITE RADIO VIDEO","")).FromInt(0x0A)
                                };

        /// <summary>
        /// One byte per satellite, 8 in all.
        /// </summary>
        public readonly BITMAP8[] tipo_satelliti = BITMAP8.GetBitmap8Array("tipo_satelliti", DIM_SATELLITI);
        public readonly BITMAP8[] sat_tcm = BITMAP8.GetBitmap8Array("sat_tcm", DIM_SATELLITI);


        public readonly CustomBitmaps.Param_tamper tamper = new CustomBitmaps.Param_tamper();
        public readonly CustomBitmaps.Param_fire fire = new CustomBitmaps.Param_fire();
        public readonly BITMAP8 tamper_conn = new BITMAP8("", "tamper_conn");
        public readonly CustomBitmaps.Autotest autotest = new CustomBitmaps.Autotest();
        public readonly BITMAP8[] filler_at = BITMAP8.GetBitmap8Array("filler_at", 2);
        public readonly CustomBitmaps.Antimask antimask = new CustomBitmaps.Antimask();
        /// <summary>
        /// 8 sectors by T_SETT_DIM (6) bytes.
        /// </summary>
        public readonly BITMAP8[][] tempi_settori = BITMAP8.GetBitmap8Matrix("tempi_settori", DIM_SETTORI, T_SETT_DIM);
        public CustomBitmaps.Tempi tempi = new CustomBitmaps.Tempi(false);
        public CustomBitmaps.Tempi tempi_v2 = new CustomBitmaps.Tempi(true);
        public readonly CustomBitmaps.CambioOrario cambio_sol_leg = new CustomBitmaps.CambioOrario("cambio_sol_leg");
        public readonly CustomBitmaps.CambioOrario cambio_leg_sol = new CustomBitmaps.CambioOrario("cambio_leg_sol");
        /// <summary>
        /// 8 sectors by 16 bytes, so 128 bits per sector, one for each of the DIM_ZONE zones.
        /// </summary>
        public readonly BITMAP8[][] zone_settori = BITMAP8.GetBitmap8Matrix("zone_settori", DIM_SETTORI, DIM_BITMAP_ZONE);
        /// <summary>
        /// Only the outer array of 64 exists here; InitBitmapList gives each entry an inner array
        /// of DIM_SCENARI_SEQ (8) steps.
        /// </summary>
        public readonly CustomBitmaps.Scenari[][] scenari = new CustomBitmaps.Scenari[DIM_SCENARI][];
        public readonly BITMAP8[] filler_scen = BITMAP8.GetBitmap8Array("filler_scen", 96);
        
        /// <summary>
        /// Sized by DIM_ZONE (128), not by MAX_ZONE, so the storage stays the same whatever model
        /// limit is in force.
        /// </summary>
        public readonly CustomBitmaps.Zona[] zona = new CustomBitmaps.Zona[DIM_ZONE];
        /// <summary>
        /// Two bytes per AND pair, 32 bytes in all; InitAlias splits the even and odd entries into
        /// first and second zone views.
        /// </summary>
        public readonly BITMAP8[] zone_and = BITMAP8.GetBitmap8Array("zone_and", DIM_COPPIE_AND * 2);

        /// <summary>
        /// Sized from the static DIM_OC as it stands when the instance is created; IsOcAttivo
        /// range-checks against this length.
        /// </summary>
        public readonly CustomBitmaps.Oc[] oc = new CustomBitmaps.Oc[DIM_OC];
        public readonly BITMAP8[] filler_2k_0800 = BITMAP8.GetBitmap8Array("filler_2k_0800", 64);
        public readonly CustomBitmaps.Prof_utente[] prof_utente = new CustomBitmaps.Prof_utente[DIM_PROFILI_UTENTE];
        public readonly CustomBitmaps.Utente[] utente = new CustomBitmaps.Utente[DIM_UTENTI];

        public readonly CustomBitmaps.Tastiere_audio tastiere_audio = new CustomBitmaps.Tastiere_audio();
        public readonly BITMAP8[] filler_ta = BITMAP8.GetBitmap8Array("filler_ta", 27);
        public readonly CustomBitmaps.Tastiere[] tastiere = new CustomBitmaps.Tastiere[DIM_TASTIERE];
        public readonly BITMAP8 collaudo_key1 = new BITMAP8("", "collaudo_key1");

        public readonly BITMAP8 rtc_config = new BITMAP8("", "rtc_config");
        public readonly BITMAP8 eweb_rtc_timezone = new BITMAP8("", "eweb_rtc_timezone");
        public readonly BITMAP8[] filler_eweb = BITMAP8.GetBitmap8Array("filler_eweb", 1);
 
        public readonly BITMAP16 sia_ip_receiver_link_test_tm1 = new BITMAP16("sia_ip_receiver_link_test_tm1","");
        public readonly BITMAP16 sia_ip_receiver_link_test_tm2 = new BITMAP16("sia_ip_receiver_link_test_tm2","");
        public readonly BITMAP16 sia_ip_receiver_link_test_tm3 = new BITMAP16("sia_ip_receiver_link_test_tm3","");
        public readonly BITMAP16 sia_ip_receiver_link_test_tm4 = new BITMAP16("sia_ip_receiver_link_test_tm4","");

        public readonly CustomBitmaps.Progr_orario progr_orario = new CustomBitmaps.Progr_orario();
        public readonly CustomBitmaps.Festivita[] festivita = new CustomBitmaps.Festivita[DIM_FESTIVITA_PO];
        public readonly BITMAP8[] filler_fest = BITMAP8.GetBitmap8Array("filler_fest", 8);
        public readonly BITMAP8 param_chiavi = new BITMAP8("param_chiavi", "");
        public readonly BITMAP8[] filler_pch = BITMAP8.GetBitmap8Array("filler_pch", 95);
        /// <summary>
        /// One byte per actuator (128). attuatEnable holds 128 / 8 = 16 bytes, which is 128 bits.
        /// </summary>
        public readonly BITMAP8[] attuat2user = BITMAP8.GetBitmap8Array("attuat2user", DIM_ATTUATORI);
        public readonly BITMAP8[] attuatEnable = BITMAP8.GetBitmap8Array("attuatEnable", 128/8);

        public readonly CustomBitmaps.Inswcpu[] inswcpu = new CustomBitmaps.Inswcpu[DIM_INSWCPU];
        /// <summary>
        /// 8 sirens by 6 bytes each.
        /// </summary>
        public readonly BITMAP8[][] param_sirene = BITMAP8.GetBitmap8Matrix("param_sirene", DIM_SIRENE_L, 6);
        public readonly BITMAP8[] filler_sirene_hp = BITMAP8.GetBitmap8Array("filler_sirene_hp", 16);
        public readonly BITMAP8[] sirwl_settori = BITMAP8.GetBitmap8Array("sirwl_settori", 8);
        public readonly BITMAP8[] filler_sir_wl = BITMAP8.GetBitmap8Array("filler_sir_wl", 16);
        public readonly CustomBitmaps.Ntel[] ntel = new CustomBitmaps.Ntel[DIM_NTEL];
        public readonly CustomBitmaps.ParTelGlobali parTelGlobali = new CustomBitmaps.ParTelGlobali();
        public readonly BITMAP8[] ntelCreditoSIM_X = BITMAP8.GetBitmap8Array("ntelCreditoSIM_X", 8);			
        public readonly BITMAP8[] stringaCreditoSIM_X = BITMAP8.GetBitmap8Array("stringaCreditoSIM_X", 16);
        public readonly BITMAP8[] ntelCreditoSIM_A = BITMAP8.GetBitmap8Array("ntelCreditoSIM_A", 8);			
        public readonly BITMAP8[] stringaCreditoSIM_A = BITMAP8.GetBitmap8Array("stringaCreditoSIM_A", 16);
        public readonly BITMAP8[] ntelCreditoSIM_B = BITMAP8.GetBitmap8Array("ntelCreditoSIM_B", 8);			
        public readonly BITMAP8[] stringaCreditoSIM_B = BITMAP8.GetBitmap8Array("stringaCreditoSIM_B", 16);
        public readonly BITMAP8[] filler_ptg = BITMAP8.GetBitmap8Array("filler_ptg", 10);

        public readonly BITMAP8 collaudo_key2 = new BITMAP8("", "collaudo_key2");
        public readonly CustomBitmaps.Fast_sia_def fast_sia_def = new CustomBitmaps.Fast_sia_def();
        
        public readonly CustomBitmaps.Vocale_zona[] vocale_zona = new CustomBitmaps.Vocale_zona[DIM_ZONE];
        public readonly CustomBitmaps.Vocale_oc[] vocale_oc = new CustomBitmaps.Vocale_oc[DIM_OC];

        public readonly CustomBitmaps.Xethernet xethernet = new CustomBitmaps.Xethernet();
        public readonly CustomBitmaps.Sia_ip_receiver sia_ip_receiver = new CustomBitmaps.Sia_ip_receiver();

        public readonly CustomBitmaps.Gprs_Struct gprs_X = new CustomBitmaps.Gprs_Struct("gprs_X");
        public readonly CustomBitmaps.Gprs_Struct gprs_A = new CustomBitmaps.Gprs_Struct("gprs_A");
        public readonly CustomBitmaps.Gprs_Struct gprs_B = new CustomBitmaps.Gprs_Struct("gprs_B");

        public readonly CustomBitmaps.Email email = new CustomBitmaps.Email();
        public readonly CustomBitmaps.AvsManager avs_manager = new CustomBitmaps.AvsManager();


        public readonly BITMAP8[] filler_2k_2000_1  = BITMAP8.GetBitmap8Array("filler_2k_2000_1", 0x26);
        public readonly BITMAP8[] filler_2k_2000_2 = BITMAP8.GetBitmap8Array("filler_2k_2000_1", 0x200);
        public readonly CustomBitmaps.Telecamere telecamere = new CustomBitmaps.Telecamere();
        public readonly BITMAP8[] filler_2k_2000_3 = BITMAP8.GetBitmap8Array("filler_2k_2000_3", 0x38);  

        public readonly CustomBitmaps.Stringhe stringhe = new CustomBitmaps.Stringhe();
        public readonly CustomBitmaps.Codici_servizio codici_servizio = new CustomBitmaps.Codici_servizio();
        public readonly CustomBitmaps.Codice_utente codice_utente = new CustomBitmaps.Codice_utente();
        public readonly BITMAP8 scadenzaSIM_X = new BITMAP8("scadenzaSIM_X", "");
        public readonly BITMAP8 scadenzaSIM_AB = new BITMAP8("scadenzaSIM_AB", "");

        /// <summary>
        /// Three entries, created by the matching three-step loop in InitBitmapList.
        /// </summary>
        public readonly CustomBitmaps.Sia_ip_receiver_extra_port[] extra_sia_ip_port = new CustomBitmaps.Sia_ip_receiver_extra_port[3];

        public readonly BITMAP8[] filler_A = BITMAP8.GetBitmap8Array("filler_A", 0x12);   
        public readonly CustomBitmaps.RegolazioniTastiere[] regolTastUtente = new CustomBitmaps.RegolazioniTastiere[DIM_TASTIERE];
        /// <summary>
        /// 16 rows of 8 bytes for numbers and 16 rows of 32 bytes for email.
        /// </summary>
        public readonly BITMAP8[][] tel_numero = BITMAP8.GetBitmap8Matrix("tel_numero", 0x10, 0x08);
        public readonly BITMAP8[][] tel_email = BITMAP8.GetBitmap8Matrix("tel_email", 0x10, 0x20);

        public readonly CustomBitmaps.StringheEEP stringheEep = new CustomBitmaps.StringheEEP();
        public readonly BITMAP8[] avs_manager_pid = BITMAP8.GetBitmap8Array("avs_manager_pid", 0x10);

        public readonly BITMAP8[] fillerR1 = BITMAP8.GetBitmap8Array("fillerR1", 0x10); 
        public readonly BITMAP8[] rip_tasR = BITMAP8.GetBitmap8Array("rip_tasR", 0x04);  
        public readonly BITMAP8[] rip_sirR = BITMAP8.GetBitmap8Array("rip_sirR", 0x02);  
        public readonly BITMAP8[] fillerR2 = BITMAP8.GetBitmap8Array("fillerR2", 0x02);  
        /// <summary>
        /// 8 rows by 3 bytes for sirens, 128 rows by 3 bytes for sensors, plus one byte for each of
        /// the 128 sensors.
        /// </summary>
        public readonly BITMAP8[][] sireneR = BITMAP8.GetBitmap8Matrix("sireneR", 0x08, 0x03);
        public readonly BITMAP8[][] sensoriR = BITMAP8.GetBitmap8Matrix("sensoriR", 0x80, 0x03);
        public readonly BITMAP8[] rip_sensoriR = BITMAP8.GetBitmap8Array("rip_sensoriR", 0x80);      

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Sets the model limits first and builds the layout after, because InitBitmapList ends
        /// with InitAlias, which sizes its lists from MAX_ZONE and MAX_COPPIE_AND.
        /// </summary>
        public RaptorEEprom(int idCentrale)
        {
            // Panel ids 176 to 180 raise most limits to the full DIM_ sizes. Zones, users and
            // actuators are capped at 128 - 3 = 125, and outputs are set to 10.
            if((idCentrale >= 176) && (idCentrale <= 180))
            {
                MAX_TASTIERE = DIM_TASTIERE;
                MAX_SIRENE_L = DIM_SIRENE_L;
                MAX_SENSORI = DIM_SENSORI;
                MAX_INSWCPU = DIM_INSWCPU;
                MAX_ZONE = DIM_ZONE-3;	// Le max zone è 125 e non 128 per evitare indirizzo 125,126,127, 0, 254, 255. 
                                        // Refer to _FLAG_TIPO_ZONE_DOPPIE array size, dimensionato su MAX_ZONE valore della retrocompatibilita 
                MAX_COPPIE_AND = DIM_COPPIE_AND;
                // (1 + 8) * 32 = 288 with the static MAX_SATELLITI of 8.
                MAX_ZONE_F = (1 + MAX_SATELLITI) * DIM_SENSORI;
                MAX_SETTORI = DIM_SETTORI;
                MAX_NTEL = DIM_NTEL;
                NTEL_DL = MAX_NTEL; 
                NTEL_TAST = MAX_NTEL+1;
                NTEL_RTC = MAX_NTEL + 2;
                MAX_OC = 10;
                MAX_OC_F = (4 + MAX_SATELLITI) * 8;
                MAX_UTENTI = DIM_UTENTI-3;	// Utenti max è 125, 128-3, evita ultimi indirizzi per validazione
                MAX_ATTUATORI = DIM_ATTUATORI-3;
                MAX_TOUCH = MAX_ATTUATORI;
                MAX_TCM = MAX_ATTUATORI;
                MAX_SCENARI = DIM_SCENARI;
            }
            else if ((idCentrale >= 156) && (idCentrale <= 157))
            {
                // Ids 156 and 157 set zones, users and actuators to DIM_SCENARI, which is 64, and
                // outputs to 2. Any other id leaves the statics as they are, whether they hold
                // their initial values or the ones a previous construction set.
                MAX_TASTIERE = DIM_TASTIERE;
                MAX_SIRENE_L = DIM_SIRENE_L;
                MAX_SENSORI = DIM_SENSORI;
                MAX_INSWCPU = DIM_INSWCPU;
                MAX_ZONE = DIM_SCENARI;
                MAX_COPPIE_AND = DIM_COPPIE_AND;
                MAX_ZONE_F = (1 + MAX_SATELLITI) * DIM_SENSORI;
                MAX_SETTORI = DIM_SETTORI;
                MAX_NTEL = DIM_NTEL;
                NTEL_DL = MAX_NTEL; 
                NTEL_TAST = MAX_NTEL+1;
                NTEL_RTC = MAX_NTEL + 2;
                MAX_OC = 2;
                MAX_OC_F = (4 + MAX_SATELLITI) * 8;
                MAX_UTENTI = DIM_SCENARI;
                MAX_ATTUATORI = DIM_SCENARI;
                MAX_TOUCH = MAX_ATTUATORI;
                MAX_TCM = MAX_ATTUATORI;
                MAX_SCENARI = DIM_SCENARI;
            }
            // InitBitmapList is virtual, so a derived override runs here, before the derived
            // constructor's own body.
            InitBitmapList();
        }

        /// <summary>
        /// Order matters: each Append hands a field to the base EEProm in sequence, and fillers are
        /// appended like data fields. Moving, adding or removing an Append changes the sequence the
        /// base receives and the ByteCount it reports.
        /// </summary>
        protected virtual void InitBitmapList()
        {               
            Append(versione_eep);
            Append(param_gen);

            Append(tipo_satelliti);
            Append(sat_tcm);
            Append(tamper);
            Append(fire);
            Append(tamper_conn);
            Append(autotest);
            Append(filler_at);
            Append(antimask);
            Append(tempi_settori);
            Append(tempi);                                     
            Append(cambio_sol_leg);
            Append(cambio_leg_sol);
            Append(rtc_config);
            Append(eweb_rtc_timezone);
            Append(filler_eweb);
            Append(sia_ip_receiver_link_test_tm1);
            Append(sia_ip_receiver_link_test_tm2);
            Append(sia_ip_receiver_link_test_tm3);
            Append(sia_ip_receiver_link_test_tm4);
            Append(collaudo_key1);
            Append(progr_orario);
            for(int i=0;i<DIM_FESTIVITA_PO;i++)
            {
                // Each element is created with its own index before the whole array is appended;
                // appending first would pass null entries.
                festivita[i] = new CustomBitmaps.Festivita(i);
            }
            Append(festivita);
            Append(filler_fest);

            for (int i = 0; i < DIM_TASTIERE; i++) {
                tastiere[i] = new CustomBitmaps.Tastiere(i);
            }
            Append(tastiere);
            Append(tastiere_audio);
            Append(filler_ta);

            // Builds the 64 by 8 jagged array. Each Scenari gets its scenario and step index, e.g.
            // scenari[3][5] is Scenari(3, 5).
            for(int i=0;i<scenari.Length;i++)
            {
                scenari[i] = new CustomBitmaps.Scenari[DIM_SCENARI_SEQ];
                for(int j=0;j<scenari[i].Length;j++)
                {
                    scenari[i][j] = new CustomBitmaps.Scenari(i,j);
                }
            }
            Append(scenari);
            Append(filler_scen);
            Append(zone_and);
            Append(zone_settori);      
      
            for(int i=0;i<DIM_ZONE;i++)
            {
                zona[i] = new CustomBitmaps.Zona(i);
            }
            // All 128 zones are appended whatever MAX_ZONE is, so the layout does not depend on
            // the panel model.
            Append(zona);

            for (int i = 0; i < DIM_OC; i++)
            {
                oc[i] = new CustomBitmaps.Oc(i);
            }
            Append(oc);

            for (int i = 0; i < DIM_UTENTI; i++)
            {
                utente[i] = new CustomBitmaps.Utente(i);
            }
            Append(utente);

            for (int i = 0; i < DIM_PROFILI_UTENTE; i++)
            {
                prof_utente[i] = new CustomBitmaps.Prof_utente(i);
            }
            Append(prof_utente);

            Append(param_chiavi);
            Append(filler_pch);
            Append(attuat2user);
            Append(attuatEnable);

            for (int i = 0; i < DIM_INSWCPU; i++)
            {
                inswcpu[i] = new CustomBitmaps.Inswcpu(i);
            }
            Append(inswcpu);

            Append(param_sirene);
            Append(filler_sirene_hp);
            Append(sirwl_settori);
            Append(filler_sir_wl);  

            // Voice entries use DIM_ZONE like zona, one for each zone slot.
            for (int i = 0; i < DIM_ZONE; i++)
            {
                vocale_zona[i] = new CustomBitmaps.Vocale_zona(i);
            }
            Append(vocale_zona);

            for (int i = 0; i < DIM_NTEL; i++)
            {
                ntel[i] = new CustomBitmaps.Ntel(i);
            }
            Append(ntel);
            Append(parTelGlobali);
            Append(ntelCreditoSIM_X);			
            Append(stringaCreditoSIM_X);
            Append(ntelCreditoSIM_A);			
            Append(stringaCreditoSIM_A);
            Append(ntelCreditoSIM_B);			
            Append(stringaCreditoSIM_B);
            Append(filler_ptg);
          
            Append(collaudo_key2);
            Append(fast_sia_def);
            
            for (int i = 0; i < DIM_OC; i++)
            {
                vocale_oc[i] = new CustomBitmaps.Vocale_oc(i);
            }
            Append(vocale_oc);  

            Append(xethernet);
            Append(sia_ip_receiver);
            Append(gprs_X);
            Append(gprs_A);
            Append(gprs_B);
            Append(email);
            Append(avs_manager);
            Append(filler_2k_2000_1);
            Append(filler_2k_2000_2);
            Append(telecamere);
            Append(filler_2k_2000_3);
            Append(stringhe);

            Append(codici_servizio);
            Append(codice_utente);
            Append(scadenzaSIM_X);
            Append(scadenzaSIM_AB);
            // Three extra ports, matching the length of extra_sia_ip_port.
            for (int i = 0; i < 3; i++)
            {
                extra_sia_ip_port[i] = new CustomBitmaps.Sia_ip_receiver_extra_port(i);
            }
            Append(extra_sia_ip_port);
            Append(filler_A);
            
            for (int i = 0; i < DIM_TASTIERE; i++)
            {
                regolTastUtente[i] = new CustomBitmaps.RegolazioniTastiere(i);
            }
            Append(regolTastUtente);
            Append(tel_numero);
            Append(tel_email);
            Append(stringheEep);
            Append(avs_manager_pid);

            Append(fillerR1);
            Append(rip_tasR);
            Append(rip_sirR);  
            Append(fillerR2);
            Append(sireneR);
            Append(sensoriR);
            Append(rip_sensoriR);

            // Runs after every field exists, because it keeps references into zone_and and reads
            // MAX_ZONE and MAX_COPPIE_AND as the constructor set them.
            InitAlias();

            int count = this.ByteCount;
          
        }

        /// <summary>
        /// Builds the zone option lists, the AND pair views and the key mode options, all from the
        /// current static limits.
        /// </summary>
        protected void InitAlias()
        {
            // Caps the list at 125 entries. With the initial MAX_ZONE of 32 the lists get 34 and
            // 33 entries; for ids 176 to 180, where MAX_ZONE is 125, they get 127 and 126.
            int td = Math.Min(MAX_ZONE, DIM_ZONE-3);
            _FLAG_TIPO_ZONE_DOPPIE = new BITMAP8[td + 2];
            _FLAG_TIPO_ZONE_DOPPIE_NO_TUTTE = new BITMAP8[td + 1];
            // Option 0 stands for every zone (0xFF) and option 1 for none (0x00). Zone n is then
            // at index n + 1 with value n, e.g. index 2 holds zone 1.
            _FLAG_TIPO_ZONE_DOPPIE[0] = (BITMAP8)(new BITMAP8("", _TL("Tutte"))).FromInt(0xFF);
            _FLAG_TIPO_ZONE_DOPPIE[1] = (BITMAP8)(new BITMAP8("", _TL("Nessuna"))).FromInt(0x00);
            for (int i = 0; i < td; i++)
            {
                _FLAG_TIPO_ZONE_DOPPIE[i + 2] = (BITMAP8)(new BITMAP8("", (i + 1).ToString())).FromInt(i + 1);
            }

            // Even zone_and indices go to the first view and odd ones to the second, so pair k
            // reads zone_and[2k] and zone_and[2k + 1]. The elements are the same BITMAP8 objects,
            // so writing through a view changes zone_and.
            _PRIMA_CMB_ZONE_DOPPIA = new BITMAP8[MAX_COPPIE_AND];
            _SECONDA_CMB_ZONE_DOPPIA = new BITMAP8[MAX_COPPIE_AND];
            for (int i = 0; i < (MAX_COPPIE_AND * 2); i++)
            {
                if ((i % 2) == 0)
                    _PRIMA_CMB_ZONE_DOPPIA[(int)(i / 2)] = zone_and[i];
                else
                    _SECONDA_CMB_ZONE_DOPPIA[(int)(i / 2)] = zone_and[i];

            }

            // Copies every option after "Tutte" into new BITMAP8 objects, shifting each down one
            // place, so "Nessuna" becomes entry 0. These copies do not share state with the full
            // list.
            for (int i = 1; i < _FLAG_TIPO_ZONE_DOPPIE.Length; i++)
            {
                _FLAG_TIPO_ZONE_DOPPIE_NO_TUTTE[i - 1] = new BITMAP8();
                _FLAG_TIPO_ZONE_DOPPIE_NO_TUTTE[i - 1].IntValue = _FLAG_TIPO_ZONE_DOPPIE[i].IntValue;
                _FLAG_TIPO_ZONE_DOPPIE_NO_TUTTE[i - 1].Descrizione = _FLAG_TIPO_ZONE_DOPPIE[i].Descrizione;
            }

            // Two key modes with values 0 and 1.
            _FLAG_PARAM_CHIAVI = new BITMAP8[2];
            _FLAG_PARAM_CHIAVI[0] = (BITMAP8)(new BITMAP8("bit_MODO_CHIAVE_IMPULSIVA", "")).FromInt(0x00);
            _FLAG_PARAM_CHIAVI[1] = (BITMAP8)(new BITMAP8("bit_MODO_CHIAVE_STATO", "")).FromInt(0x01);
        }
        #endregion

        /// <summary>
        /// Null until InitAlias runs from InitBitmapList.
        /// </summary>
        public BITMAP8[] _FLAG_TIPO_ZONE_DOPPIE;
        public BITMAP8[] _FLAG_TIPO_ZONE_DOPPIE_NO_TUTTE;
        public BITMAP8[] _PRIMA_CMB_ZONE_DOPPIA;
        public BITMAP8[] _SECONDA_CMB_ZONE_DOPPIA;
        public BITMAP8[] _FLAG_PARAM_CHIAVI;

        /// <summary>
        /// Returns the input text unchanged when there is no main program or language manager, so
        /// labels still work before that setup exists.
        /// </summary>
        protected static string _TL(string s)
        {
            if (RaptorClass.mainP == null || RaptorClass.mainP.GestoreLingua == null)
                return s;
            else
                return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }

        #region Metodi
        /// <summary>
        /// True if any of the first MAX_UTENTI users has bit ns set in its sectors; entries past
        /// MAX_UTENTI are ignored.
        /// </summary>
        public bool IsSettoreAttivo(int ns)
        {
            for (int i = 0; i < MAX_UTENTI; i++)
            {
                if (utente[i].settori.GetAt(ns)) return true;
            }
            return false;
        }

        /// <summary>
        /// An output counts as active only if all four param bytes are non-zero and oc_fisico is
        /// not 255. Any zero param or a 255 makes it inactive, and so does an index outside the oc
        /// array.
        /// </summary>
        public bool IsOcAttivo(int oc)
        {
            if (oc < 0 || oc >= this.oc.Length)
                return false;

            if (this.oc[oc].param[0].IntValue == 0) return false;
            if (this.oc[oc].param[1].IntValue == 0) return false;
            if (this.oc[oc].param[2].IntValue == 0) return false;
            if (this.oc[oc].param[3].IntValue == 0) return false;
            if (this.oc[oc].oc_fisico.IntValue == 255) return false;

            return true;
        }

        /// <summary>
        /// Stored names are trimmed. A non-empty name gives "[Z.3] name" for nz 2; an empty one
        /// gives the translated "Zona" plus a three-digit number, e.g. "Zona 003". Out-of-range
        /// indices give an empty string.
        /// </summary>
        public string GetNomeZona(int nz)
        {
            if (nz < 0)
                return "";

            if (nz >= stringhe.zona.Length)
                return "";

            string s = BITMAP8.GetAsciiString(stringhe.zona[nz]).Trim();
            if (s != "")
                return "[Z." + (nz + 1).ToString() + "] " + s;

            return _TL("Zona") + " " + (nz + 1).ToString("000");
        }

        /// <summary>
        /// Same scheme as GetNomeZona for outputs: "[OC.n] name", or the translated "Uscita" plus a
        /// three-digit number.
        /// </summary>
        public string GetNomeOc(int noc)
        {
            if (noc < 0)
                return "";

            if (noc >= stringhe.oc.Length)
                return "";

            string s = BITMAP8.GetAsciiString(stringhe.oc[noc]).Trim();
            if (s != "")
                return "[OC." + (noc + 1).ToString() + "] " + s;

            return _TL("Uscita") + " " + (noc + 1).ToString("000");
        }

        public string GetNomeUtente(int nu)
        {
            // The default label is built before the checks so both fallback paths below can return
            // it.
            string s = _TL("Utente") + " " + (nu + 1).ToString("000");

            if (nu < 0)
                return "";

            // Indices past the stored user names but below DIM_UTENTI still get the default label,
            // e.g. "Utente 120" for nu 119 if fewer names are stored. Indices at or above
            // DIM_UTENTI fall through to the empty result below.
            if ((nu >= stringheEep.utente.Length) && (nu < DIM_UTENTI))
                return s;

            if (nu >= stringheEep.utente.Length)
                return "";

            string v = BITMAP8.GetAsciiString(stringheEep.utente[nu]).Trim();
            if (v != "")
                return "[U." + (nu + 1).ToString() + "] " + v;

            return s;
        }

        /// <summary>
        /// Two-digit fallback, e.g. "Scenario 05" for ns 4.
        /// </summary>
        public string GetNomeScenario(int ns)
        {
            if (ns < 0)
                return "";

            if (ns >= stringhe.scenario.Length)
                return "";

            string v = BITMAP8.GetAsciiString(stringhe.scenario[ns]).Trim();
            if (v != "")
                return "[S." + (ns + 1).ToString() + "] " + v;

            return _TL("Scenario") + " " + (ns + 1).ToString("00");
        }

        /// <summary>
        /// There is no upper-bound empty result: an index at or above MAX_SETTORI skips the lookup
        /// and gets the default, e.g. ns 9 gives "Settore 10".
        /// </summary>
        public string GetNomeSettore(int ns)
        {
            if (ns < 0)
                return "";

            string v = "";
            if (ns < MAX_SETTORI)
                v = BITMAP8.GetAsciiString(stringhe.settore[ns]).Trim();

            if (v != "")
                return "[S." + (ns + 1).ToString() + "] " + v;

            return _TL("Settore") + " " + (ns + 1).ToString("00");
        }


        /// <summary>
        /// Bounded by MAX_TASTIERE with a one-digit fallback, e.g. "Tastiera 3" for ns 2. Higher
        /// indices also get the default label.
        /// </summary>
        public string GetNomeTastiera(int ns)
        {
            if (ns < 0)
                return "";

            string v = "";
            if (ns < MAX_TASTIERE)
                v = BITMAP8.GetAsciiString(stringhe.tastiera[ns]).Trim();

            if (v != "")
                return "[T." + (ns + 1).ToString() + "] " + v;

            return _TL("Tastiera") + " " + (ns + 1).ToString("0");
        }

        /// <summary>
        /// Bounded by MAX_PROFILI_UTENTE; indices past it get the default profile label.
        /// </summary>
        public string GetNomeProfiloUtente(int ns)
        {
            if (ns < 0)
                return "";

            string v = "";
            if (ns < MAX_PROFILI_UTENTE)
                v = BITMAP8.GetAsciiString(stringhe.prof_ut[ns]).Trim();

            if (v != "")
                return "[P." + (ns + 1).ToString() + "] " + v;

            return _TL("Profilo n. ") + " " + (ns + 1).ToString("0");
        }

        /// <summary>
        /// Reads names from stringheEep.ntel, bounded by MAX_NTEL, and uses the "[T." prefix for a
        /// stored name.
        /// </summary>
        public string GetNomeProfiloTelefonico(int ns)
        {
            if (ns < 0)
                return "";

            string v = "";
            if (ns < MAX_NTEL)
                v = BITMAP8.GetAsciiString(stringheEep.ntel[ns]).Trim();

            if (v != "")
                return "[T." + (ns + 1).ToString() + "] " + v;

            return _TL("Num. tel.") + " " + (ns + 1).ToString("0");
        }
        
        /// <summary>
        /// Splits the byte stream into 24-byte blocks keyed by start address. Example: 50 bytes
        /// give blocks at 133120 (bytes 0 to 23), 133144 (24 to 47) and 133168 (48 and 49, the rest
        /// zero). Empty input returns an empty dictionary.
        /// </summary>
        public override Dictionary<int, byte[]> DecodeDatiSensoriFromByteArray(byte[] data)
        {
            // Address of the first block; each later block's key grows by BITMAP_OC_F.
            int indirizzo = 133120;
            Dictionary<int, byte[]> dati = new Dictionary<int, byte[]>();
            if (data.Length == 0)
                return dati;

            // An instance of RaptorEEpromV2 keeps every byte; any other instance stops after six
            // blocks (144 bytes), so a 200-byte input still yields six blocks, the last at 133240.
            bool tuttiIBlocchi = this is RaptorEEpromV2;
            byte[] blocco = new byte[BITMAP_OC_F];
            for (int i = 0; i < data.Length && (tuttiIBlocchi || i < BITMAP_OC_F * 6); i++)
            {
                // A full block is stored only when the next one starts, so the block being filled
                // is never added inside the loop.
                if (i % BITMAP_OC_F == 0 && i > 0)
                {
                    dati.Add(indirizzo, blocco);
                    blocco = new byte[BITMAP_OC_F];
                    indirizzo += BITMAP_OC_F;
                }
                blocco[i % BITMAP_OC_F] = data[i];
            }
            // Adds the last, possibly partial block; since the input is not empty here, at least
            // one block is always returned.
            dati.Add(indirizzo, blocco);
            return dati;
        }

        /// <summary>
        /// Creates six zeroed 24-byte blocks from 133120 to 133240 only when the base holds no
        /// sensor data, so existing data is never overwritten.
        /// </summary>
        public override void InitDatiSensori()
        {
            if (base.GetDatiSensori().Count == 0)
            {
                Dictionary<int, byte[]> dati = new Dictionary<int, byte[]>();
                int indirizzo = 133120;
                for (int i = 0; i < 6; i++)
                {
                    dati.Add(indirizzo, new byte[BITMAP_OC_F]);
                    indirizzo += BITMAP_OC_F;
                }

                base.SetDatiSensori(dati);
            }
        }
        #endregion
    }
}
