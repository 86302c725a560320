/*
 * Holds plain data records and the small decoders that read their status values. Operation pairs a
 * command kind with one or two integer parameters. Each DATI_ class stores an element number,
 * page, row and column beside a status value. DATI_ZONA tests single bits of its status byte,
 * while DATI_USCITA and DATI_SETTORE compare the whole byte with fixed values. DATI_SISTEMA reads
 * bits and numbers at fixed byte positions of a multi-byte BITMAP_N, and each reader first checks
 * that its byte exists. No method changes any field, so reading in any order gives the same
 * results.
 */
using System;
using System.Windows.Forms;

using CoreLib;
using CoreLib.EEProm;

using Raptor.Windows.Panels;

namespace Raptor.Windows.Panels
{
    /// <summary>
    /// Operation Class.
    /// </summary>
    public class Operation
    {
        //Tipi di comando
        public enum TipoOp
        {
            Login,
            SetZona,
            SetOc,
            SetSett,
            MemoryDump
        }

        //Parametri differenti per ogni comando
        public TipoOp tipoOp;
        /// <summary>
        /// The meaning of param1 and param2 depends on tipoOp; nothing here checks that the number
        /// of parameters suits the kind.
        /// </summary>
        public int param1;
        public int param2;

        /// <summary>
        /// Costruttore a un parametro
        /// </summary>
        public Operation(TipoOp tipo, int param1)
        {
            // param2 is not assigned here, so it keeps the int default of 0 when this constructor
            // is used.
            this.tipoOp = tipo;
            this.param1 = param1;
        }

        /// <summary>
        /// Costruttore a due parametri
        /// </summary>
        public Operation(TipoOp tipo, int param1, int param2)
        {
            // Both parameters are stored as given, with no range checks.
            this.tipoOp = tipo;
            this.param1 = param1;
            this.param2 = param2;
        }


    }

    /// <summary>
    /// Elemento in coda di comunicazione (ZONA)
    /// </summary>
    public class DATI_ZONA
    {
        /// <summary>
        /// STATI ZONA
        /// </summary>
        public enum STATI_ZONA : int
        {
            /// <summary>
            /// ZONA APERTA
            /// </summary>
            APERTA = 0,
            /// <summary>
            /// ZONA A RIPOSO
            /// </summary>
            RIPOSO = 1,
            /// <summary>
            /// ZONA IN TAMPER
            /// </summary>
            TAMPER = 2,
            /// <summary>
            /// ZONA ESCLUSA
            /// </summary>
            ESCLUSA = 3,
        }

        /// <summary>
        /// Number and page, row and column coordinates are stored beside the status; none of the
        /// DATI_ZONA methods reads them.
        /// </summary>
        public int numero_zona;
        public int numero_pagina;
        public int numero_riga;
        public int numero_colonna;

        /// <summary>
        /// Byte di stato della zona
        /// </summary>
        public byte stato;

