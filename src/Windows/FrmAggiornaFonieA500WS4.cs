using System;
using System.Drawing;
using System.Windows.Forms;
using Raptor;
using Raptor.Windows.Panels;
using Raptor.Class;
using QSoft;

namespace Raptor.Windows
{
    /// <summary>
    /// Form per l'aggiornamento delle fonie su A500WS4.
    /// Permette di scegliere tra fonie principali e fonie personalizzate.
    /// </summary>
    public class FrmAggiornaFonieA500WS4 : Form
    {
        private ActiveForm activeForm;
        private System.ComponentModel.IContainer components;
        private Button btnFonieA500Princ;
        private Button btnFonieA500Pers;

        /// <summary>
        /// Traduce la stringa nella lingua corrente
        /// </summary>
        private static string _TL(string s)
        {
            return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }

        /// <summary>
        /// Designer-style constructor: no ActiveForm is stored and the title keeps the untranslated
        /// designer text, while btnFonieA500Pers_Click calls activeForm.
        /// </summary>
        public FrmAggiornaFonieA500WS4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Costruttore con parametri
        /// </summary>
        /// <param name="activeForm">riferimento all'interfaccia grafica principale</param>
        public FrmAggiornaFonieA500WS4(ActiveForm activeForm)
        {
            InitializeComponent();
            
            // Kept so the custom messages button can hand its panel to the main window.
            this.activeForm = activeForm;
            
            // Imposta il titolo della finestra
            this.Text = _TL("Aggiorna fonie");
        }

        /// <summary>
        /// Click su pulsante fonie principali.
        /// Apre FrmAggiornamento per il download e l'aggiornamento delle fonie principali.
        /// </summary>
        private void btnFonieA500Princ_Click(object sender, EventArgs e)
        {
            // The skin is applied before translating, and both happen before ShowDialog so the
            // form opens already styled. ShowDialog is modal, so the user comes back to this form
            // afterwards.
            FrmAggiornamento frmAgg = new FrmAggiornamento(FrmAggiornamento.TipoAggiornamento.FoniePrincipaliA500WS4);
            
            // Applica lo skin corrente
            RaptorClass.mainP.GestoreSkin.ApplyToForm(frmAgg);
            
            // Traduci il form nella lingua corrente
            RaptorClass.mainP.GestoreLingua.TranslateForm(frmAgg, 160);
            
            frmAgg.ShowDialog();
        }

        /// <summary>
        /// Click su pulsante fonie personalizzate.
        /// Apre il pannello ctrlFonie per la gestione delle fonie personalizzate.
        /// </summary>
        private void btnFonieA500Pers_Click(object sender, EventArgs e)
        {
            // Crea il pannello sagoma 194x256 (larghezza x altezza) e lo mostra
            ctrlFonie pCtrlFonie = new ctrlFonie(194, 256);
            // The panel goes to the main window before this form closes, so it stays up after this
            // dialog is gone.
            activeForm.ShowPanel(pCtrlFonie);
            
            // Chiude questo form
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnFonieA500Princ = new Button();
            this.btnFonieA500Pers = new Button();
            this.SuspendLayout();
            // 
            // btnFonieA500Princ
            // 
            this.btnFonieA500Princ.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnFonieA500Princ.ImageAlign = ContentAlignment.TopCenter;
            this.btnFonieA500Princ.Location = new Point(12, 12);
            this.btnFonieA500Princ.Name = "btnFonieA500Princ";
            this.btnFonieA500Princ.Size = new Size(191, 24);
            this.btnFonieA500Princ.TabIndex = 40;
            this.btnFonieA500Princ.Text = "Fonie principali";
            this.btnFonieA500Princ.UseVisualStyleBackColor = true;
            this.btnFonieA500Princ.Click += new EventHandler(this.btnFonieA500Princ_Click);
            // 
            // btnFonieA500Pers
            // 
            this.btnFonieA500Pers.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnFonieA500Pers.ImageAlign = ContentAlignment.TopCenter;
            this.btnFonieA500Pers.Location = new Point(12, 42);
            this.btnFonieA500Pers.Name = "btnFonieA500Pers";
            this.btnFonieA500Pers.Size = new Size(191, 24);
            this.btnFonieA500Pers.TabIndex = 41;
            this.btnFonieA500Pers.Text = "Fonie personalizzate";
            this.btnFonieA500Pers.UseVisualStyleBackColor = true;
            this.btnFonieA500Pers.Click += new EventHandler(this.btnFonieA500Pers_Click);
            // 
            // FrmAggiornaFonieA500WS4
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(215, 77);
            this.Controls.Add(this.btnFonieA500Pers);
            this.Controls.Add(this.btnFonieA500Princ);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "FrmAggiornaFonieA500WS4";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Fonie A500WS4";
            this.ResumeLayout(false);
        }
    }
}
