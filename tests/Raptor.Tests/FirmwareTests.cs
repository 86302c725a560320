// Firmware and voice-prompt updates (issue 9), driven through the forms' own buttons against the
// simulated panel that FrmChooseConnection offers. The updater programs of .\FirmwareUpgrade\ are
// not here: their buttons reach the point where the program would start.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CoreLib.Connections;
using CoreLib.Forms;
using Raptor.EEprom;
using Raptor.Windows;
using Xunit;
using static Raptor.Tests.ArchiveTests;

namespace Raptor.Tests
{
    [Collection("RaptorClass")]
    public class FirmwareTests
    {
        /// <summary>Runs azione answering the dialogs: file dialogs get file, the connection dialog OK,
        /// a form of type T is handed to suT (and closed). Gives the message box texts.</summary>
        internal static string[] Esegui(Action azione, string file = null, Type tipo = null, Action<Form> suT = null)
        {
            using (DialogAnswers d = new DialogAnswers(file))
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f is FrmChooseConnection) ((Button)f.AcceptButton).PerformClick();
                        else if (tipo != null && f.GetType() == tipo && f.Visible) { tipo = null; suT?.Invoke(f); f.Close(); }
                    }
                };
                t.Start();
                azione();
                return d.Messages.ToArray();
            }
        }

        internal static CentraleSimulata Centrale(bool nuova = false)
        {
            string file = "CentraleSimulata." + RaptorClass.IDCentrale + ".txt";
            if (nuova) File.Delete(file);
            if (nuova) new CentraleSimulata(file) { CodiceAccesso = 123456, CodiceTelegestione = RaptorClass.mainP.CodiceCliente }.Salva();
            return new CentraleSimulata(file);
        }

        internal static string FileDi(byte n)
        {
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
            Campo<TextBox>(frm, "txtCodiceAcc").Text = "111111";
            string[] m = Esegui(() => Campo<Button>(frm, "btnUpgradeCentrale").PerformClick(), bin);
            Assert.Contains(m, s => s.Contains("Codice di accesso errato"));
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
        public void Service_buttons_open_their_forms()
        {
            RaptorClass lib = Avvia();
            Form af = Mostra(lib.GetActiveForm());
            foreach (var b in new[] { Tuple.Create("btnUpgradeFirmware", typeof(FrmAggiornaFirmware)), Tuple.Create("btnUpdateMainFonie", typeof(FrmAggiornamento)),
                                      Tuple.Create("btnUpdateSensW", typeof(FrmAggiornaFWRadio)), Tuple.Create("btnFonieA500WS4", typeof(FrmAggiornaFonieA500WS4)) })
            {
                bool aperta = false;
                Esegui(() => Campo<Button>(af, b.Item1).PerformClick(), null, b.Item2, f => aperta = true);
                Assert.True(aperta, b.Item1);
            }
            af.Hide();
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
            Esegui(() => Campo<Button>(frm, "btnUpgradeXsatWS4").PerformClick(), null, typeof(FrmUpgradeFirmwareRtlif), f =>
            {
                Button start = Campo<Button>(f, "btnStart");
                start.PerformClick();
                fermo = !start.Enabled;     // no .\FirmwareUpgrade\rt_xsatwsplus.exe
            });
            Assert.True(fermo);
            frm.Dispose();
        }

        [Fact]
        public void Radio_update_lists_the_receiver_of_the_image()
        {
            RaptorClass lib = Avvia();
            RaptorEEprom ee = (RaptorEEprom)lib.Eeprom;
            var touch = ee.GetDatiTouch();
            touch[0x020420] = new byte[] { 0x12, 0x34, 0x56 };
            ee.SetDatiTouch(touch);
            FrmAggiornaFWRadio frm = new FrmAggiornaFWRadio(ee);
            ComboBox cmb = Campo<ComboBox>(frm, "cmbTipoSat");
            Assert.Equal("Centrale", Assert.Single(cmb.Items.Cast<object>()).ToString());
            frm.Dispose();
        }

        [Fact]
        public void Fsoft_mode_hides_spot_and_the_other_makers_devices()
        {
            RaptorClass lib = Avvia();
            RaptorClass.FORCE_FSOFT_MODE = true;
            try
            {
                ActiveForm af = new ActiveForm((RaptorEEprom)lib.Eeprom);
                Assert.Null(Campo<Button>(af, "btnUpdateMainFonie").Parent);
                FrmAggiornaFirmware frm = new FrmAggiornaFirmware();
                Mostra(frm);
                Assert.False(Campo<Button>(frm, "btnUpgradeICE").Visible);
                Assert.False(Campo<GroupBox>(frm, "grpCodici").Visible);
                Assert.True(Campo<Button>(frm, "btnUpgradeA500").Visible);
                frm.Dispose();
                FrmUpgradeA500 c8 = new FrmUpgradeA500();
                c8.EnableC8Style();
                Assert.Equal("Upgrade F8", c8.Text);
            }
            finally { RaptorClass.FORCE_FSOFT_MODE = false; }
        }
    }
}
