/*
 * Hosts one button that opens the FrmImage dialog for the loaded EEPROM.
 */
using System;
using System.Windows.Forms;
using Raptor.EEprom;

namespace Raptor.Windows.XWeb
{
    /// <summary>
    /// X-WEB panel (ActiveForm "X-WEB"): the pictures of users, zones, sectors and outputs
    /// (FrmImage). The X-WEB network settings are on the editor's XWEB tab.
    /// </summary>
    public class ctrlXWeb : UserControl
    {
        private RaptorEEprom eeprom;
        private GroupBox grpXWeb;
        private Button btnImmagini;

        public ctrlXWeb(RaptorEEprom eeprom)
        {
            InitializeComponent();
            this.eeprom = eeprom;
        }

        /// <summary>
        /// The dialog is translated, then shown modally, and the using block disposes it once
        /// ShowDialog returns.
        /// </summary>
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
            this.btnImmagini = new System.Windows.Forms.Button();
            this.grpXWeb.SuspendLayout();
            this.SuspendLayout();
            this.grpXWeb.Controls.Add(this.btnImmagini);
            this.grpXWeb.Location = new System.Drawing.Point(10, 10);
            this.grpXWeb.Name = "grpXWeb";
            this.grpXWeb.Size = new System.Drawing.Size(300, 70);
            this.grpXWeb.TabStop = false;
            this.grpXWeb.Text = "X-WEB";
            this.btnImmagini.Location = new System.Drawing.Point(10, 25);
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
