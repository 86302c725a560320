// Real-time mode (issue 8): ctrlRealTime as ActiveForm opens it, over the simulated panel, and
// the rules of the status decoders.
using System.Windows.Forms;
using CoreLib.Connections;
using CoreLib.Forms;
using Raptor.EEprom;
using Raptor.Windows.Panels;
using Xunit;

namespace Raptor.Tests
{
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
                af.GetType().GetMethod("SaveRealTimeNameFromEEprom", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(af, null);
                Assert.Empty(d.Messages);
            }
            ctrlRealTime ctrl = new ctrlRealTime(ee, new ProtocolloA4(new FrmChooseConnection(RaptorClass.mainP).Connection), af);
            using (Form f = ArchiveTests.Mostra(ctrl))
            {
                DataGridView uscite = ArchiveTests.Campo<DataGridView>(ctrl, "dgUscite");
                DataGridView settori = ArchiveTests.Campo<DataGridView>(ctrl, "dgSettori");
                ctrl.Accoda(new Operation(Operation.TipoOp.SetOc, 0, 1));
                ControlsTests.Chiama(ctrl, "tmrPolling_Tick");
                Assert.Equal("Comando rifiutato: effettuare prima il login", ArchiveTests.Campo<Label>(ctrl, "lblEsito").Text);
                Assert.Equal("NON_ATTIVA", uscite[2, 0].Value);
                Assert.Equal(ee.GetNomeZona(0), ArchiveTests.Campo<DataGridView>(ctrl, "dgZone")[1, 0].Value);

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
        public void Status_bytes_decode_to_zone_states()
        {
            DATI_ZONA z = new DATI_ZONA { stato = 0x85 };
            Assert.True(z.isAnomaliaSensore() && z.isEsclusa() && z.isAperta());
            Assert.False(z.isTamper() || z.isRadioAM() || z.isRadioSopp() || z.isRadioBB());
            Assert.True(new DATI_ZONA { stato = 0x12 }.isRadioBB());
        }
    }
}