        /// <summary>
        /// E' in anomalia sensore?
        /// </summary>
        /// <returns></returns>
        public bool isAnomaliaSensore()
        {
            // Each is-method masks one bit of stato, so several can be true at once. For example,
            // stato 0x85 makes isAnomaliaSensore, isEsclusa and isAperta true and all other
            // methods false.
            if ((stato & 0x80) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// E' zona radio in AM?
        /// </summary>
        /// <returns></returns>
        public bool isRadioAM()
        {
            if ((stato & 0x40) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// E' zona radio in SOPP?
        /// </summary>
        /// <returns></returns>
        public bool isRadioSopp()
        {
            if ((stato & 0x20) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// E' zona radio in BB?
        /// </summary>
        /// <returns></returns>
        public bool isRadioBB()
        {
            if ((stato & 0x10) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// E' esclusa?
        /// </summary>
        /// <returns></returns>
        public bool isEsclusa()
        {
            // Mask 0x04 is tested here and 0x02 and 0x01 below; no method in this class tests
            // 0x08.
            if ((stato & 0x4) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// E' in tamper?
        /// </summary>
        /// <returns></returns>
        public bool isTamper()
        {
            if ((stato & 0x2) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// E' aperta?
        /// </summary>
        /// <returns></returns>
        public bool isAperta()
        {
            // A stato of 0 makes every is-method of this class return false.
            if ((stato & 1) > 0)
                return true;
            else
                return false;
        }



    }

    /// <summary>
    /// Elemento in coda di comunicazione (SENSORE RADIO)
    /// </summary>
    public class DATI_SENSORE_RADIO
    {
        public enum STATI_SENSORE_RADIO : int
        {
            OK = 0,
            BATTERIA_BASSA = 1,
            ANTI_MASCH_SENS_RADIO = 2
        }

        public int numero_zona;
        public int numero_pagina;
        public int numero_riga;
        public int numero_colonna;

        /// <summary>
        /// Unlike the other records, stato is typed as the enum itself, so this class needs no
        /// decoding methods.
        /// </summary>
        public STATI_SENSORE_RADIO stato;

    }

    /// <summary>
    /// Elemento in coda di comunicazione (USCITA)
    /// </summary>
    public class DATI_USCITA
    {
        /// <summary>
        /// Stati uscita
        /// </summary>
        public enum STATI_USCITA : int
        {
            ATTIVA = 0,
            NON_ATTIVA = 1
        }

        public int numero_uscita;
        public int numero_pagina;
        public int numero_riga;
        public int numero_colonna;

        /// <summary>
        /// The output status is compared as a whole byte rather than tested bit by bit.
        /// </summary>
        public byte stato;

        /// <summary>
        /// E' attiva?
        /// </summary>
        /// <returns></returns>
        public bool isAttiva()
        {
            // Only 1 makes this true and only 0 makes isNonAttiva true; any other byte value makes
            // both return false.
            return (stato == 1);
        }

        /// <summary>
        /// Non è attiva?
        /// </summary>
        /// <returns></returns>
        public bool isNonAttiva()
        {
            return (stato == 0);
        }

    }

    /// <summary>
    /// Elemento in coda di comunicazione (SETTORE)
    /// </summary>
    public class DATI_SETTORE
    {
        /// <summary>
        /// STATI SETTORE
        /// </summary>
        public enum STATI_SETTORE : int
        {
            /// <summary>
            /// fisso
            /// </summary>
            ON = 0,
            /// <summary>
            /// Home
            /// </summary>
            HOME = 1,
            /// <summary>
            /// Area
            /// </summary>
            AREA = 2,
            /// <summary>
            /// Perim
            /// </summary>
            PERI = 3,
            /// <summary>
            /// Off
            /// </summary>
            SPENTO = 4
        }

        public int numero_settore;
        public int numero_pagina;
        public int numero_riga;
        public int numero_colonna;

        /// <summary>
        /// Each isArmed method compares the whole byte with one STATI_SETTORE value cast to byte,
        /// so at most one method is true at a time.
        /// </summary>
        public byte stato;

        /// <summary>
        /// E' zona inserita ON?
        /// </summary>
        /// <returns></returns>
        public bool isArmedON()
        {
            // For example, stato 2 makes only isArmedAREA true, and a value above 4 makes every
            // method of this class false.
            return (stato == (byte)DATI_SETTORE.STATI_SETTORE.ON);
        }
     
        /// <summary>
        /// E' zona inserita HO?
        /// </summary>
        /// <returns></returns>
        public bool isArmedHO()
        {
            return (stato == (byte)DATI_SETTORE.STATI_SETTORE.HOME);
        }

        /// <summary>
        /// E' zona inserita AREA?
        /// </summary>
        /// <returns></returns>
        public bool isArmedAREA()
        {
            return (stato == (byte)DATI_SETTORE.STATI_SETTORE.AREA);
        }

        /// <summary>
        /// E' zona inserita PERI?
        /// </summary>
        /// <returns></returns>
        public bool isArmedPERI()
        {
            return (stato == (byte)DATI_SETTORE.STATI_SETTORE.PERI);
        }

        /// <summary>
        /// E' zona disinserita?
        /// </summary>
        /// <returns></returns>
        public bool isDisarmed()
        {
            return (stato == (byte)DATI_SETTORE.STATI_SETTORE.SPENTO);
        }
    }

    /// <summary>
    /// Elemento in coda di comunicazione (DATI_SISTEMA)
    /// </summary>
    public class DATI_SISTEMA
    {
        //Stato di sistema
        public int tipo_info;

        public int numero_periferica;
        public int numero_pagina;
        public int numero_riga;
        public int numero_colonna;

        /// <summary>
        /// Status arrives as a BITMAP_N of variable length; the readers below use byte indexes 2
        /// through 11, and each one first checks ByteCount so that a short bitmap gives a default
        /// instead of a read past its end.
        /// </summary>
        public CoreLib.EEProm.BITMAP_N stato;

        public bool isSopravviv()
        {
            // Byte index 2 exists only when ByteCount is at least 3, so a bitmap of 0, 1 or 2
            // bytes makes every flag in this group false.
            if (stato.ByteCount <= 2)
                return false;
            // The byte is loaded into a new BITMAP8 and a single bit index is read from it; the
            // index follows BITMAP8's own numbering.
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(7));
        }

        public bool isInterf()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(6));
        }

        public bool isFire()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(5));
        }

        public bool isBatteriaManc()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(4));
        }

        public bool isBatteriaBassa()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(3));
        }

        public bool isMancanzaRete()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(2));
        }

        public bool isTamperComm()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(1));
        }

