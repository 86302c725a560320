using System;
using System.Windows.Forms;
using Raptor.EEprom;

namespace Raptor.Windows.XWeb
{
    /// <summary>
    /// X-WEB panel (ActiveForm "X-WEB"): the X-WEB network setting kept in the image (DHCP of
    /// xethernet, as on the editor's XWEB tab) and the pictures of users, zones, sectors and
    /// outputs (FrmImage).
    /// </summary>
    public class ctrlXWeb : UserControl
    {
        private RaptorEEprom eeprom;
        private GroupBox grpXWeb;
        private CheckBox chkDhcp;
        private Button btnImmagini;

        public ctrlXWeb(RaptorEEprom eeprom)
        {
            InitializeComponent();
            this.eeprom = eeprom;
            chkDhcp.Checked = eeprom.xethernet.dhcp.IntValue == 1;
            chkDhcp.CheckedChanged += new EventHandler(this.chkDhcp_CheckedChanged);
        }

        private void chkDhcp_CheckedChanged(object sender, EventArgs e)
        {
            // Stored as 1 or 0, as the editor's XWEB tab does.
            eeprom.xethernet.dhcp.IntValue = chkDhcp.Checked ? 1 : 0;
        }

        private void btnImmagini_Click(object sender, EventArgs e)
        {
            using (FrmImage frm = new FrmImage(eeprom))
            {
                RaptorClass.mainP.GestoreLingua.TranslateForm(frm);
                frm.ShowDialog();
            }
        }

        private void InitializeComponent()
        {
            this.grpXWeb = new System.Windows.Forms.GroupBox();
            this.chkDhcp = new System.Windows.Forms.CheckBox();
            this.btnImmagini = new System.Windows.Forms.Button();
            this.grpXWeb.SuspendLayout();
            this.SuspendLayout();
            this.grpXWeb.Controls.Add(this.chkDhcp);
            this.grpXWeb.Controls.Add(this.btnImmagini);
            this.grpXWeb.Location = new System.Drawing.Point(10, 10);
            this.grpXWeb.Name = "grpXWeb";
            this.grpXWeb.Size = new System.Drawing.Size(300, 100);
            this.grpXWeb.TabStop = false;
            this.grpXWeb.Text = "X-WEB";
            this.chkDhcp.AutoSize = true;
            this.chkDhcp.Location = new System.Drawing.Point(10, 25);
            this.chkDhcp.Name = "chkDhcp";
            this.chkDhcp.Text = "Usa dhcp";
            this.btnImmagini.Location = new System.Drawing.Point(10, 55);
            this.btnImmagini.Name = "btnImmagini";
            this.btnImmagini.Size = new System.Drawing.Size(180, 30);
            this.btnImmagini.Text = "Associazione Immagini";
            this.btnImmagini.Click += new System.EventHandler(this.btnImmagini_Click);
            this.Controls.Add(this.grpXWeb);
            this.Name = "ctrlXWeb";
            this.Size = new System.Drawing.Size(400, 300);
            this.grpXWeb.ResumeLayout(false);
            this.grpXWeb.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
