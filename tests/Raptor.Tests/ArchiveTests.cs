// Archive browser and file save/load: ctrlShowLogDBEEprom over the DB archive and
// FrmLoadSaveFile with .prg and .xml files, each driven through its own buttons; the modal
// dialogs they open are answered by DialogAnswers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CoreLib.CentraleLIB;
using Raptor.EEprom;
using Raptor.Windows;
using Raptor.Windows.Panels;
using Xunit;

namespace Raptor.Tests
{
    /// <summary>
    /// While alive, answers the modal dialogs that open (Mono's own forms): a message box gets the
    /// button named Button ("Yes" by default, else its first), a file dialog gets FileName, the
    /// connection dialog its OK. The message texts are kept in Messages.
    /// </summary>
    internal sealed class DialogAnswers : IDisposable
    {
        /// <summary>
        /// Each message box text is added in the order the boxes are answered, and the list is kept
        /// after Dispose, so callers may read it once the using block ends.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Text typed into a file dialog's name box; with null, a file dialog is still confirmed
        /// with whatever name it holds.
        /// </summary>
        public string FileName;
        /// <summary>
        /// When no button of a message box has this text, the box's first button is clicked
        /// instead.
        /// </summary>
        public string Button = "Yes";
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread's message loop, so it also fires while a
        /// modal dialog runs its own loop; every 50 ms the open forms are checked again.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public DialogAnswers(string fileName = null)
        {
            FileName = fileName;
            timer.Tick += (s, e) =>
            {
                // The open forms are copied first because clicking a button closes a form, which
                // would change Application.OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    List<Button> b = f.Controls.OfType<Button>().ToList();
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // The text is read by reflection from the private field msgbox_text of
                        // Mono's message box form; if that field were missing, GetValue on the
                        // null FieldInfo would throw inside the tick.
                        Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        (b.FirstOrDefault(x => x.Text == Button) ?? b[0]).PerformClick();
                    }
                    else if (f.GetType().Name == "DialogForm")
                    {
                        // Only a combo whose exact type is ComboBox and whose style is DropDown is
                        // taken, so derived combos on the dialog are skipped; First throws if none
                        // exists.
                        f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = FileName;
                        b.First(x => x.Text == "Save" || x.Text == "Open").PerformClick();
                    }
                    else if (f is CoreLib.Forms.FrmChooseConnection)
                        f.AcceptButton.PerformClick();   // the simulated panel
                }
            };
            // Answering starts as soon as the object exists, so it must be created before the
            // action that opens the dialogs and disposed after it.
            timer.Start();
        }

        /// <summary>
        /// Disposing the timer stops it: dialogs opened afterwards wait for a user.
        /// </summary>
        public void Dispose() { timer.Dispose(); }
    }

    [Collection("RaptorClass")]
    public class ArchiveTests
    {
        /// <summary>
        /// Reads a private instance field by name; the tests use it to reach controls that the
        /// forms keep private.
        /// </summary>
        internal static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>A started library (customer 4242, panel 177) with a new DB and the given version.</summary>
        internal static RaptorClass Avvia(int versione = 0x100, int centrale = 177)
        {
            // Relative paths used by the library and by these tests then resolve in the test
            // output directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            MainParameters mp = StartTests.Avvio(4242, centrale);
            // The version is set before Init, so the library starts with an image of that version.
            mp.VesrsioneEEprom = versione;
            RaptorClass lib = new RaptorClass();
            lib.Init(mp);
            return lib;
        }

        /// <summary>Shows c in a form, so its handles exist, as ActiveForm.ShowPanel does.</summary>
        internal static Form Mostra(Control c)
        {
            // A Form is shown as it is; any other control is hosted in a new empty form.
            Form f = c as Form ?? new Form();
            if (f != c) f.Controls.Add(c);
            f.Show();
            // Pending messages are processed so handle creation and load handlers have run before
            // the test goes on.
            Application.DoEvents();
            return f;
        }

        static string[] Righe(ctrlShowLogDBEEprom ctrl)
        {
            // Column 1 of each row, in list order, holds the description given to SaveToDB.
            return Campo<ListView>(ctrl, "lstLog").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void Archive_lists_restores_and_deletes_programmings()
        {
            RaptorClass lib = Avvia();
            RaptorEEprom ee = (RaptorEEprom)lib.Eeprom;
            ee.zona[3].zona_fisica.IntValue = 0x23;
            Assert.True(ee.SaveToDB(RaptorClass.mainP.CodiceCliente, RaptorClass.IDCentrale, RaptorClass.VersioneEE, "prima"));
            Thread.Sleep(1100); // rows are keyed by their time, to the second
            ee.zona[3].zona_fisica.IntValue = 0x45;
            Assert.True(ee.SaveToDB(RaptorClass.mainP.CodiceCliente, RaptorClass.IDCentrale, RaptorClass.VersioneEE, "seconda"));
            RaptorClass.last_save_crc = ee.GetGCRC();

            ctrlShowLogDBEEprom ctrl = new ctrlShowLogDBEEprom(ee);
            Mostra(ctrl);
            // The newest save is listed first.
            Assert.Equal(new[] { "seconda", "prima" }, Righe(ctrl));
            ListView lst = Campo<ListView>(ctrl, "lstLog");
            Assert.Equal("DAILY", lst.Items[1].Group.Name);

            // Loading the older row must bring back the value 0x23 and the description of the
            // first save.
            lst.Items[1].Selected = true;
            using (DialogAnswers d = new DialogAnswers())
            {
                Campo<Button>(ctrl, "btnLoadV1").PerformClick();
                Assert.Contains("Programmazione caricata con successo", d.Messages);
            }
            Assert.Equal(0x23, ((RaptorEEprom)lib.Eeprom).zona[3].zona_fisica.IntValue);
            Assert.Equal("prima", lib.Eeprom.__DESCRIZIONE);

            // Only the newest row stays selected, so only "seconda" is deleted.
            lst.Items[0].Selected = true;
            lst.Items[1].Selected = false;
            using (DialogAnswers d = new DialogAnswers())
            {
                Campo<Button>(ctrl, "btnDelete").PerformClick();
                Assert.Contains("Programmazione eliminata con successo", d.Messages);
            }
            // A new control rereads the archive, so the check covers the stored rows rather than
            // the old list.
            Assert.Equal(new[] { "prima" }, Righe(new ctrlShowLogDBEEprom(ee)));
        }

        /// <summary>
        /// Opens FrmLoadSaveFile in the given mode, clicks the named button with dialogs answered
        /// and file typed into any file dialog, and returns the message box texts.
        /// </summary>
        static List<string> Premi(RaptorEEprom ee, FrmLoadSaveFile.ButtonType tipo, string bottone, string file)
        {
            using (DialogAnswers d = new DialogAnswers(file))
            {
                Form f = Mostra(new FrmLoadSaveFile(ee, tipo));
                Campo<Button>(f, bottone).PerformClick();
                f.Dispose();
                return d.Messages;
            }
        }

        [Fact]
        public void Programming_saved_to_a_prg_file_loads_back()
        {
            RaptorClass lib = Avvia();
            RaptorEEprom ee = (RaptorEEprom)lib.Eeprom;
            // A fresh name in the temp folder keeps runs from reading each other's files.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".prg");
            ee.zona[3].zona_fisica.IntValue = 0x23;
            Assert.Contains("EEprom salvata con successo", Premi(ee, FrmLoadSaveFile.ButtonType.SAVE, "btn1", file));
            // The file has the size of a version 1 image, as EEpromTests also checks.
            Assert.Equal(0x5800, new FileInfo(file).Length);

            ee.zona[3].zona_fisica.IntValue = 0x45;
            Assert.Contains("EEprom caricata con successo", Premi(ee, FrmLoadSaveFile.ButtonType.LOAD, "btn1", file));
            Assert.Equal(0x23, ee.zona[3].zona_fisica.IntValue);
        }

        [Theory]
        [InlineData(0x100, 0x200, "versione precedente")]
        [InlineData(0x200, 0x100, "versione successiva")]
        public void A_file_of_the_other_version_migrates_the_session_first(int versioneFile, int versioneSessione, string avviso)
        {
            // The first library, at the file's version, writes the file.
            RaptorClass lib = Avvia(versioneFile);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".prg");
            ((RaptorEEprom)lib.Eeprom).zona[3].zona_fisica.IntValue = 0x23;
            Assert.True(lib.Eeprom.SaveToFile(file));

            // The second library, at the other version, loads it: the load warns, then migrates
            // the session to the file's version and its image class.
            lib = Avvia(versioneSessione);
            List<string> m = Premi((RaptorEEprom)lib.Eeprom, FrmLoadSaveFile.ButtonType.LOAD, "btn1", file);
            Assert.Contains(m, s => s.Contains(avviso));
            Assert.Contains("EEprom caricata con successo", m);
            Assert.Equal(versioneFile, RaptorClass.VersioneEE);
            Assert.Equal(versioneFile == 0x200, lib.Eeprom is RaptorEEpromV2);
            Assert.Equal(0x23, ((RaptorEEprom)lib.Eeprom).zona[3].zona_fisica.IntValue);
        }

        [Fact]
        public void Keys_exported_to_xml_import_back_and_another_panel_is_refused()
        {
            RaptorClass lib = Avvia();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // Three bytes of touch data under the address 0x6400.
            Dictionary<int, byte[]> touch = new Dictionary<int, byte[]> { { 0x6400, new byte[] { 1, 2, 3 } } };
            lib.Eeprom.SetDatiTouch(touch);
            // btn2 exports to XML.
            Premi((RaptorEEprom)lib.Eeprom, FrmLoadSaveFile.ButtonType.SAVE, "btn2", file);

            // Cleared first, so the check below proves that the import restored the data.
            lib.Eeprom.SetDatiTouch(new Dictionary<int, byte[]>());
            Assert.Contains("Dati caricati con successo", Premi((RaptorEEprom)lib.Eeprom, FrmLoadSaveFile.ButtonType.LOAD, "btn2", file));
            Assert.Equal(new byte[] { 1, 2, 3 }, lib.Eeprom.GetDatiTouch()[0x6400]);

            // Same customer but panel 178: the file saved for 177 is refused.
            lib = Avvia(0x100, 178);
            Assert.Contains("Tipo centrale errato", Premi((RaptorEEprom)lib.Eeprom, FrmLoadSaveFile.ButtonType.LOAD, "btn2", file));
        }
    }
}
