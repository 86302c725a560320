using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO.Ports;
using System.Speech.Synthesis;
using System.Xml.XPath;

using Raptor.Windows;
using Raptor;
using Raptor.Windows.Forms;
using Raptor.Properties;
using Raptor.Windows.Panels;

using ICSharpCode.SharpZipLib.Zip;


namespace Raptor.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl, PreShowMethod
    {
        /// <summary>
        /// Lays out wireless-zone, output and siren pages; sensor rows flow top-down in add order,
        /// keypad-repeater row starts hidden.
        /// </summary>
        private void InitializeComponentPart6() {
            pnlZoneW.Controls.Add(this.flowLayoutSensW);
            pnlZoneW.Controls.Add(this.lblTipoSensoreRadio);
            pnlZoneW.Controls.Add(this.cmbTipoSensoreRadio);
            pnlZoneW.Dock = DockStyle.Fill;
            pnlZoneW.Location = new Point(253, 19);
            pnlZoneW.Name = "pnlZoneW";
            pnlZoneW.Size = new Size(802, 573);
            pnlZoneW.TabIndex = 19;
            // 
            // flowLayoutSensW
            // 
            this.flowLayoutSensW.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            this.flowLayoutSensW.Controls.Add(this.pnlSensWAcc);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWBassoC);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWAntiMaskSens);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWIrSens);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWIrSemionda);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWMicroSens);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWAbilMors);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWImpulsInerz);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWAbilSensVibr);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWSensVibr);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWNumImpVib);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWNumTasRip);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWAbilitaImmagini);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWAbilitaAudio);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWAbilitaAllarmeTemp);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWAllarmeBassaTemp);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWOffsetTemp);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWSogliaAllarmeTemp);
            this.flowLayoutSensW.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutSensW.Location = new Point(16, 50);
            this.flowLayoutSensW.Name = "flowLayoutSensW";
            this.flowLayoutSensW.Size = new Size(764, 486);
            this.flowLayoutSensW.TabIndex = 27;
            // 
            // pnlSensWAcc
            // 
            this.pnlSensWAcc.Controls.Add(this.chkZoneWAcc);
            this.pnlSensWAcc.Controls.Add(this.lblZoneWAcc);
            this.pnlSensWAcc.Location = new Point(3, 3);
            this.pnlSensWAcc.Name = "pnlSensWAcc";
            this.pnlSensWAcc.Size = new Size(369, 26);
            this.pnlSensWAcc.TabIndex = 28;
            // 
            // chkZoneWAcc
            // 
            this.chkZoneWAcc.AutoSize = true;
            this.chkZoneWAcc.Location = new Point(223, 4);
            this.chkZoneWAcc.Name = "chkZoneWAcc";
            this.chkZoneWAcc.Size = new Size(15, 14);
            this.chkZoneWAcc.TabIndex = 11;
            this.chkZoneWAcc.UseVisualStyleBackColor = true;
            // 
            // lblZoneWAcc
            // 
            this.lblZoneWAcc.AutoSize = true;
            this.lblZoneWAcc.Location = new Point(3, 5);
            this.lblZoneWAcc.Name = "lblZoneWAcc";
            this.lblZoneWAcc.Size = new Size(104, 13);
            this.lblZoneWAcc.TabIndex = 10;
            this.lblZoneWAcc.Text = "Attiva accelerometro";
            // 
            // pnlSensWBassoC
            // 
            this.pnlSensWBassoC.Controls.Add(this.lblZoneWRispBatt);
            this.pnlSensWBassoC.Controls.Add(this.chkZoneWRIspBatt);
            this.pnlSensWBassoC.Location = new Point(3, 35);
            this.pnlSensWBassoC.Name = "pnlSensWBassoC";
            this.pnlSensWBassoC.Size = new Size(369, 26);
            this.pnlSensWBassoC.TabIndex = 29;
            // 
            // lblZoneWRispBatt
            // 
            this.lblZoneWRispBatt.AutoSize = true;
            this.lblZoneWRispBatt.Location = new Point(3, 7);
            this.lblZoneWRispBatt.Name = "lblZoneWRispBatt";
            this.lblZoneWRispBatt.Size = new Size(116, 13);
            this.lblZoneWRispBatt.TabIndex = 8;
            this.lblZoneWRispBatt.Text = "Attiva risparmio batteria";
            // 
            // chkZoneWRIspBatt
            // 
            this.chkZoneWRIspBatt.AutoSize = true;
            this.chkZoneWRIspBatt.Location = new Point(223, 6);
            this.chkZoneWRIspBatt.Name = "chkZoneWRIspBatt";
            this.chkZoneWRIspBatt.Size = new Size(15, 14);
            this.chkZoneWRIspBatt.TabIndex = 9;
            this.chkZoneWRIspBatt.UseVisualStyleBackColor = true;
            // 
            // pnlSensWAntiMaskSens
            // 
            this.pnlSensWAntiMaskSens.Controls.Add(this.cmbZoneWSensAnt);
            this.pnlSensWAntiMaskSens.Controls.Add(this.lblZoneWSensAnt);
            this.pnlSensWAntiMaskSens.Location = new Point(3, 67);
            this.pnlSensWAntiMaskSens.Name = "pnlSensWAntiMaskSens";
            this.pnlSensWAntiMaskSens.Size = new Size(369, 26);
            this.pnlSensWAntiMaskSens.TabIndex = 30;
            // 
            // cmbZoneWSensAnt
            // 
            this.cmbZoneWSensAnt.FormattingEnabled = true;
            this.cmbZoneWSensAnt.Location = new Point(223, 3);
            this.cmbZoneWSensAnt.Name = "cmbZoneWSensAnt";
            this.cmbZoneWSensAnt.Size = new Size(121, 21);
            this.cmbZoneWSensAnt.TabIndex = 7;
            // 
            // lblZoneWSensAnt
            // 
            this.lblZoneWSensAnt.AutoSize = true;
            this.lblZoneWSensAnt.Location = new Point(3, 7);
            this.lblZoneWSensAnt.Name = "lblZoneWSensAnt";
            this.lblZoneWSensAnt.Size = new Size(99, 13);
            this.lblZoneWSensAnt.TabIndex = 6;
            this.lblZoneWSensAnt.Text = "Sensibilità antimask";
            // 
            // pnlSensWIrSens
            // 
            this.pnlSensWIrSens.Controls.Add(this.lblZoneWAllInfSens);
            this.pnlSensWIrSens.Controls.Add(this.cmbZoneWAllInfSens);
            this.pnlSensWIrSens.Location = new Point(3, 99);
            this.pnlSensWIrSens.Name = "pnlSensWIrSens";
            this.pnlSensWIrSens.Size = new Size(369, 26);
            this.pnlSensWIrSens.TabIndex = 31;
            // 
            // lblZoneWAllInfSens
            // 
            this.lblZoneWAllInfSens.AutoSize = true;
            this.lblZoneWAllInfSens.Location = new Point(3, 7);
            this.lblZoneWAllInfSens.Name = "lblZoneWAllInfSens";
            this.lblZoneWAllInfSens.Size = new Size(138, 13);
            this.lblZoneWAllInfSens.TabIndex = 4;
            this.lblZoneWAllInfSens.Text = "Sensibilità allarme infrarosso";
            // 
            // cmbZoneWAllInfSens
            // 
            this.cmbZoneWAllInfSens.FormattingEnabled = true;
            this.cmbZoneWAllInfSens.Location = new Point(223, 3);
            this.cmbZoneWAllInfSens.Name = "cmbZoneWAllInfSens";
            this.cmbZoneWAllInfSens.Size = new Size(121, 21);
            this.cmbZoneWAllInfSens.TabIndex = 5;
            // 
            // pnlSensWIrSemionda
            // 
            this.pnlSensWIrSemionda.Controls.Add(this.cmbZoneWAllInfr);
            this.pnlSensWIrSemionda.Controls.Add(this.lblZoneWAllaInfr);
            this.pnlSensWIrSemionda.Location = new Point(3, 131);
            this.pnlSensWIrSemionda.Name = "pnlSensWIrSemionda";
            this.pnlSensWIrSemionda.Size = new Size(369, 26);
            this.pnlSensWIrSemionda.TabIndex = 32;
            // 
            // cmbZoneWAllInfr
            // 
            this.cmbZoneWAllInfr.FormattingEnabled = true;
            this.cmbZoneWAllInfr.Location = new Point(223, 3);
            this.cmbZoneWAllInfr.Name = "cmbZoneWAllInfr";
            this.cmbZoneWAllInfr.Size = new Size(121, 21);
            this.cmbZoneWAllInfr.TabIndex = 3;
            // 
            // lblZoneWAllaInfr
            // 
            this.lblZoneWAllaInfr.AutoSize = true;
            this.lblZoneWAllaInfr.Location = new Point(3, 7);
            this.lblZoneWAllaInfr.Name = "lblZoneWAllaInfr";
            this.lblZoneWAllaInfr.Size = new Size(110, 13);
            this.lblZoneWAllaInfr.TabIndex = 2;
            this.lblZoneWAllaInfr.Text = "Tipo alarme infrarosso";
            // 
            // pnlSensWMicroSens
            // 
            this.pnlSensWMicroSens.Controls.Add(this.cmbZoneWSensMicro);
            this.pnlSensWMicroSens.Controls.Add(this.lblZoneWRidSensMicro);
            this.pnlSensWMicroSens.Location = new Point(3, 163);
            this.pnlSensWMicroSens.Name = "pnlSensWMicroSens";
            this.pnlSensWMicroSens.Size = new Size(369, 26);
            this.pnlSensWMicroSens.TabIndex = 33;
            // 
            // cmbZoneWSensMicro
            // 
            this.cmbZoneWSensMicro.FormattingEnabled = true;
            this.cmbZoneWSensMicro.Location = new Point(223, 3);
            this.cmbZoneWSensMicro.Name = "cmbZoneWSensMicro";
            this.cmbZoneWSensMicro.Size = new Size(121, 21);
            this.cmbZoneWSensMicro.TabIndex = 1;
            // 
            // lblZoneWRidSensMicro
            // 
            this.lblZoneWRidSensMicro.AutoSize = true;
            this.lblZoneWRidSensMicro.Location = new Point(3, 7);
            this.lblZoneWRidSensMicro.Name = "lblZoneWRidSensMicro";
            this.lblZoneWRidSensMicro.Size = new Size(154, 13);
            this.lblZoneWRidSensMicro.TabIndex = 0;
            this.lblZoneWRidSensMicro.Text = "Riduzione sensibilità microonda";
            // 
            // pnlSensWAbilMors
            // 
            this.pnlSensWAbilMors.Controls.Add(this.lblZoneWMorsm1);
            this.pnlSensWAbilMors.Controls.Add(this.chkZoneWMorsm1);
            this.pnlSensWAbilMors.Location = new Point(3, 195);
            this.pnlSensWAbilMors.Name = "pnlSensWAbilMors";
            this.pnlSensWAbilMors.Size = new Size(369, 26);
            this.pnlSensWAbilMors.TabIndex = 34;
            // 
            // lblZoneWMorsm1
            // 
            this.lblZoneWMorsm1.AutoSize = true;
            this.lblZoneWMorsm1.Location = new Point(3, 7);
            this.lblZoneWMorsm1.Name = "lblZoneWMorsm1";
            this.lblZoneWMorsm1.Size = new Size(96, 13);
            this.lblZoneWMorsm1.TabIndex = 16;
            this.lblZoneWMorsm1.Text = "Abilita morsetto M1";
            // 
            // chkZoneWMorsm1
            // 
            this.chkZoneWMorsm1.AutoSize = true;
            this.chkZoneWMorsm1.Location = new Point(223, 6);
            this.chkZoneWMorsm1.Name = "chkZoneWMorsm1";
            this.chkZoneWMorsm1.Size = new Size(15, 14);
            this.chkZoneWMorsm1.TabIndex = 17;
            this.chkZoneWMorsm1.UseVisualStyleBackColor = true;
            // 
            // pnlSensWImpulsInerz
            // 
            this.pnlSensWImpulsInerz.Controls.Add(this.lblZoneWImpulsi);
            this.pnlSensWImpulsInerz.Controls.Add(this.chkZoneWImpulsi);
            this.pnlSensWImpulsInerz.Location = new Point(3, 227);
            this.pnlSensWImpulsInerz.Name = "pnlSensWImpulsInerz";
            this.pnlSensWImpulsInerz.Size = new Size(369, 26);
            this.pnlSensWImpulsInerz.TabIndex = 36;
            // 
            // lblZoneWImpulsi
            // 
            this.lblZoneWImpulsi.AutoSize = true;
            this.lblZoneWImpulsi.Location = new Point(3, 7);
            this.lblZoneWImpulsi.Name = "lblZoneWImpulsi";
            this.lblZoneWImpulsi.Size = new Size(102, 13);
            this.lblZoneWImpulsi.TabIndex = 12;
            this.lblZoneWImpulsi.Text = "Impulsi switch allarm";
            // 
            // chkZoneWImpulsi
            // 
            this.chkZoneWImpulsi.FormattingEnabled = true;
            this.chkZoneWImpulsi.Location = new Point(223, 3);
            this.chkZoneWImpulsi.Name = "chkZoneWImpulsi";
            this.chkZoneWImpulsi.Size = new Size(121, 21);
            this.chkZoneWImpulsi.TabIndex = 18;
            // 
            // pnlSensWAbilSensVibr
            // 
            this.pnlSensWAbilSensVibr.Controls.Add(this.chkZoneWAbSensVib);
            this.pnlSensWAbilSensVibr.Controls.Add(this.lblZoneWAbSensVib);
            this.pnlSensWAbilSensVibr.Location = new Point(3, 259);
            this.pnlSensWAbilSensVibr.Name = "pnlSensWAbilSensVibr";
            this.pnlSensWAbilSensVibr.Size = new Size(369, 26);
            this.pnlSensWAbilSensVibr.TabIndex = 37;
            // 
            // chkZoneWAbSensVib
            // 
            this.chkZoneWAbSensVib.AutoSize = true;
            this.chkZoneWAbSensVib.Location = new Point(223, 6);
            this.chkZoneWAbSensVib.Name = "chkZoneWAbSensVib";
            this.chkZoneWAbSensVib.Size = new Size(15, 14);
            this.chkZoneWAbSensVib.TabIndex = 21;
            this.chkZoneWAbSensVib.UseVisualStyleBackColor = true;
            // 
            // lblZoneWAbSensVib
            // 
            this.lblZoneWAbSensVib.AutoSize = true;
            this.lblZoneWAbSensVib.Location = new Point(3, 7);
            this.lblZoneWAbSensVib.Name = "lblZoneWAbSensVib";
            this.lblZoneWAbSensVib.Size = new Size(126, 13);
            this.lblZoneWAbSensVib.TabIndex = 20;
            this.lblZoneWAbSensVib.Text = "Abilita sensore vibrazione";
            // 
            // pnlSensWSensVibr
            // 
            this.pnlSensWSensVibr.Controls.Add(this.lblZoneWSensVib);
            this.pnlSensWSensVibr.Controls.Add(this.chkZoneWSensVibr);
            this.pnlSensWSensVibr.Location = new Point(3, 291);
            this.pnlSensWSensVibr.Name = "pnlSensWSensVibr";
            this.pnlSensWSensVibr.Size = new Size(369, 26);
            this.pnlSensWSensVibr.TabIndex = 35;
            // 
            // lblZoneWSensVib
            // 
            this.lblZoneWSensVib.AutoSize = true;
            this.lblZoneWSensVib.Location = new Point(3, 7);
            this.lblZoneWSensVib.Name = "lblZoneWSensVib";
            this.lblZoneWSensVib.Size = new Size(145, 13);
            this.lblZoneWSensVib.TabIndex = 14;
            this.lblZoneWSensVib.Text = "Sensibilità sensore vibrazione";
            // 
            // chkZoneWSensVibr
            // 
            this.chkZoneWSensVibr.FormattingEnabled = true;
            this.chkZoneWSensVibr.Location = new Point(223, 3);
            this.chkZoneWSensVibr.Name = "chkZoneWSensVibr";
            this.chkZoneWSensVibr.Size = new Size(121, 21);
            this.chkZoneWSensVibr.TabIndex = 19;
            // 
            // pnlSensWNumImpVib
            // 
            this.pnlSensWNumImpVib.Controls.Add(this.lblZoneWNumImpVib);
            this.pnlSensWNumImpVib.Controls.Add(this.chkZoneWNumImpulsiVib);
            this.pnlSensWNumImpVib.Location = new Point(3, 323);
            this.pnlSensWNumImpVib.Name = "pnlSensWNumImpVib";
            this.pnlSensWNumImpVib.Size = new Size(369, 26);
            this.pnlSensWNumImpVib.TabIndex = 38;
            // 
            // lblZoneWNumImpVib
            // 
            this.lblZoneWNumImpVib.AutoSize = true;
            this.lblZoneWNumImpVib.Location = new Point(3, 7);
            this.lblZoneWNumImpVib.Name = "lblZoneWNumImpVib";
            this.lblZoneWNumImpVib.Size = new Size(117, 13);
            this.lblZoneWNumImpVib.TabIndex = 12;
            this.lblZoneWNumImpVib.Text = "Num. impulsi vibrazione";
            // 
            // chkZoneWNumImpulsiVib
            // 
            this.chkZoneWNumImpulsiVib.FormattingEnabled = true;
            this.chkZoneWNumImpulsiVib.Location = new Point(223, 3);
            this.chkZoneWNumImpulsiVib.Name = "chkZoneWNumImpulsiVib";
            this.chkZoneWNumImpulsiVib.Size = new Size(121, 21);
            this.chkZoneWNumImpulsiVib.TabIndex = 18;
            // 
            // pnlSensWNumTasRip
            // 
            this.pnlSensWNumTasRip.Controls.Add(this.lblZoneWNumTastRip);
            this.pnlSensWNumTasRip.Controls.Add(this.cmbZoneWSensTastRip);
            this.pnlSensWNumTasRip.Location = new Point(3, 355);
            this.pnlSensWNumTasRip.Name = "pnlSensWNumTasRip";
            this.pnlSensWNumTasRip.Size = new Size(369, 26);
            this.pnlSensWNumTasRip.TabIndex = 41;
            this.pnlSensWNumTasRip.Visible = false;
            // 
            // lblZoneWNumTastRip
            // 
            this.lblZoneWNumTastRip.AutoSize = true;
            this.lblZoneWNumTastRip.Location = new Point(3, 7);
            this.lblZoneWNumTastRip.Name = "lblZoneWNumTastRip";
            this.lblZoneWNumTastRip.Size = new Size(93, 13);
            this.lblZoneWNumTastRip.TabIndex = 12;
            this.lblZoneWNumTastRip.Text = "Tastiera Ripetitore";
            // 
            // cmbZoneWSensTastRip
            // 
            this.cmbZoneWSensTastRip.FormattingEnabled = true;
            this.cmbZoneWSensTastRip.Location = new Point(223, 5);
            this.cmbZoneWSensTastRip.Name = "cmbZoneWSensTastRip";
            this.cmbZoneWSensTastRip.Size = new Size(121, 21);
            this.cmbZoneWSensTastRip.TabIndex = 18;
            // 
            // pnlSensWAbilitaImmagini
            // 
            this.pnlSensWAbilitaImmagini.Controls.Add(this.chkZoneWAbilitaImmagini);
            this.pnlSensWAbilitaImmagini.Controls.Add(this.lblZoneWAbilitaImmagini);
            this.pnlSensWAbilitaImmagini.Location = new Point(3, 387);
            this.pnlSensWAbilitaImmagini.Name = "pnlSensWAbilitaImmagini";
            this.pnlSensWAbilitaImmagini.Size = new Size(369, 26);
            this.pnlSensWAbilitaImmagini.TabIndex = 42;
            // 
            // chkZoneWAbilitaImmagini
            // 
            this.chkZoneWAbilitaImmagini.AutoSize = true;
            this.chkZoneWAbilitaImmagini.Location = new Point(223, 6);
            this.chkZoneWAbilitaImmagini.Name = "chkZoneWAbilitaImmagini";
            this.chkZoneWAbilitaImmagini.Size = new Size(15, 14);
            this.chkZoneWAbilitaImmagini.TabIndex = 21;
            this.chkZoneWAbilitaImmagini.UseVisualStyleBackColor = true;
            // 
            // lblZoneWAbilitaImmagini
            // 
            this.lblZoneWAbilitaImmagini.AutoSize = true;
            this.lblZoneWAbilitaImmagini.Location = new Point(3, 7);
            this.lblZoneWAbilitaImmagini.Name = "lblZoneWAbilitaImmagini";
            this.lblZoneWAbilitaImmagini.Size = new Size(129, 13);
            this.lblZoneWAbilitaImmagini.TabIndex = 20;
            this.lblZoneWAbilitaImmagini.Text = "Abilita immagini a richiesta";
            // 
            // pnlSensWAbilitaAudio
            // 
            this.pnlSensWAbilitaAudio.Controls.Add(this.chkZoneWAbilitaAudio);
            this.pnlSensWAbilitaAudio.Controls.Add(this.lblZoneWAbilitaAudio);
            this.pnlSensWAbilitaAudio.Location = new Point(3, 419);
            this.pnlSensWAbilitaAudio.Name = "pnlSensWAbilitaAudio";
            this.pnlSensWAbilitaAudio.Size = new Size(369, 26);
            this.pnlSensWAbilitaAudio.TabIndex = 43;
            // 
            // chkZoneWAbilitaAudio
            // 
            this.chkZoneWAbilitaAudio.AutoSize = true;
            this.chkZoneWAbilitaAudio.Location = new Point(223, 6);
            this.chkZoneWAbilitaAudio.Name = "chkZoneWAbilitaAudio";
            this.chkZoneWAbilitaAudio.Size = new Size(15, 14);
            this.chkZoneWAbilitaAudio.TabIndex = 21;
            this.chkZoneWAbilitaAudio.UseVisualStyleBackColor = true;
            // 
            // lblZoneWAbilitaAudio
            // 
            this.lblZoneWAbilitaAudio.AutoSize = true;
            this.lblZoneWAbilitaAudio.Location = new Point(3, 7);
            this.lblZoneWAbilitaAudio.Name = "lblZoneWAbilitaAudio";
            this.lblZoneWAbilitaAudio.Size = new Size(64, 13);
            this.lblZoneWAbilitaAudio.TabIndex = 20;
            this.lblZoneWAbilitaAudio.Text = "Abilita audio";
            // 
            // pnlSensWAbilitaAllarmeTemp
            // 
            this.pnlSensWAbilitaAllarmeTemp.Controls.Add(this.chkZoneWAbilitaAllarmeTemp);
            this.pnlSensWAbilitaAllarmeTemp.Controls.Add(this.lblZoneWAbilitaAllarmeTemp);
            this.pnlSensWAbilitaAllarmeTemp.Location = new Point(3, 451);
            this.pnlSensWAbilitaAllarmeTemp.Name = "pnlSensWAbilitaAllarmeTemp";
            this.pnlSensWAbilitaAllarmeTemp.Size = new Size(369, 26);
            this.pnlSensWAbilitaAllarmeTemp.TabIndex = 45;
            // 
            // chkZoneWAbilitaAllarmeTemp
            // 
            this.chkZoneWAbilitaAllarmeTemp.AutoSize = true;
            this.chkZoneWAbilitaAllarmeTemp.Location = new Point(223, 6);
            this.chkZoneWAbilitaAllarmeTemp.Name = "chkZoneWAbilitaAllarmeTemp";
            this.chkZoneWAbilitaAllarmeTemp.Size = new Size(15, 14);
            this.chkZoneWAbilitaAllarmeTemp.TabIndex = 21;
            this.chkZoneWAbilitaAllarmeTemp.UseVisualStyleBackColor = true;
            // 
            // lblZoneWAbilitaAllarmeTemp
            // 
            this.lblZoneWAbilitaAllarmeTemp.AutoSize = true;
            this.lblZoneWAbilitaAllarmeTemp.Location = new Point(3, 7);
            this.lblZoneWAbilitaAllarmeTemp.Name = "lblZoneWAbilitaAllarmeTemp";
            this.lblZoneWAbilitaAllarmeTemp.Size = new Size(97, 13);
            this.lblZoneWAbilitaAllarmeTemp.TabIndex = 20;
            this.lblZoneWAbilitaAllarmeTemp.Text = "Abilita allarme temp";
            // 
            // pnlSensWAllarmeBassaTemp
            // 
            this.pnlSensWAllarmeBassaTemp.Controls.Add(this.chkZoneWAllarmeBassaTemp);
            this.pnlSensWAllarmeBassaTemp.Controls.Add(this.lblZoneWAllarmeBassaTemp);
            this.pnlSensWAllarmeBassaTemp.Location = new Point(378, 3);
            this.pnlSensWAllarmeBassaTemp.Name = "pnlSensWAllarmeBassaTemp";
            this.pnlSensWAllarmeBassaTemp.Size = new Size(369, 26);
            this.pnlSensWAllarmeBassaTemp.TabIndex = 46;
            // 
            // chkZoneWAllarmeBassaTemp
            // 
            this.chkZoneWAllarmeBassaTemp.AutoSize = true;
            this.chkZoneWAllarmeBassaTemp.Location = new Point(223, 6);
            this.chkZoneWAllarmeBassaTemp.Name = "chkZoneWAllarmeBassaTemp";
            this.chkZoneWAllarmeBassaTemp.Size = new Size(15, 14);
            this.chkZoneWAllarmeBassaTemp.TabIndex = 21;
            this.chkZoneWAllarmeBassaTemp.UseVisualStyleBackColor = true;
            // 
            // lblZoneWAllarmeBassaTemp
            // 
            this.lblZoneWAllarmeBassaTemp.AutoSize = true;
            this.lblZoneWAllarmeBassaTemp.Location = new Point(3, 7);
            this.lblZoneWAllarmeBassaTemp.Name = "lblZoneWAllarmeBassaTemp";
            this.lblZoneWAllarmeBassaTemp.Size = new Size(98, 13);
            this.lblZoneWAllarmeBassaTemp.TabIndex = 20;
            this.lblZoneWAllarmeBassaTemp.Text = "Allarme bassa temp";
            // 
            // pnlSensWOffsetTemp
            // 
            this.pnlSensWOffsetTemp.Controls.Add(this.cmbZoneWOffsetTemp);
            this.pnlSensWOffsetTemp.Controls.Add(this.lblZoneWOffsetTemp);
            this.pnlSensWOffsetTemp.Location = new Point(378, 35);
            this.pnlSensWOffsetTemp.Name = "pnlSensWOffsetTemp";
            this.pnlSensWOffsetTemp.Size = new Size(369, 26);
            this.pnlSensWOffsetTemp.TabIndex = 47;
            // 
            // cmbZoneWOffsetTemp
            // 
            this.cmbZoneWOffsetTemp.FormattingEnabled = true;
            this.cmbZoneWOffsetTemp.Location = new Point(223, 3);
            this.cmbZoneWOffsetTemp.Name = "cmbZoneWOffsetTemp";
            this.cmbZoneWOffsetTemp.Size = new Size(121, 21);
            this.cmbZoneWOffsetTemp.TabIndex = 7;
            // 
            // lblZoneWOffsetTemp
            // 
            this.lblZoneWOffsetTemp.AutoSize = true;
            this.lblZoneWOffsetTemp.Location = new Point(3, 7);
            this.lblZoneWOffsetTemp.Name = "lblZoneWOffsetTemp";
            this.lblZoneWOffsetTemp.Size = new Size(65, 13);
            this.lblZoneWOffsetTemp.TabIndex = 6;
            this.lblZoneWOffsetTemp.Text = "Offset Temp";
            // 
            // pnlSensWSogliaAllarmeTemp
            // 
            this.pnlSensWSogliaAllarmeTemp.Controls.Add(this.cmbZoneWSogliaAllarmeTemp);
            this.pnlSensWSogliaAllarmeTemp.Controls.Add(this.lblZoneWSogliaAllarmeTemp);
            this.pnlSensWSogliaAllarmeTemp.Location = new Point(378, 67);
            this.pnlSensWSogliaAllarmeTemp.Name = "pnlSensWSogliaAllarmeTemp";
            this.pnlSensWSogliaAllarmeTemp.Size = new Size(369, 26);
            this.pnlSensWSogliaAllarmeTemp.TabIndex = 48;
            // 
            // cmbZoneWSogliaAllarmeTemp
            // 
            this.cmbZoneWSogliaAllarmeTemp.FormattingEnabled = true;
            this.cmbZoneWSogliaAllarmeTemp.Location = new Point(223, 3);
            this.cmbZoneWSogliaAllarmeTemp.Name = "cmbZoneWSogliaAllarmeTemp";
            this.cmbZoneWSogliaAllarmeTemp.Size = new Size(121, 21);
            this.cmbZoneWSogliaAllarmeTemp.TabIndex = 7;
            // 
            // lblZoneWSogliaAllarmeTemp
            // 
            this.lblZoneWSogliaAllarmeTemp.AutoSize = true;
            this.lblZoneWSogliaAllarmeTemp.Location = new Point(3, 7);
            this.lblZoneWSogliaAllarmeTemp.Name = "lblZoneWSogliaAllarmeTemp";
            this.lblZoneWSogliaAllarmeTemp.Size = new Size(98, 13);
            this.lblZoneWSogliaAllarmeTemp.TabIndex = 6;
            this.lblZoneWSogliaAllarmeTemp.Text = "Soglia allarme temp";
            // 
            // lblTipoSensoreRadio
            // 
            this.lblTipoSensoreRadio.AutoSize = true;
            this.lblTipoSensoreRadio.Location = new Point(13, 16);
            this.lblTipoSensoreRadio.Name = "lblTipoSensoreRadio";
            this.lblTipoSensoreRadio.Size = new Size(123, 13);
            this.lblTipoSensoreRadio.TabIndex = 26;
            this.lblTipoSensoreRadio.Text = "Tipologia Sensore Radio";
            // 
            // cmbTipoSensoreRadio
            // 
            this.cmbTipoSensoreRadio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoSensoreRadio.FormattingEnabled = true;
            this.cmbTipoSensoreRadio.Location = new Point(167, 13);
            this.cmbTipoSensoreRadio.Name = "cmbTipoSensoreRadio";
            this.cmbTipoSensoreRadio.Size = new Size(155, 21);
            this.cmbTipoSensoreRadio.TabIndex = 25;

            #region PAGINA USCITE
            tabPageUscite.Controls.Add(tabControlUscite);
            tabPageUscite.Location = new System.Drawing.Point(4, 46);
            tabPageUscite.Margin = new System.Windows.Forms.Padding(2);
            tabPageUscite.Name = "tabPageUscite";
            tabPageUscite.Size = new System.Drawing.Size(1066, 624);
            tabPageUscite.TabIndex = 5;
            tabPageUscite.Text = "Uscite";
            // 
            // tabControlUscite
            // 
            tabControlUscite.Alignment = TabAlignment.Bottom;
            tabControlUscite.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatButtons;
            tabControlUscite.Controls.Add(tabPageEX2);
            tabControlUscite.Controls.Add(tabPageEX3);
            tabControlUscite.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlUscite.Location = new System.Drawing.Point(0, 0);
            tabControlUscite.Margin = new System.Windows.Forms.Padding(2);
            tabControlUscite.Name = "tabControlUscite";
            tabControlUscite.SelectedIndex = 0;
            tabControlUscite.Size = new System.Drawing.Size(1066, 624);
            tabControlUscite.TabIndex = 0;
            tabControlUscite.UseVisualStyles = false;
            // 
            // tabPageEX2
            // 
            tabPageEX2.Controls.Add(tblUscite);
            tabPageEX2.Location = new System.Drawing.Point(4, 4);
            tabPageEX2.Margin = new System.Windows.Forms.Padding(2);
            tabPageEX2.Name = "tabPageEX2";
            tabPageEX2.Size = new System.Drawing.Size(1058, 595);
            tabPageEX2.TabIndex = 0;
            tabPageEX2.Text = "OC";
            tblUscite.ColumnCount = 2;
            tblUscite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            tblUscite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tblUscite.Controls.Add(lstUsciteOC, 0, 1);
            tblUscite.Controls.Add(panel10, 1, 0);
            tblUscite.Controls.Add(panel8, 0, 0);
            tblUscite.Controls.Add(pnlOcCtrl, 1, 1);
            tblUscite.Dock = System.Windows.Forms.DockStyle.Fill;
            tblUscite.Location = new System.Drawing.Point(0, 0);
            tblUscite.Margin = new System.Windows.Forms.Padding(2);
            tblUscite.Name = "tblUscite";
            tblUscite.RowCount = 2;
            tblUscite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tblUscite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tblUscite.Size = new System.Drawing.Size(1058, 595);
            tblUscite.TabIndex = 1;
            // 
            // lstUsciteOC
            // 
            lstUsciteOC.Dock = System.Windows.Forms.DockStyle.Fill;
            lstUsciteOC.FormattingEnabled = true;
            lstUsciteOC.Location = new System.Drawing.Point(2, 52);
            lstUsciteOC.Margin = new System.Windows.Forms.Padding(2);
            lstUsciteOC.Name = "lstUsciteOC";
            lstUsciteOC.Size = new System.Drawing.Size(156, 541);
            lstUsciteOC.TabIndex = 1;
            // 
            // panel10
            // 
            panel10.Controls.Add(lblOcIconaTipo);
            panel10.Controls.Add(btnCopyOc);
            panel10.Controls.Add(cmbImageOcType);
            panel10.Controls.Add(this.txtUsciteStr);
            panel10.Controls.Add(this.label32);
            panel10.Dock = DockStyle.Fill;
            panel10.Location = new Point(163, 3);
            panel10.Name = "panel10";
            panel10.Size = new Size(892, 44);
            panel10.TabIndex = 3;
            // 
            // lblOcIconaTipo
            // 
            lblOcIconaTipo.AutoSize = true;
            lblOcIconaTipo.Location = new Point(153, 6);
            lblOcIconaTipo.Name = "lblOcIconaTipo";
            lblOcIconaTipo.Size = new Size(78, 13);
            lblOcIconaTipo.TabIndex = 20;
            lblOcIconaTipo.Text = "Tipo/Icona OC";
            // 
            // btnCopyOc
            // 
            this.btnCopyOc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyOc.Image = global::Raptor.Properties.Resources.redo;
            this.btnCopyOc.Location = new System.Drawing.Point(814, 4);
            this.btnCopyOc.Name = "btnCopyOc";
            this.btnCopyOc.Size = new System.Drawing.Size(75, 12);
            this.btnCopyOc.TabIndex = 21;
            toolTip.SetToolTip(this.btnCopyOc, "Copia OC...");
            this.btnCopyOc.UseVisualStyleBackColor = true;
            this.btnCopyOc.Click += new System.EventHandler(this.btnCopyOc_Click);
            // 
            // cmbImageOcType
            // 
            this.cmbImageOcType.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbImageOcType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbImageOcType.FormattingEnabled = true;
            this.cmbImageOcType.Location = new System.Drawing.Point(154, 20);
            this.cmbImageOcType.Name = "cmbImageOcType";
            this.cmbImageOcType.Size = new System.Drawing.Size(139, 21);
            this.cmbImageOcType.TabIndex = 19;
            // 
            // txtUsciteStr
            // 
            this.txtUsciteStr.Location = new System.Drawing.Point(4, 20);
            this.txtUsciteStr.Margin = new System.Windows.Forms.Padding(2);
            this.txtUsciteStr.Name = "txtUsciteStr";
            this.txtUsciteStr.Size = new System.Drawing.Size(131, 20);
            this.txtUsciteStr.TabIndex = 6;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(1, 5);
            this.label32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(58, 13);
            this.label32.TabIndex = 5;
            this.label32.Text = "Stringa OC";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel8
            // 
            panel8.Controls.Add(btnFastGuiOC);
            panel8.Controls.Add(this.label30);
            panel8.Dock = DockStyle.Fill;
            panel8.Location = new Point(3, 3);
            panel8.Name = "panel8";
            panel8.Size = new Size(154, 44);
            panel8.TabIndex = 5;
            // 
            // btnFastGuiOC
            // 
            this.btnFastGuiOC.Dock = DockStyle.Top;
            this.btnFastGuiOC.Image = global::Raptor.Properties.Resources.cache;
            this.btnFastGuiOC.Location = new Point(0, 0);
            this.btnFastGuiOC.Margin = new Padding(2);
            this.btnFastGuiOC.Name = "btnFastGuiOC";
            this.btnFastGuiOC.Size = new Size(154, 12);
            this.btnFastGuiOC.TabIndex = 21;
            this.btnFastGuiOC.UseVisualStyleBackColor = true;
            this.btnFastGuiOC.Click += new EventHandler(btnFastGuiOC_Click);
            // 
            // label30
            // 
            this.label30.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label30.AutoSize = true;
            this.label30.Location = new Point(2, 29);
            this.label30.Margin = new Padding(2, 0, 2, 0);
            this.label30.Name = "label30";
            this.label30.Size = new Size(117, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Numero Open Collector";
            // 
            // pnlOcCtrl
            // 
            pnlOcCtrl.Controls.Add(chkOcComunicaStato);
            pnlOcCtrl.Controls.Add(lblOcParam);
            pnlOcCtrl.Controls.Add(lblOcFisico);
            pnlOcCtrl.Controls.Add(grpOcAssFisico);
            pnlOcCtrl.Controls.Add(lblOcAssociaSett);
            pnlOcCtrl.Controls.Add(chkLstOcAssSett);
            pnlOcCtrl.Controls.Add(qTimeOc);
            pnlOcCtrl.Controls.Add(chkOcLampeggia);
            pnlOcCtrl.Controls.Add(chkOcNormAttivo);
            pnlOcCtrl.Controls.Add(chkOcTipologia_3);
            pnlOcCtrl.Controls.Add(chkOcTipologia_2);
            pnlOcCtrl.Controls.Add(chkOcTipologia_1);
            pnlOcCtrl.Controls.Add(chkOcTipologia_0);
            pnlOcCtrl.Dock = DockStyle.Fill;
            pnlOcCtrl.Location = new Point(163, 53);
            pnlOcCtrl.Name = "pnlOcCtrl";
            pnlOcCtrl.Size = new Size(892, 539);
            pnlOcCtrl.TabIndex = 6;
            // 
            // chkOcComunicaStato
            // 
            chkOcComunicaStato.AutoSize = true;
            chkOcComunicaStato.Location = new Point(9, 225);
            chkOcComunicaStato.Name = "chkOcComunicaStato";
            chkOcComunicaStato.Size = new Size(97, 17);
            chkOcComunicaStato.TabIndex = 18;
            chkOcComunicaStato.Text = "Audio stato OC";
            chkOcComunicaStato.UseVisualStyleBackColor = true;
            // 
            // lblOcParam
            // 
            lblOcParam.AutoSize = true;
            lblOcParam.Location = new Point(277, 5);
            lblOcParam.Margin = new Padding(2, 0, 2, 0);
            lblOcParam.Name = "lblOcParam";
            lblOcParam.Size = new Size(69, 13);
            lblOcParam.TabIndex = 17;
            lblOcParam.Text = "Parametri OC";
            lblOcParam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOcFisico
            // 
            lblOcFisico.AutoSize = true;
            lblOcFisico.Location = new Point(6, 5);
            lblOcFisico.Margin = new Padding(2, 0, 2, 0);
            lblOcFisico.Name = "lblOcFisico";
            lblOcFisico.Size = new Size(117, 13);
            lblOcFisico.TabIndex = 16;
            lblOcFisico.Text = "Associazione OC Fisico";
            lblOcFisico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpOcAssFisico
            // 
            grpOcAssFisico.Controls.Add(cmbPosizioneOc);
            grpOcAssFisico.Controls.Add(cmbNumeroSatOc);
            grpOcAssFisico.Controls.Add(cmbMorsettoOc);
            grpOcAssFisico.Location = new Point(4, 17);
            grpOcAssFisico.Name = "grpOcAssFisico";
            grpOcAssFisico.Size = new Size(191, 114);
            grpOcAssFisico.TabIndex = 15;
            grpOcAssFisico.TabStop = false;
            // 
            // cmbPosizioneOc
            // 
            cmbPosizioneOc.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPosizioneOc.FormattingEnabled = true;
            cmbPosizioneOc.Location = new Point(5, 18);
            cmbPosizioneOc.Margin = new Padding(2);
            cmbPosizioneOc.MaxDropDownItems = 16;
            cmbPosizioneOc.Name = "cmbPosizioneOc";
            cmbPosizioneOc.Size = new Size(181, 21);
            cmbPosizioneOc.TabIndex = 26;
            // 
            // cmbNumeroSatOc
            // 
            cmbNumeroSatOc.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbNumeroSatOc.FormattingEnabled = true;
            cmbNumeroSatOc.Location = new Point(5, 51);
            cmbNumeroSatOc.Margin = new Padding(2);
            cmbNumeroSatOc.MaxDropDownItems = 16;
            cmbNumeroSatOc.Name = "cmbNumeroSatOc";
            cmbNumeroSatOc.Size = new Size(181, 21);
            cmbNumeroSatOc.TabIndex = 28;
            // 
            // cmbMorsettoOc
            // 
            cmbMorsettoOc.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMorsettoOc.FormattingEnabled = true;
            cmbMorsettoOc.Location = new Point(5, 84);
            cmbMorsettoOc.Margin = new Padding(2);
            cmbMorsettoOc.MaxDropDownItems = 16;
            cmbMorsettoOc.Name = "cmbMorsettoOc";
            cmbMorsettoOc.Size = new Size(181, 21);
            cmbMorsettoOc.TabIndex = 27;
            // 
            // lblOcAssociaSett
            // 
            lblOcAssociaSett.AutoSize = true;
            lblOcAssociaSett.Location = new Point(198, 5);
            lblOcAssociaSett.Margin = new Padding(2, 0, 2, 0);
            lblOcAssociaSett.Name = "lblOcAssociaSett";
            lblOcAssociaSett.Size = new Size(75, 13);
            lblOcAssociaSett.TabIndex = 14;
            lblOcAssociaSett.Text = "Associa settori";
            lblOcAssociaSett.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkLstOcAssSett
            // 
            chkLstOcAssSett.FormattingEnabled = true;
            chkLstOcAssSett.Location = new Point(201, 27);
            chkLstOcAssSett.Name = "chkLstOcAssSett";
            chkLstOcAssSett.Size = new Size(72, 169);
            chkLstOcAssSett.TabIndex = 13;
            // 
            // qTimeOc
            // 
            qTimeOc.BorderStyle = BorderStyle.FixedSingle;
            qTimeOc.Location = new Point(4, 248);
            qTimeOc.Name = "qTimeOc";
            qTimeOc.Size = new Size(180, 123);
            qTimeOc.TabIndex = 12;
            // 
            // chkOcLampeggia
            // 
            chkOcLampeggia.AutoSize = true;
            chkOcLampeggia.Location = new Point(9, 202);
            chkOcLampeggia.Name = "chkOcLampeggia";
            chkOcLampeggia.Size = new Size(78, 17);
            chkOcLampeggia.TabIndex = 11;
            chkOcLampeggia.Text = "Lampeggia";
            chkOcLampeggia.UseVisualStyleBackColor = true;
            // 
            // chkOcNormAttivo
            // 
            chkOcNormAttivo.AutoSize = true;
            chkOcNormAttivo.Location = new Point(9, 179);
            chkOcNormAttivo.Name = "chkOcNormAttivo";
            chkOcNormAttivo.Size = new Size(117, 17);
            chkOcNormAttivo.TabIndex = 10;
            chkOcNormAttivo.Text = "Normalmente attivo";
            chkOcNormAttivo.UseVisualStyleBackColor = true;
            // 
            // chkOcTipologia_3
            // 
            chkOcTipologia_3.FormattingEnabled = true;
            chkOcTipologia_3.Location = new Point(465, 202);
            chkOcTipologia_3.Name = "chkOcTipologia_3";
            chkOcTipologia_3.Size = new Size(180, 169);
            chkOcTipologia_3.TabIndex = 9;
            // 
            // chkOcTipologia_2
            // 
            chkOcTipologia_2.FormattingEnabled = true;
            chkOcTipologia_2.Location = new Point(279, 202);
            chkOcTipologia_2.Name = "chkOcTipologia_2";
            chkOcTipologia_2.Size = new Size(180, 169);
            chkOcTipologia_2.TabIndex = 8;
            // 
            // chkOcTipologia_1
            // 
            chkOcTipologia_1.FormattingEnabled = true;
            chkOcTipologia_1.Location = new Point(465, 27);
            chkOcTipologia_1.Name = "chkOcTipologia_1";
            chkOcTipologia_1.Size = new Size(180, 169);
            chkOcTipologia_1.TabIndex = 7;
            // 
            // chkOcTipologia_0
            // 
            chkOcTipologia_0.FormattingEnabled = true;
            chkOcTipologia_0.Location = new Point(279, 27);
            chkOcTipologia_0.Name = "chkOcTipologia_0";
            chkOcTipologia_0.Size = new Size(180, 169);
            chkOcTipologia_0.TabIndex = 0;
            // 
            // tabPageEX3
            // 
            tabPageEX3.Controls.Add(tblLayoutUsciteRele);
            tabPageEX3.Location = new System.Drawing.Point(4, 4);
            tabPageEX3.Margin = new System.Windows.Forms.Padding(2);
            tabPageEX3.Name = "tabPageEX3";
            tabPageEX3.Size = new System.Drawing.Size(1058, 595);
            tabPageEX3.TabIndex = 1;
            tabPageEX3.Text = "Relè";
            tblLayoutUsciteRele.ColumnCount = 2;
            tblLayoutUsciteRele.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tblLayoutUsciteRele.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tblLayoutUsciteRele.Controls.Add(groupBox18, 0, 1);
            tblLayoutUsciteRele.Controls.Add(panel3, 1, 0);
            tblLayoutUsciteRele.Controls.Add(panel2, 0, 0);
            tblLayoutUsciteRele.Controls.Add(groupBox8, 0, 1);
            tblLayoutUsciteRele.Dock = System.Windows.Forms.DockStyle.Fill;
            tblLayoutUsciteRele.Location = new System.Drawing.Point(0, 0);
            tblLayoutUsciteRele.Margin = new System.Windows.Forms.Padding(2);
            tblLayoutUsciteRele.Name = "tblLayoutUsciteRele";
            tblLayoutUsciteRele.RowCount = 2;
            tblLayoutUsciteRele.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            tblLayoutUsciteRele.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tblLayoutUsciteRele.Size = new System.Drawing.Size(1058, 595);
            tblLayoutUsciteRele.TabIndex = 0;
            // 
            // groupBox18
            // 
            groupBox18.Controls.Add(chkUsciteReleSatAntimask);
            groupBox18.Controls.Add(qTime1UsciteReleSat);
            groupBox18.Controls.Add(chkUsciteReleSatFire);
            groupBox18.Controls.Add(chkUsciteReleSatTamper);
            groupBox18.Location = new Point(531, 50);
            groupBox18.Margin = new Padding(2);
            groupBox18.Name = "groupBox18";
            groupBox18.Padding = new Padding(2);
            groupBox18.Size = new Size(309, 233);
            groupBox18.TabIndex = 3;
            groupBox18.TabStop = false;
            groupBox18.Text = "Parametri relè satelliti";
            // 
            // chkUsciteReleSatAntimask
            // 
            chkUsciteReleSatAntimask.AutoSize = true;
            chkUsciteReleSatAntimask.Location = new Point(41, 75);
            chkUsciteReleSatAntimask.Margin = new Padding(2);
            chkUsciteReleSatAntimask.Name = "chkUsciteReleSatAntimask";
            chkUsciteReleSatAntimask.Size = new Size(120, 17);
            chkUsciteReleSatAntimask.TabIndex = 15;
            chkUsciteReleSatAntimask.Text = "Attiva con Antimask";
            chkUsciteReleSatAntimask.UseVisualStyleBackColor = true;
            // 
            // qTime1UsciteReleSat
            // 
            qTime1UsciteReleSat.AutoSize = true;
            qTime1UsciteReleSat.BorderStyle = BorderStyle.FixedSingle;
            qTime1UsciteReleSat.Location = new Point(41, 97);
            qTime1UsciteReleSat.Name = "qTime1UsciteReleSat";
            qTime1UsciteReleSat.Size = new Size(263, 115);
            qTime1UsciteReleSat.TabIndex = 9;
            // 
            // chkUsciteReleSatFire
            // 
            chkUsciteReleSatFire.AutoSize = true;
            chkUsciteReleSatFire.Location = new Point(41, 56);
            chkUsciteReleSatFire.Margin = new Padding(2);
            chkUsciteReleSatFire.Name = "chkUsciteReleSatFire";
            chkUsciteReleSatFire.Size = new Size(94, 17);
            chkUsciteReleSatFire.TabIndex = 1;
            chkUsciteReleSatFire.Text = "Attiva con Fire";
            chkUsciteReleSatFire.UseVisualStyleBackColor = true;
            // 
            // chkUsciteReleSatTamper
            // 
            chkUsciteReleSatTamper.AutoSize = true;
            chkUsciteReleSatTamper.Location = new Point(41, 38);
            chkUsciteReleSatTamper.Margin = new Padding(2);
            chkUsciteReleSatTamper.Name = "chkUsciteReleSatTamper";
            chkUsciteReleSatTamper.Size = new Size(113, 17);
            chkUsciteReleSatTamper.TabIndex = 0;
            chkUsciteReleSatTamper.Text = "Attiva con Tamper";
            chkUsciteReleSatTamper.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            panel3.Controls.Add(cmbUsciteReleSatt);
            panel3.Controls.Add(label38);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(531, 2);
            panel3.Margin = new Padding(2);
            panel3.Name = "panel3";
            panel3.Size = new Size(525, 44);
            panel3.TabIndex = 1;
            // 
            // cmbUsciteReleSatt
            // 
            cmbUsciteReleSatt.FormattingEnabled = true;
            cmbUsciteReleSatt.Location = new Point(82, 14);
            cmbUsciteReleSatt.Margin = new Padding(2);
            cmbUsciteReleSatt.Name = "cmbUsciteReleSatt";
            cmbUsciteReleSatt.Size = new Size(98, 21);
            cmbUsciteReleSatt.TabIndex = 1;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new Point(6, 14);
            label38.Margin = new Padding(2, 0, 2, 0);
            label38.Name = "label38";
            label38.Size = new Size(67, 13);
            label38.TabIndex = 0;
            label38.Text = "Relè satellite";
            // 
            // panel2
            // 
            panel2.Controls.Add(label33);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(2, 2);
            panel2.Margin = new Padding(2);
            panel2.Name = "panel2";
            panel2.Size = new Size(525, 44);
            panel2.TabIndex = 0;
            // 
            // label33
            // 
            label33.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            label33.Location = new Point(2, 10);
            label33.Margin = new Padding(2, 0, 2, 0);
            label33.Name = "label33";
            label33.Size = new Size(435, 18);
            label33.TabIndex = 0;
            label33.Text = "Relè Centrale";
            label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(chkUsciteReleCentraleAntimask);
            groupBox8.Controls.Add(qTime1UsciteReleCentrale);
            groupBox8.Controls.Add(chkUsciteReleCentraleFire);
            groupBox8.Controls.Add(chkUsciteReleCentraleTamper);
            groupBox8.Location = new Point(2, 50);
            groupBox8.Margin = new Padding(2);
            groupBox8.Name = "groupBox8";
            groupBox8.Padding = new Padding(2);
            groupBox8.Size = new Size(309, 233);
            groupBox8.TabIndex = 2;
            groupBox8.TabStop = false;
            groupBox8.Text = "Parametri relè centrale";
            // 
            // chkUsciteReleCentraleAntimask
            // 
            chkUsciteReleCentraleAntimask.AutoSize = true;
            chkUsciteReleCentraleAntimask.Location = new Point(41, 75);
            chkUsciteReleCentraleAntimask.Margin = new Padding(2);
            chkUsciteReleCentraleAntimask.Name = "chkUsciteReleCentraleAntimask";
            chkUsciteReleCentraleAntimask.Size = new Size(120, 17);
            chkUsciteReleCentraleAntimask.TabIndex = 14;
            chkUsciteReleCentraleAntimask.Text = "Attiva con Antimask";
            chkUsciteReleCentraleAntimask.UseVisualStyleBackColor = true;
            // 
            // qTime1UsciteReleCentrale
            // 
            qTime1UsciteReleCentrale.AutoSize = true;
            qTime1UsciteReleCentrale.BorderStyle = BorderStyle.FixedSingle;
            qTime1UsciteReleCentrale.Location = new Point(41, 97);
            qTime1UsciteReleCentrale.Name = "qTime1UsciteReleCentrale";
            qTime1UsciteReleCentrale.Size = new Size(263, 115);
            qTime1UsciteReleCentrale.TabIndex = 9;
            // 
            // chkUsciteReleCentraleFire
            // 
            chkUsciteReleCentraleFire.AutoSize = true;
            chkUsciteReleCentraleFire.Location = new Point(41, 56);
            chkUsciteReleCentraleFire.Margin = new Padding(2);
            chkUsciteReleCentraleFire.Name = "chkUsciteReleCentraleFire";
            chkUsciteReleCentraleFire.Size = new Size(94, 17);
            chkUsciteReleCentraleFire.TabIndex = 1;
            chkUsciteReleCentraleFire.Text = "Attiva con Fire";
            chkUsciteReleCentraleFire.UseVisualStyleBackColor = true;
            // 
            // chkUsciteReleCentraleTamper
            // 
            chkUsciteReleCentraleTamper.AutoSize = true;
            chkUsciteReleCentraleTamper.Location = new Point(41, 38);
            chkUsciteReleCentraleTamper.Margin = new Padding(2);
            chkUsciteReleCentraleTamper.Name = "chkUsciteReleCentraleTamper";
            chkUsciteReleCentraleTamper.Size = new Size(113, 17);
            chkUsciteReleCentraleTamper.TabIndex = 0;
            chkUsciteReleCentraleTamper.Text = "Attiva con Tamper";
            chkUsciteReleCentraleTamper.UseVisualStyleBackColor = true;
            #endregion

            #region PAGINA SIRENE
            tabPageSirene.Controls.Add(panel11);
            tabPageSirene.Controls.Add(chkSireneAbil);
            tabPageSirene.Location = new System.Drawing.Point(4, 46);
            tabPageSirene.Name = "tabPageSirene";
            tabPageSirene.Size = new System.Drawing.Size(1066, 624);
            tabPageSirene.TabIndex = 19;
            tabPageSirene.Text = "Sirene";
            // 
            // panel11
            // 
            panel11.AutoScroll = true;
            panel11.Controls.Add(grpSireneProp);
            panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            panel11.Location = new System.Drawing.Point(178, 0);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(888, 624);
            panel11.TabIndex = 11;
            // 
            // grpSireneProp
            // 
            grpSireneProp.Controls.Add(btnTestSoundSirena);
            grpSireneProp.Controls.Add(pictureBox7);
            grpSireneProp.Controls.Add(pictureBox6);
            grpSireneProp.Controls.Add(cmbSirParLivSon);
            grpSireneProp.Controls.Add(cmbSirParTon1);
            grpSireneProp.Controls.Add(chkSirAntimask);
            grpSireneProp.Controls.Add(chkSirFire);
            grpSireneProp.Controls.Add(grpSireneLed);
            grpSireneProp.Controls.Add(chkSirTamper);
            grpSireneProp.Controls.Add(grpSireneTamp);
            grpSireneProp.Controls.Add(lblSirenePar12);
            grpSireneProp.Controls.Add(cmbSirParCadenza);
            grpSireneProp.Controls.Add(numSirParDurata);
            grpSireneProp.Controls.Add(lblSirenePar11);
            grpSireneProp.Controls.Add(lblSirenePar7);
            grpSireneProp.Controls.Add(lblSirenePar6);
            grpSireneProp.Controls.Add(cmbSirParLed);
            grpSireneProp.Controls.Add(lblSirenePar5);
            grpSireneProp.Controls.Add(cmbSirParStc);
            grpSireneProp.Controls.Add(lblSirenePar4);
            grpSireneProp.Controls.Add(cmbSirParFlash);
            grpSireneProp.Controls.Add(numSirParTon2);
            grpSireneProp.Controls.Add(lblSirenePar3);
            grpSireneProp.Controls.Add(lblSirenePar2);
            grpSireneProp.Controls.Add(lblSirenePar1);
            grpSireneProp.Controls.Add(cmbSirPar1);
            grpSireneProp.Controls.Add(groupBoxTmpSirena);
            grpSireneProp.Location = new System.Drawing.Point(5, 4);
            grpSireneProp.Name = "grpSireneProp";
            grpSireneProp.Size = new System.Drawing.Size(644, 493);
            grpSireneProp.TabIndex = 10;
            grpSireneProp.TabStop = false;
            grpSireneProp.Text = "Parametri";
            // 
            // btnTestSoundSirena
            // 
            btnTestSoundSirena.Location = new System.Drawing.Point(488, 194);
            btnTestSoundSirena.Name = "btnTestSoundSirena";
            btnTestSoundSirena.Size = new Size(75, 23);
            btnTestSoundSirena.TabIndex = 51;
            btnTestSoundSirena.Text = "Test suono";
            btnTestSoundSirena.UseVisualStyleBackColor = true;
            btnTestSoundSirena.Click += new System.EventHandler(btnTestSoundSirena_Click);
            // 
            // pictureBox7
            // 
            pictureBox7.Image = global::Raptor.Properties.Resources.ledgreen;
            pictureBox7.Location = new System.Drawing.Point(106, 359);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new System.Drawing.Size(17, 20);
            pictureBox7.TabIndex = 49;
            pictureBox7.TabStop = false;
            // pictureBox6
            // 
            pictureBox6.Image = global::Raptor.Properties.Resources.krec_record;
            pictureBox6.Location = new System.Drawing.Point(106, 273);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(17, 20);
            pictureBox6.TabIndex = 48;
            pictureBox6.TabStop = false;
            // 
            // cmbSirParLivSon
            // 
            cmbSirParLivSon.FormattingEnabled = true;
            cmbSirParLivSon.Location = new System.Drawing.Point(325, 382);
            cmbSirParLivSon.Name = "cmbSirParLivSon";
            cmbSirParLivSon.Size = new System.Drawing.Size(157, 21);
            cmbSirParLivSon.TabIndex = 47;
            // 
            // cmbSirParTon1
            // 
            cmbSirParTon1.FormattingEnabled = true;
            cmbSirParTon1.Location = new System.Drawing.Point(325, 196);
            cmbSirParTon1.Name = "cmbSirParTon1";
            cmbSirParTon1.Size = new System.Drawing.Size(157, 21);
            cmbSirParTon1.TabIndex = 46;
            // 
            // chkSirAntimask
            // 
            chkSirAntimask.AutoSize = true;
            chkSirAntimask.Location = new System.Drawing.Point(455, 105);
            chkSirAntimask.Name = "chkSirAntimask";
            chkSirAntimask.Size = new Size(120, 17);
            chkSirAntimask.TabIndex = 45;
            chkSirAntimask.Text = "Attiva con Antimask";
            chkSirAntimask.UseVisualStyleBackColor = true;
            // 
            // chkSirFire
            // 
            chkSirFire.AutoSize = true;
            chkSirFire.Location = new System.Drawing.Point(455, 82);
            chkSirFire.Name = "chkSirFire";
            chkSirFire.Size = new Size(94, 17);
            chkSirFire.TabIndex = 44;
            chkSirFire.Text = "Attiva con Fire";
            chkSirFire.UseVisualStyleBackColor = true;
            // 
            // grpSireneLED
            // 
            grpSireneLed.Controls.Add(btnSirCfgLedG);
            grpSireneLed.Controls.Add(lblSirLedGreen);
            grpSireneLed.Controls.Add(pctSirLedGreen);
            grpSireneLed.Controls.Add(btnSirCfgLedR);
            grpSireneLed.Controls.Add(lblSirLedRed);
            grpSireneLed.Controls.Add(pctSirLedRed);
            grpSireneLed.Location = new System.Drawing.Point(6, 19);
            grpSireneLed.Name = "grpSireneLed";
            grpSireneLed.Size = new System.Drawing.Size(217, 130);
            grpSireneLed.TabIndex = 20;
            grpSireneLed.TabStop = false;
            grpSireneLed.Text = "Configurazione LED";
            // 
            // btnSirCfgLedG
            // 
            btnSirCfgLedG.Location = new System.Drawing.Point(127, 49);
            btnSirCfgLedG.Name = "btnSirCfgLedG";
            btnSirCfgLedG.Size = new Size(75, 23);
            btnSirCfgLedG.TabIndex = 26;
            btnSirCfgLedG.Text = "configura";
            btnSirCfgLedG.UseVisualStyleBackColor = true;
            btnSirCfgLedG.Click += new System.EventHandler(btnSirCfgLedG_Click);
            // 
            // lblSirLedGreen
            // 
            lblSirLedGreen.AutoSize = true;
            lblSirLedGreen.Location = new System.Drawing.Point(28, 54);
            lblSirLedGreen.Name = "lblSirLedGreen";
            lblSirLedGreen.Size = new System.Drawing.Size(56, 13);
            lblSirLedGreen.TabIndex = 25;
            lblSirLedGreen.Text = "Led Verde";
            // 
            // pctSirLedGreen
            // 
            pctSirLedGreen.Image = global::Raptor.Properties.Resources.ledgreen;
            pctSirLedGreen.Location = new System.Drawing.Point(5, 54);
            pctSirLedGreen.Name = "pctSirLedGreen";
            pctSirLedGreen.Size = new System.Drawing.Size(17, 20);
            pctSirLedGreen.TabIndex = 24;
            pctSirLedGreen.TabStop = false;
            // 
            // btnSirCfgLedR
            // 
            btnSirCfgLedR.Location = new System.Drawing.Point(127, 19);
            btnSirCfgLedR.Name = "btnSirCfgLedR";
            btnSirCfgLedR.Size = new Size(75, 23);
            btnSirCfgLedR.TabIndex = 23;
            btnSirCfgLedR.Text = "configura";
            btnSirCfgLedR.UseVisualStyleBackColor = true;
            btnSirCfgLedR.Click += new System.EventHandler(btnSirCfgLedR_Click);
            // 
            // lblSirLedRed
            // 
            lblSirLedRed.AutoSize = true;
            lblSirLedRed.Location = new System.Drawing.Point(28, 24);
            lblSirLedRed.Name = "lblSirLedRed";
            lblSirLedRed.Size = new System.Drawing.Size(58, 13);
            lblSirLedRed.TabIndex = 22;
            lblSirLedRed.Text = "Led Rosso";
            // 
            // pctSirLedRed
            // 
            pctSirLedRed.Image = global::Raptor.Properties.Resources.krec_record;
            pctSirLedRed.Location = new System.Drawing.Point(5, 22);
            pctSirLedRed.Name = "pctSirLedRed";
            pctSirLedRed.Size = new System.Drawing.Size(17, 20);
            pctSirLedRed.TabIndex = 21;
            pctSirLedRed.TabStop = false;
            // 
            // chkSirTamper
            // 
            chkSirTamper.AutoSize = true;
            chkSirTamper.Location = new System.Drawing.Point(455, 58);
            chkSirTamper.Name = "chkSirTamper";
            chkSirTamper.Size = new Size(113, 17);
            chkSirTamper.TabIndex = 43;
            chkSirTamper.Text = "Attiva con Tamper";
            chkSirTamper.UseVisualStyleBackColor = true;
            // 
            // grpSireneTamp
            // 
            grpSireneTamp.Controls.Add(chkSirPar1);
            grpSireneTamp.Controls.Add(chkSirPar2);
            grpSireneTamp.Controls.Add(chkSirPar3);
            grpSireneTamp.Location = new System.Drawing.Point(12, 306);
            #endregion
        }
    }
}
