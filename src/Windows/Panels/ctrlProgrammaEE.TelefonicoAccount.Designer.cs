using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;

using Raptor;
using Raptor.Properties;
using System.ComponentModel;
using Raptor.Windows.Panels;
using System.Collections.Generic;

namespace Raptor.Windows.Panels
{
	public partial class ctrlProgrammaEE
	{
        private void InitializeComponentPart9()
		{
            this.lblTelNumSett5.Location = new System.Drawing.Point(187, 24);
            this.lblTelNumSett5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTelNumSett5.Name = "lblTelNumSett5";
            this.lblTelNumSett5.Size = new System.Drawing.Size(99, 13);
            this.lblTelNumSett5.TabIndex = 30;
            this.lblTelNumSett5.Text = "Settore 5 - Account";
            // 
            // lblTelNumSett4
            // 
            this.lblTelNumSett4.AutoSize = true;
            this.lblTelNumSett4.Location = new System.Drawing.Point(4, 96);
            this.lblTelNumSett4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTelNumSett4.Name = "lblTelNumSett4";
            this.lblTelNumSett4.Size = new System.Drawing.Size(99, 13);
            this.lblTelNumSett4.TabIndex = 28;
            this.lblTelNumSett4.Text = "Settore 4 - Account";
            // 
            // lblTelNumSett3
            // 
            this.lblTelNumSett3.AutoSize = true;
            this.lblTelNumSett3.Location = new System.Drawing.Point(4, 72);
            this.lblTelNumSett3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTelNumSett3.Name = "lblTelNumSett3";
            this.lblTelNumSett3.Size = new System.Drawing.Size(99, 13);
            this.lblTelNumSett3.TabIndex = 26;
            this.lblTelNumSett3.Text = "Settore 3 - Account";
            // 
            // lblTelNumSett2
            // 
            this.lblTelNumSett2.AutoSize = true;
            this.lblTelNumSett2.Location = new System.Drawing.Point(4, 48);
            this.lblTelNumSett2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTelNumSett2.Name = "lblTelNumSett2";
            this.lblTelNumSett2.Size = new System.Drawing.Size(99, 13);
            this.lblTelNumSett2.TabIndex = 24;
            this.lblTelNumSett2.Text = "Settore 2 - Account";
            // 
            // lblTelNumSett1
            // 
            this.lblTelNumSett1.AutoSize = true;
            this.lblTelNumSett1.Location = new System.Drawing.Point(4, 24);
            this.lblTelNumSett1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTelNumSett1.Name = "lblTelNumSett1";
            this.lblTelNumSett1.Size = new System.Drawing.Size(99, 13);
            this.lblTelNumSett1.TabIndex = 22;
            this.lblTelNumSett1.Text = "Settore 1 - Account";
            // 
            // tabProtoVoc
            // 
            this.tabProtoVoc.Controls.Add(this.lblNumSettFonia);
            this.tabProtoVoc.Controls.Add(this.lblfoniasett);
            this.tabProtoVoc.Controls.Add(this.lblFoniaPres);
            this.tabProtoVoc.Controls.Add(this.chkTelVovNumS8);
            this.tabProtoVoc.Controls.Add(this.chkTelVovNumS7);
            this.tabProtoVoc.Controls.Add(this.chkTelVovNumS6);
            this.tabProtoVoc.Controls.Add(this.chkTelVovNumS5);
            this.tabProtoVoc.Controls.Add(this.chkTelVovNumS4);
            this.tabProtoVoc.Controls.Add(this.chkTelVovNumS3);
            this.tabProtoVoc.Controls.Add(this.chkTelVovNumS2);
            this.tabProtoVoc.Controls.Add(this.chkTelVovNumS1);
            this.tabProtoVoc.Controls.Add(this.cmbTelVocFS8);
            this.tabProtoVoc.Controls.Add(this.cmbTelVocFS7);
            this.tabProtoVoc.Controls.Add(this.cmbTelVocFS6);
            this.tabProtoVoc.Controls.Add(this.cmbTelVocFS5);
            this.tabProtoVoc.Controls.Add(this.cmbTelVocFS4);
            this.tabProtoVoc.Controls.Add(this.cmbTelVocFS3);
            this.tabProtoVoc.Controls.Add(this.cmbTelVocFS2);
            this.tabProtoVoc.Controls.Add(this.cmbTelVocFS1);
            this.tabProtoVoc.Controls.Add(this.cmbTelVocF8);
            this.tabProtoVoc.Controls.Add(this.cmbTelVocF7);
            this.tabProtoVoc.Controls.Add(this.cmbTelVocF6);
            this.tabProtoVoc.Controls.Add(this.cmbTelVocF5);
            this.tabProtoVoc.Controls.Add(this.cmbTelVocF4);
            this.tabProtoVoc.Controls.Add(this.cmbTelVocF3);
            this.tabProtoVoc.Controls.Add(this.cmbTelVocF2);
            this.tabProtoVoc.Controls.Add(this.cmbTelVocF1);
            this.tabProtoVoc.Controls.Add(this.chkTelVocSett8);
            this.tabProtoVoc.Controls.Add(this.chkTelVocSett7);
            this.tabProtoVoc.Controls.Add(this.chkTelVocSett6);
            this.tabProtoVoc.Controls.Add(this.chkTelVocSett5);
            this.tabProtoVoc.Controls.Add(this.chkTelVocSett4);
            this.tabProtoVoc.Controls.Add(this.chkTelVocSett3);
            this.tabProtoVoc.Controls.Add(this.chkTelVocSett2);
            this.tabProtoVoc.Controls.Add(this.chkTelVocSett1);
            this.tabProtoVoc.Location = new System.Drawing.Point(4, 22);
            this.tabProtoVoc.Name = "tabProtoVoc";
            this.tabProtoVoc.Padding = new System.Windows.Forms.Padding(3);
            this.tabProtoVoc.Size = new System.Drawing.Size(383, 175);
            this.tabProtoVoc.TabIndex = 1;
            this.tabProtoVoc.Text = "P2";
            this.tabProtoVoc.UseVisualStyleBackColor = true;
            // 
            // lblNumSettFonia
            // 
            this.lblNumSettFonia.AutoSize = true;
            this.lblNumSettFonia.Location = new System.Drawing.Point(350, 3);
            this.lblNumSettFonia.Name = "lblNumSettFonia";
            this.lblNumSettFonia.Size = new System.Drawing.Size(52, 13);
            this.lblNumSettFonia.TabIndex = 72;
            this.lblNumSettFonia.Text = "N.Settore";
            // 
            // lblfoniasett
            // 
            this.lblfoniasett.AutoSize = true;
            this.lblfoniasett.Location = new System.Drawing.Point(192, 3);
            this.lblfoniasett.Name = "lblfoniasett";
            this.lblfoniasett.Size = new System.Drawing.Size(68, 13);
            this.lblfoniasett.TabIndex = 71;
            this.lblfoniasett.Text = "Fonia settore";
            // 
            // lblFoniaPres
            // 
            this.lblFoniaPres.AutoSize = true;
            this.lblFoniaPres.Location = new System.Drawing.Point(64, 3);
            this.lblFoniaPres.Name = "lblFoniaPres";
            this.lblFoniaPres.Size = new System.Drawing.Size(74, 13);
            this.lblFoniaPres.TabIndex = 70;
            this.lblFoniaPres.Text = "Fonia present.";
            // 
            // chkTelVovNumS8
            // 
            this.chkTelVovNumS8.AutoSize = true;
            this.chkTelVovNumS8.Location = new System.Drawing.Point(350, 155);
            this.chkTelVovNumS8.Name = "chkTelVovNumS8";
            this.chkTelVovNumS8.Size = new System.Drawing.Size(15, 14);
            this.chkTelVovNumS8.TabIndex = 69;
            this.chkTelVovNumS8.UseVisualStyleBackColor = true;
            // 
            // chkTelVovNumS7
            // 
            this.chkTelVovNumS7.AutoSize = true;
            this.chkTelVovNumS7.Location = new System.Drawing.Point(350, 135);
            this.chkTelVovNumS7.Name = "chkTelVovNumS7";
            this.chkTelVovNumS7.Size = new System.Drawing.Size(15, 14);
            this.chkTelVovNumS7.TabIndex = 68;
            this.chkTelVovNumS7.UseVisualStyleBackColor = true;
            // 
            // chkTelVovNumS6
            // 
            this.chkTelVovNumS6.AutoSize = true;
            this.chkTelVovNumS6.Location = new System.Drawing.Point(350, 118);
            this.chkTelVovNumS6.Name = "chkTelVovNumS6";
            this.chkTelVovNumS6.Size = new System.Drawing.Size(15, 14);
            this.chkTelVovNumS6.TabIndex = 67;
            this.chkTelVovNumS6.UseVisualStyleBackColor = true;
            // 
            // chkTelVovNumS5
            // 
            this.chkTelVovNumS5.AutoSize = true;
            this.chkTelVovNumS5.Location = new System.Drawing.Point(350, 98);
            this.chkTelVovNumS5.Name = "chkTelVovNumS5";
            this.chkTelVovNumS5.Size = new System.Drawing.Size(15, 14);
            this.chkTelVovNumS5.TabIndex = 66;
            this.chkTelVovNumS5.UseVisualStyleBackColor = true;
            // 
            // chkTelVovNumS4
            // 
            this.chkTelVovNumS4.AutoSize = true;
            this.chkTelVovNumS4.Location = new System.Drawing.Point(350, 78);
            this.chkTelVovNumS4.Name = "chkTelVovNumS4";
            this.chkTelVovNumS4.Size = new System.Drawing.Size(15, 14);
            this.chkTelVovNumS4.TabIndex = 65;
            this.chkTelVovNumS4.UseVisualStyleBackColor = true;
            // 
            // chkTelVovNumS3
            // 
            this.chkTelVovNumS3.AutoSize = true;
            this.chkTelVovNumS3.Location = new System.Drawing.Point(350, 59);
            this.chkTelVovNumS3.Name = "chkTelVovNumS3";
            this.chkTelVovNumS3.Size = new System.Drawing.Size(15, 14);
            this.chkTelVovNumS3.TabIndex = 64;
            this.chkTelVovNumS3.UseVisualStyleBackColor = true;
            // 
            // chkTelVovNumS2
            // 
            this.chkTelVovNumS2.AutoSize = true;
            this.chkTelVovNumS2.Location = new System.Drawing.Point(350, 41);
            this.chkTelVovNumS2.Name = "chkTelVovNumS2";
            this.chkTelVovNumS2.Size = new System.Drawing.Size(15, 14);
            this.chkTelVovNumS2.TabIndex = 63;
            this.chkTelVovNumS2.UseVisualStyleBackColor = true;
            // 
            // chkTelVovNumS1
            // 
            this.chkTelVovNumS1.AutoSize = true;
            this.chkTelVovNumS1.Location = new System.Drawing.Point(350, 22);
            this.chkTelVovNumS1.Name = "chkTelVovNumS1";
            this.chkTelVovNumS1.Size = new System.Drawing.Size(15, 14);
            this.chkTelVovNumS1.TabIndex = 62;
            this.chkTelVovNumS1.UseVisualStyleBackColor = true;
            // 
            // cmbTelVocFS8
            // 
            this.cmbTelVocFS8.FormattingEnabled = true;
            this.cmbTelVocFS8.Location = new System.Drawing.Point(199, 152);
            this.cmbTelVocFS8.Name = "cmbTelVocFS8";
            this.cmbTelVocFS8.Size = new System.Drawing.Size(125, 21);
            this.cmbTelVocFS8.TabIndex = 61;
            // 
            // cmbTelVocFS7
            // 
            this.cmbTelVocFS7.FormattingEnabled = true;
            this.cmbTelVocFS7.Location = new System.Drawing.Point(199, 133);
            this.cmbTelVocFS7.Name = "cmbTelVocFS7";
            this.cmbTelVocFS7.Size = new System.Drawing.Size(125, 21);
            this.cmbTelVocFS7.TabIndex = 60;
            // 
            // cmbTelVocFS6
            // 
            this.cmbTelVocFS6.FormattingEnabled = true;
            this.cmbTelVocFS6.Location = new System.Drawing.Point(199, 114);
            this.cmbTelVocFS6.Name = "cmbTelVocFS6";
            this.cmbTelVocFS6.Size = new System.Drawing.Size(125, 21);
            this.cmbTelVocFS6.TabIndex = 59;
            // 
            // cmbTelVocFS5
            // 
            this.cmbTelVocFS5.FormattingEnabled = true;
            this.cmbTelVocFS5.Location = new System.Drawing.Point(199, 95);
            this.cmbTelVocFS5.Name = "cmbTelVocFS5";
            this.cmbTelVocFS5.Size = new System.Drawing.Size(125, 21);
            this.cmbTelVocFS5.TabIndex = 58;
            // 
            // cmbTelVocFS4
            // 
            this.cmbTelVocFS4.FormattingEnabled = true;
            this.cmbTelVocFS4.Location = new System.Drawing.Point(199, 76);
            this.cmbTelVocFS4.Name = "cmbTelVocFS4";
            this.cmbTelVocFS4.Size = new System.Drawing.Size(125, 21);
            this.cmbTelVocFS4.TabIndex = 57;
            // 
            // cmbTelVocFS3
            // 
            this.cmbTelVocFS3.FormattingEnabled = true;
            this.cmbTelVocFS3.Location = new System.Drawing.Point(199, 57);
            this.cmbTelVocFS3.Name = "cmbTelVocFS3";
            this.cmbTelVocFS3.Size = new System.Drawing.Size(125, 21);
            this.cmbTelVocFS3.TabIndex = 56;
            // 
            // cmbTelVocFS2
            // 
            this.cmbTelVocFS2.FormattingEnabled = true;
            this.cmbTelVocFS2.Location = new System.Drawing.Point(199, 38);
            this.cmbTelVocFS2.Name = "cmbTelVocFS2";
            this.cmbTelVocFS2.Size = new System.Drawing.Size(125, 21);
            this.cmbTelVocFS2.TabIndex = 55;
            // 
            // cmbTelVocFS1
            // 
            this.cmbTelVocFS1.FormattingEnabled = true;
            this.cmbTelVocFS1.Location = new System.Drawing.Point(199, 19);
            this.cmbTelVocFS1.Name = "cmbTelVocFS1";
            this.cmbTelVocFS1.Size = new System.Drawing.Size(125, 21);
            this.cmbTelVocFS1.TabIndex = 54;
            // 
            // cmbTelVocF8
            // 
            this.cmbTelVocF8.FormattingEnabled = true;
            this.cmbTelVocF8.Location = new System.Drawing.Point(67, 152);
            this.cmbTelVocF8.Name = "cmbTelVocF8";
            this.cmbTelVocF8.Size = new System.Drawing.Size(130, 21);
            this.cmbTelVocF8.TabIndex = 53;
            // 
            // cmbTelVocF7
            // 
            this.cmbTelVocF7.FormattingEnabled = true;
            this.cmbTelVocF7.Location = new System.Drawing.Point(67, 133);
            this.cmbTelVocF7.Name = "cmbTelVocF7";
            this.cmbTelVocF7.Size = new System.Drawing.Size(130, 21);
            this.cmbTelVocF7.TabIndex = 52;
            // 
            // cmbTelVocF6
            // 
            this.cmbTelVocF6.FormattingEnabled = true;
            this.cmbTelVocF6.Location = new System.Drawing.Point(67, 114);
            this.cmbTelVocF6.Name = "cmbTelVocF6";
            this.cmbTelVocF6.Size = new System.Drawing.Size(130, 21);
            this.cmbTelVocF6.TabIndex = 51;
            // 
            // cmbTelVocF5
            // 
            this.cmbTelVocF5.FormattingEnabled = true;
            this.cmbTelVocF5.Location = new System.Drawing.Point(67, 95);
            this.cmbTelVocF5.Name = "cmbTelVocF5";
            this.cmbTelVocF5.Size = new System.Drawing.Size(130, 21);
            this.cmbTelVocF5.TabIndex = 50;
            // 
            // cmbTelVocF4
            // 
            this.cmbTelVocF4.FormattingEnabled = true;
            this.cmbTelVocF4.Location = new System.Drawing.Point(67, 76);
            this.cmbTelVocF4.Name = "cmbTelVocF4";
            this.cmbTelVocF4.Size = new System.Drawing.Size(130, 21);
            this.cmbTelVocF4.TabIndex = 49;
            // 
            // cmbTelVocF3
            // 
            this.cmbTelVocF3.FormattingEnabled = true;
            this.cmbTelVocF3.Location = new System.Drawing.Point(67, 57);
            this.cmbTelVocF3.Name = "cmbTelVocF3";
            this.cmbTelVocF3.Size = new System.Drawing.Size(130, 21);
            this.cmbTelVocF3.TabIndex = 48;
            // 
            // cmbTelVocF2
            // 
            this.cmbTelVocF2.FormattingEnabled = true;
            this.cmbTelVocF2.Location = new System.Drawing.Point(67, 38);
            this.cmbTelVocF2.Name = "cmbTelVocF2";
            this.cmbTelVocF2.Size = new System.Drawing.Size(130, 21);
            this.cmbTelVocF2.TabIndex = 47;
            // 
            // cmbTelVocF1
            // 
            this.cmbTelVocF1.FormattingEnabled = true;
            this.cmbTelVocF1.Location = new System.Drawing.Point(67, 19);
            this.cmbTelVocF1.Name = "cmbTelVocF1";
            this.cmbTelVocF1.Size = new System.Drawing.Size(130, 21);
            this.cmbTelVocF1.TabIndex = 46;
            // 
            // chkTelVocSett8
            // 
            this.chkTelVocSett8.AutoSize = true;
            this.chkTelVocSett8.Location = new System.Drawing.Point(3, 154);
            this.chkTelVocSett8.Name = "chkTelVocSett8";
            this.chkTelVocSett8.Size = new System.Drawing.Size(62, 17);
            this.chkTelVocSett8.TabIndex = 7;
            this.chkTelVocSett8.Text = "Abil. S8";
            this.chkTelVocSett8.UseVisualStyleBackColor = true;
            // 
            // chkTelVocSett7
            // 
            this.chkTelVocSett7.AutoSize = true;
            this.chkTelVocSett7.Location = new System.Drawing.Point(3, 135);
            this.chkTelVocSett7.Name = "chkTelVocSett7";
            this.chkTelVocSett7.Size = new System.Drawing.Size(62, 17);
            this.chkTelVocSett7.TabIndex = 6;
            this.chkTelVocSett7.Text = "Abil. S7";
            this.chkTelVocSett7.UseVisualStyleBackColor = true;
            // 
            // chkTelVocSett6
            // 
            this.chkTelVocSett6.AutoSize = true;
            this.chkTelVocSett6.Location = new System.Drawing.Point(3, 116);
            this.chkTelVocSett6.Name = "chkTelVocSett6";
            this.chkTelVocSett6.Size = new System.Drawing.Size(62, 17);
            this.chkTelVocSett6.TabIndex = 5;
            this.chkTelVocSett6.Text = "Abil. S6";
            this.chkTelVocSett6.UseVisualStyleBackColor = true;
            // 
            // chkTelVocSett5
            // 
            this.chkTelVocSett5.AutoSize = true;
            this.chkTelVocSett5.Location = new System.Drawing.Point(3, 97);
            this.chkTelVocSett5.Name = "chkTelVocSett5";
            this.chkTelVocSett5.Size = new System.Drawing.Size(62, 17);
            this.chkTelVocSett5.TabIndex = 4;
            this.chkTelVocSett5.Text = "Abil. S5";
            this.chkTelVocSett5.UseVisualStyleBackColor = true;
            // 
            // chkTelVocSett4
            // 
            this.chkTelVocSett4.AutoSize = true;
            this.chkTelVocSett4.Location = new System.Drawing.Point(3, 78);
            this.chkTelVocSett4.Name = "chkTelVocSett4";
            this.chkTelVocSett4.Size = new System.Drawing.Size(62, 17);
            this.chkTelVocSett4.TabIndex = 3;
            this.chkTelVocSett4.Text = "Abil. S4";
            this.chkTelVocSett4.UseVisualStyleBackColor = true;
            // 
            // chkTelVocSett3
            // 
            this.chkTelVocSett3.AutoSize = true;
            this.chkTelVocSett3.Location = new System.Drawing.Point(3, 59);
            this.chkTelVocSett3.Name = "chkTelVocSett3";
            this.chkTelVocSett3.Size = new System.Drawing.Size(62, 17);
            this.chkTelVocSett3.TabIndex = 2;
            this.chkTelVocSett3.Text = "Abil. S3";
            this.chkTelVocSett3.UseVisualStyleBackColor = true;
            // 
            // chkTelVocSett2
            // 
            this.chkTelVocSett2.AutoSize = true;
            this.chkTelVocSett2.Location = new System.Drawing.Point(3, 40);
            this.chkTelVocSett2.Name = "chkTelVocSett2";
            this.chkTelVocSett2.Size = new System.Drawing.Size(62, 17);
            this.chkTelVocSett2.TabIndex = 1;
            this.chkTelVocSett2.Text = "Abil. S2";
            this.chkTelVocSett2.UseVisualStyleBackColor = true;
            // 
            // chkTelVocSett1
            // 
            this.chkTelVocSett1.AutoSize = true;
            this.chkTelVocSett1.Location = new System.Drawing.Point(3, 21);
            this.chkTelVocSett1.Name = "chkTelVocSett1";
            this.chkTelVocSett1.Size = new System.Drawing.Size(62, 17);
            this.chkTelVocSett1.TabIndex = 0;
            this.chkTelVocSett1.Text = "Abil. S1";
            this.chkTelVocSett1.UseVisualStyleBackColor = true;
            // 
            // txtNomeNumeroTel
            // 
            this.txtNomeNumeroTel.Location = new System.Drawing.Point(91, 7);
            this.txtNomeNumeroTel.Name = "txtNomeNumeroTel";
            this.txtNomeNumeroTel.Size = new System.Drawing.Size(156, 20);
            this.txtNomeNumeroTel.TabIndex = 18;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(8, 10);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(78, 13);
            this.label67.TabIndex = 17;
            this.label67.Text = "Stringa numero";
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.chkLstNtelEvent4);
            this.groupBox36.Controls.Add(this.chkLstNtelEvent3);
            this.groupBox36.Controls.Add(this.chkLstNtelEvent2);
            this.groupBox36.Controls.Add(this.chkLstNtelEvent1);
            this.groupBox36.Location = new System.Drawing.Point(367, 222);
            this.groupBox36.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox36.Size = new System.Drawing.Size(277, 330);
            this.groupBox36.TabIndex = 15;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "Associazione eventi";
            // 
            // chkLstNtelEvent4
            // 
            this.chkLstNtelEvent4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLstNtelEvent4.FormattingEnabled = true;
            this.chkLstNtelEvent4.Location = new System.Drawing.Point(7, 228);
            this.chkLstNtelEvent4.MultiColumn = true;
            this.chkLstNtelEvent4.Name = "chkLstNtelEvent4";
            this.chkLstNtelEvent4.Size = new System.Drawing.Size(255, 64);
            this.chkLstNtelEvent4.TabIndex = 3;
            // 
            // chkLstNtelEvent3
            // 
            this.chkLstNtelEvent3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLstNtelEvent3.FormattingEnabled = true;
            this.chkLstNtelEvent3.Location = new System.Drawing.Point(5, 158);
            this.chkLstNtelEvent3.MultiColumn = true;
            this.chkLstNtelEvent3.Name = "chkLstNtelEvent3";
            this.chkLstNtelEvent3.Size = new System.Drawing.Size(255, 64);
            this.chkLstNtelEvent3.TabIndex = 2;
            // 
            // chkLstNtelEvent2
            // 
            this.chkLstNtelEvent2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLstNtelEvent2.FormattingEnabled = true;
            this.chkLstNtelEvent2.Location = new System.Drawing.Point(5, 88);
            this.chkLstNtelEvent2.MultiColumn = true;
            this.chkLstNtelEvent2.Name = "chkLstNtelEvent2";
            this.chkLstNtelEvent2.Size = new System.Drawing.Size(255, 64);
            this.chkLstNtelEvent2.TabIndex = 1;
            // 
            // chkLstNtelEvent1
            // 
            this.chkLstNtelEvent1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLstNtelEvent1.FormattingEnabled = true;
            this.chkLstNtelEvent1.Location = new System.Drawing.Point(5, 18);
            this.chkLstNtelEvent1.MultiColumn = true;
            this.chkLstNtelEvent1.Name = "chkLstNtelEvent1";
            this.chkLstNtelEvent1.Size = new System.Drawing.Size(255, 64);
            this.chkLstNtelEvent1.TabIndex = 0;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(2, 225);
            this.label78.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(97, 13);
            this.label78.TabIndex = 11;
            this.label78.Text = "Associazione Zone";
            // 
            // chkLstTelZone
            // 
            this.chkLstTelZone.CheckOnClick = true;
            this.chkLstTelZone.ColumnWidth = 160;
            this.chkLstTelZone.ContextMenuStrip = this.mnuChek;
            this.chkLstTelZone.FormattingEnabled = true;
            this.chkLstTelZone.Location = new System.Drawing.Point(2, 240);
            this.chkLstTelZone.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstTelZone.MultiColumn = true;
            this.chkLstTelZone.Name = "chkLstTelZone";
            this.chkLstTelZone.Size = new System.Drawing.Size(361, 214);
            this.chkLstTelZone.TabIndex = 10;
            // 
            // mnuChek
            // 
            this.mnuChek.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selezionaTuttoToolStripMenuItem,
            this.selezionaNessunoToolStripMenuItem,
            this.invertiSelezioneToolStripMenuItem,
            this.selezionePersonalizzataToolStripMenuItem});
            this.mnuChek.Name = "mnuChek";
            this.mnuChek.Size = new System.Drawing.Size(201, 92);
            // 
            // selezionaTuttoToolStripMenuItem
            // 
            this.selezionaTuttoToolStripMenuItem.Image = global::Raptor.Properties.Resources.apply;
            this.selezionaTuttoToolStripMenuItem.Name = "selezionaTuttoToolStripMenuItem";
            this.selezionaTuttoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.selezionaTuttoToolStripMenuItem.Text = "Seleziona Tutto";
            this.selezionaTuttoToolStripMenuItem.Click += new System.EventHandler(this.selezionaTuttoToolStripMenuItem_Click);
            // 
            // selezionaNessunoToolStripMenuItem
            // 
            this.selezionaNessunoToolStripMenuItem.Image = global::Raptor.Properties.Resources.fileclose;
            this.selezionaNessunoToolStripMenuItem.Name = "selezionaNessunoToolStripMenuItem";
            this.selezionaNessunoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.selezionaNessunoToolStripMenuItem.Text = "Seleziona Nessuno";
            this.selezionaNessunoToolStripMenuItem.Click += new System.EventHandler(this.selezionaNessunoToolStripMenuItem_Click);
            // 
            // invertiSelezioneToolStripMenuItem
            // 
            this.invertiSelezioneToolStripMenuItem.Image = global::Raptor.Properties.Resources.rotate_cw;
            this.invertiSelezioneToolStripMenuItem.Name = "invertiSelezioneToolStripMenuItem";
            this.invertiSelezioneToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.invertiSelezioneToolStripMenuItem.Text = "Inverti selezione";
            this.invertiSelezioneToolStripMenuItem.Click += new System.EventHandler(this.invertiSelezioneToolStripMenuItem_Click);
            // 
            // selezionePersonalizzataToolStripMenuItem
            // 
            this.selezionePersonalizzataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxDa,
            this.toolStripTextBoxA,
            this.selezionaToolStripMenuItem,
            this.deselezionaToolStripMenuItem});
            this.selezionePersonalizzataToolStripMenuItem.Name = "selezionePersonalizzataToolStripMenuItem";
            this.selezionePersonalizzataToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.selezionePersonalizzataToolStripMenuItem.Text = "Selezione personalizzata";
            // 
            // toolStripTextBoxDa
            // 
            this.toolStripTextBoxDa.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolStripTextBoxDa.Name = "toolStripTextBoxDa";
            this.toolStripTextBoxDa.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBoxDa.Text = "1";
            // 
            // toolStripTextBoxA
            // 
            this.toolStripTextBoxA.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolStripTextBoxA.Name = "toolStripTextBoxA";
            this.toolStripTextBoxA.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBoxA.Text = "32";
            // 
            // selezionaToolStripMenuItem
            // 
            this.selezionaToolStripMenuItem.Image = global::Raptor.Properties.Resources.apply;
            this.selezionaToolStripMenuItem.Name = "selezionaToolStripMenuItem";
            this.selezionaToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.selezionaToolStripMenuItem.Text = "Seleziona";
            this.selezionaToolStripMenuItem.Click += new System.EventHandler(this.selezionaToolStripMenuItem_Click);
            // 
            // deselezionaToolStripMenuItem
            // 
            this.deselezionaToolStripMenuItem.Image = global::Raptor.Properties.Resources.fileclose;
            this.deselezionaToolStripMenuItem.Name = "deselezionaToolStripMenuItem";
            this.deselezionaToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.deselezionaToolStripMenuItem.Text = "Deseleziona";
            this.deselezionaToolStripMenuItem.Click += new System.EventHandler(this.deselezionaToolStripMenuItem_Click);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.cmbNtelUtente);
            this.groupBox20.Controls.Add(this.txtNumTelEmail);
            this.groupBox20.Controls.Add(this.lbldestMail);
            this.groupBox20.Controls.Add(this.label42);
            this.groupBox20.Controls.Add(this.label70);
            this.groupBox20.Controls.Add(this.txtNumTelNTel);
            this.groupBox20.Controls.Add(this.numNTelTentativi);
            this.groupBox20.Controls.Add(this.label71);
            this.groupBox20.Controls.Add(this.label73);
            this.groupBox20.Controls.Add(this.label72);
            this.groupBox20.Controls.Add(this.cmbNtelInter);
            this.groupBox20.Controls.Add(this.cmbNetlProto);
            this.groupBox20.Location = new System.Drawing.Point(2, 30);
            this.groupBox20.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox20.Size = new System.Drawing.Size(245, 178);
            this.groupBox20.TabIndex = 9;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Dati profilo";
            // 
            // cmbNtelUtente
            // 
            this.cmbNtelUtente.FormattingEnabled = true;
            this.cmbNtelUtente.Location = new System.Drawing.Point(105, 10);
            this.cmbNtelUtente.Name = "cmbNtelUtente";
            this.cmbNtelUtente.Size = new System.Drawing.Size(125, 21);
            this.cmbNtelUtente.TabIndex = 14;
            // 
            // txtNumTelEmail
            // 
            this.txtNumTelEmail.Location = new System.Drawing.Point(104, 55);
            this.txtNumTelEmail.Margin = new System.Windows.Forms.Padding(2);
            this.txtNumTelEmail.Name = "txtNumTelEmail";
            this.txtNumTelEmail.Size = new System.Drawing.Size(126, 20);
            this.txtNumTelEmail.TabIndex = 11;
            // 
            // lbldestMail
            // 
            this.lbldestMail.AutoSize = true;
            this.lbldestMail.Location = new System.Drawing.Point(6, 58);
            this.lbldestMail.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbldestMail.Name = "lbldestMail";
            this.lbldestMail.Size = new System.Drawing.Size(91, 13);
            this.lbldestMail.TabIndex = 10;
            this.lbldestMail.Text = "Destinatario Email";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 13);
            this.label42.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(39, 13);
            this.label42.TabIndex = 8;
            this.label42.Text = "Utente";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(7, 38);
            this.label70.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(93, 13);
            this.label70.TabIndex = 0;
            this.label70.Text = "Numero telefonico";
            // 
            // txtNumTelNTel
            // 
            this.txtNumTelNTel.Location = new System.Drawing.Point(104, 33);
            this.txtNumTelNTel.Margin = new System.Windows.Forms.Padding(2);
            this.txtNumTelNTel.Name = "txtNumTelNTel";
            this.txtNumTelNTel.Size = new System.Drawing.Size(126, 20);
            this.txtNumTelNTel.TabIndex = 1;
            // 
            // numNTelTentativi
            // 
            this.numNTelTentativi.Location = new System.Drawing.Point(104, 78);
            this.numNTelTentativi.Margin = new System.Windows.Forms.Padding(2);
            this.numNTelTentativi.Name = "numNTelTentativi";
            this.numNTelTentativi.Size = new System.Drawing.Size(46, 20);
            this.numNTelTentativi.TabIndex = 7;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(6, 103);
            this.label71.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(54, 13);
            this.label71.TabIndex = 2;
            this.label71.Text = "Protocollo";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(6, 80);
            this.label73.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(84, 13);
            this.label73.TabIndex = 6;
            this.label73.Text = "Numero tentativi";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(7, 126);
            this.label72.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(57, 13);
            this.label72.TabIndex = 3;
            this.label72.Text = "Interfaccia";
            // 
            // cmbNtelInter
            // 
            this.cmbNtelInter.FormattingEnabled = true;
            this.cmbNtelInter.Location = new System.Drawing.Point(104, 123);
            this.cmbNtelInter.Margin = new System.Windows.Forms.Padding(2);
            this.cmbNtelInter.Name = "cmbNtelInter";
            this.cmbNtelInter.Size = new System.Drawing.Size(126, 21);
            this.cmbNtelInter.TabIndex = 5;
            // 
            // cmbNetlProto
            // 
            this.cmbNetlProto.FormattingEnabled = true;
            this.cmbNetlProto.Location = new System.Drawing.Point(104, 100);
            this.cmbNetlProto.Margin = new System.Windows.Forms.Padding(2);
            this.cmbNetlProto.Name = "cmbNetlProto";
            this.cmbNetlProto.Size = new System.Drawing.Size(126, 21);
            this.cmbNetlProto.TabIndex = 4;
            // 
            // tabPageEX25
            // 
            this.tabPageEX25.Controls.Add(this.tableLayoutPanel14);
            this.tabPageEX25.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX25.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX25.Name = "tabPageEX25";
            this.tabPageEX25.Size = new System.Drawing.Size(1058, 595);
            this.tabPageEX25.TabIndex = 3;
            this.tabPageEX25.Text = "Codici Zone";
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Controls.Add(this.label90, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.lstTelZone, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.panel15, 1, 1);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 2;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(1058, 595);
            this.tableLayoutPanel14.TabIndex = 4;
            // 
            // label90
            // 
            this.label90.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(2, 3);
            this.label90.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(72, 13);
            this.label90.TabIndex = 0;
            this.label90.Text = "Numero Zona";
            // 
            // lstTelZone
            // 
            this.lstTelZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstTelZone.FormattingEnabled = true;
            this.lstTelZone.Location = new System.Drawing.Point(2, 18);
            this.lstTelZone.Margin = new System.Windows.Forms.Padding(2);
            this.lstTelZone.Name = "lstTelZone";
            this.lstTelZone.Size = new System.Drawing.Size(156, 575);
            this.lstTelZone.TabIndex = 1;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.chkLstTelVocPar);
            this.panel15.Controls.Add(this.label103);
            this.panel15.Controls.Add(this.txtTelefonicoStringaCentrale);
            this.panel15.Controls.Add(this.label101);
            this.panel15.Controls.Add(this.numTelFast);
            this.panel15.Controls.Add(this.label97);
            this.panel15.Controls.Add(this.lblShowWordGroup);
            this.panel15.Controls.Add(this.lblShowWord);
            this.panel15.Controls.Add(this.label95);
            this.panel15.Controls.Add(this.cmbTelParola4);
            this.panel15.Controls.Add(this.label96);
            this.panel15.Controls.Add(this.cmbTelParola3);
            this.panel15.Controls.Add(this.label94);
            this.panel15.Controls.Add(this.cmbTelParola2);
            this.panel15.Controls.Add(this.label93);
            this.panel15.Controls.Add(this.cmbTelParola1);
            this.panel15.Controls.Add(this.lstTelParole);
            this.panel15.Controls.Add(this.label92);
            this.panel15.Controls.Add(this.cmbTelZoneCodice);
            this.panel15.Controls.Add(this.label91);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(162, 18);
            this.panel15.Margin = new System.Windows.Forms.Padding(2);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(894, 575);
            this.panel15.TabIndex = 2;
            // 
            // chkLstTelVocPar
            // 
            this.chkLstTelVocPar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkLstTelVocPar.CheckOnClick = true;
            this.chkLstTelVocPar.FormattingEnabled = true;
            this.chkLstTelVocPar.Location = new System.Drawing.Point(83, 29);
            this.chkLstTelVocPar.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstTelVocPar.MultiColumn = true;
            this.chkLstTelVocPar.Name = "chkLstTelVocPar";
            this.chkLstTelVocPar.Size = new System.Drawing.Size(226, 214);
            this.chkLstTelVocPar.TabIndex = 2;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(325, 6);
            this.label103.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(82, 13);
            this.label103.TabIndex = 30;
            this.label103.Text = "Stringa Centrale";
            // 
            // txtTelefonicoStringaCentrale
            // 
            this.txtTelefonicoStringaCentrale.Location = new System.Drawing.Point(327, 29);
            this.txtTelefonicoStringaCentrale.Margin = new System.Windows.Forms.Padding(2);
            this.txtTelefonicoStringaCentrale.Name = "txtTelefonicoStringaCentrale";
            this.txtTelefonicoStringaCentrale.ReadOnly = true;
            this.txtTelefonicoStringaCentrale.Size = new System.Drawing.Size(140, 20);
            this.txtTelefonicoStringaCentrale.TabIndex = 29;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(394, 55);
            this.label101.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(34, 13);
            this.label101.TabIndex = 25;
            this.label101.Text = "FAST";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numTelFast
            // 
            this.numTelFast.Location = new System.Drawing.Point(433, 53);
            this.numTelFast.Margin = new System.Windows.Forms.Padding(2);
            this.numTelFast.Name = "numTelFast";
            this.numTelFast.Size = new System.Drawing.Size(34, 20);
            this.numTelFast.TabIndex = 24;
            // 
            // label97
            // 
            this.label97.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label97.Location = new System.Drawing.Point(280, 327);
            this.label97.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(206, 30);
            this.label97.TabIndex = 23;
            this.label97.Text = "NB: è possibile \"trascinare\" la parola dall\'elenco all\'interno delle tendine";
            // 
            // lblShowWordGroup
            // 
            this.lblShowWordGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblShowWordGroup.AutoSize = true;
            this.lblShowWordGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblShowWordGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShowWordGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblShowWordGroup.Location = new System.Drawing.Point(114, 341);
            this.lblShowWordGroup.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblShowWordGroup.Name = "lblShowWordGroup";
            this.lblShowWordGroup.Size = new System.Drawing.Size(148, 15);
            this.lblShowWordGroup.TabIndex = 22;
            this.lblShowWordGroup.Text = "Mostra lista parole per gruppo";
            this.lblShowWordGroup.Click += new System.EventHandler(this.label98_Click);
            // 
            // lblShowWord
            // 
            this.lblShowWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblShowWord.AutoSize = true;
            this.lblShowWord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblShowWord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShowWord.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblShowWord.Location = new System.Drawing.Point(6, 341);
            this.lblShowWord.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblShowWord.Name = "lblShowWord";
            this.lblShowWord.Size = new System.Drawing.Size(95, 15);
            this.lblShowWord.TabIndex = 21;
            this.lblShowWord.Text = "Mostra lista parore";
            this.lblShowWord.Click += new System.EventHandler(this.lblShowWord_Click);
            // 
            // label95
            // 
            this.label95.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(461, 295);
            this.label95.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(46, 13);
            this.label95.TabIndex = 20;
            this.label95.Text = "Parola 4";
            // 
            // cmbTelParola4
            // 
            this.cmbTelParola4.AllowDrop = true;
            this.cmbTelParola4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbTelParola4.BackColor = System.Drawing.Color.White;
            this.cmbTelParola4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbTelParola4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTelParola4.FormattingEnabled = true;
            this.cmbTelParola4.Location = new System.Drawing.Point(464, 310);
            this.cmbTelParola4.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTelParola4.Name = "cmbTelParola4";
            this.cmbTelParola4.Size = new System.Drawing.Size(150, 18);
            this.cmbTelParola4.TabIndex = 19;
            this.cmbTelParola4.Click += new System.EventHandler(this.cmbTelParola4_Click);
            this.cmbTelParola4.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmbTelParola1_DragDrop);
            this.cmbTelParola4.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmbTelParola1_DragEnter);
            this.cmbTelParola4.Leave += new System.EventHandler(this.cmbTelParola1_Leave);
            // 
            // label96
            // 
            this.label96.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(307, 295);
            this.label96.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(46, 13);
            this.label96.TabIndex = 18;
            this.label96.Text = "Parola 3";
            // 
            // cmbTelParola3
            // 
            this.cmbTelParola3.AllowDrop = true;
            this.cmbTelParola3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbTelParola3.BackColor = System.Drawing.Color.White;
            this.cmbTelParola3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbTelParola3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTelParola3.FormattingEnabled = true;
            this.cmbTelParola3.Location = new System.Drawing.Point(310, 310);
            this.cmbTelParola3.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTelParola3.Name = "cmbTelParola3";
            this.cmbTelParola3.Size = new System.Drawing.Size(150, 18);
            this.cmbTelParola3.TabIndex = 17;
            this.cmbTelParola3.Click += new System.EventHandler(this.cmbTelParola4_Click);
            this.cmbTelParola3.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmbTelParola1_DragDrop);
            this.cmbTelParola3.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmbTelParola1_DragEnter);
            this.cmbTelParola3.Leave += new System.EventHandler(this.cmbTelParola1_Leave);
            // 
            // label94
            // 
            this.label94.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(153, 295);
            this.label94.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(46, 13);
            this.label94.TabIndex = 16;
            this.label94.Text = "Parola 2";
            // 
            // cmbTelParola2
            // 
            this.cmbTelParola2.AllowDrop = true;
            this.cmbTelParola2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbTelParola2.BackColor = System.Drawing.Color.White;
            this.cmbTelParola2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbTelParola2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTelParola2.FormattingEnabled = true;
            this.cmbTelParola2.Location = new System.Drawing.Point(156, 310);
            this.cmbTelParola2.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTelParola2.Name = "cmbTelParola2";
            this.cmbTelParola2.Size = new System.Drawing.Size(150, 18);
            this.cmbTelParola2.TabIndex = 15;
            this.cmbTelParola2.Click += new System.EventHandler(this.cmbTelParola4_Click);
            this.cmbTelParola2.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmbTelParola1_DragDrop);
            this.cmbTelParola2.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmbTelParola1_DragEnter);
            this.cmbTelParola2.Leave += new System.EventHandler(this.cmbTelParola1_Leave);
            // 
            // label93
            // 
            this.label93.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(2, 295);
            this.label93.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(46, 13);
            this.label93.TabIndex = 14;
            this.label93.Text = "Parola 1";
            // 
            // cmbTelParola1
            // 
            this.cmbTelParola1.AllowDrop = true;
            this.cmbTelParola1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbTelParola1.BackColor = System.Drawing.Color.White;
            this.cmbTelParola1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbTelParola1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTelParola1.FormattingEnabled = true;
            this.cmbTelParola1.Location = new System.Drawing.Point(2, 310);
            this.cmbTelParola1.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTelParola1.Name = "cmbTelParola1";
            this.cmbTelParola1.Size = new System.Drawing.Size(150, 18);
            this.cmbTelParola1.TabIndex = 13;
            this.cmbTelParola1.Click += new System.EventHandler(this.cmbTelParola4_Click);
            this.cmbTelParola1.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmbTelParola1_DragDrop);
            this.cmbTelParola1.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmbTelParola1_DragEnter);
            this.cmbTelParola1.Leave += new System.EventHandler(this.cmbTelParola1_Leave);
            // 
            // lstTelParole
            // 
            this.lstTelParole.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lstTelParole.AllowDrop = true;
            this.lstTelParole.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstTelParole.GridLines = true;
            this.lstTelParole.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstTelParole.HideSelection = false;
            this.lstTelParole.HotTracking = true;
            this.lstTelParole.HoverSelection = true;
            this.lstTelParole.Location = new System.Drawing.Point(5, 359);
            this.lstTelParole.Margin = new System.Windows.Forms.Padding(2);
            this.lstTelParole.Name = "lstTelParole";
            this.lstTelParole.Size = new System.Drawing.Size(719, 215);
            this.lstTelParole.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstTelParole.TabIndex = 12;
            this.lstTelParole.UseCompatibleStateImageBehavior = false;
            this.lstTelParole.View = System.Windows.Forms.View.SmallIcon;
            this.lstTelParole.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lstTelParole_ItemDrag);
            this.lstTelParole.DoubleClick += new System.EventHandler(this.lstTelParole_DoubleClick);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(2, 33);
            this.label92.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(51, 13);
            this.label92.TabIndex = 3;
            this.label92.Text = "Parametri";
            // 
            // cmbTelZoneCodice
            // 
            this.cmbTelZoneCodice.FormattingEnabled = true;
            this.cmbTelZoneCodice.Location = new System.Drawing.Point(83, 5);
            this.cmbTelZoneCodice.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTelZoneCodice.Name = "cmbTelZoneCodice";
            this.cmbTelZoneCodice.Size = new System.Drawing.Size(226, 21);
            this.cmbTelZoneCodice.TabIndex = 1;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(2, 7);
            this.label91.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(79, 13);
            this.label91.TabIndex = 0;
            this.label91.Text = "Codice di Zona";
            // 
            // tabPageEX29
            // 
            this.tabPageEX29.Controls.Add(this.tableLayoutPanel8);
            this.tabPageEX29.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX29.Name = "tabPageEX29";
            this.tabPageEX29.Size = new System.Drawing.Size(1058, 595);
            this.tabPageEX29.TabIndex = 6;
            this.tabPageEX29.Text = "Codici OC";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.label138, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.lstTelOC, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.panel18, 1, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(1058, 595);
            this.tableLayoutPanel8.TabIndex = 5;
            // 
            // label138
            // 
            this.label138.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(2, 3);
            this.label138.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(62, 13);
            this.label138.TabIndex = 0;
            this.label138.Text = "Numero OC";
            // 
            // lstTelOC
            // 
            this.lstTelOC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstTelOC.FormattingEnabled = true;
            this.lstTelOC.Location = new System.Drawing.Point(2, 18);
            this.lstTelOC.Margin = new System.Windows.Forms.Padding(2);
            this.lstTelOC.Name = "lstTelOC";
            this.lstTelOC.Size = new System.Drawing.Size(156, 575);
            this.lstTelOC.TabIndex = 1;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.chkTelOcNumero);
            this.panel18.Controls.Add(this.chkTelOcUscita);
            this.panel18.Controls.Add(this.label141);
            this.panel18.Controls.Add(this.label142);
            this.panel18.Controls.Add(this.label143);
            this.panel18.Controls.Add(this.label147);
            this.panel18.Controls.Add(this.cmbTelParolaOC1);
            this.panel18.Controls.Add(this.lstTelParoleOC);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Location = new System.Drawing.Point(162, 18);
            this.panel18.Margin = new System.Windows.Forms.Padding(2);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(894, 575);
            this.panel18.TabIndex = 2;
            // 
            // chkTelOcNumero
            // 
            this.chkTelOcNumero.AutoSize = true;
            this.chkTelOcNumero.Location = new System.Drawing.Point(6, 26);
            this.chkTelOcNumero.Name = "chkTelOcNumero";
            this.chkTelOcNumero.Size = new System.Drawing.Size(111, 17);
            this.chkTelOcNumero.TabIndex = 25;
            this.chkTelOcNumero.Text = "Comunica numero";
            this.chkTelOcNumero.UseVisualStyleBackColor = true;
            // 
            // chkTelOcUscita
            // 
            this.chkTelOcUscita.AutoSize = true;
            this.chkTelOcUscita.Location = new System.Drawing.Point(6, 3);
            this.chkTelOcUscita.Name = "chkTelOcUscita";
            this.chkTelOcUscita.Size = new System.Drawing.Size(104, 17);
            this.chkTelOcUscita.TabIndex = 24;
            this.chkTelOcUscita.Text = "Comunica uscita";
            this.chkTelOcUscita.UseVisualStyleBackColor = true;
            // 
            // label141
            // 
            this.label141.Location = new System.Drawing.Point(280, 93);
            this.label141.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(206, 30);
            this.label141.TabIndex = 23;
            this.label141.Text = "NB: è possibile \"trascinare\" la parola dall\'elenco all\'interno della tendina";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label142.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label142.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label142.Location = new System.Drawing.Point(114, 107);
            this.label142.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(148, 15);
            this.label142.TabIndex = 22;
            this.label142.Text = "Mostra lista parole per gruppo";
            this.label142.Click += new System.EventHandler(this.label142_Click);
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label143.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label143.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label143.Location = new System.Drawing.Point(6, 107);
            this.label143.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(95, 15);
            this.label143.TabIndex = 21;
            this.label143.Text = "Mostra lista parore";
            this.label143.Click += new System.EventHandler(this.label143_Click);
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(3, 58);
            this.label147.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(107, 13);
            this.label147.TabIndex = 14;
            this.label147.Text = "Parola personalizzata";
            // 
            // cmbTelParolaOC1
            // 
            this.cmbTelParolaOC1.AllowDrop = true;
            this.cmbTelParolaOC1.BackColor = System.Drawing.Color.White;
            this.cmbTelParolaOC1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbTelParolaOC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTelParolaOC1.FormattingEnabled = true;
            this.cmbTelParolaOC1.Location = new System.Drawing.Point(6, 73);
            this.cmbTelParolaOC1.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTelParolaOC1.Name = "cmbTelParolaOC1";
            this.cmbTelParolaOC1.Size = new System.Drawing.Size(150, 18);
            this.cmbTelParolaOC1.TabIndex = 13;
            this.cmbTelParolaOC1.Click += new System.EventHandler(this.cmbTelParolaOC1_Click_1);
            this.cmbTelParolaOC1.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmbTelParolaOC1_DragDrop);
            this.cmbTelParolaOC1.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmbTelParolaOC1_DragEnter);
            this.cmbTelParolaOC1.Leave += new System.EventHandler(this.cmbTelParolaOC1_Leave);
            // 
            // lstTelParoleOC
            // 
            this.lstTelParoleOC.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lstTelParoleOC.AllowDrop = true;
            this.lstTelParoleOC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstTelParoleOC.GridLines = true;
            this.lstTelParoleOC.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstTelParoleOC.HideSelection = false;
            this.lstTelParoleOC.HotTracking = true;
            this.lstTelParoleOC.HoverSelection = true;
            this.lstTelParoleOC.Location = new System.Drawing.Point(5, 125);
            this.lstTelParoleOC.Margin = new System.Windows.Forms.Padding(2);
            this.lstTelParoleOC.Name = "lstTelParoleOC";
            this.lstTelParoleOC.Size = new System.Drawing.Size(719, 449);
            this.lstTelParoleOC.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstTelParoleOC.TabIndex = 12;
            this.lstTelParoleOC.UseCompatibleStateImageBehavior = false;
            this.lstTelParoleOC.View = System.Windows.Forms.View.SmallIcon;
            this.lstTelParoleOC.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lstTelParoleOC_ItemDrag);
            this.lstTelParoleOC.DoubleClick += new System.EventHandler(this.lstTelParoleOC_DoubleClick);
            // 
            // tabPageEX10
            // 
            this.tabPageEX10.Controls.Add(this.grpOpzTelXgsm485);
            this.tabPageEX10.Controls.Add(this.grpOpzTelXgsm);
            this.tabPageEX10.Controls.Add(this.grpOpzGeneraliComTel);
            this.tabPageEX10.Controls.Add(this.grpOpzTelGsm);
            this.tabPageEX10.Controls.Add(this.grpOpzGeneraliCom);
            this.tabPageEX10.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX10.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX10.Name = "tabPageEX10";
            this.tabPageEX10.Size = new System.Drawing.Size(1058, 595);
            this.tabPageEX10.TabIndex = 1;
            this.tabPageEX10.Text = "Opzioni";
            // 
            // grpOpzTelXgsm485
            // 
            this.grpOpzTelXgsm485.Controls.Add(this.txtTelPinB);
            this.grpOpzTelXgsm485.Controls.Add(this.lblTelPinB);
            this.grpOpzTelXgsm485.Controls.Add(this.txtTelPinA);
            this.grpOpzTelXgsm485.Controls.Add(this.lblComunicaRipristinoTamper);
            this.grpOpzTelXgsm485.Controls.Add(this.lblTelPinA);
            this.grpOpzTelXgsm485.Controls.Add(this.chkTelComunicaRiprTamper);
            this.grpOpzTelXgsm485.Controls.Add(this.lblCOmunicaTamper);
            this.grpOpzTelXgsm485.Controls.Add(this.chkTelComunicaTamper);
            this.grpOpzTelXgsm485.Controls.Add(this.lblDialtoneCOntinuo);
            this.grpOpzTelXgsm485.Controls.Add(this.chkTelDialtoneContinuo);
            this.grpOpzTelXgsm485.Controls.Add(this.lblSimBDispo);
            this.grpOpzTelXgsm485.Controls.Add(this.chkTelSimBDispo);
            this.grpOpzTelXgsm485.Controls.Add(this.txtTelMesgControlloCreditoB);
            this.grpOpzTelXgsm485.Controls.Add(this.label159);
            this.grpOpzTelXgsm485.Controls.Add(this.label160);
            this.grpOpzTelXgsm485.Controls.Add(this.label161);
            this.grpOpzTelXgsm485.Controls.Add(this.txtTelNumControlloCreditoB);
            this.grpOpzTelXgsm485.Controls.Add(this.chkTelUsaSmsControlloCreditoB);
            this.grpOpzTelXgsm485.Controls.Add(this.label155);
            this.grpOpzTelXgsm485.Controls.Add(this.txtTelMesgControlloCreditoA);
            this.grpOpzTelXgsm485.Controls.Add(this.label156);
            this.grpOpzTelXgsm485.Controls.Add(this.label157);
            this.grpOpzTelXgsm485.Controls.Add(this.label158);
            this.grpOpzTelXgsm485.Controls.Add(this.txtTelNumControlloCreditoA);
            this.grpOpzTelXgsm485.Controls.Add(this.chkTelUsaSmsControlloCreditoA);
            this.grpOpzTelXgsm485.Controls.Add(this.chkPstnSuXgsm485);
            this.grpOpzTelXgsm485.Controls.Add(this.lblPstnSuXgsm485);
            this.grpOpzTelXgsm485.Controls.Add(this.numTelOptSquilli485);
            this.grpOpzTelXgsm485.Controls.Add(this.lblNumSquilliRIsp485);
            this.grpOpzTelXgsm485.Controls.Add(this.chkAbilCreditoB);
            this.grpOpzTelXgsm485.Controls.Add(this.lblAbilitaControlloCreditoA);
            this.grpOpzTelXgsm485.Controls.Add(this.lblAbilitaControlloCreditoB);
            this.grpOpzTelXgsm485.Controls.Add(this.chkAbilCreditoA);
            this.grpOpzTelXgsm485.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpOpzTelXgsm485.Location = new System.Drawing.Point(339, 194);
            this.grpOpzTelXgsm485.Name = "grpOpzTelXgsm485";
            this.grpOpzTelXgsm485.Size = new System.Drawing.Size(412, 330);
            this.grpOpzTelXgsm485.TabIndex = 7;
            this.grpOpzTelXgsm485.TabStop = false;
            this.grpOpzTelXgsm485.Text = "Opzioni del comunicatore telefonico XGSM485";
        }
	}
}
