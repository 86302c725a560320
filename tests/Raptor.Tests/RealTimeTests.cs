// Real-time mode: ctrlRealTime as ActiveForm opens it, over the simulated panel,
// and the rules of the status decoders.
using System.Linq;
using System.Windows.Forms;
using CoreLib.Connections;
using CoreLib.Forms;
using Raptor.EEprom;
using Raptor.Windows.Panels;
using Xunit;

namespace Raptor.Tests
{
    /// <summary>
    /// Exercises the real-time view against the simulated panel, and the zone status decoder. The
    /// first test queues commands and fires the polling timer by hand: a command is refused before
    /// login, and output and sector changes apply after it. The second test writes device and fuse
    /// status bytes into the panel image, saves it, opens the view from the main form and reads the
    /// device and system grids, then clears the bytes and polls again. Record walks the status
    /// records to find a device, and Valore reads one system-grid row by its label.
    /// </summary>
    [Collection("RaptorClass")]
    public class RealTimeTests
    {
        [Fact]
        public void Commands_change_the_state_after_login_and_are_refused_before()
        {
            RaptorClass lib = ArchiveTests.Avvia();
            RaptorEEprom ee = (RaptorEEprom)lib.Eeprom;
            SyncTests.NuovaCentrale();
            Form af = lib.GetActiveForm();
            System.IO.Directory.CreateDirectory("Languages");   // the host's language folder
            // what "Modalità REALTIME" does before asking for the connection
            using (DialogAnswers d = new DialogAnswers())
            {
                // Invoked by reflection because the method is non-public; the empty message list
                // shows it raised no dialog.
                af.GetType().GetMethod("SaveRealTimeNameFromEEprom", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(af, null);
                Assert.Empty(d.Messages);
            }
            ctrlRealTime ctrl = new ctrlRealTime(ee, new ProtocolloA4(new FrmChooseConnection(RaptorClass.mainP).Connection), af);
            using (Form f = ArchiveTests.Mostra(ctrl))
            {
                DataGridView uscite = ArchiveTests.Campo<DataGridView>(ctrl, "dgUscite");
                DataGridView settori = ArchiveTests.Campo<DataGridView>(ctrl, "dgSettori");
                // Queued before login, so the tick below processes it and the label reports the
                // refusal, while output 0 stays NON_ATTIVA.
                ctrl.Accoda(new Operation(Operation.TipoOp.SetOc, 0, 1));
                ControlsTests.Chiama(ctrl, "tmrPolling_Tick");
                Assert.Equal("Comando rifiutato: effettuare prima il login", ArchiveTests.Campo<Label>(ctrl, "lblEsito").Text);
                Assert.Equal("NON_ATTIVA", uscite[2, 0].Value);
                Assert.Equal(ee.GetNomeZona(0), ArchiveTests.Campo<DataGridView>(ctrl, "dgZone")[1, 0].Value);

                // After login, the same output command plus sector 1 set to HOME are applied by a
                // single tick, and sector 0 keeps SPENTO.
                ControlsTests.Chiama(ctrl, "btnLogin_Click");
                ctrl.Accoda(new Operation(Operation.TipoOp.SetOc, 0, 1));
                ctrl.Accoda(new Operation(Operation.TipoOp.SetSett, 1, (int)DATI_SETTORE.STATI_SETTORE.HOME));
                ControlsTests.Chiama(ctrl, "tmrPolling_Tick");
                Assert.Equal("ATTIVA", uscite[2, 0].Value);
                Assert.Equal("HOME", settori[2, 1].Value);
                Assert.Equal("SPENTO", settori[2, 0].Value);
            }
        }

        [Fact]
        public void Devices_and_fuses_show_on_their_own_rows_and_follow_the_panel()
        {
            RaptorClass lib = ArchiveTests.Avvia();
            RaptorEEprom ee = (RaptorEEprom)lib.Eeprom;
            ee.param_gen.bmp_sirene.IntValue = 0x02;        // siren 2 enabled
            ee.param_gen.bmp_satelliti.IntValue = 0x06;     // satellites 2 and 3, only 3 an XGSM485
            ee.tipo_satelliti[1].IntValue = 1;
            ee.tipo_satelliti[2].IntValue = 13;
            // Sensor data is initialised before it is read as an array, so the single patched byte
            // is written back inside a complete block.
            ee.InitDatiSensori();
            byte[] sensori = ee.GetDatiSensoriAsArray();
            sensori[RaptorEEprom.DIM_SENSORI_WL] = 0xc1;    // radio siren 1 (radio siren 2 has no type)
            ee.SetDatiSensoriAsArray(sensori);
            CentraleSimulata c = FirmwareTests.Centrale(true);
            // Each offset here counts from the start of the device's record found by Record; byte
            // 0 of a record is the type and byte 1 the number.
            c.Stato[Record(c, ProtocolloA4.RT_INFO_SIRENA, 2) + 2] = 0x01;          // tamper
            c.Stato[Record(c, ProtocolloA4.RT_INFO_SIRENA_RADIO, 1) + 2] = 0x04;    // low battery
            c.Stato[Record(c, ProtocolloA4.RT_INFO_XGSM, 3) + 3] = 0x80;            // low battery
            c.Stato[Record(c, ProtocolloA4.RT_INFO_XGSM, 3) + 4] = 138;             // 13.8 V
            c.Stato[ProtocolloA4.RT_OFS_SISTEMA + 4] = 0x04;                        // fuse 3
            // Saved before the view opens so that the first poll reads these bytes.
            c.Salva();
            System.IO.Directory.CreateDirectory("Languages");
            using (Form af = ArchiveTests.Mostra(lib.GetActiveForm()))
            {
                FirmwareTests.Esegui(() => ArchiveTests.Campo<Button>(af, "button4").PerformClick());
                // Pressing button4 has put exactly one ctrlRealTime into pnlMain.
                ctrlRealTime ctrl = ArchiveTests.Campo<Panel>(af, "pnlMain").Controls.OfType<ctrlRealTime>().Single();
                ControlsTests.Chiama(ctrl, "tmrPolling_Tick");
                DataGridView periferiche = ArchiveTests.Campo<DataGridView>(ctrl, "dgPeriferiche");
                // Rows appear only for siren 2, radio siren 1 and satellite 3, in that order;
                // satellite 2 and radio siren 2 get none.
                Assert.Equal(new[] { "Sirena 2", "Sirena radio 1", "Satellite 3 TIPO_SAT_XGSM485" },
                             periferiche.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Assert.Equal(new[] { "Sabotaggio", "Batteria bassa" }, Enumerable.Range(0, 2).Select(r => periferiche[1, r].Value));
                // The voltage byte 138 is shown as 13.8 V, formatted with the current culture's
                // decimal separator, hence the ToString in the expected text.
                Assert.StartsWith("Batteria bassa, " + 13.8.ToString("0.0") + " V., ", (string)periferiche[1, 2].Value);
                Assert.Equal(true, Valore(ctrl, "Fusibile guasto 3"));
                Assert.Equal(false, Valore(ctrl, "Fusibile guasto 2"));

                // The panel is reloaded before the two bytes are cleared, so the saved image keeps
                // the other flags set above.
                c = FirmwareTests.Centrale();
                c.Stato[Record(c, ProtocolloA4.RT_INFO_SIRENA, 2) + 2] = 0;
                c.Stato[ProtocolloA4.RT_OFS_SISTEMA + 4] = 0;
                c.Salva();
                ControlsTests.Chiama(ctrl, "tmrPolling_Tick");
                // With the tamper byte cleared, the siren's status cell becomes empty on the next
                // poll.
                Assert.Equal("", periferiche[1, 0].Value);
                Assert.Equal(false, Valore(ctrl, "Fusibile guasto 3"));
            }
        }

        /// <summary>Where the panel keeps the status record of that device.</summary>
        static int Record(CentraleSimulata c, int tipo, int numero)
        {
            int ofs = ProtocolloA4.RT_OFS_SISTEMA;
            // Records start at RT_OFS_SISTEMA and lie RT_DIM_SISTEMA bytes apart; the loop has no
            // bound, so the device must have a record.
            while (c.Stato[ofs] != tipo || c.Stato[ofs + 1] != numero)
                ofs += ProtocolloA4.RT_DIM_SISTEMA;
            return ofs;
        }

        static object Valore(ctrlRealTime ctrl, string segnalazione)
        {
            // Single fails unless exactly one system-grid row carries that label; column 1 holds
            // its value.
            return ArchiveTests.Campo<DataGridView>(ctrl, "dgSistema").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == segnalazione).Cells[1].Value;
        }

        [Fact]
        public void Status_bytes_decode_to_zone_states()
        {
            // Per these assertions, 0x85 (bits 7, 2 and 0) decodes to sensor anomaly, excluded and
            // open with no tamper or radio flag, and 0x12 to low radio battery.
            DATI_ZONA z = new DATI_ZONA { stato = 0x85 };
            Assert.True(z.isAnomaliaSensore() && z.isEsclusa() && z.isAperta());
            Assert.False(z.isTamper() || z.isRadioAM() || z.isRadioSopp() || z.isRadioBB());
            Assert.True(new DATI_ZONA { stato = 0x12 }.isRadioBB());
        }
    }
}