        public bool isTamperSw()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(0));
        }

        //Sirena
        public bool sirena_isVibrazione()
        {
            // This siren group reads the same byte and the same bit indexes 7 to 0 as isSopravviv
            // through isTamperSw, so each method here returns the same value as its counterpart
            // above; the caller picks the reading that fits.
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(7));
        }

        public bool sirena_isTemperatura()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(6));
        }

        public bool sirena_isAntischiuma()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(5));
        }

        public bool sirena_isBatteriaManc()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(4));
        }

        public bool sirena_isBatteriaBassa()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(3));
        }

        public bool sirena_isMancanzaRete()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(2));
        }

        public bool sirena_isTamperComm()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(1));
        }

        public bool sirena_isTamperSw()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(0));
        }

        //Sirena radio
        public bool sirena_radio_isAllarme()
        {
            // The radio-siren group reads bit indexes 3 to 0 of byte 2, the same bits as
            // isBatteriaBassa, isMancanzaRete, isTamperComm and isTamperSw, under other names.
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(3));
        }

        public bool sirena_radio_isBatteriaBassa()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(2));
        }

        public bool sirena_radio_isSopravv()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(1));
        }

        public bool sirena_radio_isTamperSw()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(0));
        }

        //Oc-ta
        public bool isOcTa()
        {
            // Byte index 3 needs at least 4 bytes; a shorter bitmap makes this flag and every
            // other byte-3 flag false.
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(4));
        }


        public bool isSirena()
        {
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(3));
        }

        public bool isRele()
        {
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(2));
        }

        public bool isAnomaliaGsm()
        {
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(1));
        }

        public bool isMancanzaLineaTel()
        {
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(0));
        }

        //sirena
        public bool sirena_is_ALLARME()
        {
            // The siren byte-3 flags use bit indexes 6 to 0, so bit 4 is read both by
            // sirena_is_GUASTO_LROSSO and by isOcTa, and bits 3 to 0 overlap isSirena through
            // isMancanzaLineaTel.
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(6));
        }

        public bool sirena_is_GUASTO_ACCEL()
        {
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(5));
        }

        public bool sirena_is_GUASTO_LROSSO()
        {
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(4));
        }

        public bool sirena_is_GUASTO_LVERDE()
        {
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(3));
        }

        public bool sirena_is_GUASTO_FLASH()
        {
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(2));
        }

        public bool sirena_is_GUASTO_CORNETTO()
        {
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(1));
        }

        public bool sirena_is_GUASTO_PONTE()
        {
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(0));
        }

        //Navigatore
        public bool isFusubileGuasto8()
        {
            // The eight fuse flags map in reverse order onto byte index 4: fuse 8 is bit index 7
            // and fuse 1 is bit index 0. At least 5 bytes are needed.
            if (stato.ByteCount <= 4)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(4)).GetAt(7));
        }

        public bool isFusubileGuasto7()
        {
            if (stato.ByteCount <= 4)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(4)).GetAt(6));
        }

        public bool isFusubileGuasto6()
        {
            if (stato.ByteCount <= 4)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(4)).GetAt(5));
        }

        public bool isFusubileGuasto5()
        {
            if (stato.ByteCount <= 4)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(4)).GetAt(4));
        }

        public bool isFusubileGuasto4()
        {
            if (stato.ByteCount <= 4)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(4)).GetAt(3));
        }

        public bool isFusubileGuasto3()
        {
            if (stato.ByteCount <= 4)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(4)).GetAt(2));
        }

        public bool isFusubileGuasto2()
        {
            if (stato.ByteCount <= 4)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(4)).GetAt(1));
        }

        public bool isFusubileGuasto1()
        {
            if (stato.ByteCount <= 4)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(4)).GetAt(0));
        }

        /// <summary>
        /// Text results use "" when the bitmap is too short and "?" when the byte read holds an
        /// out-of-range value, so callers can tell the two cases apart.
        /// </summary>
        public string GetCredito()
        {
            // Bytes 9 and 10 are both read, so at least 11 bytes are needed and the guard checks
            // the higher index.
            if (stato.ByteCount <= 10)
                return "";
            byte stato1 = this.stato.GetByteAt(9);
            byte stato2 = this.stato.GetByteAt(10);

            // The two bytes form a whole part and a two-digit fraction with a fixed comma: bytes
            // 12 and 5 give "12,05", and a fraction byte of 100 or more gives "?".
            if (stato2 < 100)
                return stato1.ToString() + "," + stato2.ToString("00");
            else
                return "?";
        }

        public string GetVoltLineaTel()
        {
            // Bytes 7 and 8 need at least 9 bytes.
            if (stato.ByteCount <= 8)
                return "";
            byte stato1 = this.stato.GetByteAt(7);
            byte stato2 = this.stato.GetByteAt(8);

            // Same layout as GetCredito with a unit added: bytes 48 and 50 give "48,50 V.".
            if (stato2 < 100)
                return stato1.ToString() + "," + stato2.ToString("00") + " V.";
            else
                return "?";
        }

        public string GetSegnaleGsm()
        {
            if (stato.ByteCount <= 11)
                return "";
            byte stato1 = this.stato.GetByteAt(11);

            // A byte is never negative, so only the upper bound of 5 can reject a value; for
            // example 3 gives "3" and 9 gives "?".
            if (stato1 >= 0 && stato1 <= 5)
                return stato1.ToString();
            else
                return "?";
        }

        public decimal GetAssorbimeto()
        {
            // A numeric -1 marks a bitmap with fewer than 7 bytes, since this method cannot return
            // a string marker.
            if (stato.ByteCount <= 6)
                return -1;
            // Byte 5 is the high byte and byte 6 the low byte of a 16-bit value, so the result
            // runs from 0 to 65.535. Example: bytes 0x01 and 0xF4 give 500, and decimal division
            // yields exactly 0.5.
            decimal lres = ((this.stato.GetByteAt(5) << 8) + this.stato.GetByteAt(6));
            return lres / 1000;
        }

        //XGSM

        /// <summary>
        /// XGSM: Sabotaggio Comm
        /// </summary>
        public bool xgsm_isTamperComm()
        {
            // The XGSM readers reuse byte indexes already read by other groups with their own
            // meanings; these two return the same bits as isTamperComm and isTamperSw.
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(1));
        }

        /// <summary>
        /// XGSM: Sabotaggio SW
        /// </summary>
        public bool xgsm_isTamperSw()
        {
            if (stato.ByteCount <= 2)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(2)).GetAt(0));
        }

        /// <summary>
        /// XGSM: Batteria bassa
        /// </summary>
        /// <returns></returns>
        public bool xgsm_isBatteriaBassa()
        {
            // The XGSM byte-3 flags use bit indexes 7 to 3 and 0; no method in this group reads
            // indexes 2 and 1.
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(7));
        }

        /// <summary>
        /// XGSM: Alimentazione bassa
        /// </summary>
        public bool xgsm_isAlimentazioneBassa()
        {
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(6));
        }

        /// <summary>
        /// XGSM: GuastoLineaSimulata
        /// </summary>
        public bool xgsm_isGuastoLineaSimulata()
        {
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(5));
        }

        /// <summary>
        /// XGSM: Mancanza linea telefonica
        /// </summary>
        public bool xgsm_isMancLineaTelefonica()
        {
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(4));
        }

        /// <summary>
        /// XGSM: Anomalia Gsm
        /// </summary>
        public bool xgsm_isAnomaliaGsm()
        {
            if (stato.ByteCount <= 3)
                return false;
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(3));
        }

        /// <summary>
        /// XGSM: SIM
        /// </summary>
        public bool xgsm_getSimAttiva()
        {
            if (stato.ByteCount <= 3)
                return false;
            // The SIM indicator is a single bit, returned as a bool rather than a SIM number; a
            // bitmap of 3 bytes or fewer gives false.
            return (new BITMAP8().FromInt(stato.GetByteAt(3)).GetAt(0));
        }

        /// <summary>
        /// XGSM: Volt
        /// </summary>
        public string GetVolt_Xgsm()
        {
            // Byte index 4 is the same byte that the fuse flags read, here taken as a whole
            // number; at least 5 bytes are needed.
            if (stato.ByteCount <= 4)
                return "";
            byte stato1 = this.stato.GetByteAt(4);

            // The byte holds tenths of a volt: 138 gives 13.8, so the range is 0.0 to 25.5.
            double volt = stato1 / 10.0;

            // "0.0" formats with the current culture's decimal separator, unlike the credit
            // strings, which always use a comma.
            return volt.ToString("0.0") + " V.";
        }

        /// <summary>
        /// XGSM: Segnale GSM A
        /// </summary>
        public string GetSegnaleGsmA_Xgsm()
        {
            // Same range rule as GetSegnaleGsm, but read from byte 5, and at least 6 bytes are
            // needed.
            if (stato.ByteCount <= 5)
                return "";
            byte stato1 = this.stato.GetByteAt(5);

            if (stato1 >= 0 && stato1 <= 5)
                return stato1.ToString();
            else
                return "?";
        }

        /// <summary>
        /// XGSM: Credito A
        /// </summary>
        public string GetCreditoA_Xgsm()
        {
            // Bytes 6 and 7 need at least 8 bytes; the format and the "?" rule match GetCredito.
            if (stato.ByteCount <= 7)
                return "";
            byte stato1 = this.stato.GetByteAt(6);
            byte stato2 = this.stato.GetByteAt(7);
            
            if (stato2 < 100)
                return stato1.ToString() + "," + stato2.ToString("00");
            else
                return "?";
        }

        /// <summary>
        /// XGSM: Segnale GSM B
        /// </summary>
        public string GetSegnaleGsmB_Xgsm()
        {
            // Byte 8 needs at least 9 bytes; values above 5 give "?".
            if (stato.ByteCount <= 8)
                return "";
            byte stato1 = this.stato.GetByteAt(8);

            if (stato1 >= 0 && stato1 <= 5)
                return stato1.ToString();
            else
                return "?";
        }

        /// <summary>
        /// XGSM: Credito B
        /// </summary>
        public string GetCreditoB_Xgsm()
        {
            // Reads the same bytes 9 and 10 as GetCredito with the same rules, so the two methods
            // always return the same string for the same bitmap.
            if (stato.ByteCount <= 10)
                return "";
            byte stato1 = this.stato.GetByteAt(9);
            byte stato2 = this.stato.GetByteAt(10);

            if (stato2 < 100)
                return stato1.ToString() + "," + stato2.ToString("00");
            else
                return "?";
        }

    }
}
