// The host's part, and nothing more: what the host program does to start this plug-in. It builds
// the MainParameters (customer, panel, EEPROM version, language, skin, log, its title label),
// calls RaptorClass.Init and shows the library's form under the title label.
// Command line: [customer code] [panel id] [xuser]   (defaults: customer 1, panel 177 = 0xB1)
using System;
using System.Linq;
using System.Windows.Forms;
using CoreLib.CentraleLIB;
using QSoft;
using Raptor;

namespace RaptorHost
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // The host works in its own folder (line.png, Languages, the archive, the log), and keeps
            // there its folder of language files, where the plug-in also writes its names file.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            System.IO.Directory.CreateDirectory("Languages");
            bool xuser = args.Contains("xuser");
            string[] num = args.Where(a => a != "xuser").ToArray();

            Label lblTitolo = new Label { Dock = DockStyle.Top, Height = 32 };
            MainParameters mp = new MainParameters
            {
                CodiceCliente = num.Length > 0 ? int.Parse(num[0]) : 1,
                IdCentrale = num.Length > 1 ? int.Parse(num[1]) : 177,
                VesrsioneEEprom = 0x100,
                GestoreLingua = new GestoreLingua("IT"),
                GestoreSkin = new GestoreSkin(".\\Skin"),
                GestoreLog = new QLog(),
                LblTitleBar = lblTitolo,
                MainXml = new MainXml("main.xml"),
            };

            RaptorClass lib = new RaptorClass();
            lib.Init(mp);
            Form f = xuser ? lib.GetActiveForm_XUser() : lib.GetActiveForm();

            // The library's form is borderless: the host shows it inside its own window.
            Form host = new Form { Text = "Raptor", ClientSize = new System.Drawing.Size(f.Width, f.Height + lblTitolo.Height) };
            f.TopLevel = false;
            f.Dock = DockStyle.Fill;
            host.Controls.Add(f);
            host.Controls.Add(lblTitolo);
            host.FormClosing += (s, e) => e.Cancel = !lib.Close();
            f.Show();
            Application.Run(host);
        }
    }
}
