// Custom voice messages: ctrlFonie, opened by ActiveForm's "FONIE" button, sends a
// message to the simulated panel. The dialogs are answered by FirmwareTests' helpers.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CoreLib.Connections;
using Raptor.Windows.Panels;
using Xunit;
using static Raptor.Tests.ArchiveTests;

namespace Raptor.Tests
{
    /// <summary>
    /// Drives the custom-message dialog end to end: it starts the library, prepares a fresh
    /// simulated panel and opens the dialog through the main form's button. It then presses send
    /// three times, checking for the missing-selection message, then for a wrong access code, then
    /// for success. Finally it checks that the panel stores the chosen file's bytes under the fifth
    /// custom message.
    /// </summary>
    [Collection("RaptorClass")]
    public class FonieTests
    {
        [Fact]
        public void A_custom_message_reaches_the_simulated_panel()
        {
            RaptorClass lib = Avvia();
            FirmwareTests.Centrale(true);
            string fon = FirmwareTests.FileDi(9);
            Form af = Mostra(lib.GetActiveForm());
            Campo<Button>(af, "btnFonie").PerformClick();
            ctrlFonie ctrl = Campo<Panel>(af, "pnlMain").Controls.OfType<ctrlFonie>().Single();
            // One delegate serves all three attempts: it presses send with the chosen file and
            // returns the strings that the asserts below search.
            Func<string[]> invia = () => FirmwareTests.Esegui(Campo<Button>(ctrl, "btnInvia").PerformClick, fon);

            Assert.Contains("Selezionare la fonia da aggiornare", invia());
            Campo<ListView>(ctrl, "lstFonie").Items[4].Selected = true;
            Campo<TextBox>(ctrl, "txtCodiceAcc").Text = "111111";
            Assert.Contains(invia(), s => s.Contains("Codice di accesso errato"));
            // After this code is entered, the same send that refused 111111 succeeds.
            Campo<TextBox>(ctrl, "txtCodiceAcc").Text = "123456";
            Assert.Contains("Fonie aggiornate con successo", invia());
            // TipoFonia.PERSONALIZZATE (2), fifth message.
            Assert.Equal(File.ReadAllBytes(fon), FirmwareTests.Centrale().Fonie["2.4"]);
            af.Hide();
        }
    }
}
