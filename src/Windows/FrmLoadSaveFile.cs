/*
 * Small dialog that, depending on the ButtonType given to its constructor, loads or saves either
 * the full EEPROM image (.prg) or the touch and sensor data (.xml) of the RaptorEEprom it was
 * handed. LoadAction wires the two buttons to one pair of handlers, so btn1 handles the
 * programming file and btn2 the XML file, and only the direction changes. Each handler shows a
 * shared file dialog, moves the data through methods of the eeprom object and RaptorClass, reports
 * the outcome in a message box and usually closes the form. Loading a .prg can first replace the
 * eeprom with an upgraded or downgraded copy, which is also registered program-wide through
 * RaptorClass.SetNewEEprom.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Raptor.EEprom;
using System.IO;
using System.Diagnostics;
using System.Management;
using System.Xml;

namespace Raptor.Windows
{
    public class FrmLoadSaveFile: Form
    {
		/// <summary>
		/// Chooses in LoadAction whether the two buttons load from a file or save to one.
		/// </summary>
		public enum ButtonType {LOAD, SAVE}
		/// <summary>
		/// The eeprom read and written by every handler; EvtCaricaProg may replace it with a
		/// converted copy before loading.
		/// </summary>
		private RaptorEEprom eeprom;

        private System.ComponentModel.IContainer components;
        private Button btn1;
        private Button btn2;
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;

		/// <summary>
		/// Looks up the translated text for an Italian key through the main program's language
		/// manager.
		/// </summary>
		private static string _TL(string s)
        {
			return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }

        /// <summary>
        /// Controls must exist before LoadAction sets their texts and attaches handlers, so
        /// InitializeComponent runs first.
        /// </summary>
        public FrmLoadSaveFile(RaptorEEprom eeprom, ButtonType bt)
        {
            InitializeComponent();
            this.eeprom = eeprom;
			LoadAction(bt);
        }

		/// <summary>
		/// Handlers are subscribed once per form instance; button captions are the same for both
		/// directions, only the title and the attached handlers differ.
		/// </summary>
		private void LoadAction(ButtonType bt)
        {
            btn1.Text = _TL("Programmazione");
            btn2.Text = _TL("Chiavi/Radio");

            if (bt == ButtonType.LOAD)
            {
                Text = _TL("Carica da file");
                btn1.Click += EvtCaricaProg;
                btn2.Click += EvtCaricaXml;
			}
            else
            {
                Text = _TL("Salva su file");
                btn1.Click += EvtSalvaProg;
                btn2.Click += EvtSalvaXml;
            }

        }

		private void EvtCaricaProg(object sender, EventArgs e)
		{
			// Reset clears settings left by an earlier use of the shared dialog before the new
			// title, filter and folder are set.
			openFileDialog.Reset();
			openFileDialog.Title = _TL("Carica eeprom da file");
			openFileDialog.InitialDirectory = Application.StartupPath;
			openFileDialog.Filter = "PRG files (*.prg)|*.prg|All files (*.*)|*.*";
			openFileDialog.FilterIndex = 0;
			openFileDialog.RestoreDirectory = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				string nomeFile = openFileDialog.FileName;

				FileInfo fileInfo = new FileInfo(nomeFile);
				// The file size paired with the current VersioneEE decides a conversion: a
				// 22528-byte file while VersioneEE is 512 asks for a downgrade, a 24576-byte file
				// while it is 256 asks for an upgrade, and any other combination loads into the
				// current eeprom as it is. Declining either prompt returns without loading and
				// without closing the form.
				if (fileInfo.Length == 22528L && RaptorClass.VersioneEE == 512)
				{
					if (RaptorClass.ShowDowngradeMessage(_TL("Il file da caricare è in una versione precedente rispetto alla versione attuale. Per poter caricare il file è necessario per prima cosa effettuare un downgrade della versione attuale.")))
					{
						// The cast expects a version 512 eeprom to be a RaptorEEpromV2; the
						// converted object replaces both this form's field and the program-wide
						// eeprom.
						eeprom = RaptorClass.Downgrade_V2_V1((RaptorEEpromV2) eeprom);
						RaptorClass.SetNewEEprom(eeprom);
					}
                    else
                    { return; }
				}
                else if (fileInfo.Length == 24576L && RaptorClass.VersioneEE == 256)
				{
					if (RaptorClass.ShowUpgradeMessage(_TL("Il file da caricare è in una versione successiva rispetto alla versione attuale. Per poter caricare il file è necessario per prima cosa effettuare un upgrade della versione attuale.")))
					{
                        eeprom = RaptorClass.UpgradeEEprom_V1_V2(eeprom);
						RaptorClass.SetNewEEprom(eeprom);
					}
                    else
                    { return; }
                }

                // Loading runs after any conversion, so the file is read into an eeprom of the
                // version the size check paired it with.
                bool caricato = eeprom.LoadFromFile(nomeFile);
				Console.WriteLine(eeprom.ByteCount);
				
                // Description and dates are reset and the main form's labels refreshed whether or
                // not LoadFromFile succeeded; only the message that follows differs.
                eeprom.__DESCRIZIONE = _TL("\nProgrammazione caricata da file");
                eeprom.__DATA_ULTIMA_MODIFICA = "";
                eeprom.__DATA_ULTIMA_PROGRAMMAZIONE = "";

                Raptor.Windows.ActiveForm.LoadLabelEEprom(eeprom);
				if (caricato)
                { MessageBox.Show(_TL("EEprom caricata con successo"), _TL("Load eeprom"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
				else
                { MessageBox.Show(_TL("Errore caricamento EEprom"), _TL("Load eeprom"), MessageBoxButtons.OK, MessageBoxIcon.Error); }
			}

			// Also reached when the file dialog is cancelled.
			Close();
		}

        private void EvtSalvaProg(object sender, EventArgs e)
        {
            saveFileDialog.Reset();
            saveFileDialog.Title = _TL("Salva eeprom corrente su file");
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.InitialDirectory = Application.StartupPath;
            // Suggested name joins customer code, IDCentrale and EEPROM version: customer code C1,
            // IDCentrale 5 and version 512 give C1_eeprom_5_512.prg.
            saveFileDialog.FileName = RaptorClass.mainP.CodiceCliente
                + "_eeprom_" + RaptorClass.IDCentrale + "_" + RaptorClass.VersioneEE + ".prg";
            saveFileDialog.Filter = "PRG files (*.prg)|*.prg|All files (*.*)|*.*";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = true;

            // Process save file dialog box results
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Save document

                string nomeFile = saveFileDialog.FileName;

                // SaveToFile reports success as a bool, which only chooses between the two
                // messages.
                bool caric = eeprom.SaveToFile(nomeFile);

                Console.WriteLine(eeprom.ByteCount);
                if (caric)
                { MessageBox.Show(_TL("EEprom salvata con successo"), _TL("Save eeprom"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
                else
                { MessageBox.Show(_TL("Errore salvataggio EEprom"), _TL("Save eeprom"), MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }

            Close();
        }

        /// <summary>
        /// Reads an SDATA_V1 XML file, checks it belongs to the same IDCentrale, adapts the touch
        /// data to the current EEPROM version and writes touch and sensor data into the eeprom. Any
        /// exception, including a missing info element or FileType attribute, ends in the
        /// unrecognised-file-type message.
        /// </summary>
        private void EvtCaricaXml(object sender, EventArgs e)
        {
            try
            {
                openFileDialog.Reset();
                openFileDialog.Title = _TL("Carica da file");
                openFileDialog.InitialDirectory = Application.StartupPath;
                openFileDialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 0;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string nomeFile = openFileDialog.FileName;

                    XmlDocument doc = new XmlDocument();
                    // With no resolver, external resources referenced by the document, such as a
                    // DTD, are not fetched while parsing.
                    doc.XmlResolver = null;
                    string xml = System.IO.File.ReadAllText(openFileDialog.FileName);
                    doc.LoadXml(xml);
                    int idCentrale;
                    int versioneEE;
                    Dictionary<int, byte[]> datiTouch;
                    Dictionary<int, byte[]> datiSensori;
                    // Only the FileType attribute of the first info element is checked; any other
                    // value throws FILE_TYPE_ERR into the catch below.
                    if (doc.GetElementsByTagName("info").Item(0).Attributes["FileType"].Value == "SDATA_V1")
                    {
                        Dictionary<int, byte[]> datiSensoriAsArray;
                        eeprom.GetDatiTouchSensoriFromXml(doc, out idCentrale, out versioneEE, out datiTouch, out datiSensori, out datiSensoriAsArray);
                    }
                    else
                    { throw new Exception("FILE_TYPE_ERR"); }


                    // A file for a different IDCentrale is rejected before anything is written,
                    // and returning here leaves the form open.
                    if (idCentrale != RaptorClass.IDCentrale)
                    {
                        MessageBox.Show(_TL("Tipo centrale errato"), _TL("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Between versions 256 and 512 the touch data is moved by +2048 or -2048
                    // through ShiftDatiTouch; equal versions, or any other pair, keep it
                    // unchanged.
                    if (versioneEE != RaptorClass.VersioneEE)
                    {
                        if (versioneEE == 256 && RaptorClass.VersioneEE == 512)
                        {
                            datiTouch = RaptorClass.ShiftDatiTouch(datiTouch, 2048);
                        }
                        else if (versioneEE == 512 && RaptorClass.VersioneEE == 256)
                        {
                            datiTouch = RaptorClass.ShiftDatiTouch(datiTouch, -2048);
                        }
                    }
                    eeprom.SetDatiTouch(datiTouch);
                    // Sensor data passes through the eeprom's own array conversion before being
                    // stored.
                    eeprom.SetDatiSensoriAsArray(eeprom.GetDatiSensoriAsArray(datiSensori));
                    MessageBox.Show(_TL("Dati caricati con successo"), _TL("OK"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(_TL("Tipo file non riconosciuto") + "\n" + ex.Message, _TL("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Close();
        }

        /// <summary>
        /// Builds the touch and sensor XML from the eeprom for the current IDCentrale and version
        /// and saves it; any error is shown with its message and the form closes either way.
        /// </summary>
        private void EvtSalvaXml(object sender, EventArgs e)
        {
            try
            {
                saveFileDialog.Reset();
                saveFileDialog.Title = _TL("Salva su file");
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.InitialDirectory = Application.StartupPath;
                saveFileDialog.FileName = RaptorClass.mainP.CodiceCliente
                    + "_eeprom_" + RaptorClass.IDCentrale + "_" + RaptorClass.VersioneEE + ".xml";
                saveFileDialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.RestoreDirectory = true;

                // Process save file dialog box results
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    XmlDocument doc = eeprom.GetXmlDatiTouchSensori(RaptorClass.IDCentrale, RaptorClass.VersioneEE);
                    doc.Save(saveFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, _TL("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Close();
        }

        /// <summary>
        /// Designer components are released only on an explicit Dispose, not from the finalizer
        /// path.
        /// </summary>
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
            this.btn1 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // btn1
            // 
            this.btn1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn1.Location = new System.Drawing.Point(12, 12);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(155, 28);
            this.btn1.TabIndex = 21;
            this.btn1.Text = "prg";
            this.btn1.UseVisualStyleBackColor = true;
            // 
            // btn2
            // 
            this.btn2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn2.Location = new System.Drawing.Point(12, 46);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(155, 28);
            this.btn2.TabIndex = 20;
            this.btn2.Text = "xml";
            this.btn2.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // FrmLoadSaveFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(182, 87);
            this.Controls.Add(this.btn1);
            this.Controls.Add(this.btn2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FrmLoadSaveFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmLoadSaveFile";
            this.ResumeLayout(false);

        }
    }
}
