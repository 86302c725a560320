namespace Raptor.Windows
{
    partial class FrmConfLedSirena
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.grpOpzOc = new System.Windows.Forms.GroupBox();
            this.btnAnnullaAssegnazione = new System.Windows.Forms.Button();
            this.lblNumOcLogico = new System.Windows.Forms.Label();
            this.lnlNumOcLogDesc = new System.Windows.Forms.Label();
            this.txtUsciteStr = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.lblOcParam = new System.Windows.Forms.Label();
            this.lblOcFisico = new System.Windows.Forms.Label();
            this.grpOcAssFisico = new System.Windows.Forms.GroupBox();
            this.cmbPosizioneOc = new System.Windows.Forms.ComboBox();
            this.cmbNumeroSatOc = new System.Windows.Forms.ComboBox();
            this.cmbMorsettoOc = new System.Windows.Forms.ComboBox();
            this.lblOcAssociaSett = new System.Windows.Forms.Label();
            this.chkLstOcAssSett = new Raptor.MyUserControls.QCheckedListBox();
            this.qTimeOc = new Raptor.MyUserControls.QTime();
            this.chkOcLampeggia = new System.Windows.Forms.CheckBox();
            this.chkOcNormAttivo = new System.Windows.Forms.CheckBox();
            this.chkOcTipologia_3 = new Raptor.MyUserControls.QCheckedListBox();
            this.chkOcTipologia_2 = new Raptor.MyUserControls.QCheckedListBox();
            this.chkOcTipologia_1 = new Raptor.MyUserControls.QCheckedListBox();
            this.chkOcTipologia_0 = new Raptor.MyUserControls.QCheckedListBox();
            this.grpOpzOc.SuspendLayout();
            this.grpOcAssFisico.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(598, 444);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 34;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(10, 444);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.TabIndex = 35;
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // grpOpzOc
            // 
            this.grpOpzOc.Controls.Add(this.btnAnnullaAssegnazione);
            this.grpOpzOc.Controls.Add(this.lblNumOcLogico);
            this.grpOpzOc.Controls.Add(this.lnlNumOcLogDesc);
            this.grpOpzOc.Controls.Add(this.txtUsciteStr);
            this.grpOpzOc.Controls.Add(this.label32);
            this.grpOpzOc.Controls.Add(this.lblOcParam);
            this.grpOpzOc.Controls.Add(this.lblOcFisico);
            this.grpOpzOc.Controls.Add(this.grpOcAssFisico);
            this.grpOpzOc.Controls.Add(this.lblOcAssociaSett);
            this.grpOpzOc.Controls.Add(this.chkLstOcAssSett);
            this.grpOpzOc.Controls.Add(this.qTimeOc);
            this.grpOpzOc.Controls.Add(this.chkOcLampeggia);
            this.grpOpzOc.Controls.Add(this.chkOcNormAttivo);
            this.grpOpzOc.Controls.Add(this.chkOcTipologia_3);
            this.grpOpzOc.Controls.Add(this.chkOcTipologia_2);
            this.grpOpzOc.Controls.Add(this.chkOcTipologia_1);
            this.grpOpzOc.Controls.Add(this.chkOcTipologia_0);
            this.grpOpzOc.Location = new System.Drawing.Point(10, 6);
            this.grpOpzOc.Name = "grpOpzOc";
            this.grpOpzOc.Size = new System.Drawing.Size(663, 426);
            this.grpOpzOc.TabIndex = 36;
            this.grpOpzOc.TabStop = false;
            this.grpOpzOc.Enter += new System.EventHandler(this.grpOpzOc_Enter);
            // 
            // btnAnnullaAssegnazione
            // 
            this.btnAnnullaAssegnazione.Location = new System.Drawing.Point(3, 181);
            this.btnAnnullaAssegnazione.Name = "btnAnnullaAssegnazione";
            this.btnAnnullaAssegnazione.Size = new System.Drawing.Size(191, 23);
            this.btnAnnullaAssegnazione.TabIndex = 48;
            this.btnAnnullaAssegnazione.Text = "Annulla assegnazione sirena";
            this.btnAnnullaAssegnazione.UseVisualStyleBackColor = true;
            this.btnAnnullaAssegnazione.Visible = false;
            this.btnAnnullaAssegnazione.Click += new System.EventHandler(this.btnAnnullaAssegnazione_Click);
            // 
            // lblNumOcLogico
            // 
            this.lblNumOcLogico.AutoSize = true;
            this.lblNumOcLogico.Location = new System.Drawing.Point(629, 21);
            this.lblNumOcLogico.Name = "lblNumOcLogico";
            this.lblNumOcLogico.Size = new System.Drawing.Size(16, 13);
            this.lblNumOcLogico.TabIndex = 47;
            this.lblNumOcLogico.Text = "-1";
            this.lblNumOcLogico.Visible = false;
            // 
            // lnlNumOcLogDesc
            // 
            this.lnlNumOcLogDesc.AutoSize = true;
            this.lnlNumOcLogDesc.Location = new System.Drawing.Point(559, 21);
            this.lnlNumOcLogDesc.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnlNumOcLogDesc.Name = "lnlNumOcLogDesc";
            this.lnlNumOcLogDesc.Size = new System.Drawing.Size(65, 13);
            this.lnlNumOcLogDesc.TabIndex = 46;
            this.lnlNumOcLogDesc.Text = "Numero OC:";
            this.lnlNumOcLogDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnlNumOcLogDesc.Visible = false;
            // 
            // txtUsciteStr
            // 
            this.txtUsciteStr.Location = new System.Drawing.Point(73, 18);
            this.txtUsciteStr.Margin = new System.Windows.Forms.Padding(2);
            this.txtUsciteStr.Name = "txtUsciteStr";
            this.txtUsciteStr.Size = new System.Drawing.Size(131, 20);
            this.txtUsciteStr.TabIndex = 45;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 21);
            this.label32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(58, 13);
            this.label32.TabIndex = 44;
            this.label32.Text = "Stringa OC";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOcParam
            // 
            this.lblOcParam.AutoSize = true;
            this.lblOcParam.Location = new System.Drawing.Point(276, 49);
            this.lblOcParam.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOcParam.Name = "lblOcParam";
            this.lblOcParam.Size = new System.Drawing.Size(69, 13);
            this.lblOcParam.TabIndex = 43;
            this.lblOcParam.Text = "Parametri OC";
            this.lblOcParam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOcFisico
            // 
            this.lblOcFisico.AutoSize = true;
            this.lblOcFisico.Location = new System.Drawing.Point(5, 49);
            this.lblOcFisico.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOcFisico.Name = "lblOcFisico";
            this.lblOcFisico.Size = new System.Drawing.Size(117, 13);
            this.lblOcFisico.TabIndex = 42;
            this.lblOcFisico.Text = "Associazione OC Fisico";
            this.lblOcFisico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOcFisico.Visible = false;
            // 
            // grpOcAssFisico
            // 
            this.grpOcAssFisico.Controls.Add(this.cmbPosizioneOc);
            this.grpOcAssFisico.Controls.Add(this.cmbNumeroSatOc);
            this.grpOcAssFisico.Controls.Add(this.cmbMorsettoOc);
            this.grpOcAssFisico.Enabled = false;
            this.grpOcAssFisico.Location = new System.Drawing.Point(3, 61);
            this.grpOcAssFisico.Name = "grpOcAssFisico";
            this.grpOcAssFisico.Size = new System.Drawing.Size(191, 114);
            this.grpOcAssFisico.TabIndex = 41;
            this.grpOcAssFisico.TabStop = false;
            this.grpOcAssFisico.Visible = false;
            // 
            // cmbPosizioneOc
            // 
            this.cmbPosizioneOc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosizioneOc.FormattingEnabled = true;
            this.cmbPosizioneOc.Location = new System.Drawing.Point(5, 18);
            this.cmbPosizioneOc.Margin = new System.Windows.Forms.Padding(2);
            this.cmbPosizioneOc.MaxDropDownItems = 16;
            this.cmbPosizioneOc.Name = "cmbPosizioneOc";
            this.cmbPosizioneOc.Size = new System.Drawing.Size(181, 21);
            this.cmbPosizioneOc.TabIndex = 26;
            // 
            // cmbNumeroSatOc
            // 
            this.cmbNumeroSatOc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumeroSatOc.FormattingEnabled = true;
            this.cmbNumeroSatOc.Location = new System.Drawing.Point(5, 51);
            this.cmbNumeroSatOc.Margin = new System.Windows.Forms.Padding(2);
            this.cmbNumeroSatOc.MaxDropDownItems = 16;
            this.cmbNumeroSatOc.Name = "cmbNumeroSatOc";
            this.cmbNumeroSatOc.Size = new System.Drawing.Size(181, 21);
            this.cmbNumeroSatOc.TabIndex = 28;
            // 
            // cmbMorsettoOc
            // 
            this.cmbMorsettoOc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMorsettoOc.FormattingEnabled = true;
            this.cmbMorsettoOc.Location = new System.Drawing.Point(5, 84);
            this.cmbMorsettoOc.Margin = new System.Windows.Forms.Padding(2);
            this.cmbMorsettoOc.MaxDropDownItems = 16;
            this.cmbMorsettoOc.Name = "cmbMorsettoOc";
            this.cmbMorsettoOc.Size = new System.Drawing.Size(181, 21);
            this.cmbMorsettoOc.TabIndex = 27;
            // 
            // lblOcAssociaSett
            // 
            this.lblOcAssociaSett.AutoSize = true;
            this.lblOcAssociaSett.Location = new System.Drawing.Point(197, 49);
            this.lblOcAssociaSett.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOcAssociaSett.Name = "lblOcAssociaSett";
            this.lblOcAssociaSett.Size = new System.Drawing.Size(75, 13);
            this.lblOcAssociaSett.TabIndex = 40;
            this.lblOcAssociaSett.Text = "Associa settori";
            this.lblOcAssociaSett.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkLstOcAssSett
            // 
            this.chkLstOcAssSett.FormattingEnabled = true;
            this.chkLstOcAssSett.Location = new System.Drawing.Point(200, 71);
            this.chkLstOcAssSett.Name = "chkLstOcAssSett";
            this.chkLstOcAssSett.Size = new System.Drawing.Size(72, 169);
            this.chkLstOcAssSett.TabIndex = 39;
            // 
            // qTimeOc
            // 
            this.qTimeOc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeOc.Location = new System.Drawing.Point(8, 292);
            this.qTimeOc.Name = "qTimeOc";
            this.qTimeOc.Size = new System.Drawing.Size(180, 123);
            this.qTimeOc.TabIndex = 38;
            // 
            // chkOcLampeggia
            // 
            this.chkOcLampeggia.AutoSize = true;
            this.chkOcLampeggia.Location = new System.Drawing.Point(8, 269);
            this.chkOcLampeggia.Name = "chkOcLampeggia";
            this.chkOcLampeggia.Size = new System.Drawing.Size(78, 17);
            this.chkOcLampeggia.TabIndex = 37;
            this.chkOcLampeggia.Text = "Lampeggia";
            this.chkOcLampeggia.UseVisualStyleBackColor = true;
            // 
            // chkOcNormAttivo
            // 
            this.chkOcNormAttivo.AutoSize = true;
            this.chkOcNormAttivo.Location = new System.Drawing.Point(8, 246);
            this.chkOcNormAttivo.Name = "chkOcNormAttivo";
            this.chkOcNormAttivo.Size = new System.Drawing.Size(117, 17);
            this.chkOcNormAttivo.TabIndex = 36;
            this.chkOcNormAttivo.Text = "Normalmente attivo";
            this.chkOcNormAttivo.UseVisualStyleBackColor = true;
            // 
            // chkOcTipologia_3
            // 
            this.chkOcTipologia_3.FormattingEnabled = true;
            this.chkOcTipologia_3.Location = new System.Drawing.Point(464, 246);
            this.chkOcTipologia_3.Name = "chkOcTipologia_3";
            this.chkOcTipologia_3.Size = new System.Drawing.Size(180, 169);
            this.chkOcTipologia_3.TabIndex = 35;
            // 
            // chkOcTipologia_2
            // 
            this.chkOcTipologia_2.FormattingEnabled = true;
            this.chkOcTipologia_2.Location = new System.Drawing.Point(278, 246);
            this.chkOcTipologia_2.Name = "chkOcTipologia_2";
            this.chkOcTipologia_2.Size = new System.Drawing.Size(180, 169);
            this.chkOcTipologia_2.TabIndex = 34;
            // 
            // chkOcTipologia_1
            // 
            this.chkOcTipologia_1.FormattingEnabled = true;
            this.chkOcTipologia_1.Location = new System.Drawing.Point(464, 71);
            this.chkOcTipologia_1.Name = "chkOcTipologia_1";
            this.chkOcTipologia_1.Size = new System.Drawing.Size(180, 169);
            this.chkOcTipologia_1.TabIndex = 33;
            // 
            // chkOcTipologia_0
            // 
            this.chkOcTipologia_0.FormattingEnabled = true;
            this.chkOcTipologia_0.Location = new System.Drawing.Point(278, 71);
            this.chkOcTipologia_0.Name = "chkOcTipologia_0";
            this.chkOcTipologia_0.Size = new System.Drawing.Size(180, 169);
            this.chkOcTipologia_0.TabIndex = 32;
            // 
            // FrmConfLedSirena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 474);
            this.Controls.Add(this.grpOpzOc);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmConfLedSirena";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmConfLedSirena_Load);
            this.grpOpzOc.ResumeLayout(false);
            this.grpOpzOc.PerformLayout();
            this.grpOcAssFisico.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.GroupBox grpOpzOc;
        private System.Windows.Forms.Label lblOcParam;
        private System.Windows.Forms.Label lblOcFisico;
        private System.Windows.Forms.GroupBox grpOcAssFisico;
        private System.Windows.Forms.ComboBox cmbPosizioneOc;
        private System.Windows.Forms.ComboBox cmbNumeroSatOc;
        private System.Windows.Forms.ComboBox cmbMorsettoOc;
        private System.Windows.Forms.Label lblOcAssociaSett;
        private Raptor.MyUserControls.QCheckedListBox chkLstOcAssSett;
        private Raptor.MyUserControls.QTime qTimeOc;
        private System.Windows.Forms.CheckBox chkOcLampeggia;
        private System.Windows.Forms.CheckBox chkOcNormAttivo;
        private Raptor.MyUserControls.QCheckedListBox chkOcTipologia_3;
        private Raptor.MyUserControls.QCheckedListBox chkOcTipologia_2;
        private Raptor.MyUserControls.QCheckedListBox chkOcTipologia_1;
        private Raptor.MyUserControls.QCheckedListBox chkOcTipologia_0;
        private System.Windows.Forms.Label lblNumOcLogico;
        private System.Windows.Forms.Label lnlNumOcLogDesc;
        private System.Windows.Forms.TextBox txtUsciteStr;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnAnnullaAssegnazione;
    }
}
