// Stand-in for the host library's CoreLib.EEProm.EEProm: the byte image of a panel's EEPROM built
// from the leaves (BITMAP_N) appended in order, with the metadata, touch/NFC key data and radio
// sensor data kept beside it.
// - Append walks records (plain classes with public fields) by reflection: public instance
//   fields in declaration order, base class first; leaves, arrays, matrices and nested records
//   are followed; fields named FLAG_* (option lists) and null fields are skipped; a leaf reached
//   twice is placed once.
// - CRC: CRC-16/CCITT-FALSE (poly 0x1021, init 0xFFFF, not reflected, no final xor) over the
//   whole image (GetGCRC) or over each segment of a given size (GetSegmentInfo, key = segment
//   index, the last segment may be short).
// - File (.prg): the raw image, ByteCount bytes, nothing else (callers tell the version by the file
//   size). Touch/sensor data go to their own XML (GetXmlDatiTouchSensori, FileType SDATA_V1).
// - Default: CDefaults/<idCentrale>_<versione>.prg when it exists, otherwise every byte zero.
// - DB: table log_eeprom_centrali through QSoft.QDB3.QDB (SetQuery, GetRecordString,
//   ExecuteQuery with ? parameters); the image as Base64, touch/sensor data as
//   CoreLib.Class.UtilsF.DictIntByteArrayToString text, dates as yyyyMMddHHmmss.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using QSoft.QDB3;

namespace CoreLib.EEProm
{
    public class EEProm
    {
        private readonly List<BITMAP_N> bitmaps = new List<BITMAP_N>();
        private readonly HashSet<BITMAP_N> placed = new HashSet<BITMAP_N>();
        private int byteCount;

        private Dictionary<int, byte[]> datiTouch = new Dictionary<int, byte[]>();
        private Dictionary<int, byte[]> datiSensori = new Dictionary<int, byte[]>();
        private Dictionary<int, byte[]> datiSensoriRaptor = new Dictionary<int, byte[]>();

        public int __TIPO_CONTRALE;
        public int __VERSIONE_EEPROM;
        public string __DESCRIZIONE = "";
        public string __DESCRIZIONE_CENTRALE = "";
        public string __DATA_ULTIMA_MODIFICA = "";
        public string __DATA_ULTIMA_PROGRAMMAZIONE = "";
        public bool __IS_WIXARD;

