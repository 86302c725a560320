/*
 * Collects a peripheral address and bus number, then runs an external firmware upgrade program
 * from the FirmwareUpgrade folder and waits for it to exit. The TipoPeriferica given to the
 * constructor picks the program and its arguments: XWSPLUS, RVS and XWSPLUS_OLD go straight to
 * upgradeWSPlus, while the others first need a USB serial port found through WMI. If the program
 * file is missing or starting it throws, the start button is disabled instead of closing.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Management;

namespace Raptor.Windows
{
	public class FrmUpgradeFirmwareRtlif: Form
	{
		public enum TipoPeriferica {XWS, TS85, XWSPLUS, ICE, SATHPM, A600EVO, RVS, XWSPLUS_OLD}

		private TipoPeriferica tipoP;
		public bool premuto_ok;

		private System.ComponentModel.IContainer components;
		private Button btnStart;
		private GroupBox rdbPlus;
		public NumericUpDown numBus;
		private Label lblNBus;
		public  NumericUpDown numPerif;
		private Label lblPerif;

		private string _TL(string s) { return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s); }

		/// <summary>
		/// Without a type, tipoP keeps its default value XWS.
		/// </summary>
		public FrmUpgradeFirmwareRtlif()
		{
			InitializeComponent();
		}

		public FrmUpgradeFirmwareRtlif(TipoPeriferica tipoP)
		{
			InitializeComponent();
			this.tipoP = tipoP;
		}

		private void btnStart_Click(object sender, EventArgs e)
		{
			// These three types take no COM port, so they branch off before the WMI search.
			if (tipoP == TipoPeriferica.XWSPLUS || tipoP == TipoPeriferica.RVS)
			{
				upgradeWSPlus(false);
				return;
			}

			if (tipoP == TipoPeriferica.XWSPLUS_OLD)
			{
				upgradeWSPlus(true);
				return;
			}

			RaptorClass.mainP.GestoreLog.WriteLine("Cerco porta seriale per aggiornamento firmaware RTLIF");
			ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_SerialPort");
			string comPort = "";
			// Picks the first port whose PNPDeviceID, with '&' replaced by '_', contains the
			// configured USB_DRIVER.RAPTOR value, or for A600EVO also USB_DRIVER.ICE; a port whose
			// properties throw is skipped.
			foreach (ManagementObject collection in searcher.Get())
			{
				try
				{
					string comName = collection["DeviceID"].ToString();
					string IDPort = collection["PNPDeviceID"].ToString();
					RaptorClass.mainP.GestoreLog.WriteLine("Trovata porta seriale {0}. Id: {1}", comName, IDPort);
					string usbDriverRaptor = RaptorClass.mainP.MainXml.GetXmlValue("USB_DRIVER.RAPTOR");
					string usbDriverIce = RaptorClass.mainP.MainXml.GetXmlValue("USB_DRIVER.ICE");
					IDPort = IDPort.Replace("&", "_");
					if (IDPort.Contains(usbDriverRaptor) || (tipoP == TipoPeriferica.A600EVO && IDPort.Contains(usbDriverIce)))
					{
						comPort = comName;
						RaptorClass.mainP.GestoreLog.WriteLine("Usb associato alla porta " + comName);
						break;
					}
				}
				catch { }
			}

			// With no matching port only an error message is shown and the form stays open.
			if (comPort != "")
			{				
				try
				{
					if (tipoP == TipoPeriferica.ICE)
					{
						upgradeICE(comPort);
						return;
					}

					string exePath = @".\FirmwareUpgrade\rtlif2.exe";
					if (File.Exists(exePath))
					{
						Process proc = new Process();
						int controllo = (int)numPerif.Value;
						// The address is offset by type before being passed on: +31 for XWS and
						// SATHPM, +127 for TS85, +15 for A600EVO, so XWS at address 3 becomes 34.
						if (tipoP == TipoPeriferica.XWS) controllo = controllo + 31;
						else if (tipoP == TipoPeriferica.TS85) controllo = controllo + 127;
						else if (tipoP == TipoPeriferica.SATHPM) controllo = controllo + 31;
						else if (tipoP == TipoPeriferica.A600EVO) controllo = controllo + 15;
						string lang = "";
						if (RaptorClass.mainP.GestoreLingua.language_id.ToLower() == "it") lang = " -l it ";
						// With Italian selected, XWS on COM3, address 3, bus 1 gives " -l it XWS
						// COM3 34 1".
						string args = lang + tipoP.ToString()+" "+comPort+" "+controllo.ToString()+" "+numBus.Value.ToString();
						proc.StartInfo = new ProcessStartInfo(exePath, args);
						proc.Start();
						proc.WaitForExit();

						Close();
					}
					else
					{
						btnStart.Enabled = false;
					}
				}
				catch (Exception) { btnStart.Enabled = false; }
			}
			else
			{ 
				MessageBox.Show(_TL("Connessione USB con la centrale non trovata.\nAssicurarsi che la centrale sia connessa e pronta."), _TL("Errore USB"),MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void upgradeICE(string comPort)
		{
			try
			{
				string exePath = @".\FirmwareUpgrade\ICE_485_BL.exe";
				if (File.Exists(exePath))
				{
					Process proc = new Process();
					// Address and bus are packed into one zero-based number: address 3 on bus 2
					// gives (3-1)+(2-1)*128 = 130.
					int controllo = ((int)numPerif.Value - 1) + ((int)numBus.Value - 1) * 128;
					string args = $"ICE_BASE {comPort} {controllo}";
					proc.StartInfo = new ProcessStartInfo(exePath, args);
					proc.Start();
					proc.WaitForExit();

					Close();
				}
				else
				{
					btnStart.Enabled = false;
				}
			}
			catch (Exception) { btnStart.Enabled = false; }
		}

		private void upgradeWSPlus(bool oldVersion = false)
		{
			try
			{
				string exePath = @".\FirmwareUpgrade\rt_xsatwsplus.exe";
				if (oldVersion)
				{
					exePath = @".\FirmwareUpgrade\rt_xsatwsplus_old.exe";
				}
				if (File.Exists(exePath))
				{
					Process proc = new Process();
					int indirizzo = (int)numPerif.Value;
					int porzione = (int)numBus.Value;
					// Arguments are bus first, then address, both as entered.
					string args = porzione.ToString() + " " + indirizzo.ToString();
					proc.StartInfo = new ProcessStartInfo(exePath, args);
					proc.Start();
					proc.WaitForExit();

					Close();
				}
				else
				{
					btnStart.Enabled = false;
				}
			}
			catch (Exception) { btnStart.Enabled = false; }
		}

		/// <summary>
		/// Cancel button: closes without running any upgrade program.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.btnStart = new System.Windows.Forms.Button();
			this.rdbPlus = new System.Windows.Forms.GroupBox();
			this.numBus = new System.Windows.Forms.NumericUpDown();
			this.lblNBus = new System.Windows.Forms.Label();
			this.numPerif = new System.Windows.Forms.NumericUpDown();
			this.lblPerif = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.rdbPlus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPerif)).BeginInit();
			this.SuspendLayout();
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(200, 136);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(170, 32);
			this.btnStart.TabIndex = 7;
			this.btnStart.Text = "Avvia programmazione";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// rdbPlus
			// 
			this.rdbPlus.Controls.Add(this.numBus);
			this.rdbPlus.Controls.Add(this.lblNBus);
			this.rdbPlus.Controls.Add(this.numPerif);
			this.rdbPlus.Controls.Add(this.lblPerif);
			this.rdbPlus.Location = new System.Drawing.Point(12, 12);
			this.rdbPlus.Name = "rdbPlus";
			this.rdbPlus.Size = new System.Drawing.Size(360, 118);
			this.rdbPlus.TabIndex = 6;
			this.rdbPlus.TabStop = false;
			this.rdbPlus.Text = "Parametri aggiornamento";
			// 
			// numBus
			// 
			this.numBus.Location = new System.Drawing.Point(108, 77);
			this.numBus.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numBus.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numBus.Name = "numBus";
			this.numBus.Size = new System.Drawing.Size(80, 20);
			this.numBus.TabIndex = 6;
			this.numBus.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lblNBus
			// 
			this.lblNBus.AutoSize = true;
			this.lblNBus.Location = new System.Drawing.Point(13, 79);
			this.lblNBus.Name = "lblNBus";
			this.lblNBus.Size = new System.Drawing.Size(36, 13);
			this.lblNBus.TabIndex = 5;
			this.lblNBus.Text = "N.Bus";
			// 
			// numPerif
			// 
			this.numPerif.Location = new System.Drawing.Point(108, 32);
			this.numPerif.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numPerif.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numPerif.Name = "numPerif";
			this.numPerif.Size = new System.Drawing.Size(80, 20);
			this.numPerif.TabIndex = 4;
			this.numPerif.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lblPerif
			// 
			this.lblPerif.AutoSize = true;
			this.lblPerif.Location = new System.Drawing.Point(13, 34);
			this.lblPerif.Name = "lblPerif";
			this.lblPerif.Size = new System.Drawing.Size(51, 13);
			this.lblPerif.TabIndex = 3;
			this.lblPerif.Text = "Periferica";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(12, 136);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(105, 32);
			this.button1.TabIndex = 8;
			this.button1.Text = "Annulla";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// FrmUpgradeFirmwareRtlif
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(382, 176);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.rdbPlus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FrmUpgradeFirmwareRtlif";
			this.Text = "Aggiornamento";
			this.rdbPlus.ResumeLayout(false);
			this.rdbPlus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPerif)).EndInit();
			this.ResumeLayout(false);

		}

		private Button button1;
	}
}
