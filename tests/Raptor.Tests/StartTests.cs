// The start: Init with the host's parameters, the archive in the DB, Close, and the
// EEPROM layout change v1 <-> v2.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CoreLib.CentraleLIB;
using Raptor.EEprom;
using Xunit;

namespace Raptor.Tests
{
    /// <summary>
    /// Covers the library's start-up and the EEPROM layout conversion. Avvio points the database at
    /// a new temporary file and builds the host's parameters. On that empty database, Init must
    /// give the default image and title, and Close asks only once something is edited. A saved
    /// image must come back on a second Init with the same customer and panel. The v1-to-v2 upgrade
    /// must prefix 0x800 bytes, keep the v1 bytes after them and shift touch data up by 0x800, and
    /// the downgrade must undo this.
    /// </summary>
    [Collection("RaptorClass")]
    public class StartTests
    {
        /// <summary>The host's parameters, with a new empty DB file.</summary>
        public static MainParameters Avvio(int cliente = 4242, int centrale = 177)
        {
            // A GUID-named file per call keeps each test's database apart; DbFile is static, so
            // every later QDB uses this file.
            QSoft.QDB3.QDB.DbFile = Path.Combine(Path.GetTempPath(), "raptor_" + Guid.NewGuid().ToString("N") + ".db3");
            return Parametri(cliente, centrale);
        }

        /// <summary>
        /// Unlike Avvio, this leaves DbFile alone, so a second Init reads the same database.
        /// </summary>
        static MainParameters Parametri(int cliente, int centrale)
        {
            return new MainParameters
            {
                CodiceCliente = cliente, IdCentrale = centrale, VesrsioneEEprom = 0x100,
                GestoreLingua = new GestoreLingua("IT"), GestoreSkin = new GestoreSkin("Skin"),
                GestoreLog = new QSoft.QLog(Path.Combine(Path.GetTempPath(), "raptor_test.log")),
                LblTitleBar = new Label(), MainXml = new MainXml("main.xml"),
            };
        }

        [Fact]
        public void Init_empty_db_gives_the_default_of_the_panel()
        {
            MainParameters mp = Avvio();
            RaptorClass lib = new RaptorClass();
            lib.Init(mp);

            Assert.IsType<Raptor.Windows.ActiveForm>(lib.GetActiveForm());
            Assert.IsType<Raptor.Windows.ActiveFormXUser>(lib.GetActiveForm_XUser());
            RaptorEEprom ee = Assert.IsType<RaptorEEprom>(lib.Eeprom);
            // The panel id passed as IdCentrale becomes the image's type.
            Assert.Equal(177, ee.__TIPO_CONTRALE);
            // The customer code 4242 appears zero-padded to six digits.
            Assert.StartsWith("Cliente: 004242 Tipo centrale:", mp.LblTitleBar.Text);
            Assert.Contains("PROGRAMMAZIONE DI DEFAULT", mp.LblTitleBar.Text);
            Assert.True(lib.Close());   // nothing edited: no question
            // Flipping bit 0 makes the image differ from what was loaded, so the next Close asks,
            // and answering No makes it return false.
            ee.zona[0].zona_fisica.IntValue ^= 1;
            using (DialogAnswers d = new DialogAnswers { Button = "No" })
            {
                Assert.False(lib.Close());
                Assert.Contains(d.Messages, m => m.StartsWith("Ci sono modifiche non salvate"));
            }
        }

        [Fact]
        public void Saved_image_is_loaded_at_the_next_start()
        {
            MainParameters mp = Avvio();
            RaptorClass lib = new RaptorClass();
            lib.Init(mp);
            RaptorEEprom ee = (RaptorEEprom)lib.Eeprom;
            ee.zona[3].zona_fisica.IntValue = 0x23;
            ee.avs_manager_pid[0].IntValue = 'P';
            // what "Archivia / Salva" does
            Assert.True(ee.SaveToDB(mp.CodiceCliente, RaptorClass.IDCentrale, RaptorClass.VersioneEE, "nota"));
            byte[] salvata = ee.ToByteArray();

            RaptorClass lib2 = new RaptorClass();
            // Same customer and panel with no new DbFile, so Init finds the image saved above and
            // loads it instead of the default.
            lib2.Init(Parametri(mp.CodiceCliente, mp.IdCentrale));
            Assert.Equal(salvata, lib2.Eeprom.ToByteArray());
            // The first PID byte set to 'P' appears at the start of the current PID.
            Assert.StartsWith("P", RaptorClass.mainP.CurrentPID);
            Assert.DoesNotContain("PROGRAMMAZIONE DI DEFAULT", RaptorClass.mainP.LblTitleBar.Text);
        }

