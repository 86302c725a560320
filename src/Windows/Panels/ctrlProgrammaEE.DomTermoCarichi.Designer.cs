using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Raptor;

namespace Raptor.Windows.Panels
{
    public partial class ctrlProgrammaEE : System.Windows.Forms.UserControl, PreShowMethod
    {

        /// <summary>
        /// Call after the other parts: it resumes layout and ends initialization on every tab.
        /// </summary>
        private void InitializeComponentPart14()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlProgrammaEE));
            this.panel36.Controls.Add(this.lblDomParamAttiv);
            this.panel36.Controls.Add(this.chkDomTipologia_3);
            this.panel36.Controls.Add(this.chkDomTipologia_2);
            this.panel36.Controls.Add(this.chkDomTipologia_1);
            this.panel36.Controls.Add(this.chkDomTipologia_0);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel36.Location = new System.Drawing.Point(163, 53);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(892, 539);
            this.panel36.TabIndex = 6;
            // 
            // lblDomParamAttiv
            // 
            this.lblDomParamAttiv.AutoSize = true;
            this.lblDomParamAttiv.Location = new System.Drawing.Point(3, 18);
            this.lblDomParamAttiv.Name = "lblDomParamAttiv";
            this.lblDomParamAttiv.Size = new System.Drawing.Size(170, 13);
            this.lblDomParamAttiv.TabIndex = 32;
            this.lblDomParamAttiv.Text = "Parametri di attivazione del modulo";
            // 
            // chkDomTipologia_3
            // 
            this.chkDomTipologia_3.FormattingEnabled = true;
            this.chkDomTipologia_3.Location = new System.Drawing.Point(189, 209);
            this.chkDomTipologia_3.Name = "chkDomTipologia_3";
            this.chkDomTipologia_3.Size = new System.Drawing.Size(180, 169);
            this.chkDomTipologia_3.TabIndex = 31;
            // 
            // chkDomTipologia_2
            // 
            this.chkDomTipologia_2.FormattingEnabled = true;
            this.chkDomTipologia_2.Location = new System.Drawing.Point(3, 209);
            this.chkDomTipologia_2.Name = "chkDomTipologia_2";
            this.chkDomTipologia_2.Size = new System.Drawing.Size(180, 169);
            this.chkDomTipologia_2.TabIndex = 30;
            // 
            // chkDomTipologia_1
            // 
            this.chkDomTipologia_1.FormattingEnabled = true;
            this.chkDomTipologia_1.Location = new System.Drawing.Point(189, 34);
            this.chkDomTipologia_1.Name = "chkDomTipologia_1";
            this.chkDomTipologia_1.Size = new System.Drawing.Size(180, 169);
            this.chkDomTipologia_1.TabIndex = 29;
            // 
            // chkDomTipologia_0
            // 
            this.chkDomTipologia_0.FormattingEnabled = true;
            this.chkDomTipologia_0.Location = new System.Drawing.Point(3, 34);
            this.chkDomTipologia_0.Name = "chkDomTipologia_0";
            this.chkDomTipologia_0.Size = new System.Drawing.Size(180, 169);
            this.chkDomTipologia_0.TabIndex = 28;
            // 
            // tabPageSubTermo
            // 
            this.tabPageSubTermo.Controls.Add(this.tableLayoutPanel21);
            this.tabPageSubTermo.Location = new System.Drawing.Point(4, 4);
            this.tabPageSubTermo.Name = "tabPageSubTermo";
            this.tabPageSubTermo.Size = new System.Drawing.Size(1058, 595);
            this.tabPageSubTermo.TabIndex = 6;
            this.tabPageSubTermo.Text = "Termostato";
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.ColumnCount = 2;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Controls.Add(this.lstDomTermoZona, 0, 1);
            this.tableLayoutPanel21.Controls.Add(this.panel40, 1, 0);
            this.tableLayoutPanel21.Controls.Add(this.panel41, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.panel42, 1, 1);
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel21.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 2;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(1058, 595);
            this.tableLayoutPanel21.TabIndex = 3;
            // 
            // lstDomTermoZona
            // 
            this.lstDomTermoZona.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstDomTermoZona.FormattingEnabled = true;
            this.lstDomTermoZona.Location = new System.Drawing.Point(2, 52);
            this.lstDomTermoZona.Margin = new System.Windows.Forms.Padding(2);
            this.lstDomTermoZona.Name = "lstDomTermoZona";
            this.lstDomTermoZona.Size = new System.Drawing.Size(156, 541);
            this.lstDomTermoZona.TabIndex = 1;
            // 
            // panel40
            // 
            this.panel40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel40.Location = new System.Drawing.Point(163, 3);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(892, 44);
            this.panel40.TabIndex = 3;
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.lblDomZonaTermostato);
            this.panel41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel41.Location = new System.Drawing.Point(3, 3);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(154, 44);
            this.panel41.TabIndex = 5;
            // 
            // lblDomZonaTermostato
            // 
            this.lblDomZonaTermostato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDomZonaTermostato.AutoSize = true;
            this.lblDomZonaTermostato.Location = new System.Drawing.Point(2, 29);
            this.lblDomZonaTermostato.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDomZonaTermostato.Name = "lblDomZonaTermostato";
            this.lblDomZonaTermostato.Size = new System.Drawing.Size(78, 13);
            this.lblDomZonaTermostato.TabIndex = 0;
            this.lblDomZonaTermostato.Text = "Numero stanza";
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.btnDomTermoCopyLunDom);
            this.panel42.Controls.Add(this.btnDomTermoCopyLunVen);
            this.panel42.Controls.Add(this.dgDomTemp);
            this.panel42.Controls.Add(this.grpDomTempRif);
            this.panel42.Controls.Add(this.grpDomTermo);
            this.panel42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel42.Location = new System.Drawing.Point(163, 53);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(892, 539);
            this.panel42.TabIndex = 6;
            // 
            // btnDomTermoCopyLunDom
            // 
            this.btnDomTermoCopyLunDom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDomTermoCopyLunDom.Location = new System.Drawing.Point(171, 511);
            this.btnDomTermoCopyLunDom.Margin = new System.Windows.Forms.Padding(2);
            this.btnDomTermoCopyLunDom.Name = "btnDomTermoCopyLunDom";
            this.btnDomTermoCopyLunDom.Size = new System.Drawing.Size(168, 26);
            this.btnDomTermoCopyLunDom.TabIndex = 20;
            this.btnDomTermoCopyLunDom.Text = "Copia su LUN-DOM";
            this.btnDomTermoCopyLunDom.UseVisualStyleBackColor = true;
            this.btnDomTermoCopyLunDom.Click += new System.EventHandler(this.btnDomTermoCopyLunDom_Click);
            // 
            // btnDomTermoCopyLunVen
            // 
            this.btnDomTermoCopyLunVen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDomTermoCopyLunVen.Location = new System.Drawing.Point(3, 511);
            this.btnDomTermoCopyLunVen.Margin = new System.Windows.Forms.Padding(2);
            this.btnDomTermoCopyLunVen.Name = "btnDomTermoCopyLunVen";
            this.btnDomTermoCopyLunVen.Size = new System.Drawing.Size(168, 26);
            this.btnDomTermoCopyLunVen.TabIndex = 19;
            this.btnDomTermoCopyLunVen.Text = "Copia su LUN-VEN";
            this.btnDomTermoCopyLunVen.UseVisualStyleBackColor = true;
            this.btnDomTermoCopyLunVen.Click += new System.EventHandler(this.btnDomTermoCopyLunVen_Click);
            // 
            // dgDomTemp
            // 
            this.dgDomTemp.AllowUserToAddRows = false;
            this.dgDomTemp.AllowUserToDeleteRows = false;
            this.dgDomTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDomTemp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDomTemp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDomTemp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3});
            this.dgDomTemp.Location = new System.Drawing.Point(3, 161);
            this.dgDomTemp.Margin = new System.Windows.Forms.Padding(2);
            this.dgDomTemp.Name = "dgDomTemp";
            this.dgDomTemp.RowHeadersWidth = 5;
            this.dgDomTemp.RowTemplate.Height = 24;
            this.dgDomTemp.Size = new System.Drawing.Size(887, 346);
            this.dgDomTemp.TabIndex = 18;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 80F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Descrizione";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // grpDomTempRif
            // 
            this.grpDomTempRif.Controls.Add(this.cmbDomTempComfort);
            this.grpDomTempRif.Controls.Add(this.chkDomTermoEstate);
            this.grpDomTempRif.Controls.Add(this.label31lblDomTempComfort);
            this.grpDomTempRif.Controls.Add(this.cmbDomTempNormal);
            this.grpDomTempRif.Controls.Add(this.lblDomTempNormal);
            this.grpDomTempRif.Controls.Add(this.cmbDomTempEco);
            this.grpDomTempRif.Controls.Add(this.lblDomTempEco);
            this.grpDomTempRif.Location = new System.Drawing.Point(587, 3);
            this.grpDomTempRif.Name = "grpDomTempRif";
            this.grpDomTempRif.Size = new System.Drawing.Size(302, 153);
            this.grpDomTempRif.TabIndex = 1;
            this.grpDomTempRif.TabStop = false;
            this.grpDomTempRif.Text = "Temperature di riferimento";
            // 
            // cmbDomTempComfort
            // 
            this.cmbDomTempComfort.FormattingEnabled = true;
            this.cmbDomTempComfort.Location = new System.Drawing.Point(80, 81);
            this.cmbDomTempComfort.Name = "cmbDomTempComfort";
            this.cmbDomTempComfort.Size = new System.Drawing.Size(140, 21);
            this.cmbDomTempComfort.TabIndex = 17;
            // 
            // chkDomTermoEstate
            // 
            this.chkDomTermoEstate.AutoSize = true;
            this.chkDomTermoEstate.Location = new System.Drawing.Point(80, 112);
            this.chkDomTermoEstate.Name = "chkDomTermoEstate";
            this.chkDomTermoEstate.Size = new System.Drawing.Size(86, 17);
            this.chkDomTermoEstate.TabIndex = 16;
            this.chkDomTermoEstate.Text = "Modo Estate";
            this.chkDomTermoEstate.UseVisualStyleBackColor = true;
            // 
            // label31lblDomTempComfort
            // 
            this.label31lblDomTempComfort.AutoSize = true;
            this.label31lblDomTempComfort.Location = new System.Drawing.Point(5, 84);
            this.label31lblDomTempComfort.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label31lblDomTempComfort.Name = "label31lblDomTempComfort";
            this.label31lblDomTempComfort.Size = new System.Drawing.Size(43, 13);
            this.label31lblDomTempComfort.TabIndex = 16;
            this.label31lblDomTempComfort.Text = "Comfort";
            // 
            // cmbDomTempNormal
            // 
            this.cmbDomTempNormal.FormattingEnabled = true;
            this.cmbDomTempNormal.Location = new System.Drawing.Point(80, 54);
            this.cmbDomTempNormal.Name = "cmbDomTempNormal";
            this.cmbDomTempNormal.Size = new System.Drawing.Size(140, 21);
            this.cmbDomTempNormal.TabIndex = 15;
            // 
            // lblDomTempNormal
            // 
            this.lblDomTempNormal.AutoSize = true;
            this.lblDomTempNormal.Location = new System.Drawing.Point(5, 57);
            this.lblDomTempNormal.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDomTempNormal.Name = "lblDomTempNormal";
            this.lblDomTempNormal.Size = new System.Drawing.Size(40, 13);
            this.lblDomTempNormal.TabIndex = 14;
            this.lblDomTempNormal.Text = "Normal";
            // 
            // cmbDomTempEco
            // 
            this.cmbDomTempEco.FormattingEnabled = true;
            this.cmbDomTempEco.Location = new System.Drawing.Point(80, 27);
            this.cmbDomTempEco.Name = "cmbDomTempEco";
            this.cmbDomTempEco.Size = new System.Drawing.Size(140, 21);
            this.cmbDomTempEco.TabIndex = 13;
            // 
            // lblDomTempEco
            // 
            this.lblDomTempEco.AutoSize = true;
            this.lblDomTempEco.Location = new System.Drawing.Point(5, 30);
            this.lblDomTempEco.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDomTempEco.Name = "lblDomTempEco";
            this.lblDomTempEco.Size = new System.Drawing.Size(26, 13);
            this.lblDomTempEco.TabIndex = 12;
            this.lblDomTempEco.Text = "Eco";
            // 
            // grpDomTermo
            // 
            this.grpDomTermo.Controls.Add(this.cmbDomModuloAssociaStanza);
            this.grpDomTermo.Controls.Add(this.lblDomTermoAssociaStanza);
            this.grpDomTermo.Controls.Add(this.rdbTermoPdc7);
            this.grpDomTermo.Controls.Add(this.rdbTermoPdc6);
            this.grpDomTermo.Controls.Add(this.rdbTermoPdc5);
            this.grpDomTermo.Controls.Add(this.rdbTermoPdc4);
            this.grpDomTermo.Controls.Add(this.rdbTermoPdc3);
            this.grpDomTermo.Controls.Add(this.rdbTermoPdc2);
            this.grpDomTermo.Controls.Add(this.rdbTermoPdc1);
            this.grpDomTermo.Controls.Add(this.chkDomTermoZonaTWS4);
            this.grpDomTermo.Controls.Add(this.pnlDomTermoOffsetT);
            this.grpDomTermo.Controls.Add(this.cmbDomModuloAttivaTemp);
            this.grpDomTermo.Controls.Add(this.lblDomTermoModuloAttiva);
            this.grpDomTermo.Controls.Add(this.cmbDomModuloLetturaTemp);
            this.grpDomTermo.Controls.Add(this.lblDomTermoModuloLettura);
            this.grpDomTermo.Location = new System.Drawing.Point(3, 3);
            this.grpDomTermo.Name = "grpDomTermo";
            this.grpDomTermo.Size = new System.Drawing.Size(578, 153);
            this.grpDomTermo.TabIndex = 0;
            this.grpDomTermo.TabStop = false;
            this.grpDomTermo.Text = "Associazione Moduli alla funzione TERMOSTATO";
            // 
            // cmbDomModuloAssociaStanza
            // 
            this.cmbDomModuloAssociaStanza.FormattingEnabled = true;
            this.cmbDomModuloAssociaStanza.Location = new System.Drawing.Point(188, 121);
            this.cmbDomModuloAssociaStanza.Name = "cmbDomModuloAssociaStanza";
            this.cmbDomModuloAssociaStanza.Size = new System.Drawing.Size(267, 21);
            this.cmbDomModuloAssociaStanza.TabIndex = 78;
            // 
            // lblDomTermoAssociaStanza
            // 
            this.lblDomTermoAssociaStanza.AutoSize = true;
            this.lblDomTermoAssociaStanza.Location = new System.Drawing.Point(5, 124);
            this.lblDomTermoAssociaStanza.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDomTermoAssociaStanza.Name = "lblDomTermoAssociaStanza";
            this.lblDomTermoAssociaStanza.Size = new System.Drawing.Size(88, 13);
            this.lblDomTermoAssociaStanza.TabIndex = 77;
            this.lblDomTermoAssociaStanza.Text = "Stanza associata";
            // 
            // rdbTermoPdc7
            // 
            this.rdbTermoPdc7.AutoSize = true;
            this.rdbTermoPdc7.Location = new System.Drawing.Point(457, 19);
            this.rdbTermoPdc7.Name = "rdbTermoPdc7";
            this.rdbTermoPdc7.Size = new System.Drawing.Size(31, 17);
            this.rdbTermoPdc7.TabIndex = 76;
            this.rdbTermoPdc7.Text = "7";
            this.rdbTermoPdc7.UseVisualStyleBackColor = true;
            // 
            // rdbTermoPdc6
            // 
            this.rdbTermoPdc6.AutoSize = true;
            this.rdbTermoPdc6.Location = new System.Drawing.Point(382, 19);
            this.rdbTermoPdc6.Name = "rdbTermoPdc6";
            this.rdbTermoPdc6.Size = new System.Drawing.Size(31, 17);
            this.rdbTermoPdc6.TabIndex = 75;
            this.rdbTermoPdc6.Text = "6";
            this.rdbTermoPdc6.UseVisualStyleBackColor = true;
            // 
            // rdbTermoPdc5
            // 
            this.rdbTermoPdc5.AutoSize = true;
            this.rdbTermoPdc5.Location = new System.Drawing.Point(307, 19);
            this.rdbTermoPdc5.Name = "rdbTermoPdc5";
            this.rdbTermoPdc5.Size = new System.Drawing.Size(31, 17);
            this.rdbTermoPdc5.TabIndex = 74;
            this.rdbTermoPdc5.Text = "5";
            this.rdbTermoPdc5.UseVisualStyleBackColor = true;
            // 
            // rdbTermoPdc4
            // 
            this.rdbTermoPdc4.AutoSize = true;
            this.rdbTermoPdc4.Location = new System.Drawing.Point(232, 19);
            this.rdbTermoPdc4.Name = "rdbTermoPdc4";
            this.rdbTermoPdc4.Size = new System.Drawing.Size(31, 17);
            this.rdbTermoPdc4.TabIndex = 73;
            this.rdbTermoPdc4.Text = "4";
            this.rdbTermoPdc4.UseVisualStyleBackColor = true;
            // 
            // rdbTermoPdc3
            // 
            this.rdbTermoPdc3.AutoSize = true;
            this.rdbTermoPdc3.Location = new System.Drawing.Point(157, 19);
            this.rdbTermoPdc3.Name = "rdbTermoPdc3";
            this.rdbTermoPdc3.Size = new System.Drawing.Size(31, 17);
            this.rdbTermoPdc3.TabIndex = 72;
            this.rdbTermoPdc3.Text = "3";
            this.rdbTermoPdc3.UseVisualStyleBackColor = true;
            // 
            // rdbTermoPdc2
            // 
            this.rdbTermoPdc2.AutoSize = true;
            this.rdbTermoPdc2.Location = new System.Drawing.Point(82, 19);
            this.rdbTermoPdc2.Name = "rdbTermoPdc2";
            this.rdbTermoPdc2.Size = new System.Drawing.Size(31, 17);
            this.rdbTermoPdc2.TabIndex = 71;
            this.rdbTermoPdc2.Text = "2";
            this.rdbTermoPdc2.UseVisualStyleBackColor = true;
            // 
            // rdbTermoPdc1
            // 
            this.rdbTermoPdc1.AutoSize = true;
            this.rdbTermoPdc1.Checked = true;
            this.rdbTermoPdc1.Location = new System.Drawing.Point(7, 19);
            this.rdbTermoPdc1.Name = "rdbTermoPdc1";
            this.rdbTermoPdc1.Size = new System.Drawing.Size(31, 17);
            this.rdbTermoPdc1.TabIndex = 70;
            this.rdbTermoPdc1.TabStop = true;
            this.rdbTermoPdc1.Text = "1";
            this.rdbTermoPdc1.UseVisualStyleBackColor = true;
            // 
            // chkDomTermoZonaTWS4
            // 
            this.chkDomTermoZonaTWS4.AutoSize = true;
            this.chkDomTermoZonaTWS4.Location = new System.Drawing.Point(476, 48);
            this.chkDomTermoZonaTWS4.Name = "chkDomTermoZonaTWS4";
            this.chkDomTermoZonaTWS4.Size = new System.Drawing.Size(77, 17);
            this.chkDomTermoZonaTWS4.TabIndex = 69;
            this.chkDomTermoZonaTWS4.Text = "Term WS4";
            this.chkDomTermoZonaTWS4.UseVisualStyleBackColor = true;
            // 
            // pnlDomTermoOffsetT
            // 
            this.pnlDomTermoOffsetT.Controls.Add(this.cmbDomTempOffsetT);
            this.pnlDomTermoOffsetT.Controls.Add(this.lblDomTempOffsetT);
            this.pnlDomTermoOffsetT.Location = new System.Drawing.Point(6, 92);
            this.pnlDomTermoOffsetT.Name = "pnlDomTermoOffsetT";
            this.pnlDomTermoOffsetT.Size = new System.Drawing.Size(449, 26);
            this.pnlDomTermoOffsetT.TabIndex = 51;
            // 
            // cmbDomTempOffsetT
            // 
            this.cmbDomTempOffsetT.FormattingEnabled = true;
            this.cmbDomTempOffsetT.Location = new System.Drawing.Point(182, 3);
            this.cmbDomTempOffsetT.Name = "cmbDomTempOffsetT";
            this.cmbDomTempOffsetT.Size = new System.Drawing.Size(267, 21);
            this.cmbDomTempOffsetT.TabIndex = 18;
            // 
            // lblDomTempOffsetT
            // 
            this.lblDomTempOffsetT.AutoSize = true;
            this.lblDomTempOffsetT.Location = new System.Drawing.Point(-2, 6);
            this.lblDomTempOffsetT.Name = "lblDomTempOffsetT";
            this.lblDomTempOffsetT.Size = new System.Drawing.Size(92, 13);
            this.lblDomTempOffsetT.TabIndex = 16;
            this.lblDomTempOffsetT.Text = "offset temperatura";
            // 
            // cmbDomModuloAttivaTemp
            // 
            this.cmbDomModuloAttivaTemp.FormattingEnabled = true;
            this.cmbDomModuloAttivaTemp.Location = new System.Drawing.Point(188, 68);
            this.cmbDomModuloAttivaTemp.Name = "cmbDomModuloAttivaTemp";
            this.cmbDomModuloAttivaTemp.Size = new System.Drawing.Size(267, 21);
            this.cmbDomModuloAttivaTemp.TabIndex = 15;
            // 
            // lblDomTermoModuloAttiva
            // 
            this.lblDomTermoModuloAttiva.AutoSize = true;
            this.lblDomTermoModuloAttiva.Location = new System.Drawing.Point(5, 71);
            this.lblDomTermoModuloAttiva.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDomTermoModuloAttiva.Name = "lblDomTermoModuloAttiva";
            this.lblDomTermoModuloAttiva.Size = new System.Drawing.Size(155, 13);
            this.lblDomTermoModuloAttiva.TabIndex = 14;
            this.lblDomTermoModuloAttiva.Text = "Modulo attivazione temperatura";
            // 
            // cmbDomModuloLetturaTemp
            // 
            this.cmbDomModuloLetturaTemp.FormattingEnabled = true;
            this.cmbDomModuloLetturaTemp.Location = new System.Drawing.Point(188, 44);
            this.cmbDomModuloLetturaTemp.Name = "cmbDomModuloLetturaTemp";
            this.cmbDomModuloLetturaTemp.Size = new System.Drawing.Size(267, 21);
            this.cmbDomModuloLetturaTemp.TabIndex = 13;
            // 
            // lblDomTermoModuloLettura
            // 
            this.lblDomTermoModuloLettura.AutoSize = true;
            this.lblDomTermoModuloLettura.Location = new System.Drawing.Point(5, 49);
            this.lblDomTermoModuloLettura.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDomTermoModuloLettura.Name = "lblDomTermoModuloLettura";
            this.lblDomTermoModuloLettura.Size = new System.Drawing.Size(133, 13);
            this.lblDomTermoModuloLettura.TabIndex = 12;
            this.lblDomTermoModuloLettura.Text = "Modulo lettura temperatura";
            // 
            // tabOageSubCtrlCarichi
            // 
            this.tabOageSubCtrlCarichi.Controls.Add(this.dgDomCarico);
            this.tabOageSubCtrlCarichi.Controls.Add(this.grpDomCarichi);
            this.tabOageSubCtrlCarichi.Location = new System.Drawing.Point(4, 4);
            this.tabOageSubCtrlCarichi.Name = "tabOageSubCtrlCarichi";
            this.tabOageSubCtrlCarichi.Size = new System.Drawing.Size(1058, 595);
            this.tabOageSubCtrlCarichi.TabIndex = 7;
            this.tabOageSubCtrlCarichi.Text = "Controllo Carichi";
            // 
            // dgDomCarico
            // 
            this.dgDomCarico.AllowUserToResizeRows = false;
            this.dgDomCarico.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDomCarico.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDomCarico.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcCaricoNum,
            this.dgcCaricoOc,
            this.dgcCaricoTemp});
            this.dgDomCarico.Location = new System.Drawing.Point(3, 17);
            this.dgDomCarico.Name = "dgDomCarico";
            this.dgDomCarico.Size = new System.Drawing.Size(472, 431);
            this.dgDomCarico.TabIndex = 3;
            // 
            // dgcCaricoNum
            // 
            this.dgcCaricoNum.FillWeight = 30F;
            this.dgcCaricoNum.HeaderText = "Priorità";
            this.dgcCaricoNum.Name = "dgcCaricoNum";
            this.dgcCaricoNum.ReadOnly = true;
            // 
            // dgcCaricoOc
            // 
            this.dgcCaricoOc.HeaderText = "Modulo";
            this.dgcCaricoOc.Name = "dgcCaricoOc";
            // 
            // dgcCaricoTemp
            // 
            this.dgcCaricoTemp.HeaderText = "Tempo rip. auto";
            this.dgcCaricoTemp.Name = "dgcCaricoTemp";
            // 
            // grpDomCarichi
            // 
            this.grpDomCarichi.Controls.Add(this.numDomCarico);
            this.grpDomCarichi.Controls.Add(this.lblDomCaricoInfo);
            this.grpDomCarichi.Controls.Add(this.lblDomCarichiImp);
            this.grpDomCarichi.Location = new System.Drawing.Point(481, 17);
            this.grpDomCarichi.Name = "grpDomCarichi";
            this.grpDomCarichi.Size = new System.Drawing.Size(334, 141);
            this.grpDomCarichi.TabIndex = 2;
            this.grpDomCarichi.TabStop = false;
            this.grpDomCarichi.Text = "Impostazione limite carico";
            // 
            // numDomCarico
            // 
            this.numDomCarico.Location = new System.Drawing.Point(172, 32);
            this.numDomCarico.Name = "numDomCarico";
            this.numDomCarico.Size = new System.Drawing.Size(120, 20);
            this.numDomCarico.TabIndex = 3;
            // 
            // lblDomCaricoInfo
            // 
            this.lblDomCaricoInfo.Location = new System.Drawing.Point(5, 66);
            this.lblDomCaricoInfo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDomCaricoInfo.Name = "lblDomCaricoInfo";
            this.lblDomCaricoInfo.Size = new System.Drawing.Size(287, 46);
            this.lblDomCaricoInfo.TabIndex = 14;
            this.lblDomCaricoInfo.Text = "Al raggiungimento del limite impostato, verrà sganciato il primo modulo inserito " +
                "nella lista delle priorità\r\n";
            // 
            // lblDomCarichiImp
            // 
            this.lblDomCarichiImp.AutoSize = true;
            this.lblDomCarichiImp.Location = new System.Drawing.Point(5, 39);
            this.lblDomCarichiImp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDomCarichiImp.Name = "lblDomCarichiImp";
            this.lblDomCarichiImp.Size = new System.Drawing.Size(80, 13);
            this.lblDomCarichiImp.TabIndex = 12;
            this.lblDomCarichiImp.Text = "Limite carico W";
            // 
            // errMonitor
            // 
            this.errMonitor.ContainerControl = this;
            this.errMonitor.Icon = ((System.Drawing.Icon)(resources.GetObject("errMonitor.Icon")));
            this.tabPageEX35.Location = new System.Drawing.Point(0, 0);
            this.tabPageEX35.Name = "tabPageEX35";
            this.tabPageEX35.Size = new System.Drawing.Size(200, 100);
            this.tabPageEX35.TabIndex = 0;
            // 
            // tableLayoutPanel17
            //
            this.tableLayoutPanel17.ColumnCount = 2;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Controls.Add(this.listBox1, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.panel22, 1, 1);
            this.tableLayoutPanel17.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 2;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel17.TabIndex = 0;
            // 
            // listBox1
            //
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(2, 22);
            this.listBox1.Margin = new System.Windows.Forms.Padding(2);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(196, 76);
            this.listBox1.TabIndex = 0;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label41);
            this.panel22.Controls.Add(this.label43);
            this.panel22.Controls.Add(this.groupBox5);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Location = new System.Drawing.Point(202, 22);
            this.panel22.Margin = new System.Windows.Forms.Padding(2);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(1, 76);
            this.panel22.TabIndex = 1;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Red;
            this.label41.Location = new System.Drawing.Point(4, 314);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(241, 13);
            this.label41.TabIndex = 2;
            this.label41.Text = "FLAT o CAMPACT si seleziona codice per codice";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.Red;
            this.label43.Location = new System.Drawing.Point(4, 290);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(263, 13);
            this.label43.TabIndex = 1;
            this.label43.Text = "Associazione OC direttamente dentro al menu USCITE";
            // 
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.qCheckedListBox1);
            this.groupBox5.Controls.Add(this.qCheckedListBox2);
            this.groupBox5.Controls.Add(this.qCheckedListBox3);
            this.groupBox5.Controls.Add(this.qCheckedListBox4);
            this.groupBox5.Location = new System.Drawing.Point(2, 0);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox5.Size = new System.Drawing.Size(462, 275);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            // 
            // qCheckedListBox1
            //
            this.qCheckedListBox1.CheckOnClick = true;
            this.qCheckedListBox1.Enabled = false;
            this.qCheckedListBox1.FormattingEnabled = true;
            this.qCheckedListBox1.Location = new System.Drawing.Point(231, 142);
            this.qCheckedListBox1.Margin = new System.Windows.Forms.Padding(2);
            this.qCheckedListBox1.Name = "qCheckedListBox1";
            this.qCheckedListBox1.Size = new System.Drawing.Size(222, 124);
            this.qCheckedListBox1.TabIndex = 3;
            // 
            // qCheckedListBox2
            //
            this.qCheckedListBox2.CheckOnClick = true;
            this.qCheckedListBox2.FormattingEnabled = true;
            this.qCheckedListBox2.Location = new System.Drawing.Point(5, 142);
            this.qCheckedListBox2.Margin = new System.Windows.Forms.Padding(2);
            this.qCheckedListBox2.Name = "qCheckedListBox2";
            this.qCheckedListBox2.Size = new System.Drawing.Size(222, 124);
            this.qCheckedListBox2.TabIndex = 2;
            // 
            // qCheckedListBox3
            //
            this.qCheckedListBox3.CheckOnClick = true;
            this.qCheckedListBox3.FormattingEnabled = true;
            this.qCheckedListBox3.Location = new System.Drawing.Point(231, 14);
            this.qCheckedListBox3.Margin = new System.Windows.Forms.Padding(2);
            this.qCheckedListBox3.Name = "qCheckedListBox3";
            this.qCheckedListBox3.Size = new System.Drawing.Size(222, 124);
            this.qCheckedListBox3.TabIndex = 1;
            // 
            // qCheckedListBox4
            //
            this.qCheckedListBox4.CheckOnClick = true;
            this.qCheckedListBox4.FormattingEnabled = true;
            this.qCheckedListBox4.Location = new System.Drawing.Point(5, 14);
            this.qCheckedListBox4.Margin = new System.Windows.Forms.Padding(2);
            this.qCheckedListBox4.Name = "qCheckedListBox4";
            this.qCheckedListBox4.Size = new System.Drawing.Size(222, 124);
            this.qCheckedListBox4.TabIndex = 0;
            // 
            // label49
            // 
            this.label49.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(2, 7);
            this.label49.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(76, 13);
            this.label49.TabIndex = 1;
            this.label49.Text = "Numero Profilo";
            // 
            // warningMonitor
            // 
            this.warningMonitor.ContainerControl = this;
            this.warningMonitor.Icon = ((System.Drawing.Icon)(resources.GetObject("warningMonitor.Icon")));
            // 
            // imgListOcType
            // 
            this.imgListOcType.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListOcType.ImageStream")));
            this.imgListOcType.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListOcType.Images.SetKeyName(0, "icodom_0.png");
            this.imgListOcType.Images.SetKeyName(1, "icodom_1.png");
            this.imgListOcType.Images.SetKeyName(2, "icodom_2.png");
            this.imgListOcType.Images.SetKeyName(3, "icodom_3.png");
            this.imgListOcType.Images.SetKeyName(4, "icodom_4.png");
            this.imgListOcType.Images.SetKeyName(5, "icodom_5.png");
            this.imgListOcType.Images.SetKeyName(6, "icodom_6.png");
            this.imgListOcType.Images.SetKeyName(7, "icodom_7.png");
            this.imgListOcType.Images.SetKeyName(8, "icodom_8.png");
            this.imgListOcType.Images.SetKeyName(9, "icodom_9.png");
            this.imgListOcType.Images.SetKeyName(10, "icodom_A.png");
            this.imgListOcType.Images.SetKeyName(11, "icodom_B.png");
            this.imgListOcType.Images.SetKeyName(12, "icodom_C.png");
            this.imgListOcType.Images.SetKeyName(13, "icodom_D.png");
            this.imgListOcType.Images.SetKeyName(14, "icodom_E.png");
            this.imgListOcType.Images.SetKeyName(15, "icodom_F.png");
            // 
            // ctrlProgrammaEE
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControlMain);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ctrlProgrammaEE";
            this.Size = new System.Drawing.Size(1074, 674);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageInstall.ResumeLayout(false);
            this.tbcInstallazione.ResumeLayout(false);
            this.tabPageEX13.ResumeLayout(false);
            this.tabPageEX13.PerformLayout();
            this.grpViewMode.ResumeLayout(false);
            this.grpViewMode.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZoneCodifica)).EndInit();
            this.tabPageEX14.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInstallAutotesMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInstallAutotesOra)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxParamAntimask.ResumeLayout(false);
            this.groupBoxParamAntimask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tabPageEX15.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.pnlOrologioTz.ResumeLayout(false);
            this.pnlOrologioTz.PerformLayout();
            this.pnlInstCambioOraMan.ResumeLayout(false);
            this.pnlInstCambioOraMan.PerformLayout();
            this.tabPageTastiera.ResumeLayout(false);
            this.tableLayoutPaneltASTIERA.ResumeLayout(false);
            this.tbcTastiera.ResumeLayout(false);
            this.tabPageEX1.ResumeLayout(false);
            this.tabPageEX1.PerformLayout();
            this.pnlKeybBelgio.ResumeLayout(false);
            this.pnlKeybBelgio.PerformLayout();
            this.lblTastA600.ResumeLayout(false);
            this.lblTastA600.PerformLayout();
            this.tabPageEX17.ResumeLayout(false);
            this.tabPageEX18.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOcLed4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOcLed3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOcLed2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOcLed1)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOcTasto4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOcTasto3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOcTasto2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOcTasto1)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numKeybScenB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKeybScenA)).EndInit();
            this.tabPageParUtenti.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpParUtentiXgsm485.ResumeLayout(false);
            this.grpParUtentiXgsm485.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.grpParUtentiXgsm.ResumeLayout(false);
            this.grpParUtentiXgsm.PerformLayout();
            this.tabPageAccessi.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.pnlAccessi.ResumeLayout(false);
            this.pnlAccessi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAccessoUtente)).EndInit();
            this.tabPageSireneRadio.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tabCtrlSireneW.ResumeLayout(false);
            this.tabPageEX23.ResumeLayout(false);
            this.tabPageEX22.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.grpTempoSirenaRadio.ResumeLayout(false);
            this.grpTempoSirenaRadio.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.pnlSirWAttivaAcc.ResumeLayout(false);
            this.pnlSirWAttivaAcc.PerformLayout();
            this.pnlSirWTempo.ResumeLayout(false);
            this.pnlSirWTempo.PerformLayout();
            this.pnlSirWIntens.ResumeLayout(false);
            this.pnlSirWIntens.PerformLayout();
            this.pnlSirWTipoSuono.ResumeLayout(false);
            this.pnlSirWTipoSuono.PerformLayout();
            this.pnlSirWAlim.ResumeLayout(false);
            this.pnlSirWAlim.PerformLayout();
            this.pnlSirWTamper.ResumeLayout(false);
            this.pnlSirWTamper.PerformLayout();
            this.pnlSirWFlash.ResumeLayout(false);
            this.pnlSirWFlash.PerformLayout();
            this.pnlSirWAttivaSensV.ResumeLayout(false);
            this.pnlSirWAttivaSensV.PerformLayout();
            this.pnlSirWSensVibr.ResumeLayout(false);
            this.pnlSirWSensVibr.PerformLayout();
            this.pnlSirWNumImp.ResumeLayout(false);
            this.pnlSirWNumImp.PerformLayout();
            this.pnlSirWRip.ResumeLayout(false);
            this.pnlSirWRip.PerformLayout();
            this.tabPageSatelliti.ResumeLayout(false);
            this.tabControlEX3.ResumeLayout(false);
            this.tabPageEX33.ResumeLayout(false);
            this.tableLayoutPanelSatellite.ResumeLayout(false);
            this.tableLayoutPanelSatellite.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.grpSensVirt.ResumeLayout(false);
            this.grpSatMorsetti.ResumeLayout(false);
            this.grpSatMorsetti.PerformLayout();
            this.grpAssTelecomando.ResumeLayout(false);
            this.grpAssTelecomando.PerformLayout();
            this.tabPageSettori.ResumeLayout(false);
            this.tabSubSettori.ResumeLayout(false);
            this.tabPageEX27.ResumeLayout(false);
            this.tblSettori.ResumeLayout(false);
            this.tblSettori.PerformLayout();
            this.pnlBodySett.ResumeLayout(false);
            this.pnlBodySett.PerformLayout();
            this.tabPageA600.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.tabPageZone.ResumeLayout(false);
            this.mnuFastFormZone.ResumeLayout(false);
            this.tbcZone.ResumeLayout(false);
            this.tabPageEX20.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.pnlZoneBelgio.ResumeLayout(false);
            this.grpZoneSett.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgZoneSirene)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOpzioniZona)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZoneOc4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZoneOc3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZoneOc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZoneOc1)).EndInit();
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.grpZoneA500Plus.ResumeLayout(false);
            this.grpZoneA500Plus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZonaCod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZonanumImp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgZoneRele)).EndInit();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.tabPageEX21.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgZoneAnd)).EndInit();
            this.tabPageZW.ResumeLayout(false);
            this.tableLayoutPZW.ResumeLayout(false);
            this.pnlZoneW.ResumeLayout(false);
            this.pnlZoneW.PerformLayout();
            this.flowLayoutSensW.ResumeLayout(false);
            this.pnlSensWAcc.ResumeLayout(false);
            this.pnlSensWAcc.PerformLayout();
            this.pnlSensWBassoC.ResumeLayout(false);
            this.pnlSensWBassoC.PerformLayout();
            this.pnlSensWAntiMaskSens.ResumeLayout(false);
            this.pnlSensWAntiMaskSens.PerformLayout();
            this.pnlSensWIrSens.ResumeLayout(false);
            this.pnlSensWIrSens.PerformLayout();
            this.pnlSensWIrSemionda.ResumeLayout(false);
            this.pnlSensWIrSemionda.PerformLayout();
            this.pnlSensWMicroSens.ResumeLayout(false);
            this.pnlSensWMicroSens.PerformLayout();
            this.pnlSensWAbilMors.ResumeLayout(false);
            this.pnlSensWAbilMors.PerformLayout();
            this.pnlSensWImpulsInerz.ResumeLayout(false);
            this.pnlSensWImpulsInerz.PerformLayout();
            this.pnlSensWAbilSensVibr.ResumeLayout(false);
            this.pnlSensWAbilSensVibr.PerformLayout();
            this.pnlSensWSensVibr.ResumeLayout(false);
            this.pnlSensWSensVibr.PerformLayout();
            this.pnlSensWNumImpVib.ResumeLayout(false);
            this.pnlSensWNumImpVib.PerformLayout();
            this.pnlSensWNumTasRip.ResumeLayout(false);
            this.pnlSensWNumTasRip.PerformLayout();
            this.pnlSensWAbilitaImmagini.ResumeLayout(false);
            this.pnlSensWAbilitaImmagini.PerformLayout();
            this.pnlSensWAbilitaAudio.ResumeLayout(false);
            this.pnlSensWAbilitaAudio.PerformLayout();
            this.pnlSensWAbilitaAllarmeTemp.ResumeLayout(false);
            this.pnlSensWAbilitaAllarmeTemp.PerformLayout();
            this.pnlSensWAllarmeBassaTemp.ResumeLayout(false);
            this.pnlSensWAllarmeBassaTemp.PerformLayout();
            this.pnlSensWOffsetTemp.ResumeLayout(false);
            this.pnlSensWOffsetTemp.PerformLayout();
            this.pnlSensWSogliaAllarmeTemp.ResumeLayout(false);
            this.pnlSensWSogliaAllarmeTemp.PerformLayout();
            this.tabPageUscite.ResumeLayout(false);
            this.tabControlUscite.ResumeLayout(false);
            this.tabPageEX2.ResumeLayout(false);
            this.tblUscite.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.pnlOcCtrl.ResumeLayout(false);
            this.pnlOcCtrl.PerformLayout();
            this.grpOcAssFisico.ResumeLayout(false);
            this.tabPageEX3.ResumeLayout(false);
            this.tblLayoutUsciteRele.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPageSirene.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.grpSireneProp.ResumeLayout(false);
            this.grpSireneProp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.grpSireneLed.ResumeLayout(false);
            this.grpSireneLed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctSirLedGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSirLedRed)).EndInit();
            this.grpSireneTamp.ResumeLayout(false);
            this.grpSireneTamp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSirParDurata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSirParTon2)).EndInit();
            this.groupBoxTmpSirena.ResumeLayout(false);
            this.groupBoxTmpSirena.PerformLayout();
            this.tabPageTemporizzazioni.ResumeLayout(false);
            this.tabControlEX2.ResumeLayout(false);
            this.tabPageEX16.ResumeLayout(false);
            this.groupBoxEX4.ResumeLayout(false);
            this.groupBoxEX4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTempDoor)).EndInit();
            this.groupBoxEX5.ResumeLayout(false);
            this.groupBoxEX5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTempAndZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempSopravv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempManutenzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempMancRete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempLatenza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempImpulsi)).EndInit();
            this.tabPageEX7.ResumeLayout(false);
            this.tabPageEX7.PerformLayout();
            this.groupBoxEX1.ResumeLayout(false);
            this.groupBoxEX1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTempiAnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempiRonda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTempiPreavvisoPO)).EndInit();
            this.groupBoxEX3.ResumeLayout(false);
            this.groupBoxEX3.PerformLayout();
            this.groupBoxEX2.ResumeLayout(false);
            this.groupBoxEX2.PerformLayout();
            this.tabPageCodici.ResumeLayout(false);
            this.tabControlEX1.ResumeLayout(false);
            this.tabPageEX6.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCodiciUtenteSett)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUtenteScenarioB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUtenteScenarioA)).EndInit();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProfiloCodiceUtente)).EndInit();
            this.panel21.ResumeLayout(false);
            this.tabPageEX11.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.tabPageEX8.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.tabPageEX12.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.tabPageEX19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.groupBox45.ResumeLayout(false);
            this.groupBox45.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTcmF4)).EndInit();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTcmF2)).EndInit();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTcmF52)).EndInit();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTcmF54)).EndInit();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTcmF53)).EndInit();
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTcmF3)).EndInit();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTcmF1)).EndInit();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTcmF51)).EndInit();
            this.tbCodeScenari.ResumeLayout(false);
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.grpScenarioSeq.ResumeLayout(false);
            this.grpScenarioSeq.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScenarioOp8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScenarioOp7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScenarioOp6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScenarioOp5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScenarioOp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScenarioOp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScenarioOp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScenarioOp1)).EndInit();
            this.tabPageTelefonico.ResumeLayout(false);
            this.tabSubTelefonico.ResumeLayout(false);
            this.tabPageEX9.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.tabTelTipoAccount.ResumeLayout(false);
            this.tabProto1.ResumeLayout(false);
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.tabProtoVoc.ResumeLayout(false);
            this.tabProtoVoc.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            this.mnuChek.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNTelTentativi)).EndInit();
        }
    }
}
