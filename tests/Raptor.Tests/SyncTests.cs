// Talking to the panel: ctrlSyncEEprom as ActiveForm creates it, over the simulated
// panel that FrmChooseConnection offers: upload, download, SPOT, and the rules they rest on.
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CoreLib.Connections;
using CoreLib.Forms;
using Raptor.EEprom;
using Raptor.Windows.Panels;
using Xunit;

namespace Raptor.Tests
{
    /// <summary>
    /// Runs ctrlSyncEEprom operations against the simulated panel file. NuovaCentrale replaces that
    /// file. Sincronizza builds the control over a connection from FrmChooseConnection, calls its
    /// start handler and pumps messages until an event arrives or about three seconds pass, then
    /// returns the event and the grid rows. The tests cover an upload followed by a download, the
    /// XUser form's upload, SPOT mode handing its protocol object to ctrlProgrammaEE, a wrong
    /// access code, and a panel with a newer EEPROM version.
    /// </summary>
    [Collection("RaptorClass")]
    public class SyncTests
    {
        /// <summary>A new simulated panel of the current id; programmed: it has a remote-management code.</summary>
        internal static string NuovaCentrale(bool programmata = true)
        {
            // The file name carries the current panel id, so each id has its own simulated panel.
            string file = "CentraleSimulata." + RaptorClass.IDCentrale + ".txt";
            // Deleted first so that no earlier state survives; with programmata false, the file
            // stays absent after this call.
            File.Delete(file);
            if (programmata)
                new CentraleSimulata(file) { CodiceTelegestione = RaptorClass.mainP.CodiceCliente }.Salva();
            return file;
        }

        /// <summary>Runs "Start" of ctrlSyncEEprom; the event it ends with (null if none) and its rows.</summary>
        static ctrlSyncEEprom.TipoEvento? Sincronizza(ctrlSyncEEprom.SyncOperations op, RaptorEEprom ee, out string[] righe,
            string codice = null, ProtocolloA4[] pa4 = null)
        {
            ctrlSyncEEprom.TipoEvento? esito = null;
            ctrlSyncEEprom ctrl = new ctrlSyncEEprom(op, ee, new ProtocolloA4(new FrmChooseConnection(RaptorClass.mainP).Connection));
            // Records the ending event and, when an array is given, the protocol object passed
            // with it, which SPOT mode needs afterwards.
            ctrl.SetEvent((t, p) => { esito = t; if (pa4 != null) pa4[0] = p; });
            using (Form f = ArchiveTests.Mostra(ctrl))
            {
                if (codice != null) ArchiveTests.Campo<TextBox>(ctrl, "txtCodiceAcc").Text = codice;
                ControlsTests.Chiama(ctrl, "btnSync_Click");
                // Up to 300 rounds of 10 ms, pumping the UI so the control's work and its event
                // can run; esito stays null if no event fires in time.
                for (int i = 0; i < 300 && esito == null; i++) { Application.DoEvents(); Thread.Sleep(10); }
                righe = ArchiveTests.Campo<DataGridView>(ctrl, "dgSync").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
            }
            return esito;
        }

        [Fact]
        public void Upload_then_download_moves_only_the_changed_segment()
        {
            RaptorEEprom ee = (RaptorEEprom)ArchiveTests.Avvia().Eeprom;
            NuovaCentrale();
            string[] righe;
            ee.zona[3].zona_fisica.IntValue = 0x23;
            Assert.Equal(ctrlSyncEEprom.TipoEvento.SYNC_UP_OK, Sincronizza(ctrlSyncEEprom.SyncOperations.UPLOAD, ee, out righe));
            byte[] caricata = ee.ToByteArray();

            ee.zona[3].zona_fisica.IntValue = 0x45;
            // The download restores 0x23 over the local 0x45, and the log reports a single segment
            // read.
            Assert.Equal(ctrlSyncEEprom.TipoEvento.SYNC_DOWN_OK, Sincronizza(ctrlSyncEEprom.SyncOperations.DOWNLOAD, ee, out righe));
            Assert.Equal(0x23, ee.zona[3].zona_fisica.IntValue);
            Assert.Equal(caricata, ee.ToByteArray());
            Assert.Contains(righe, r => r.StartsWith("Lettura EEProm centrale [1] segmenti]"));
        }

