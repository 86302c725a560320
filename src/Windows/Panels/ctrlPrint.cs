/*
 * Renders a chosen set of EEPROM programming sections as a report, either sent to a printer with
 * optional preview or drawn to a multi-page TIFF that is converted into a PDF. The load handler
 * fills the section list, and StartPrint builds one QPage with a static title and page-number
 * footer, then calls one PrintDati method per checked section in list order. Each section method
 * asks GetNewTable for a dynamic table chained under the previous one through ht_last_table. It
 * fills that table row by row with label and value cells decoded from the eeprom bitmaps by the
 * GetFlagString, GetIntValue and GetParaters helpers. Page settings chosen with the setup button
 * are saved to init.xml and reloaded only by the printer path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

using Raptor.Windows.Panels;
using Raptor.Class;
using Raptor.MyUserControls;
using Raptor.EEprom;
using Raptor.EEprom.CustomBitmaps;

using CoreLib.EEProm;
using CoreLib.Class.Utils;

using System.IO;
using QSoft;

namespace Raptor.Windows.Panels
{
    public partial class ctrlPrint : UserControl
    {
        /// <summary>
        /// Section identifiers, stored as the key of each list item and cast back in StartPrint's
        /// switch; the numeric order here does not set the print order, which follows the order
        /// items are added in ctrlPrint_Load.
        /// </summary>
        private enum PRINT_SECTION {INSTALLAZIONE=0,TASTIERA,SATELLITI,INSERITORI,A600PLUS,SETTORE,PAR_UTENTE,A600,ZONE,ZONE_AND,USCITE,RELE,TEMPORIZZAZIZONI,CODICI,TELEFONICO,PROG_ORARIO,ACCESSI}

        /// <summary>
        /// EEPROM image read by the title and by most section printers; only the constructor that
        /// takes an EEPROM sets it, so printing needs an instance built that way.
        /// </summary>
        private RaptorEEprom eeprom;
        /// <summary>
        /// Layout coordinates for the dynamic tables: StartX and StartY place the first table on a
        /// page, and StartY is also given to every table as its restart Y.
        /// </summary>
        private int StartX = 0;
        private int StartY = 25;
        /// <summary>
        /// Default vertical gap between a table and the one chained under it; the keypad summary
        /// tables pass 5 instead.
        /// </summary>
        private int DeltaY = 20;
        /// <summary>
        /// Height limit given to every dynamic table; the footer table sits just below it at MaxY +
        /// 5, i.e. 275.
        /// </summary>
        private int MaxY = 270;
        /// <summary>
        /// Last dynamic table created on each page, so GetNewTable can place the next one under it;
        /// StartPrint creates a new page for every print, so entries from earlier prints are never
        /// looked up again and stay in the map for the life of the control.
        /// </summary>
        private Dictionary<QPrintFacility.QPage, QPrintFacility.QTable> ht_last_table=new Dictionary<QPrintFacility.QPage,QPrintFacility.QTable>();

        /// <summary>
        /// Translates a fixed label through the application's language manager; where the result is
        /// used as a format string, as in the satellite, keypad and timer rows, the translation
        /// must keep the {0}, {1}, ... placeholders.
        /// </summary>
        private string _TL(string s) { return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s); }

        /// <summary>
        /// Shared 8-point fonts: regular for values, bold for section titles and set marks,
        /// underline for subsection headings, italic for field labels.
        /// </summary>
        Font font = new Font("Verdana", 8, FontStyle.Regular);
        Font fontB = new Font("Verdana", 8, FontStyle.Bold);
        Font fontU = new Font("Verdana", 8, FontStyle.Underline);
        Font fontI = new Font("Verdana", 8, FontStyle.Italic);


        /// <summary>
        /// Leaves eeprom null; the list can be filled, but the print paths read the EEPROM.
        /// </summary>
        public ctrlPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the EEPROM that every print reads at the moment a print button is pressed.
        /// </summary>
        public ctrlPrint(RaptorEEprom eeprom)
        {
            InitializeComponent();
            this.eeprom = eeprom;
        }

        #region START PRINT

        /// <summary>
        /// Fills the section list with every entry checked; each of the 17 PRINT_SECTION values is
        /// added once. The order of these calls is the print order, since StartPrint walks
        /// CheckedItems in list order. Labels are translated once here.
        /// </summary>
        private void ctrlPrint_Load(object sender, EventArgs e)
        {
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.INSTALLAZIONE, _TL("Installazione")), true);
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.TASTIERA, _TL("Tastiera")), true);
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.SATELLITI, _TL("Satelliti")), true);
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.PAR_UTENTE, _TL("Parametri utente")), true);
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.SETTORE, _TL("Settore")), true);
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.A600, _TL("Audio A600")), true);
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.ZONE, _TL("Zone")), true);
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.ZONE_AND, _TL("Zone AND")), true);
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.USCITE, _TL("Uscite")), true);
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.TEMPORIZZAZIZONI, _TL("Temporizzazioni")), true);
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.RELE, _TL("Relè")), true);
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.CODICI, _TL("Codici")), true);
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.TELEFONICO, _TL("Telefonico")), true);
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.PROG_ORARIO, _TL("Programmazione orario")), true);
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.INSERITORI, _TL("Inseritori seriali")), true);
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.A600PLUS, _TL("A600 Plus")), true);
            chkSezioni.Items.Add(new CmbItem(PRINT_SECTION.ACCESSI, _TL("Accessi")), true);
        }

        /// <summary>
        /// Printer path: loads the page settings saved by btnImpostaPagina_Click, forces portrait,
        /// builds the report and prints it, with a preview first when the option is checked.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // LoadXMLSettings is called on the QPrint type, before the job is created, so the new
            // job picks up the stored settings.
            QPrintFacility.QPrint.LoadXMLSettings(RaptorClass.mainP.CONFIG_PATH + "init.xml");

            QPrintFacility.QPrint qp = new QPrintFacility.QPrint();
            qp.PaginOrrizzontale = false;            
            StartPrint(qp);
            // The preview flag is read at click time, so toggling the checkbox affects only the
            // next print.
            qp.Print(chkAnteprima.Checked);
        }

        /// <summary>
        /// PDF path: builds the same report with zero margins, renders it to a multi-page TIFF in
        /// the temp folder, converts that to a PDF and opens it from a Pdf folder under the working
        /// directory.
        /// </summary>
        private void btnPrintPDF_Click(object sender, EventArgs e)
        {
            // The wait cursor and the disabled button are set before the long work, and DoEvents
            // lets the form repaint them because everything below runs on the UI thread.
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            btnPrintPDF.Enabled = false;
            Application.DoEvents();

            QPrintFacility.QPrint qp = new QPrintFacility.QPrint(false);
            qp.PaginOrrizzontale = false;
            
            // Page settings from init.xml are not loaded on this path; zero margins let each
            // rendered page image cover the whole PDF page when TiffToPdf stretches it.
            qp.SetMargini(0, 0, 0, 0);

            StartPrint(qp);

            try
            {
                // GetTempFileName returns a unique name in the temp folder; appending an extension
                // gives a new path beside it for the TIFF and one for the PDF.
                string img = Path.GetTempFileName()+".tiff";
                string pdf = Path.GetTempFileName() + ".pdf";
                // Each printed page becomes one frame of the TIFF, which TiffToPdf turns back into
                // one PDF page.
                qp.PrintToMultiPageTiff(img);
                // Relative path, resolved against the process working directory rather than the
                // executable folder.
                if(!Directory.Exists(".\\Pdf"))
                    Directory.CreateDirectory(".\\Pdf");

                // Only a successful conversion moves the PDF into the Pdf folder under its
                // temporary file name and opens it with the program registered for .pdf files; on
                // failure nothing is shown.
                if (TiffToPdf(img, pdf))
                {
                    string out_pdf = ".\\Pdf\\" + Path.GetFileName(pdf);
                    File.Move(pdf, out_pdf);
                    System.Diagnostics.Process.Start(out_pdf);
                }

                // The TIFF is deleted whether the conversion succeeded or not, as long as nothing
                // before this line threw.
                File.Delete(img);
            }
            catch { ;}

            // Any exception inside the try block is swallowed, and the button and cursor are
            // restored here either way.
            btnPrintPDF.Enabled = true;
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Builds the whole report on a single QPage: a static title at the top, a static footer at
        /// MaxY + 5, then the client block followed by one section per checked item, each chained
        /// under the last through GetNewTable. The progress bar counts one step per checked section
        /// and is hidden at the end.
        /// </summary>
        private void StartPrint(QPrintFacility.QPrint qp)
        {
            QPrintFacility.QPage qpage = qp.InsertPage();

            #region INSERISCO TITOLO

            // Title table with two columns: 15 for the skin logo and 150 for the text block.
            QPrintFacility.QTable t = qpage.InsertStaicTable(0, 0, new int[] { 15, 150 });
            t.InsertRow(18, false);
            t.InsertCell(1);
            t.AddImage(RaptorClass.mainP.GestoreSkin.GetSkinImage("Logo"));

            // Title text: product name and version, EEPROM description and print time, separated
            // by \n\r.
            string txt = Application.ProductName + " versione " + Application.ProductVersion + "\n\r";
            txt += _TL("Descrizione EEprom:") + " " + eeprom.__DESCRIZIONE;
            txt += _TL("Documento stampato in data") + " " + DateTime.Now.ToString() + "\n\r";
            t.InsertCell(1);
            t.AddLeftText(txt);

            // inseriamo una seconda tabella in basso che dovrà contenere la pagina
            QPrintFacility.QTable tb = qpage.InsertStaicTable(0, MaxY+5, new int[] { 190});
            // Footer table placed just under the content area, whose tables are limited to MaxY.
            tb.partenza_nuova_tabella_Y = MaxY + 5;
            tb.InsertRow(5, false);
            tb.InsertCell(1);
            // The literal $PAGE$ token goes into the footer text as it is; nothing in this class
            // replaces it.
            tb.AddRightText(_TL("Pagina N.") + " $PAGE$", fontB);

            #endregion

            // Client data always comes first, whatever sections are checked.
            PrintDatiCliente(qpage);

            // One step per checked section; Step is also left at 1 for TiffToPdf, which reuses the
            // bar after this method returns.
            pgBar.Minimum = 0;
            pgBar.Value = 0;
            pgBar.Step = 1;
            pgBar.Maximum = chkSezioni.CheckedItems.Count;
            // Refresh and DoEvents make the bar appear before the first section is built, since
            // the work blocks the UI thread.
            pgBar.Refresh();
            pgBar.Show();
            Application.DoEvents();

            // CheckedItems lists items in the order they sit in the list, so sections print in the
            // order set by ctrlPrint_Load.
            foreach (CmbItem ci in chkSezioni.CheckedItems)
            {
                Application.DoEvents();
                // chiave holds the PRINT_SECTION value stored in ctrlPrint_Load; a key with no
                // case here adds nothing but still advances the bar.
                switch ((PRINT_SECTION)ci.chiave)
                {
                    case PRINT_SECTION.INSTALLAZIONE:
                        PrintDatiInstallazione(qpage); break;
                    case PRINT_SECTION.TASTIERA:
                        PrintDatiTastiere(qpage); break;
                    case PRINT_SECTION.SATELLITI:
                        PrintDatiSatelliti(qpage); break;
                    case PRINT_SECTION.INSERITORI:
                        PrintDatiInseritori(qpage); break;
                    case PRINT_SECTION.A600PLUS:
                        PrintDatiA600Plus(qpage); break;
                    case PRINT_SECTION.SETTORE:
                        PrintDatiSettori(qpage); break;
                    case PRINT_SECTION.PAR_UTENTE:
                        PrintDatiParUtente(qpage); break;
                    case PRINT_SECTION.A600:
                        PrintDatiA600(qpage); break;
                    case PRINT_SECTION.ZONE:
                        PrintDatiZone(qpage); break;
                    case PRINT_SECTION.ZONE_AND:
                        PrintDatiZoneAnd(qpage); break;
                    case PRINT_SECTION.USCITE:
                        PrintDatiUscite(qpage); break;
                    case PRINT_SECTION.RELE:
                        PrintDatiRele(qpage); break;
                    case PRINT_SECTION.TEMPORIZZAZIZONI:
                        PrintDatiTemporizzazioni(qpage); break;
                    case PRINT_SECTION.CODICI:
                        PrintDatiCodici(qpage); break;
                    case PRINT_SECTION.TELEFONICO:
                        PrintDatiTelefonico(qpage); break;
                    case PRINT_SECTION.PROG_ORARIO:
                        PrintDatiProgOrario(qpage); break;
                    case PRINT_SECTION.ACCESSI:
                        PrintDatiAccessi(qpage); break;
                }

                pgBar.PerformStep();
                pgBar.Refresh();
                Application.DoEvents();
            }
            pgBar.Hide();
        }

        /// <summary>
        /// Looks up the current client in the database and prints code, name, city, address, phone
        /// and panel description. CodiceCliente is parsed into a long, so a value that does not
        /// parse becomes 0 and the query looks for client 0; only that number is concatenated into
        /// the SQL. When no row matches, only the heading, the rule line and the closing spacer are
        /// printed.
        /// </summary>
        private void PrintDatiCliente(QPrintFacility.QPage qp)
        {
            string cliente = RaptorClass.mainP.CodiceCliente.ToString();
            long codice;
            long.TryParse(cliente, out codice);
            // Two equal columns: label on the left, value on the right.
            QPrintFacility.QTable t = GetNewTable(qp, new int[] { 50, 50 });
            // Every section opens with the same pattern: a heading row spanning two cells, then a
            // 1-high row holding line.png, which is loaded by relative path from the working
            // directory on every call.
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("DATI CLIENTE"), fontB);

            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            QSoft.QDB3.QDB cDB = new QSoft.QDB3.QDB();
            // The left join keeps the client row even when no panel with the same code and version
            // exists; the panel description is aliased DescCentrale.
            string cmd = "select clienti.*, centrali.descrizione as DescCentrale from clienti left join centrali on (clienti.codice_centrale=centrali.Codice and clienti.Versione=centrali.Versione)";
            cmd += " where clienti.codice=" + codice;
            cDB.SetQuery(cmd);
            if (cDB.GetDataTable().Rows.Count > 0)
            {
                // A row with no cells works as a vertical spacer; this pattern recurs throughout
                // the report.
                t.InsertRow(5, false);

                t.InsertRow(5, false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Codice"), fontI);
                t.InsertCell(1);
                t.AddLeftText(cDB.GetRecordString(0, "codice"), font);

                t.InsertRow(5, false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Nome"), fontI);
                t.InsertCell(1);
                t.AddLeftText(cDB.GetRecordString(0, "Nome"), font);

                t.InsertRow(5, false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Città"), fontI);
                t.InsertCell(1);
                t.AddLeftText(cDB.GetRecordString(0, "Citta"), font);

                t.InsertRow(5, false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Indirizzo"), fontI);
                t.InsertCell(1);
                t.AddLeftText(cDB.GetRecordString(0, "indirizzo"), font);

                t.InsertRow(5, false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Telefono"), fontI);
                t.InsertCell(1);
                t.AddLeftText(cDB.GetRecordString(0, "telefono"), font);

                t.InsertRow(5, false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Tipo centrale"), fontI);
                t.InsertCell(1);
                t.AddLeftText(cDB.GetRecordString(0, "DescCentrale"), font);
            }
            // The database handle is closed whether or not a row was found.
            cDB.Close();

            t.InsertRow(5, false);
        }

        /// <summary>
        /// Prints the panel string, country and language, then the general, fire and tamper
        /// parameter flags as side-by-side lists, the smoke current and the autotest schedule. The
        /// four columns hold two label/value pairs per row.
        /// </summary>
        private void PrintDatiInstallazione(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 65, 40, 65, 40 };
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE INSTALLAZIONE"), fontB);
                        
            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(5, false);
            t.InsertRow(5, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Stringa centrale"), fontI);
            t.InsertCell(1);
            // The panel string is decoded from the stored ASCII bytes.
            t.AddLeftText(BITMAP8.GetAsciiString(eeprom.stringhe.centrale), font);

            t.InsertRow(5, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Nazione"), fontI);
            t.InsertCell(1);
            // Country and language are decoded by matching the stored value against each flag's
            // value; a value with no matching flag prints as an empty cell.
            t.AddLeftText(GetFlagString(eeprom.param_gen.FLAG_NAZIONI, eeprom.param_gen.nazione), font);

            t.InsertRow(5, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Lingua"), fontI);
            t.InsertCell(1);
            t.AddLeftText(GetFlagString(eeprom.param_gen.FLAG_LINGUA, eeprom.param_gen.___lingua), font);


            t.InsertRow(5, false);
            t.InsertRow(5, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("PARAMETRI GENERALI"), fontU);
            // GetParaters pairs each flag definition with the parameter byte it belongs to; the
            // two bytes are then printed side by side.
            FlagContainer[] p1 = GetParaters(eeprom.param_gen.param[0], eeprom.param_gen.FLAG_PARAM_0);
            FlagContainer[] p2 = GetParaters(eeprom.param_gen.param[1], eeprom.param_gen.FLAG_PARAM_1);
            // Rows run to the longer list; e.g. 8 flags on the left and 5 on the right give 8
            // rows, the last 3 with empty right cells. Those cells are still inserted so every row
            // keeps the same four columns.
            int maxCount = p1.Length > p2.Length ? p1.Length : p2.Length;
            for (int j = 0; j < maxCount; j++)
            {
                t.InsertRow(5, false);
                t.InsertCell(1);
                if (p1.Length > j) t.AddLeftText("  " + p1[j].descrizione, fontI);
                t.InsertCell(1);
                if (p1.Length > j)
                {
                    // Set flags print a bold mark and clear ones a plain dash.
                    if(p1[j].Get()) t.AddLeftText("X", fontB);
                    else t.AddLeftText("-", font);
                }
                t.InsertCell(1);
                if (p2.Length > j) t.AddLeftText(p2[j].descrizione, fontI);
                t.InsertCell(1);
                if (p2.Length > j)
                {
                    if (p2[j].Get()) t.AddLeftText("V", fontB);
                    else t.AddLeftText("-", font);
                }
            }

            t.InsertRow(5, false);
            t.InsertRow(5, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("PARAMETRI FIRE"), fontU);
            t.InsertCell(1);
            t.AddLeftText(_TL("PARAMETRI TAMPER"), fontU);
            // Same side-by-side layout for the fire and tamper parameter bytes, under their two
            // headings.
            p1 = GetParaters(eeprom.fire.param, eeprom.tamper.FLAG_PARAM);
            p2 = GetParaters(eeprom.tamper.param, eeprom.tamper.FLAG_PARAM);
            maxCount = p1.Length > p2.Length ? p1.Length : p2.Length;
            for (int j = 0; j < maxCount; j++)
            {
                t.InsertRow(5, false);
                t.InsertCell(1);
                if (p1.Length > j) t.AddLeftText("  " + p1[j].descrizione, fontI);
                t.InsertCell(1);
                if (p1.Length > j)
                {
                    if(p1[j].Get()) t.AddLeftText("X", fontB);
                    else t.AddLeftText("-", font);
                }
                t.InsertCell(1);
                if (p2.Length > j) t.AddLeftText("  " + p2[j].descrizione, fontI);
                t.InsertCell(1);
                if (p2.Length > j)
                {
                    if (p2[j].Get()) t.AddLeftText("X", fontB);
                    else t.AddLeftText("-", font);
                }
            }

            t.InsertRow(5, false);
            t.InsertCell(1);
            t.AddLeftText("  " + _TL("Assorbimento fumo"), fontI);
            t.InsertCell(1);
            // Raw integer of the smoke sensor current setting, printed without scaling.
            t.AddLeftText(eeprom.fire.i_sensori.IntValue.ToString(), font);

            t.InsertRow(5, false);
            t.InsertRow(5, false);
            t.InsertCell(1);
            // The autotest labels are not passed through _TL, so they print as written in every
            // language.
            t.AddLeftText("PARAMETRI AUTOTEST", fontU);
            t.InsertRow(5,false);
            t.InsertCell(1);
            t.AddLeftText("  Ora primo autotest",fontI);
            t.InsertCell(1);
            // Hour, minute and interval are printed as plain integers on separate rows, so a time
            // of 8:05 shows as 8 and 5.
            t.AddLeftText(eeprom.autotest.ora_primo.ToInt().ToString(),font);

            t.InsertRow(5, false);
            t.InsertCell(1);
            t.AddLeftText("  Minuto primo autotest", fontI);
            t.InsertCell(1);
            t.AddLeftText(eeprom.autotest.minuti_primo.ToInt().ToString(),font);

            t.InsertRow(5, false);
            t.InsertCell(1);
            t.AddLeftText("  Intervallo", fontI);
            t.InsertCell(1);
            t.AddLeftText(eeprom.autotest.intervallo.ToInt().ToString(), font);

            t.InsertRow(5, false);
        }

        /// <summary>
        /// For each keypad enabled in bmp_tastiere, prints its two enable bytes side by side and
        /// its sector list. It then appends two summary tables, for LED/button and quick-arm
        /// associations, that hold only their header rows.
        /// </summary>
        private void PrintDatiTastiere(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 65, 40, 65, 40 };
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE TASTIERE"), fontB);
            
            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            for (int i = 0; i < RaptorEEprom.MAX_TASTIERE; i++)
            {
                // Keypads whose bit is clear in the enable bitmap are skipped entirely.
                if (eeprom.param_gen.bmp_tastiere.GetAt(i))
                {
                    t.InsertRow(5, false);
                    t.InsertRow(5, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("PARAMETRI TASTIERA") + " " + (i + 1).ToString(), fontU);

                    // Both enable bytes use the same side-by-side rule as the installation
                    // parameters: rows run to the longer flag list.
                    FlagContainer[] p1 = GetParaters(eeprom.tastiere[i].abil[0], eeprom.tastiere[i].FLAG_ABIL_0);
                    FlagContainer[] p2 = GetParaters(eeprom.tastiere[i].abil[1], eeprom.tastiere[i].FLAG_ABIL_1);
                    int maxCount = p1.Length > p2.Length ? p1.Length : p2.Length;
                    for (int j = 0; j < maxCount; j++)
                    {
                        t.InsertRow(5, false);
                        t.InsertCell(1);
                        if (p1.Length > j) t.AddLeftText("  " + p1[j].descrizione, fontI);
                        t.InsertCell(1);
                        if (p1.Length > j)
                        {
                            if(p1[j].Get()) t.AddLeftText("X", fontB);
                            else t.AddLeftText("-", font);
                        }
                        t.InsertCell(1);
                        if (p2.Length > j) t.AddLeftText(p2[j].descrizione, fontI);
                        t.InsertCell(1);
                        if (p2.Length > j)
                        {
                            if (p2[j].Get()) t.AddLeftText("X", fontB);
                            else t.AddLeftText("-", font);
                        }
                    }

                    t.InsertRow(5, false);
                    t.InsertRow(5, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("SETTORI ASSOCIATI ALLA TASTIERA") + " " + (i + 1).ToString(), fontU);
                    // Builds a sector list such as "1 - 2 - 5"; allSet stays true only if every
                    // one of the MAX_SETTORI bits is set, and then the fixed "all sectors" text
                    // replaces the list. With no sector set, the line prints just the label.
                    StringBuilder sb = new StringBuilder();
                    bool allSet = true;
                    for (int j = 0; j < RaptorEEprom.MAX_SETTORI; j++)
                    {
                        if (eeprom.tastiere[i].settori.GetAt(j))
                        {
                            if (sb.Length > 0) sb.Append(" - ");
                            sb.Append((j + 1).ToString());
                        }
                        else allSet = false;
                    }
                    
                    t.InsertRow(5, false);
                    t.InsertCell(4);
                    if (allSet) t.AddLeftText(_TL("Tutti i settori: da 1 a 64"), font);
                    else t.AddLeftText("  " + _TL("Settori:") + " " + sb.ToString(), font);
                }
            }

            // Aggiungo le tabelle dei led e del quick arm
            int[] c_dim1 = new int[] { 25, 20,20,20,20,20,20,20,20 };
            // Chained with a gap of 5 instead of DeltaY, so the summary sits close to the keypad
            // table.
            QPrintFacility.QTable t2 = GetNewTable(5,qp, c_dim1);
            t2.InsertRow(5, false);
            // The title spans 8 of the 9 columns: 25 for the keypad number, then four LED and four
            // button columns of 20.
            t2.InsertCell(8);
            t2.AddLeftText(_TL("RIEPILOGO ASSOCIAZIONE LED e PULSANTI") + " ", fontU);

            t2.InsertRow(5, false);
            t2.InsertCell(1);
            t2.AddLeftText(_TL("N. Tastiera"), fontI);
            t2.InsertCell(1);
            t2.AddCenterText(_TL("Led 1"), fontI);
            t2.InsertCell(1);
            t2.AddCenterText(_TL("Led 2"), fontI);
            t2.InsertCell(1);
            t2.AddCenterText(_TL("Led 3"), fontI);
            t2.InsertCell(1);
            t2.AddCenterText(_TL("Led 4"), fontI);

            t2.InsertCell(1);
            t2.AddCenterText(_TL("Tasto 1"), fontI);
            t2.InsertCell(1);
            t2.AddCenterText(_TL("Tasto 2"), fontI);
            t2.InsertCell(1);
            t2.AddCenterText(_TL("Tasto 3"), fontI);
            t2.InsertCell(1);
            t2.AddCenterText(_TL("Tasto 4"), fontI);


            int[] c_dim2 = new int[] { 25, 20, 20, 20, 20};
            // Quick-arm summary: the keypad number plus one column for each of the four arming
            // modes.
            QPrintFacility.QTable t3 = GetNewTable(5, qp, c_dim2);
            t3.InsertRow(5, false);
            t3.InsertCell(8);
            t3.AddLeftText(_TL("RIEPILOGO ASSOCIAZIONE QUICK ARM"), fontU);

            t3.InsertRow(5, false);
            t3.InsertCell(1);
            t3.AddLeftText(_TL("N. Tastiera"), fontI);
            t3.InsertCell(1);
            t3.AddCenterText(_TL("On"), fontI);
            t3.InsertCell(1);
            t3.AddCenterText(_TL("Area"), fontI);
            t3.InsertCell(1);
            t3.AddCenterText(_TL("Home"), fontI);
            t3.InsertCell(1);
            t3.AddCenterText(_TL("Perimetro"), fontI);
                        
            t.InsertRow(5, false);
        }

        /// <summary>
        /// Lists each satellite enabled in bmp_satelliti with its bus position, type and associated
        /// device number.
        /// </summary>
        private void PrintDatiSatelliti(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 65, 40, 65, 40 };
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE SATELLITI"), fontB);

            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            // A spacer row, then a header row for number, type and associated device.
            t.InsertRow(6, false);
            t.InsertRow(4, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("N. Satellite"), fontI);
            t.InsertCell(1);
            t.AddLeftText(_TL("Tipologia"), fontI);
            t.InsertCell(1);
            t.AddLeftText(_TL("Dispositivo associato"), fontI);

            for (int i = 0; i < RaptorEEprom.MAX_SATELLITI; i++)
            {
                if (eeprom.param_gen.bmp_satelliti.GetAt(i))
                {
                    // Satellites 1 to 16 are on bus 1, and 17 onward are on bus 2, numbered again
                    // from 1: i = 3 gives "Satellite 4 | N° 4 BUS 1", and i = 16 gives "Satellite
                    // 17 | N° 1 BUS 2".
                    string num = (i + 1).ToString();
                    string num1 = (i + 1).ToString();
                    if (i > 15)
                        num1 = (i - 15).ToString();                                        
                    
                    string num2 = "1";
                    if (i > 15) num2 = "2";

                    // aggiungo uno spazietto se num è ad una cifra
                    if (num.Length == 1) num += "  ";
                    if (num1.Length == 1) num1 += "  ";

                    // The format string is translated before formatting, so translations must keep
                    // the placeholders {0} to {2}.
                    string all = string.Format(_TL("Satellite {0}  |  N° {1} BUS {2} "), num, num1, num2);
                    
                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(all, font);
                    t.InsertCell(1);
                    // The type description is the flag whose value equals the stored type; an
                    // unknown type prints empty.
                    t.AddLeftText(GetFlagString(eeprom.FLAG_TIPO_SATELLITE, eeprom.tipo_satelliti[i]), font);
                    // Scans every sat_tcm slot for one pointing at this satellite index. If
                    // several do, the last one wins, and the 1-based slot number is printed; no
                    // match leaves the cell empty.
                    string tcm = "";
                    for (int k = 0; k < eeprom.sat_tcm.Length; k++)
                    {
                        if (eeprom.sat_tcm[k].IntValue == i) tcm = (k + 1).ToString();
                    }
                    t.InsertCell(1);
                    t.AddLeftText(tcm, font);
                }
            }
        }

        /// <summary>
        /// For each serial arming device enabled in bmp_inswcpu, prints its mode from the low two
        /// bits of param, the other param flags that are set, the arming modes from accens bits 0
        /// to 3 and its sector list.
        /// </summary>
        private void PrintDatiInseritori(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 65, 40, 65, 40 };
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE INSERITORI SERIALI"), fontB);

            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            for (int i = 0; i < RaptorEEprom.MAX_INSWCPU; i++)
            {
                if (eeprom.param_gen.bmp_inswcpu.GetAt(i))
                {
                    t.InsertRow(5, false);
                    t.InsertRow(5, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("PARAMETRI INSERITORE:") + " " + (i + 1).ToString(), fontU);

                    // Mask 3 keeps bits 0 and 1 of both the flag values and param before
                    // comparing, so the upper bits do not affect the match. The flag tables are
                    // read from element 0 for every device.
                    string p = GetFlagString(eeprom.inswcpu[0].FLAG_PARAM_2lsb, eeprom.inswcpu[i].param, 3);
                    t.InsertCell(1);
                    t.AddLeftText(p, font);

                    // Only flags that are set get a row here, unlike the side-by-side mark and
                    // dash layout used elsewhere.
                    FlagContainer[] pp = GetParaters(eeprom.inswcpu[i].param, eeprom.inswcpu[0].FLAG_PARAM_MSB);
                    int maxCount = pp.Length;
                    for (int j = 0; j < maxCount; j++)
                    {
                        if (!pp[j].Get()) continue;
                        t.InsertRow(5, false);
                        t.InsertCell(2);
                        t.AddLeftText("  " + pp[j].descrizione, fontI);
                    }

                    t.InsertRow(5, false);
                    t.InsertRow(5, false);
                    t.InsertCell(1);
                    t.AddLeftText("  " + _TL("Accensioni"), fontU);
                    // Each of bits 0 to 3 in accens adds its own row: ON, HOME, AREA and
                    // PERIMETRO.
                    if (eeprom.inswcpu[i].accens.GetAt(0))
                    {
                        t.InsertRow(5, false);
                        t.InsertCell(4);
                        t.AddLeftText("    " + _TL("Accensione ON"), font);
                    }
                    if (eeprom.inswcpu[i].accens.GetAt(1))
                    {
                        t.InsertRow(5, false);
                        t.InsertCell(4);
                        t.AddLeftText("    " + _TL("Accensione HOME"), font);
                    }
                    if (eeprom.inswcpu[i].accens.GetAt(2))
                    {
                        t.InsertRow(5, false);
                        t.InsertCell(4);
                        t.AddLeftText("    " + _TL("Accensione AREA"), font);
                    }
                    if (eeprom.inswcpu[i].accens.GetAt(3))
                    {
                        t.InsertRow(5, false);
                        t.InsertCell(4);
                        t.AddLeftText("    " + _TL("Accensione PERIMETRO"), font);
                    }

                    t.InsertRow(5, false);
                    t.InsertRow(5, false);
                    t.InsertCell(1);
                    t.AddLeftText("  " + _TL("Settori associati"), fontU);
                    // Same sector list rule as the keypads, printed in a full-width cell.
                    StringBuilder sb = new StringBuilder();
                    bool allSet = true;
                    for (int j = 0; j < RaptorEEprom.MAX_SETTORI; j++)
                    {
                        if (eeprom.inswcpu[i].settori.GetAt(j))
                        {
                            if (sb.Length > 0) sb.Append(" - ");
                            sb.Append((j + 1).ToString());
                        }
                        else allSet = false;
                    }

                    // A taller row for the sector line leaves a gap before the next device.
                    t.InsertRow(10, false);
                    t.InsertCell(4);
                    if (allSet) t.AddLeftText(_TL("Tutti i settori: da 1 a 64"), font);
                    else t.AddLeftText("    " + _TL("Settori:") + " " + sb.ToString(), font);
                }
            }
        }

        /// <summary>
        /// Prints only the section heading and the rule line; no A600 Plus data is read.
        /// </summary>
        private void PrintDatiA600Plus(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 65, 40, 65, 40 };
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE A600 PLUS"), fontB);

            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));
        }

        /// <summary>
        /// For each active sector, lists the zones assigned to it, twenty per printed line, or
        /// prints a single "all zones" line.
        /// </summary>
        private void PrintDatiSettori(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 65, 40, 65, 30 };
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE SETTORI"), fontB);

            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));
            
            for (int i = 0; i < RaptorEEprom.MAX_SETTORI; i++)
            {
                // IsSettoreAttivo decides which sectors appear; inactive ones produce no rows.
                if (eeprom.IsSettoreAttivo(i))
                {
                    t.InsertRow(5, false);
                    t.InsertRow(5, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("SETTORE N.:") + " " + (i + 1).ToString(), fontU);
                    
                    t.InsertRow(5, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Zone associate:"), fontI);
                    int count=0;
                    // zone_settori[i] packs one bit per zone: zone j sits in byte j / 8 at bit j %
                    // 8, so zone 11 (j = 10) is byte 1, bit 2.
                    BITMAP8[] bs=eeprom.zone_settori[i];
                    StringBuilder sb = new StringBuilder();
                    bool allSet = true;
                    for (int j = 0; j < RaptorEEprom.MAX_ZONE; j++)
                    {
                        if (bs[j / 8].GetAt(j % 8))
                        {
                            count++;
                            if (sb.Length > 0) sb.Append(" - ");
                            // Zone numbers are zero-padded to three digits, and after every 20th
                            // zone a ';' marks a line break for the split below.
                            sb.Append((j + 1).ToString("000"));
                            if (count % 20 == 0) sb.Append(";");
                        }
                        else allSet = false;
                    }

                    // allSet is true only if all MAX_ZONE bits are set; the single line then goes
                    // into the same row as the label.
                    if (allSet)
                    {
                        t.InsertCell(4);
                        t.AddLeftText(_TL("Tutte (dalla 1 alla " + RaptorEEprom.MAX_ZONE + ")"), font);
                    }
                    else
                    {
                        // Each chunk after a ';' starts with the " - " added for the next zone;
                        // trimming spaces, then dashes, then spaces turns " - 021 - 022" into "021
                        // - 022". With no zone set, Split returns one empty string, so one empty
                        // row is printed.
                        string[] righe = sb.ToString().Split(new char[] { ';' });
                        foreach (string r in righe)
                        {
                            t.InsertRow(3, false);
                            t.InsertCell(4);
                            t.AddLeftText(r.Trim().Trim(new char[] { '-' }).Trim(), font);
                                
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each keypad enabled in bmp_tastiere, prints its bus label, the user settings that
        /// are switched on, the audio volume and the LCD backlight level.
        /// </summary>
        private void PrintDatiParUtente(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 65, 40, 65, 40 };
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PARAMETRI UTENTE"), fontB);

            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(5, false);
            // The loop is bounded by the tastiere array length, while enablement comes from
            // bmp_tastiere.
            for (int i = 0; i < eeprom.tastiere.Length; i++)
            {
                if (eeprom.param_gen.bmp_tastiere.GetAt(i))
                {
                    // Same bus numbering as the satellites: keypads 1 to 16 on bus 1, and 17
                    // onward numbered again from 1 on bus 2.
                    string num1 = (i + 1).ToString();
                    string num2 = (i + 1).ToString();
                    if (i > 15)
                        num2 = (i - 15).ToString(); ;

                    string num3 = "1";
                    if (i > 15)
                        num3 = "2";

                    // aggiungo uno spazietto se num è ad una cifra
                    if (num2.Length == 1) num2 += "  ";
                    if (num1.Length == 1) num1 += "  ";

                    string msg = string.Format(_TL("Tastiera {0}  |  N° {1} BUS {2}") + " ", num1, num2, num3);

                    t.InsertRow(5, false);
                    t.InsertCell(1);
                    t.AddLeftText(msg, fontI);

                    // Bits 0, 3 and 4 of byte 0 and bits 0 and 1 of byte 1 each print as a single
                    // line when set; the two empty cells push the text into the third column.
                    if (eeprom.regolTastUtente[i].regolazioniUtente[0].GetAt(0))
                    {
                        t.InsertRow(4, false);
                        t.InsertCell(1,"");
                        t.InsertCell(1,"");
                        t.AddLeftText(_TL("Buzzer ECO pressione tasti"), font);
                    }
                    if (eeprom.regolTastUtente[i].regolazioniUtente[0].GetAt(3))
                    {
                        t.InsertRow(4, false);
                        t.InsertCell(1,"");
                        t.InsertCell(1,"");
                        t.AddLeftText(_TL("Riduzione contrasto"), font);
                    }
                    if (eeprom.regolTastUtente[i].regolazioniUtente[0].GetAt(4))
                    {
                        t.InsertRow(4, false);
                        t.InsertCell(1,"");
                        t.InsertCell(1,"");
                        t.AddLeftText(_TL("Riduzione intensità led"), font);
                    }
                    if (eeprom.regolTastUtente[i].regolazioniUtente[1].GetAt(0))
                    {
                        t.InsertRow(4, false);
                        t.InsertCell(1,"");
                        t.InsertCell(1,"");
                        t.AddLeftText(_TL("Audio stato zone"), font);
                    }
                    if (eeprom.regolTastUtente[i].regolazioniUtente[1].GetAt(1))
                    {
                        t.InsertRow(4, false);
                        t.InsertCell(1,"");
                        t.InsertCell(1,"");
                        t.AddLeftText(_TL("Audio eventi"), font);
                    }

                    t.InsertRow(4, false);
                    t.InsertCell(1,"");
                    t.InsertCell(1,"");

                    // Volume is bits 1 and 2 of byte 0: mask 0x06, then shift right by 1, so a
                    // byte of 0x05 gives 0x04 >> 1 = 2; the range is 0 to 3.
                    t.AddLeftText(_TL("Volume Audio:") + " " + (GetIntValue(eeprom.regolTastUtente[i].regolazioniUtente[0], false, 0x06) >> 1), font);

                    t.InsertRow(4, false);
                    t.InsertCell(1,"");
                    t.InsertCell(1,"");
                    // Backlight is bits 5 and 6: mask 0x60, then shift right by 5, so 0x45 gives
                    // 0x40 >> 5 = 2; the range is 0 to 3.
                    t.AddLeftText(_TL("Retroilluminazione LCD:") + " " + (GetIntValue(eeprom.regolTastUtente[i].regolazioniUtente[0], false, 0x60) >> 5), font);
                }
            }
            t.InsertRow(5, false);
        }

        /// <summary>
        /// Prints the audio events enabled across four event bytes and the sectors the audio unit
        /// follows.
        /// </summary>
        private void PrintDatiA600(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 65, 40, 65, 40 };
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE AUDIO A600"), fontB);

            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(5, false);
            t.InsertRow(5, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("PARAMETRI AUDIO A600:"), fontU);

            // The flags of the four bytes are merged into one list, so set events print in byte
            // order, one row each.
            List<FlagContainer> all = new List<FlagContainer>();
            all.AddRange(GetParaters(eeprom.tastiere_audio.eventi[0], eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_0));
            all.AddRange(GetParaters(eeprom.tastiere_audio.eventi[1], eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_1));
            all.AddRange(GetParaters(eeprom.tastiere_audio.eventi[2], eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_2));
            all.AddRange(GetParaters(eeprom.tastiere_audio.eventi[3], eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_3));
            foreach (FlagContainer p in all)
            {
                if (!p.Get()) continue;
                t.InsertRow(4, false);
                t.InsertCell(2);
                t.AddLeftText("  " + p.descrizione, font);
            }

            t.InsertRow(5, false);
            t.InsertRow(5, false);
            t.InsertCell(1);
            t.AddLeftText("  " + _TL("Settori associati"), fontU);
            StringBuilder sb = new StringBuilder();
            bool allSet = true;
            // Same sector rule as the keypads: a fully set bitmap prints the fixed "all sectors"
            // text.
            for (int j = 0; j < RaptorEEprom.MAX_SETTORI; j++)
            {
                if (eeprom.tastiere_audio.settori.GetAt(j))
                {
                    if (sb.Length > 0) sb.Append(" - ");
                    sb.Append((j + 1).ToString());
                }
                else allSet = false;
            }

            t.InsertRow(10, false);
            t.InsertCell(4);
            if (allSet) t.AddLeftText(_TL("Tutti i settori: da 1 a 64"), font);
            else t.AddLeftText("    " + _TL("Settori:") + " " + sb.ToString(), font);
        }

        /// <summary>
        /// For each zone whose type is non-zero, prints its name, physical terminal, profile P1
        /// type, properties, arming modes, OC links and hardware options.
        /// </summary>
        private void PrintDatiZone(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 50, 45, 45, 45 };
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE ZONE"), fontB);

            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            for (int i = 0; i < RaptorEEprom.MAX_ZONE; i++)
            {
                Zona z = eeprom.zona[i];
                // A zero type marks an unused zone, which is skipped.
                if (z.tipo.IntValue > 0)
                {
                    t.InsertRow(5, false);
                    t.InsertRow(5, false);
                    t.InsertCell(2);
                    t.AddLeftText(_TL("ZONA LOGICA N.: ") + (i + 1).ToString(), fontU);
                    
                    t.InsertRow(5, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Nome Zona: "), fontB);
                    t.InsertCell(1);
                    t.AddLeftText(BITMAP8.GetAsciiString(eeprom.stringhe.zona[i]), font);

                    t.InsertRow(5, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Morsetto fisico: ")??"", fontB);
                    // All 16 bits set mark an unassigned terminal: the loop clears non_assegnata
                    // as soon as one bit is zero, so only 0xFFFF becomes -1.
                    int mFisico = z.zona_fisica.IntValue;
                    bool non_assegnata = true;
                    for (int j = 0; j < 16; j++) if (z.zona_fisica.GetAt(j)==false) non_assegnata = false;
                    if (non_assegnata) mFisico = -1;
                    if (mFisico < 0)
                    {
                        t.InsertCell(2);
                        t.AddLeftText(_TL("Non assegnato"), font);
                    }
                    else
                    {
                        GestoreZone.PosizioniZona pos;
                        int numero,morsetto;
                        bool uscita_quadro_ausiliario;
                        // ReverseSearch turns the physical index into a location such as CENTRALE,
                        // TASTIERA or SATELLITE, a device number and a terminal index, which
                        // together build the label.
                        GestoreZone.ReverseSearch(mFisico, out pos, out numero, out morsetto, out uscita_quadro_ausiliario);
                        string des_morsetto = pos.ToString();
                        // Keypad and satellite locations add the device number, e.g. "SATELLITE
                        // N.3".
                        if (pos == GestoreZone.PosizioniZona.SATELLITE || pos == GestoreZone.PosizioniZona.TASTIERA) des_morsetto += " N." + numero;
                        if (pos == GestoreZone.PosizioniZona.SATELLITE)
                        {
                            // The satellite's stored type picks the class that names its
                            // terminals; numero is used 1-based here, hence numero - 1. A null
                            // result leaves only the location and number.
                            Satellite s = Satellite.GetSatellite(eeprom.tipo_satelliti[numero-1].IntValue);
                            if (s != null)
                                des_morsetto += " " + s.GetDescrizioneMorsetto(morsetto);
                        }
                        else if (pos == GestoreZone.PosizioniZona.CENTRALE)
                        {
                            // Terminals on the central unit are named by the central-unit
                            // satellite class.
                            Satellite s = new TIPO_SAT_CENATRALE();
                            des_morsetto += " " + s.GetDescrizioneMorsetto(morsetto);
                        }

                        t.InsertCell(2);
                        t.AddLeftText(des_morsetto, font);
                    }

                    t.InsertRow(5, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Tipo Zona profilo P1:") + " ", fontB);
                    t.InsertCell(1);
                    t.AddLeftText(GetFlagString(z.FLAG_TIPO, z.tipo), font);

                    // Only the label is printed for profile P2.
                    t.InsertRow(5, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Tipo Zona profilo P2:") + " ", fontB);

                    t.InsertRow(5, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Proprietà profilo P1:") + " ", fontB);
                    // Set property flags are laid out three per row after the label.
                    List<FlagContainer> opt = new List<FlagContainer>();
                    opt.AddRange(GetParaters(z.attributi, z.FLAG_OPZIONI));
                    int count = 0;
                    foreach (FlagContainer o in opt)
                    {
                        if (o.Get())
                        {
                            // The extra increment makes each wrap use up two counts. Flags 1 to 3
                            // fill the first row after the label; the 4th starts a new row with an
                            // empty first cell (count goes from 3 to 5); the next wrap comes at
                            // count 7 with the 7th flag. So every row holds three descriptions in
                            // its last three columns.
                            if (count++ % 4 == 3)
                            {
                                t.InsertRow(10, false);
                                t.InsertCell(1, "");
                                count++;
                            }
                            t.InsertCell(1);
                            t.AddLeftText(o.descrizione, font);
                        }
                    }

                    t.InsertRow(5, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Accensioni Profilo 1:") + " ", fontB);
                    string accs = "";
                    // Arming modes from accensioni bits 0 to 3 are joined on one line; e.g. bits 0
                    // and 2 give "ON  AREA  ".
                    if (z.accensioni.GetAt(0)) accs += _TL("ON") + "  ";
                    if (z.accensioni.GetAt(1)) accs += _TL("HOME") + "  ";
                    if (z.accensioni.GetAt(2)) accs += _TL("AREA") + "  ";
                    if (z.accensioni.GetAt(3)) accs += _TL("PERIMETRO") + "  ";
                    t.InsertCell(3);
                    t.AddLeftText(accs, font);

                    t.InsertRow(5, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Associazione OC:") + " ", fontB);
                    string ocs = "";
                    // GetIntValue in OC style prints the stored index plus one, or 0 when every
                    // bit is set; e.g. a stored 4 prints 5.
                    if (GetIntValue(z.oc[0],true) < 256) ocs += GetIntValue(z.oc[0],true) + "  ";
                    if (GetIntValue(z.oc[1],true) < 256) ocs += GetIntValue(z.oc[1],true) + "  ";
                    if (GetIntValue(z.oc[2],true) < 256) ocs += GetIntValue(z.oc[2],true) + "  ";
                    if (GetIntValue(z.oc[3],true) < 256) ocs += GetIntValue(z.oc[3],true) + "  ";
                    t.InsertCell(3);
                    t.AddLeftText(ocs, font);

                    // Hardware options come from attributi_hw bits 0 to 3 and use the same
                    // three-per-row wrap; the block is skipped when none is set.
                    List<string> extra_options = new List<string>(); 
                    if (z.attributi_hw.GetAt(0)) extra_options.Add(_TL("Segnala Tamper"));
                    if (z.attributi_hw.GetAt(1)) extra_options.Add(_TL("Zona in TEST"));
                    if (z.attributi_hw.GetAt(2)) extra_options.Add(_TL("Disabilita sopravvivenza radio"));
                    if (z.attributi_hw.GetAt(3)) extra_options.Add(_TL("Attiva Switch Alarm"));
                    if (extra_options.Count > 0)
                    {
                        t.InsertRow(5, false);
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Altre opzioni:"), fontB);
                        count = 0;
                        foreach (string o in extra_options)
                        {
                            if (count++ % 4 == 3)
                            {
                                t.InsertRow(5, false);
                                t.InsertCell(1, "");
                                count++;
                            }
                            t.InsertCell(1);
                            t.AddLeftText(o, font);
                        }
                    }

                    t.InsertRow(5, false);
                }
            }
        }

        /// <summary>
        /// Prints only the tamper-exclusion mark, read from bit 6 of general parameter byte 0.
        /// </summary>
        private void PrintDatiZoneAnd(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 40, 45, 45, 45};
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE AND ZONE"), fontB);

            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(5, false);
            t.InsertRow(5, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Esclusione Tamper:") + " ", fontI);
            t.InsertCell(1);
            if (eeprom.param_gen.param[0].GetAt(6)) t.AddLeftText("X", fontB);
            else t.AddLeftText("-", font);

            t.InsertRow(5, false);

            t.InsertRow(5, false);
        }

        /// <summary>
        /// Prints the heading, the rule line and a spacer; no output data is read.
        /// </summary>
        private void PrintDatiUscite(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 65, 130 };
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE USCITE"), fontB);

            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(5, false);
        }

        /// <summary>
        /// Prints the central relay's tamper and fire triggers and command mode, then the same for
        /// each satellite relay with a non-zero timing.
        /// </summary>
        private void PrintDatiRele(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 65, 140 };
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE RELE'"), fontB);

            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(5, false);
            t.InsertRow(5, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("RELE' CENTRALE") + " ", fontU);

            t.InsertRow(4, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Attiva con Tamper"), fontI);
            t.InsertCell(1);
            // Bit 0 of the tamper and fire parameter bytes gives the central relay's marks.
            if (eeprom.tamper.param.GetAt(0)) t.AddLeftText("X", fontB);
            else t.AddLeftText("-", font);

            t.InsertRow(4, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Attiva con Fire"), fontI);
            t.InsertCell(1);
            if (eeprom.fire.param.GetAt(0)) t.AddLeftText("X", fontB);
            else t.AddLeftText("-", font);
                        
            t.InsertRow(4, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Modo comando:"), fontI);
            // The command mode text comes from QTime formatting the stored timing bitmap.
            QTime q_ora = new QTime();
            q_ora.AssignBitmap(eeprom.tempi.rele_cen);
            t.InsertCell(1);
            t.AddLeftText(q_ora.ToString(), font);

            t.InsertRow(5, false);
            for (int i = 0; i < RaptorEEprom.MAX_SATELLITI; i++)
            {
                // A zero timing hides a satellite relay; otherwise bit i of the tamper and fire
                // satellite-relay bitmaps gives its marks.
                if (eeprom.tempi.rele_sat[i].IntValue > 0)
                {
                    t.InsertRow(8, false);

                    t.InsertCell(1);
                    t.AddLeftText(_TL("Relè Satellite") + " "+(i+1).ToString(), fontU);
                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Attiva con Tamper"), fontI);
                    t.InsertCell(1);
                    if (eeprom.tamper.rele_sat.GetAt(i)) t.AddLeftText("X", fontB);
                    else t.AddLeftText("-", font);

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Attiva con Fire"), fontI);
                    t.InsertCell(1);
                    if (eeprom.fire.rele_sat.GetAt(i)) t.AddLeftText("X", fontB);
                    else t.AddLeftText("-", font);

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Modo comando:"), fontI);
                    QTime q = new QTime();
                    q.AssignBitmap(eeprom.tempi.rele_sat[i]);
                    t.InsertCell(1);
                    t.AddLeftText(q.ToString(), font);
                }
            }

            t.InsertRow(5, false);
        }

        /// <summary>
        /// Prints five timing values for every sector, active or not, then repeats the satellite
        /// list with type and associated device.
        /// </summary>
        private void PrintDatiTemporizzazioni(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 65, 140 };
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE TEMPORIZZAZIONI"), fontB);

            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(6, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("TEMPI"), fontU);
            for (int i = 0; i < RaptorEEprom.MAX_SETTORI; i++)
            {
                t.InsertRow(4, false);
                QTime q = new QTime();
                // Per sector, index 1 is the entry time and index 0 the exit time, both formatted
                // by QTime; indexes 2, 3 and 4 are printed as raw integers in the default font.
                q.AssignBitmap(eeprom.tempi_settori[i][1]);
                t.InsertCell(1);
                t.AddLeftText(_TL("Ingresso 1"), fontI);
                t.InsertCell(1);
                t.AddLeftText(q.ToString(), font);

                t.InsertRow(4, false);
                q = new QTime();
                q.AssignBitmap(eeprom.tempi_settori[i][0]);
                t.InsertCell(1);
                t.AddLeftText(_TL("Uscita 1"), fontI);
                t.InsertCell(1);
                t.AddLeftText(q.ToString(), font);

                t.InsertRow(4, false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Preavviso PO"), fontI);
                t.InsertCell(1);
                t.AddLeftText(GetIntValue(eeprom.tempi_settori[i][2]).ToString());

                t.InsertRow(4, false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Tempo Ronda"), fontI);
                t.InsertCell(1);
                t.AddLeftText(GetIntValue(eeprom.tempi_settori[i][3]).ToString());

                t.InsertRow(4, false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Tempo And"), fontI);
                t.InsertCell(1);
                t.AddLeftText(GetIntValue(eeprom.tempi_settori[i][4]).ToString());
            }
            
            // Two header labels, each on its own row, before the satellite rows.
            t.InsertRow(4, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Tipologia"),fontI);
            t.InsertRow(4, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Dispositivo associato"),fontI);

            // Same bus numbering and device lookup as PrintDatiSatelliti.
            for (int i = 0; i < RaptorEEprom.MAX_SATELLITI; i++)
            {
                if (eeprom.param_gen.bmp_satelliti.GetAt(i))
                {
                    string num = (i + 1).ToString();
                    string num1 = (i + 1).ToString();
                    if (i > 15)
                        num1 = (i - 15).ToString();

                    string num2 = "1";
                    if (i > 15) num2 = "2";

                    // aggiungo uno spazietto se num è ad una cifra
                    if (num.Length == 1) num += "  ";
                    if (num1.Length == 1) num1 += "  ";

                    string all = string.Format(_TL("Satellite {0}  |  N° {1} BUS {2}")+" ", num, num1, num2);

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(all, font);
                    t.InsertCell(1);
                    t.AddLeftText(GetFlagString(eeprom.FLAG_TIPO_SATELLITE, eeprom.tipo_satelliti[i]), font);
                    string tcm = "";
                    for (int k = 0; k < eeprom.sat_tcm.Length; k++)
                    {
                        if (eeprom.sat_tcm[k].IntValue == i) tcm = (k + 1).ToString();
                    }
                    t.InsertCell(1);
                    t.AddLeftText(tcm, font);
                }
            }
        }

        /// <summary>
        /// Prints three blocks: users with a non-blank name string, user profiles with at least one
        /// option set, and, per profile, the remote-control channels that have a function.
        /// </summary>
        private void PrintDatiCodici(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 65, 140 };
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE CODICI"), fontB);

            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(4, false);
            t.InsertRow(4, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Codici cliente"), fontB);
            for (int i = 0; i < RaptorEEprom.MAX_UTENTI; i++)
            {
                string s = "";
                // Users beyond the stored string array get an empty name and are skipped like
                // blank ones.
                if (eeprom.stringheEep.utente.Length > i)
                    s += BITMAP8.GetAsciiString(eeprom.stringheEep.utente[i]).Trim();
                if (s != "")
                {
                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(eeprom.GetNomeUtente(i),fontU);

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Stringa Utente"), fontI);
                    t.InsertCell(1);
                    t.AddLeftText(s, font);

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Numero Profilo"), fontI);
                    t.InsertCell(1);
                    // Profile number in OC style: the stored value plus one, or 0 when all bits
                    // are set.
                    t.AddLeftText(GetIntValue(eeprom.utente[i].profilo,true).ToString(), font);

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Attributi"),fontI);
                    t.InsertCell(1);
                    // Each set attribute fills the open value cell; then a new row opens with an
                    // empty label cell and a fresh value cell. The list runs down the second
                    // column and leaves one empty row after the last flag.
                    List<FlagContainer> fc = new List<FlagContainer>();
                    fc.AddRange(GetParaters(eeprom.utente[i].attributi, eeprom.utente[i].FLAG_ATTRIBUTI));
                    foreach (FlagContainer f in fc)
                    {
                        if (f.Get())
                        {
                            t.AddLeftText(f.descrizione,font);
                            t.InsertRow(4, false);
                            t.InsertCell(1, "");
                            t.InsertCell(1);
                        }
                    }

                    t.InsertRow(15, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Settori associati"), fontI);
                    t.InsertCell(1);
                    StringBuilder sb = new StringBuilder();
                    bool allSet = true;
                    for (int j = 0; j < RaptorEEprom.MAX_SETTORI; j++)
                    {
                        if (eeprom.utente[i].settori.GetAt(j))
                        {
                            if (sb.Length > 0) sb.Append(" - ");
                            // Sector numbers are padded to two digits, e.g. "01 - 05".
                            sb.Append((j + 1).ToString("00"));
                        }
                        else allSet = false;
                    }
                    if (allSet) t.AddLeftText(_TL("Tutti i settori: da 1 a 64"), font);
                    else t.AddLeftText(sb.ToString(), font);
                    
                }
            }

            t.InsertRow(4, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Profili Utente"), fontB);
            for (int i = 0; i < RaptorEEprom.MAX_PROFILI_UTENTE; i++)
            {
                List<FlagContainer> fc = new List<FlagContainer>();
                // Options from four bytes are merged; a profile prints only if any of them is set,
                // which the loop below checks with an early break.
                fc.AddRange(GetParaters(eeprom.prof_utente[i].opzioni[0], eeprom.prof_utente[i].FLAG_OPZIONI_0));
                fc.AddRange(GetParaters(eeprom.prof_utente[i].opzioni[1], eeprom.prof_utente[i].FLAG_OPZIONI_1));
                fc.AddRange(GetParaters(eeprom.prof_utente[i].opzioni[2], eeprom.prof_utente[i].FLAG_OPZIONI_2));
                fc.AddRange(GetParaters(eeprom.prof_utente[i].opzioni[3], eeprom.prof_utente[i].FLAG_OPZIONI_3));
                
                bool setted = false;
                foreach (FlagContainer f in fc) if (f.Get()) { setted = true; break; }
                if (setted)
                {
                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Profilo") + " " + (i + 1).ToString(), fontU);
                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Opzioni:"), fontI);
                    t.InsertCell(1);
                    foreach (FlagContainer f in fc)
                    {
                        if (f.Get())
                        {
                            t.AddLeftText(f.descrizione, font);
                            t.InsertRow(4, false);
                            t.InsertCell(1, "");
                            t.InsertCell(1);
                        }
                    }
                }
            }

            t.InsertRow(4, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Telecomando"),fontB);
            for (int i = 0; i < RaptorEEprom.MAX_PROFILI_UTENTE; i++)
            {
                Dictionary<string, BITMAP_N> all = new Dictionary<string, BITMAP_N>();
                for (int j = 0; j < 8; j++)
                {
                    // A channel counts when the low six bits (mask 0x3F) of its first byte are
                    // non-zero; its function name is then matched on the full byte.
                    if (GetIntValue(eeprom.prof_utente[i].f_tcm[j][0], false, 0x3F) > 0)
                    {
                        // Channels 1 to 4 are labelled by number and 5 to 8 as "5+1" to "5+4": j =
                        // 6 gives "5+3".
                        if (j < 4) all.Add((j + 1).ToString(), eeprom.prof_utente[i].f_tcm[j][0]);
                        else all.Add("5+" + (j - 3).ToString(), eeprom.prof_utente[i].f_tcm[j][0]);
                    }
                }
                if (all.Count > 0)
                {
                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Profilo")+" "+(i+1).ToString(),fontU);
                }
                foreach (string k in all.Keys)
                {
                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Canale") + " " + k, fontI);
                    t.InsertCell(1);
                    t.AddLeftText(GetFlagString(eeprom.prof_utente[i].FLAG_FUNZIONI, all[k]), font);
                }
                // A spacer follows only profiles that printed a channel.
                if (all.Count > 0) t.InsertRow(4, false);
            }
        }

        /// <summary>
        /// For each configured phone number, prints its user, number, retries, protocol, interface,
        /// per-sector accounts, associated events and zones. It then prints zone codes with voice
        /// words, global dialler options, GSM options and technical channels.
        /// </summary>
        private void PrintDatiTelefonico(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 65, 140 };
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE TELEFONICO"), fontB);

            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(4, false);
            t.InsertRow(4, false);
            t.InsertCell(1);
            t.AddLeftText("Profili",fontB);
            
            for (int i = 0; i < RaptorEEprom.MAX_NTEL; i++)
            {
                Ntel n = eeprom.ntel[i];
                // Numbers are stored as nibble-encoded digits; an entry whose decoded number is
                // blank is skipped.
                string num = BITMAP8.GetCrossNibbleNumericString(eeprom.tel_numero[i]).Trim();
                if (num != "")
                {
                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Numero telefonico") + " "+(i+1).ToString(), fontU);
                    
                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Utente"), fontI);
                    t.InsertCell(1);
                    // The user index is printed in OC style: stored value plus one, or 0 when all
                    // bits are set.
                    t.AddLeftText(GetIntValue(n.utente, true).ToString(), font);

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Numero telefonico"), fontI);
                    t.InsertCell(1);
                    t.AddLeftText(num,font);

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Numero tentativi"), fontI);
                    t.InsertCell(1);
                    t.AddLeftText(GetIntValue(n.tentativi).ToString(), font);

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Protocollo"), fontI);
                    t.InsertCell(1);
                    // Protocol and interface share one byte. Mask 0x0F compares the low nibble
                    // against the protocol flags, and the high nibble is moved into a new byte for
                    // the interface lookup; e.g. 0x32 gives protocol value 2 and interface value
                    // 3.
                    t.AddLeftText(GetFlagString(n.FLAG_PROTOCOLLI, n.intf_prot, 0x0F), font);

                    BITMAP8 bIntf = new BITMAP8();
                    bIntf.FromInt(((n.intf_prot.IntValue & 0xF0) >> 4));

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Interfaccia"), fontI);
                    t.InsertCell(1);
                    t.AddLeftText(GetFlagString(n.FLAG_INTERFACCE, bIntf), font);

                    // One row per sector, for all MAX_SETTORI sectors, whether or not an account
                    // is set.
                    for (int j = 0; j < RaptorEEprom.MAX_SETTORI; j++)
                    {
                        t.InsertRow(4, false);
                        t.InsertCell(1);
                        t.AddLeftText(_TL("N. Sett / Account"), fontI);
                        t.InsertCell(1);
                        t.AddLeftText((j + 1).ToString()+"  /  "+BITMAP8.GetCrossNibbleNumericString(n.settore_account[j].account), font);
                    }

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Associazione Eventi"), fontI);
                    // Event bytes 0 to 3 are decoded with the audio event flag table of the same
                    // index; a flag prints when its AND with the number's event byte is non-zero.
                    for (int j = 0; j < 4; j++)
                    {
                        BITMAP8[] bit=null;
                        if (j == 0) bit = eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_0;
                        else if (j == 1) bit = eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_1;
                        else if (j == 2) bit = eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_2;
                        else bit = eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_3;
                        foreach (BITMAP8 b in bit)
                        {
                            if (eeprom.ntel[i].eventi[j].GetAND(b).ToInt() > 0)
                            {
                                t.InsertRow(4, false);
                                t.InsertCell(1, "");
                                t.InsertCell(1);
                                t.AddLeftText(b.Descrizione);
                            }
                        }

                    }

                    t.InsertRow(5, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Zone associate:"), fontI);
                    StringBuilder sb = new StringBuilder();
                    int count = 0;
                    // Same twenty-per-line zone chunking as the sector printout; here "all zones"
                    // is recognised by count reaching MAX_ZONE.
                    for (int j = 0; j < RaptorEEprom.MAX_ZONE; j++)
                    {
                        if (n.zone[j / 8].GetAt(j % 8))
                        {
                            count++;
                            if (sb.Length > 0) sb.Append(" - ");
                            sb.Append((j + 1).ToString("000"));
                            if (count % 20 == 0) sb.Append(";");
                        }
                    }
                    if (count == RaptorEEprom.MAX_ZONE)
                    {
                        t.InsertRow(3, false);
                        t.InsertCell(4);
                        t.AddLeftText(_TL("Tutte le zone"), font);
                        t.InsertRow(4, false);
                    }
                    else
                    {
                        string[] righe = sb.ToString().Split(new char[] { ';' });
                        foreach (string r in righe)
                        {
                            t.InsertRow(3, false);
                            t.InsertCell(4);
                            t.AddLeftText(r.Trim().Trim(new char[] { '-' }).Trim(), font);

                        }
                        t.InsertRow(4, false);
                    }
                }
            }

            t.InsertRow(4, false);
            t.InsertRow(4, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Codici Zona"), fontB);
            // The zone codes block covers zones with a non-blank name string.
            for (int i = 0; i < RaptorEEprom.MAX_ZONE; i++)
            {
                string num = BITMAP8.GetAsciiString(eeprom.stringhe.zona[i]).Trim();
                if (num != "")
                {
                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText("Zona N. "+(i+1).ToString(),fontU);

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText("Stringa",fontI);
                    t.InsertCell(1);
                    t.AddLeftText(num,font);

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText("Codice di Zona",fontI);
                    t.InsertCell(1);
                    // The zone code is matched on the low five bits (mask 0x1F); the same byte
                    // printed in OC style gives the Fast value.
                    t.AddLeftText(GetFlagString(eeprom.fast_sia_def.FLAG_CODLINEE, eeprom.fast_sia_def.ch_linee[i], 0x1F), font);

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText("Fast",fontI);
                    t.InsertCell(1);
                    t.AddLeftText(GetIntValue(eeprom.fast_sia_def.ch_linee[i], true).ToString(),font);

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText("Opzioni",fontI);
                    t.InsertCell(1);
                    List<FlagContainer> le = new List<FlagContainer>();
                    // Voice options use the same running list as the user attributes: one set flag
                    // per row in the second column.
                    le.AddRange(GetParaters(eeprom.vocale_zona[i].param, eeprom.vocale_zona[i].FLAG_VOC_PARAM));
                    foreach (FlagContainer f in le)
                    {
                        if (f.Get())
                        {
                            t.AddLeftText(f.descrizione, font);
                            t.InsertRow(4, false);
                            t.InsertCell(1, "");
                            t.InsertCell(1);
                        }
                    }
                    // Each voice word index takes 9 bits: 8 from parole and the ninth from
                    // parole_aux bit k, so a stored 10 with its aux bit set becomes 266.
                    int w = eeprom.vocale_zona[i].parole[0].IntValue;
                    int w1 = eeprom.vocale_zona[i].parole[1].IntValue;
                    int w2 = eeprom.vocale_zona[i].parole[2].IntValue;
                    int w3 = eeprom.vocale_zona[i].parole[3].IntValue;
                    if(eeprom.vocale_zona[i].parole_aux.GetAt(0))  w += 256;
                    if(eeprom.vocale_zona[i].parole_aux.GetAt(1))  w1 += 256;
                    if(eeprom.vocale_zona[i].parole_aux.GetAt(2))  w2 += 256;
                    if(eeprom.vocale_zona[i].parole_aux.GetAt(3))  w3 += 256;
                    // The word list file is read again for every printed zone. Indexes missing
                    // from it print no Fonia row, and index 0 never matches because LoadWordList
                    // drops codes below 1.
                    Dictionary<int,string> wLst = LoadWordList();
                    if (wLst.ContainsKey(w))
                    {
                        t.InsertRow(4, false);
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Fonia 1"), fontI);
                        t.InsertCell(1);
                        t.AddLeftText(wLst[w],font);
                    }
                    if (wLst.ContainsKey(w1))
                    {
                        t.InsertRow(4, false);
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Fonia 2"), fontI);
                        t.InsertCell(1);
                        t.AddLeftText(wLst[w1],font);
                    }
                    if (wLst.ContainsKey(w2))
                    {
                        t.InsertRow(4, false);
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Fonia 3"), fontI);
                        t.InsertCell(1);
                        t.AddLeftText(wLst[w2],font);
                    }
                    if (wLst.ContainsKey(w3))
                    {
                        t.InsertRow(4, false);
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Fonia 4"), fontI);
                        t.InsertCell(1);
                        t.AddLeftText(wLst[w3], font);
                    }

                    t.InsertRow(4, false);
                }
            }

            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("Opzioni del comunicatore telefonico"),fontU);
            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Pausa tra tentativi"),fontI);
            t.InsertCell(1);
            // The global dialler values are printed as raw integers.
            t.AddLeftText(GetIntValue(eeprom.parTelGlobali.pausa_tent,false).ToString(),font);
            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Numero ripetizioni"),fontI);
            t.InsertCell(1);
            t.AddLeftText(GetIntValue(eeprom.parTelGlobali.ripetizioni,false).ToString(),font);
            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Numero squilli"),fontI);
            t.InsertCell(1);
            t.AddLeftText(GetIntValue(eeprom.parTelGlobali.squilli_entr,false).ToString(),font);
            List<FlagContainer> lb = new List<FlagContainer>();
            t.InsertRow(4, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Opzioni"),fontI);
            t.InsertCell(1);
            // Set global options are listed one per row in the second column, as with the user
            // attributes.
            lb.AddRange(GetParaters(eeprom.parTelGlobali.opzioni, eeprom.parTelGlobali.FLAG_OPZIONI));
            foreach (FlagContainer f in lb)
            {
                if (f.Get())
                {
                    t.AddLeftText(f.descrizione, font);
                    t.InsertRow(4, false);
                    t.InsertCell(1, "");
                    t.InsertCell(1);
                }
            }
            lb.Clear();

            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("Opzioni GSM"),fontU);
            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Limitatore SMS"),fontI);
            t.InsertCell(1);
            // The SMS limiter is printed as a raw integer.
            t.AddLeftText(GetIntValue(eeprom.parTelGlobali.limitSMS).ToString(),font);
            // Bits 0 and 1 of opzioni2 each add a marked row, only when set.
            if (eeprom.parTelGlobali.opzioni2.GetAt(0))
            {
                t.InsertRow(4, false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Abilita controllo credito"), fontI);
                t.InsertCell(1);
                t.AddLeftText("X", fontB);
            }
            if (eeprom.parTelGlobali.opzioni2.GetAt(1))
            {
                t.InsertRow(4,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Abilita RTC da GSM"), fontI);
                t.InsertCell(1);
                t.AddLeftText("X", fontB);
            }
            t.InsertRow(4,false);
            
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("Codici Tecnici"),fontU);
            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Canale Fire"),fontI);
            t.InsertCell(1);
            // Technical channels keep the top three bits of the low byte (mask 0xe0) and print in
            // OC style; e.g. 0xA3 keeps 0xA0 and prints 161.
            t.AddLeftText(GetIntValue(eeprom.fast_sia_def.ch_fire, true, 0xe0).ToString(),font);
            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Canale Tamper"),fontI);
            t.InsertCell(1);
            t.AddLeftText(GetIntValue(eeprom.fast_sia_def.ch_tamper, true, 0xe0).ToString(),font);
            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Canale Watch-Dog"),fontI);
            t.InsertCell(1);
            t.AddLeftText(GetIntValue(eeprom.fast_sia_def.ch_wd, true, 0xe0).ToString(),font);
            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Canale Mancanza rete"),fontI);
            t.InsertCell(1);
            t.AddLeftText(GetIntValue(eeprom.fast_sia_def.ch_ac, true, 0xe0).ToString(),font);
            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Canale Accensione"),fontI);
            t.InsertCell(1);
            t.AddLeftText(GetIntValue(eeprom.fast_sia_def.ch_arm, true, 0xe0).ToString(),font);
        }

        /// <summary>
        /// Prints the weekly timer's programmed operations per day, then the holiday ranges.
        /// </summary>
        private void PrintDatiProgOrario(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 65, 140 };
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE PROGRAMMATORE ORARIO"), fontB);

            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(4, false);
            t.InsertRow(4, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Programmatore orario"), fontB);

            // Day index 0 is Monday and 6 is Sunday; each day has 16 operation slots, and only
            // those with a non-zero type are listed.
            for (int i = 0; i < 7; i++)
            {
                string giorno = "";
                if (i == 0) giorno = _TL("Lunedì");
                if (i == 1) giorno = _TL("Martedì");
                if (i == 2) giorno = _TL("Mercoledì");
                if (i == 3) giorno = _TL("Giovedì");
                if (i == 4) giorno = _TL("Venerdì");
                if (i == 5) giorno = _TL("Sabato");
                if (i == 6) giorno = _TL("Domenica");
                List<string> ops = new List<string>();
                for (int j = 0; j < 16; j++)
                {
                    int hh = eeprom.progr_orario.giorno[i].operazione[j].ora.IntValue;
                    int mm = eeprom.progr_orario.giorno[i].operazione[j].minuto.IntValue;

                    string val;
                    // Operation names come from day 0's flag table for every day.
                    val = GetFlagString(eeprom.progr_orario.giorno[0].FLAG_OPERAZIONE, eeprom.progr_orario.giorno[i].operazione[j].tipo);

                    // Hour and minute are not zero-padded, so 7 and 5 print as 7:5; the format
                    // string is translated first and must keep {0} to {3}.
                    if (eeprom.progr_orario.giorno[i].operazione[j].tipo.IntValue > 0)
                        ops.Add(string.Format(_TL("Operazione N° {0}     {1}:{2} {3} "), j + 1, hh, mm, val));
                }
                // Days with no listed operation print no heading.
                if (ops.Count > 0)
                {
                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(giorno, fontU);
                    foreach (string s in ops)
                    {
                        // Each operation sits in the second column under its day heading.
                        t.InsertRow(4, false);
                        t.InsertCell(1);
                        t.InsertCell(1);
                        t.AddLeftText(s, font);
                    }
                }
            }

            t.InsertRow(4, false);
            t.InsertRow(4, false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Festività"), fontB);
            // Ten holiday slots; a zero start day marks an unused one.
            for (int i = 0; i < 10; i++)
            {
                if (eeprom.festivita[i].giorno_inf.IntValue > 0)
                {
                    int g_inf = eeprom.festivita[i].giorno_inf.IntValue;
                    int g_sup = eeprom.festivita[i].giorno_sup.IntValue;
                    // mese_inf packs both months: the low nibble is the start month and the high
                    // nibble the end month, e.g. 0x53 gives March to May; giorno_sup holds the end
                    // day.
                    int m_inf = eeprom.festivita[i].mese_inf.ToInt() & 0x0F;
                    int m_sup = (eeprom.festivita[i].mese_inf.ToInt() & 0xF0)>>4;
                    // Dates use the current year. An impossible date throws and is caught, leaving
                    // today's date in whichever of the two was not yet built: if only the end date
                    // fails, the start date stays as computed.
                    int adesso = DateTime.Now.Year;
                    DateTime da = DateTime.Today;
                    DateTime fino = DateTime.Today;
                    try
                    {
                        da = new DateTime(adesso, m_inf, g_inf);
                        fino = new DateTime(adesso, m_sup, g_sup);
                    }
                    catch { ;}

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Festività ") + " " + (i + 1).ToString(),fontI);
                    t.InsertCell(1);
                    t.AddLeftText(da.ToShortDateString()+" - "+fino.ToShortDateString(),font);
                }
            }

        }

        /// <summary>
        /// Lists each enabled access key with its associated user and emergency mark.
        /// </summary>
        private void PrintDatiAccessi(QPrintFacility.QPage qp)
        {
            int[] c_dim = new int[] { 65, 140 };
            QPrintFacility.QTable t = GetNewTable(qp, c_dim);
            t.InsertRow(4, false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE ACCESSI"), fontB);

            t.InsertRow(1, false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(4, false);
            for (int i = 0; i < RaptorEEprom.MAX_ATTUATORI; i++)
            {
                string num = _TL("Chiave") + " " + (i + 1).ToString();
                // Enable bits are packed eight per byte: key i is bit i % 8 of byte i / 8.
                if (eeprom.attuatEnable[i / 8].GetAt(i % 8))
                {
                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(num, fontU);

                    t.InsertRow(4, false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Utente associato"), fontI);
                    t.InsertCell(1);
                    // The user number is the low 15 bits in OC style, and bit 15 flags an
                    // emergency key; e.g. 0x8004 prints user 5 and an emergency mark.
                    t.AddLeftText(GetIntValue(eeprom.attuat2user[i],true,0x7FFF).ToString(), font);

                    if (eeprom.attuat2user[i].GetAt(15))
                    {
                        t.InsertRow(4, false);
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Chiave emergenza"), fontI);
                        t.InsertCell(1);
                        t.AddLeftText("X", fontB);
                    }


                    t.InsertRow(4, false);
                }
            }
        }

        /// <summary>
        /// Reads the voice word list for the current language and panel model from the Languages
        /// folder into a map from code to word.
        /// </summary>
        private Dictionary<int, string> LoadWordList()
        {
            string voc_file = ".\\Languages\\" + RaptorClass.mainP.GestoreLingua.language_id + "." + RaptorClass.IDCentrale + ".wordlist.lng";
            Dictionary<int, string> wList = new Dictionary<int, string>();
            try
            {
                if (File.Exists(voc_file))
                {
                    using (StreamReader sr = new StreamReader(voc_file, UTF8Encoding.UTF8))
                    {
                        string riga;
                        while ((riga = sr.ReadLine()) != null)
                        {
                            // Lines are trimmed, tabs turn into spaces and text is uppercased; the
                            // first token is the code and only the second is kept, so "12\tporta
                            // aperta" maps 12 to "PORTA". Two spaces in a row produce an empty
                            // token, which then becomes the word.
                            riga = riga.Trim().Replace("\t", " ").ToUpper();
                            if (riga != "" && riga.Split(new char[] { ' ' }).Length >= 2)
                            {
                                int c = QConvert.GetIntOrZero(riga.Split(new char[] { ' ' })[0]);
                                string s = riga.Split(new char[] { ' ' })[1].Trim();
                                // Codes of 0, including text that GetIntOrZero cannot parse, are
                                // dropped, and on duplicate codes the first entry wins.
                                if (c > 0 && !wList.ContainsKey(c))
                                    wList.Add(c, s);
                            }
                        }
                    }
                }
            }
            catch { ;}
            // A missing file or any read error returns whatever was loaded so far, possibly an
            // empty map.
            return wList;
        }

        #endregion

        #region METODI DI PROGETTAZIONE STAMPA

        /// <summary>
        /// Chains a table under the previous one with the default DeltaY gap.
        /// </summary>
        private QPrintFacility.QTable GetNewTable(QPrintFacility.QPage qp, params int[] columns_dim)
        {
            return GetNewTable(DeltaY, qp, columns_dim);
        }

        /// <summary>
        /// The first table on a page starts at StartX, StartY; each later one is inserted relative
        /// to the page's last table, with zero x offset and deltaY below it. Every table gets the
        /// same StartY restart and MaxY height limit, then becomes the page's last table for the
        /// next call.
        /// </summary>
        private QPrintFacility.QTable GetNewTable(int deltaY, QPrintFacility.QPage qp, params int[] columns_dim)
        {
            QPrintFacility.QTable tn=null;
            QPrintFacility.QTable last = null;
            if(ht_last_table.ContainsKey(qp))last = ht_last_table[qp];
            if(last==null) tn = qp.InsertDinamicTable(StartX, StartY, columns_dim);
            else tn = qp.InsertDinamicTable(last, 0, deltaY, columns_dim);
            tn.partenza_nuova_tabella_Y = StartY;
            tn.altezza_massima_tabella = MaxY;
            if (ht_last_table.ContainsKey(qp))ht_last_table[qp] = tn;
            else ht_last_table.Add(qp, tn);
            return tn;
        }

        /// <summary>
        /// Prints a raw dump of every non-filler EEPROM bitmap with a non-zero value: name, first
        /// and last byte address, and value, with preview.
        /// </summary>
        private void OldPrint()
        {
            Font fontN = new Font("Verdana", 10);
            Font fontB = new Font("Verdana", 10, FontStyle.Bold);
            Font fontNormal = new Font("Verdana", 8);

            QPrintFacility.QPrint qPrint = new QPrintFacility.QPrint();
            QPrintFacility.QPage qPage = qPrint.InsertPage();

            QPrintFacility.QTable tb = qPage.InsertStaicTable(10, 10, new int[] { 100, 100 });
            tb.InsertRow(10, false);
            tb.InsertCell(1);
            tb.AddLeftText("Cliente: " + RaptorClass.mainP.CodiceCliente + "      Tipo Centrale: " + RaptorClass.IDCentrale+"   -   VersioneEE: "+RaptorClass.VersioneEE, fontB);
            tb.InsertCell(1);
            tb.AddRightText("Data di stampa: " + DateTime.Now.ToString());

            QPrintFacility.QTable t = qPage.InsertDinamicTable(10, 20, new int[] { 90, 30, 30, 47 });
            t.partenza_nuova_tabella_Y = 20;
            t.altezza_massima_tabella = 290;
            t.InsertRow(10, false);
            t.InsertCell(1);
            tb.AddLeftText("Nome bitmap", fontB);
            t.InsertCell(1);
            tb.AddLeftText("address start", fontB);
            t.InsertCell(1);
            tb.AddLeftText("address end", fontB);
            t.InsertCell(1);
            tb.AddLeftText("value", fontB);
            
            
            foreach (BITMAP_N bm in this.eeprom.ToBitMapArray())
            {
                // Names containing "filler" in any letter case are skipped, as are bitmaps whose
                // value is zero.
                if ((!bm.Nome.ToLower().Contains("filler")) && bm.ToInt()>0)
                {
                    t.InsertRow(5, true);
                    t.InsertCell(1);
                    t.AddLeftText(bm.Nome, fontNormal);
                    t.InsertCell(1);
                    t.AddLeftText(bm.Address.ToString(), fontNormal);
                    t.InsertCell(1);
                    // The last address is inclusive: a 4-byte bitmap at address 100 ends at 103.
                    t.AddLeftText((bm.Address + bm.ByteCount - 1).ToString(), fontNormal);
                    t.InsertCell(1);
                    t.AddLeftText(bm.ToString(), fontNormal);
                }
            }
            qPrint.Print(true);
        }

        #endregion

        #region METODI DI APPOGGIO

        /// <summary>
        /// Returns the description of the first flag whose whole value equals valore, or an empty
        /// string when none does.
        /// </summary>
        private string GetFlagString(BITMAP_N[] flags, BITMAP_N valore)
        {
            foreach (BITMAP_N bmp in flags)
            {
                if (bmp.IntValue == valore.IntValue) return bmp.Descrizione;
            }
            return "";
        }

        /// <summary>
        /// Same match, but on masked values: the mask is built with the bit width of valore, and
        /// both the flag and valore are ANDed with it. With mask 0x0F, a stored 0x32 matches a flag
        /// of value 0x02.
        /// </summary>
        private string GetFlagString(BITMAP_N[] flags, BITMAP_N valore, int mask)
        {
            BITMAP_N bMask = new BITMAP_N(valore.ByteCount * 8).FromInt(mask);   
            foreach (BITMAP_N bmp in flags)
            {
                if (bmp.GetAND(bMask).IntValue == valore.GetAND(bMask).IntValue) return bmp.Descrizione;
            }
            return "";
        }

        /// <summary>
        /// Plain value, with no mask and no OC adjustment.
        /// </summary>
        private int GetIntValue(BITMAP_N bmp)
        {
            return GetIntValue(bmp, false, -1);
        }

        private int GetIntValue(BITMAP_N bmp, bool oc_style) { return GetIntValue(bmp, oc_style, -1); }
        /// <summary>
        /// Without oc_style, returns the value, ANDed with the mask when mask &gt;= 0. With
        /// oc_style, a value whose NOT is zero after masking, i.e. every bit one, gives 0, and any
        /// other gives value + 1, e.g. a stored 4 gives 5. A mask of -1 means no mask.
        /// </summary>
        private int GetIntValue(BITMAP_N bmp, bool oc_style, int mask)
        {
            BITMAP_N bMask = new BITMAP_N(bmp.ByteCount * 8).FromInt(mask);
            if (!oc_style)
            {
                if (mask >= 0) return bmp.GetAND(bMask).IntValue;
                else return bmp.IntValue;
            }
            else
            {
                if (mask >= 0)
                {
                    if (bmp.GetAND(bMask).GetNOT().IntValue == 0) return 0;
                    else return bmp.GetAND(bMask).IntValue + 1;
                }
                else
                {
                    if (bmp.GetNOT().IntValue == 0) return 0;
                    else return bmp.IntValue + 1;
                }
            }
        }

        /// <summary>
        /// Pairs the parameter bitmap with each flag definition, in order; callers treat Get() as
        /// whether that flag is set in the parameter and print descrizione. An empty flag array
        /// gives an empty result.
        /// </summary>
        private FlagContainer[] GetParaters(BITMAP_N parameter, BITMAP_N[] flags)
        {
            List<FlagContainer> lt = new List<FlagContainer>();
            foreach (BITMAP_N bmp in flags)
            {
                FlagContainer flag = new FlagContainer(parameter, bmp, bmp.Descrizione);
                lt.Add(flag);
            }
            return lt.ToArray();
        }

        #endregion

        #region"METODI PER IL CREAZIONE DI DOCUMENTI PDF"

        /// <summary>
        /// Converts each page frame of a multi-page TIFF into one PDF page, stretching the image to
        /// the full page, and reports progress on the shared bar. It returns false on any
        /// exception, and then no PDF is saved; Step is 1 because StartPrint set it.
        /// </summary>
        public bool TiffToPdf(string tiff_path, string pdf_path)
        {
            try
            {
                PdfDocument output = new PdfDocument();

                System.Drawing.Bitmap tiff = (Bitmap)Bitmap.FromFile(tiff_path);

                // Page frames, one per rendered page, set the bar's range.
                int frameCount = tiff.GetFrameCount(System.Drawing.Imaging.FrameDimension.Page);

                pgBar.Maximum = frameCount;
                pgBar.Value = 0;
                pgBar.Show();

                for (int i = 0; i < frameCount; i++)
                {
                    tiff.SelectActiveFrame(System.Drawing.Imaging.FrameDimension.Page, i);

                    // SelectActiveFrame changes which frame the bitmap shows, so the active frame
                    // is copied before it is drawn.
                    System.Drawing.Bitmap stampImage = new Bitmap(tiff);

                    PdfPage page = output.AddPage();
                    // A frame wider than it is tall switches its page to landscape.
                    if (stampImage.Width > stampImage.Height) page.Orientation = PdfSharp.PageOrientation.Landscape;

                    XGraphics g = XGraphics.FromPdfPage(page);
                    g.SmoothingMode = XSmoothingMode.HighQuality;

                    MemoryStream ms = new MemoryStream();
                    // The frame is encoded as PNG in memory so PdfSharp can load it as an XImage.
                    stampImage.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    XImage xStamp = XImage.FromStream(ms);
                    // Drawn at the page's full width and height in points, matching the zero
                    // margins used when rendering.
                    g.DrawImage(xStamp, 0, 0, page.Width.Point, page.Height.Point);
                    
                    stampImage.Dispose();
                    
                    pgBar.PerformStep();
                    pgBar.Refresh();
                    Application.DoEvents();
                }
                tiff.Dispose();
                // The PDF is written only after all frames have been added.
                output.Save(pdf_path);
                pgBar.Hide();
                return true;
            }
            catch { ;}
            pgBar.Hide();
            return false;
        }
        #endregion

        /// <summary>
        /// Shows the page setup dialog and, when it is confirmed, saves the settings to init.xml,
        /// which btnPrint_Click loads.
        /// </summary>
        private void btnImpostaPagina_Click(object sender, EventArgs e)
        {
            QPrintFacility.QPrint qp = new QPrintFacility.QPrint(false);
            if (qp.ShowPageSetup())
            {
                qp.SaveXMLSettings(RaptorClass.mainP.CONFIG_PATH + "init.xml");
            }
        }

        /// <summary>
        /// Advances the progress bar in a loop, going back to 0 when it reaches the maximum.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            pgBar.PerformStep();
            if (pgBar.Value >= pgBar.Maximum) pgBar.Value = 0;
            pgBar.Refresh();
            Application.DoEvents();
        }


    }
}