        [Fact]
        public void Upgrade_then_downgrade_keeps_the_v1_image_and_resets_the_added_outputs()
        {
            new RaptorClass().Init(Avvio());
            RaptorEEprom v1 = new RaptorEEprom(177);
            v1.LoadDefault(177, 0x100, "t");
            // Version 1.0 marks the image as the layout the upgrade converts.
            v1.versione_eep.major.IntValue = 1;
            v1.versione_eep.minor.IntValue = 0;
            // the values the upgrade gives the outputs from 10 up, so the v1 part of v2 stays as it is
            for (int i = 10; i < RaptorEEprom.DIM_OC; i++)
            {
                v1.oc[i].settori.IntValue = 0xff;
                v1.oc[i].oc_fisico.IntValue = 0x60 + i - 10;
                v1.oc[i].param[2].IntValue = 1;
                v1.oc[i].tempo.IntValue = 1;
            }
            // Key 0x6400 lies in the touch block and moves to 0x6C00 and back; 0x100 lies outside
            // it and stays put.
            v1.SetDatiTouch(new Dictionary<int, byte[]> { { 0x6400, new byte[] { 1, 2, 3 } }, { 0x100, new byte[] { 9 } } });
            byte[] b1 = v1.ToByteArray();

            RaptorEEpromV2 v2 = RaptorClass.UpgradeEEprom_V1_V2(v1);
            byte[] b2 = v2.ToByteArray();
            // v2 is 0x800 bytes longer: the first 0x800 bytes are new, and the v1 bytes follow
            // unchanged.
            Assert.Equal(0x5800 + 0x800, b2.Length);
            Assert.Equal(0x200, v2.__VERSIONE_EEPROM);
            Assert.Equal(b1, b2.Skip(0x800).ToArray());
            Assert.Equal(new[] { 0x100, 0x6C00 }, v2.GetDatiTouch().Keys.OrderBy(k => k));

            RaptorEEprom back = RaptorClass.Downgrade_V2_V1(v2);
            Assert.IsNotType<RaptorEEpromV2>(back);
            Assert.Equal(0x100, back.__VERSIONE_EEPROM);
            // the downgrade resets those outputs: settori 0xff, the rest 0
            for (int i = 10; i < RaptorEEprom.DIM_OC; i++)
            {
                v1.oc[i].oc_fisico.IntValue = 0;
                v1.oc[i].param[2].IntValue = 0;
                v1.oc[i].tempo.IntValue = 0;
            }
            // Once v1 carries the same resets, the round trip gives back its bytes exactly.
            Assert.Equal(v1.ToByteArray(), back.ToByteArray());
            Assert.Equal(new[] { 0x100, 0x6400 }, back.GetDatiTouch().Keys.OrderBy(k => k));
        }

        [Fact]
        public void ShiftDatiTouch_moves_only_the_touch_block()
        {
            byte[] x = { 7 };
            // Keys 0x6300 and 0x6700 move up by 0x800 while 0x6701 and 0x100 stay, so 0x6700 is
            // the last key that moves; the array itself is carried over, not copied.
            var su = RaptorClass.ShiftDatiTouch(new Dictionary<int, byte[]> { { 0x6300, x }, { 0x6700, x }, { 0x6701, x }, { 0x100, x } }, 0x800);
            Assert.Equal(new[] { 0x100, 0x6701, 0x6B00, 0x6F00 }, su.Keys.OrderBy(k => k));
            Assert.Same(x, su[0x6B00]);
            // Going down, 0x6B00 and 0x6F00 return to 0x6300 and 0x6700, while 0x6F01 stays where
            // it is.
            var giu = RaptorClass.ShiftDatiTouch(new Dictionary<int, byte[]> { { 0x6B00, x }, { 0x6F00, x }, { 0x6F01, x } }, -0x800);
            Assert.Equal(new[] { 0x6300, 0x6700, 0x6F01 }, giu.Keys.OrderBy(k => k));
        }
    }
}
