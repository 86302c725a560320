// Stand-in for the host library's CoreLib.Forms.FrmChooseConnection: the dialog where the user
// picks the link to the panel. The one link it offers is the simulated panel (CentraleSimulata)
// of the current panel id, kept in CentraleSimulata.<id>.txt in the working folder; Connection
// gives that link (also before the dialog is shown). GetUsbConnection gives the link to the
// simulated USB radio programmer stick, kept in ProgrammatoreRadio.txt in the working folder.
using System.Windows.Forms;
using CoreLib.CentraleLIB;
using CoreLib.Connections;

namespace CoreLib.Forms
{
    public class FrmChooseConnection : Form
    {
        public bool premuto_ok;
        private readonly string fileCentrale;

        public FrmChooseConnection(MainParameters mainP)
        {
            fileCentrale = "CentraleSimulata." + mainP.IdCentrale + ".txt";
            Text = mainP.GestoreLingua.GetStaticTranslation("Scelta connessione");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(320, 70);
            RadioButton rdbSimulata = new RadioButton();
            rdbSimulata.Text = mainP.GestoreLingua.GetStaticTranslation("Centrale simulata") + " (" + fileCentrale + ")";
            rdbSimulata.Checked = true;
            rdbSimulata.SetBounds(10, 10, 300, 20);
            Button ok = new Button();
            ok.Text = mainP.GestoreLingua.GetStaticTranslation("OK");
            ok.SetBounds(150, 40, 75, 23);
            ok.Click += delegate { premuto_ok = true; Close(); };
            Button annulla = new Button();
            annulla.Text = mainP.GestoreLingua.GetStaticTranslation("Annulla");
            annulla.SetBounds(235, 40, 75, 23);
            annulla.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { rdbSimulata, ok, annulla });
            AcceptButton = ok;
            CancelButton = annulla;
        }

        public IConnectable Connection
        {
            get { return new IConnectable(fileCentrale); }
        }

        public IConnectable GetUsbConnection()
        {
            return new IConnectable("ProgrammatoreRadio.txt");
        }
    }
}
