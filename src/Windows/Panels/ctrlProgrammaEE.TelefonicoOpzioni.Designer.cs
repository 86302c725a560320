using System.Windows.Forms;

namespace Raptor.Windows.Panels
{
    partial class ctrlProgrammaEE
    {
        private void InitializeComponentPart10()
        {
            //
            // txtTelPinB
            //
            this.txtTelPinB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTelPinB.Location = new System.Drawing.Point(325, 117);
            this.txtTelPinB.Name = "txtTelPinB";
            this.txtTelPinB.Size = new System.Drawing.Size(76, 20);
            this.txtTelPinB.TabIndex = 52;
            //
            // lblTelPinB
            //
            this.lblTelPinB.AutoSize = true;
            this.lblTelPinB.Location = new System.Drawing.Point(242, 120);
            this.lblTelPinB.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTelPinB.Name = "lblTelPinB";
            this.lblTelPinB.Size = new System.Drawing.Size(71, 13);
            this.lblTelPinB.TabIndex = 51;
            this.lblTelPinB.Text = "Codice PIN B";
            //
            // txtTelPinA
            //
            this.txtTelPinA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTelPinA.Location = new System.Drawing.Point(325, 93);
            this.txtTelPinA.Name = "txtTelPinA";
            this.txtTelPinA.Size = new System.Drawing.Size(76, 20);
            this.txtTelPinA.TabIndex = 50;
            //
            // lblComunicaRipristinoTamper
            //
            this.lblComunicaRipristinoTamper.AutoSize = true;
            this.lblComunicaRipristinoTamper.Location = new System.Drawing.Point(5, 92);
            this.lblComunicaRipristinoTamper.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblComunicaRipristinoTamper.Name = "lblComunicaRipristinoTamper";
            this.lblComunicaRipristinoTamper.Size = new System.Drawing.Size(130, 13);
            this.lblComunicaRipristinoTamper.TabIndex = 49;
            this.lblComunicaRipristinoTamper.Text = "Comunica ripristino tamper";
            //
            // lblTelPinA
            //
            this.lblTelPinA.AutoSize = true;
            this.lblTelPinA.Location = new System.Drawing.Point(242, 96);
            this.lblTelPinA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTelPinA.Name = "lblTelPinA";
            this.lblTelPinA.Size = new System.Drawing.Size(71, 13);
            this.lblTelPinA.TabIndex = 30;
            this.lblTelPinA.Text = "Codice PIN A";
            //
            // chkTelComunicaRiprTamper
            //
            this.chkTelComunicaRiprTamper.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkTelComunicaRiprTamper.AutoSize = true;
            this.chkTelComunicaRiprTamper.Location = new System.Drawing.Point(163, 91);
            this.chkTelComunicaRiprTamper.Margin = new System.Windows.Forms.Padding(2);
            this.chkTelComunicaRiprTamper.Name = "chkTelComunicaRiprTamper";
            this.chkTelComunicaRiprTamper.Size = new System.Drawing.Size(15, 14);
            this.chkTelComunicaRiprTamper.TabIndex = 48;
            this.chkTelComunicaRiprTamper.UseVisualStyleBackColor = true;
            //
            // lblCOmunicaTamper
            //
            this.lblCOmunicaTamper.AutoSize = true;
            this.lblCOmunicaTamper.Location = new System.Drawing.Point(5, 74);
            this.lblCOmunicaTamper.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCOmunicaTamper.Name = "lblCOmunicaTamper";
            this.lblCOmunicaTamper.Size = new System.Drawing.Size(89, 13);
            this.lblCOmunicaTamper.TabIndex = 47;
            this.lblCOmunicaTamper.Text = "Comunica tamper";
            //
            // chkTelComunicaTamper
            //
            this.chkTelComunicaTamper.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkTelComunicaTamper.AutoSize = true;
            this.chkTelComunicaTamper.Location = new System.Drawing.Point(163, 74);
            this.chkTelComunicaTamper.Margin = new System.Windows.Forms.Padding(2);
            this.chkTelComunicaTamper.Name = "chkTelComunicaTamper";
            this.chkTelComunicaTamper.Size = new System.Drawing.Size(15, 14);
            this.chkTelComunicaTamper.TabIndex = 46;
            this.chkTelComunicaTamper.UseVisualStyleBackColor = true;
            //
            // lblDialtoneCOntinuo
            //
            this.lblDialtoneCOntinuo.AutoSize = true;
            this.lblDialtoneCOntinuo.Location = new System.Drawing.Point(5, 56);
            this.lblDialtoneCOntinuo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDialtoneCOntinuo.Name = "lblDialtoneCOntinuo";
            this.lblDialtoneCOntinuo.Size = new System.Drawing.Size(90, 13);
            this.lblDialtoneCOntinuo.TabIndex = 45;
            this.lblDialtoneCOntinuo.Text = "Dialtone continuo";
            //
            // chkTelDialtoneContinuo
            //
            this.chkTelDialtoneContinuo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkTelDialtoneContinuo.AutoSize = true;
            this.chkTelDialtoneContinuo.Location = new System.Drawing.Point(163, 56);
            this.chkTelDialtoneContinuo.Margin = new System.Windows.Forms.Padding(2);
            this.chkTelDialtoneContinuo.Name = "chkTelDialtoneContinuo";
            this.chkTelDialtoneContinuo.Size = new System.Drawing.Size(15, 14);
            this.chkTelDialtoneContinuo.TabIndex = 44;
            this.chkTelDialtoneContinuo.UseVisualStyleBackColor = true;
            //
            // lblSimBDispo
            //
            this.lblSimBDispo.AutoSize = true;
            this.lblSimBDispo.Location = new System.Drawing.Point(5, 38);
            this.lblSimBDispo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSimBDispo.Name = "lblSimBDispo";
            this.lblSimBDispo.Size = new System.Drawing.Size(88, 13);
            this.lblSimBDispo.TabIndex = 43;
            this.lblSimBDispo.Text = "SIM B disponibile";
            //
            // chkTelSimBDispo
            //
            this.chkTelSimBDispo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkTelSimBDispo.AutoSize = true;
            this.chkTelSimBDispo.Location = new System.Drawing.Point(163, 38);
            this.chkTelSimBDispo.Margin = new System.Windows.Forms.Padding(2);
            this.chkTelSimBDispo.Name = "chkTelSimBDispo";
            this.chkTelSimBDispo.Size = new System.Drawing.Size(15, 14);
            this.chkTelSimBDispo.TabIndex = 42;
            this.chkTelSimBDispo.UseVisualStyleBackColor = true;
            //
            // txtTelMesgControlloCreditoB
            //
            this.txtTelMesgControlloCreditoB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTelMesgControlloCreditoB.Location = new System.Drawing.Point(245, 301);
            this.txtTelMesgControlloCreditoB.Name = "txtTelMesgControlloCreditoB";
            this.txtTelMesgControlloCreditoB.Size = new System.Drawing.Size(157, 20);
            this.txtTelMesgControlloCreditoB.TabIndex = 41;
            //
            // label159
            //
            this.label159.AutoSize = true;
            this.label159.BackColor = System.Drawing.SystemColors.Control;
            this.label159.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label159.Location = new System.Drawing.Point(6, 260);
            this.label159.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(160, 13);
            this.label159.TabIndex = 36;
            this.label159.Text = "Numero telefonico credito SIM B";
            //
            // label160
            //
            this.label160.AutoSize = true;
            this.label160.BackColor = System.Drawing.SystemColors.Control;
            this.label160.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label160.Location = new System.Drawing.Point(6, 304);
            this.label160.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(172, 13);
            this.label160.TabIndex = 40;
            this.label160.Text = "Messaggio SMS controllo credito B";
            //
            // label161
            //
            this.label161.AutoSize = true;
            this.label161.BackColor = System.Drawing.SystemColors.Control;
            this.label161.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label161.Location = new System.Drawing.Point(6, 282);
            this.label161.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(187, 13);
            this.label161.TabIndex = 37;
            this.label161.Text = "Usa SMS per il controllo credito SIM B";
            //
            // txtTelNumControlloCreditoB
            //
            this.txtTelNumControlloCreditoB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTelNumControlloCreditoB.Location = new System.Drawing.Point(245, 257);
            this.txtTelNumControlloCreditoB.Name = "txtTelNumControlloCreditoB";
            this.txtTelNumControlloCreditoB.Size = new System.Drawing.Size(157, 20);
            this.txtTelNumControlloCreditoB.TabIndex = 39;
            //
            // chkTelUsaSmsControlloCreditoB
            //
            this.chkTelUsaSmsControlloCreditoB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkTelUsaSmsControlloCreditoB.AutoSize = true;
            this.chkTelUsaSmsControlloCreditoB.Location = new System.Drawing.Point(387, 281);
            this.chkTelUsaSmsControlloCreditoB.Margin = new System.Windows.Forms.Padding(2);
            this.chkTelUsaSmsControlloCreditoB.Name = "chkTelUsaSmsControlloCreditoB";
            this.chkTelUsaSmsControlloCreditoB.Size = new System.Drawing.Size(15, 14);
            this.chkTelUsaSmsControlloCreditoB.TabIndex = 38;
            this.chkTelUsaSmsControlloCreditoB.UseVisualStyleBackColor = true;
            //
            // label155
            //
            this.label155.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label155.ForeColor = System.Drawing.Color.Red;
            this.label155.Location = new System.Drawing.Point(6, 149);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(400, 28);
            this.label155.TabIndex = 29;
            this.label155.Text = "ATTENZIONE: non inserire valori o variare i parametri seguenti se non espressamen" +
                "te comunicato da DRAMEVAN Electronics";
            //
            // txtTelMesgControlloCreditoA
            //
            this.txtTelMesgControlloCreditoA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTelMesgControlloCreditoA.Location = new System.Drawing.Point(245, 224);
            this.txtTelMesgControlloCreditoA.Name = "txtTelMesgControlloCreditoA";
            this.txtTelMesgControlloCreditoA.Size = new System.Drawing.Size(156, 20);
            this.txtTelMesgControlloCreditoA.TabIndex = 35;
            //
            // label156
            //
            this.label156.AutoSize = true;
            this.label156.BackColor = System.Drawing.SystemColors.Control;
            this.label156.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label156.Location = new System.Drawing.Point(6, 183);
            this.label156.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(160, 13);
            this.label156.TabIndex = 30;
            this.label156.Text = "Numero telefonico credito SIM A";
            //
            // label157
            //
            this.label157.AutoSize = true;
            this.label157.BackColor = System.Drawing.SystemColors.Control;
            this.label157.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label157.Location = new System.Drawing.Point(6, 227);
            this.label157.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(172, 13);
            this.label157.TabIndex = 34;
            this.label157.Text = "Messaggio SMS controllo credito A";
            //
            // label158
            //
            this.label158.AutoSize = true;
            this.label158.BackColor = System.Drawing.SystemColors.Control;
            this.label158.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label158.Location = new System.Drawing.Point(6, 205);
            this.label158.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(187, 13);
            this.label158.TabIndex = 31;
            this.label158.Text = "Usa SMS per il controllo credito SIM A";
            //
            // txtTelNumControlloCreditoA
            //
            this.txtTelNumControlloCreditoA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTelNumControlloCreditoA.Location = new System.Drawing.Point(245, 180);
            this.txtTelNumControlloCreditoA.Name = "txtTelNumControlloCreditoA";
            this.txtTelNumControlloCreditoA.Size = new System.Drawing.Size(156, 20);
            this.txtTelNumControlloCreditoA.TabIndex = 33;
            //
            // chkTelUsaSmsControlloCreditoA
            //
            this.chkTelUsaSmsControlloCreditoA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkTelUsaSmsControlloCreditoA.AutoSize = true;
            this.chkTelUsaSmsControlloCreditoA.Location = new System.Drawing.Point(387, 204);
            this.chkTelUsaSmsControlloCreditoA.Margin = new System.Windows.Forms.Padding(2);
            this.chkTelUsaSmsControlloCreditoA.Name = "chkTelUsaSmsControlloCreditoA";
            this.chkTelUsaSmsControlloCreditoA.Size = new System.Drawing.Size(15, 14);
            this.chkTelUsaSmsControlloCreditoA.TabIndex = 32;
            this.chkTelUsaSmsControlloCreditoA.UseVisualStyleBackColor = true;
            //
            // chkPstnSuXgsm485
            //
            this.chkPstnSuXgsm485.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkPstnSuXgsm485.AutoSize = true;
            this.chkPstnSuXgsm485.Location = new System.Drawing.Point(386, 74);
            this.chkPstnSuXgsm485.Margin = new System.Windows.Forms.Padding(2);
            this.chkPstnSuXgsm485.Name = "chkPstnSuXgsm485";
            this.chkPstnSuXgsm485.Size = new System.Drawing.Size(15, 14);
            this.chkPstnSuXgsm485.TabIndex = 20;
            this.chkPstnSuXgsm485.UseVisualStyleBackColor = true;
            //
            // lblPstnSuXgsm485
            //
            this.lblPstnSuXgsm485.AutoSize = true;
            this.lblPstnSuXgsm485.Location = new System.Drawing.Point(242, 74);
            this.lblPstnSuXgsm485.Name = "lblPstnSuXgsm485";
            this.lblPstnSuXgsm485.Size = new System.Drawing.Size(102, 13);
            this.lblPstnSuXgsm485.TabIndex = 19;
            this.lblPstnSuXgsm485.Text = "PSTN su XGSM485";
            //
            // numTelOptSquilli485
            //
            this.numTelOptSquilli485.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numTelOptSquilli485.Location = new System.Drawing.Point(163, 115);
            this.numTelOptSquilli485.Margin = new System.Windows.Forms.Padding(2);
            this.numTelOptSquilli485.Name = "numTelOptSquilli485";
            this.numTelOptSquilli485.Size = new System.Drawing.Size(56, 20);
            this.numTelOptSquilli485.TabIndex = 18;
            //
            // lblNumSquilliRIsp485
            //
            this.lblNumSquilliRIsp485.AutoSize = true;
            this.lblNumSquilliRIsp485.Location = new System.Drawing.Point(5, 117);
            this.lblNumSquilliRIsp485.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNumSquilliRIsp485.Name = "lblNumSquilliRIsp485";
            this.lblNumSquilliRIsp485.Size = new System.Drawing.Size(129, 13);
            this.lblNumSquilliRIsp485.TabIndex = 17;
            this.lblNumSquilliRIsp485.Text = "Numero squilli per risposta";
            //
            // chkAbilCreditoB
            //
            this.chkAbilCreditoB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkAbilCreditoB.AutoSize = true;
            this.chkAbilCreditoB.Location = new System.Drawing.Point(386, 55);
            this.chkAbilCreditoB.Margin = new System.Windows.Forms.Padding(2);
            this.chkAbilCreditoB.Name = "chkAbilCreditoB";
            this.chkAbilCreditoB.Size = new System.Drawing.Size(15, 14);
            this.chkAbilCreditoB.TabIndex = 16;
            this.chkAbilCreditoB.UseVisualStyleBackColor = true;
            //
            // lblAbilitaControlloCreditoA
            //
            this.lblAbilitaControlloCreditoA.AutoSize = true;
            this.lblAbilitaControlloCreditoA.Location = new System.Drawing.Point(242, 38);
            this.lblAbilitaControlloCreditoA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAbilitaControlloCreditoA.Name = "lblAbilitaControlloCreditoA";
            this.lblAbilitaControlloCreditoA.Size = new System.Drawing.Size(145, 13);
            this.lblAbilitaControlloCreditoA.TabIndex = 10;
            this.lblAbilitaControlloCreditoA.Text = "Abilita controllo credito SIM A";
            //
            // lblAbilitaControlloCreditoB
            //
            this.lblAbilitaControlloCreditoB.AutoSize = true;
            this.lblAbilitaControlloCreditoB.Location = new System.Drawing.Point(242, 56);
            this.lblAbilitaControlloCreditoB.Name = "lblAbilitaControlloCreditoB";
            this.lblAbilitaControlloCreditoB.Size = new System.Drawing.Size(145, 13);
            this.lblAbilitaControlloCreditoB.TabIndex = 13;
            this.lblAbilitaControlloCreditoB.Text = "Abilita controllo credito SIM B";
            //
            // chkAbilCreditoA
            //
            this.chkAbilCreditoA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkAbilCreditoA.AutoSize = true;
            this.chkAbilCreditoA.Location = new System.Drawing.Point(387, 37);
            this.chkAbilCreditoA.Margin = new System.Windows.Forms.Padding(2);
            this.chkAbilCreditoA.Name = "chkAbilCreditoA";
            this.chkAbilCreditoA.Size = new System.Drawing.Size(15, 14);
            this.chkAbilCreditoA.TabIndex = 9;
            this.chkAbilCreditoA.UseVisualStyleBackColor = true;
            //
            // grpOpzTelXgsm
            //
            this.grpOpzTelXgsm.Controls.Add(this.lblTelPinX);
            this.grpOpzTelXgsm.Controls.Add(this.txtTelPinX);
            this.grpOpzTelXgsm.Controls.Add(this.txtTelMesgControlloCredito);
            this.grpOpzTelXgsm.Controls.Add(this.lblNUmTelcreditoSim);
            this.grpOpzTelXgsm.Controls.Add(this.lblMessagioCreditoSMS);
            this.grpOpzTelXgsm.Controls.Add(this.lblChkcreditosms);
            this.grpOpzTelXgsm.Controls.Add(this.txtTelNumControlloCredito);
            this.grpOpzTelXgsm.Controls.Add(this.chkTelUsaSmsControlloCredito);
            this.grpOpzTelXgsm.Controls.Add(this.label100);
            this.grpOpzTelXgsm.Controls.Add(this.chkAbilCredito);
            this.grpOpzTelXgsm.Controls.Add(this.lblWarningOptTel);
            this.grpOpzTelXgsm.Location = new System.Drawing.Point(339, 6);
            this.grpOpzTelXgsm.Name = "grpOpzTelXgsm";
            this.grpOpzTelXgsm.Size = new System.Drawing.Size(412, 183);
            this.grpOpzTelXgsm.TabIndex = 6;
            this.grpOpzTelXgsm.TabStop = false;
            this.grpOpzTelXgsm.Text = "Opzioni del comunicatore telefonico XGSM";
            //
            // lblTelPinX
            //
            this.lblTelPinX.AutoSize = true;
            this.lblTelPinX.Location = new System.Drawing.Point(9, 44);
            this.lblTelPinX.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTelPinX.Name = "lblTelPinX";
            this.lblTelPinX.Size = new System.Drawing.Size(61, 13);
            this.lblTelPinX.TabIndex = 32;
            this.lblTelPinX.Text = "Codice PIN";
            //
            // txtTelPinX
            //
            this.txtTelPinX.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTelPinX.Location = new System.Drawing.Point(329, 41);
            this.txtTelPinX.Name = "txtTelPinX";
            this.txtTelPinX.Size = new System.Drawing.Size(76, 20);
            this.txtTelPinX.TabIndex = 31;
            //
            // txtTelMesgControlloCredito
            //
            this.txtTelMesgControlloCredito.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTelMesgControlloCredito.Location = new System.Drawing.Point(245, 160);
            this.txtTelMesgControlloCredito.Name = "txtTelMesgControlloCredito";
            this.txtTelMesgControlloCredito.Size = new System.Drawing.Size(161, 20);
            this.txtTelMesgControlloCredito.TabIndex = 29;
            //
            // lblNUmTelcreditoSim
            //
            this.lblNUmTelcreditoSim.AutoSize = true;
            this.lblNUmTelcreditoSim.BackColor = System.Drawing.SystemColors.Control;
            this.lblNUmTelcreditoSim.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNUmTelcreditoSim.Location = new System.Drawing.Point(9, 119);
            this.lblNUmTelcreditoSim.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNUmTelcreditoSim.Name = "lblNUmTelcreditoSim";
            this.lblNUmTelcreditoSim.Size = new System.Drawing.Size(150, 13);
            this.lblNUmTelcreditoSim.TabIndex = 24;
            this.lblNUmTelcreditoSim.Text = "Numero telefonico credito SIM";
            //
            // lblMessagioCreditoSMS
            //
            this.lblMessagioCreditoSMS.AutoSize = true;
            this.lblMessagioCreditoSMS.BackColor = System.Drawing.SystemColors.Control;
            this.lblMessagioCreditoSMS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMessagioCreditoSMS.Location = new System.Drawing.Point(9, 163);
            this.lblMessagioCreditoSMS.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMessagioCreditoSMS.Name = "lblMessagioCreditoSMS";
            this.lblMessagioCreditoSMS.Size = new System.Drawing.Size(162, 13);
            this.lblMessagioCreditoSMS.TabIndex = 28;
            this.lblMessagioCreditoSMS.Text = "Messaggio SMS controllo credito";
            //
            // lblChkcreditosms
            //
            this.lblChkcreditosms.AutoSize = true;
            this.lblChkcreditosms.BackColor = System.Drawing.SystemColors.Control;
            this.lblChkcreditosms.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChkcreditosms.Location = new System.Drawing.Point(9, 141);
            this.lblChkcreditosms.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblChkcreditosms.Name = "lblChkcreditosms";
            this.lblChkcreditosms.Size = new System.Drawing.Size(177, 13);
            this.lblChkcreditosms.TabIndex = 25;
            this.lblChkcreditosms.Text = "Usa SMS per il controllo credito SIM";
            //
            // txtTelNumControlloCredito
            //
            this.txtTelNumControlloCredito.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTelNumControlloCredito.Location = new System.Drawing.Point(245, 116);
            this.txtTelNumControlloCredito.Name = "txtTelNumControlloCredito";
            this.txtTelNumControlloCredito.Size = new System.Drawing.Size(161, 20);
            this.txtTelNumControlloCredito.TabIndex = 27;
            //
            // chkTelUsaSmsControlloCredito
            //
            this.chkTelUsaSmsControlloCredito.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkTelUsaSmsControlloCredito.AutoSize = true;
            this.chkTelUsaSmsControlloCredito.Location = new System.Drawing.Point(391, 142);
            this.chkTelUsaSmsControlloCredito.Margin = new System.Windows.Forms.Padding(2);
            this.chkTelUsaSmsControlloCredito.Name = "chkTelUsaSmsControlloCredito";
            this.chkTelUsaSmsControlloCredito.Size = new System.Drawing.Size(15, 14);
            this.chkTelUsaSmsControlloCredito.TabIndex = 26;
            this.chkTelUsaSmsControlloCredito.UseVisualStyleBackColor = true;
            //
            // label100
            //
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(8, 19);
            this.label100.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(113, 13);
            this.label100.TabIndex = 10;
            this.label100.Text = "Abilita controllo credito";
            //
            // chkAbilCredito
            //
            this.chkAbilCredito.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkAbilCredito.AutoSize = true;
            this.chkAbilCredito.Location = new System.Drawing.Point(390, 19);
            this.chkAbilCredito.Margin = new System.Windows.Forms.Padding(2);
            this.chkAbilCredito.Name = "chkAbilCredito";
            this.chkAbilCredito.Size = new System.Drawing.Size(15, 14);
            this.chkAbilCredito.TabIndex = 9;
            this.chkAbilCredito.UseVisualStyleBackColor = true;
            //
            // lblWarningOptTel
            //
            this.lblWarningOptTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarningOptTel.ForeColor = System.Drawing.Color.Red;
            this.lblWarningOptTel.Location = new System.Drawing.Point(12, 86);
            this.lblWarningOptTel.Name = "lblWarningOptTel";
            this.lblWarningOptTel.Size = new System.Drawing.Size(394, 33);
            this.lblWarningOptTel.TabIndex = 23;
            this.lblWarningOptTel.Text = "ATTENZIONE: non inserire valori o variare i parametri seguenti se non espressamen" +
                "te comunicato da DRAMEVAN Electronics";
            //
            // grpOpzGeneraliComTel
            //
            this.grpOpzGeneraliComTel.Controls.Add(this.chkBloccoChiamate);
            this.grpOpzGeneraliComTel.Controls.Add(this.lblAscoltaRisp);
            this.grpOpzGeneraliComTel.Controls.Add(this.lblStopCall);
            this.grpOpzGeneraliComTel.Controls.Add(this.numTelOptRip);
            this.grpOpzGeneraliComTel.Controls.Add(this.label80);
            this.grpOpzGeneraliComTel.Controls.Add(this.chkTelefonicoAscoltaRisp);
            this.grpOpzGeneraliComTel.Controls.Add(this.numTelOptPausa);
            this.grpOpzGeneraliComTel.Controls.Add(this.label79);
            this.grpOpzGeneraliComTel.Location = new System.Drawing.Point(2, 194);
            this.grpOpzGeneraliComTel.Name = "grpOpzGeneraliComTel";
            this.grpOpzGeneraliComTel.Size = new System.Drawing.Size(329, 139);
            this.grpOpzGeneraliComTel.TabIndex = 3;
            this.grpOpzGeneraliComTel.TabStop = false;
            this.grpOpzGeneraliComTel.Text = "Opzioni generali dei comunicatori telefonici";
            //
            // chkBloccoChiamate
            //
            this.chkBloccoChiamate.AutoSize = true;
            this.chkBloccoChiamate.Location = new System.Drawing.Point(267, 95);
            this.chkBloccoChiamate.Margin = new System.Windows.Forms.Padding(2);
            this.chkBloccoChiamate.Name = "chkBloccoChiamate";
            this.chkBloccoChiamate.Size = new System.Drawing.Size(15, 14);
            this.chkBloccoChiamate.TabIndex = 20;
            this.chkBloccoChiamate.UseVisualStyleBackColor = true;
            //
            // lblAscoltaRisp
            //
            this.lblAscoltaRisp.AutoSize = true;
            this.lblAscoltaRisp.Location = new System.Drawing.Point(9, 29);
            this.lblAscoltaRisp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAscoltaRisp.Name = "lblAscoltaRisp";
            this.lblAscoltaRisp.Size = new System.Drawing.Size(83, 13);
            this.lblAscoltaRisp.TabIndex = 12;
            this.lblAscoltaRisp.Text = "AscoltaRisposta";
            //
            // lblStopCall
            //
            this.lblStopCall.AutoSize = true;
            this.lblStopCall.Location = new System.Drawing.Point(9, 96);
            this.lblStopCall.Name = "lblStopCall";
            this.lblStopCall.Size = new System.Drawing.Size(118, 13);
            this.lblStopCall.TabIndex = 19;
            this.lblStopCall.Text = "Blocca chiamate digitali";
            //
            // numTelOptRip
            //
            this.numTelOptRip.Location = new System.Drawing.Point(267, 71);
            this.numTelOptRip.Margin = new System.Windows.Forms.Padding(2);
            this.numTelOptRip.Name = "numTelOptRip";
            this.numTelOptRip.Size = new System.Drawing.Size(56, 20);
            this.numTelOptRip.TabIndex = 4;
            //
            // label80
            //
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(9, 73);
            this.label80.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(90, 13);
            this.label80.TabIndex = 3;
            this.label80.Text = "Numero ripetizioni";
            //
            // chkTelefonicoAscoltaRisp
            //
            this.chkTelefonicoAscoltaRisp.AutoSize = true;
            this.chkTelefonicoAscoltaRisp.Location = new System.Drawing.Point(267, 29);
            this.chkTelefonicoAscoltaRisp.Margin = new System.Windows.Forms.Padding(2);
            this.chkTelefonicoAscoltaRisp.Name = "chkTelefonicoAscoltaRisp";
            this.chkTelefonicoAscoltaRisp.Size = new System.Drawing.Size(15, 14);
            this.chkTelefonicoAscoltaRisp.TabIndex = 11;
            this.chkTelefonicoAscoltaRisp.UseVisualStyleBackColor = true;
            //
            // numTelOptPausa
            //
            this.numTelOptPausa.Location = new System.Drawing.Point(267, 47);
            this.numTelOptPausa.Margin = new System.Windows.Forms.Padding(2);
            this.numTelOptPausa.Name = "numTelOptPausa";
            this.numTelOptPausa.Size = new System.Drawing.Size(56, 20);
            this.numTelOptPausa.TabIndex = 2;
            //
            // label79
            //
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(9, 49);
            this.label79.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(92, 13);
            this.label79.TabIndex = 1;
            this.label79.Text = "Pausa tra tentativi";
            //
            // grpOpzTelGsm
            //
            this.grpOpzTelGsm.Controls.Add(this.numTelOpzLimitatoreSms);
            this.grpOpzTelGsm.Controls.Add(this.labelLimitSms);
            this.grpOpzTelGsm.Controls.Add(this.label136);
            this.grpOpzTelGsm.Controls.Add(this.chkTelAbilitaRtcGsm);
            this.grpOpzTelGsm.Location = new System.Drawing.Point(2, 338);
            this.grpOpzTelGsm.Margin = new System.Windows.Forms.Padding(2);
            this.grpOpzTelGsm.Name = "grpOpzTelGsm";
            this.grpOpzTelGsm.Padding = new System.Windows.Forms.Padding(2);
            this.grpOpzTelGsm.Size = new System.Drawing.Size(327, 105);
            this.grpOpzTelGsm.TabIndex = 1;
            this.grpOpzTelGsm.TabStop = false;
            this.grpOpzTelGsm.Text = "Opzioni del comunicatore telefonico GSM";
            //
            // numTelOpzLimitatoreSms
            //
            this.numTelOpzLimitatoreSms.Location = new System.Drawing.Point(265, 57);
            this.numTelOpzLimitatoreSms.Margin = new System.Windows.Forms.Padding(2);
            this.numTelOpzLimitatoreSms.Name = "numTelOpzLimitatoreSms";
            this.numTelOpzLimitatoreSms.Size = new System.Drawing.Size(50, 20);
            this.numTelOpzLimitatoreSms.TabIndex = 15;
            //
            // labelLimitSms
            //
            this.labelLimitSms.AutoSize = true;
            this.labelLimitSms.Location = new System.Drawing.Point(4, 59);
            this.labelLimitSms.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLimitSms.Name = "labelLimitSms";
            this.labelLimitSms.Size = new System.Drawing.Size(78, 13);
            this.labelLimitSms.TabIndex = 14;
            this.labelLimitSms.Text = "Limitatore SMS";
            //
            // label136
            //
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(5, 36);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(102, 13);
            this.label136.TabIndex = 13;
            this.label136.Text = "Abilita RTC da GSM";
            //
            // chkTelAbilitaRtcGsm
            //
            this.chkTelAbilitaRtcGsm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkTelAbilitaRtcGsm.AutoSize = true;
            this.chkTelAbilitaRtcGsm.Location = new System.Drawing.Point(267, 36);
            this.chkTelAbilitaRtcGsm.Margin = new System.Windows.Forms.Padding(2);
            this.chkTelAbilitaRtcGsm.Name = "chkTelAbilitaRtcGsm";
            this.chkTelAbilitaRtcGsm.Size = new System.Drawing.Size(15, 14);
            this.chkTelAbilitaRtcGsm.TabIndex = 16;
            this.chkTelAbilitaRtcGsm.UseVisualStyleBackColor = true;
            //
            // grpOpzGeneraliCom
            //
            this.grpOpzGeneraliCom.Controls.Add(this.chkLstTelOpzioni);
            this.grpOpzGeneraliCom.Controls.Add(this.numTelOptSquilli);
            this.grpOpzGeneraliCom.Controls.Add(this.label81);
            this.grpOpzGeneraliCom.Location = new System.Drawing.Point(2, 2);
            this.grpOpzGeneraliCom.Margin = new System.Windows.Forms.Padding(2);
            this.grpOpzGeneraliCom.Name = "grpOpzGeneraliCom";
            this.grpOpzGeneraliCom.Padding = new System.Windows.Forms.Padding(2);
            this.grpOpzGeneraliCom.Size = new System.Drawing.Size(327, 187);
            this.grpOpzGeneraliCom.TabIndex = 0;
            this.grpOpzGeneraliCom.TabStop = false;
            this.grpOpzGeneraliCom.Text = "Opzioni generali del comunicatore telefonico integrato";
            //
            // chkLstTelOpzioni
            //
            this.chkLstTelOpzioni.CheckOnClick = true;
            this.chkLstTelOpzioni.FormattingEnabled = true;
            this.chkLstTelOpzioni.Location = new System.Drawing.Point(8, 24);
            this.chkLstTelOpzioni.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstTelOpzioni.Name = "chkLstTelOpzioni";
            this.chkLstTelOpzioni.Size = new System.Drawing.Size(314, 79);
            this.chkLstTelOpzioni.TabIndex = 11;
            //
            // numTelOptSquilli
            //
            this.numTelOptSquilli.Location = new System.Drawing.Point(265, 128);
            this.numTelOptSquilli.Margin = new System.Windows.Forms.Padding(2);
            this.numTelOptSquilli.Name = "numTelOptSquilli";
            this.numTelOptSquilli.Size = new System.Drawing.Size(56, 20);
            this.numTelOptSquilli.TabIndex = 6;
            //
            // label81
            //
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(7, 130);
            this.label81.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(72, 13);
            this.label81.TabIndex = 5;
            this.label81.Text = "Numero squilli";
            //
            // tabPageEX24
            //
            this.tabPageEX24.Controls.Add(this.groupBox35);
            this.tabPageEX24.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX24.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX24.Name = "tabPageEX24";
            this.tabPageEX24.Size = new System.Drawing.Size(1058, 595);
            this.tabPageEX24.TabIndex = 2;
            this.tabPageEX24.Text = "Codici Tecnici";
            //
            // groupBox35
            //
            this.groupBox35.Controls.Add(this.numTelFastAcc);
            this.groupBox35.Controls.Add(this.label89);
            this.groupBox35.Controls.Add(this.numTelFastAc);
            this.groupBox35.Controls.Add(this.label88);
            this.groupBox35.Controls.Add(this.numTelFastWD);
            this.groupBox35.Controls.Add(this.label87);
            this.groupBox35.Controls.Add(this.numTelFastTamper);
            this.groupBox35.Controls.Add(this.label86);
            this.groupBox35.Controls.Add(this.numTelFastFire);
            this.groupBox35.Controls.Add(this.label85);
            this.groupBox35.Location = new System.Drawing.Point(2, 2);
            this.groupBox35.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox35.Size = new System.Drawing.Size(244, 180);
            this.groupBox35.TabIndex = 0;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "Canali FAST";
            //
            // numTelFastAcc
            //
            this.numTelFastAcc.Location = new System.Drawing.Point(126, 118);
            this.numTelFastAcc.Margin = new System.Windows.Forms.Padding(2);
            this.numTelFastAcc.Name = "numTelFastAcc";
            this.numTelFastAcc.Size = new System.Drawing.Size(46, 20);
            this.numTelFastAcc.TabIndex = 9;
            //
            // label89
            //
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(5, 119);
            this.label89.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(99, 13);
            this.label89.TabIndex = 8;
            this.label89.Text = "Canale Accensione";
            //
            // numTelFastAc
            //
            this.numTelFastAc.Location = new System.Drawing.Point(126, 97);
            this.numTelFastAc.Margin = new System.Windows.Forms.Padding(2);
            this.numTelFastAc.Name = "numTelFastAc";
            this.numTelFastAc.Size = new System.Drawing.Size(46, 20);
            this.numTelFastAc.TabIndex = 7;
            //
            // label88
            //
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(5, 98);
            this.label88.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(114, 13);
            this.label88.TabIndex = 6;
            this.label88.Text = "Canale Mancanza rete";
            //
            // numTelFastWD
            //
            this.numTelFastWD.Location = new System.Drawing.Point(126, 76);
            this.numTelFastWD.Margin = new System.Windows.Forms.Padding(2);
            this.numTelFastWD.Name = "numTelFastWD";
            this.numTelFastWD.Size = new System.Drawing.Size(46, 20);
            this.numTelFastWD.TabIndex = 5;
            //
            // label87
            //
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(5, 78);
            this.label87.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(96, 13);
            this.label87.TabIndex = 4;
            this.label87.Text = "Canale Watch-dog";
            //
            // numTelFastTamper
            //
            this.numTelFastTamper.Location = new System.Drawing.Point(126, 55);
            this.numTelFastTamper.Margin = new System.Windows.Forms.Padding(2);
            this.numTelFastTamper.Name = "numTelFastTamper";
            this.numTelFastTamper.Size = new System.Drawing.Size(46, 20);
            this.numTelFastTamper.TabIndex = 3;
            //
            // label86
            //
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(5, 57);
            this.label86.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(79, 13);
            this.label86.TabIndex = 2;
            this.label86.Text = "Canale Tamper";
            //
            // numTelFastFire
            //
            this.numTelFastFire.Location = new System.Drawing.Point(126, 34);
            this.numTelFastFire.Margin = new System.Windows.Forms.Padding(2);
            this.numTelFastFire.Name = "numTelFastFire";
            this.numTelFastFire.Size = new System.Drawing.Size(46, 20);
            this.numTelFastFire.TabIndex = 1;
            //
            // label85
            //
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(5, 36);
            this.label85.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(60, 13);
            this.label85.TabIndex = 0;
            this.label85.Text = "Canale Fire";
            //
            // tabPageEX26
            //
            this.tabPageEX26.Controls.Add(this.txtTelGestioneAccount);
            this.tabPageEX26.Controls.Add(this.label99);
            this.tabPageEX26.Controls.Add(this.txtTelGestioneNumero);
            this.tabPageEX26.Controls.Add(this.label98);
            this.tabPageEX26.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX26.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX26.Name = "tabPageEX26";
            this.tabPageEX26.Size = new System.Drawing.Size(1058, 595);
            this.tabPageEX26.TabIndex = 4;
            this.tabPageEX26.Text = "Telegestione";
            //
            // txtTelGestioneAccount
            //
            this.txtTelGestioneAccount.Location = new System.Drawing.Point(132, 39);
            this.txtTelGestioneAccount.Margin = new System.Windows.Forms.Padding(2);
            this.txtTelGestioneAccount.Name = "txtTelGestioneAccount";
            this.txtTelGestioneAccount.Size = new System.Drawing.Size(74, 20);
            this.txtTelGestioneAccount.TabIndex = 3;
            //
            // label99
            //
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(2, 42);
            this.label99.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(107, 13);
            this.label99.TabIndex = 2;
            this.label99.Text = "Account telegestione";
            //
            // txtTelGestioneNumero
            //
            this.txtTelGestioneNumero.Location = new System.Drawing.Point(132, 18);
            this.txtTelGestioneNumero.Margin = new System.Windows.Forms.Padding(2);
            this.txtTelGestioneNumero.Name = "txtTelGestioneNumero";
            this.txtTelGestioneNumero.Size = new System.Drawing.Size(138, 20);
            this.txtTelGestioneNumero.TabIndex = 1;
            this.txtTelGestioneNumero.Visible = false;
            //
            // label98
            //
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(2, 21);
            this.label98.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(104, 13);
            this.label98.TabIndex = 0;
            this.label98.Text = "Numero telegestione";
            this.label98.Visible = false;
            //
            // tabPageGprs
            //
            this.tabPageGprs.Controls.Add(this.flowPanelTelefonicoGprsIp);
            this.tabPageGprs.Location = new System.Drawing.Point(4, 4);
            this.tabPageGprs.Name = "tabPageGprs";
            this.tabPageGprs.Size = new System.Drawing.Size(1058, 595);
            this.tabPageGprs.TabIndex = 8;
            this.tabPageGprs.Text = "Gprs IP / Email";
            //
            // flowPanelTelefonicoGprsIp
            //
            this.flowPanelTelefonicoGprsIp.Controls.Add(this.grpGprsWebIpSia);
            this.flowPanelTelefonicoGprsIp.Controls.Add(this.grpGprsWebIpSia2);
            this.flowPanelTelefonicoGprsIp.Controls.Add(this.grpGprsWebIpSia3);
            this.flowPanelTelefonicoGprsIp.Controls.Add(this.grpGprsWebIpSia4);
            this.flowPanelTelefonicoGprsIp.Controls.Add(this.grpGprsEmail);
            this.flowPanelTelefonicoGprsIp.Controls.Add(this.grpGprsAppManager);
            this.flowPanelTelefonicoGprsIp.Controls.Add(this.grpIpApnXgsm);
            this.flowPanelTelefonicoGprsIp.Controls.Add(this.grpIpApnXgsmSimA);
            this.flowPanelTelefonicoGprsIp.Controls.Add(this.grpIpApnXgsmSimB);
            this.flowPanelTelefonicoGprsIp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPanelTelefonicoGprsIp.Location = new System.Drawing.Point(0, 0);
            this.flowPanelTelefonicoGprsIp.Name = "flowPanelTelefonicoGprsIp";
            this.flowPanelTelefonicoGprsIp.Size = new System.Drawing.Size(1058, 595);
            this.flowPanelTelefonicoGprsIp.TabIndex = 9;
            //
            // grpGprsWebIpSia
            //
            this.grpGprsWebIpSia.Controls.Add(this.numIntervalloLinkTestIp);
            this.grpGprsWebIpSia.Controls.Add(this.lblIntervalloLinkTestIp);
            this.grpGprsWebIpSia.Controls.Add(this.txtOpzPwIP);
            this.grpGprsWebIpSia.Controls.Add(this.lblOpzPassw);
            this.grpGprsWebIpSia.Controls.Add(this.numOpzPortB);
            this.grpGprsWebIpSia.Controls.Add(this.lblOpzPortB);
            this.grpGprsWebIpSia.Controls.Add(this.txtOpzIPB);
            this.grpGprsWebIpSia.Controls.Add(this.lblOpzIPB);
            this.grpGprsWebIpSia.Controls.Add(this.numOpzPortA);
            this.grpGprsWebIpSia.Controls.Add(this.lblOpzPortA);
            this.grpGprsWebIpSia.Controls.Add(this.txtOpzIPA);
            this.grpGprsWebIpSia.Controls.Add(this.lblOpzIPA);
            this.grpGprsWebIpSia.Location = new System.Drawing.Point(3, 3);
            this.grpGprsWebIpSia.Name = "grpGprsWebIpSia";
            this.grpGprsWebIpSia.Size = new System.Drawing.Size(250, 220);
            this.grpGprsWebIpSia.TabIndex = 5;
            this.grpGprsWebIpSia.TabStop = false;
            this.grpGprsWebIpSia.Text = "SIA-IP";
            //
            // numIntervalloLinkTestIp
            //
            this.numIntervalloLinkTestIp.Location = new System.Drawing.Point(184, 165);
            this.numIntervalloLinkTestIp.Name = "numIntervalloLinkTestIp";
            this.numIntervalloLinkTestIp.Size = new System.Drawing.Size(60, 20);
            this.numIntervalloLinkTestIp.TabIndex = 16;
            //
            // lblIntervalloLinkTestIp
            //
            this.lblIntervalloLinkTestIp.AutoSize = true;
            this.lblIntervalloLinkTestIp.Location = new System.Drawing.Point(6, 167);
            this.lblIntervalloLinkTestIp.Name = "lblIntervalloLinkTestIp";
            this.lblIntervalloLinkTestIp.Size = new System.Drawing.Size(121, 13);
            this.lblIntervalloLinkTestIp.TabIndex = 15;
            this.lblIntervalloLinkTestIp.Text = "Intervallo LINK TEST IP";
            //
            // txtOpzPwIP
            //
            this.txtOpzPwIP.Location = new System.Drawing.Point(98, 24);
            this.txtOpzPwIP.MaxLength = 32;
            this.txtOpzPwIP.Name = "txtOpzPwIP";
            this.txtOpzPwIP.Size = new System.Drawing.Size(146, 20);
            this.txtOpzPwIP.TabIndex = 10;
            //
            // lblOpzPassw
            //
            this.lblOpzPassw.AutoSize = true;
            this.lblOpzPassw.Location = new System.Drawing.Point(6, 27);
            this.lblOpzPassw.Name = "lblOpzPassw";
            this.lblOpzPassw.Size = new System.Drawing.Size(86, 13);
            this.lblOpzPassw.TabIndex = 9;
            this.lblOpzPassw.Text = "Password utente";
            //
            // numOpzPortB
            //
            this.numOpzPortB.Location = new System.Drawing.Point(184, 139);
            this.numOpzPortB.Name = "numOpzPortB";
            this.numOpzPortB.Size = new System.Drawing.Size(60, 20);
            this.numOpzPortB.TabIndex = 7;
            //
            // lblOpzPortB
            //
            this.lblOpzPortB.AutoSize = true;
            this.lblOpzPortB.Location = new System.Drawing.Point(6, 141);
            this.lblOpzPortB.Name = "lblOpzPortB";
            this.lblOpzPortB.Size = new System.Drawing.Size(69, 13);
            this.lblOpzPortB.TabIndex = 8;
            this.lblOpzPortB.Text = "Porta Socket";
            //
            // txtOpzIPB
            //
            this.txtOpzIPB.Location = new System.Drawing.Point(98, 113);
            this.txtOpzIPB.MaxLength = 32;
            this.txtOpzIPB.Name = "txtOpzIPB";
            this.txtOpzIPB.Size = new System.Drawing.Size(146, 20);
            this.txtOpzIPB.TabIndex = 5;
            //
            // lblOpzIPB
            //
            this.lblOpzIPB.AutoSize = true;
            this.lblOpzIPB.Location = new System.Drawing.Point(6, 116);
            this.lblOpzIPB.Name = "lblOpzIPB";
            this.lblOpzIPB.Size = new System.Drawing.Size(58, 13);
            this.lblOpzIPB.TabIndex = 6;
            this.lblOpzIPB.Text = "Indirizzo IP";
            //
            // numOpzPortA
            //
            this.numOpzPortA.Location = new System.Drawing.Point(184, 76);
            this.numOpzPortA.Name = "numOpzPortA";
            this.numOpzPortA.Size = new System.Drawing.Size(60, 20);
            this.numOpzPortA.TabIndex = 4;
            //
            // lblOpzPortA
            //
            this.lblOpzPortA.AutoSize = true;
            this.lblOpzPortA.Location = new System.Drawing.Point(6, 78);
            this.lblOpzPortA.Name = "lblOpzPortA";
            this.lblOpzPortA.Size = new System.Drawing.Size(69, 13);
            this.lblOpzPortA.TabIndex = 4;
            this.lblOpzPortA.Text = "Porta Socket";
            //
            // txtOpzIPA
            //
            this.txtOpzIPA.Location = new System.Drawing.Point(98, 50);
            this.txtOpzIPA.MaxLength = 32;
            this.txtOpzIPA.Name = "txtOpzIPA";
            this.txtOpzIPA.Size = new System.Drawing.Size(146, 20);
            this.txtOpzIPA.TabIndex = 4;
            //
            // lblOpzIPA
            //
            this.lblOpzIPA.AutoSize = true;
            this.lblOpzIPA.Location = new System.Drawing.Point(6, 53);
            this.lblOpzIPA.Name = "lblOpzIPA";
            this.lblOpzIPA.Size = new System.Drawing.Size(58, 13);
            this.lblOpzIPA.TabIndex = 4;
            this.lblOpzIPA.Text = "Indirizzo IP";
            //
            // grpGprsWebIpSia2
            //
            this.grpGprsWebIpSia2.Controls.Add(this.numIntervalloLinkTestIp2);
            this.grpGprsWebIpSia2.Controls.Add(this.lblIntervalloLinkTestIp__2);
            this.grpGprsWebIpSia2.Controls.Add(this.txtOpzPwIP2);
            this.grpGprsWebIpSia2.Controls.Add(this.lblOpzPassw__2);
            this.grpGprsWebIpSia2.Controls.Add(this.numOpzPortB2);
            this.grpGprsWebIpSia2.Controls.Add(this.lblOpzPortB__2);
            this.grpGprsWebIpSia2.Controls.Add(this.txtOpzIPB2);
            this.grpGprsWebIpSia2.Controls.Add(this.lblOpzIPB__2);
            this.grpGprsWebIpSia2.Controls.Add(this.numOpzPortA2);
            this.grpGprsWebIpSia2.Controls.Add(this.lblOpzPortA__2);
            this.grpGprsWebIpSia2.Controls.Add(this.txtOpzIPA2);
            this.grpGprsWebIpSia2.Controls.Add(this.lblOpzIPA__2);
            this.grpGprsWebIpSia2.Location = new System.Drawing.Point(259, 3);
            this.grpGprsWebIpSia2.Name = "grpGprsWebIpSia2";
            this.grpGprsWebIpSia2.Size = new System.Drawing.Size(250, 220);
            this.grpGprsWebIpSia2.TabIndex = 12;
            this.grpGprsWebIpSia2.TabStop = false;
            this.grpGprsWebIpSia2.Text = "SIA-IP";
            //
            // numIntervalloLinkTestIp2
            //
            this.numIntervalloLinkTestIp2.Location = new System.Drawing.Point(184, 165);
            this.numIntervalloLinkTestIp2.Name = "numIntervalloLinkTestIp2";
            this.numIntervalloLinkTestIp2.Size = new System.Drawing.Size(60, 20);
            this.numIntervalloLinkTestIp2.TabIndex = 12;
            //
            // lblIntervalloLinkTestIp__2
            //
            this.lblIntervalloLinkTestIp__2.AutoSize = true;
            this.lblIntervalloLinkTestIp__2.Location = new System.Drawing.Point(6, 167);
            this.lblIntervalloLinkTestIp__2.Name = "lblIntervalloLinkTestIp__2";
            this.lblIntervalloLinkTestIp__2.Size = new System.Drawing.Size(121, 13);
            this.lblIntervalloLinkTestIp__2.TabIndex = 11;
            this.lblIntervalloLinkTestIp__2.Text = "Intervallo LINK TEST IP";
            //
            // txtOpzPwIP2
            //
            this.txtOpzPwIP2.Location = new System.Drawing.Point(98, 24);
            this.txtOpzPwIP2.MaxLength = 32;
            this.txtOpzPwIP2.Name = "txtOpzPwIP2";
            this.txtOpzPwIP2.Size = new System.Drawing.Size(146, 20);
            this.txtOpzPwIP2.TabIndex = 10;
            //
            // lblOpzPassw__2
            //
            this.lblOpzPassw__2.AutoSize = true;
            this.lblOpzPassw__2.Location = new System.Drawing.Point(6, 27);
            this.lblOpzPassw__2.Name = "lblOpzPassw__2";
            this.lblOpzPassw__2.Size = new System.Drawing.Size(86, 13);
            this.lblOpzPassw__2.TabIndex = 9;
            this.lblOpzPassw__2.Text = "Password utente";
            //
            // numOpzPortB2
            //
            this.numOpzPortB2.Location = new System.Drawing.Point(184, 139);
            this.numOpzPortB2.Name = "numOpzPortB2";
            this.numOpzPortB2.Size = new System.Drawing.Size(60, 20);
            this.numOpzPortB2.TabIndex = 7;
            //
            // lblOpzPortB__2
            //
            this.lblOpzPortB__2.AutoSize = true;
            this.lblOpzPortB__2.Location = new System.Drawing.Point(6, 141);
            this.lblOpzPortB__2.Name = "lblOpzPortB__2";
            this.lblOpzPortB__2.Size = new System.Drawing.Size(69, 13);
            this.lblOpzPortB__2.TabIndex = 8;
            this.lblOpzPortB__2.Text = "Porta Socket";
            //
            // txtOpzIPB2
            //
            this.txtOpzIPB2.Location = new System.Drawing.Point(98, 113);
            this.txtOpzIPB2.MaxLength = 32;
            this.txtOpzIPB2.Name = "txtOpzIPB2";
            this.txtOpzIPB2.Size = new System.Drawing.Size(146, 20);
            this.txtOpzIPB2.TabIndex = 5;
            //
            // lblOpzIPB__2
            //
            this.lblOpzIPB__2.AutoSize = true;
            this.lblOpzIPB__2.Location = new System.Drawing.Point(6, 116);
            this.lblOpzIPB__2.Name = "lblOpzIPB__2";
            this.lblOpzIPB__2.Size = new System.Drawing.Size(58, 13);
            this.lblOpzIPB__2.TabIndex = 6;
            this.lblOpzIPB__2.Text = "Indirizzo IP";
            //
            // numOpzPortA2
            //
            this.numOpzPortA2.Location = new System.Drawing.Point(184, 76);
            this.numOpzPortA2.Name = "numOpzPortA2";
            this.numOpzPortA2.Size = new System.Drawing.Size(60, 20);
            this.numOpzPortA2.TabIndex = 4;
            //
            // lblOpzPortA__2
            //
            this.lblOpzPortA__2.AutoSize = true;
            this.lblOpzPortA__2.Location = new System.Drawing.Point(6, 78);
            this.lblOpzPortA__2.Name = "lblOpzPortA__2";
            this.lblOpzPortA__2.Size = new System.Drawing.Size(69, 13);
            this.lblOpzPortA__2.TabIndex = 4;
            this.lblOpzPortA__2.Text = "Porta Socket";
            //
            // txtOpzIPA2
            //
            this.txtOpzIPA2.Location = new System.Drawing.Point(98, 50);
            this.txtOpzIPA2.MaxLength = 32;
            this.txtOpzIPA2.Name = "txtOpzIPA2";
            this.txtOpzIPA2.Size = new System.Drawing.Size(146, 20);
            this.txtOpzIPA2.TabIndex = 4;
            //
            // lblOpzIPA__2
            //
            this.lblOpzIPA__2.AutoSize = true;
            this.lblOpzIPA__2.Location = new System.Drawing.Point(6, 53);
            this.lblOpzIPA__2.Name = "lblOpzIPA__2";
            this.lblOpzIPA__2.Size = new System.Drawing.Size(58, 13);
            this.lblOpzIPA__2.TabIndex = 4;
            this.lblOpzIPA__2.Text = "Indirizzo IP";
            //
            // grpGprsWebIpSia3
            //
            this.grpGprsWebIpSia3.Controls.Add(this.numIntervalloLinkTestIp3);
            this.grpGprsWebIpSia3.Controls.Add(this.lblIntervalloLinkTestIp__3);
            this.grpGprsWebIpSia3.Controls.Add(this.txtOpzPwIP3);
            this.grpGprsWebIpSia3.Controls.Add(this.lblOpzPassw__3);
            this.grpGprsWebIpSia3.Controls.Add(this.numOpzPortB3);
            this.grpGprsWebIpSia3.Controls.Add(this.lblOpzPortB__3);
            this.grpGprsWebIpSia3.Controls.Add(this.txtOpzIPB3);
            this.grpGprsWebIpSia3.Controls.Add(this.lblOpzIPB__3);
            this.grpGprsWebIpSia3.Controls.Add(this.numOpzPortA3);
            this.grpGprsWebIpSia3.Controls.Add(this.lblOpzPortA__3);
            this.grpGprsWebIpSia3.Controls.Add(this.txtOpzIPA3);
            this.grpGprsWebIpSia3.Controls.Add(this.lblOpzIPA__3);
            this.grpGprsWebIpSia3.Location = new System.Drawing.Point(515, 3);
            this.grpGprsWebIpSia3.Name = "grpGprsWebIpSia3";
            this.grpGprsWebIpSia3.Size = new System.Drawing.Size(250, 220);
            this.grpGprsWebIpSia3.TabIndex = 14;
            this.grpGprsWebIpSia3.TabStop = false;
            this.grpGprsWebIpSia3.Text = "SIA-IP";
            //
            // numIntervalloLinkTestIp3
            //
            this.numIntervalloLinkTestIp3.Location = new System.Drawing.Point(184, 165);
            this.numIntervalloLinkTestIp3.Name = "numIntervalloLinkTestIp3";
            this.numIntervalloLinkTestIp3.Size = new System.Drawing.Size(60, 20);
            this.numIntervalloLinkTestIp3.TabIndex = 12;
            //
            // lblIntervalloLinkTestIp__3
            //
            this.lblIntervalloLinkTestIp__3.AutoSize = true;
            this.lblIntervalloLinkTestIp__3.Location = new System.Drawing.Point(6, 167);
            this.lblIntervalloLinkTestIp__3.Name = "lblIntervalloLinkTestIp__3";
            this.lblIntervalloLinkTestIp__3.Size = new System.Drawing.Size(121, 13);
            this.lblIntervalloLinkTestIp__3.TabIndex = 11;
            this.lblIntervalloLinkTestIp__3.Text = "Intervallo LINK TEST IP";
            //
            // txtOpzPwIP3
            //
            this.txtOpzPwIP3.Location = new System.Drawing.Point(98, 24);
            this.txtOpzPwIP3.MaxLength = 32;
            this.txtOpzPwIP3.Name = "txtOpzPwIP3";
            this.txtOpzPwIP3.Size = new System.Drawing.Size(146, 20);
            this.txtOpzPwIP3.TabIndex = 10;
            //
            // lblOpzPassw__3
            //
            this.lblOpzPassw__3.AutoSize = true;
            this.lblOpzPassw__3.Location = new System.Drawing.Point(6, 27);
            this.lblOpzPassw__3.Name = "lblOpzPassw__3";
            this.lblOpzPassw__3.Size = new System.Drawing.Size(86, 13);
            this.lblOpzPassw__3.TabIndex = 9;
            this.lblOpzPassw__3.Text = "Password utente";
            //
            // numOpzPortB3
            //
            this.numOpzPortB3.Location = new System.Drawing.Point(184, 139);
            this.numOpzPortB3.Name = "numOpzPortB3";
            this.numOpzPortB3.Size = new System.Drawing.Size(60, 20);
            this.numOpzPortB3.TabIndex = 7;
            //
            // lblOpzPortB__3
            //
            this.lblOpzPortB__3.AutoSize = true;
            this.lblOpzPortB__3.Location = new System.Drawing.Point(6, 141);
            this.lblOpzPortB__3.Name = "lblOpzPortB__3";
            this.lblOpzPortB__3.Size = new System.Drawing.Size(69, 13);
            this.lblOpzPortB__3.TabIndex = 8;
            this.lblOpzPortB__3.Text = "Porta Socket";
            //
            // txtOpzIPB3
            //
            this.txtOpzIPB3.Location = new System.Drawing.Point(98, 113);
            this.txtOpzIPB3.MaxLength = 32;
            this.txtOpzIPB3.Name = "txtOpzIPB3";
            this.txtOpzIPB3.Size = new System.Drawing.Size(146, 20);
            this.txtOpzIPB3.TabIndex = 5;
            //
            // lblOpzIPB__3
            //
            this.lblOpzIPB__3.AutoSize = true;
            this.lblOpzIPB__3.Location = new System.Drawing.Point(6, 116);
            this.lblOpzIPB__3.Name = "lblOpzIPB__3";
            this.lblOpzIPB__3.Size = new System.Drawing.Size(58, 13);
            this.lblOpzIPB__3.TabIndex = 6;
            this.lblOpzIPB__3.Text = "Indirizzo IP";
            //
            // numOpzPortA3
            //
            this.numOpzPortA3.Location = new System.Drawing.Point(184, 76);
            this.numOpzPortA3.Name = "numOpzPortA3";
            this.numOpzPortA3.Size = new System.Drawing.Size(60, 20);
            this.numOpzPortA3.TabIndex = 4;
            //
            // lblOpzPortA__3
            //
            this.lblOpzPortA__3.AutoSize = true;
            this.lblOpzPortA__3.Location = new System.Drawing.Point(6, 78);
            this.lblOpzPortA__3.Name = "lblOpzPortA__3";
            this.lblOpzPortA__3.Size = new System.Drawing.Size(69, 13);
            this.lblOpzPortA__3.TabIndex = 4;
            this.lblOpzPortA__3.Text = "Porta Socket";
            //
            // txtOpzIPA3
            //
            this.txtOpzIPA3.Location = new System.Drawing.Point(98, 50);
            this.txtOpzIPA3.MaxLength = 32;
            this.txtOpzIPA3.Name = "txtOpzIPA3";
            this.txtOpzIPA3.Size = new System.Drawing.Size(146, 20);
            this.txtOpzIPA3.TabIndex = 4;
            //
            // lblOpzIPA__3
            //
            this.lblOpzIPA__3.AutoSize = true;
            this.lblOpzIPA__3.Location = new System.Drawing.Point(6, 53);
            this.lblOpzIPA__3.Name = "lblOpzIPA__3";
            this.lblOpzIPA__3.Size = new System.Drawing.Size(58, 13);
            this.lblOpzIPA__3.TabIndex = 4;
            this.lblOpzIPA__3.Text = "Indirizzo IP";
            //
            // grpGprsWebIpSia4
            //
            this.grpGprsWebIpSia4.Controls.Add(this.numIntervalloLinkTestIp4);
            this.grpGprsWebIpSia4.Controls.Add(this.lblIntervalloLinkTestIp__4);
            this.grpGprsWebIpSia4.Controls.Add(this.txtOpzPwIP4);
            this.grpGprsWebIpSia4.Controls.Add(this.lblOpzPassw__4);
            this.grpGprsWebIpSia4.Controls.Add(this.numOpzPortB4);
            this.grpGprsWebIpSia4.Controls.Add(this.lblOpzPortB__4);
            this.grpGprsWebIpSia4.Controls.Add(this.txtOpzIPB4);
            this.grpGprsWebIpSia4.Controls.Add(this.lblOpzIPB__4);
            this.grpGprsWebIpSia4.Controls.Add(this.numOpzPortA4);
            this.grpGprsWebIpSia4.Controls.Add(this.lblOpzPortA__4);
            this.grpGprsWebIpSia4.Controls.Add(this.txtOpzIPA4);
            this.grpGprsWebIpSia4.Controls.Add(this.lblOpzIPA__4);
            this.grpGprsWebIpSia4.Location = new System.Drawing.Point(771, 3);
            this.grpGprsWebIpSia4.Name = "grpGprsWebIpSia4";
            this.grpGprsWebIpSia4.Size = new System.Drawing.Size(250, 220);
            this.grpGprsWebIpSia4.TabIndex = 15;
            this.grpGprsWebIpSia4.TabStop = false;
            this.grpGprsWebIpSia4.Text = "SIA-IP";
            //
            // numIntervalloLinkTestIp4
            //
            this.numIntervalloLinkTestIp4.Location = new System.Drawing.Point(184, 165);
            this.numIntervalloLinkTestIp4.Name = "numIntervalloLinkTestIp4";
            this.numIntervalloLinkTestIp4.Size = new System.Drawing.Size(60, 20);
            this.numIntervalloLinkTestIp4.TabIndex = 12;
            //
            // lblIntervalloLinkTestIp__4
            //
            this.lblIntervalloLinkTestIp__4.AutoSize = true;
            this.lblIntervalloLinkTestIp__4.Location = new System.Drawing.Point(6, 167);
            this.lblIntervalloLinkTestIp__4.Name = "lblIntervalloLinkTestIp__4";
            this.lblIntervalloLinkTestIp__4.Size = new System.Drawing.Size(121, 13);
            this.lblIntervalloLinkTestIp__4.TabIndex = 11;
            this.lblIntervalloLinkTestIp__4.Text = "Intervallo LINK TEST IP";
            //
            // txtOpzPwIP4
            //
            this.txtOpzPwIP4.Location = new System.Drawing.Point(98, 24);
            this.txtOpzPwIP4.MaxLength = 32;
            this.txtOpzPwIP4.Name = "txtOpzPwIP4";
            this.txtOpzPwIP4.Size = new System.Drawing.Size(146, 20);
            this.txtOpzPwIP4.TabIndex = 10;
            //
            // lblOpzPassw__4
            //
            this.lblOpzPassw__4.AutoSize = true;
            this.lblOpzPassw__4.Location = new System.Drawing.Point(6, 27);
            this.lblOpzPassw__4.Name = "lblOpzPassw__4";
            this.lblOpzPassw__4.Size = new System.Drawing.Size(86, 13);
            this.lblOpzPassw__4.TabIndex = 9;
            this.lblOpzPassw__4.Text = "Password utente";
            //
            // numOpzPortB4
            //
            this.numOpzPortB4.Location = new System.Drawing.Point(184, 139);
            this.numOpzPortB4.Name = "numOpzPortB4";
            this.numOpzPortB4.Size = new System.Drawing.Size(60, 20);
            this.numOpzPortB4.TabIndex = 7;
            //
            // lblOpzPortB__4
            //
            this.lblOpzPortB__4.AutoSize = true;
            this.lblOpzPortB__4.Location = new System.Drawing.Point(6, 141);
            this.lblOpzPortB__4.Name = "lblOpzPortB__4";
            this.lblOpzPortB__4.Size = new System.Drawing.Size(69, 13);
            this.lblOpzPortB__4.TabIndex = 8;
            this.lblOpzPortB__4.Text = "Porta Socket";
            //
            // txtOpzIPB4
            //
            this.txtOpzIPB4.Location = new System.Drawing.Point(98, 113);
            this.txtOpzIPB4.MaxLength = 32;
            this.txtOpzIPB4.Name = "txtOpzIPB4";
            this.txtOpzIPB4.Size = new System.Drawing.Size(146, 20);
            this.txtOpzIPB4.TabIndex = 5;
            //
            // lblOpzIPB__4
            //
            this.lblOpzIPB__4.AutoSize = true;
            this.lblOpzIPB__4.Location = new System.Drawing.Point(6, 116);
            this.lblOpzIPB__4.Name = "lblOpzIPB__4";
            this.lblOpzIPB__4.Size = new System.Drawing.Size(58, 13);
            this.lblOpzIPB__4.TabIndex = 6;
            this.lblOpzIPB__4.Text = "Indirizzo IP";
            //
            // numOpzPortA4
            //
            this.numOpzPortA4.Location = new System.Drawing.Point(184, 76);
            this.numOpzPortA4.Name = "numOpzPortA4";
            this.numOpzPortA4.Size = new System.Drawing.Size(60, 20);
            this.numOpzPortA4.TabIndex = 4;
            //
            // lblOpzPortA__4
            //
            this.lblOpzPortA__4.AutoSize = true;
            this.lblOpzPortA__4.Location = new System.Drawing.Point(6, 78);
            this.lblOpzPortA__4.Name = "lblOpzPortA__4";
            this.lblOpzPortA__4.Size = new System.Drawing.Size(69, 13);
            this.lblOpzPortA__4.TabIndex = 4;
            this.lblOpzPortA__4.Text = "Porta Socket";
            //
            // txtOpzIPA4
            //
            this.txtOpzIPA4.Location = new System.Drawing.Point(98, 50);
            this.txtOpzIPA4.MaxLength = 32;
        }
    }
}
