using System;
using System.Windows.Forms;
using System.Drawing;
using Raptor.Windows.Forms;

namespace Raptor.Windows.Panels
{
    /// <summary>
    /// Description of ctrlProgrammaEE.
    /// </summary>
    public partial class ctrlProgrammaEE : UserControl, PreShowMethod
    {
		// InitializeComponentPart8()
		void InitializeComponentPart8()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlProgrammaEE));
			this.lblCodInstStr1.Name = "lblCodInstStr1";
			this.lblCodInstStr1.Size = new System.Drawing.Size(98, 13);
			this.lblCodInstStr1.TabIndex = 16;
			this.lblCodInstStr1.Text = "Nome Installatore 1";
			// 
			// txtStrInstallatore1
			// 
			this.txtStrInstallatore1.Location = new System.Drawing.Point(116, 50);
			this.txtStrInstallatore1.Name = "txtStrInstallatore1";
			this.txtStrInstallatore1.Size = new System.Drawing.Size(138, 20);
			this.txtStrInstallatore1.TabIndex = 15;
			// 
			// btnSetCodeInstallatore2
			// 
			this.btnSetCodeInstallatore2.Image = global::Raptor.Properties.Resources.kgpg_import;
			this.btnSetCodeInstallatore2.Location = new System.Drawing.Point(224, 107);
			this.btnSetCodeInstallatore2.Margin = new System.Windows.Forms.Padding(2);
			this.btnSetCodeInstallatore2.Name = "btnSetCodeInstallatore2";
			this.btnSetCodeInstallatore2.Size = new System.Drawing.Size(30, 18);
			this.btnSetCodeInstallatore2.TabIndex = 14;
			this.btnSetCodeInstallatore2.UseVisualStyleBackColor = true;
			this.btnSetCodeInstallatore2.Click += new System.EventHandler(this.btnSetCodeInstallatore2_Click);
			// 
			// txtCodiceInstallatore2
			// 
			this.txtCodiceInstallatore2.Location = new System.Drawing.Point(116, 107);
			this.txtCodiceInstallatore2.Margin = new System.Windows.Forms.Padding(2);
			this.txtCodiceInstallatore2.Name = "txtCodiceInstallatore2";
			this.txtCodiceInstallatore2.ReadOnly = true;
			this.txtCodiceInstallatore2.Size = new System.Drawing.Size(104, 20);
			this.txtCodiceInstallatore2.TabIndex = 13;
			this.txtCodiceInstallatore2.UseSystemPasswordChar = true;
			// 
			// LblCodInst2
			// 
			this.LblCodInst2.AutoSize = true;
			this.LblCodInst2.Location = new System.Drawing.Point(5, 110);
			this.LblCodInst2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LblCodInst2.Name = "LblCodInst2";
			this.LblCodInst2.Size = new System.Drawing.Size(103, 13);
			this.LblCodInst2.TabIndex = 12;
			this.LblCodInst2.Text = "Codice Installatore 2";
			// 
			// btnSetCodeInstallatore
			// 
			this.btnSetCodeInstallatore.Image = global::Raptor.Properties.Resources.kgpg_import;
			this.btnSetCodeInstallatore.Location = new System.Drawing.Point(224, 26);
			this.btnSetCodeInstallatore.Margin = new System.Windows.Forms.Padding(2);
			this.btnSetCodeInstallatore.Name = "btnSetCodeInstallatore";
			this.btnSetCodeInstallatore.Size = new System.Drawing.Size(30, 18);
			this.btnSetCodeInstallatore.TabIndex = 11;
			this.btnSetCodeInstallatore.UseVisualStyleBackColor = true;
			this.btnSetCodeInstallatore.Click += new System.EventHandler(this.btnSetCodeInstallatore_Click);
			// 
			// chkProgSeAccesa
			// 
			this.chkProgSeAccesa.AutoSize = true;
			this.chkProgSeAccesa.Location = new System.Drawing.Point(8, 178);
			this.chkProgSeAccesa.Margin = new System.Windows.Forms.Padding(2);
			this.chkProgSeAccesa.Name = "chkProgSeAccesa";
			this.chkProgSeAccesa.Size = new System.Drawing.Size(147, 17);
			this.chkProgSeAccesa.TabIndex = 2;
			this.chkProgSeAccesa.Text = "Programmabile se accesa";
			this.chkProgSeAccesa.UseVisualStyleBackColor = true;
			// 
			// txtCodiceInstallatore
			// 
			this.txtCodiceInstallatore.Location = new System.Drawing.Point(116, 27);
			this.txtCodiceInstallatore.Margin = new System.Windows.Forms.Padding(2);
			this.txtCodiceInstallatore.Name = "txtCodiceInstallatore";
			this.txtCodiceInstallatore.ReadOnly = true;
			this.txtCodiceInstallatore.Size = new System.Drawing.Size(104, 20);
			this.txtCodiceInstallatore.TabIndex = 1;
			this.txtCodiceInstallatore.UseSystemPasswordChar = true;
			// 
			// LblCodInst1
			// 
			this.LblCodInst1.AutoSize = true;
			this.LblCodInst1.Location = new System.Drawing.Point(5, 30);
			this.LblCodInst1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LblCodInst1.Name = "LblCodInst1";
			this.LblCodInst1.Size = new System.Drawing.Size(103, 13);
			this.LblCodInst1.TabIndex = 0;
			this.LblCodInst1.Text = "Codice Installatore 1";
			// 
			// tabPageEX12
			// 
			this.tabPageEX12.Controls.Add(this.tableLayoutPanel5);
			this.tabPageEX12.Location = new System.Drawing.Point(4, 4);
			this.tabPageEX12.Margin = new System.Windows.Forms.Padding(2);
			this.tabPageEX12.Name = "tabPageEX12";
			this.tabPageEX12.Size = new System.Drawing.Size(1058, 595);
			this.tabPageEX12.TabIndex = 3;
			this.tabPageEX12.Text = "Codici Servizio";
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 2;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.Controls.Add(this.groupBox32, 1, 1);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(2);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 2;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(1058, 595);
			this.tableLayoutPanel5.TabIndex = 1;
			// 
			// groupBox32
			// 
			this.groupBox32.Controls.Add(this.btnSetCodeAccesso);
			this.groupBox32.Controls.Add(this.btnSetCodeComunicazione);
			this.groupBox32.Controls.Add(this.txtCodiceAccesso);
			this.groupBox32.Controls.Add(this.label58);
			this.groupBox32.Controls.Add(this.txtCodiceComunicazione);
			this.groupBox32.Controls.Add(this.label59);
			this.groupBox32.Location = new System.Drawing.Point(10, 10);
			this.groupBox32.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox32.Name = "groupBox32";
			this.groupBox32.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox32.Size = new System.Drawing.Size(299, 94);
			this.groupBox32.TabIndex = 2;
			this.groupBox32.TabStop = false;
			this.groupBox32.Text = "Codici di servizio";
			// 
			// btnSetCodeAccesso
			// 
			this.btnSetCodeAccesso.Image = global::Raptor.Properties.Resources.kgpg_import;
			this.btnSetCodeAccesso.Location = new System.Drawing.Point(258, 46);
			this.btnSetCodeAccesso.Margin = new System.Windows.Forms.Padding(2);
			this.btnSetCodeAccesso.Name = "btnSetCodeAccesso";
			this.btnSetCodeAccesso.Size = new System.Drawing.Size(30, 18);
			this.btnSetCodeAccesso.TabIndex = 13;
			this.btnSetCodeAccesso.UseVisualStyleBackColor = true;
			this.btnSetCodeAccesso.Click += new System.EventHandler(this.btnSetCodeAccesso_Click);
			// 
			// btnSetCodeComunicazione
			// 
			this.btnSetCodeComunicazione.Image = global::Raptor.Properties.Resources.kgpg_import;
			this.btnSetCodeComunicazione.Location = new System.Drawing.Point(258, 26);
			this.btnSetCodeComunicazione.Margin = new System.Windows.Forms.Padding(2);
			this.btnSetCodeComunicazione.Name = "btnSetCodeComunicazione";
			this.btnSetCodeComunicazione.Size = new System.Drawing.Size(30, 18);
			this.btnSetCodeComunicazione.TabIndex = 12;
			this.btnSetCodeComunicazione.UseVisualStyleBackColor = true;
			this.btnSetCodeComunicazione.Click += new System.EventHandler(this.btnSetCodeComunicazione_Click);
			// 
			// txtCodiceAccesso
			// 
			this.txtCodiceAccesso.Location = new System.Drawing.Point(150, 48);
			this.txtCodiceAccesso.Margin = new System.Windows.Forms.Padding(2);
			this.txtCodiceAccesso.Name = "txtCodiceAccesso";
			this.txtCodiceAccesso.ReadOnly = true;
			this.txtCodiceAccesso.Size = new System.Drawing.Size(104, 20);
			this.txtCodiceAccesso.TabIndex = 3;
			this.txtCodiceAccesso.UseSystemPasswordChar = true;
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(5, 50);
			this.label58.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(94, 13);
			this.label58.TabIndex = 2;
			this.label58.Text = "Codice di accesso";
			// 
			// txtCodiceComunicazione
			// 
			this.txtCodiceComunicazione.Location = new System.Drawing.Point(150, 27);
			this.txtCodiceComunicazione.Margin = new System.Windows.Forms.Padding(2);
			this.txtCodiceComunicazione.Name = "txtCodiceComunicazione";
			this.txtCodiceComunicazione.ReadOnly = true;
			this.txtCodiceComunicazione.Size = new System.Drawing.Size(104, 20);
			this.txtCodiceComunicazione.TabIndex = 1;
			this.txtCodiceComunicazione.UseSystemPasswordChar = true;
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(5, 30);
			this.label59.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(125, 13);
			this.label59.TabIndex = 0;
			this.label59.Text = "Codice di comunicazione";
			// 
			// tabPageEX19
			// 
			this.tabPageEX19.Controls.Add(this.pictureBox4);
			this.tabPageEX19.Controls.Add(this.lstProfiloTcm);
			this.tabPageEX19.Controls.Add(this.groupBox45);
			this.tabPageEX19.Controls.Add(this.groupBox44);
			this.tabPageEX19.Controls.Add(this.groupBox43);
			this.tabPageEX19.Controls.Add(this.groupBox42);
			this.tabPageEX19.Controls.Add(this.groupBox41);
			this.tabPageEX19.Controls.Add(this.groupBox40);
			this.tabPageEX19.Controls.Add(this.groupBox39);
			this.tabPageEX19.Controls.Add(this.groupBox21);
			this.tabPageEX19.Location = new System.Drawing.Point(4, 4);
			this.tabPageEX19.Margin = new System.Windows.Forms.Padding(2);
			this.tabPageEX19.Name = "tabPageEX19";
			this.tabPageEX19.Size = new System.Drawing.Size(1058, 595);
			this.tabPageEX19.TabIndex = 4;
			this.tabPageEX19.Text = "Telecomando";
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(318, 106);
			this.pictureBox4.Margin = new System.Windows.Forms.Padding(2);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(162, 186);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox4.TabIndex = 21;
			this.pictureBox4.TabStop = false;
			// 
			// lstProfiloTcm
			// 
			this.lstProfiloTcm.Dock = System.Windows.Forms.DockStyle.Left;
			this.lstProfiloTcm.FormattingEnabled = true;
			this.lstProfiloTcm.Location = new System.Drawing.Point(0, 0);
			this.lstProfiloTcm.Margin = new System.Windows.Forms.Padding(2);
			this.lstProfiloTcm.Name = "lstProfiloTcm";
			this.lstProfiloTcm.Size = new System.Drawing.Size(125, 595);
			this.lstProfiloTcm.TabIndex = 30;
			// 
			// groupBox45
			// 
			this.groupBox45.Controls.Add(this.numTcmF4);
			this.groupBox45.Controls.Add(this.cmbTcmF4);
			this.groupBox45.Controls.Add(this.chkTcmE4);
			this.groupBox45.Controls.Add(this.label124);
			this.groupBox45.Controls.Add(this.label125);
			this.groupBox45.Location = new System.Drawing.Point(483, 205);
			this.groupBox45.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox45.Name = "groupBox45";
			this.groupBox45.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox45.Size = new System.Drawing.Size(180, 80);
			this.groupBox45.TabIndex = 29;
			this.groupBox45.TabStop = false;
			this.groupBox45.Text = "Canale 4";
			// 
			// numTcmF4
			// 
			this.numTcmF4.Location = new System.Drawing.Point(79, 37);
			this.numTcmF4.Margin = new System.Windows.Forms.Padding(2);
			this.numTcmF4.Name = "numTcmF4";
			this.numTcmF4.Size = new System.Drawing.Size(97, 20);
			this.numTcmF4.TabIndex = 18;
			// 
			// cmbTcmF4
			// 
			this.cmbTcmF4.FormattingEnabled = true;
			this.cmbTcmF4.Location = new System.Drawing.Point(59, 15);
			this.cmbTcmF4.Margin = new System.Windows.Forms.Padding(2);
			this.cmbTcmF4.Name = "cmbTcmF4";
			this.cmbTcmF4.Size = new System.Drawing.Size(117, 21);
			this.cmbTcmF4.TabIndex = 16;
			// 
			// chkTcmE4
			// 
			this.chkTcmE4.AutoSize = true;
			this.chkTcmE4.Location = new System.Drawing.Point(55, 58);
			this.chkTcmE4.Margin = new System.Windows.Forms.Padding(2);
			this.chkTcmE4.Name = "chkTcmE4";
			this.chkTcmE4.Size = new System.Drawing.Size(108, 17);
			this.chkTcmE4.TabIndex = 14;
			this.chkTcmE4.Text = "Modo emergenza";
			this.chkTcmE4.UseVisualStyleBackColor = true;
			// 
			// label124
			// 
			this.label124.AutoSize = true;
			this.label124.Location = new System.Drawing.Point(1, 38);
			this.label124.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label124.Name = "label124";
			this.label124.Size = new System.Drawing.Size(59, 13);
			this.label124.TabIndex = 17;
			this.label124.Text = "# Sett./OC";
			// 
			// label125
			// 
			this.label125.AutoSize = true;
			this.label125.Location = new System.Drawing.Point(1, 18);
			this.label125.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label125.Name = "label125";
			this.label125.Size = new System.Drawing.Size(50, 13);
			this.label125.TabIndex = 15;
			this.label125.Text = "Funzione";
			// 
			// groupBox44
			// 
			this.groupBox44.Controls.Add(this.numTcmF2);
			this.groupBox44.Controls.Add(this.cmbTcmF2);
			this.groupBox44.Controls.Add(this.chkTcmE2);
			this.groupBox44.Controls.Add(this.label122);
			this.groupBox44.Controls.Add(this.label123);
			this.groupBox44.Location = new System.Drawing.Point(483, 121);
			this.groupBox44.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox44.Name = "groupBox44";
			this.groupBox44.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox44.Size = new System.Drawing.Size(180, 80);
			this.groupBox44.TabIndex = 28;
			this.groupBox44.TabStop = false;
			this.groupBox44.Text = "Canale 2";
			// 
			// numTcmF2
			// 
			this.numTcmF2.Location = new System.Drawing.Point(79, 37);
			this.numTcmF2.Margin = new System.Windows.Forms.Padding(2);
			this.numTcmF2.Name = "numTcmF2";
			this.numTcmF2.Size = new System.Drawing.Size(97, 20);
			this.numTcmF2.TabIndex = 18;
			// 
			// cmbTcmF2
			// 
			this.cmbTcmF2.FormattingEnabled = true;
			this.cmbTcmF2.Location = new System.Drawing.Point(59, 15);
			this.cmbTcmF2.Margin = new System.Windows.Forms.Padding(2);
			this.cmbTcmF2.Name = "cmbTcmF2";
			this.cmbTcmF2.Size = new System.Drawing.Size(117, 21);
			this.cmbTcmF2.TabIndex = 16;
			// 
			// chkTcmE2
			// 
			this.chkTcmE2.AutoSize = true;
			this.chkTcmE2.Location = new System.Drawing.Point(55, 58);
			this.chkTcmE2.Margin = new System.Windows.Forms.Padding(2);
			this.chkTcmE2.Name = "chkTcmE2";
			this.chkTcmE2.Size = new System.Drawing.Size(108, 17);
			this.chkTcmE2.TabIndex = 14;
			this.chkTcmE2.Text = "Modo emergenza";
			this.chkTcmE2.UseVisualStyleBackColor = true;
			// 
			// label122
			// 
			this.label122.AutoSize = true;
			this.label122.Location = new System.Drawing.Point(1, 38);
			this.label122.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label122.Name = "label122";
			this.label122.Size = new System.Drawing.Size(59, 13);
			this.label122.TabIndex = 17;
			this.label122.Text = "# Sett./OC";
			// 
			// label123
			// 
			this.label123.AutoSize = true;
			this.label123.Location = new System.Drawing.Point(1, 18);
			this.label123.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label123.Name = "label123";
			this.label123.Size = new System.Drawing.Size(50, 13);
			this.label123.TabIndex = 15;
			this.label123.Text = "Funzione";
			// 
			// groupBox43
			// 
			this.groupBox43.Controls.Add(this.numTcmF52);
			this.groupBox43.Controls.Add(this.cmbTcmF52);
			this.groupBox43.Controls.Add(this.chkTcmE52);
			this.groupBox43.Controls.Add(this.label120);
			this.groupBox43.Controls.Add(this.label121);
			this.groupBox43.Location = new System.Drawing.Point(422, 23);
			this.groupBox43.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox43.Name = "groupBox43";
			this.groupBox43.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox43.Size = new System.Drawing.Size(180, 80);
			this.groupBox43.TabIndex = 27;
			this.groupBox43.TabStop = false;
			this.groupBox43.Text = "Canale 5+2";
			// 
			// numTcmF52
			// 
			this.numTcmF52.Location = new System.Drawing.Point(79, 37);
			this.numTcmF52.Margin = new System.Windows.Forms.Padding(2);
			this.numTcmF52.Name = "numTcmF52";
			this.numTcmF52.Size = new System.Drawing.Size(97, 20);
			this.numTcmF52.TabIndex = 18;
			// 
			// cmbTcmF52
			// 
			this.cmbTcmF52.FormattingEnabled = true;
			this.cmbTcmF52.Location = new System.Drawing.Point(59, 15);
			this.cmbTcmF52.Margin = new System.Windows.Forms.Padding(2);
			this.cmbTcmF52.Name = "cmbTcmF52";
			this.cmbTcmF52.Size = new System.Drawing.Size(117, 21);
			this.cmbTcmF52.TabIndex = 16;
			// 
			// chkTcmE52
			// 
			this.chkTcmE52.AutoSize = true;
			this.chkTcmE52.Location = new System.Drawing.Point(55, 58);
			this.chkTcmE52.Margin = new System.Windows.Forms.Padding(2);
			this.chkTcmE52.Name = "chkTcmE52";
			this.chkTcmE52.Size = new System.Drawing.Size(108, 17);
			this.chkTcmE52.TabIndex = 14;
			this.chkTcmE52.Text = "Modo emergenza";
			this.chkTcmE52.UseVisualStyleBackColor = true;
			// 
			// label120
			// 
			this.label120.AutoSize = true;
			this.label120.Location = new System.Drawing.Point(1, 38);
			this.label120.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label120.Name = "label120";
			this.label120.Size = new System.Drawing.Size(59, 13);
			this.label120.TabIndex = 17;
			this.label120.Text = "# Sett./OC";
			// 
			// label121
			// 
			this.label121.AutoSize = true;
			this.label121.Location = new System.Drawing.Point(1, 18);
			this.label121.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label121.Name = "label121";
			this.label121.Size = new System.Drawing.Size(50, 13);
			this.label121.TabIndex = 15;
			this.label121.Text = "Funzione";
			// 
			// groupBox42
			// 
			this.groupBox42.Controls.Add(this.numTcmF54);
			this.groupBox42.Controls.Add(this.cmbTcmF54);
			this.groupBox42.Controls.Add(this.chkTcmE54);
			this.groupBox42.Controls.Add(this.label118);
			this.groupBox42.Controls.Add(this.label119);
			this.groupBox42.Location = new System.Drawing.Point(422, 292);
			this.groupBox42.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox42.Name = "groupBox42";
			this.groupBox42.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox42.Size = new System.Drawing.Size(180, 80);
			this.groupBox42.TabIndex = 26;
			this.groupBox42.TabStop = false;
			this.groupBox42.Text = "Canale 5+4";
			// 
			// numTcmF54
			// 
			this.numTcmF54.Location = new System.Drawing.Point(79, 37);
			this.numTcmF54.Margin = new System.Windows.Forms.Padding(2);
			this.numTcmF54.Name = "numTcmF54";
			this.numTcmF54.Size = new System.Drawing.Size(97, 20);
			this.numTcmF54.TabIndex = 18;
			// 
			// cmbTcmF54
			// 
			this.cmbTcmF54.FormattingEnabled = true;
			this.cmbTcmF54.Location = new System.Drawing.Point(59, 15);
			this.cmbTcmF54.Margin = new System.Windows.Forms.Padding(2);
			this.cmbTcmF54.Name = "cmbTcmF54";
			this.cmbTcmF54.Size = new System.Drawing.Size(117, 21);
			this.cmbTcmF54.TabIndex = 16;
			// 
			// chkTcmE54
			// 
			this.chkTcmE54.AutoSize = true;
			this.chkTcmE54.Location = new System.Drawing.Point(55, 58);
			this.chkTcmE54.Margin = new System.Windows.Forms.Padding(2);
			this.chkTcmE54.Name = "chkTcmE54";
			this.chkTcmE54.Size = new System.Drawing.Size(108, 17);
			this.chkTcmE54.TabIndex = 14;
			this.chkTcmE54.Text = "Modo emergenza";
			this.chkTcmE54.UseVisualStyleBackColor = true;
			// 
			// label118
			// 
			this.label118.AutoSize = true;
			this.label118.Location = new System.Drawing.Point(1, 38);
			this.label118.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label118.Name = "label118";
			this.label118.Size = new System.Drawing.Size(59, 13);
			this.label118.TabIndex = 17;
			this.label118.Text = "# Sett./OC";
			// 
			// label119
			// 
			this.label119.AutoSize = true;
			this.label119.Location = new System.Drawing.Point(1, 18);
			this.label119.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label119.Name = "label119";
			this.label119.Size = new System.Drawing.Size(50, 13);
			this.label119.TabIndex = 15;
			this.label119.Text = "Funzione";
			// 
			// groupBox41
			// 
			this.groupBox41.Controls.Add(this.numTcmF53);
			this.groupBox41.Controls.Add(this.cmbTcmF53);
			this.groupBox41.Controls.Add(this.chkTcmE53);
			this.groupBox41.Controls.Add(this.label116);
			this.groupBox41.Controls.Add(this.label117);
			this.groupBox41.Location = new System.Drawing.Point(226, 292);
			this.groupBox41.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox41.Name = "groupBox41";
			this.groupBox41.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox41.Size = new System.Drawing.Size(180, 80);
			this.groupBox41.TabIndex = 25;
			this.groupBox41.TabStop = false;
			this.groupBox41.Text = "Canale 5+3";
			// 
			// numTcmF53
			// 
			this.numTcmF53.Location = new System.Drawing.Point(79, 37);
			this.numTcmF53.Margin = new System.Windows.Forms.Padding(2);
			this.numTcmF53.Name = "numTcmF53";
			this.numTcmF53.Size = new System.Drawing.Size(97, 20);
			this.numTcmF53.TabIndex = 18;
			// 
			// cmbTcmF53
			// 
			this.cmbTcmF53.FormattingEnabled = true;
			this.cmbTcmF53.Location = new System.Drawing.Point(59, 15);
			this.cmbTcmF53.Margin = new System.Windows.Forms.Padding(2);
			this.cmbTcmF53.Name = "cmbTcmF53";
			this.cmbTcmF53.Size = new System.Drawing.Size(117, 21);
			this.cmbTcmF53.TabIndex = 16;
			// 
			// chkTcmE53
			// 
			this.chkTcmE53.AutoSize = true;
			this.chkTcmE53.Location = new System.Drawing.Point(55, 58);
			this.chkTcmE53.Margin = new System.Windows.Forms.Padding(2);
			this.chkTcmE53.Name = "chkTcmE53";
			this.chkTcmE53.Size = new System.Drawing.Size(108, 17);
			this.chkTcmE53.TabIndex = 14;
			this.chkTcmE53.Text = "Modo emergenza";
			this.chkTcmE53.UseVisualStyleBackColor = true;
			// 
			// label116
			// 
			this.label116.AutoSize = true;
			this.label116.Location = new System.Drawing.Point(1, 38);
			this.label116.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label116.Name = "label116";
			this.label116.Size = new System.Drawing.Size(59, 13);
			this.label116.TabIndex = 17;
			this.label116.Text = "# Sett./OC";
			// 
			// label117
			// 
			this.label117.AutoSize = true;
			this.label117.Location = new System.Drawing.Point(1, 18);
			this.label117.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label117.Name = "label117";
			this.label117.Size = new System.Drawing.Size(50, 13);
			this.label117.TabIndex = 15;
			this.label117.Text = "Funzione";
			// 
			// groupBox40
			// 
			this.groupBox40.Controls.Add(this.numTcmF3);
			this.groupBox40.Controls.Add(this.cmbTcmF3);
			this.groupBox40.Controls.Add(this.chkTcmE3);
			this.groupBox40.Controls.Add(this.label114);
			this.groupBox40.Controls.Add(this.label115);
			this.groupBox40.Location = new System.Drawing.Point(135, 205);
			this.groupBox40.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox40.Name = "groupBox40";
			this.groupBox40.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox40.Size = new System.Drawing.Size(180, 80);
			this.groupBox40.TabIndex = 24;
			this.groupBox40.TabStop = false;
			this.groupBox40.Text = "Canale 3";
			// 
			// numTcmF3
			// 
			this.numTcmF3.Location = new System.Drawing.Point(79, 37);
			this.numTcmF3.Margin = new System.Windows.Forms.Padding(2);
			this.numTcmF3.Name = "numTcmF3";
			this.numTcmF3.Size = new System.Drawing.Size(97, 20);
			this.numTcmF3.TabIndex = 18;
			// 
			// cmbTcmF3
			// 
			this.cmbTcmF3.FormattingEnabled = true;
			this.cmbTcmF3.Location = new System.Drawing.Point(59, 15);
			this.cmbTcmF3.Margin = new System.Windows.Forms.Padding(2);
			this.cmbTcmF3.Name = "cmbTcmF3";
			this.cmbTcmF3.Size = new System.Drawing.Size(117, 21);
			this.cmbTcmF3.TabIndex = 16;
			// 
			// chkTcmE3
			// 
			this.chkTcmE3.AutoSize = true;
			this.chkTcmE3.Location = new System.Drawing.Point(55, 58);
			this.chkTcmE3.Margin = new System.Windows.Forms.Padding(2);
			this.chkTcmE3.Name = "chkTcmE3";
			this.chkTcmE3.Size = new System.Drawing.Size(108, 17);
			this.chkTcmE3.TabIndex = 14;
			this.chkTcmE3.Text = "Modo emergenza";
			this.chkTcmE3.UseVisualStyleBackColor = true;
			// 
			// label114
			// 
			this.label114.AutoSize = true;
			this.label114.Location = new System.Drawing.Point(1, 38);
			this.label114.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label114.Name = "label114";
			this.label114.Size = new System.Drawing.Size(59, 13);
			this.label114.TabIndex = 17;
			this.label114.Text = "# Sett./OC";
			// 
			// label115
			// 
			this.label115.AutoSize = true;
			this.label115.Location = new System.Drawing.Point(1, 18);
			this.label115.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label115.Name = "label115";
			this.label115.Size = new System.Drawing.Size(50, 13);
			this.label115.TabIndex = 15;
			this.label115.Text = "Funzione";
			// 
			// groupBox39
			// 
			this.groupBox39.Controls.Add(this.numTcmF1);
			this.groupBox39.Controls.Add(this.cmbTcmF1);
			this.groupBox39.Controls.Add(this.chkTcmE1);
			this.groupBox39.Controls.Add(this.label112);
			this.groupBox39.Controls.Add(this.label113);
			this.groupBox39.Location = new System.Drawing.Point(135, 121);
			this.groupBox39.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox39.Name = "groupBox39";
			this.groupBox39.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox39.Size = new System.Drawing.Size(180, 80);
			this.groupBox39.TabIndex = 23;
			this.groupBox39.TabStop = false;
			this.groupBox39.Text = "Canale 1";
			// 
			// numTcmF1
			// 
			this.numTcmF1.Location = new System.Drawing.Point(79, 37);
			this.numTcmF1.Margin = new System.Windows.Forms.Padding(2);
			this.numTcmF1.Name = "numTcmF1";
			this.numTcmF1.Size = new System.Drawing.Size(97, 20);
			this.numTcmF1.TabIndex = 18;
			// 
			// cmbTcmF1
			// 
			this.cmbTcmF1.FormattingEnabled = true;
			this.cmbTcmF1.Location = new System.Drawing.Point(59, 15);
			this.cmbTcmF1.Margin = new System.Windows.Forms.Padding(2);
			this.cmbTcmF1.Name = "cmbTcmF1";
			this.cmbTcmF1.Size = new System.Drawing.Size(117, 21);
			this.cmbTcmF1.TabIndex = 16;
			// 
			// chkTcmE1
			// 
			this.chkTcmE1.AutoSize = true;
			this.chkTcmE1.Location = new System.Drawing.Point(55, 58);
			this.chkTcmE1.Margin = new System.Windows.Forms.Padding(2);
			this.chkTcmE1.Name = "chkTcmE1";
			this.chkTcmE1.Size = new System.Drawing.Size(108, 17);
			this.chkTcmE1.TabIndex = 14;
			this.chkTcmE1.Text = "Modo emergenza";
			this.chkTcmE1.UseVisualStyleBackColor = true;
			// 
			// label112
			// 
			this.label112.AutoSize = true;
			this.label112.Location = new System.Drawing.Point(1, 38);
			this.label112.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label112.Name = "label112";
			this.label112.Size = new System.Drawing.Size(59, 13);
			this.label112.TabIndex = 17;
			this.label112.Text = "# Sett./OC";
			// 
			// label113
			// 
			this.label113.AutoSize = true;
			this.label113.Location = new System.Drawing.Point(1, 18);
			this.label113.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label113.Name = "label113";
			this.label113.Size = new System.Drawing.Size(50, 13);
			this.label113.TabIndex = 15;
			this.label113.Text = "Funzione";
			// 
			// groupBox21
			// 
			this.groupBox21.Controls.Add(this.numTcmF51);
			this.groupBox21.Controls.Add(this.cmbTcmF51);
			this.groupBox21.Controls.Add(this.chkTcmE51);
			this.groupBox21.Controls.Add(this.label110);
			this.groupBox21.Controls.Add(this.label111);
			this.groupBox21.Location = new System.Drawing.Point(226, 23);
			this.groupBox21.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox21.Size = new System.Drawing.Size(180, 80);
			this.groupBox21.TabIndex = 22;
			this.groupBox21.TabStop = false;
			this.groupBox21.Text = "Canale 5+1";
			// 
			// numTcmF51
			// 
			this.numTcmF51.Location = new System.Drawing.Point(79, 37);
			this.numTcmF51.Margin = new System.Windows.Forms.Padding(2);
			this.numTcmF51.Name = "numTcmF51";
			this.numTcmF51.Size = new System.Drawing.Size(97, 20);
			this.numTcmF51.TabIndex = 18;
			// 
			// cmbTcmF51
			// 
			this.cmbTcmF51.FormattingEnabled = true;
			this.cmbTcmF51.Location = new System.Drawing.Point(59, 15);
			this.cmbTcmF51.Margin = new System.Windows.Forms.Padding(2);
			this.cmbTcmF51.Name = "cmbTcmF51";
			this.cmbTcmF51.Size = new System.Drawing.Size(117, 21);
			this.cmbTcmF51.TabIndex = 16;
			// 
			// chkTcmE51
			// 
			this.chkTcmE51.AutoSize = true;
			this.chkTcmE51.Location = new System.Drawing.Point(55, 58);
			this.chkTcmE51.Margin = new System.Windows.Forms.Padding(2);
			this.chkTcmE51.Name = "chkTcmE51";
			this.chkTcmE51.Size = new System.Drawing.Size(108, 17);
			this.chkTcmE51.TabIndex = 14;
			this.chkTcmE51.Text = "Modo emergenza";
			this.chkTcmE51.UseVisualStyleBackColor = true;
			// 
			// label110
			// 
			this.label110.AutoSize = true;
			this.label110.Location = new System.Drawing.Point(1, 38);
			this.label110.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label110.Name = "label110";
			this.label110.Size = new System.Drawing.Size(59, 13);
			this.label110.TabIndex = 17;
			this.label110.Text = "# Sett./OC";
			// 
			// label111
			// 
			this.label111.AutoSize = true;
			this.label111.Location = new System.Drawing.Point(1, 18);
			this.label111.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label111.Name = "label111";
			this.label111.Size = new System.Drawing.Size(50, 13);
			this.label111.TabIndex = 15;
			this.label111.Text = "Funzione";
			// 
			// tbCodeScenari
			// 
			this.tbCodeScenari.Controls.Add(this.tableLayoutPanel18);
			this.tbCodeScenari.Location = new System.Drawing.Point(4, 4);
			this.tbCodeScenari.Name = "tbCodeScenari";
			this.tbCodeScenari.Size = new System.Drawing.Size(1058, 595);
			this.tbCodeScenari.TabIndex = 5;
			this.tbCodeScenari.Text = "Scenari";
			// 
			// tableLayoutPanel18
			// 
			this.tableLayoutPanel18.ColumnCount = 2;
			this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
			this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel18.Controls.Add(this.lblScenarioN, 0, 0);
			this.tableLayoutPanel18.Controls.Add(this.lstScenari, 0, 1);
			this.tableLayoutPanel18.Controls.Add(this.panel23, 1, 1);
			this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel18.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel18.Margin = new System.Windows.Forms.Padding(2);
			this.tableLayoutPanel18.Name = "tableLayoutPanel18";
			this.tableLayoutPanel18.RowCount = 2;
			this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
			this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel18.Size = new System.Drawing.Size(1058, 595);
			this.tableLayoutPanel18.TabIndex = 6;
			// 
			// lblScenarioN
			// 
			this.lblScenarioN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblScenarioN.AutoSize = true;
			this.lblScenarioN.Location = new System.Drawing.Point(2, 3);
			this.lblScenarioN.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblScenarioN.Name = "lblScenarioN";
			this.lblScenarioN.Size = new System.Drawing.Size(63, 13);
			this.lblScenarioN.TabIndex = 0;
			this.lblScenarioN.Text = "Scenario N.";
			// 
			// lstScenari
			// 
			this.lstScenari.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstScenari.FormattingEnabled = true;
			this.lstScenari.Location = new System.Drawing.Point(2, 18);
			this.lstScenari.Margin = new System.Windows.Forms.Padding(2);
			this.lstScenari.Name = "lstScenari";
			this.lstScenari.Size = new System.Drawing.Size(156, 575);
			this.lstScenari.TabIndex = 1;
			// 
			// panel23
			// 
			this.panel23.Controls.Add(this.lblStrScenario);
			this.panel23.Controls.Add(this.txtStrScenario);
			this.panel23.Controls.Add(this.grpScenarioSeq);
			this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel23.Location = new System.Drawing.Point(162, 18);
			this.panel23.Margin = new System.Windows.Forms.Padding(2);
			this.panel23.Name = "panel23";
			this.panel23.Size = new System.Drawing.Size(894, 575);
			this.panel23.TabIndex = 2;
			// 
			// lblStrScenario
			// 
			this.lblStrScenario.AutoSize = true;
			this.lblStrScenario.Location = new System.Drawing.Point(21, 11);
			this.lblStrScenario.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblStrScenario.Name = "lblStrScenario";
			this.lblStrScenario.Size = new System.Drawing.Size(85, 13);
			this.lblStrScenario.TabIndex = 9;
			this.lblStrScenario.Text = "Stringa Scenario";
			// 
			// txtStrScenario
			// 
			this.txtStrScenario.Location = new System.Drawing.Point(119, 8);
			this.txtStrScenario.Margin = new System.Windows.Forms.Padding(2);
			this.txtStrScenario.Name = "txtStrScenario";
			this.txtStrScenario.Size = new System.Drawing.Size(186, 20);
			this.txtStrScenario.TabIndex = 8;
			// 
			// grpScenarioSeq
			// 
			this.grpScenarioSeq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.grpScenarioSeq.Controls.Add(this.lblScenarioOp8);
			this.grpScenarioSeq.Controls.Add(this.lblScenarioOp7);
			this.grpScenarioSeq.Controls.Add(this.lblScenarioOp6);
			this.grpScenarioSeq.Controls.Add(this.lblScenarioOp5);
			this.grpScenarioSeq.Controls.Add(this.lblScenarioOp4);
			this.grpScenarioSeq.Controls.Add(this.lblScenarioOp3);
			this.grpScenarioSeq.Controls.Add(this.lblScenarioOp2);
			this.grpScenarioSeq.Controls.Add(this.numScenarioOp8);
			this.grpScenarioSeq.Controls.Add(this.numScenarioOp7);
			this.grpScenarioSeq.Controls.Add(this.numScenarioOp6);
			this.grpScenarioSeq.Controls.Add(this.numScenarioOp5);
			this.grpScenarioSeq.Controls.Add(this.numScenarioOp4);
			this.grpScenarioSeq.Controls.Add(this.numScenarioOp3);
			this.grpScenarioSeq.Controls.Add(this.numScenarioOp2);
			this.grpScenarioSeq.Controls.Add(this.cmbScenarioOp8);
			this.grpScenarioSeq.Controls.Add(this.cmbScenarioOp7);
			this.grpScenarioSeq.Controls.Add(this.cmbScenarioOp6);
			this.grpScenarioSeq.Controls.Add(this.cmbScenarioOp5);
			this.grpScenarioSeq.Controls.Add(this.cmbScenarioOp4);
			this.grpScenarioSeq.Controls.Add(this.cmbScenarioOp3);
			this.grpScenarioSeq.Controls.Add(this.cmbScenarioOp2);
			this.grpScenarioSeq.Controls.Add(this.numScenarioOp1);
			this.grpScenarioSeq.Controls.Add(this.lblScenarioNum);
			this.grpScenarioSeq.Controls.Add(this.lblScenarioTipoOp);
			this.grpScenarioSeq.Controls.Add(this.cmbScenarioOp1);
			this.grpScenarioSeq.Controls.Add(this.lblScenarioOp1);
			this.grpScenarioSeq.Location = new System.Drawing.Point(14, 32);
			this.grpScenarioSeq.Margin = new System.Windows.Forms.Padding(2);
			this.grpScenarioSeq.Name = "grpScenarioSeq";
			this.grpScenarioSeq.Padding = new System.Windows.Forms.Padding(2);
			this.grpScenarioSeq.Size = new System.Drawing.Size(461, 462);
			this.grpScenarioSeq.TabIndex = 11;
			this.grpScenarioSeq.TabStop = false;
			this.grpScenarioSeq.Text = "Sequenza operazioni";
			// 
			// lblScenarioOp8
			// 
			this.lblScenarioOp8.AutoSize = true;
			this.lblScenarioOp8.Location = new System.Drawing.Point(7, 253);
			this.lblScenarioOp8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblScenarioOp8.Name = "lblScenarioOp8";
			this.lblScenarioOp8.Size = new System.Drawing.Size(70, 13);
			this.lblScenarioOp8.TabIndex = 35;
			this.lblScenarioOp8.Text = "Operazione 8";
			// 
			// lblScenarioOp7
			// 
			this.lblScenarioOp7.AutoSize = true;
			this.lblScenarioOp7.Location = new System.Drawing.Point(7, 223);
			this.lblScenarioOp7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblScenarioOp7.Name = "lblScenarioOp7";
			this.lblScenarioOp7.Size = new System.Drawing.Size(70, 13);
			this.lblScenarioOp7.TabIndex = 34;
			this.lblScenarioOp7.Text = "Operazione 7";
			// 
			// lblScenarioOp6
			// 
			this.lblScenarioOp6.AutoSize = true;
			this.lblScenarioOp6.Location = new System.Drawing.Point(7, 193);
			this.lblScenarioOp6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblScenarioOp6.Name = "lblScenarioOp6";
			this.lblScenarioOp6.Size = new System.Drawing.Size(70, 13);
			this.lblScenarioOp6.TabIndex = 33;
			this.lblScenarioOp6.Text = "Operazione 6";
			// 
			// lblScenarioOp5
			// 
			this.lblScenarioOp5.AutoSize = true;
			this.lblScenarioOp5.Location = new System.Drawing.Point(7, 163);
			this.lblScenarioOp5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblScenarioOp5.Name = "lblScenarioOp5";
			this.lblScenarioOp5.Size = new System.Drawing.Size(70, 13);
			this.lblScenarioOp5.TabIndex = 32;
			this.lblScenarioOp5.Text = "Operazione 5";
			// 
			// lblScenarioOp4
			// 
			this.lblScenarioOp4.AutoSize = true;
			this.lblScenarioOp4.Location = new System.Drawing.Point(7, 133);
			this.lblScenarioOp4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblScenarioOp4.Name = "lblScenarioOp4";
			this.lblScenarioOp4.Size = new System.Drawing.Size(70, 13);
			this.lblScenarioOp4.TabIndex = 31;
			this.lblScenarioOp4.Text = "Operazione 4";
			// 
			// lblScenarioOp3
			// 
			this.lblScenarioOp3.AutoSize = true;
			this.lblScenarioOp3.Location = new System.Drawing.Point(7, 103);
			this.lblScenarioOp3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblScenarioOp3.Name = "lblScenarioOp3";
			this.lblScenarioOp3.Size = new System.Drawing.Size(70, 13);
			this.lblScenarioOp3.TabIndex = 30;
			this.lblScenarioOp3.Text = "Operazione 3";
			// 
			// lblScenarioOp2
			// 
			this.lblScenarioOp2.AutoSize = true;
			this.lblScenarioOp2.Location = new System.Drawing.Point(7, 73);
			this.lblScenarioOp2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblScenarioOp2.Name = "lblScenarioOp2";
			this.lblScenarioOp2.Size = new System.Drawing.Size(70, 13);
			this.lblScenarioOp2.TabIndex = 29;
			this.lblScenarioOp2.Text = "Operazione 2";
			// 
			// numScenarioOp8
			// 
			this.numScenarioOp8.Location = new System.Drawing.Point(339, 251);
			this.numScenarioOp8.Name = "numScenarioOp8";
			this.numScenarioOp8.Size = new System.Drawing.Size(67, 20);
			this.numScenarioOp8.TabIndex = 28;
			// 
			// numScenarioOp7
			// 
			this.numScenarioOp7.Location = new System.Drawing.Point(339, 221);
			this.numScenarioOp7.Name = "numScenarioOp7";
			this.numScenarioOp7.Size = new System.Drawing.Size(67, 20);
			this.numScenarioOp7.TabIndex = 27;
			// 
			// numScenarioOp6
			// 
			this.numScenarioOp6.Location = new System.Drawing.Point(339, 191);
			this.numScenarioOp6.Name = "numScenarioOp6";
			this.numScenarioOp6.Size = new System.Drawing.Size(67, 20);
			this.numScenarioOp6.TabIndex = 26;
			// 
			// numScenarioOp5
			// 
			this.numScenarioOp5.Location = new System.Drawing.Point(339, 161);
			this.numScenarioOp5.Name = "numScenarioOp5";
			this.numScenarioOp5.Size = new System.Drawing.Size(67, 20);
			this.numScenarioOp5.TabIndex = 25;
			// 
			// numScenarioOp4
			// 
			this.numScenarioOp4.Location = new System.Drawing.Point(339, 131);
			this.numScenarioOp4.Name = "numScenarioOp4";
			this.numScenarioOp4.Size = new System.Drawing.Size(67, 20);
			this.numScenarioOp4.TabIndex = 24;
			// 
			// numScenarioOp3
			// 
			this.numScenarioOp3.Location = new System.Drawing.Point(339, 101);
			this.numScenarioOp3.Name = "numScenarioOp3";
			this.numScenarioOp3.Size = new System.Drawing.Size(67, 20);
			this.numScenarioOp3.TabIndex = 23;
			// 
			// numScenarioOp2
			// 
			this.numScenarioOp2.Location = new System.Drawing.Point(339, 71);
			this.numScenarioOp2.Name = "numScenarioOp2";
			this.numScenarioOp2.Size = new System.Drawing.Size(67, 20);
			this.numScenarioOp2.TabIndex = 22;
			// 
			// cmbScenarioOp8
			// 
			this.cmbScenarioOp8.FormattingEnabled = true;
			this.cmbScenarioOp8.Location = new System.Drawing.Point(105, 250);
			this.cmbScenarioOp8.Name = "cmbScenarioOp8";
			this.cmbScenarioOp8.Size = new System.Drawing.Size(202, 21);
			this.cmbScenarioOp8.TabIndex = 21;
			// 
			// cmbScenarioOp7
			// 
			this.cmbScenarioOp7.FormattingEnabled = true;
			this.cmbScenarioOp7.Location = new System.Drawing.Point(105, 220);
			this.cmbScenarioOp7.Name = "cmbScenarioOp7";
			this.cmbScenarioOp7.Size = new System.Drawing.Size(202, 21);
			this.cmbScenarioOp7.TabIndex = 20;
			// 
			// cmbScenarioOp6
			// 
			this.cmbScenarioOp6.FormattingEnabled = true;
			this.cmbScenarioOp6.Location = new System.Drawing.Point(105, 190);
			this.cmbScenarioOp6.Name = "cmbScenarioOp6";
			this.cmbScenarioOp6.Size = new System.Drawing.Size(202, 21);
			this.cmbScenarioOp6.TabIndex = 19;
			// 
			// cmbScenarioOp5
			// 
			this.cmbScenarioOp5.FormattingEnabled = true;
			this.cmbScenarioOp5.Location = new System.Drawing.Point(105, 160);
			this.cmbScenarioOp5.Name = "cmbScenarioOp5";
			this.cmbScenarioOp5.Size = new System.Drawing.Size(202, 21);
			this.cmbScenarioOp5.TabIndex = 18;
			// 
			// cmbScenarioOp4
			// 
			this.cmbScenarioOp4.FormattingEnabled = true;
			this.cmbScenarioOp4.Location = new System.Drawing.Point(105, 130);
			this.cmbScenarioOp4.Name = "cmbScenarioOp4";
			this.cmbScenarioOp4.Size = new System.Drawing.Size(202, 21);
			this.cmbScenarioOp4.TabIndex = 17;
			// 
			// cmbScenarioOp3
			// 
			this.cmbScenarioOp3.FormattingEnabled = true;
			this.cmbScenarioOp3.Location = new System.Drawing.Point(105, 100);
			this.cmbScenarioOp3.Name = "cmbScenarioOp3";
			this.cmbScenarioOp3.Size = new System.Drawing.Size(202, 21);
			this.cmbScenarioOp3.TabIndex = 16;
			// 
			// cmbScenarioOp2
			// 
			this.cmbScenarioOp2.FormattingEnabled = true;
			this.cmbScenarioOp2.Location = new System.Drawing.Point(105, 70);
			this.cmbScenarioOp2.Name = "cmbScenarioOp2";
			this.cmbScenarioOp2.Size = new System.Drawing.Size(202, 21);
			this.cmbScenarioOp2.TabIndex = 15;
			// 
			// numScenarioOp1
			// 
			this.numScenarioOp1.Location = new System.Drawing.Point(339, 41);
			this.numScenarioOp1.Name = "numScenarioOp1";
			this.numScenarioOp1.Size = new System.Drawing.Size(67, 20);
			this.numScenarioOp1.TabIndex = 14;
			// 
			// lblScenarioNum
			// 
			this.lblScenarioNum.AutoSize = true;
			this.lblScenarioNum.Location = new System.Drawing.Point(349, 24);
			this.lblScenarioNum.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblScenarioNum.Name = "lblScenarioNum";
			this.lblScenarioNum.Size = new System.Drawing.Size(44, 13);
			this.lblScenarioNum.TabIndex = 13;
			this.lblScenarioNum.Text = "Numero";
			// 
			// lblScenarioTipoOp
			// 
			this.lblScenarioTipoOp.AutoSize = true;
			this.lblScenarioTipoOp.Location = new System.Drawing.Point(147, 24);
			this.lblScenarioTipoOp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblScenarioTipoOp.Name = "lblScenarioTipoOp";
			this.lblScenarioTipoOp.Size = new System.Drawing.Size(67, 13);
			this.lblScenarioTipoOp.TabIndex = 12;
			this.lblScenarioTipoOp.Text = "Operazione1";
			// 
			// cmbScenarioOp1
			// 
			this.cmbScenarioOp1.FormattingEnabled = true;
			this.cmbScenarioOp1.Location = new System.Drawing.Point(105, 40);
			this.cmbScenarioOp1.Name = "cmbScenarioOp1";
			this.cmbScenarioOp1.Size = new System.Drawing.Size(202, 21);
			this.cmbScenarioOp1.TabIndex = 11;
			// 
			// lblScenarioOp1
			// 
			this.lblScenarioOp1.AutoSize = true;
			this.lblScenarioOp1.Location = new System.Drawing.Point(5, 43);
			this.lblScenarioOp1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblScenarioOp1.Name = "lblScenarioOp1";
			this.lblScenarioOp1.Size = new System.Drawing.Size(70, 13);
			this.lblScenarioOp1.TabIndex = 10;
			this.lblScenarioOp1.Text = "Operazione 1";
			// 
			// tabPageTelefonico
			// 
			this.tabPageTelefonico.Controls.Add(this.tabSubTelefonico);
			this.tabPageTelefonico.Location = new System.Drawing.Point(4, 46);
			this.tabPageTelefonico.Margin = new System.Windows.Forms.Padding(2);
			this.tabPageTelefonico.Name = "tabPageTelefonico";
			this.tabPageTelefonico.Size = new System.Drawing.Size(1066, 624);
			this.tabPageTelefonico.TabIndex = 8;
			this.tabPageTelefonico.Text = "Telefonico";
			// 
			// tabSubTelefonico
			// 
			this.tabSubTelefonico.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.tabSubTelefonico.Appearance = (Dotnetrix.Controls.TabAppearanceEX)3;
			this.tabSubTelefonico.Controls.Add(this.tabPageEX9);
			this.tabSubTelefonico.Controls.Add(this.tabPageEX25);
			this.tabSubTelefonico.Controls.Add(this.tabPageEX29);
			this.tabSubTelefonico.Controls.Add(this.tabPageEX10);
			this.tabSubTelefonico.Controls.Add(this.tabPageEX24);
			this.tabSubTelefonico.Controls.Add(this.tabPageEX26);
			this.tabSubTelefonico.Controls.Add(this.tabPageGprs);
			this.tabSubTelefonico.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabSubTelefonico.Location = new System.Drawing.Point(0, 0);
			this.tabSubTelefonico.Margin = new System.Windows.Forms.Padding(2);
			this.tabSubTelefonico.Name = "tabSubTelefonico";
			this.tabSubTelefonico.SelectedIndex = 0;
			this.tabSubTelefonico.Size = new System.Drawing.Size(1066, 624);
			this.tabSubTelefonico.TabIndex = 0;
			this.tabSubTelefonico.UseVisualStyles = false;
			// 
			// tabPageEX9
			// 
			this.tabPageEX9.Controls.Add(this.tableLayoutPanel11);
			this.tabPageEX9.Location = new System.Drawing.Point(4, 4);
			this.tabPageEX9.Margin = new System.Windows.Forms.Padding(2);
			this.tabPageEX9.Name = "tabPageEX9";
			this.tabPageEX9.Size = new System.Drawing.Size(1058, 595);
			this.tabPageEX9.TabIndex = 0;
			this.tabPageEX9.Text = "Profili";
			// 
			// tableLayoutPanel11
			// 
			this.tableLayoutPanel11.ColumnCount = 2;
			this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
			this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel11.Controls.Add(this.btnCopyTel, 1, 0);
			this.tableLayoutPanel11.Controls.Add(this.label69, 0, 0);
			this.tableLayoutPanel11.Controls.Add(this.lstNTel, 0, 1);
			this.tableLayoutPanel11.Controls.Add(this.panel13, 1, 1);
			this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(2);
			this.tableLayoutPanel11.Name = "tableLayoutPanel11";
			this.tableLayoutPanel11.RowCount = 2;
			this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
			this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel11.Size = new System.Drawing.Size(1058, 595);
			this.tableLayoutPanel11.TabIndex = 3;
			// 
			// btnCopyTel
			// 
			this.btnCopyTel.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnCopyTel.Image = global::Raptor.Properties.Resources.redo;
			this.btnCopyTel.Location = new System.Drawing.Point(980, 3);
			this.btnCopyTel.Name = "btnCopyTel";
			this.btnCopyTel.Size = new System.Drawing.Size(75, 10);
			this.btnCopyTel.TabIndex = 23;
			this.toolTip.SetToolTip(this.btnCopyTel, "Copia parametri telefonico...");
			this.btnCopyTel.UseVisualStyleBackColor = true;
			this.btnCopyTel.Click += new System.EventHandler(this.btnCopyTel_Click);
			// 
			// label69
			// 
			this.label69.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label69.AutoSize = true;
			this.label69.Location = new System.Drawing.Point(2, 3);
			this.label69.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(85, 13);
			this.label69.TabIndex = 0;
			this.label69.Text = "Numeri telefonici";
			// 
			// lstNTel
			// 
			this.lstNTel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstNTel.FormattingEnabled = true;
			this.lstNTel.Location = new System.Drawing.Point(2, 18);
			this.lstNTel.Margin = new System.Windows.Forms.Padding(2);
			this.lstNTel.Name = "lstNTel";
			this.lstNTel.Size = new System.Drawing.Size(156, 575);
			this.lstNTel.TabIndex = 1;
			// 
			// panel13
			// 
			this.panel13.AutoScroll = true;
			this.panel13.AutoScrollMinSize = new System.Drawing.Size(0, 540);
			this.panel13.Controls.Add(this.tabTelTipoAccount);
			this.panel13.Controls.Add(this.txtNomeNumeroTel);
			this.panel13.Controls.Add(this.label67);
			this.panel13.Controls.Add(this.groupBox36);
			this.panel13.Controls.Add(this.label78);
			this.panel13.Controls.Add(this.chkLstTelZone);
			this.panel13.Controls.Add(this.groupBox20);
			this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel13.Location = new System.Drawing.Point(162, 18);
			this.panel13.Margin = new System.Windows.Forms.Padding(2);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(894, 575);
			this.panel13.TabIndex = 2;
			// 
			// tabTelTipoAccount
			// 
			this.tabTelTipoAccount.Controls.Add(this.tabProto1);
			this.tabTelTipoAccount.Controls.Add(this.tabProtoVoc);
			this.tabTelTipoAccount.Location = new System.Drawing.Point(253, 7);
			this.tabTelTipoAccount.Name = "tabTelTipoAccount";
			this.tabTelTipoAccount.SelectedIndex = 0;
			this.tabTelTipoAccount.Size = new System.Drawing.Size(391, 201);
			this.tabTelTipoAccount.TabIndex = 19;
			// 
			// tabProto1
			// 
			this.tabProto1.Controls.Add(this.groupBox31);
			this.tabProto1.Location = new System.Drawing.Point(4, 22);
			this.tabProto1.Name = "tabProto1";
			this.tabProto1.Padding = new System.Windows.Forms.Padding(3);
			this.tabProto1.Size = new System.Drawing.Size(383, 175);
			this.tabProto1.TabIndex = 0;
			this.tabProto1.Text = "P1";
			this.tabProto1.UseVisualStyleBackColor = true;
			// 
			// groupBox31
			// 
			this.groupBox31.Controls.Add(this.txtNtelAccS8);
			this.groupBox31.Controls.Add(this.txtNtelAccS7);
			this.groupBox31.Controls.Add(this.txtNtelAccS6);
			this.groupBox31.Controls.Add(this.txtNtelAccS5);
			this.groupBox31.Controls.Add(this.txtNtelAccS4);
			this.groupBox31.Controls.Add(this.txtNtelAccS3);
			this.groupBox31.Controls.Add(this.txtNtelAccS2);
			this.groupBox31.Controls.Add(this.txtNtelAccS1);
			this.groupBox31.Controls.Add(this.lblTelNumSett8);
			this.groupBox31.Controls.Add(this.lblTelNumSett7);
			this.groupBox31.Controls.Add(this.lblTelNumSett6);
			this.groupBox31.Controls.Add(this.lblTelNumSett5);
			this.groupBox31.Controls.Add(this.lblTelNumSett4);
			this.groupBox31.Controls.Add(this.lblTelNumSett3);
			this.groupBox31.Controls.Add(this.lblTelNumSett2);
			this.groupBox31.Controls.Add(this.lblTelNumSett1);
			this.groupBox31.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox31.Location = new System.Drawing.Point(3, 3);
			this.groupBox31.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox31.Name = "groupBox31";
			this.groupBox31.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox31.Size = new System.Drawing.Size(377, 169);
			this.groupBox31.TabIndex = 17;
			this.groupBox31.TabStop = false;
			this.groupBox31.Text = "Account Settore";
			// 
			// txtNtelAccS8
			// 
			this.txtNtelAccS8.Location = new System.Drawing.Point(290, 93);
			this.txtNtelAccS8.Margin = new System.Windows.Forms.Padding(2);
			this.txtNtelAccS8.Name = "txtNtelAccS8";
			this.txtNtelAccS8.Size = new System.Drawing.Size(64, 20);
			this.txtNtelAccS8.TabIndex = 44;
			// 
			// txtNtelAccS7
			// 
			this.txtNtelAccS7.Location = new System.Drawing.Point(290, 69);
			this.txtNtelAccS7.Margin = new System.Windows.Forms.Padding(2);
			this.txtNtelAccS7.Name = "txtNtelAccS7";
			this.txtNtelAccS7.Size = new System.Drawing.Size(64, 20);
			this.txtNtelAccS7.TabIndex = 43;
			// 
			// txtNtelAccS6
			// 
			this.txtNtelAccS6.Location = new System.Drawing.Point(290, 45);
			this.txtNtelAccS6.Margin = new System.Windows.Forms.Padding(2);
			this.txtNtelAccS6.Name = "txtNtelAccS6";
			this.txtNtelAccS6.Size = new System.Drawing.Size(64, 20);
			this.txtNtelAccS6.TabIndex = 42;
			// 
			// txtNtelAccS5
			// 
			this.txtNtelAccS5.Location = new System.Drawing.Point(290, 21);
			this.txtNtelAccS5.Margin = new System.Windows.Forms.Padding(2);
			this.txtNtelAccS5.Name = "txtNtelAccS5";
			this.txtNtelAccS5.Size = new System.Drawing.Size(64, 20);
			this.txtNtelAccS5.TabIndex = 41;
			// 
			// txtNtelAccS4
			// 
			this.txtNtelAccS4.Location = new System.Drawing.Point(107, 93);
			this.txtNtelAccS4.Margin = new System.Windows.Forms.Padding(2);
			this.txtNtelAccS4.Name = "txtNtelAccS4";
			this.txtNtelAccS4.Size = new System.Drawing.Size(64, 20);
			this.txtNtelAccS4.TabIndex = 40;
			// 
			// txtNtelAccS3
			// 
			this.txtNtelAccS3.Location = new System.Drawing.Point(107, 69);
			this.txtNtelAccS3.Margin = new System.Windows.Forms.Padding(2);
			this.txtNtelAccS3.Name = "txtNtelAccS3";
			this.txtNtelAccS3.Size = new System.Drawing.Size(64, 20);
			this.txtNtelAccS3.TabIndex = 39;
			// 
			// txtNtelAccS2
			// 
			this.txtNtelAccS2.Location = new System.Drawing.Point(107, 45);
			this.txtNtelAccS2.Margin = new System.Windows.Forms.Padding(2);
			this.txtNtelAccS2.Name = "txtNtelAccS2";
			this.txtNtelAccS2.Size = new System.Drawing.Size(64, 20);
			this.txtNtelAccS2.TabIndex = 38;
			// 
			// txtNtelAccS1
			// 
			this.txtNtelAccS1.Location = new System.Drawing.Point(107, 21);
			this.txtNtelAccS1.Margin = new System.Windows.Forms.Padding(2);
			this.txtNtelAccS1.Name = "txtNtelAccS1";
			this.txtNtelAccS1.Size = new System.Drawing.Size(64, 20);
			this.txtNtelAccS1.TabIndex = 37;
			// 
			// lblTelNumSett8
			// 
			this.lblTelNumSett8.AutoSize = true;
			this.lblTelNumSett8.Location = new System.Drawing.Point(187, 96);
			this.lblTelNumSett8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblTelNumSett8.Name = "lblTelNumSett8";
			this.lblTelNumSett8.Size = new System.Drawing.Size(99, 13);
			this.lblTelNumSett8.TabIndex = 36;
			this.lblTelNumSett8.Text = "Settore 8 - Account";
			// 
			// lblTelNumSett7
			// 
			this.lblTelNumSett7.AutoSize = true;
			this.lblTelNumSett7.Location = new System.Drawing.Point(187, 72);
			this.lblTelNumSett7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblTelNumSett7.Name = "lblTelNumSett7";
			this.lblTelNumSett7.Size = new System.Drawing.Size(99, 13);
			this.lblTelNumSett7.TabIndex = 34;
			this.lblTelNumSett7.Text = "Settore 7 - Account";
			// 
			// lblTelNumSett6
			// 
			this.lblTelNumSett6.AutoSize = true;
			this.lblTelNumSett6.Location = new System.Drawing.Point(187, 48);
			this.lblTelNumSett6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblTelNumSett6.Name = "lblTelNumSett6";
			this.lblTelNumSett6.Size = new System.Drawing.Size(99, 13);
			this.lblTelNumSett6.TabIndex = 32;
			this.lblTelNumSett6.Text = "Settore 6 - Account";
			// 
			// lblTelNumSett5
			// 
			this.lblTelNumSett5.AutoSize = true;
		}
	}
}
