// Firmware and voice-prompt updates, driven through the forms' own buttons against the
// simulated panel that FrmChooseConnection offers. The updater programs of .\FirmwareUpgrade\ are
// not here: their buttons reach the point where the program would start.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CoreLib.Connections;
using Raptor.EEprom;
using Raptor.Windows;
using Xunit;
using static Raptor.Tests.ArchiveTests;

namespace Raptor.Tests
{
    /// <summary>
    /// Tests of one xUnit collection do not run in parallel; these share the library's statics with
    /// the other test classes.
    /// </summary>
    [Collection("RaptorClass")]
    public class FirmwareTests
    {
        /// <summary>Runs azione answering the dialogs: file dialogs get file, the connection dialog OK,
        /// a form of type T is handed to suT (and closed). Gives the message box texts.</summary>
        internal static string[] Esegui(Action azione, string file = null, Type tipo = null, Action<Form> suT = null)
        {
            // DialogAnswers handles message boxes, file dialogs and the connection dialog, while
            // the second timer handles the form of type tipo.
            using (DialogAnswers d = new DialogAnswers(file))
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Clearing tipo makes the handler run once, even though the closed form
                        // may still be listed on later ticks; Visible waits until the form is
                        // actually shown.
                        if (tipo != null && f.GetType() == tipo && f.Visible) { tipo = null; suT?.Invoke(f); f.Close(); }
                    }
                };
                t.Start();
                // azione runs synchronously; the modal dialogs it opens run message loops in which
                // both timers keep ticking.
                azione();
                // The texts are copied before the answers are disposed.
                return d.Messages.ToArray();
            }
        }

        /// <summary>
        /// Each panel id has its own file; with nuova it is replaced by a panel with access code
        /// 123456 and the customer's code, and every call returns a new object read from the file.
        /// </summary>
        internal static CentraleSimulata Centrale(bool nuova = false)
        {
            string file = "CentraleSimulata." + RaptorClass.IDCentrale + ".txt";
            if (nuova) File.Delete(file);
            if (nuova) new CentraleSimulata(file) { CodiceAccesso = 123456, CodiceTelegestione = RaptorClass.mainP.CodiceCliente }.Salva();
            return new CentraleSimulata(file);
        }

        internal static string FileDi(byte n)
        {
            // The file holds 3000 bytes, byte i being i*n truncated: with n=7, i=37 gives 259,
            // stored as 3, so different n give different contents.
            string f = Path.GetFullPath("prova_" + n + ".bin");
            File.WriteAllBytes(f, Enumerable.Range(0, 3000).Select(i => (byte)(i * n)).ToArray());
            return f;
        }

        [Fact]
        public void Panel_firmware_reaches_the_simulated_panel_whole()
        {
            Avvia();
            Centrale(true);
            string bin = FileDi(7);
            FrmAggiornaFirmware frm = new FrmAggiornaFirmware();
            Mostra(frm);
            // 111111 differs from the simulated panel's code 123456, so the upgrade must stop
            // before sending.
            Campo<TextBox>(frm, "txtCodiceAcc").Text = "111111";
            string[] m = Esegui(() => Campo<Button>(frm, "btnUpgradeCentrale").PerformClick(), bin);
            Assert.Contains(m, s => s.Contains("Codice di accesso errato"));
            Assert.DoesNotContain("Si è verificato un errore nella programmazione del firmware.", m);   // nothing is sent
            Assert.Empty(Centrale().Firmware);

            Campo<TextBox>(frm, "txtCodiceAcc").Text = "123456";
            m = Esegui(() => Campo<Button>(frm, "btnUpgradeCentrale").PerformClick(), bin);
            Assert.Contains("firmware programmato con successo", m);
            Assert.Equal(File.ReadAllBytes(bin), Centrale().Firmware);
            frm.Dispose();
        }

        [Fact]
        public void Main_voice_prompts_are_sent_with_progress()
        {
            Avvia();
            Centrale(true);
            // Each prompt type gets its own file, FileDi(3 + tipo), and is checked under its own
            // key in Fonie.
            foreach (var tipo in new[] { FrmAggiornamento.TipoAggiornamento.FoniePrincipali, FrmAggiornamento.TipoAggiornamento.FoniePrincipaliA500WS4 })
            {
                string fon = FileDi((byte)(3 + (int)tipo));
                FrmAggiornamento frm = new FrmAggiornamento(tipo);
                Mostra(frm);
                Campo<TextBox>(frm, "txtCodiceAcc").Text = "123456";
                string[] m = Esegui(() => Campo<Button>(frm, "btnAvvia").PerformClick(), fon);
                Assert.Contains("Fonie aggiornate con successo", m);
                Assert.Equal(100, Campo<ProgressBar>(frm, "pgBar").Value);
                Assert.Equal(File.ReadAllBytes(fon), Centrale().Fonie[(int)tipo + ".0"]);
                frm.Dispose();
            }
        }

        [Fact]
        public void Peripheral_buttons_stop_where_the_missing_updater_would_start()
        {
            Avvia();
            FrmAggiornaFirmware frm = new FrmAggiornaFirmware();
            Mostra(frm);
            Button xgsm = Campo<Button>(frm, "btnUpgradeXGSM485");
            xgsm.PerformClick();
            Assert.False(xgsm.Enabled);     // no .\FirmwareUpgrade\rt_autoCOM4G.exe
            bool fermo = false;
            // The form of type FrmUpgradeFirmwareRtlif is handed to the callback once it is
            // visible, then closed.
            Esegui(() => Campo<Button>(frm, "btnUpgradeXsatWS4").PerformClick(), null, typeof(FrmUpgradeFirmwareRtlif), f =>
            {
                Button start = Campo<Button>(f, "btnStart");
                start.PerformClick();
                fermo = !start.Enabled;     // no .\FirmwareUpgrade\rt_xsatwsplus.exe
            });
            // If the form never appeared, fermo stays false and the test fails.
            Assert.True(fermo);
            frm.Dispose();
        }

        [Fact]
        public void Radio_update_sends_the_programmer_file_to_a_radio_sensor_of_the_image()
        {
            RaptorClass lib = Avvia();
            RaptorEEprom ee = (RaptorEEprom)lib.Eeprom;
            ee.zona[0].zona_fisica.FromInt(0x120);      // radio sensor 1
            ee.InitDatiSensori();
            byte[] tipi = ee.GetDatiSensoriAsArray();
            tipi[0] = 1;                                // JET_DT_WS 4
            ee.SetDatiSensoriAsArray(tipi);
            var touch = ee.GetDatiTouch();
            // Sixteen 24-byte entries from 0x020000; the first starts with AB CD EF, which the
            // simulated programmer uses as the key "AB-CD-EF".
            for (int i = 0; i < 16; i++) touch[0x020000 + i * 24] = new byte[24];
            touch[0x020000][0] = 0xAB; touch[0x020000][1] = 0xCD; touch[0x020000][2] = 0xEF;
            touch[0x020420] = new byte[] { 0x12, 0x34, 0x56 };
            ee.SetDatiTouch(touch);
            string bin = FileDi(9);
            // The programmer file is recreated with only the firmware to send.
            File.Delete("ProgrammatoreRadio.txt");
            new CentraleSimulata("ProgrammatoreRadio.txt") { NomeFirmware = Path.GetFileName(bin), Firmware = File.ReadAllBytes(bin) }.Salva();
            Form af = Mostra(lib.GetActiveForm());
            string elenco = null, nomeFile = null;
            // Polls up to 1000 times, 10 ms apart with messages pumped, about ten seconds in all,
            // and returns the last check.
            Func<Func<bool>, bool> attendi = c => { for (int i = 0; i < 1000 && !c(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); } return c(); };
            string[] m = Esegui(() => Campo<Button>(af, "btnUpdateSensW").PerformClick(), null, typeof(FrmAggiornaFWRadio), f =>
            {
                ComboBox dispo = Campo<ComboBox>(f, "cmbDispo");
                // The sensor group becomes visible once the device list is filled.
                attendi(() => Campo<GroupBox>(f, "grpSensore").Visible);
                nomeFile = Campo<Label>(f, "lblNomeFile").Text;
                elenco = string.Join("|", dispo.Items.Cast<object>());
                dispo.SelectedIndex = 0;
                Campo<Button>(f, "btnGo").PerformClick();
                // The group is enabled again when programming ends.
                attendi(() => Campo<GroupBox>(f, "grpSensore").Enabled);
            });
            af.Hide();
            Assert.Equal(Path.GetFileName(bin), nomeFile);
            // The pattern allows exactly one entry: the sensor of the image with its type name.
            Assert.Matches("^JET_DT_WS 4 - Sensore 1 - [^|]*$", elenco);
            Assert.Contains("Programmazione avvenuta con successo", m);
            Assert.Equal(File.ReadAllBytes(bin), new CentraleSimulata("ProgrammatoreRadio.txt").FirmwareRadio["AB-CD-EF"]);
        }

        [Fact]
        public void Radio_update_offers_the_first_dom_module()
        {
            RaptorEEpromV2 ee = (RaptorEEpromV2)Avvia(0x200).Eeprom;
            // The array must reach index 0x90, the first DOM module.
            byte[] tipi = new byte[0x90 + 24];
            tipi[0x90] = 0x41;                          // DOM module 1: DOM2 RELAY
            ee.SetDatiSensoriAsArray(tipi);
            var touch = ee.GetDatiTouch();
            for (int i = 0; i < 16; i++) touch[0x020480 + i * 24] = new byte[24];
            touch[0x020480 + 6 * 24][0] = 0x11; touch[0x020480 + 6 * 24][1] = 0x22; touch[0x020480 + 6 * 24][2] = 0x33;   // its code, at byte 144
            touch[0x020420] = new byte[] { 0x12, 0x34, 0x56 };
            ee.SetDatiTouch(touch);
            // The constructor alone fills the combo; the form is never shown.
            using (FrmAggiornaFWRadio frm = new FrmAggiornaFWRadio(ee))
                Assert.Equal("DOM2 RELAY - Modulo DOM 001", string.Join("|", Campo<ComboBox>(frm, "cmbDispo").Items.Cast<object>()));
        }

        [Fact]
        public void Fsoft_mode_hides_spot_and_the_other_makers_devices()
        {
            RaptorClass lib = Avvia();
            // The flag is static, so finally restores it for the other tests of the collection.
            RaptorClass.FORCE_FSOFT_MODE = true;
            try
            {
                ActiveForm af = new ActiveForm((RaptorEEprom)lib.Eeprom);
                // A null Parent means the button was taken out of the form.
                Assert.Null(Campo<Button>(af, "btnUpdateMainFonie").Parent);
                FrmAggiornaFirmware frm = new FrmAggiornaFirmware();
                Mostra(frm);
                Assert.False(Campo<Button>(frm, "btnUpgradeICE").Visible);
                Assert.False(Campo<GroupBox>(frm, "grpCodici").Visible);
                Assert.True(Campo<Button>(frm, "btnUpgradeA500").Visible);
                frm.Dispose();
                FrmUpgradeA500 c8 = new FrmUpgradeA500();
                // After EnableC8Style the form is titled "Upgrade F8".
                c8.EnableC8Style();
                Assert.Equal("Upgrade F8", c8.Text);
            }
            finally { RaptorClass.FORCE_FSOFT_MODE = false; }
        }
    }
}