        #region Image
        /// <summary>Places a leaf, an array or matrix, or a record (and arrays of records) at the end of the image.</summary>
        public void Append(object o)
        {
            if (o == null) return;
            if (o is BITMAP_N b)
            {
                if (!placed.Add(b)) return;
                b.Address = byteCount;
                byteCount += b.ByteCount;
                bitmaps.Add(b);
            }
            else if (o is Array a)
            {
                foreach (object e in a) Append(e);
            }
            else if (!(o is string) && !o.GetType().IsPrimitive && !o.GetType().IsEnum)
            {
                List<Type> types = new List<Type>();
                for (Type t = o.GetType(); t != null && t != typeof(object); t = t.BaseType) types.Insert(0, t);
                foreach (Type t in types)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).OrderBy(f => f.MetadataToken))
                        if (!f.Name.StartsWith("FLAG_")) Append(f.GetValue(o));
            }
        }

        public int ByteCount { get { return byteCount; } }

        public BITMAP_N[] ToBitMapArray() { return bitmaps.ToArray(); }

        public byte[] ToByteArray()
        {
            byte[] r = new byte[byteCount];
            foreach (BITMAP_N b in bitmaps) Array.Copy(b.data, 0, r, b.Address, b.ByteCount);
            return r;
        }

        public void FromByteArray(byte[] data) { FromByteArray(data, 0); }

        /// <summary>Image byte a comes from data[start + a]; leaves past the end of data stay as they are.</summary>
        public void FromByteArray(byte[] data, int start)
        {
            foreach (BITMAP_N b in bitmaps)
                if (start + b.Address + b.ByteCount <= data.Length)
                    Array.Copy(data, start + b.Address, b.data, 0, b.ByteCount);
        }

        private string ToBase64String() { return Convert.ToBase64String(ToByteArray()); }

        /// <summary>False (image unchanged) when the text is not Base64 or not an image of this size.</summary>
        public bool FromBase64String(string s)
        {
            byte[] data;
            try { data = Convert.FromBase64String(s); }
            catch (FormatException) { return false; }
            if (data.Length != byteCount) return false;
            FromByteArray(data);
            return true;
        }
        #endregion

        #region CRC and segments
        public static ushort Crc16(byte[] data, int start, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = start; i < start + count; i++)
            {
                crc ^= (ushort)(data[i] << 8);
                for (int k = 0; k < 8; k++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }

        public ushort GetGCRC() { return Crc16(ToByteArray(), 0, byteCount); }

        public int NumeroSegmenti(int dimSegmento) { return (byteCount + dimSegmento - 1) / dimSegmento; }

        /// <summary>Segment index to the CRC of its bytes.</summary>
        public Dictionary<ushort, ushort> GetSegmentInfo(int dimSegmento)
        {
            byte[] img = ToByteArray();
            Dictionary<ushort, ushort> r = new Dictionary<ushort, ushort>();
            for (int k = 0; k < NumeroSegmenti(dimSegmento); k++)
                r.Add((ushort)k, Crc16(img, k * dimSegmento, Math.Min(dimSegmento, byteCount - k * dimSegmento)));
            return r;
        }
        #endregion

        #region Touch and sensor data
        public Dictionary<int, byte[]> GetDatiTouch() { return datiTouch; }

        public void SetDatiTouch(Dictionary<int, byte[]> dati) { datiTouch = dati ?? new Dictionary<int, byte[]>(); }

        public Dictionary<int, byte[]> GetDatiSensori() { return datiSensori; }

        public void SetDatiSensori(Dictionary<int, byte[]> dati) { datiSensori = dati ?? new Dictionary<int, byte[]>(); }

        public void SetDatiSensoriRaptor(Dictionary<int, byte[]> dati) { datiSensoriRaptor = dati ?? new Dictionary<int, byte[]>(); }

        /// <summary>The blocks one after the other, by ascending address.</summary>
        public byte[] GetDatiSensoriAsArray(Dictionary<int, byte[]> dati)
        {
            return dati.OrderBy(kv => kv.Key).SelectMany(kv => kv.Value).ToArray();
        }

        public byte[] GetDatiSensoriAsArray() { return GetDatiSensoriAsArray(datiSensori); }

        public void SetDatiSensoriAsArray(byte[] data) { datiSensori = DecodeDatiSensoriFromByteArray(data); }

        public byte[] GetDatiSensoriRaptorAsArray() { return GetDatiSensoriAsArray(datiSensoriRaptor); }

        public void SetDatiSensoriRaptorAsArray(byte[] data) { datiSensoriRaptor = DecodeDatiSensoriFromByteArray(data); }

        /// <summary>Splits sensor bytes into blocks by address; here one block at address 0.</summary>
        public virtual Dictionary<int, byte[]> DecodeDatiSensoriFromByteArray(byte[] data)
        {
            Dictionary<int, byte[]> r = new Dictionary<int, byte[]>();
            if (data.Length > 0) r.Add(0, data);
            return r;
        }

        /// <summary>Seeds the sensor data of a new programming; nothing here.</summary>
        public virtual void InitDatiSensori() { }

        public XmlDocument GetXmlDatiTouchSensori(int idCentrale, int versioneEE)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("SDATA");
            doc.AppendChild(root);
            XmlElement info = doc.CreateElement("info");
            info.SetAttribute("FileType", "SDATA_V1");
            info.SetAttribute("IdCentrale", idCentrale.ToString());
            info.SetAttribute("VersioneEE", versioneEE.ToString());
            root.AppendChild(info);
            AddXmlDati(root, "Touch", datiTouch);
            AddXmlDati(root, "Sensori", datiSensori);
            AddXmlDati(root, "SensoriRaptor", datiSensoriRaptor);
            return doc;
        }

        private static void AddXmlDati(XmlElement root, string nome, Dictionary<int, byte[]> dati)
        {
            XmlElement el = root.OwnerDocument.CreateElement(nome);
            foreach (KeyValuePair<int, byte[]> kv in dati)
            {
                XmlElement item = root.OwnerDocument.CreateElement("item");
                item.SetAttribute("address", kv.Key.ToString());
                item.SetAttribute("data", Convert.ToBase64String(kv.Value));
                el.AppendChild(item);
            }
            root.AppendChild(el);
        }

        private static Dictionary<int, byte[]> ReadXmlDati(XmlDocument doc, string nome)
        {
            Dictionary<int, byte[]> r = new Dictionary<int, byte[]>();
            XmlNode el = doc.DocumentElement[nome];
            if (el != null)
                foreach (XmlElement item in el.ChildNodes.OfType<XmlElement>())
                    r[int.Parse(item.GetAttribute("address"))] = Convert.FromBase64String(item.GetAttribute("data"));
            return r;
        }

        /// <summary>Reads what GetXmlDatiTouchSensori wrote; datiSensoriRaptor is the third block.</summary>
        public void GetDatiTouchSensoriFromXml(XmlDocument doc, out int idCentrale, out int versioneEE,
            out Dictionary<int, byte[]> datiTouch, out Dictionary<int, byte[]> datiSensori, out Dictionary<int, byte[]> datiSensoriRaptor)
        {
            XmlElement info = (XmlElement)doc.GetElementsByTagName("info").Item(0);
            idCentrale = int.Parse(info.GetAttribute("IdCentrale"));
            versioneEE = int.Parse(info.GetAttribute("VersioneEE"));
            datiTouch = ReadXmlDati(doc, "Touch");
            datiSensori = ReadXmlDati(doc, "Sensori");
            datiSensoriRaptor = ReadXmlDati(doc, "SensoriRaptor");
        }
        #endregion

        #region Files and defaults
        /// <summary>Loads a raw image file; false (image unchanged) when it cannot be read or its size is not ByteCount.</summary>
        public bool LoadFromFile(string fileName)
        {
            byte[] data;
            try { data = File.ReadAllBytes(fileName); }
            catch (Exception) { return false; }
            if (data.Length != byteCount) return false;
            FromByteArray(data);
            return true;
        }

        public bool SaveToFile(string fileName)
        {
            try { File.WriteAllBytes(fileName, ToByteArray()); }
            catch (Exception) { return false; }
            return true;
        }

        /// <summary>A new programming: the default image, no touch/sensor data, fresh metadata.</summary>
        public bool LoadDefault(int idCentrale, int versione, string descrizione)
        {
            string fname = Path.Combine("CDefaults", idCentrale + "_" + versione + ".prg");
            if (File.Exists(fname))
            {
                if (!LoadFromFile(fname)) return false;
            }
            else
                foreach (BITMAP_N b in bitmaps) b.SetZERO();
            datiTouch = new Dictionary<int, byte[]>();
            datiSensori = new Dictionary<int, byte[]>();
            datiSensoriRaptor = new Dictionary<int, byte[]>();
            __TIPO_CONTRALE = idCentrale;
            __VERSIONE_EEPROM = versione;
            __DESCRIZIONE = descrizione;
            __DATA_ULTIMA_MODIFICA = "";
            __DATA_ULTIMA_PROGRAMMAZIONE = "";
            __DESCRIZIONE_CENTRALE = DescrizioneCentrale(idCentrale, versione);
            return true;
        }

        /// <summary>"2.0" gives 0x200 (major in the high byte, minor in the low byte); 0 when not a version.</summary>
        public static int VersionStringToInt(string s)
        {
            string[] p = (s ?? "").Split('.');
            int major, minor;
            if (p.Length != 2 || !int.TryParse(p[0], out major) || !int.TryParse(p[1], out minor)) return 0;
            return (major << 8) + minor;
        }
        #endregion

        #region Database
        private static string DescrizioneCentrale(int idCentrale, int versione)
        {
            try
            {
                using (QDB sql = new QDB())
                {
                    sql.SetQuery("select descrizione from centrali where Codice=? and Versione=?", idCentrale, versione);
                    return sql.GetRecordString(0, "descrizione");
                }
            }
            catch (Exception) { return ""; }
        }

        /// <summary>The version of the customer's latest stored programming of this panel; 0 when there is none.</summary>
        public static int GetLastVersion(int codiceCliente, int idCentrale)
        {
            try
            {
                using (QDB sql = new QDB())
                {
                    sql.SetQuery("select versione from log_eeprom_centrali where codiceCliente=? and codiceCentrale=? order by dataOra desc limit 1",
                        codiceCliente.ToString(), idCentrale);
                    return sql.GetRecordInteger(0, "versione");
                }
            }
            catch (Exception) { return 0; }
        }

        /// <summary>Loads the customer's latest stored programming of this panel and version; false when there is none.</summary>
        public bool LoadFromDB_Last(int codiceCliente, int idCentrale, int versione)
        {
            try
            {
                using (QDB sql = new QDB())
                {
                    sql.SetQuery("select * from log_eeprom_centrali where codiceCliente=? and codiceCentrale=? and versione=? order by dataOra desc limit 1",
                        codiceCliente.ToString(), idCentrale, versione);
                    if (!FromBase64String(sql.GetRecordString(0, "EEprom"))) return false;
                    SetDatiTouch(CoreLib.Class.UtilsF.DictIntByteArrayFromString(sql.GetRecordString(0, "TouchNfc")));
                    SetDatiSensori(CoreLib.Class.UtilsF.DictIntByteArrayFromString(sql.GetRecordString(0, "SensoriList")));
                    SetDatiSensoriRaptor(CoreLib.Class.UtilsF.DictIntByteArrayFromString(sql.GetRecordString(0, "SensoriListRaptor")));
                    __TIPO_CONTRALE = idCentrale;
                    __VERSIONE_EEPROM = versione;
                    __DESCRIZIONE = sql.GetRecordString(0, "descrizione");
                    __DATA_ULTIMA_MODIFICA = sql.GetRecordString(0, "dataOra");
                    __DATA_ULTIMA_PROGRAMMAZIONE = sql.GetRecordString(0, "timestampsincronizzazione");
                }
                __DESCRIZIONE_CENTRALE = DescrizioneCentrale(idCentrale, versione);
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>Stores the programming as a new row; sincronizzata marks it as the one now in the panel.</summary>
        public bool SaveToDB(int codiceCliente, int idCentrale, int versione, string descrizione, bool sincronizzata = false)
        {
            string ora = DateTime.Now.ToString("yyyyMMddHHmmss");
            bool ok;
            try
            {
                using (QDB sql = new QDB())
                    ok = sql.ExecuteQuery("insert into log_eeprom_centrali (codiceCliente, codiceCentrale, versione, dataOra, descrizione, " +
                        "timestampsincronizzazione, EEprom, TouchNfc, SensoriList, SensoriListRaptor) values (?,?,?,?,?,?,?,?,?,?)",
                        codiceCliente.ToString(), idCentrale, versione, ora, descrizione, sincronizzata ? ora : null, ToBase64String(),
                        CoreLib.Class.UtilsF.DictIntByteArrayToString(datiTouch), CoreLib.Class.UtilsF.DictIntByteArrayToString(datiSensori),
                        CoreLib.Class.UtilsF.DictIntByteArrayToString(datiSensoriRaptor));
            }
            catch (Exception) { return false; }
            if (ok)
            {
                __DESCRIZIONE = descrizione;
                __DATA_ULTIMA_MODIFICA = ora;
                if (sincronizzata) __DATA_ULTIMA_PROGRAMMAZIONE = ora;
            }
            return ok;
        }
        #endregion
    }
}