        [Fact]
        public void XUser_upload_says_it_succeeded()
        {
            RaptorClass lib = ArchiveTests.Avvia();
            NuovaCentrale();
            Form xu = lib.GetActiveForm_XUser();
            using (ArchiveTests.Mostra(xu))
            using (DialogAnswers d = new DialogAnswers())
            {
                ControlsTests.Chiama(xu, "btnSyncCentrale_Click");   // "Allinea CENTRALE"
                ctrlSyncEEprom c = ArchiveTests.Campo<Panel>(xu, "pnlMain").Controls.OfType<ctrlSyncEEprom>().Single();
                ControlsTests.Chiama(c, "btnSync_Click");
                // Waits up to about three seconds for the first dialog message.
                for (int i = 0; i < 300 && d.Messages.Count == 0; i++) { Application.DoEvents(); Thread.Sleep(10); }
                Assert.Equal(new[] { "Programmazione correttamente avvenuta" }, d.Messages);
            }
        }

        [Fact]
        public void Spot_sends_the_edits_and_ends_with_equal_crcs()
        {
            RaptorEEprom ee = (RaptorEEprom)ArchiveTests.Avvia().Eeprom;
            string file = NuovaCentrale();
            string[] righe;
            ProtocolloA4[] pa4 = new ProtocolloA4[1];
            // SPOT_READY hands back the open protocol in pa4[0], which ctrlProgrammaEE then
            // reuses.
            Assert.Equal(ctrlSyncEEprom.TipoEvento.SPOT_READY, Sincronizza(ctrlSyncEEprom.SyncOperations.ONLINE, ee, out righe, null, pa4));

            ctrlProgrammaEE ctrl = new ctrlProgrammaEE(ee, pa4[0], null);
            using (Form f = ArchiveTests.Mostra(ctrl))
            using (DialogAnswers d = new DialogAnswers())
            {
                ee.zona[3].zona_fisica.IntValue = 0x31;
                ee.zona[5].zona_fisica.IntValue = 0x32;
                // SyncNow starts sending the two edits, and the loop waits until the need_to_sync
                // collection is empty.
                ctrl.SyncNow();
                for (int i = 0; i < 300 && ArchiveTests.Campo<System.Collections.ICollection>(ctrl, "need_to_sync").Count > 0; i++) { Application.DoEvents(); Thread.Sleep(10); }
                ctrl.FinalizeSpotMode();
                Assert.Contains(d.Messages, m => m.StartsWith("Procedura di sincronizzazione SPOT conclusa correttamente"));
            }
            // The reread panel file holds exactly the local image, and the connection is closed by
            // then.
            Assert.Equal(ee.ToByteArray(), new CentraleSimulata(file).EEprom);
            Assert.False(pa4[0].isConnected());
        }

        [Fact]
        public void Wrong_access_code_is_refused_with_its_message()
        {
            RaptorEEprom ee = (RaptorEEprom)ArchiveTests.Avvia().Eeprom;
            NuovaCentrale();
            string[] righe;
            // The upload first gives the panel this image, so the following download fails only
            // because of the 999999 code.
            Assert.Equal(ctrlSyncEEprom.TipoEvento.SYNC_UP_OK, Sincronizza(ctrlSyncEEprom.SyncOperations.UPLOAD, ee, out righe));
            using (DialogAnswers d = new DialogAnswers())
            {
                Assert.Null(Sincronizza(ctrlSyncEEprom.SyncOperations.DOWNLOAD, ee, out righe, "999999"));
                Assert.Contains(d.Messages, m => m.EndsWith("Codice di accesso errato"));
            }
        }

        [Fact]
        public void Version_mismatch_asks_for_the_migration()
        {
            RaptorEEprom ee = (RaptorEEprom)ArchiveTests.Avvia().Eeprom;
            string file = NuovaCentrale(false);
            // 512 is 0x200, the version of the v2 layout, so the panel reports a newer EEPROM than
            // the local v1 image.
            new CentraleSimulata(file) { Versione = 512, EEprom = new byte[0x6000], CodiceTelegestione = 1 }.Salva();
            string[] righe;
            // Answering No to the migration question leaves the download without any ending event.
            using (DialogAnswers d = new DialogAnswers { Button = "No" })
            {
                Assert.Null(Sincronizza(ctrlSyncEEprom.SyncOperations.DOWNLOAD, ee, out righe));
                Assert.Contains(d.Messages, m => m.StartsWith("La centrale connessa dispone di una versione eeprom successiva"));
            }
        }
    }
}
