/*
 * Parameter form for an A500 upgrade, or a C8/F8 one after EnableC8Style: the caller shows it,
 * then reads premuto_ok and the public controls (keyboard address 1 to 16, bus 1 to 2, Base or
 * Plus type). When RaptorClass.isEsprit() is true the Plus option and bus selector are hidden.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Raptor.Windows
{
    public class FrmUpgradeA500: Form
    {
        /// <summary>
        /// Set only by the start button, so it stays false when the form is closed any other way.
        /// </summary>
        public bool premuto_ok;

        private System.ComponentModel.IContainer components;
        private Label lblTipoKeyb;
        private GroupBox rdbPlus;
        private Label lblNBus;
        public NumericUpDown numBus;
        private Label lblIndirizzo;
        private Button btnStart;
        public NumericUpDown numKeyb;
        public RadioButton rdbTipoPlus;
        public RadioButton rdbTipoStd;

        private string _TL(string s) { return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s); }

        public FrmUpgradeA500()
        {
            InitializeComponent();
            Text = _TL("Upgrade A500");
            if (RaptorClass.isEsprit())
            {
                rdbTipoPlus.Hide();
                lblNBus.Hide();
                numBus.Hide();
            }
        }

        /// <summary>
        /// Hides keyboard type and bus controls, leaving only the address; call after construction.
        /// The titles set here are not passed through _TL.
        /// </summary>
        public void EnableC8Style()
        {
            lblTipoKeyb.Hide();
            rdbTipoPlus.Hide();
            rdbTipoStd.Hide();
            lblNBus.Hide();
            numBus.Hide();
            this.Text = "Upgrade C8";
            if(RaptorClass.FORCE_FSOFT_MODE) this.Text = "Upgrade F8";
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            premuto_ok = true;
            Close();
        }

        #region ""Codice generato da Progettazione Windows Form""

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
            this.lblTipoKeyb = new System.Windows.Forms.Label();
            this.rdbPlus = new System.Windows.Forms.GroupBox();
            this.rdbTipoStd = new System.Windows.Forms.RadioButton();
            this.rdbTipoPlus = new System.Windows.Forms.RadioButton();
            this.lblIndirizzo = new System.Windows.Forms.Label();
            this.numKeyb = new System.Windows.Forms.NumericUpDown();
            this.lblNBus = new System.Windows.Forms.Label();
            this.numBus = new System.Windows.Forms.NumericUpDown();
            this.btnStart = new System.Windows.Forms.Button();
            this.rdbPlus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numKeyb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBus)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTipoKeyb
            // 
            this.lblTipoKeyb.AutoSize = true;
            this.lblTipoKeyb.Location = new System.Drawing.Point(6, 52);
            this.lblTipoKeyb.Name = "lblTipoKeyb";
            this.lblTipoKeyb.Size = new System.Drawing.Size(65, 13);
            this.lblTipoKeyb.TabIndex = 0;
            this.lblTipoKeyb.Text = "Tipo tastiera";
            // 
            // rdbPlus
            // 
            this.rdbPlus.Controls.Add(this.numBus);
            this.rdbPlus.Controls.Add(this.lblNBus);
            this.rdbPlus.Controls.Add(this.numKeyb);
            this.rdbPlus.Controls.Add(this.lblIndirizzo);
            this.rdbPlus.Controls.Add(this.rdbTipoPlus);
            this.rdbPlus.Controls.Add(this.rdbTipoStd);
            this.rdbPlus.Controls.Add(this.lblTipoKeyb);
            this.rdbPlus.Location = new System.Drawing.Point(12, 12);
            this.rdbPlus.Name = "rdbPlus";
            this.rdbPlus.Size = new System.Drawing.Size(360, 174);
            this.rdbPlus.TabIndex = 1;
            this.rdbPlus.TabStop = false;
            this.rdbPlus.Text = "Parametri aggiornamento";
            // 
            // rdbTipoStd
            // 
            this.rdbTipoStd.AutoSize = true;
            this.rdbTipoStd.Checked = true;
            this.rdbTipoStd.Location = new System.Drawing.Point(101, 50);
            this.rdbTipoStd.Name = "rdbTipoStd";
            this.rdbTipoStd.Size = new System.Drawing.Size(49, 17);
            this.rdbTipoStd.TabIndex = 1;
            this.rdbTipoStd.TabStop = true;
            this.rdbTipoStd.Text = "Base";
            this.rdbTipoStd.UseVisualStyleBackColor = true;
            // 
            // rdbTipoPlus
            // 
            this.rdbTipoPlus.AutoSize = true;
            this.rdbTipoPlus.Location = new System.Drawing.Point(184, 50);
            this.rdbTipoPlus.Name = "rdbTipoPlus";
            this.rdbTipoPlus.Size = new System.Drawing.Size(45, 17);
            this.rdbTipoPlus.TabIndex = 2;
            this.rdbTipoPlus.Text = "Plus";
            this.rdbTipoPlus.UseVisualStyleBackColor = true;
            // 
            // lblIndirizzo
            // 
            this.lblIndirizzo.AutoSize = true;
            this.lblIndirizzo.Location = new System.Drawing.Point(6, 95);
            this.lblIndirizzo.Name = "lblIndirizzo";
            this.lblIndirizzo.Size = new System.Drawing.Size(45, 13);
            this.lblIndirizzo.TabIndex = 3;
            this.lblIndirizzo.Text = "Indirizzo";
            // 
            // numKeyb
            // 
            this.numKeyb.Location = new System.Drawing.Point(101, 93);
            this.numKeyb.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numKeyb.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numKeyb.Name = "numKeyb";
            this.numKeyb.Size = new System.Drawing.Size(80, 20);
            this.numKeyb.TabIndex = 4;
            this.numKeyb.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblNBus
            // 
            this.lblNBus.AutoSize = true;
            this.lblNBus.Location = new System.Drawing.Point(6, 140);
            this.lblNBus.Name = "lblNBus";
            this.lblNBus.Size = new System.Drawing.Size(36, 13);
            this.lblNBus.TabIndex = 5;
            this.lblNBus.Text = "N.Bus";
            // 
            // numBus
            // 
            this.numBus.Location = new System.Drawing.Point(101, 138);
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
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(97, 192);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(170, 32);
            this.btnStart.TabIndex = 5;
            this.btnStart.Text = "Avvia programmazione";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // FrmUpgradeA500
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 236);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.rdbPlus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmUpgradeA500";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upgrade A500";
            this.rdbPlus.ResumeLayout(false);
            this.rdbPlus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numKeyb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
