#pragma warning disable 1591

namespace Raptor.Windows.Panels
{
    using System;
    
    
    public partial class ctrlProgrammaEE : System.Windows.Forms.UserControl, PreShowMethod {
        private void InitializeComponentPart12() {
            System.ComponentModel.ComponentResourceManager c = new System.ComponentModel.ComponentResourceManager(typeof(ctrlProgrammaEE));
            this.grpXWebWifi.Controls.Add(this.showtxtXWifiKey);
            this.grpXWebWifi.Controls.Add(this.lblXWifiType);
            this.grpXWebWifi.Controls.Add(this.cmbXWifiReteType);
            this.grpXWebWifi.Controls.Add(this.lblXWifiAut);
            this.grpXWebWifi.Controls.Add(this.cmbXWifiOpt);
            this.grpXWebWifi.Controls.Add(this.label55);
            this.grpXWebWifi.Controls.Add(this.txtXWifiSsid);
            this.grpXWebWifi.Controls.Add(this.label56);
            this.grpXWebWifi.Controls.Add(this.txtXWifiKey);
            this.grpXWebWifi.Location = new System.Drawing.Point(3, 340);
            this.grpXWebWifi.Name = "grpXWebWifi";
            this.grpXWebWifi.Size = new System.Drawing.Size(455, 122);
            this.grpXWebWifi.TabIndex = 31;
            this.grpXWebWifi.TabStop = false;
            this.grpXWebWifi.Text = "Impostazioni Wifi";
            // 
            // showtxtXWifiKey
            // 
            this.showtxtXWifiKey.Image = global::Raptor.Properties.Resources.eye;
            this.showtxtXWifiKey.Location = new System.Drawing.Point(394, 95);
            this.showtxtXWifiKey.Name = "showtxtXWifiKey";
            this.showtxtXWifiKey.Size = new System.Drawing.Size(24, 20);
            this.showtxtXWifiKey.TabIndex = 24;
            this.showtxtXWifiKey.TabStop = false;
            this.showtxtXWifiKey.Click += new System.EventHandler(this.showtxtXWifiKey_Click);
            // 
            // lblXWifiType
            // 
            this.lblXWifiType.AutoSize = true;
            this.lblXWifiType.Location = new System.Drawing.Point(175, 16);
            this.lblXWifiType.Name = "lblXWifiType";
            this.lblXWifiType.Size = new System.Drawing.Size(60, 13);
            this.lblXWifiType.TabIndex = 20;
            this.lblXWifiType.Text = "Tipo di rete";
            this.lblXWifiType.Visible = false;
            // 
            // cmbXWifiReteType
            // 
            this.cmbXWifiReteType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXWifiReteType.FormattingEnabled = true;
            this.cmbXWifiReteType.Items.AddRange(new object[] {
            "<Non attivo>",
            "Provider No-Ip"});
            this.cmbXWifiReteType.Location = new System.Drawing.Point(243, 13);
            this.cmbXWifiReteType.Name = "cmbXWifiReteType";
            this.cmbXWifiReteType.Size = new System.Drawing.Size(206, 21);
            this.cmbXWifiReteType.TabIndex = 19;
            this.cmbXWifiReteType.Visible = false;
            // 
            // lblXWifiAut
            // 
            this.lblXWifiAut.AutoSize = true;
            this.lblXWifiAut.Location = new System.Drawing.Point(3, 79);
            this.lblXWifiAut.Name = "lblXWifiAut";
            this.lblXWifiAut.Size = new System.Drawing.Size(77, 13);
            this.lblXWifiAut.TabIndex = 18;
            this.lblXWifiAut.Text = "Autenticazione";
            // 
            // cmbXWifiOpt
            // 
            this.cmbXWifiOpt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXWifiOpt.FormattingEnabled = true;
            this.cmbXWifiOpt.Items.AddRange(new object[] {
            "<Non attivo>",
            "Provider No-Ip"});
            this.cmbXWifiOpt.Location = new System.Drawing.Point(6, 95);
            this.cmbXWifiOpt.Name = "cmbXWifiOpt";
            this.cmbXWifiOpt.Size = new System.Drawing.Size(166, 21);
            this.cmbXWifiOpt.TabIndex = 17;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(3, 25);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(32, 13);
            this.label55.TabIndex = 13;
            this.label55.Text = "SSID";
            // 
            // txtXWifiSsid
            // 
            this.txtXWifiSsid.Location = new System.Drawing.Point(3, 41);
            this.txtXWifiSsid.MaxLength = 15;
            this.txtXWifiSsid.Name = "txtXWifiSsid";
            this.txtXWifiSsid.Size = new System.Drawing.Size(381, 20);
            this.txtXWifiSsid.TabIndex = 16;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(178, 79);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(28, 13);
            this.label56.TabIndex = 14;
            this.label56.Text = "KEY";
            // 
            // txtXWifiKey
            // 
            this.txtXWifiKey.Location = new System.Drawing.Point(178, 95);
            this.txtXWifiKey.MaxLength = 15;
            this.txtXWifiKey.Name = "txtXWifiKey";
            this.txtXWifiKey.PasswordChar = '•';
            this.txtXWifiKey.Size = new System.Drawing.Size(207, 20);
            this.txtXWifiKey.TabIndex = 15;
            // 
            // grpXwebServer
            // 
            this.grpXwebServer.Controls.Add(this.showtxtPwUser);
            this.grpXwebServer.Controls.Add(this.showtxtPwInst);
            this.grpXwebServer.Controls.Add(this.numPortHttps);
            this.grpXwebServer.Controls.Add(this.labelporthttps);
            this.grpXwebServer.Controls.Add(this.lblPwdUser);
            this.grpXwebServer.Controls.Add(this.txtPwUser);
            this.grpXwebServer.Controls.Add(this.lblPwdInst);
            this.grpXwebServer.Controls.Add(this.txtPwInst);
            this.grpXwebServer.Controls.Add(this.numPortWeb);
            this.grpXwebServer.Controls.Add(this.numPortSock);
            this.grpXwebServer.Controls.Add(this.label149);
            this.grpXwebServer.Controls.Add(this.label150);
            this.grpXwebServer.Location = new System.Drawing.Point(215, 20);
            this.grpXwebServer.Name = "grpXwebServer";
            this.grpXwebServer.Size = new System.Drawing.Size(243, 261);
            this.grpXwebServer.TabIndex = 30;
            this.grpXwebServer.TabStop = false;
            this.grpXwebServer.Text = "Configurazione server";
            // 
            // showtxtPwUser
            // 
            this.showtxtPwUser.Image = ((System.Drawing.Image)(c.GetObject("showtxtPwUser.Image")));
            this.showtxtPwUser.Location = new System.Drawing.Point(182, 221);
            this.showtxtPwUser.Name = "showtxtPwUser";
            this.showtxtPwUser.Size = new System.Drawing.Size(24, 20);
            this.showtxtPwUser.TabIndex = 34;
            this.showtxtPwUser.TabStop = false;
            this.showtxtPwUser.Click += new System.EventHandler(this.showtxtPwUser_Click);
            // 
            // showtxtPwInst
            // 
            this.showtxtPwInst.Image = ((System.Drawing.Image)(c.GetObject("showtxtPwInst.Image")));
            this.showtxtPwInst.Location = new System.Drawing.Point(182, 172);
            this.showtxtPwInst.Name = "showtxtPwInst";
            this.showtxtPwInst.Size = new System.Drawing.Size(24, 20);
            this.showtxtPwInst.TabIndex = 33;
            this.showtxtPwInst.TabStop = false;
            this.showtxtPwInst.Click += new System.EventHandler(this.showtxtPwInst_Click);
            // 
            // numPortHttps
            // 
            this.numPortHttps.Location = new System.Drawing.Point(6, 81);
            this.numPortHttps.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numPortHttps.Name = "numPortHttps";
            this.numPortHttps.Size = new System.Drawing.Size(70, 20);
            this.numPortHttps.TabIndex = 30;
            this.numPortHttps.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // labelporthttps
            // 
            this.labelporthttps.AutoSize = true;
            this.labelporthttps.Location = new System.Drawing.Point(6, 64);
            this.labelporthttps.Name = "labelporthttps";
            this.labelporthttps.Size = new System.Drawing.Size(58, 13);
            this.labelporthttps.TabIndex = 29;
            this.labelporthttps.Text = "Porta https";
            // 
            // lblPwdUser
            // 
            this.lblPwdUser.AutoSize = true;
            this.lblPwdUser.Location = new System.Drawing.Point(3, 206);
            this.lblPwdUser.Name = "lblPwdUser";
            this.lblPwdUser.Size = new System.Drawing.Size(125, 13);
            this.lblPwdUser.TabIndex = 27;
            this.lblPwdUser.Text = "Password gestione utenti";
            // 
            // txtPwUser
            // 
            this.txtPwUser.Location = new System.Drawing.Point(3, 222);
            this.txtPwUser.MaxLength = 16;
            this.txtPwUser.Name = "txtPwUser";
            this.txtPwUser.PasswordChar = '•';
            this.txtPwUser.Size = new System.Drawing.Size(169, 20);
            this.txtPwUser.TabIndex = 28;
            // 
            // lblPwdInst
            // 
            this.lblPwdInst.AutoSize = true;
            this.lblPwdInst.Location = new System.Drawing.Point(3, 156);
            this.lblPwdInst.Name = "lblPwdInst";
            this.lblPwdInst.Size = new System.Drawing.Size(106, 13);
            this.lblPwdInst.TabIndex = 25;
            this.lblPwdInst.Text = "Password installatore";
            // 
            // txtPwInst
            // 
            this.txtPwInst.Location = new System.Drawing.Point(3, 172);
            this.txtPwInst.MaxLength = 16;
            this.txtPwInst.Name = "txtPwInst";
            this.txtPwInst.PasswordChar = '•';
            this.txtPwInst.Size = new System.Drawing.Size(169, 20);
            this.txtPwInst.TabIndex = 26;
            // 
            // numPortWeb
            // 
            this.numPortWeb.Location = new System.Drawing.Point(6, 42);
            this.numPortWeb.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numPortWeb.Name = "numPortWeb";
            this.numPortWeb.Size = new System.Drawing.Size(70, 20);
            this.numPortWeb.TabIndex = 22;
            this.numPortWeb.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // numPortSock
            // 
            this.numPortSock.Location = new System.Drawing.Point(142, 42);
            this.numPortSock.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numPortSock.Name = "numPortSock";
            this.numPortSock.Size = new System.Drawing.Size(70, 20);
            this.numPortSock.TabIndex = 24;
            this.numPortSock.Value = new decimal(new int[] {
            2011,
            0,
            0,
            0});
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(139, 25);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(67, 13);
            this.label149.TabIndex = 23;
            this.label149.Text = "Porta socket";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(3, 25);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(55, 13);
            this.label150.TabIndex = 21;
            this.label150.Text = "Porta web";
            // 
            // chkDhcp
            // 
            this.chkDhcp.AutoSize = true;
            this.chkDhcp.Location = new System.Drawing.Point(110, 20);
            this.chkDhcp.Name = "chkDhcp";
            this.chkDhcp.Size = new System.Drawing.Size(72, 17);
            this.chkDhcp.TabIndex = 29;
            this.chkDhcp.Text = "Usa dhcp";
            this.chkDhcp.UseVisualStyleBackColor = true;
            // 
            // grpTcp
            // 
            this.grpTcp.Controls.Add(this.lblXwbSysHost);
            this.grpTcp.Controls.Add(this.txtXwebSysHost);
            this.grpTcp.Controls.Add(this.lblDns2);
            this.grpTcp.Controls.Add(this.lblDns1);
            this.grpTcp.Controls.Add(this.txtDns2);
            this.grpTcp.Controls.Add(this.lblIp);
            this.grpTcp.Controls.Add(this.txtDns1);
            this.grpTcp.Controls.Add(this.txtGW);
            this.grpTcp.Controls.Add(this.txtIP);
            this.grpTcp.Controls.Add(this.lblGw);
            this.grpTcp.Controls.Add(this.lblSubnet);
            this.grpTcp.Controls.Add(this.txtSubNet);
            this.grpTcp.Location = new System.Drawing.Point(3, 20);
            this.grpTcp.Name = "grpTcp";
            this.grpTcp.Size = new System.Drawing.Size(206, 303);
            this.grpTcp.TabIndex = 28;
            this.grpTcp.TabStop = false;
            this.grpTcp.Text = "Configurazione IP";
            // 
            // lblXwbSysHost
            // 
            this.lblXwbSysHost.AutoSize = true;
            this.lblXwbSysHost.Location = new System.Drawing.Point(6, 256);
            this.lblXwbSysHost.Name = "lblXwbSysHost";
            this.lblXwbSysHost.Size = new System.Drawing.Size(55, 13);
            this.lblXwbSysHost.TabIndex = 21;
            this.lblXwbSysHost.Text = "Hostname";
            this.lblXwbSysHost.Visible = false;
            // 
            // txtXwebSysHost
            // 
            this.txtXwebSysHost.Location = new System.Drawing.Point(6, 272);
            this.txtXwebSysHost.MaxLength = 15;
            this.txtXwebSysHost.Name = "txtXwebSysHost";
            this.txtXwebSysHost.Size = new System.Drawing.Size(169, 20);
            this.txtXwebSysHost.TabIndex = 22;
            this.txtXwebSysHost.Visible = false;
            // 
            // lblDns2
            // 
            this.lblDns2.AutoSize = true;
            this.lblDns2.Location = new System.Drawing.Point(6, 205);
            this.lblDns2.Name = "lblDns2";
            this.lblDns2.Size = new System.Drawing.Size(87, 13);
            this.lblDns2.TabIndex = 19;
            this.lblDns2.Text = "DNS Secondario";
            // 
            // lblDns1
            // 
            this.lblDns1.AutoSize = true;
            this.lblDns1.Location = new System.Drawing.Point(6, 156);
            this.lblDns1.Name = "lblDns1";
            this.lblDns1.Size = new System.Drawing.Size(70, 13);
            this.lblDns1.TabIndex = 17;
            this.lblDns1.Text = "DNS Primario";
            // 
            // txtDns2
            // 
            this.txtDns2.Location = new System.Drawing.Point(6, 221);
            this.txtDns2.MaxLength = 15;
            this.txtDns2.Name = "txtDns2";
            this.txtDns2.Size = new System.Drawing.Size(169, 20);
            this.txtDns2.TabIndex = 20;
            // 
            // lblIp
            // 
            this.lblIp.AutoSize = true;
            this.lblIp.Location = new System.Drawing.Point(6, 22);
            this.lblIp.Name = "lblIp";
            this.lblIp.Size = new System.Drawing.Size(58, 13);
            this.lblIp.TabIndex = 0;
            this.lblIp.Text = "Indirizzo IP";
            // 
            // txtDns1
            // 
            this.txtDns1.Location = new System.Drawing.Point(6, 172);
            this.txtDns1.MaxLength = 15;
            this.txtDns1.Name = "txtDns1";
            this.txtDns1.Size = new System.Drawing.Size(169, 20);
            this.txtDns1.TabIndex = 18;
            // 
            // txtGW
            // 
            this.txtGW.Location = new System.Drawing.Point(6, 122);
            this.txtGW.MaxLength = 15;
            this.txtGW.Name = "txtGW";
            this.txtGW.Size = new System.Drawing.Size(169, 20);
            this.txtGW.TabIndex = 14;
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(6, 38);
            this.txtIP.MaxLength = 15;
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(169, 20);
            this.txtIP.TabIndex = 12;
            // 
            // lblGw
            // 
            this.lblGw.AutoSize = true;
            this.lblGw.Location = new System.Drawing.Point(6, 106);
            this.lblGw.Name = "lblGw";
            this.lblGw.Size = new System.Drawing.Size(49, 13);
            this.lblGw.TabIndex = 13;
            this.lblGw.Text = "Gateway";
            // 
            // lblSubnet
            // 
            this.lblSubnet.AutoSize = true;
            this.lblSubnet.Location = new System.Drawing.Point(6, 64);
            this.lblSubnet.Name = "lblSubnet";
            this.lblSubnet.Size = new System.Drawing.Size(70, 13);
            this.lblSubnet.TabIndex = 10;
            this.lblSubnet.Text = "Subnet Mask";
            // 
            // txtSubNet
            // 
            this.txtSubNet.Location = new System.Drawing.Point(6, 80);
            this.txtSubNet.MaxLength = 15;
            this.txtSubNet.Name = "txtSubNet";
            this.txtSubNet.Size = new System.Drawing.Size(169, 20);
            this.txtSubNet.TabIndex = 11;
            // 
            // grpDns
            // 
            this.grpDns.Controls.Add(this.showTxtDnsPass);
            this.grpDns.Controls.Add(this.lblProvider);
            this.grpDns.Controls.Add(this.cmbDsnProvider);
            this.grpDns.Controls.Add(this.lblXwebPw);
            this.grpDns.Controls.Add(this.txtDnsPass);
            this.grpDns.Controls.Add(this.lblXwebUser);
            this.grpDns.Controls.Add(this.txtDnsUser);
            this.grpDns.Controls.Add(this.lblXwebHost);
            this.grpDns.Controls.Add(this.txtDnsHost);
            this.grpDns.Location = new System.Drawing.Point(464, 20);
            this.grpDns.Name = "grpDns";
            this.grpDns.Size = new System.Drawing.Size(254, 261);
            this.grpDns.TabIndex = 27;
            this.grpDns.TabStop = false;
            this.grpDns.Text = "Impostazioni DNS Dinamico";
            // 
            // showTxtDnsPass
            // 
            this.showTxtDnsPass.Image = global::Raptor.Properties.Resources.eye;
            this.showTxtDnsPass.Location = new System.Drawing.Point(220, 176);
            this.showTxtDnsPass.Name = "showTxtDnsPass";
            this.showTxtDnsPass.Size = new System.Drawing.Size(24, 20);
            this.showTxtDnsPass.TabIndex = 18;
            this.showTxtDnsPass.TabStop = false;
            this.showTxtDnsPass.Click += new System.EventHandler(this.showTxtDnsPass_Click);
            // 
            // lblProvider
            // 
            this.lblProvider.AutoSize = true;
            this.lblProvider.Location = new System.Drawing.Point(3, 29);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.Size = new System.Drawing.Size(49, 13);
            this.lblProvider.TabIndex = 15;
            this.lblProvider.Text = "Provider:";
            // 
            // cmbDsnProvider
            // 
            this.cmbDsnProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDsnProvider.FormattingEnabled = true;
            this.cmbDsnProvider.Items.AddRange(new object[] {
            "<Non attivo>",
            "Provider No-Ip"});
            this.cmbDsnProvider.Location = new System.Drawing.Point(6, 45);
            this.cmbDsnProvider.Name = "cmbDsnProvider";
            this.cmbDsnProvider.Size = new System.Drawing.Size(238, 21);
            this.cmbDsnProvider.TabIndex = 14;
            // 
            // lblXwebPw
            // 
            this.lblXwebPw.AutoSize = true;
            this.lblXwebPw.Location = new System.Drawing.Point(6, 160);
            this.lblXwebPw.Name = "lblXwebPw";
            this.lblXwebPw.Size = new System.Drawing.Size(56, 13);
            this.lblXwebPw.TabIndex = 13;
            this.lblXwebPw.Text = "Password:";
            // 
            // txtDnsPass
            // 
            this.txtDnsPass.Location = new System.Drawing.Point(6, 176);
            this.txtDnsPass.MaxLength = 16;
            this.txtDnsPass.Name = "txtDnsPass";
            this.txtDnsPass.PasswordChar = '•';
            this.txtDnsPass.Size = new System.Drawing.Size(208, 20);
            this.txtDnsPass.TabIndex = 12;
            // 
            // lblXwebUser
            // 
            this.lblXwebUser.AutoSize = true;
            this.lblXwebUser.Location = new System.Drawing.Point(6, 113);
            this.lblXwebUser.Name = "lblXwebUser";
            this.lblXwebUser.Size = new System.Drawing.Size(58, 13);
            this.lblXwebUser.TabIndex = 11;
            this.lblXwebUser.Text = "Username:";
            // 
            // txtDnsUser
            // 
            this.txtDnsUser.Location = new System.Drawing.Point(6, 129);
            this.txtDnsUser.MaxLength = 32;
            this.txtDnsUser.Name = "txtDnsUser";
            this.txtDnsUser.Size = new System.Drawing.Size(238, 20);
            this.txtDnsUser.TabIndex = 10;
            // 
            // lblXwebHost
            // 
            this.lblXwebHost.AutoSize = true;
            this.lblXwebHost.Location = new System.Drawing.Point(6, 71);
            this.lblXwebHost.Name = "lblXwebHost";
            this.lblXwebHost.Size = new System.Drawing.Size(32, 13);
            this.lblXwebHost.TabIndex = 9;
            this.lblXwebHost.Text = "Host:";
            // 
            // txtDnsHost
            // 
            this.txtDnsHost.Location = new System.Drawing.Point(6, 87);
            this.txtDnsHost.MaxLength = 64;
            this.txtDnsHost.Name = "txtDnsHost";
            this.txtDnsHost.Size = new System.Drawing.Size(238, 20);
            this.txtDnsHost.TabIndex = 8;
            // 
            // tabPageTelecamere
            // 
            this.tabPageTelecamere.Controls.Add(this.tabCtrlTelecamere);
            this.tabPageTelecamere.Location = new System.Drawing.Point(4, 46);
            this.tabPageTelecamere.Name = "tabPageTelecamere";
            this.tabPageTelecamere.Size = new System.Drawing.Size(1066, 624);
            this.tabPageTelecamere.TabIndex = 22;
            this.tabPageTelecamere.Text = "Telecamere";
            // 
            // tabCtrlTelecamere
            // 
            this.tabCtrlTelecamere.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabCtrlTelecamere.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatTab;
            this.tabCtrlTelecamere.Controls.Add(this.tabPageTelecamereInfo);
            this.tabCtrlTelecamere.Controls.Add(this.tabPageTelecamereIstituto);
            this.tabCtrlTelecamere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlTelecamere.Location = new System.Drawing.Point(0, 0);
            this.tabCtrlTelecamere.Margin = new System.Windows.Forms.Padding(2);
            this.tabCtrlTelecamere.Name = "tabCtrlTelecamere";
            this.tabCtrlTelecamere.SelectedIndex = 0;
            this.tabCtrlTelecamere.Size = new System.Drawing.Size(1066, 624);
            this.tabCtrlTelecamere.TabIndex = 2;
            this.tabCtrlTelecamere.UseVisualStyles = false;
            // 
            // tabPageTelecamereInfo
            // 
            this.tabPageTelecamereInfo.Controls.Add(this.tblLytTelInfo);
            this.tabPageTelecamereInfo.Location = new System.Drawing.Point(4, 4);
            this.tabPageTelecamereInfo.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageTelecamereInfo.Name = "tabPageTelecamereInfo";
            this.tabPageTelecamereInfo.Size = new System.Drawing.Size(1058, 595);
            this.tabPageTelecamereInfo.TabIndex = 0;
            this.tabPageTelecamereInfo.Text = "Telecamere";
            // 
            // tblLytTelInfo
            // 
            this.tblLytTelInfo.ColumnCount = 2;
            this.tblLytTelInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblLytTelInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLytTelInfo.Controls.Add(this.lstTelecamere, 0, 0);
            this.tblLytTelInfo.Controls.Add(this.pnlTelecamereInfo, 1, 0);
            this.tblLytTelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLytTelInfo.Location = new System.Drawing.Point(0, 0);
            this.tblLytTelInfo.Margin = new System.Windows.Forms.Padding(2);
            this.tblLytTelInfo.Name = "tblLytTelInfo";
            this.tblLytTelInfo.RowCount = 1;
            this.tblLytTelInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLytTelInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 595F));
            this.tblLytTelInfo.Size = new System.Drawing.Size(1058, 595);
            this.tblLytTelInfo.TabIndex = 0;
            // 
            // lstTelecamere
            // 
            this.lstTelecamere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstTelecamere.FormattingEnabled = true;
            this.lstTelecamere.Location = new System.Drawing.Point(2, 2);
            this.lstTelecamere.Margin = new System.Windows.Forms.Padding(2);
            this.lstTelecamere.Name = "lstTelecamere";
            this.lstTelecamere.Size = new System.Drawing.Size(196, 591);
            this.lstTelecamere.TabIndex = 0;
            // 
            // pnlTelecamereInfo
            // 
            this.pnlTelecamereInfo.Controls.Add(this.lblCamWarning);
            this.pnlTelecamereInfo.Controls.Add(this.grpTelecamereEvt);
            this.pnlTelecamereInfo.Controls.Add(this.grpTelecamereZone);
            this.pnlTelecamereInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTelecamereInfo.Location = new System.Drawing.Point(203, 3);
            this.pnlTelecamereInfo.Name = "pnlTelecamereInfo";
            this.pnlTelecamereInfo.Size = new System.Drawing.Size(852, 589);
            this.pnlTelecamereInfo.TabIndex = 3;
            // 
            // lblCamWarning
            // 
            this.lblCamWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCamWarning.ForeColor = System.Drawing.Color.Red;
            this.lblCamWarning.Location = new System.Drawing.Point(3, 5);
            this.lblCamWarning.Name = "lblCamWarning";
            this.lblCamWarning.Size = new System.Drawing.Size(780, 28);
            this.lblCamWarning.TabIndex = 36;
            this.lblCamWarning.Text = "ATTENZIONE: assicurarsi di lasciare associate alle telecamere solo le zone che sono" +
                " effettivamente interessate alla funzione video";
            // 
            // grpTelecamereEvt
            // 
            this.grpTelecamereEvt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTelecamereEvt.Controls.Add(this.grpEvtCamNoPush);
            this.grpTelecamereEvt.Controls.Add(this.chkEvtCamCodEmergenza);
            this.grpTelecamereEvt.Controls.Add(this.chkEvtCamCodUtente);
            this.grpTelecamereEvt.Controls.Add(this.chkEvtCamSpentoPE);
            this.grpTelecamereEvt.Controls.Add(this.chkEvtCamSpentoAR);
            this.grpTelecamereEvt.Controls.Add(this.chkEvtCamSpentoHO);
            this.grpTelecamereEvt.Controls.Add(this.chkEvtCamSpentoON);
            this.grpTelecamereEvt.Controls.Add(this.chkEvtCamAccPE);
            this.grpTelecamereEvt.Controls.Add(this.chkEvtCamAccAR);
            this.grpTelecamereEvt.Controls.Add(this.chkEvtCamAccHO);
            this.grpTelecamereEvt.Controls.Add(this.chkEvtCamAccON);
            this.grpTelecamereEvt.Controls.Add(this.chkEvtCamTamper);
            this.grpTelecamereEvt.Location = new System.Drawing.Point(6, 355);
            this.grpTelecamereEvt.Margin = new System.Windows.Forms.Padding(2);
            this.grpTelecamereEvt.Name = "grpTelecamereEvt";
            this.grpTelecamereEvt.Padding = new System.Windows.Forms.Padding(2);
            this.grpTelecamereEvt.Size = new System.Drawing.Size(831, 231);
            this.grpTelecamereEvt.TabIndex = 21;
            this.grpTelecamereEvt.TabStop = false;
            this.grpTelecamereEvt.Text = "Associazione eventi";
            // 
            // grpEvtCamNoPush
            // 
            this.grpEvtCamNoPush.Controls.Add(this.chkEvtCamDispFuoco);
            this.grpEvtCamNoPush.Controls.Add(this.chkEvtCamDispMedico);
            this.grpEvtCamNoPush.Controls.Add(this.chkEvtCamDispPanico);
            this.grpEvtCamNoPush.Controls.Add(this.chkEvtCamCodFalso);
            this.grpEvtCamNoPush.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpEvtCamNoPush.Location = new System.Drawing.Point(5, 153);
            this.grpEvtCamNoPush.Name = "grpEvtCamNoPush";
            this.grpEvtCamNoPush.Size = new System.Drawing.Size(370, 71);
            this.grpEvtCamNoPush.TabIndex = 34;
            this.grpEvtCamNoPush.TabStop = false;
            this.grpEvtCamNoPush.Text = "No Notifiche Push";
            // 
            // chkEvtCamDispFuoco
            // 
            this.chkEvtCamDispFuoco.AutoSize = true;
            this.chkEvtCamDispFuoco.Location = new System.Drawing.Point(174, 47);
            this.chkEvtCamDispFuoco.Name = "chkEvtCamDispFuoco";
            this.chkEvtCamDispFuoco.Size = new System.Drawing.Size(106, 17);
            this.chkEvtCamDispFuoco.TabIndex = 31;
            this.chkEvtCamDispFuoco.Text = "Dispaccio Fuoco";
            this.chkEvtCamDispFuoco.UseVisualStyleBackColor = true;
            // 
            // chkEvtCamDispMedico
            // 
            this.chkEvtCamDispMedico.AutoSize = true;
            this.chkEvtCamDispMedico.Location = new System.Drawing.Point(174, 24);
            this.chkEvtCamDispMedico.Name = "chkEvtCamDispMedico";
            this.chkEvtCamDispMedico.Size = new System.Drawing.Size(111, 17);
            this.chkEvtCamDispMedico.TabIndex = 30;
            this.chkEvtCamDispMedico.Text = "Dispaccio Medico";
            this.chkEvtCamDispMedico.UseVisualStyleBackColor = true;
            // 
            // chkEvtCamDispPanico
            // 
            this.chkEvtCamDispPanico.AutoSize = true;
            this.chkEvtCamDispPanico.Location = new System.Drawing.Point(6, 47);
            this.chkEvtCamDispPanico.Name = "chkEvtCamDispPanico";
            this.chkEvtCamDispPanico.Size = new System.Drawing.Size(109, 17);
            this.chkEvtCamDispPanico.TabIndex = 29;
            this.chkEvtCamDispPanico.Text = "Dispaccio Panico";
            this.chkEvtCamDispPanico.UseVisualStyleBackColor = true;
            // 
            // chkEvtCamCodFalso
            // 
            this.chkEvtCamCodFalso.AutoSize = true;
            this.chkEvtCamCodFalso.Location = new System.Drawing.Point(6, 24);
            this.chkEvtCamCodFalso.Name = "chkEvtCamCodFalso";
            this.chkEvtCamCodFalso.Size = new System.Drawing.Size(87, 17);
            this.chkEvtCamCodFalso.TabIndex = 24;
            this.chkEvtCamCodFalso.Text = "Codice Falso";
            this.chkEvtCamCodFalso.UseVisualStyleBackColor = true;
            // 
            // chkEvtCamCodEmergenza
            // 
            this.chkEvtCamCodEmergenza.AutoSize = true;
            this.chkEvtCamCodEmergenza.Location = new System.Drawing.Point(179, 130);
            this.chkEvtCamCodEmergenza.Name = "chkEvtCamCodEmergenza";
            this.chkEvtCamCodEmergenza.Size = new System.Drawing.Size(115, 17);
            this.chkEvtCamCodEmergenza.TabIndex = 33;
            this.chkEvtCamCodEmergenza.Text = "Codice Emergenza";
            this.chkEvtCamCodEmergenza.UseVisualStyleBackColor = true;
            // 
            // chkEvtCamCodUtente
            // 
            this.chkEvtCamCodUtente.AutoSize = true;
            this.chkEvtCamCodUtente.Location = new System.Drawing.Point(11, 130);
            this.chkEvtCamCodUtente.Name = "chkEvtCamCodUtente";
            this.chkEvtCamCodUtente.Size = new System.Drawing.Size(94, 17);
            this.chkEvtCamCodUtente.TabIndex = 32;
            this.chkEvtCamCodUtente.Text = "Codice Utente";
            this.chkEvtCamCodUtente.UseVisualStyleBackColor = true;
            // 
            // chkEvtCamSpentoPE
            // 
            this.chkEvtCamSpentoPE.AutoSize = true;
            this.chkEvtCamSpentoPE.Location = new System.Drawing.Point(179, 107);
            this.chkEvtCamSpentoPE.Name = "chkEvtCamSpentoPE";
            this.chkEvtCamSpentoPE.Size = new System.Drawing.Size(77, 17);
            this.chkEvtCamSpentoPE.TabIndex = 31;
            this.chkEvtCamSpentoPE.Text = "Spento PE";
            this.chkEvtCamSpentoPE.UseVisualStyleBackColor = true;
            // 
            // chkEvtCamSpentoAR
            // 
            this.chkEvtCamSpentoAR.AutoSize = true;
            this.chkEvtCamSpentoAR.Location = new System.Drawing.Point(179, 84);
            this.chkEvtCamSpentoAR.Name = "chkEvtCamSpentoAR";
            this.chkEvtCamSpentoAR.Size = new System.Drawing.Size(78, 17);
            this.chkEvtCamSpentoAR.TabIndex = 30;
            this.chkEvtCamSpentoAR.Text = "Spento AR";
            this.chkEvtCamSpentoAR.UseVisualStyleBackColor = true;
            // 
            // chkEvtCamSpentoHO
            // 
            this.chkEvtCamSpentoHO.AutoSize = true;
            this.chkEvtCamSpentoHO.Location = new System.Drawing.Point(179, 63);
            this.chkEvtCamSpentoHO.Name = "chkEvtCamSpentoHO";
            this.chkEvtCamSpentoHO.Size = new System.Drawing.Size(79, 17);
            this.chkEvtCamSpentoHO.TabIndex = 29;
            this.chkEvtCamSpentoHO.Text = "Spento HO";
            this.chkEvtCamSpentoHO.UseVisualStyleBackColor = true;
            // 
            // chkEvtCamSpentoON
            // 
            this.chkEvtCamSpentoON.AutoSize = true;
            this.chkEvtCamSpentoON.Location = new System.Drawing.Point(179, 43);
            this.chkEvtCamSpentoON.Name = "chkEvtCamSpentoON";
            this.chkEvtCamSpentoON.Size = new System.Drawing.Size(79, 17);
            this.chkEvtCamSpentoON.TabIndex = 28;
            this.chkEvtCamSpentoON.Text = "Spento ON";
            this.chkEvtCamSpentoON.UseVisualStyleBackColor = true;
            // 
            // chkEvtCamAccPE
            // 
            this.chkEvtCamAccPE.AutoSize = true;
            this.chkEvtCamAccPE.Location = new System.Drawing.Point(11, 107);
            this.chkEvtCamAccPE.Name = "chkEvtCamAccPE";
            this.chkEvtCamAccPE.Size = new System.Drawing.Size(79, 17);
            this.chkEvtCamAccPE.TabIndex = 27;
            this.chkEvtCamAccPE.Text = "Acceso PE";
            this.chkEvtCamAccPE.UseVisualStyleBackColor = true;
            // 
            // chkEvtCamAccAR
            // 
            this.chkEvtCamAccAR.AutoSize = true;
            this.chkEvtCamAccAR.Location = new System.Drawing.Point(11, 84);
            this.chkEvtCamAccAR.Name = "chkEvtCamAccAR";
            this.chkEvtCamAccAR.Size = new System.Drawing.Size(80, 17);
            this.chkEvtCamAccAR.TabIndex = 26;
            this.chkEvtCamAccAR.Text = "Acceso AR";
            this.chkEvtCamAccAR.UseVisualStyleBackColor = true;
            // 
            // chkEvtCamAccHO
            // 
            this.chkEvtCamAccHO.AutoSize = true;
            this.chkEvtCamAccHO.Location = new System.Drawing.Point(11, 63);
            this.chkEvtCamAccHO.Name = "chkEvtCamAccHO";
            this.chkEvtCamAccHO.Size = new System.Drawing.Size(81, 17);
            this.chkEvtCamAccHO.TabIndex = 25;
            this.chkEvtCamAccHO.Text = "Acceso HO";
            this.chkEvtCamAccHO.UseVisualStyleBackColor = true;
            // 
            // chkEvtCamAccON
            // 
            this.chkEvtCamAccON.AutoSize = true;
            this.chkEvtCamAccON.Location = new System.Drawing.Point(11, 43);
            this.chkEvtCamAccON.Name = "chkEvtCamAccON";
            this.chkEvtCamAccON.Size = new System.Drawing.Size(81, 17);
            this.chkEvtCamAccON.TabIndex = 24;
            this.chkEvtCamAccON.Text = "Acceso ON";
            this.chkEvtCamAccON.UseVisualStyleBackColor = true;
            // 
            // chkEvtCamTamper
            // 
            this.chkEvtCamTamper.AutoSize = true;
            this.chkEvtCamTamper.Location = new System.Drawing.Point(11, 22);
            this.chkEvtCamTamper.Name = "chkEvtCamTamper";
            this.chkEvtCamTamper.Size = new System.Drawing.Size(62, 17);
            this.chkEvtCamTamper.TabIndex = 23;
            this.chkEvtCamTamper.Text = "Tamper";
            this.chkEvtCamTamper.UseVisualStyleBackColor = true;
            // 
            // grpTelecamereZone
            // 
            this.grpTelecamereZone.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTelecamereZone.Controls.Add(this.qChkTelecamereZone);
            this.grpTelecamereZone.Location = new System.Drawing.Point(3, 44);
            this.grpTelecamereZone.Name = "grpTelecamereZone";
            this.grpTelecamereZone.Size = new System.Drawing.Size(837, 306);
            this.grpTelecamereZone.TabIndex = 20;
            this.grpTelecamereZone.TabStop = false;
            this.grpTelecamereZone.Text = "Associa Zone";
            // 
            // qChkTelecamereZone
            // 
            this.qChkTelecamereZone.CheckOnClick = true;
            this.qChkTelecamereZone.ColumnWidth = 160;
            this.qChkTelecamereZone.ContextMenuStrip = this.mnuChek;
            this.qChkTelecamereZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qChkTelecamereZone.FormattingEnabled = true;
            this.qChkTelecamereZone.Location = new System.Drawing.Point(3, 16);
            this.qChkTelecamereZone.MultiColumn = true;
            this.qChkTelecamereZone.Name = "qChkTelecamereZone";
            this.qChkTelecamereZone.Size = new System.Drawing.Size(831, 287);
            this.qChkTelecamereZone.TabIndex = 0;
            // 
            // tabPageTelecamereIstituto
            // 
            this.tabPageTelecamereIstituto.Controls.Add(this.pnlTelecamereIstituto);
            this.tabPageTelecamereIstituto.Location = new System.Drawing.Point(4, 4);
            this.tabPageTelecamereIstituto.Name = "tabPageTelecamereIstituto";
            this.tabPageTelecamereIstituto.Size = new System.Drawing.Size(1058, 595);
            this.tabPageTelecamereIstituto.TabIndex = 1;
            this.tabPageTelecamereIstituto.Text = "Istituto di vigilanza";
            // 
            // pnlTelecamereIstituto
            // 
            this.pnlTelecamereIstituto.Controls.Add(this.txtTelecameraArcID);
            this.pnlTelecamereIstituto.Controls.Add(this.txtTelecameraServer2);
            this.pnlTelecamereIstituto.Controls.Add(this.lblTelecameraPort);
            this.pnlTelecamereIstituto.Controls.Add(this.numTelecameraAccountTel);
            this.pnlTelecamereIstituto.Controls.Add(this.lblTelecameraServer);
            this.pnlTelecamereIstituto.Controls.Add(this.txtTelecameraServer);
            this.pnlTelecamereIstituto.Controls.Add(this.lblTelecameraModoInvio);
            this.pnlTelecamereIstituto.Controls.Add(this.lblTelecameraNumeroTel);
            this.pnlTelecamereIstituto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTelecamereIstituto.Location = new System.Drawing.Point(0, 0);
            this.pnlTelecamereIstituto.Name = "pnlTelecamereIstituto";
            this.pnlTelecamereIstituto.Size = new System.Drawing.Size(1058, 595);
            this.pnlTelecamereIstituto.TabIndex = 0;
            // 
            // txtTelecameraArcID
            // 
            this.txtTelecameraArcID.Location = new System.Drawing.Point(213, 95);
            this.txtTelecameraArcID.Margin = new System.Windows.Forms.Padding(2);
            this.txtTelecameraArcID.Name = "txtTelecameraArcID";
            this.txtTelecameraArcID.Size = new System.Drawing.Size(137, 20);
            this.txtTelecameraArcID.TabIndex = 28;
            // 
            // txtTelecameraServer2
            // 
            this.txtTelecameraServer2.Location = new System.Drawing.Point(213, 71);
            this.txtTelecameraServer2.Margin = new System.Windows.Forms.Padding(2);
            this.txtTelecameraServer2.Name = "txtTelecameraServer2";
            this.txtTelecameraServer2.Size = new System.Drawing.Size(336, 20);
            this.txtTelecameraServer2.TabIndex = 26;
            // 
            // lblTelecameraPort
            // 
            this.lblTelecameraPort.AutoSize = true;
            this.lblTelecameraPort.Location = new System.Drawing.Point(11, 74);
            this.lblTelecameraPort.Name = "lblTelecameraPort";
            this.lblTelecameraPort.Size = new System.Drawing.Size(67, 13);
            this.lblTelecameraPort.TabIndex = 25;
            this.lblTelecameraPort.Text = "Porta socket";
            // 
            // numTelecameraAccountTel
            // 
            this.numTelecameraAccountTel.Location = new System.Drawing.Point(213, 22);
            this.numTelecameraAccountTel.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numTelecameraAccountTel.Name = "numTelecameraAccountTel";
            this.numTelecameraAccountTel.Size = new System.Drawing.Size(70, 20);
            this.numTelecameraAccountTel.TabIndex = 23;
            // 
            // lblTelecameraServer
            // 
            this.lblTelecameraServer.AutoSize = true;
            this.lblTelecameraServer.Location = new System.Drawing.Point(11, 50);
            this.lblTelecameraServer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTelecameraServer.Name = "lblTelecameraServer";
            this.lblTelecameraServer.Size = new System.Drawing.Size(38, 13);
            this.lblTelecameraServer.TabIndex = 17;
            this.lblTelecameraServer.Text = "Server";
            // 
            // txtTelecameraServer
            // 
            this.txtTelecameraServer.Location = new System.Drawing.Point(213, 47);
            this.txtTelecameraServer.Margin = new System.Windows.Forms.Padding(2);
            this.txtTelecameraServer.Name = "txtTelecameraServer";
            this.txtTelecameraServer.Size = new System.Drawing.Size(336, 20);
            this.txtTelecameraServer.TabIndex = 18;
            // 
            // lblTelecameraModoInvio
            // 
            this.lblTelecameraModoInvio.AutoSize = true;
            this.lblTelecameraModoInvio.Location = new System.Drawing.Point(11, 99);
            this.lblTelecameraModoInvio.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTelecameraModoInvio.Name = "lblTelecameraModoInvio";
            this.lblTelecameraModoInvio.Size = new System.Drawing.Size(39, 13);
            this.lblTelecameraModoInvio.TabIndex = 15;
            this.lblTelecameraModoInvio.Text = "Utente";
            // 
            // lblTelecameraNumeroTel
            // 
            this.lblTelecameraNumeroTel.AutoSize = true;
            this.lblTelecameraNumeroTel.Location = new System.Drawing.Point(11, 24);
            this.lblTelecameraNumeroTel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTelecameraNumeroTel.Name = "lblTelecameraNumeroTel";
            this.lblTelecameraNumeroTel.Size = new System.Drawing.Size(96, 13);
            this.lblTelecameraNumeroTel.TabIndex = 2;
            this.lblTelecameraNumeroTel.Text = "Account telefonico";
            // 
            // tabPageDomotica
            // 
            this.tabPageDomotica.Controls.Add(this.tabCtrlDomotica);
            this.tabPageDomotica.Location = new System.Drawing.Point(4, 46);
            this.tabPageDomotica.Name = "tabPageDomotica";
            this.tabPageDomotica.Size = new System.Drawing.Size(1066, 624);
            this.tabPageDomotica.TabIndex = 23;
            this.tabPageDomotica.Text = "Domotica";
            // 
            // tabCtrlDomotica
            // 
            this.tabCtrlDomotica.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabCtrlDomotica.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatButtons;
            this.tabCtrlDomotica.Controls.Add(this.tabPageSubDomotica);
            this.tabCtrlDomotica.Controls.Add(this.tabPageSubStanze);
            this.tabCtrlDomotica.Controls.Add(this.tabPageSubImpostazioni);
            this.tabCtrlDomotica.Controls.Add(this.tabPageSubScenari);
            this.tabCtrlDomotica.Controls.Add(this.tabPageSubRegole);
            this.tabCtrlDomotica.Controls.Add(this.tabPageSubParam);
            this.tabCtrlDomotica.Controls.Add(this.tabPageSubTermo);
            this.tabCtrlDomotica.Controls.Add(this.tabOageSubCtrlCarichi);
            this.tabCtrlDomotica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlDomotica.Location = new System.Drawing.Point(0, 0);
            this.tabCtrlDomotica.Margin = new System.Windows.Forms.Padding(2);
            this.tabCtrlDomotica.Name = "tabCtrlDomotica";
            this.tabCtrlDomotica.SelectedIndex = 0;
            this.tabCtrlDomotica.Size = new System.Drawing.Size(1066, 624);
            this.tabCtrlDomotica.TabIndex = 1;
            this.tabCtrlDomotica.UseVisualStyles = false;
            // 
            // tabPageSubDomotica
            // 
            this.tabPageSubDomotica.Controls.Add(this.tableLayoutPanel7);
            this.tabPageSubDomotica.Location = new System.Drawing.Point(4, 4);
            this.tabPageSubDomotica.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageSubDomotica.Name = "tabPageSubDomotica";
            this.tabPageSubDomotica.Size = new System.Drawing.Size(1058, 595);
            this.tabPageSubDomotica.TabIndex = 0;
            this.tabPageSubDomotica.Text = "Domotica";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.lstUsciteDom, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.panel24, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.panel25, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.panel26, 1, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(1058, 595);
            this.tableLayoutPanel7.TabIndex = 1;
            // 
            // lstUsciteDom
            // 
            this.lstUsciteDom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstUsciteDom.FormattingEnabled = true;
            this.lstUsciteDom.Location = new System.Drawing.Point(2, 52);
            this.lstUsciteDom.Margin = new System.Windows.Forms.Padding(2);
            this.lstUsciteDom.Name = "lstUsciteDom";
            this.lstUsciteDom.Size = new System.Drawing.Size(156, 541);
            this.lstUsciteDom.TabIndex = 1;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.lblDomIco);
            this.panel24.Controls.Add(this.lblDomTypeDom);
            this.panel24.Controls.Add(this.qcmbDomIco);
            this.panel24.Controls.Add(this.cmbDomTypeDom);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Location = new System.Drawing.Point(163, 3);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(892, 44);
            this.panel24.TabIndex = 3;
            // 
            // lblDomIco
            // 
            this.lblDomIco.AutoSize = true;
            this.lblDomIco.Location = new System.Drawing.Point(316, 18);
            this.lblDomIco.Name = "lblDomIco";
            this.lblDomIco.Size = new System.Drawing.Size(98, 13);
            this.lblDomIco.TabIndex = 33;
            this.lblDomIco.Text = "Tipo/Icona Modulo";
            // 
            // lblDomTypeDom
            // 
            this.lblDomTypeDom.AutoSize = true;
            this.lblDomTypeDom.Location = new System.Drawing.Point(4, 18);
            this.lblDomTypeDom.Name = "lblDomTypeDom";
            this.lblDomTypeDom.Size = new System.Drawing.Size(88, 13);
            this.lblDomTypeDom.TabIndex = 32;
            this.lblDomTypeDom.Text = "Tipologia Modulo";
            // 
            // qcmbDomIco
            // 
            this.qcmbDomIco.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.qcmbDomIco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.qcmbDomIco.FormattingEnabled = true;
            this.qcmbDomIco.Location = new System.Drawing.Point(420, 15);
            this.qcmbDomIco.Name = "qcmbDomIco";
            this.qcmbDomIco.Size = new System.Drawing.Size(139, 21);
            this.qcmbDomIco.TabIndex = 32;
            // 
            // cmbDomTypeDom
            // 
            this.cmbDomTypeDom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDomTypeDom.FormattingEnabled = true;
            this.cmbDomTypeDom.Location = new System.Drawing.Point(114, 15);
            this.cmbDomTypeDom.Name = "cmbDomTypeDom";
            this.cmbDomTypeDom.Size = new System.Drawing.Size(155, 21);
            this.cmbDomTypeDom.TabIndex = 31;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.lblNumModulo);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel25.Location = new System.Drawing.Point(3, 3);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(154, 44);
            this.panel25.TabIndex = 5;
            // 
            // lblNumModulo
            // 
            this.lblNumModulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNumModulo.AutoSize = true;
            this.lblNumModulo.Location = new System.Drawing.Point(2, 29);
            this.lblNumModulo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNumModulo.Name = "lblNumModulo";
            this.lblNumModulo.Size = new System.Drawing.Size(81, 13);
            this.lblNumModulo.TabIndex = 0;
            this.lblNumModulo.Text = "Numero modulo";
            // 
            // panel26
            // 
            this.panel26.AutoScroll = true;
            this.panel26.Controls.Add(this.grpDomInfoIN);
            this.panel26.Controls.Add(this.grpDomAppComando);
            this.panel26.Controls.Add(this.chkLstDomAssStanze);
            this.panel26.Controls.Add(this.txtStringaDom);
            this.panel26.Controls.Add(this.lblStringaDom);
            this.panel26.Controls.Add(this.lblDomAssStanze);
            this.panel26.Controls.Add(this.chkDomComunicaStato);
            this.panel26.Controls.Add(this.lblDomAssSettori);
            this.panel26.Controls.Add(this.chkLstDomAssSett);
            this.panel26.Controls.Add(this.qTimeDom);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel26.Location = new System.Drawing.Point(163, 53);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(892, 539);
            this.panel26.TabIndex = 6;
            // 
            // grpDomInfoIN
            // 
            this.grpDomInfoIN.Controls.Add(this.pctDom);
            this.grpDomInfoIN.Controls.Add(this.cmDomI2Num);
            this.grpDomInfoIN.Controls.Add(this.lblDomIN3Num);
            this.grpDomInfoIN.Controls.Add(this.cmbDomIN2Type);
            this.grpDomInfoIN.Controls.Add(this.cmDomI3Num);
            this.grpDomInfoIN.Controls.Add(this.lblDomIN2);
            this.grpDomInfoIN.Controls.Add(this.lblDomIN3);
            this.grpDomInfoIN.Controls.Add(this.lblDomIN2Num);
            this.grpDomInfoIN.Controls.Add(this.cmbDomIN3Type);
            this.grpDomInfoIN.Location = new System.Drawing.Point(253, 7);
            this.grpDomInfoIN.Name = "grpDomInfoIN";
            this.grpDomInfoIN.Size = new System.Drawing.Size(397, 272);
            this.grpDomInfoIN.TabIndex = 31;
            this.grpDomInfoIN.TabStop = false;
            this.grpDomInfoIN.Text = "Funzioni associate agli ingressi";
            // 
            // pctDom
            // 
            this.pctDom.Image = global::Raptor.Properties.Resources.demoDOM;
            this.pctDom.Location = new System.Drawing.Point(9, 19);
            this.pctDom.Name = "pctDom";
            this.pctDom.Size = new System.Drawing.Size(375, 176);
            this.pctDom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctDom.TabIndex = 21;
            this.pctDom.TabStop = false;
            // 
            // cmDomI2Num
            // 
            this.cmDomI2Num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmDomI2Num.FormattingEnabled = true;
            this.cmDomI2Num.Location = new System.Drawing.Point(263, 216);
            this.cmDomI2Num.Name = "cmDomI2Num";
            this.cmDomI2Num.Size = new System.Drawing.Size(121, 21);
            this.cmDomI2Num.TabIndex = 24;
            // 
            // lblDomIN3Num
            // 
            this.lblDomIN3Num.AutoSize = true;
            this.lblDomIN3Num.Location = new System.Drawing.Point(239, 246);
            this.lblDomIN3Num.Name = "lblDomIN3Num";
            this.lblDomIN3Num.Size = new System.Drawing.Size(18, 13);
            this.lblDomIN3Num.TabIndex = 29;
            this.lblDomIN3Num.Text = "N.";
            // 
            // cmbDomIN2Type
            // 
            this.cmbDomIN2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDomIN2Type.FormattingEnabled = true;
            this.cmbDomIN2Type.Location = new System.Drawing.Point(89, 216);
            this.cmbDomIN2Type.Name = "cmbDomIN2Type";
            this.cmbDomIN2Type.Size = new System.Drawing.Size(121, 21);
            this.cmbDomIN2Type.TabIndex = 22;
            // 
            // cmDomI3Num
            // 
            this.cmDomI3Num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmDomI3Num.FormattingEnabled = true;
            this.cmDomI3Num.Location = new System.Drawing.Point(263, 243);
            this.cmDomI3Num.Name = "cmDomI3Num";
            this.cmDomI3Num.Size = new System.Drawing.Size(121, 21);
            this.cmDomI3Num.TabIndex = 28;
            // 
            // lblDomIN2
            // 
            this.lblDomIN2.AutoSize = true;
            this.lblDomIN2.Location = new System.Drawing.Point(11, 219);
            this.lblDomIN2.Name = "lblDomIN2";
            this.lblDomIN2.Size = new System.Drawing.Size(72, 13);
            this.lblDomIN2.TabIndex = 23;
            this.lblDomIN2.Text = "I2 (IN2) Attiva";
            // 
            // lblDomIN3
            // 
            this.lblDomIN3.AutoSize = true;
            this.lblDomIN3.Location = new System.Drawing.Point(11, 246);
            this.lblDomIN3.Name = "lblDomIN3";
            this.lblDomIN3.Size = new System.Drawing.Size(72, 13);
            this.lblDomIN3.TabIndex = 27;
            this.lblDomIN3.Text = "I3 (IN3) Attiva";
            // 
            // lblDomIN2Num
            // 
            this.lblDomIN2Num.AutoSize = true;
            this.lblDomIN2Num.Location = new System.Drawing.Point(239, 219);
            this.lblDomIN2Num.Name = "lblDomIN2Num";
            this.lblDomIN2Num.Size = new System.Drawing.Size(18, 13);
            this.lblDomIN2Num.TabIndex = 25;
            this.lblDomIN2Num.Text = "N.";
            // 
            // cmbDomIN3Type
            // 
            this.cmbDomIN3Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDomIN3Type.FormattingEnabled = true;
            this.cmbDomIN3Type.Location = new System.Drawing.Point(89, 243);
            this.cmbDomIN3Type.Name = "cmbDomIN3Type";
            this.cmbDomIN3Type.Size = new System.Drawing.Size(121, 21);
            this.cmbDomIN3Type.TabIndex = 26;
            // 
            // grpDomAppComando
            // 
            this.grpDomAppComando.Controls.Add(this.cmbDomAppComando3);
            this.grpDomAppComando.Controls.Add(this.cmbDomAppComando2);
            this.grpDomAppComando.Controls.Add(this.cmbDomAppComando1);
            this.grpDomAppComando.Controls.Add(this.lblDomAppComandoI3);
            this.grpDomAppComando.Controls.Add(this.lblDomAppComandoI2);
            this.grpDomAppComando.Controls.Add(this.lblDomAppComandoI1);
            this.grpDomAppComando.Location = new System.Drawing.Point(253, 333);
            this.grpDomAppComando.Name = "grpDomAppComando";
            this.grpDomAppComando.Size = new System.Drawing.Size(397, 120);
            this.grpDomAppComando.TabIndex = 30;
            this.grpDomAppComando.TabStop = false;
            this.grpDomAppComando.Text = "Apparecchio di comando";
            // 
            // cmbDomAppComando3
            // 
            this.cmbDomAppComando3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDomAppComando3.FormattingEnabled = true;
            this.cmbDomAppComando3.Location = new System.Drawing.Point(106, 80);
            this.cmbDomAppComando3.Name = "cmbDomAppComando3";
            this.cmbDomAppComando3.Size = new System.Drawing.Size(88, 21);
            this.cmbDomAppComando3.TabIndex = 29;
            // 
            // cmbDomAppComando2
            // 
            this.cmbDomAppComando2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDomAppComando2.FormattingEnabled = true;
            this.cmbDomAppComando2.Location = new System.Drawing.Point(106, 53);
            this.cmbDomAppComando2.Name = "cmbDomAppComando2";
            this.cmbDomAppComando2.Size = new System.Drawing.Size(88, 21);
            this.cmbDomAppComando2.TabIndex = 28;
            // 
            // cmbDomAppComando1
            // 
            this.cmbDomAppComando1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDomAppComando1.FormattingEnabled = true;
            this.cmbDomAppComando1.Location = new System.Drawing.Point(106, 24);
            this.cmbDomAppComando1.Name = "cmbDomAppComando1";
            this.cmbDomAppComando1.Size = new System.Drawing.Size(88, 21);
            this.cmbDomAppComando1.TabIndex = 27;
            // 
            // lblDomAppComandoI3
            // 
            this.lblDomAppComandoI3.AutoSize = true;
            this.lblDomAppComandoI3.Location = new System.Drawing.Point(6, 83);
            this.lblDomAppComandoI3.Name = "lblDomAppComandoI3";
            this.lblDomAppComandoI3.Size = new System.Drawing.Size(85, 13);
            this.lblDomAppComandoI3.TabIndex = 26;
            this.lblDomAppComandoI3.Text = "Collegato su IN3";
            // 
            // lblDomAppComandoI2
            // 
            this.lblDomAppComandoI2.AutoSize = true;
            this.lblDomAppComandoI2.Location = new System.Drawing.Point(6, 56);
            this.lblDomAppComandoI2.Name = "lblDomAppComandoI2";
            this.lblDomAppComandoI2.Size = new System.Drawing.Size(85, 13);
            this.lblDomAppComandoI2.TabIndex = 25;
            this.lblDomAppComandoI2.Text = "Collegato su IN2";
            // 
            // lblDomAppComandoI1
            // 
            this.lblDomAppComandoI1.AutoSize = true;
            this.lblDomAppComandoI1.Location = new System.Drawing.Point(6, 27);
            this.lblDomAppComandoI1.Name = "lblDomAppComandoI1";
            this.lblDomAppComandoI1.Size = new System.Drawing.Size(85, 13);
            this.lblDomAppComandoI1.TabIndex = 24;
            this.lblDomAppComandoI1.Text = "Collegato su IN1";
            // 
            // chkLstDomAssStanze
            // 
            this.chkLstDomAssStanze.ColumnWidth = 100;
            this.chkLstDomAssStanze.FormattingEnabled = true;
            this.chkLstDomAssStanze.Location = new System.Drawing.Point(5, 64);
            this.chkLstDomAssStanze.Name = "chkLstDomAssStanze";
            this.chkLstDomAssStanze.Size = new System.Drawing.Size(131, 214);
            this.chkLstDomAssStanze.TabIndex = 20;
            // 
            // txtStringaDom
            // 
            this.txtStringaDom.Location = new System.Drawing.Point(5, 18);
            this.txtStringaDom.Margin = new System.Windows.Forms.Padding(2);
            this.txtStringaDom.Name = "txtStringaDom";
            this.txtStringaDom.Size = new System.Drawing.Size(216, 20);
            this.txtStringaDom.TabIndex = 6;
            // 
            // lblStringaDom
            // 
            this.lblStringaDom.AutoSize = true;
            this.lblStringaDom.Location = new System.Drawing.Point(2, 3);
            this.lblStringaDom.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStringaDom.Name = "lblStringaDom";
            this.lblStringaDom.Size = new System.Drawing.Size(78, 13);
            this.lblStringaDom.TabIndex = 5;
            this.lblStringaDom.Text = "Stringa Modulo";
            this.lblStringaDom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDomAssStanze
            // 
            this.lblDomAssStanze.AutoSize = true;
            this.lblDomAssStanze.Location = new System.Drawing.Point(2, 46);
            this.lblDomAssStanze.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDomAssStanze.Name = "lblDomAssStanze";
            this.lblDomAssStanze.Size = new System.Drawing.Size(78, 13);
            this.lblDomAssStanze.TabIndex = 19;
            this.lblDomAssStanze.Text = "Associa stanze";
            this.lblDomAssStanze.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDomComunicaStato
            // 
            this.chkDomComunicaStato.AutoSize = true;
            this.chkDomComunicaStato.Location = new System.Drawing.Point(7, 310);
            this.chkDomComunicaStato.Name = "chkDomComunicaStato";
            this.chkDomComunicaStato.Size = new System.Drawing.Size(97, 17);
            this.chkDomComunicaStato.TabIndex = 18;
            this.chkDomComunicaStato.Text = "Audio stato OC";
            this.chkDomComunicaStato.UseVisualStyleBackColor = true;
            // 
            // lblDomAssSettori
            // 
            this.lblDomAssSettori.AutoSize = true;
            this.lblDomAssSettori.Location = new System.Drawing.Point(146, 46);
            this.lblDomAssSettori.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDomAssSettori.Name = "lblDomAssSettori";
            this.lblDomAssSettori.Size = new System.Drawing.Size(75, 13);
            this.lblDomAssSettori.TabIndex = 14;
            this.lblDomAssSettori.Text = "Associa settori";
            this.lblDomAssSettori.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkLstDomAssSett
            // 
            this.chkLstDomAssSett.FormattingEnabled = true;
            this.chkLstDomAssSett.Location = new System.Drawing.Point(149, 64);
            this.chkLstDomAssSett.Name = "chkLstDomAssSett";
            this.chkLstDomAssSett.Size = new System.Drawing.Size(72, 214);
            this.chkLstDomAssSett.TabIndex = 13;
            // 
            // qTimeDom
            // 
            this.qTimeDom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeDom.Location = new System.Drawing.Point(7, 333);
            this.qTimeDom.Name = "qTimeDom";
            this.qTimeDom.Size = new System.Drawing.Size(216, 123);
            this.qTimeDom.TabIndex = 12;
            // 
            // tabPageSubStanze
            // 
            this.tabPageSubStanze.Controls.Add(this.tableLayoutPanel10);
            this.tabPageSubStanze.Location = new System.Drawing.Point(4, 4);
            this.tabPageSubStanze.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageSubStanze.Name = "tabPageSubStanze";
            this.tabPageSubStanze.Size = new System.Drawing.Size(1058, 595);
            this.tabPageSubStanze.TabIndex = 1;
            this.tabPageSubStanze.Text = "Stanze";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.lstDomStanze, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.panel28, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.panel29, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.panel30, 1, 1);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 2;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(1058, 595);
            this.tableLayoutPanel10.TabIndex = 2;
            // 
            // lstDomStanze
            // 
            this.lstDomStanze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstDomStanze.FormattingEnabled = true;
            this.lstDomStanze.Location = new System.Drawing.Point(2, 52);
            this.lstDomStanze.Margin = new System.Windows.Forms.Padding(2);
            this.lstDomStanze.Name = "lstDomStanze";
            this.lstDomStanze.Size = new System.Drawing.Size(156, 541);
            this.lstDomStanze.TabIndex = 1;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.lblNomeStanza);
            this.panel28.Controls.Add(this.txtDomStringaStanza);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel28.Location = new System.Drawing.Point(163, 3);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(892, 44);
            this.panel28.TabIndex = 3;
            // 
            // lblNomeStanza
            // 
            this.lblNomeStanza.AutoSize = true;
        }
    }
}

#pragma warning restore 1591
