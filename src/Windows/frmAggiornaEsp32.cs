/*
 * Runs a firmware update over TCP by delegating to an external program. The user picks a .bin file
 * and enters an address and a port. On start, an update archive under FirmwareUpgrade is extracted
 * into a temporary folder, and the program found there is launched with those values on its
 * command line. The form waits for that program to exit and then closes itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Raptor.Windows
{
    public class frmAggiornaEsp32 : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpAddrTcp;
        private System.Windows.Forms.TextBox txtIp;
        private System.Windows.Forms.Label lblAddr;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.TextBox txtDataPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnLoadFile;
        private System.Windows.Forms.NumericUpDown numPort;
        private System.Windows.Forms.OpenFileDialog openFileDialog;

        static string _TL(string s) { return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s); }
        public frmAggiornaEsp32()
        {
            InitializeComponent();
        }

        private void btnLoadFile_Click(object sender, EventArgs e)
        {
            // Reset clears any settings left from an earlier use of the shared dialog before it is
            // configured again.
            openFileDialog.Reset();
            openFileDialog.Title = _TL("Carica file");
            openFileDialog.InitialDirectory = Application.StartupPath;
            openFileDialog.Filter = "BIN files (*.bin)|*.bin";
            openFileDialog.FilterIndex = 0;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtDataPath.Text = openFileDialog.FileName;
                // The start button becomes usable only once a file has been chosen.
                btnStart.Enabled = true;
                btnStart.Visible = true;
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled and DoEvents lets the UI repaint before the blocking work
                // below begins.
                btnStart.Enabled = false;
                Application.DoEvents();

                //estrae il file zarc di aggiornamento del device Esp32
                string zarc_file = "." + Path.DirectorySeparatorChar + "FirmwareUpgrade" + Path.DirectorySeparatorChar + "esp32.zarc";
                string extract_path = "." + Path.DirectorySeparatorChar + "FirmwareUpgrade" + Path.DirectorySeparatorChar + "_tmp_esp32_" + Path.DirectorySeparatorChar;
                // Extraction is skipped when the archive is missing, in which case the program
                // must already be present in the extraction folder.
                if (File.Exists(zarc_file))
                    CoreLib.Class.UtilsF.DeflateZarcFile(zarc_file, extract_path);

                //parte la procedura di aggiornamento
                string exeName = "DRAMEVANEsp32Module.exe";

                if (File.Exists(extract_path + exeName))
                {
                    System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                    // Spaces and double quotes are stripped from the address, and double quotes
                    // from the path, so each value stays a single quoted argument; for example,
                    // port 3000 gives RemoteSocket=3000.
                    string param = "ConnectionType=Tcp RemoteAddress=\"" + txtIp.Text.Replace(" ", "").Replace("\"", "") + "\" RemoteSocket=" + numPort.Value.ToString() + " FileIn=\"" + txtDataPath.Text.Replace("\"", "") + "\"";
                    {
                        myProcess.StartInfo = new System.Diagnostics.ProcessStartInfo(exeName, param);
                        // The program runs from the extraction folder, so it can find the files
                        // extracted alongside it.
                        myProcess.StartInfo.WorkingDirectory = extract_path;
                        Console.WriteLine("ESp32 firmware upgrade: " + exeName + " " + param);
                        myProcess.Start();
                        // This blocks the UI thread until the update program ends, and the form
                        // then closes.
                        myProcess.WaitForExit();
                        this.Close();
                        btnStart.Enabled = true;
                    }
                }
                else
                    btnStart.Enabled = false;
            }
            catch(Exception ex)
            {
                Console.WriteLine("Errore ESp32 firmware upgrade: " + ex.Message);
                // On any error the start button stays disabled, and the message goes only to the
                // console.
                btnStart.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the port field is limited to 1–65535 with a default of 3000, the
        /// address field to 15 characters, and the start button begins disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAddrTcp = new System.Windows.Forms.GroupBox();
            this.numPort = new System.Windows.Forms.NumericUpDown();
            this.txtIp = new System.Windows.Forms.TextBox();
            this.lblAddr = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.txtDataPath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLoadFile = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.grpAddrTcp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPort)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAddrTcp
            // 
            this.grpAddrTcp.Controls.Add(this.numPort);
            this.grpAddrTcp.Controls.Add(this.txtIp);
            this.grpAddrTcp.Controls.Add(this.lblAddr);
            this.grpAddrTcp.Controls.Add(this.lblPort);
            this.grpAddrTcp.Location = new System.Drawing.Point(15, 61);
            this.grpAddrTcp.Name = "grpAddrTcp";
            this.grpAddrTcp.Size = new System.Drawing.Size(191, 131);
            this.grpAddrTcp.TabIndex = 23;
            this.grpAddrTcp.TabStop = false;
            this.grpAddrTcp.Text = "Dati di connessione TCP";
            // 
            // numPort
            // 
            this.numPort.Location = new System.Drawing.Point(9, 81);
            this.numPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPort.Name = "numPort";
            this.numPort.Size = new System.Drawing.Size(120, 20);
            this.numPort.TabIndex = 13;
            this.numPort.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            // 
            // txtIp
            // 
            this.txtIp.Location = new System.Drawing.Point(9, 32);
            this.txtIp.MaxLength = 15;
            this.txtIp.Name = "txtIp";
            this.txtIp.Size = new System.Drawing.Size(158, 20);
            this.txtIp.TabIndex = 12;
            // 
            // lblAddr
            // 
            this.lblAddr.AutoSize = true;
            this.lblAddr.Location = new System.Drawing.Point(6, 16);
            this.lblAddr.Name = "lblAddr";
            this.lblAddr.Size = new System.Drawing.Size(58, 13);
            this.lblAddr.TabIndex = 10;
            this.lblAddr.Text = "Indirizzo IP";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(6, 65);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(32, 13);
            this.lblPort.TabIndex = 11;
            this.lblPort.Text = "Porta";
            // 
            // btnStart
            // 
            this.btnStart.Enabled = false;
            this.btnStart.Location = new System.Drawing.Point(15, 222);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(191, 32);
            this.btnStart.TabIndex = 22;
            this.btnStart.Text = "Avvia programmazione";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // txtDataPath
            // 
            this.txtDataPath.Location = new System.Drawing.Point(15, 25);
            this.txtDataPath.Name = "txtDataPath";
            this.txtDataPath.Size = new System.Drawing.Size(274, 20);
            this.txtDataPath.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "File di aggiornamento:";
            // 
            // btnLoadFile
            // 
            this.btnLoadFile.Location = new System.Drawing.Point(295, 25);
            this.btnLoadFile.Name = "btnLoadFile";
            this.btnLoadFile.Size = new System.Drawing.Size(75, 23);
            this.btnLoadFile.TabIndex = 19;
            this.btnLoadFile.Text = "Carica File";
            this.btnLoadFile.UseVisualStyleBackColor = true;
            this.btnLoadFile.Click += new System.EventHandler(this.btnLoadFile_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // frmAggiornaEsp32
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 282);
            this.Controls.Add(this.grpAddrTcp);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.txtDataPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnLoadFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAggiornaEsp32";
            this.Text = "Aggiornamento";
            this.grpAddrTcp.ResumeLayout(false);
            this.grpAddrTcp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
