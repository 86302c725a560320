/*
 * Shows the panel's live state in five tabs (zones, outputs, sectors, system, devices) and sends
 * commands to it. The constructor builds one grid row per zone, output, sector and programmed
 * device, opens the connection and starts a one-second timer. The buttons only queue Operations.
 * Each tick adds a MemoryDump, sends the whole queue in order through pa4, and MostraStati decodes
 * the dump into the grids. Each DATI_* object keeps the row and column it was given at creation,
 * so decoding writes straight into its own cell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using CoreLib.Connections;
using CoreLib.EEProm;
using Raptor.Class;
using Raptor.EEprom;

namespace Raptor.Windows.Panels
{
    /// <summary>
    /// REALTIME mode: live view of the zones, outputs, areas and system status of the panel and
    /// of the programmed devices (enabled sirens, radio sirens, XGSM485 satellites), with the
    /// names of the realtimeString file the form writes before opening it. The commands (Login,
    /// SetZona, SetOc, SetSett) are queued and the timer sends them through pa4, then asks for a
    /// MemoryDump and shows the states read by the DATI_* classes.
    /// </summary>
    public class ctrlRealTime : UserControl
    {
        private RaptorEEprom eeprom;
        private ProtocolloA4 pa4;
        private Form form;
        /// <summary>
        /// Commands waiting for the next tick; the buttons add to it and tmrPolling_Tick empties
        /// it, so a command goes out within about a second and before that tick's dump.
        /// </summary>
        private Queue<Operation> coda = new Queue<Operation>();
        /// <summary>
        /// Names read from the optional realtimeString XML: one table per kind ("zone", "oc",
        /// "settori") with columns numero and nome; it stays empty when the file is missing.
        /// </summary>
        private DataSet nomi = new DataSet();

        /// <summary>
        /// One entry per zone row, holding its zone number and grid cell, so MostraStati can write
        /// the decoded state back where it belongs.
        /// </summary>
        private List<DATI_ZONA> zone = new List<DATI_ZONA>();
        private List<DATI_USCITA> uscite = new List<DATI_USCITA>();
        private List<DATI_SETTORE> settori = new List<DATI_SETTORE>();
        /// <summary>
        /// The panel's own record; MostraStati compares its tipo_info and numero_periferica with
        /// the first two bytes of each status record to find it.
        /// </summary>
        private DATI_SISTEMA sistema = new DATI_SISTEMA();
        /// <summary>
        /// Filled only by AggiungiPeriferica in the constructor, in the same order as the rows of
        /// dgPeriferiche.
        /// </summary>
        private List<DATI_SISTEMA> periferiche = new List<DATI_SISTEMA>();

        String _TL(String s)
        {
            return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }

        public ctrlRealTime(RaptorEEprom eeprom, ProtocolloA4 pa4, Form form)
        {
            // Must run first: the loops below add rows to the grids it creates.
            InitializeComponent();
            this.eeprom = eeprom;
            this.pa4 = pa4;
            this.form = form;
            // Fills the code box from the access code digits stored in the EEPROM; btnLogin_Click
            // sends this text as the login code.
            this.txtCodice.Text = BITMAP8.GetCrossNibbleNumericAnd_A_F_String(eeprom.codici_servizio.accesso.cifre);

            // The path is relative to the working folder and built from the panel ID and customer
            // code; without the file, GetNome returns "" and the name column stays empty.
            string name = ".\\Languages\\IT." + RaptorClass.IDCentrale.ToString() + "." + RaptorClass.mainP.CodiceCliente + ".realtimeString.xml";
            if (System.IO.File.Exists(name))
                nomi.ReadXml(name);

            // The rows follow the programming, within the panel's status memory.
            for (int i = 0; i < Math.Min(RaptorEEprom.MAX_ZONE, ProtocolloA4.RT_NUM_ZONE); i++)
                zone.Add(new DATI_ZONA() { numero_zona = i + 1, numero_pagina = 0, numero_riga = dgZone.Rows.Add(i + 1, GetNome("zone", i + 1)), numero_colonna = 2 });
            // Rows are added in number order, so each row index equals its number minus one;
            // btnComando_Click relies on this when it sends the selected row as a zero-based
            // number.
            for (int i = 0; i < Math.Min(RaptorEEprom.MAX_OC, ProtocolloA4.RT_NUM_OC); i++)
                uscite.Add(new DATI_USCITA() { numero_uscita = i + 1, numero_pagina = 1, numero_riga = dgUscite.Rows.Add(i + 1, GetNome("oc", i + 1)), numero_colonna = 2 });
            // Sectors are also capped by the number of sector name strings in the EEPROM.
            for (int i = 0; i < Math.Min(eeprom.stringhe.settore.Length, ProtocolloA4.RT_NUM_SETTORI); i++)
                settori.Add(new DATI_SETTORE() { numero_settore = i + 1, numero_pagina = 2, numero_riga = dgSettori.Rows.Add(i + 1, GetNome("settori", i + 1)), numero_colonna = 2 });
            // The devices with the editor's names: each reads its own status record.
            for (int i = 0; i < RaptorEEprom.MAX_SIRENE_L; i++)
                if (eeprom.param_gen.bmp_sirene.GetAt(i))
                    AggiungiPeriferica(ProtocolloA4.RT_INFO_SIRENA, i + 1, _TL("Sirena") + " " + (i + 1));
            // A radio siren is programmed when it has a type, in the sensor data after the radio sensors.
            byte[] sensori = eeprom.GetDatiSensoriAsArray();
            // The length check skips a siren whose type byte would lie past the end of the sensor
            // array, so a short array adds no row instead of throwing.
            for (int i = 0; i < RaptorEEprom.MAX_SIR_WL; i++)
                if (sensori.Length > RaptorEEprom.DIM_SENSORI_WL + i && sensori[RaptorEEprom.DIM_SENSORI_WL + i] != 0)
                    AggiungiPeriferica(ProtocolloA4.RT_INFO_SIRENA_RADIO, i + 1, _TL("Sirena radio") + " " + (i + 1));
            // Only enabled satellites whose type resolves to TIPO_SAT_XGSM485 get a row; the label
            // adds the type's name.
            for (int i = 0; i < RaptorEEprom.MAX_SATELLITI; i++)
            {
                Satellite sat = Satellite.GetSatellite(eeprom.tipo_satelliti[i].IntValue);
                if (eeprom.param_gen.bmp_satelliti.GetAt(i) && sat is TIPO_SAT_XGSM485)
                    AggiungiPeriferica(ProtocolloA4.RT_INFO_XGSM, i + 1, _TL("Satellite") + " " + (i + 1) + " " + sat.Nome);
            }
            // The items are the enum values in declaration order; btnComando_Click casts the
            // selected one to int and sends it as the sector state.
            foreach (DATI_SETTORE.STATI_SETTORE s in Enum.GetValues(typeof(DATI_SETTORE.STATI_SETTORE)))
                cmbStatoSettore.Items.Add(s);
            // Selecting the first item means SelectedItem is already set the first time Imposta is
            // pressed.
            cmbStatoSettore.SelectedIndex = 0;

            // The connection opens before the timer starts, because the first tick sends at once.
            pa4.GetConnection().Connect();
            tmrPolling.Start();
        }

        private void AggiungiPeriferica(int tipo, int numero, string nome)
        {
            // Page 4 is the "Periferiche" tab, and column 1 is its "Stato" column; the row holds
            // only the name until the first dump.
            periferiche.Add(new DATI_SISTEMA() { tipo_info = tipo, numero_periferica = numero, numero_pagina = 4, numero_riga = dgPeriferiche.Rows.Add(nome), numero_colonna = 1 });
        }

        /// <summary>
        /// Linear search comparing both values as text, so the XML must hold the plain number; the
        /// first match wins, and a missing table or row gives "".
        /// </summary>
        private string GetNome(string tipologia, int ns)
        {
            if (nomi.Tables.Contains(tipologia))
                foreach (DataRow dr in nomi.Tables[tipologia].Rows)
                    if (dr["numero"].ToString() == ns.ToString())
                        return dr["nome"].ToString();
            return "";
        }

        /// <summary>
        /// Only queues; nothing is sent until the next tick.
        /// </summary>
        public void Accoda(Operation op)
        {
            coda.Enqueue(op);
        }

        /// <summary>
        /// Each round sends the queued commands and ends with a MemoryDump.
        /// </summary>
        private void tmrPolling_Tick(object sender, EventArgs e)
        {
            // The dump goes after the queued commands, so the same tick already shows their
            // effect.
            coda.Enqueue(new Operation(Operation.TipoOp.MemoryDump, 0));
            // Each command waits for its reply before the next starts, so a slow panel holds up
            // the whole round.
            while (coda.Count > 0)
                Esegui(coda.Dequeue());
        }

        private void Esegui(Operation op)
        {
            byte[] memoria;
            // The command kinds have the protocol's codes, in the same order.
            ReciveStatus rs = pa4.ComandoRealTime((int)op.tipoOp, op.param1, op.param2, out memoria);
            // A refused Login means a wrong code, while any other refused command means no login
            // yet; a successful SetZona, SetOc or SetSett leaves the label unchanged.
            if (rs == ReciveStatus.RIFIUTATO)
                lblEsito.Text = op.tipoOp == Operation.TipoOp.Login ? _TL("Codice errato") : _TL("Comando rifiutato: effettuare prima il login");
            else if (rs != ReciveStatus.OK)
                lblEsito.Text = _TL("Errore di comunicazione con la centrale");
            else if (op.tipoOp == Operation.TipoOp.Login)
                lblEsito.Text = _TL("Login effettuato");
            else if (op.tipoOp == Operation.TipoOp.MemoryDump)
                MostraStati(memoria);
        }

        private void MostraStati(byte[] memoria)
        {
            foreach (DATI_ZONA z in zone)
            {
                // One byte per zone, indexed by number minus one (zone 3 reads RT_OFS_ZONE + 2);
                // the DATI_ZONA tests below all read this byte.
                z.stato = memoria[ProtocolloA4.RT_OFS_ZONE + z.numero_zona - 1];
                DATI_SENSORE_RADIO sr = new DATI_SENSORE_RADIO() { numero_zona = z.numero_zona, stato = DATI_SENSORE_RADIO.STATI_SENSORE_RADIO.OK };
                // Low battery takes priority over anti-masking; with neither bit set the radio
                // state stays OK.
                if (z.isRadioBB())
                    sr.stato = DATI_SENSORE_RADIO.STATI_SENSORE_RADIO.BATTERIA_BASSA;
                else if (z.isRadioAM())
                    sr.stato = DATI_SENSORE_RADIO.STATI_SENSORE_RADIO.ANTI_MASCH_SENS_RADIO;
                // Priority: excluded, then tamper, then open, then rest; only the first match is
                // shown.
                DATI_ZONA.STATI_ZONA s = z.isEsclusa() ? DATI_ZONA.STATI_ZONA.ESCLUSA : z.isTamper() ? DATI_ZONA.STATI_ZONA.TAMPER
                                       : z.isAperta() ? DATI_ZONA.STATI_ZONA.APERTA : DATI_ZONA.STATI_ZONA.RIPOSO;
                // ANOMALIA and SOPRAVV. are appended to any state, and the next column ("Sensore
                // radio") gets the radio state.
                dgZone[z.numero_colonna, z.numero_riga].Value = s.ToString() + (z.isAnomaliaSensore() ? " " + _TL("ANOMALIA") : "") + (z.isRadioSopp() ? " " + _TL("SOPRAVV.") : "");
                dgZone[z.numero_colonna + 1, z.numero_riga].Value = sr.stato.ToString();
            }
            foreach (DATI_USCITA u in uscite)
            {
                u.stato = memoria[ProtocolloA4.RT_OFS_OC + u.numero_uscita - 1];
                dgUscite[u.numero_colonna, u.numero_riga].Value = (u.isAttiva() ? DATI_USCITA.STATI_USCITA.ATTIVA : DATI_USCITA.STATI_USCITA.NON_ATTIVA).ToString();
            }
            foreach (DATI_SETTORE st in settori)
            {
                st.stato = memoria[ProtocolloA4.RT_OFS_SETTORI + st.numero_settore - 1];
                // Checked in the order ON, HOME, AREA, PERI, SPENTO; "?" appears when none of the
                // tests matches.
                dgSettori[st.numero_colonna, st.numero_riga].Value = st.isArmedON() ? "ON" : st.isArmedHO() ? "HOME" : st.isArmedAREA() ? "AREA"
                                                                   : st.isArmedPERI() ? "PERI" : st.isDisarmed() ? _TL("SPENTO") : "?";
            }
            // One record for the panel (tipo_info and number 0) and one for each device, told apart
            // by their first two bytes; each is read with the names of its kind.
            for (int ofs = ProtocolloA4.RT_OFS_SISTEMA; ofs + ProtocolloA4.RT_DIM_SISTEMA <= memoria.Length; ofs += ProtocolloA4.RT_DIM_SISTEMA)
            {
                // A new bitmap is built for each record, so no two devices share one. Bit i is bit
                // i % 8 of byte i / 8, lowest first (bit 10 is bit 2 of the second byte). The
                // outer loop stops before a partial record at the end.
                BITMAP_N stato = new BITMAP_N(8 * ProtocolloA4.RT_DIM_SISTEMA);
                for (int i = 0; i < 8 * ProtocolloA4.RT_DIM_SISTEMA; i++)
                    stato.SetAt(i, (memoria[ofs + i / 8] & (1 << (i % 8))) != 0);
                // The pair is checked against the panel and then against every device, so a record
                // matching both updates both.
                if (memoria[ofs] == sistema.tipo_info && memoria[ofs + 1] == sistema.numero_periferica)
                    sistema.stato = stato;
                foreach (DATI_SISTEMA p in periferiche)
                    if (memoria[ofs] == p.tipo_info && memoria[ofs + 1] == p.numero_periferica)
                    {
                        p.stato = stato;
                        dgPeriferiche[p.numero_colonna, p.numero_riga].Value = StatoPeriferica(p);
                    }
            }
            // The system grid is rebuilt on every dump rather than updated cell by cell.
            dgSistema.Rows.Clear();
            dgSistema.Rows.Add(_TL("Mancanza rete"), sistema.isMancanzaRete());
            dgSistema.Rows.Add(_TL("Batteria bassa"), sistema.isBatteriaBassa());
            dgSistema.Rows.Add(_TL("Batteria mancante"), sistema.isBatteriaManc());
            dgSistema.Rows.Add(_TL("Sabotaggio"), sistema.isTamperSw());
            dgSistema.Rows.Add(_TL("Sabotaggio comunicazione"), sistema.isTamperComm());
            dgSistema.Rows.Add(_TL("Incendio"), sistema.isFire());
            dgSistema.Rows.Add(_TL("Interferenza"), sistema.isInterf());
            dgSistema.Rows.Add(_TL("Sopravvivenza"), sistema.isSopravviv());
            dgSistema.Rows.Add(_TL("OC-TA"), sistema.isOcTa());
            dgSistema.Rows.Add(_TL("Sirena"), sistema.isSirena());
            dgSistema.Rows.Add(_TL("Relè"), sistema.isRele());
            dgSistema.Rows.Add(_TL("Anomalia GSM"), sistema.isAnomaliaGsm());
            dgSistema.Rows.Add(_TL("Mancanza linea telefonica"), sistema.isMancanzaLineaTel());
            // Keeping the fuse tests as delegates lets one loop add eight rows labelled 1 to 8.
            Func<bool>[] fusibili = { sistema.isFusubileGuasto1, sistema.isFusubileGuasto2, sistema.isFusubileGuasto3, sistema.isFusubileGuasto4,
                                      sistema.isFusubileGuasto5, sistema.isFusubileGuasto6, sistema.isFusubileGuasto7, sistema.isFusubileGuasto8 };
            for (int i = 0; i < fusibili.Length; i++)
                dgSistema.Rows.Add(_TL("Fusibile guasto") + " " + (i + 1), fusibili[i]());
            // Only the current draw gets a unit suffix; the other values are shown as returned.
            dgSistema.Rows.Add(_TL("Assorbimento"), sistema.GetAssorbimeto() + " A");
            dgSistema.Rows.Add(_TL("Tensione linea"), sistema.GetVoltLineaTel());
            dgSistema.Rows.Add(_TL("Credito"), sistema.GetCredito());
            dgSistema.Rows.Add(_TL("Segnale GSM"), sistema.GetSegnaleGsm());
        }

        /// <summary>
        /// The active signals of a device, read with the names of its kind; for the XGSM also the
        /// voltage, and signal and credit of the two SIMs.
        /// </summary>
        private string StatoPeriferica(DATI_SISTEMA p)
        {
            // The branch follows tipo_info; anything other than a siren or radio siren is read as
            // an XGSM, which covers the three kinds the constructor adds.
            List<string> s = new List<string>();
            if (p.tipo_info == ProtocolloA4.RT_INFO_SIRENA)
            {
                // The texts are passed untranslated; Segnala translates only those that are
                // active.
                Segnala(s, p.sirena_isVibrazione(), "Vibrazione");
                Segnala(s, p.sirena_isTemperatura(), "Temperatura");
                Segnala(s, p.sirena_isAntischiuma(), "Antischiuma");
                Segnala(s, p.sirena_isBatteriaManc(), "Batteria mancante");
                Segnala(s, p.sirena_isBatteriaBassa(), "Batteria bassa");
                Segnala(s, p.sirena_isMancanzaRete(), "Mancanza rete");
                Segnala(s, p.sirena_isTamperComm(), "Sabotaggio comunicazione");
                Segnala(s, p.sirena_isTamperSw(), "Sabotaggio");
                Segnala(s, p.sirena_is_ALLARME(), "Allarme");
                Segnala(s, p.sirena_is_GUASTO_ACCEL(), "Guasto accelerometro");
                Segnala(s, p.sirena_is_GUASTO_LROSSO(), "Guasto led rosso");
                Segnala(s, p.sirena_is_GUASTO_LVERDE(), "Guasto led verde");
                Segnala(s, p.sirena_is_GUASTO_FLASH(), "Guasto flash");
                Segnala(s, p.sirena_is_GUASTO_CORNETTO(), "Guasto cornetto");
                Segnala(s, p.sirena_is_GUASTO_PONTE(), "Guasto ponte");
            }
            else if (p.tipo_info == ProtocolloA4.RT_INFO_SIRENA_RADIO)
            {
                Segnala(s, p.sirena_radio_isAllarme(), "Allarme");
                Segnala(s, p.sirena_radio_isBatteriaBassa(), "Batteria bassa");
                Segnala(s, p.sirena_radio_isSopravv(), "Sopravvivenza");
                Segnala(s, p.sirena_radio_isTamperSw(), "Sabotaggio");
            }
            else
            {
                Segnala(s, p.xgsm_isTamperComm(), "Sabotaggio comunicazione");
                Segnala(s, p.xgsm_isTamperSw(), "Sabotaggio");
                Segnala(s, p.xgsm_isBatteriaBassa(), "Batteria bassa");
                Segnala(s, p.xgsm_isAlimentazioneBassa(), "Alimentazione bassa");
                Segnala(s, p.xgsm_isGuastoLineaSimulata(), "Guasto linea simulata");
                Segnala(s, p.xgsm_isMancLineaTelefonica(), "Mancanza linea telefonica");
                Segnala(s, p.xgsm_isAnomaliaGsm(), "Anomalia GSM");
                Segnala(s, p.xgsm_getSimAttiva(), "SIM attiva");
                // The voltage and SIM lines are always added, so an XGSM cell is never empty; a
                // siren with no active signal shows "".
                s.Add(p.GetVolt_Xgsm());
                s.Add(_TL("Segnale GSM") + " A " + p.GetSegnaleGsmA_Xgsm() + ", " + _TL("Credito") + " A " + p.GetCreditoA_Xgsm());
                s.Add(_TL("Segnale GSM") + " B " + p.GetSegnaleGsmB_Xgsm() + ", " + _TL("Credito") + " B " + p.GetCreditoB_Xgsm());
            }
            return string.Join(", ", s.ToArray());
        }

        private void Segnala(List<string> segnalazioni, bool attiva, string testo)
        {
            // Inactive signals add nothing, so the joined text lists only what is active.
            if (attiva)
                segnalazioni.Add(_TL(testo));
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The text is converted by QConvert.GetIntOrZero and sent as param1.
            Accoda(new Operation(Operation.TipoOp.Login, QSoft.QConvert.GetIntOrZero(txtCodice.Text)));
        }

        private void btnComando_Click(object sender, EventArgs e)
        {
            // All command buttons share this handler and are told apart by reference; the sender
            // picks the grid, and zones are the fallback.
            DataGridView dg = sender == btnImpostaSettore ? dgSettori : sender == btnAttiva || sender == btnDisattiva ? dgUscite : dgZone;
            if (dg.CurrentRow == null)
                return;
            // Row index 0 is number 1, because the rows were added in order.
            int n = dg.CurrentRow.Index;
            if (sender == btnEscludi || sender == btnIncludi)
                Accoda(new Operation(Operation.TipoOp.SetZona, n, sender == btnEscludi ? 1 : 0));
            else if (sender == btnAttiva || sender == btnDisattiva)
                Accoda(new Operation(Operation.TipoOp.SetOc, n, sender == btnAttiva ? 1 : 0));
            else
                Accoda(new Operation(Operation.TipoOp.SetSett, n, (int)cmbStatoSettore.SelectedItem));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer stops first, so no tick can run against a connection that is being
                // closed.
                tmrPolling.Stop();
                tmrPolling.Dispose();
                // BYE is sent only while connected.
                if (pa4.isConnected())
                {
                    pa4.SendCmdBYE();
                    pa4.EndConnection();
                }
            }
            base.Dispose(disposing);
        }

        private TabControl tabRealTime;
        private DataGridView dgZone;
        private DataGridView dgUscite;
        private DataGridView dgSettori;
        private DataGridView dgSistema;
        private DataGridView dgPeriferiche;
        private TextBox txtCodice;
        private Button btnLogin;
        private Label lblEsito;
        private Button btnEscludi;
        private Button btnIncludi;
        private Button btnAttiva;
        private Button btnDisattiva;
        private ComboBox cmbStatoSettore;
        private Button btnImpostaSettore;
        private Timer tmrPolling;

        /// <summary>
        /// Read-only and with whole-row selection, so CurrentRow is the row a command acts on; each
        /// column's name is also its header.
        /// </summary>
        private DataGridView NuovaGriglia(params string[] colonne)
        {
            DataGridView dg = new DataGridView();
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.ReadOnly = true;
            dg.RowHeadersVisible = false;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg.Dock = DockStyle.Fill;
            foreach (string c in colonne)
                dg.Columns.Add(c, c);
            return dg;
        }

        /// <summary>
        /// The button panel is added after the grid, so it docks to the bottom first and the Fill
        /// grid takes the space above it.
        /// </summary>
        private TabPage NuovaPagina(string testo, DataGridView dg, params Control[] comandi)
        {
            TabPage p = new TabPage(testo);
            FlowLayoutPanel pnl = new FlowLayoutPanel();
            pnl.Dock = DockStyle.Bottom;
            pnl.Height = 32;
            pnl.Controls.AddRange(comandi);
            p.Controls.Add(dg);
            p.Controls.Add(pnl);
            return p;
        }

        /// <summary>
        /// Each button made here goes to btnComando_Click, not to a handler of its own.
        /// </summary>
        private Button NuovoComando(string testo)
        {
            Button b = new Button();
            b.Text = testo;
            b.Click += new EventHandler(this.btnComando_Click);
            return b;
        }

        /// <summary>
        /// The tab order sets the page indices that numero_pagina refers to. The code box is masked
        /// and limited to 6 characters, and the timer interval is 1000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabRealTime = new TabControl();
            this.dgZone = NuovaGriglia("N.", "Nome", "Stato", "Sensore radio");
            this.dgUscite = NuovaGriglia("N.", "Nome", "Stato");
            this.dgSettori = NuovaGriglia("N.", "Nome", "Stato");
            this.dgSistema = NuovaGriglia("Segnalazione", "Valore");
            this.dgPeriferiche = NuovaGriglia("Periferica", "Stato");
            this.txtCodice = new TextBox();
            this.btnLogin = new Button();
            this.lblEsito = new Label();
            this.btnEscludi = NuovoComando("Escludi");
            this.btnIncludi = NuovoComando("Includi");
            this.btnAttiva = NuovoComando("Attiva");
            this.btnDisattiva = NuovoComando("Disattiva");
            this.cmbStatoSettore = new ComboBox();
            this.btnImpostaSettore = NuovoComando("Imposta");
            this.tmrPolling = new Timer();
            Panel pnlLogin = new Panel();
            // 
            // pnlLogin
            // 
            pnlLogin.Dock = DockStyle.Top;
            pnlLogin.Height = 30;
            this.txtCodice.SetBounds(3, 5, 100, 20);
            this.txtCodice.MaxLength = 6;
            this.txtCodice.PasswordChar = '*';
            this.btnLogin.SetBounds(110, 3, 90, 24);
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.lblEsito.SetBounds(210, 8, 400, 16);
            pnlLogin.Controls.AddRange(new Control[] { this.txtCodice, this.btnLogin, this.lblEsito });
            // 
            // cmbStatoSettore
            // 
            this.cmbStatoSettore.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // tabRealTime
            // 
            this.tabRealTime.Dock = DockStyle.Fill;
            this.tabRealTime.TabPages.Add(NuovaPagina("Zone", this.dgZone, this.btnEscludi, this.btnIncludi));
            this.tabRealTime.TabPages.Add(NuovaPagina("Uscite", this.dgUscite, this.btnAttiva, this.btnDisattiva));
            this.tabRealTime.TabPages.Add(NuovaPagina("Settori", this.dgSettori, this.cmbStatoSettore, this.btnImpostaSettore));
            this.tabRealTime.TabPages.Add(NuovaPagina("Sistema", this.dgSistema));
            this.tabRealTime.TabPages.Add(NuovaPagina("Periferiche", this.dgPeriferiche));
            // 
            // tmrPolling
            // 
            this.tmrPolling.Interval = 1000;
            this.tmrPolling.Tick += new EventHandler(this.tmrPolling_Tick);
            // 
            // ctrlRealTime
            // 
            this.Controls.Add(this.tabRealTime);
            this.Controls.Add(pnlLogin);
            this.Name = "ctrlRealTime";
            this.Size = new System.Drawing.Size(646, 490);
        }
    }
}
