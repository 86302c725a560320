// The editor's controls and dialogs: grid editing (FrmFastGui), one property for all zones
// (FrmPropietaZone), siren LED outputs (FrmConfLedSirena), physical zone mapping.
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CoreLib.CentraleLIB;
using CoreLib.EEProm;
using Raptor.Class;
using Raptor.EEprom;
using Raptor.Windows;
using Xunit;

namespace Raptor.Tests
{
    /// <summary>
    /// The tests of this collection run one after another, and Immagine sets the static
    /// RaptorClass.mainP, so no test can change it while another one reads it.
    /// </summary>
    [Collection("RaptorClass")]
    public class ControlsTests
    {
        /// <summary>
        /// This sets the customer code, panel id 177 and Italian language in the static parameters,
        /// then asks RaptorClass for a panel 177 image at VersioneEE. The image depends on that
        /// static state, so the assignment must come first.
        /// </summary>
        internal static RaptorEEprom Immagine(int cliente = 4242)
        {
            RaptorClass.mainP = new MainParameters { CodiceCliente = cliente, IdCentrale = 177, GestoreLingua = new GestoreLingua("IT") };
            return RaptorClass.GetEEpromRaptor(177, RaptorClass.VersioneEE);
        }

        /// <summary>
        /// This reads a private instance field by name. A wrong name makes GetField return null and
        /// GetValue throw, and a field of another type fails the cast to T.
        /// </summary>
        internal static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// This calls a private instance handler with null sender and null event args. It suits
        /// only two-parameter handlers that read neither argument. An exception inside the handler
        /// comes out wrapped in a TargetInvocationException.
        /// </summary>
        internal static void Chiama(object o, string metodo)
        {
            o.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, null });
        }

        [Fact]
        public void FrmFastGui_edits_several_zone_names_and_saves_only_on_save()
        {
            RaptorEEprom ee = Immagine();
            using (FrmFastGui frm = new FrmFastGui(ee, FrmFastGui.TipoGriglia.ZONE))
            {
                DataGridView dg = Campo<DataGridView>(frm, "dgPropZone");
                dg[1, 0].Value = "GARAGE";
                dg[1, 2].Value = "CUCINA";
                // The grid edits are held back until button1_Click, so the image still has the
                // default name here.
                Assert.Equal("Zona 001", ee.GetNomeZona(0));
                Campo<ListBox>(frm, "lstPropZone").SelectedIndex = 5;          // common properties: four outputs a zone
                // The last column of zone row MAX_OC + 4 gets "3", and the assertion further down
                // expects oc[3] to hold 2, so the grid shows the stored value one higher.
                dg[dg.ColumnCount - 1, RaptorEEprom.MAX_OC + 4].Value = "3";
                // The column is found by its header text, which equals the description of option
                // flag 8 of zone 0. Row 6 is zone 7.
                dg[dg.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == ee.zona[0].FLAG_OPZIONI[8].Descrizione).Index, 6].Value = true;
                Chiama(frm, "button1_Click");
            }
            // A saved name gets "[Z.n]" with the 1-based zone number, so row 0 becomes "[Z.1]" and
            // row 2 becomes "[Z.3]".
            Assert.Equal("[Z.1] GARAGE", ee.GetNomeZona(0));
            Assert.Equal("[Z.3] CUCINA", ee.GetNomeZona(2));
            Assert.Equal(2, ee.zona[RaptorEEprom.MAX_OC + 4].oc[3].IntValue);
            // Bits 8 and 9 are masked, and only bit 8 may be set.
            Assert.Equal(1 << 8, ee.zona[6].attributi.IntValue & (3 << 8));   // the option its header names
        }

        [Fact]
        public void FrmFastGui_saves_user_names_though_the_last_users_have_none()
        {
            RaptorEEprom ee = Immagine();
            using (FrmFastGui frm = new FrmFastGui(ee, FrmFastGui.TipoGriglia.CODICI))
            {
                Campo<DataGridView>(frm, "dgPropZone")[1, 0].Value = "MARIO";   // users 111-125 have no stored name
                Chiama(frm, "button1_Click");
            }
            // User names follow the same rule with "[U.n]", so user 0 becomes "[U.1]".
            Assert.Equal("[U.1] MARIO", ee.GetNomeUtente(0));
        }

        [Fact]
        public void FrmPropietaZone_sets_one_property_for_all()
        {
            // This is called only for the static state it sets, and the image it returns is not
            // used.
            Immagine();
            bool[] zone = new bool[RaptorEEprom.MAX_ZONE];
            zone[3] = true;
            using (FrmPropietaZone frm = new FrmPropietaZone("Zone", "Tutte", zone, "Zona"))
            {
                // The "select all" menu handler acts on whatever control this field names, so it
                // is pointed at the zone list first.
                frm.GetType().GetField("last_mouse_down_control", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, frm.chkLstZone);
                Chiama(frm, "SelezionaTuttoToolStripMenuItemClick");
                Chiama(frm, "btnOk_Click");
                Assert.True(frm.premuto_ok);
            }
            // The form writes the selection back into the caller's own array, so zone 3, and every
            // other zone, now reads true.
            Assert.All(zone, Assert.True);
        }

        [Fact]
        public void FrmConfLedSirena_assigns_the_led_output_of_the_siren()
        {
            RaptorEEprom ee = Immagine();
            // The test expects the red LED of siren 0 to end up in this output.
            int oc = RaptorEEprom.MAX_ZONE - 1;
            using (FrmConfLedSirena frm = new FrmConfLedSirena(ee, 0, FrmConfLedSirena.TipoLedSirena.RED))
            {
                // This precondition makes sure the value checked after OK is a real write and not
                // the value the output already had.
                Assert.NotEqual(RaptorEEprom.MAX_OC_F - 1, ee.oc[oc].oc_fisico.IntValue);
                Chiama(frm, "btnOK_Click");
            }
            Assert.Equal(RaptorEEprom.MAX_OC_F - 1, ee.oc[oc].oc_fisico.IntValue);
            Assert.True(ee.oc[oc].param[4].GetAt(3));
            // The name is cut to the 16 characters of the string.
            Assert.Equal("LED ROSSO Sirena", BITMAP8.GetAsciiString(ee.stringhe.oc[oc]).Trim());
        }

        /// <summary>
        /// Each row gives a position, unit, terminal and the expected physical id. For example
        /// CENTRALE, unit 0, terminal 4 maps to 3, and SATELLITE, unit 2, terminal 5 maps to 68.
        /// </summary>
        [Theory]
        [InlineData(GestoreZone.PosizioniZona.CENTRALE, 0, 4, 3)]
        [InlineData(GestoreZone.PosizioniZona.TASTIERA, 2, 2, 11)]
        [InlineData(GestoreZone.PosizioniZona.SATELLITE, 2, 5, 68)]
        [InlineData(GestoreZone.PosizioniZona.SENSORI_RAPTOR, 0, 5, 0x124)]
        public void GestoreZone_maps_physical_zones_both_ways(GestoreZone.PosizioniZona pz, int sat, int morsetto, int id)
        {
            Assert.Equal(id, GestoreZone.GetIndirizzoFisico(pz, sat, morsetto, false));
            GestoreZone.PosizioniZona p; int s, m; bool doppia;
            // The reverse search must find the id and give back the same position, unit and
            // terminal.
            Assert.True(GestoreZone.ReverseSearch(id, out p, out s, out m, out doppia));
            Assert.Equal(pz, p); Assert.Equal(sat, s); Assert.Equal(morsetto, m);
            // Terminal 5 of satellite unit 0 has no address, and the function returns -1 for it.
            Assert.Equal(-1, GestoreZone.GetIndirizzoFisico(GestoreZone.PosizioniZona.SATELLITE, 0, 5, false));
        }
    }
}
