using System;
using System.Text;
using System.Windows.Forms;

namespace Raptor.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl, PreShowMethod
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlProgrammaEE));
            this.groupBox11.Controls.Add(this.label21);
            this.groupBox11.Controls.Add(this.cmbTeastLed3);
            this.groupBox11.Controls.Add(this.label22);
            this.groupBox11.Controls.Add(this.cmbTeastLed4);
            this.groupBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.Location = new System.Drawing.Point(25, 255);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox11.Size = new System.Drawing.Size(394, 116);
            this.groupBox11.TabIndex = 21;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Associazione LED";
            this.groupBox11.Visible = false;
            // 
            // numOcLed4
            // 
            this.numOcLed4.Location = new System.Drawing.Point(312, 88);
            this.numOcLed4.Margin = new System.Windows.Forms.Padding(2);
            this.numOcLed4.Name = "numOcLed4";
            this.numOcLed4.Size = new System.Drawing.Size(51, 20);
            this.numOcLed4.TabIndex = 12;
            // 
            // numOcLed3
            // 
            this.numOcLed3.Location = new System.Drawing.Point(312, 65);
            this.numOcLed3.Margin = new System.Windows.Forms.Padding(2);
            this.numOcLed3.Name = "numOcLed3";
            this.numOcLed3.Size = new System.Drawing.Size(51, 20);
            this.numOcLed3.TabIndex = 11;
            // 
            // numOcLed2
            // 
            this.numOcLed2.Location = new System.Drawing.Point(312, 44);
            this.numOcLed2.Margin = new System.Windows.Forms.Padding(2);
            this.numOcLed2.Name = "numOcLed2";
            this.numOcLed2.Size = new System.Drawing.Size(51, 20);
            this.numOcLed2.TabIndex = 10;
            // 
            // numOcLed1
            // 
            this.numOcLed1.Location = new System.Drawing.Point(312, 22);
            this.numOcLed1.Margin = new System.Windows.Forms.Padding(2);
            this.numOcLed1.Name = "numOcLed1";
            this.numOcLed1.Size = new System.Drawing.Size(51, 20);
            this.numOcLed1.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(309, 6);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "Oc/Sett.";
            // 
            // label19
            // 
            this.label19.Image = global::Raptor.Properties.Resources.ledgreen;
            this.label19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Location = new System.Drawing.Point(5, 24);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(144, 15);
            this.label19.TabIndex = 0;
            this.label19.Text = "Led 1";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTeastLed1
            // 
            this.cmbTeastLed1.FormattingEnabled = true;
            this.cmbTeastLed1.Location = new System.Drawing.Point(153, 22);
            this.cmbTeastLed1.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTeastLed1.Name = "cmbTeastLed1";
            this.cmbTeastLed1.Size = new System.Drawing.Size(140, 21);
            this.cmbTeastLed1.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.Image = global::Raptor.Properties.Resources.ledgreen;
            this.label20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Location = new System.Drawing.Point(5, 46);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(144, 15);
            this.label20.TabIndex = 2;
            this.label20.Text = "Led 2";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTeastLed2
            // 
            this.cmbTeastLed2.FormattingEnabled = true;
            this.cmbTeastLed2.Location = new System.Drawing.Point(153, 44);
            this.cmbTeastLed2.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTeastLed2.Name = "cmbTeastLed2";
            this.cmbTeastLed2.Size = new System.Drawing.Size(140, 21);
            this.cmbTeastLed2.TabIndex = 3;
            // 
            // label21
            // 
            this.label21.Image = global::Raptor.Properties.Resources.ledgreen;
            this.label21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Location = new System.Drawing.Point(5, 67);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(144, 15);
            this.label21.TabIndex = 4;
            this.label21.Text = "Led 3";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTeastLed3
            // 
            this.cmbTeastLed3.FormattingEnabled = true;
            this.cmbTeastLed3.Location = new System.Drawing.Point(153, 65);
            this.cmbTeastLed3.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTeastLed3.Name = "cmbTeastLed3";
            this.cmbTeastLed3.Size = new System.Drawing.Size(140, 21);
            this.cmbTeastLed3.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.Image = global::Raptor.Properties.Resources.ledgreen;
            this.label22.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Location = new System.Drawing.Point(5, 89);
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(144, 15);
            this.label22.TabIndex = 6;
            this.label22.Text = "Led 4";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTeastLed4
            // 
            this.cmbTeastLed4.FormattingEnabled = true;
            this.cmbTeastLed4.Location = new System.Drawing.Point(153, 88);
            this.cmbTeastLed4.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTeastLed4.Name = "cmbTeastLed4";
            this.cmbTeastLed4.Size = new System.Drawing.Size(140, 21);
            this.cmbTeastLed4.TabIndex = 7;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.numOcTasto4);
            this.groupBox12.Controls.Add(this.numOcTasto3);
            this.groupBox12.Controls.Add(this.numOcTasto2);
            this.groupBox12.Controls.Add(this.numOcTasto1);
            this.groupBox12.Controls.Add(this.label29);
            this.groupBox12.Controls.Add(this.label28);
            this.groupBox12.Controls.Add(this.cmbTeastPuls1);
            this.groupBox12.Controls.Add(this.label27);
            this.groupBox12.Controls.Add(this.cmbTeastPuls4);
            this.groupBox12.Controls.Add(this.cmbTeastPuls2);
            this.groupBox12.Controls.Add(this.label25);
            this.groupBox12.Controls.Add(this.label26);
            this.groupBox12.Controls.Add(this.cmbTeastPuls3);
            this.groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox12.Location = new System.Drawing.Point(25, 375);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox12.Size = new System.Drawing.Size(394, 116);
            this.groupBox12.TabIndex = 22;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Associazione PULSANTI";
            this.groupBox12.Visible = false;
            // 
            // numOcTasto4
            // 
            this.numOcTasto4.Location = new System.Drawing.Point(312, 87);
            this.numOcTasto4.Margin = new System.Windows.Forms.Padding(2);
            this.numOcTasto4.Name = "numOcTasto4";
            this.numOcTasto4.Size = new System.Drawing.Size(51, 20);
            this.numOcTasto4.TabIndex = 21;
            // 
            // numOcTasto3
            // 
            this.numOcTasto3.Location = new System.Drawing.Point(312, 66);
            this.numOcTasto3.Margin = new System.Windows.Forms.Padding(2);
            this.numOcTasto3.Name = "numOcTasto3";
            this.numOcTasto3.Size = new System.Drawing.Size(51, 20);
            this.numOcTasto3.TabIndex = 20;
            // 
            // numOcTasto2
            // 
            this.numOcTasto2.Location = new System.Drawing.Point(312, 44);
            this.numOcTasto2.Margin = new System.Windows.Forms.Padding(2);
            this.numOcTasto2.Name = "numOcTasto2";
            this.numOcTasto2.Size = new System.Drawing.Size(51, 20);
            this.numOcTasto2.TabIndex = 19;
            // 
            // numOcTasto1
            // 
            this.numOcTasto1.Location = new System.Drawing.Point(312, 23);
            this.numOcTasto1.Margin = new System.Windows.Forms.Padding(2);
            this.numOcTasto1.Name = "numOcTasto1";
            this.numOcTasto1.Size = new System.Drawing.Size(51, 20);
            this.numOcTasto1.TabIndex = 18;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(309, 7);
            this.label29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(48, 13);
            this.label29.TabIndex = 17;
            this.label29.Text = "Oc/Sett.";
            // 
            // label28
            // 
            this.label28.Image = global::Raptor.Properties.Resources.khotkeys;
            this.label28.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label28.Location = new System.Drawing.Point(2, 24);
            this.label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(147, 15);
            this.label28.TabIndex = 9;
            this.label28.Text = "Pulsante A";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTeastPuls1
            // 
            this.cmbTeastPuls1.FormattingEnabled = true;
            this.cmbTeastPuls1.Location = new System.Drawing.Point(153, 22);
            this.cmbTeastPuls1.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTeastPuls1.Name = "cmbTeastPuls1";
            this.cmbTeastPuls1.Size = new System.Drawing.Size(140, 21);
            this.cmbTeastPuls1.TabIndex = 10;
            // 
            // label27
            // 
            this.label27.Image = global::Raptor.Properties.Resources.khotkeys;
            this.label27.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.Location = new System.Drawing.Point(2, 46);
            this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(147, 15);
            this.label27.TabIndex = 11;
            this.label27.Text = "Pulsante B";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTeastPuls4
            // 
            this.cmbTeastPuls4.FormattingEnabled = true;
            this.cmbTeastPuls4.Location = new System.Drawing.Point(153, 87);
            this.cmbTeastPuls4.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTeastPuls4.Name = "cmbTeastPuls4";
            this.cmbTeastPuls4.Size = new System.Drawing.Size(140, 21);
            this.cmbTeastPuls4.TabIndex = 16;
            // 
            // cmbTeastPuls2
            // 
            this.cmbTeastPuls2.FormattingEnabled = true;
            this.cmbTeastPuls2.Location = new System.Drawing.Point(153, 44);
            this.cmbTeastPuls2.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTeastPuls2.Name = "cmbTeastPuls2";
            this.cmbTeastPuls2.Size = new System.Drawing.Size(140, 21);
            this.cmbTeastPuls2.TabIndex = 12;
            // 
            // label25
            // 
            this.label25.Image = ((System.Drawing.Image)(resources.GetObject("label25.Image")));
            this.label25.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.Location = new System.Drawing.Point(2, 87);
            this.label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(147, 17);
            this.label25.TabIndex = 15;
            this.label25.Text = "Pulsante D";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.Image = ((System.Drawing.Image)(resources.GetObject("label26.Image")));
            this.label26.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.Location = new System.Drawing.Point(2, 67);
            this.label26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(147, 15);
            this.label26.TabIndex = 13;
            this.label26.Text = "Pulsante C";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTeastPuls3
            // 
            this.cmbTeastPuls3.FormattingEnabled = true;
            this.cmbTeastPuls3.Location = new System.Drawing.Point(153, 65);
            this.cmbTeastPuls3.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTeastPuls3.Name = "cmbTeastPuls3";
            this.cmbTeastPuls3.Size = new System.Drawing.Size(140, 21);
            this.cmbTeastPuls3.TabIndex = 14;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.chkTastiereQ_PE);
            this.groupBox13.Controls.Add(this.numKeybScenB);
            this.groupBox13.Controls.Add(this.lblKeybScenB);
            this.groupBox13.Controls.Add(this.chkTastiereQ_HO);
            this.groupBox13.Controls.Add(this.chkTastiereQ_AR);
            this.groupBox13.Controls.Add(this.numKeybScenA);
            this.groupBox13.Controls.Add(this.lblKeybScenA);
            this.groupBox13.Controls.Add(this.chkTastiereQ_ON);
            this.groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox13.Location = new System.Drawing.Point(2, 3);
            this.groupBox13.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox13.Size = new System.Drawing.Size(233, 175);
            this.groupBox13.TabIndex = 23;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Associazione QUICK ARM";
            // 
            // chkTastiereQ_PE
            // 
            this.chkTastiereQ_PE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTastiereQ_PE.Location = new System.Drawing.Point(73, 51);
            this.chkTastiereQ_PE.Margin = new System.Windows.Forms.Padding(2);
            this.chkTastiereQ_PE.Name = "chkTastiereQ_PE";
            this.chkTastiereQ_PE.Size = new System.Drawing.Size(109, 25);
            this.chkTastiereQ_PE.TabIndex = 3;
            this.chkTastiereQ_PE.Text = "PERIMETRO";
            this.chkTastiereQ_PE.UseVisualStyleBackColor = true;
            // 
            // numKeybScenB
            // 
            this.numKeybScenB.Location = new System.Drawing.Point(96, 105);
            this.numKeybScenB.Margin = new System.Windows.Forms.Padding(2);
            this.numKeybScenB.Name = "numKeybScenB";
            this.numKeybScenB.Size = new System.Drawing.Size(51, 20);
            this.numKeybScenB.TabIndex = 12;
            // 
            // lblKeybScenB
            // 
            this.lblKeybScenB.AutoSize = true;
            this.lblKeybScenB.Location = new System.Drawing.Point(9, 107);
            this.lblKeybScenB.Name = "lblKeybScenB";
            this.lblKeybScenB.Size = new System.Drawing.Size(59, 13);
            this.lblKeybScenB.TabIndex = 11;
            this.lblKeybScenB.Text = "Scenario B";
            // 
            // chkTastiereQ_HO
            // 
            this.chkTastiereQ_HO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTastiereQ_HO.Location = new System.Drawing.Point(73, 23);
            this.chkTastiereQ_HO.Margin = new System.Windows.Forms.Padding(2);
            this.chkTastiereQ_HO.Name = "chkTastiereQ_HO";
            this.chkTastiereQ_HO.Size = new System.Drawing.Size(109, 25);
            this.chkTastiereQ_HO.TabIndex = 2;
            this.chkTastiereQ_HO.Text = "HOME";
            this.chkTastiereQ_HO.UseVisualStyleBackColor = true;
            // 
            // chkTastiereQ_AR
            // 
            this.chkTastiereQ_AR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTastiereQ_AR.Location = new System.Drawing.Point(12, 51);
            this.chkTastiereQ_AR.Margin = new System.Windows.Forms.Padding(2);
            this.chkTastiereQ_AR.Name = "chkTastiereQ_AR";
            this.chkTastiereQ_AR.Size = new System.Drawing.Size(109, 25);
            this.chkTastiereQ_AR.TabIndex = 1;
            this.chkTastiereQ_AR.Text = "AREA";
            this.chkTastiereQ_AR.UseVisualStyleBackColor = true;
            // 
            // numKeybScenA
            // 
            this.numKeybScenA.Location = new System.Drawing.Point(96, 81);
            this.numKeybScenA.Margin = new System.Windows.Forms.Padding(2);
            this.numKeybScenA.Name = "numKeybScenA";
            this.numKeybScenA.Size = new System.Drawing.Size(51, 20);
            this.numKeybScenA.TabIndex = 10;
            // 
            // lblKeybScenA
            // 
            this.lblKeybScenA.AutoSize = true;
            this.lblKeybScenA.Location = new System.Drawing.Point(9, 83);
            this.lblKeybScenA.Name = "lblKeybScenA";
            this.lblKeybScenA.Size = new System.Drawing.Size(59, 13);
            this.lblKeybScenA.TabIndex = 9;
            this.lblKeybScenA.Text = "Scenario A";
            // 
            // chkTastiereQ_ON
            // 
            this.chkTastiereQ_ON.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTastiereQ_ON.Location = new System.Drawing.Point(12, 23);
            this.chkTastiereQ_ON.Margin = new System.Windows.Forms.Padding(2);
            this.chkTastiereQ_ON.Name = "chkTastiereQ_ON";
            this.chkTastiereQ_ON.Size = new System.Drawing.Size(109, 25);
            this.chkTastiereQ_ON.TabIndex = 0;
            this.chkTastiereQ_ON.Text = "ON";
            this.chkTastiereQ_ON.UseVisualStyleBackColor = true;
            // 
            // chkListTastiere
            // 
            this.chkListTastiere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListTastiere.FormattingEnabled = true;
            this.chkListTastiere.Location = new System.Drawing.Point(2, 2);
            this.chkListTastiere.Margin = new System.Windows.Forms.Padding(2);
            this.chkListTastiere.Name = "chkListTastiere";
            this.chkListTastiere.Size = new System.Drawing.Size(196, 620);
            this.chkListTastiere.TabIndex = 0;
            // 
            // tabPageParUtenti
            // 
            this.tabPageParUtenti.Controls.Add(this.tableLayoutPanel1);
            this.tabPageParUtenti.Location = new System.Drawing.Point(4, 46);
            this.tabPageParUtenti.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageParUtenti.Name = "tabPageParUtenti";
            this.tabPageParUtenti.Size = new System.Drawing.Size(1066, 624);
            this.tabPageParUtenti.TabIndex = 11;
            this.tabPageParUtenti.Text = "Parametri Utente";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpParUtentiXgsm485, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lstParTastiere, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel20, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1066, 624);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // grpParUtentiXgsm485
            // 
            this.grpParUtentiXgsm485.Controls.Add(this.cmbParUScadSimB);
            this.grpParUtentiXgsm485.Controls.Add(this.lblscadSimb);
            this.grpParUtentiXgsm485.Controls.Add(this.cmbParUScadSimA);
            this.grpParUtentiXgsm485.Controls.Add(this.lblscadSima);
            this.grpParUtentiXgsm485.Location = new System.Drawing.Point(303, 3);
            this.grpParUtentiXgsm485.Name = "grpParUtentiXgsm485";
            this.grpParUtentiXgsm485.Size = new System.Drawing.Size(427, 78);
            this.grpParUtentiXgsm485.TabIndex = 7;
            this.grpParUtentiXgsm485.TabStop = false;
            this.grpParUtentiXgsm485.Text = "Parametri XGSM485";
            // 
            // cmbParUScadSimB
            // 
            this.cmbParUScadSimB.FormattingEnabled = true;
            this.cmbParUScadSimB.Location = new System.Drawing.Point(178, 42);
            this.cmbParUScadSimB.Name = "cmbParUScadSimB";
            this.cmbParUScadSimB.Size = new System.Drawing.Size(135, 21);
            this.cmbParUScadSimB.TabIndex = 10;
            // 
            // lblscadSimb
            // 
            this.lblscadSimb.AutoSize = true;
            this.lblscadSimb.Location = new System.Drawing.Point(175, 26);
            this.lblscadSimb.Name = "lblscadSimb";
            this.lblscadSimb.Size = new System.Drawing.Size(148, 13);
            this.lblscadSimb.TabIndex = 9;
            this.lblscadSimb.Text = "Data avviso scadenza SIM B:";
            // 
            // cmbParUScadSimA
            // 
            this.cmbParUScadSimA.FormattingEnabled = true;
            this.cmbParUScadSimA.Location = new System.Drawing.Point(9, 42);
            this.cmbParUScadSimA.Name = "cmbParUScadSimA";
            this.cmbParUScadSimA.Size = new System.Drawing.Size(135, 21);
            this.cmbParUScadSimA.TabIndex = 8;
            // 
            // lblscadSima
            // 
            this.lblscadSima.AutoSize = true;
            this.lblscadSima.Location = new System.Drawing.Point(6, 26);
            this.lblscadSima.Name = "lblscadSima";
            this.lblscadSima.Size = new System.Drawing.Size(148, 13);
            this.lblscadSima.TabIndex = 7;
            this.lblscadSima.Text = "Data avviso scadenza SIM A:";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox26);
            this.panel5.Controls.Add(this.groupBox25);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(302, 102);
            this.panel5.Margin = new System.Windows.Forms.Padding(2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(762, 520);
            this.panel5.TabIndex = 3;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label104);
            this.groupBox26.Controls.Add(this.qtParUtTastiereIllum);
            this.groupBox26.Controls.Add(this.label47);
            this.groupBox26.Controls.Add(this.qtParUtTastiere);
            this.groupBox26.Location = new System.Drawing.Point(2, 154);
            this.groupBox26.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox26.Size = new System.Drawing.Size(302, 138);
            this.groupBox26.TabIndex = 3;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Regolazioni";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(5, 78);
            this.label104.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(109, 13);
            this.label104.TabIndex = 3;
            this.label104.Text = "Retroilluminazione lcd";
            // 
            // qtParUtTastiereIllum
            // 
            this.qtParUtTastiereIllum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qtParUtTastiereIllum.Bitmap = null;
            this.qtParUtTastiereIllum.Location = new System.Drawing.Point(5, 90);
            this.qtParUtTastiereIllum.MaxValue = 10;
            this.qtParUtTastiereIllum.MinValue = 0;
            this.qtParUtTastiereIllum.Name = "qtParUtTastiereIllum";
            this.qtParUtTastiereIllum.Size = new System.Drawing.Size(292, 42);
            this.qtParUtTastiereIllum.TabIndex = 2;
            this.qtParUtTastiereIllum.Value = 0;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(5, 18);
            this.label47.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(71, 13);
            this.label47.TabIndex = 1;
            this.label47.Text = "Volume audio";
            // 
            // qtParUtTastiere
            // 
            this.qtParUtTastiere.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qtParUtTastiere.Bitmap = null;
            this.qtParUtTastiere.Location = new System.Drawing.Point(5, 31);
            this.qtParUtTastiere.MaxValue = 10;
            this.qtParUtTastiere.MinValue = 0;
            this.qtParUtTastiere.Name = "qtParUtTastiere";
            this.qtParUtTastiere.Size = new System.Drawing.Size(292, 42);
            this.qtParUtTastiere.TabIndex = 0;
            this.qtParUtTastiere.Value = 0;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.chkParUteRegolazione6);
            this.groupBox25.Controls.Add(this.chkParUteRegolazione5);
            this.groupBox25.Controls.Add(this.chkParUteRegolazione4);
            this.groupBox25.Controls.Add(this.chkParUteRegolazione3);
            this.groupBox25.Controls.Add(this.chkParUteRegolazione2);
            this.groupBox25.Controls.Add(this.chkParUteRegolazione1);
            this.groupBox25.Location = new System.Drawing.Point(2, 2);
            this.groupBox25.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox25.Size = new System.Drawing.Size(302, 148);
            this.groupBox25.TabIndex = 2;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Parametri Tastiera";
            // 
            // chkParUteRegolazione6
            // 
            this.chkParUteRegolazione6.AutoSize = true;
            this.chkParUteRegolazione6.Location = new System.Drawing.Point(5, 117);
            this.chkParUteRegolazione6.Margin = new System.Windows.Forms.Padding(2);
            this.chkParUteRegolazione6.Name = "chkParUteRegolazione6";
            this.chkParUteRegolazione6.Size = new System.Drawing.Size(97, 17);
            this.chkParUteRegolazione6.TabIndex = 5;
            this.chkParUteRegolazione6.Text = "Audio stato OC";
            this.chkParUteRegolazione6.UseVisualStyleBackColor = true;
            // 
            // chkParUteRegolazione5
            // 
            this.chkParUteRegolazione5.AutoSize = true;
            this.chkParUteRegolazione5.Location = new System.Drawing.Point(5, 97);
            this.chkParUteRegolazione5.Margin = new System.Windows.Forms.Padding(2);
            this.chkParUteRegolazione5.Name = "chkParUteRegolazione5";
            this.chkParUteRegolazione5.Size = new System.Drawing.Size(86, 17);
            this.chkParUteRegolazione5.TabIndex = 4;
            this.chkParUteRegolazione5.Text = "Audio Eventi";
            this.chkParUteRegolazione5.UseVisualStyleBackColor = true;
            // 
            // chkParUteRegolazione4
            // 
            this.chkParUteRegolazione4.AutoSize = true;
            this.chkParUteRegolazione4.Location = new System.Drawing.Point(5, 80);
            this.chkParUteRegolazione4.Margin = new System.Windows.Forms.Padding(2);
            this.chkParUteRegolazione4.Name = "chkParUteRegolazione4";
            this.chkParUteRegolazione4.Size = new System.Drawing.Size(105, 17);
            this.chkParUteRegolazione4.TabIndex = 3;
            this.chkParUteRegolazione4.Text = "Audio stato zone";
            this.chkParUteRegolazione4.UseVisualStyleBackColor = true;
            // 
            // chkParUteRegolazione3
            // 
            this.chkParUteRegolazione3.AutoSize = true;
            this.chkParUteRegolazione3.Location = new System.Drawing.Point(5, 62);
            this.chkParUteRegolazione3.Margin = new System.Windows.Forms.Padding(2);
            this.chkParUteRegolazione3.Name = "chkParUteRegolazione3";
            this.chkParUteRegolazione3.Size = new System.Drawing.Size(132, 17);
            this.chkParUteRegolazione3.TabIndex = 2;
            this.chkParUteRegolazione3.Text = "Riduzione intensità led";
            this.chkParUteRegolazione3.UseVisualStyleBackColor = true;
            // 
            // chkParUteRegolazione2
            // 
            this.chkParUteRegolazione2.AutoSize = true;
            this.chkParUteRegolazione2.Location = new System.Drawing.Point(5, 43);
            this.chkParUteRegolazione2.Margin = new System.Windows.Forms.Padding(2);
            this.chkParUteRegolazione2.Name = "chkParUteRegolazione2";
            this.chkParUteRegolazione2.Size = new System.Drawing.Size(120, 17);
            this.chkParUteRegolazione2.TabIndex = 1;
            this.chkParUteRegolazione2.Text = "Riduzione contrasto";
            this.chkParUteRegolazione2.UseVisualStyleBackColor = true;
            // 
            // chkParUteRegolazione1
            // 
            this.chkParUteRegolazione1.AutoSize = true;
            this.chkParUteRegolazione1.Location = new System.Drawing.Point(5, 25);
            this.chkParUteRegolazione1.Margin = new System.Windows.Forms.Padding(2);
            this.chkParUteRegolazione1.Name = "chkParUteRegolazione1";
            this.chkParUteRegolazione1.Size = new System.Drawing.Size(149, 17);
            this.chkParUteRegolazione1.TabIndex = 0;
            this.chkParUteRegolazione1.Text = "Buzzer eco pressione tasti";
            this.chkParUteRegolazione1.UseVisualStyleBackColor = true;
            // 
            // lstParTastiere
            // 
            this.lstParTastiere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstParTastiere.FormattingEnabled = true;
            this.lstParTastiere.Location = new System.Drawing.Point(2, 102);
            this.lstParTastiere.Margin = new System.Windows.Forms.Padding(2);
            this.lstParTastiere.Name = "lstParTastiere";
            this.lstParTastiere.Size = new System.Drawing.Size(296, 520);
            this.lstParTastiere.TabIndex = 5;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.grpParUtentiXgsm);
            this.panel20.Controls.Add(this.label46);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(3, 3);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(294, 94);
            this.panel20.TabIndex = 6;
            // 
            // grpParUtentiXgsm
            // 
            this.grpParUtentiXgsm.Controls.Add(this.cmbParUScadSim);
            this.grpParUtentiXgsm.Controls.Add(this.label144);
            this.grpParUtentiXgsm.Location = new System.Drawing.Point(5, 3);
            this.grpParUtentiXgsm.Name = "grpParUtentiXgsm";
            this.grpParUtentiXgsm.Size = new System.Drawing.Size(237, 75);
            this.grpParUtentiXgsm.TabIndex = 4;
            this.grpParUtentiXgsm.TabStop = false;
            this.grpParUtentiXgsm.Text = "Parametri XGSM";
            // 
            // cmbParUScadSim
            // 
            this.cmbParUScadSim.FormattingEnabled = true;
            this.cmbParUScadSim.Location = new System.Drawing.Point(9, 39);
            this.cmbParUScadSim.Name = "cmbParUScadSim";
            this.cmbParUScadSim.Size = new System.Drawing.Size(135, 21);
            this.cmbParUScadSim.TabIndex = 8;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(6, 23);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(138, 13);
            this.label144.TabIndex = 7;
            this.label144.Text = "Data avviso scadenza SIM:";
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(2, 81);
            this.label46.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(45, 13);
            this.label46.TabIndex = 4;
            this.label46.Text = "Tastiere";
            // 
            // tabPageAccessi
            // 
            this.tabPageAccessi.Controls.Add(this.tableLayoutPanel15);
            this.tabPageAccessi.Location = new System.Drawing.Point(4, 46);
            this.tabPageAccessi.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageAccessi.Name = "tabPageAccessi";
            this.tabPageAccessi.Size = new System.Drawing.Size(1066, 624);
            this.tabPageAccessi.TabIndex = 14;
            this.tabPageAccessi.Text = "Accessi";
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 2;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Controls.Add(this.chkLstTouch, 0, 1);
            this.tableLayoutPanel15.Controls.Add(this.label105, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.pnlAccessi, 1, 1);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel15.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 2;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(1066, 624);
            this.tableLayoutPanel15.TabIndex = 2;
            // 
            // chkLstTouch
            // 
            this.chkLstTouch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLstTouch.FormattingEnabled = true;
            this.chkLstTouch.Location = new System.Drawing.Point(2, 22);
            this.chkLstTouch.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstTouch.Name = "chkLstTouch";
            this.chkLstTouch.Size = new System.Drawing.Size(196, 600);
            this.chkLstTouch.TabIndex = 3;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label105.Location = new System.Drawing.Point(2, 7);
            this.label105.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(196, 13);
            this.label105.TabIndex = 0;
            this.label105.Text = "Numero Chiave Tcm";
            // 
            // pnlAccessi
            // 
            this.pnlAccessi.Controls.Add(this.chkTouchEmergenza);
            this.pnlAccessi.Controls.Add(this.numAccessoUtente);
            this.pnlAccessi.Controls.Add(this.label106);
            this.pnlAccessi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAccessi.Location = new System.Drawing.Point(202, 22);
            this.pnlAccessi.Margin = new System.Windows.Forms.Padding(2);
            this.pnlAccessi.Name = "pnlAccessi";
            this.pnlAccessi.Size = new System.Drawing.Size(862, 600);
            this.pnlAccessi.TabIndex = 2;
            // 
            // chkTouchEmergenza
            // 
            this.chkTouchEmergenza.AutoSize = true;
            this.chkTouchEmergenza.Location = new System.Drawing.Point(140, 34);
            this.chkTouchEmergenza.Margin = new System.Windows.Forms.Padding(2);
            this.chkTouchEmergenza.Name = "chkTouchEmergenza";
            this.chkTouchEmergenza.Size = new System.Drawing.Size(114, 17);
            this.chkTouchEmergenza.TabIndex = 2;
            this.chkTouchEmergenza.Text = "Codice emergenza";
            this.chkTouchEmergenza.UseVisualStyleBackColor = true;
            // 
            // numAccessoUtente
            // 
            this.numAccessoUtente.Location = new System.Drawing.Point(140, 11);
            this.numAccessoUtente.Margin = new System.Windows.Forms.Padding(2);
            this.numAccessoUtente.Name = "numAccessoUtente";
            this.numAccessoUtente.Size = new System.Drawing.Size(55, 20);
            this.numAccessoUtente.TabIndex = 1;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(2, 13);
            this.label106.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(125, 13);
            this.label106.TabIndex = 0;
            this.label106.Text = "Numero utente associato";
            // 
            // tabPageSireneRadio
            // 
            this.tabPageSireneRadio.Controls.Add(this.tableLayoutPanel6);
            this.tabPageSireneRadio.Location = new System.Drawing.Point(4, 46);
            this.tabPageSireneRadio.Name = "tabPageSireneRadio";
            this.tabPageSireneRadio.Size = new System.Drawing.Size(1066, 624);
            this.tabPageSireneRadio.TabIndex = 21;
            this.tabPageSireneRadio.Text = "Sirene via Radio";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.lstSireneRadio, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tabCtrlSireneW, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1066, 624);
            this.tableLayoutPanel6.TabIndex = 5;
            // 
            // lstSireneRadio
            // 
            this.lstSireneRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstSireneRadio.FormattingEnabled = true;
            this.lstSireneRadio.Location = new System.Drawing.Point(2, 2);
            this.lstSireneRadio.Margin = new System.Windows.Forms.Padding(2);
            this.lstSireneRadio.Name = "lstSireneRadio";
            this.lstSireneRadio.Size = new System.Drawing.Size(196, 620);
            this.lstSireneRadio.TabIndex = 18;
            // 
            // tabCtrlSireneW
            // 
            this.tabCtrlSireneW.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabCtrlSireneW.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatButtons;
            this.tabCtrlSireneW.Controls.Add(this.tabPageEX23);
            this.tabCtrlSireneW.Controls.Add(this.tabPageEX22);
            this.tabCtrlSireneW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlSireneW.Location = new System.Drawing.Point(202, 2);
            this.tabCtrlSireneW.Margin = new System.Windows.Forms.Padding(2);
            this.tabCtrlSireneW.Multiline = true;
            this.tabCtrlSireneW.Name = "tabCtrlSireneW";
            this.tabCtrlSireneW.SelectedIndex = 0;
            this.tabCtrlSireneW.Size = new System.Drawing.Size(862, 620);
            this.tabCtrlSireneW.TabIndex = 4;
            this.tabCtrlSireneW.UseVisualStyles = false;
            // 
            // tabPageEX23
            // 
            this.tabPageEX23.Controls.Add(this.chkSireneWSett);
            this.tabPageEX23.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX23.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX23.Name = "tabPageEX23";
            this.tabPageEX23.Size = new System.Drawing.Size(854, 591);
            this.tabPageEX23.TabIndex = 1;
            this.tabPageEX23.Text = "Associa settori";
            // 
            // chkSireneWSett
            // 
            this.chkSireneWSett.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chkSireneWSett.CheckOnClick = true;
            this.chkSireneWSett.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkSireneWSett.FormattingEnabled = true;
            this.chkSireneWSett.Location = new System.Drawing.Point(0, 0);
            this.chkSireneWSett.Margin = new System.Windows.Forms.Padding(2);
            this.chkSireneWSett.Name = "chkSireneWSett";
            this.chkSireneWSett.Size = new System.Drawing.Size(227, 591);
            this.chkSireneWSett.TabIndex = 4;
            // 
            // tabPageEX22
            // 
            this.tabPageEX22.Controls.Add(this.panel12);
            this.tabPageEX22.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX22.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX22.Name = "tabPageEX22";
            this.tabPageEX22.Size = new System.Drawing.Size(854, 591);
            this.tabPageEX22.TabIndex = 3;
            this.tabPageEX22.Text = "Parametri Sirena Radio";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.lblInfoTempoSirenaRadio);
            this.panel12.Controls.Add(this.chkSirenaRadioAttivaAntim);
            this.panel12.Controls.Add(this.chkSirenaRadioAttivaFire);
            this.panel12.Controls.Add(this.chkSirenaRadioAttivatamper);
            this.panel12.Controls.Add(this.grpTempoSirenaRadio);
            this.panel12.Controls.Add(this.flowLayoutPanel2);
            this.panel12.Controls.Add(this.lblTipoParamSirW);
            this.panel12.Controls.Add(this.cmbTipoSirenaRadio);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(854, 591);
            this.panel12.TabIndex = 20;
            // 
            // lblInfoTempoSirenaRadio
            // 
            this.lblInfoTempoSirenaRadio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfoTempoSirenaRadio.Location = new System.Drawing.Point(473, 304);
            this.lblInfoTempoSirenaRadio.Name = "lblInfoTempoSirenaRadio";
            this.lblInfoTempoSirenaRadio.Size = new System.Drawing.Size(196, 137);
            this.lblInfoTempoSirenaRadio.TabIndex = 49;
            this.lblInfoTempoSirenaRadio.Text = resources.GetString("lblInfoTempoSirenaRadio.Text");
            // 
            // chkSirenaRadioAttivaAntim
            // 
            this.chkSirenaRadioAttivaAntim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSirenaRadioAttivaAntim.AutoSize = true;
            this.chkSirenaRadioAttivaAntim.Location = new System.Drawing.Point(478, 264);
            this.chkSirenaRadioAttivaAntim.Name = "chkSirenaRadioAttivaAntim";
            this.chkSirenaRadioAttivaAntim.Size = new System.Drawing.Size(120, 17);
            this.chkSirenaRadioAttivaAntim.TabIndex = 48;
            this.chkSirenaRadioAttivaAntim.Text = "Attiva con Antimask";
            this.chkSirenaRadioAttivaAntim.UseVisualStyleBackColor = true;
            // 
            // chkSirenaRadioAttivaFire
            // 
            this.chkSirenaRadioAttivaFire.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSirenaRadioAttivaFire.AutoSize = true;
            this.chkSirenaRadioAttivaFire.Location = new System.Drawing.Point(478, 241);
            this.chkSirenaRadioAttivaFire.Name = "chkSirenaRadioAttivaFire";
            this.chkSirenaRadioAttivaFire.Size = new System.Drawing.Size(94, 17);
            this.chkSirenaRadioAttivaFire.TabIndex = 47;
            this.chkSirenaRadioAttivaFire.Text = "Attiva con Fire";
            this.chkSirenaRadioAttivaFire.UseVisualStyleBackColor = true;
            // 
            // chkSirenaRadioAttivatamper
            // 
            this.chkSirenaRadioAttivatamper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSirenaRadioAttivatamper.AutoSize = true;
            this.chkSirenaRadioAttivatamper.Location = new System.Drawing.Point(478, 217);
            this.chkSirenaRadioAttivatamper.Name = "chkSirenaRadioAttivatamper";
            this.chkSirenaRadioAttivatamper.Size = new System.Drawing.Size(113, 17);
            this.chkSirenaRadioAttivatamper.TabIndex = 46;
            this.chkSirenaRadioAttivatamper.Text = "Attiva con Tamper";
            this.chkSirenaRadioAttivatamper.UseVisualStyleBackColor = true;
            // 
            // grpTempoSirenaRadio
            // 
            this.grpTempoSirenaRadio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTempoSirenaRadio.Controls.Add(this.qTimeSirenaEadio);
            this.grpTempoSirenaRadio.Location = new System.Drawing.Point(476, 65);
            this.grpTempoSirenaRadio.Margin = new System.Windows.Forms.Padding(2);
            this.grpTempoSirenaRadio.Name = "grpTempoSirenaRadio";
            this.grpTempoSirenaRadio.Padding = new System.Windows.Forms.Padding(2);
            this.grpTempoSirenaRadio.Size = new System.Drawing.Size(200, 130);
            this.grpTempoSirenaRadio.TabIndex = 28;
            this.grpTempoSirenaRadio.TabStop = false;
            this.grpTempoSirenaRadio.Text = "Tempo sirena";
            // 
            // qTimeSirenaEadio
            // 
            this.qTimeSirenaEadio.AutoSize = true;
            this.qTimeSirenaEadio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeSirenaEadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTimeSirenaEadio.Location = new System.Drawing.Point(2, 15);
            this.qTimeSirenaEadio.Name = "qTimeSirenaEadio";
            this.qTimeSirenaEadio.Size = new System.Drawing.Size(196, 113);
            this.qTimeSirenaEadio.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.Controls.Add(this.pnlSirWAttivaAcc);
            this.flowLayoutPanel2.Controls.Add(this.pnlSirWTempo);
            this.flowLayoutPanel2.Controls.Add(this.pnlSirWIntens);
            this.flowLayoutPanel2.Controls.Add(this.pnlSirWTipoSuono);
            this.flowLayoutPanel2.Controls.Add(this.pnlSirWAlim);
            this.flowLayoutPanel2.Controls.Add(this.pnlSirWTamper);
            this.flowLayoutPanel2.Controls.Add(this.pnlSirWFlash);
            this.flowLayoutPanel2.Controls.Add(this.pnlSirWAttivaSensV);
            this.flowLayoutPanel2.Controls.Add(this.pnlSirWSensVibr);
            this.flowLayoutPanel2.Controls.Add(this.pnlSirWNumImp);
            this.flowLayoutPanel2.Controls.Add(this.pnlSirWRip);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(7, 77);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(462, 490);
            this.flowLayoutPanel2.TabIndex = 27;
            // 
            // pnlSirWAttivaAcc
            // 
            this.pnlSirWAttivaAcc.Controls.Add(this.chkParamSirWAttivaAcc);
            this.pnlSirWAttivaAcc.Controls.Add(this.lblPSireneWAttivaAcc);
            this.pnlSirWAttivaAcc.Location = new System.Drawing.Point(3, 3);
            this.pnlSirWAttivaAcc.Name = "pnlSirWAttivaAcc";
            this.pnlSirWAttivaAcc.Size = new System.Drawing.Size(369, 26);
            this.pnlSirWAttivaAcc.TabIndex = 28;
            // 
            // chkParamSirWAttivaAcc
            // 
            this.chkParamSirWAttivaAcc.AutoSize = true;
            this.chkParamSirWAttivaAcc.Location = new System.Drawing.Point(223, 4);
            this.chkParamSirWAttivaAcc.Name = "chkParamSirWAttivaAcc";
            this.chkParamSirWAttivaAcc.Size = new System.Drawing.Size(15, 14);
            this.chkParamSirWAttivaAcc.TabIndex = 11;
            this.chkParamSirWAttivaAcc.UseVisualStyleBackColor = true;
            // 
            // lblPSireneWAttivaAcc
            // 
            this.lblPSireneWAttivaAcc.AutoSize = true;
            this.lblPSireneWAttivaAcc.Location = new System.Drawing.Point(3, 5);
            this.lblPSireneWAttivaAcc.Name = "lblPSireneWAttivaAcc";
            this.lblPSireneWAttivaAcc.Size = new System.Drawing.Size(104, 13);
            this.lblPSireneWAttivaAcc.TabIndex = 10;
            this.lblPSireneWAttivaAcc.Text = "Attiva accelerometro";
            // 
            // pnlSirWTempo
            // 
            this.pnlSirWTempo.Controls.Add(this.cmbPSireneWTempoSuonata);
            this.pnlSirWTempo.Controls.Add(this.lblPSireneWTempoSuonata);
            this.pnlSirWTempo.Location = new System.Drawing.Point(3, 35);
            this.pnlSirWTempo.Name = "pnlSirWTempo";
            this.pnlSirWTempo.Size = new System.Drawing.Size(369, 26);
            this.pnlSirWTempo.TabIndex = 30;
            // 
            // cmbPSireneWTempoSuonata
            // 
            this.cmbPSireneWTempoSuonata.FormattingEnabled = true;
            this.cmbPSireneWTempoSuonata.Location = new System.Drawing.Point(223, 3);
            this.cmbPSireneWTempoSuonata.Name = "cmbPSireneWTempoSuonata";
            this.cmbPSireneWTempoSuonata.Size = new System.Drawing.Size(121, 21);
            this.cmbPSireneWTempoSuonata.TabIndex = 7;
            // 
            // lblPSireneWTempoSuonata
            // 
            this.lblPSireneWTempoSuonata.AutoSize = true;
            this.lblPSireneWTempoSuonata.Location = new System.Drawing.Point(3, 7);
            this.lblPSireneWTempoSuonata.Name = "lblPSireneWTempoSuonata";
            this.lblPSireneWTempoSuonata.Size = new System.Drawing.Size(81, 13);
            this.lblPSireneWTempoSuonata.TabIndex = 6;
            this.lblPSireneWTempoSuonata.Text = "Tempo suonata";
            // 
            // pnlSirWIntens
            // 
            this.pnlSirWIntens.Controls.Add(this.lblPSireneWIntensSuono);
            this.pnlSirWIntens.Controls.Add(this.cmdPSireneWIntensSuono);
            this.pnlSirWIntens.Location = new System.Drawing.Point(3, 67);
            this.pnlSirWIntens.Name = "pnlSirWIntens";
            this.pnlSirWIntens.Size = new System.Drawing.Size(369, 26);
            this.pnlSirWIntens.TabIndex = 31;
            // 
            // lblPSireneWIntensSuono
            // 
            this.lblPSireneWIntensSuono.AutoSize = true;
            this.lblPSireneWIntensSuono.Location = new System.Drawing.Point(3, 7);
            this.lblPSireneWIntensSuono.Name = "lblPSireneWIntensSuono";
            this.lblPSireneWIntensSuono.Size = new System.Drawing.Size(110, 13);
            this.lblPSireneWIntensSuono.TabIndex = 4;
            this.lblPSireneWIntensSuono.Text = "Intensità suono sirena";
            // 
            // cmdPSireneWIntensSuono
            // 
            this.cmdPSireneWIntensSuono.FormattingEnabled = true;
            this.cmdPSireneWIntensSuono.Location = new System.Drawing.Point(223, 3);
            this.cmdPSireneWIntensSuono.Name = "cmdPSireneWIntensSuono";
            this.cmdPSireneWIntensSuono.Size = new System.Drawing.Size(121, 21);
            this.cmdPSireneWIntensSuono.TabIndex = 5;
            // 
            // pnlSirWTipoSuono
            // 
            this.pnlSirWTipoSuono.Controls.Add(this.btnTestSooundSR);
            this.pnlSirWTipoSuono.Controls.Add(this.cmbPSireneWTipoSuono);
            this.pnlSirWTipoSuono.Controls.Add(this.lblPSireneWTipoSuono);
            this.pnlSirWTipoSuono.Location = new System.Drawing.Point(3, 99);
            this.pnlSirWTipoSuono.Name = "pnlSirWTipoSuono";
            this.pnlSirWTipoSuono.Size = new System.Drawing.Size(369, 26);
            this.pnlSirWTipoSuono.TabIndex = 32;
            // 
            // btnTestSooundSR
            // 
            this.btnTestSooundSR.Image = global::Raptor.Properties.Resources.kmixdocked_mute;
            this.btnTestSooundSR.Location = new System.Drawing.Point(346, 3);
            this.btnTestSooundSR.Name = "btnTestSooundSR";
            this.btnTestSooundSR.Size = new System.Drawing.Size(23, 22);
            this.btnTestSooundSR.TabIndex = 52;
            this.btnTestSooundSR.UseVisualStyleBackColor = true;
            this.btnTestSooundSR.Click += new System.EventHandler(this.btnTestSoundSirenaRadio_Click);
            // 
            // cmbPSireneWTipoSuono
            // 
            this.cmbPSireneWTipoSuono.FormattingEnabled = true;
            this.cmbPSireneWTipoSuono.Location = new System.Drawing.Point(223, 3);
            this.cmbPSireneWTipoSuono.Name = "cmbPSireneWTipoSuono";
            this.cmbPSireneWTipoSuono.Size = new System.Drawing.Size(121, 21);
            this.cmbPSireneWTipoSuono.TabIndex = 3;
            // 
            // lblPSireneWTipoSuono
            // 
            this.lblPSireneWTipoSuono.AutoSize = true;
            this.lblPSireneWTipoSuono.Location = new System.Drawing.Point(3, 7);
            this.lblPSireneWTipoSuono.Name = "lblPSireneWTipoSuono";
            this.lblPSireneWTipoSuono.Size = new System.Drawing.Size(91, 13);
            this.lblPSireneWTipoSuono.TabIndex = 2;
            this.lblPSireneWTipoSuono.Text = "Tipo suono sirena";
            // 
            // pnlSirWAlim
            // 
            this.pnlSirWAlim.Controls.Add(this.cmbPSireneWAlimentazione);
            this.pnlSirWAlim.Controls.Add(this.lblPSireneWAlimentazione);
            this.pnlSirWAlim.Location = new System.Drawing.Point(3, 131);
            this.pnlSirWAlim.Name = "pnlSirWAlim";
            this.pnlSirWAlim.Size = new System.Drawing.Size(369, 26);
            this.pnlSirWAlim.TabIndex = 33;
            // 
            // cmbPSireneWAlimentazione
            // 
            this.cmbPSireneWAlimentazione.FormattingEnabled = true;
            this.cmbPSireneWAlimentazione.Location = new System.Drawing.Point(223, 3);
            this.cmbPSireneWAlimentazione.Name = "cmbPSireneWAlimentazione";
            this.cmbPSireneWAlimentazione.Size = new System.Drawing.Size(121, 21);
            this.cmbPSireneWAlimentazione.TabIndex = 1;
            // 
            // lblPSireneWAlimentazione
            // 
            this.lblPSireneWAlimentazione.AutoSize = true;
            this.lblPSireneWAlimentazione.Location = new System.Drawing.Point(3, 7);
            this.lblPSireneWAlimentazione.Name = "lblPSireneWAlimentazione";
            this.lblPSireneWAlimentazione.Size = new System.Drawing.Size(72, 13);
            this.lblPSireneWAlimentazione.TabIndex = 0;
            this.lblPSireneWAlimentazione.Text = "Alimentazione";
            // 
            // pnlSirWTamper
            // 
            this.pnlSirWTamper.Controls.Add(this.lblPSireneWTamper);
            this.pnlSirWTamper.Controls.Add(this.chkParamSirWTamper);
            this.pnlSirWTamper.Location = new System.Drawing.Point(3, 163);
            this.pnlSirWTamper.Name = "pnlSirWTamper";
            this.pnlSirWTamper.Size = new System.Drawing.Size(369, 26);
            this.pnlSirWTamper.TabIndex = 29;
            // 
            // lblPSireneWTamper
            // 
            this.lblPSireneWTamper.AutoSize = true;
            this.lblPSireneWTamper.Location = new System.Drawing.Point(3, 7);
            this.lblPSireneWTamper.Name = "lblPSireneWTamper";
            this.lblPSireneWTamper.Size = new System.Drawing.Size(180, 13);
            this.lblPSireneWTamper.TabIndex = 8;
            this.lblPSireneWTamper.Text = "Tamper fa suonare automaticamente";
            // 
            // chkParamSirWTamper
            // 
            this.chkParamSirWTamper.AutoSize = true;
            this.chkParamSirWTamper.Location = new System.Drawing.Point(223, 6);
            this.chkParamSirWTamper.Name = "chkParamSirWTamper";
            this.chkParamSirWTamper.Size = new System.Drawing.Size(15, 14);
            this.chkParamSirWTamper.TabIndex = 9;
            this.chkParamSirWTamper.UseVisualStyleBackColor = true;
            // 
            // pnlSirWFlash
            // 
            this.pnlSirWFlash.Controls.Add(this.lblPSireneWFlash);
            this.pnlSirWFlash.Controls.Add(this.chkParamSirWFlash);
            this.pnlSirWFlash.Location = new System.Drawing.Point(3, 195);
            this.pnlSirWFlash.Name = "pnlSirWFlash";
            this.pnlSirWFlash.Size = new System.Drawing.Size(369, 26);
            this.pnlSirWFlash.TabIndex = 34;
            // 
            // lblPSireneWFlash
            // 
            this.lblPSireneWFlash.AutoSize = true;
            this.lblPSireneWFlash.Location = new System.Drawing.Point(3, 7);
            this.lblPSireneWFlash.Name = "lblPSireneWFlash";
            this.lblPSireneWFlash.Size = new System.Drawing.Size(139, 13);
            this.lblPSireneWFlash.TabIndex = 16;
            this.lblPSireneWFlash.Text = "Flash mostra acceso spento";
            // 
            // chkParamSirWFlash
            // 
            this.chkParamSirWFlash.AutoSize = true;
            this.chkParamSirWFlash.Location = new System.Drawing.Point(223, 6);
            this.chkParamSirWFlash.Name = "chkParamSirWFlash";
            this.chkParamSirWFlash.Size = new System.Drawing.Size(15, 14);
            this.chkParamSirWFlash.TabIndex = 17;
            this.chkParamSirWFlash.UseVisualStyleBackColor = true;
            // 
            // pnlSirWAttivaSensV
            // 
            this.pnlSirWAttivaSensV.Controls.Add(this.chkParamSirWAbilitaSensVibr);
            this.pnlSirWAttivaSensV.Controls.Add(this.lblPSireneWAbilitaSensVibr);
            this.pnlSirWAttivaSensV.Location = new System.Drawing.Point(3, 227);
            this.pnlSirWAttivaSensV.Name = "pnlSirWAttivaSensV";
            this.pnlSirWAttivaSensV.Size = new System.Drawing.Size(369, 26);
            this.pnlSirWAttivaSensV.TabIndex = 37;
            // 
            // chkParamSirWAbilitaSensVibr
            // 
            this.chkParamSirWAbilitaSensVibr.AutoSize = true;
            this.chkParamSirWAbilitaSensVibr.Location = new System.Drawing.Point(223, 6);
            this.chkParamSirWAbilitaSensVibr.Name = "chkParamSirWAbilitaSensVibr";
            this.chkParamSirWAbilitaSensVibr.Size = new System.Drawing.Size(15, 14);
            this.chkParamSirWAbilitaSensVibr.TabIndex = 21;
            this.chkParamSirWAbilitaSensVibr.UseVisualStyleBackColor = true;
            // 
            // lblPSireneWAbilitaSensVibr
            // 
            this.lblPSireneWAbilitaSensVibr.AutoSize = true;
            this.lblPSireneWAbilitaSensVibr.Location = new System.Drawing.Point(3, 7);
            this.lblPSireneWAbilitaSensVibr.Name = "lblPSireneWAbilitaSensVibr";
            this.lblPSireneWAbilitaSensVibr.Size = new System.Drawing.Size(126, 13);
            this.lblPSireneWAbilitaSensVibr.TabIndex = 20;
            this.lblPSireneWAbilitaSensVibr.Text = "Abilita sensore vibrazione";
            // 
            // pnlSirWSensVibr
            // 
            this.pnlSirWSensVibr.Controls.Add(this.lblPSireneWSensVibr);
            this.pnlSirWSensVibr.Controls.Add(this.cmbPSireneWSensVibr);
            this.pnlSirWSensVibr.Location = new System.Drawing.Point(3, 259);
            this.pnlSirWSensVibr.Name = "pnlSirWSensVibr";
            this.pnlSirWSensVibr.Size = new System.Drawing.Size(369, 26);
            this.pnlSirWSensVibr.TabIndex = 35;
            // 
            // lblPSireneWSensVibr
            // 
            this.lblPSireneWSensVibr.AutoSize = true;
            this.lblPSireneWSensVibr.Location = new System.Drawing.Point(3, 7);
            this.lblPSireneWSensVibr.Name = "lblPSireneWSensVibr";
            this.lblPSireneWSensVibr.Size = new System.Drawing.Size(145, 13);
            this.lblPSireneWSensVibr.TabIndex = 14;
            this.lblPSireneWSensVibr.Text = "Sensibilità sensore vibrazione";
            // 
            // cmbPSireneWSensVibr
            // 
            this.cmbPSireneWSensVibr.FormattingEnabled = true;
            this.cmbPSireneWSensVibr.Location = new System.Drawing.Point(223, 3);
            this.cmbPSireneWSensVibr.Name = "cmbPSireneWSensVibr";
            this.cmbPSireneWSensVibr.Size = new System.Drawing.Size(121, 21);
            this.cmbPSireneWSensVibr.TabIndex = 19;
            // 
            // pnlSirWNumImp
            // 
            this.pnlSirWNumImp.Controls.Add(this.lblPSireneWNumImp);
            this.pnlSirWNumImp.Controls.Add(this.cmbPSireneWNumImp);
            this.pnlSirWNumImp.Location = new System.Drawing.Point(3, 291);
            this.pnlSirWNumImp.Name = "pnlSirWNumImp";
            this.pnlSirWNumImp.Size = new System.Drawing.Size(369, 26);
            this.pnlSirWNumImp.TabIndex = 38;
            // 
            // lblPSireneWNumImp
            // 
            this.lblPSireneWNumImp.AutoSize = true;
            this.lblPSireneWNumImp.Location = new System.Drawing.Point(3, 7);
            this.lblPSireneWNumImp.Name = "lblPSireneWNumImp";
            this.lblPSireneWNumImp.Size = new System.Drawing.Size(117, 13);
            this.lblPSireneWNumImp.TabIndex = 12;
            this.lblPSireneWNumImp.Text = "Num. impulsi vibrazione";
            // 
            // cmbPSireneWNumImp
            // 
            this.cmbPSireneWNumImp.FormattingEnabled = true;
            this.cmbPSireneWNumImp.Location = new System.Drawing.Point(223, 3);
            this.cmbPSireneWNumImp.Name = "cmbPSireneWNumImp";
            this.cmbPSireneWNumImp.Size = new System.Drawing.Size(121, 21);
            this.cmbPSireneWNumImp.TabIndex = 18;
            // 
            // pnlSirWRip
            // 
            this.pnlSirWRip.Controls.Add(this.lblPSireneWRip);
            this.pnlSirWRip.Controls.Add(this.cmbPSireneWRip);
            this.pnlSirWRip.Location = new System.Drawing.Point(3, 323);
            this.pnlSirWRip.Name = "pnlSirWRip";
            this.pnlSirWRip.Size = new System.Drawing.Size(369, 26);
            this.pnlSirWRip.TabIndex = 32;
            // 
            // lblPSireneWRip
            // 
            this.lblPSireneWRip.AutoSize = true;
            this.lblPSireneWRip.Location = new System.Drawing.Point(3, 7);
            this.lblPSireneWRip.Name = "lblPSireneWRip";
            this.lblPSireneWRip.Size = new System.Drawing.Size(159, 13);
            this.lblPSireneWRip.TabIndex = 4;
            this.lblPSireneWRip.Text = "Abilita RPT WS4 come ripetitore";
            // 
            // cmbPSireneWRip
            // 
            this.cmbPSireneWRip.FormattingEnabled = true;
            this.cmbPSireneWRip.Location = new System.Drawing.Point(223, 3);
            this.cmbPSireneWRip.Name = "cmbPSireneWRip";
            this.cmbPSireneWRip.Size = new System.Drawing.Size(121, 21);
            this.cmbPSireneWRip.TabIndex = 5;
            // 
            // lblTipoParamSirW
            // 
            this.lblTipoParamSirW.AutoSize = true;
            this.lblTipoParamSirW.Location = new System.Drawing.Point(13, 16);
            this.lblTipoParamSirW.Name = "lblTipoParamSirW";
        }
    }
}
