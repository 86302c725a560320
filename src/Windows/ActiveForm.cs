/*
 * Hosts the work area for one loaded EEprom image: a left column of collapsible button groups and
 * a right panel, pnlMain, that shows one control at a time. Button handlers build a panel or modal
 * form around the shared eeprom field. Panels go through ShowPanel, which first calls ClosePanel
 * to dispose the previous one and then skins, translates and docks the new one. Sync handlers ask
 * for a connection, wrap it in a ProtocolloA4 and hand it to ctrlSyncEEprom; on the SPOT path a
 * callback later swaps in a ctrlProgrammaEE held in spot_form. LoadLabelEEprom refreshes the title
 * bar from the constructor, SetNewEEprom and ShowPanel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Raptor.Windows.Panels;

namespace Raptor.Windows
{
	public class ActiveForm : Form
	{
		/// <summary>
		/// Static so that the static LoadLabelEEprom can also translate its strings through the
		/// main program's language manager.
		/// </summary>
		private static string _TL(string s)
        {
            return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }

        #region vars
        /// <summary>
        /// The image every panel and dialog opened here is built on; SetNewEEprom swaps it.
        /// </summary>
        private Raptor.EEprom.RaptorEEprom eeprom;
		/// <summary>
		/// Set only after a SPOT-ready callback has opened its panel, and cleared by every
		/// ClosePanel. The SPOT buttons do nothing while it is null.
		/// </summary>
		public  ctrlProgrammaEE   spot_form;

		private IContainer components;
		/// <summary>
		/// Holds at most one control at a time; ShowPanel clears it before adding the next.
		/// </summary>
		private Panel pnlMain;
		private SaveFileDialog saveFileDialog;
		private OpenFileDialog openFileDialog;
		public Button btnSpotSync;
		public CustomTooltip.BalloonToolTip balloonToolTip;
		private XPExplorerBar.Expando expProgCorr;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button btnManageEE;
		private System.Windows.Forms.Button btnArchivia;
		private XPExplorerBar.Expando expArchivio;
		private System.Windows.Forms.Button btnStorico;
		private System.Windows.Forms.Button btnSaveOnFile;
		private System.Windows.Forms.Button btnOpenFile;
		private XPExplorerBar.Expando expSync;
		private System.Windows.Forms.Button btnMonitor;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button4;
		public  XPExplorerBar.Expando expSpot;
		public System.Windows.Forms.Button btnEndSpotMode;
		private System.Windows.Forms.Button btnFonie;
		private XPExplorerBar.Expando expando1;
		private System.Windows.Forms.Panel panelAction;
		private System.Windows.Forms.ToolTip toolTip;
		public XPExplorerBar.Expando expService;
		private System.Windows.Forms.Button btnUpgradeFirmware;
		private System.Windows.Forms.Button btnUpdateMainFonie;
		private System.Windows.Forms.Button btnGMap;
		private Button btnFonieA500WS4;
		private Button btnUpdateSensW;

		#endregion

		public ActiveForm(Raptor.EEprom.RaptorEEprom eeprom)
		{
			InitializeComponent();
			this.eeprom = eeprom;
			LoadLabelEEprom(eeprom);

			//impostazione tl dei tooltips
			toolTip.RemoveAll();

			toolTip.SetToolTip(this.btnUpgradeFirmware,_TL("Aggiorna Firmware Centrale"));
			toolTip.SetToolTip(this.button1, _TL("Allinea PC"));
			toolTip.SetToolTip(this.button2, _TL("Allinea Centrale"));
			toolTip.SetToolTip(this.btnMonitor, _TL("Allineamento Spot"));
			toolTip.SetToolTip(this.button4, _TL("Modalità Realtime"));
			toolTip.SetToolTip(this.btnEndSpotMode,_TL("Termina SPOT"));
			toolTip.SetToolTip(this.btnUpdateMainFonie, _TL("Aggiorna fonie principali centrale"));

			this.expProgCorr.Text = _TL("EEprom Corrente");
			this.expArchivio.Text = _TL("Archivio  EEprom");
			this.expando1.Text = _TL("Altre Funzioni");
			this.expProgCorr.Text = _TL("EEprom Corrente");
			this.expSync.Text = _TL("Sincronizza EEprom");
			this.expSpot.Text = _TL("Operazioni SPOT");
			this.expService.Text = _TL("Service");

			// In this mode the SPOT alignment button is hidden and the main-voice update button is
			// taken out of the Service group, not just hidden.
			if (RaptorClass.FORCE_FSOFT_MODE)
			{
				btnMonitor.Hide();
				this.expService.Controls.Remove(this.btnUpdateMainFonie);
				this.btnFonieA500WS4.Text = "FONIE VENEZIA RADIO 4";
			}

			// Warns once, at construction, for images flagged with this property; nothing here
			// blocks editing.
			if (eeprom.__IS_WIXARD)
			{
				MessageBox.Show(_TL("Se effettui dei cambiamenti di programmazione da questo menù, non troverai più il cliente nella sezione WIXARD."), _TL("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}


		/// <summary>
		/// Keeps the form and its groups and only swaps the image. Panels already open keep the
		/// image they were built with until reopened.
		/// </summary>
		public void SetNewEEprom(Raptor.EEprom.RaptorEEprom eeprom)
		{
			this.eeprom = eeprom;
			LoadLabelEEprom(eeprom);
		} 

		private void ActiveForm_Load(object sender, EventArgs e)
		{
		
		}


		public void btnManageEE_Click(object sender, EventArgs e)
		{
			ctrlProgrammaEE ctrl = new ctrlProgrammaEE(eeprom,this);

			// The debug label appears only when a file named "debug" exists in the current working
			// directory.
			if (System.IO.File.Exists(".\\debug"))
			{
				ctrl.lblDebugEEprom.Show();
			}
			ShowPanel(ctrl);
		}


		/// <summary>
		/// Each timestamp must be a string of at least 14 characters laid out as YYYYMMDDhhmmss. It
		/// is rewritten as "DD/MM/YYYY hh:mm:ss" by taking fixed substrings. An empty string skips
		/// its part of the label. A non-empty string shorter than 14 characters makes Substring
		/// throw.
		/// </summary>
		public static void LoadLabelEEprom(CoreLib.EEProm.EEProm eeprom)
		{
			string ver = eeprom.__DATA_ULTIMA_MODIFICA;
			string max_ver  = eeprom.__DATA_ULTIMA_PROGRAMMAZIONE;
			string data_ver = "";

			if (ver != "")
			{
				data_ver = "" +
					ver.Substring(6, 2) + "/" +
					ver.Substring(4, 2) + "/" +
					ver.Substring(0, 4) + " " +
					ver.Substring(8, 2) + ":" +
					ver.Substring(10, 2) + ":" +
					ver.Substring(12, 2);
			}

			string data_ult_prog = "";

			if (max_ver != "")
			{
				data_ult_prog = "" +
					max_ver.Substring(6, 2) + "/" +
					max_ver.Substring(4, 2) + "/" +
					max_ver.Substring(0, 4) + " " +
					max_ver.Substring(8, 2) + ":" +
					max_ver.Substring(10, 2) + ":" +
					max_ver.Substring(12, 2);
			}

			string displ_txt;

			// The client code is zero-padded to six digits, so 42 shows as "000042".
			displ_txt = string.Format(_TL("Cliente: {0} Tipo centrale: {1} Versione eeprom: {2}  {3}") + "\n",
					 RaptorClass.mainP.CodiceCliente.ToString().PadLeft(6,'0'),
					 eeprom.__DESCRIZIONE_CENTRALE, RaptorClass.VersionIntToString(eeprom.__VERSIONE_EEPROM),
					 eeprom.__DESCRIZIONE);

			if (data_ver != "")
				displ_txt += (_TL("Data ultimo salvataggio:") + " " + data_ver);

			if (data_ult_prog != "")
				displ_txt += ( "   ---   " + _TL("Data ultima programmazione:")+ " " + data_ult_prog);

			// The title bar label may not exist yet, so the text is set only when it does.
			if(RaptorClass.mainP.LblTitleBar != null)
				RaptorClass.mainP.LblTitleBar.Text = displ_txt;
		}

		public void ShowPanel(Control myControl) { ShowPanel(myControl, false); }
		/// <summary>
		/// ClosePanel runs first, so the old panel is disposed and spot_form is cleared before
		/// anything new is shown. A null control still closes the old panel and refreshes the
		/// label.
		/// </summary>
		public void ShowPanel(Control myControl,bool show_spot) 
		{
			ClosePanel();

			// ClosePanel has just hidden the SPOT group; this line shows it again only for SPOT
			// panels.
			expSpot.Visible = show_spot;
			if (show_spot)
				expService.Collapse();

			LoadLabelEEprom(eeprom);
			if (myControl==null) return; 

			RaptorClass.mainP.GestoreSkin.ApplyToControl(myControl);
			// The new panel is skinned and translated before it is added, so it first appears
			// already styled.
			RaptorClass.mainP.GestoreLingua.TranslateForm(myControl, 160);
			
			pnlMain.Controls.Clear();
			pnlMain.Controls.Add(myControl);
			myControl.Dock = DockStyle.Fill;

			// Keeps the host panel no taller than the form.
			if (pnlMain.Height > Height)
			{
				pnlMain.Height = Height;
			}

			// Panels implementing PreShowMethod get PreShow called after docking and before Show,
			// so they can act on their final size.
			if (myControl is Raptor.Windows.Panels.PreShowMethod)
			{
				((PreShowMethod)myControl).PreShow();
			}
			
			myControl.Show();

		
		}

		public void HideSpotPanel() { expSpot.Hide(); }
		public void ShowSpotPanel() { expSpot.Show(); }

		/// <summary>
		/// Disposing the hosted control also removes it from pnlMain.Controls, leaving the area
		/// empty until the next ShowPanel.
		/// </summary>
		public void ClosePanel()
		{
			if (pnlMain.Controls.Count > 0)
				if (pnlMain.Controls[0] != null)
					pnlMain.Controls[0].Dispose();

			spot_form = null;
			
			HideSpotPanel();
		}

		private void btnStorico_Click(object sender, EventArgs e)
		{
			ctrlShowLogDBEEprom ctrl = new ctrlShowLogDBEEprom(eeprom);
			ShowPanel(ctrl);
		}

		/// <summary>
		/// Opens an ONLINE sync panel. Switching to SPOT mode happens later, in SyncEvent, once the
		/// panel reports that SPOT is ready.
		/// </summary>
		private void btnMonitor_Click(object sender, EventArgs e)
		{
			ClosePanel();

			CoreLib.Forms.FrmChooseConnection frm = new CoreLib.Forms.FrmChooseConnection(RaptorClass.mainP);
			RaptorClass.mainP.GestoreSkin.ApplyToForm(frm);
			frm.ShowDialog();
			
			if (frm.premuto_ok)
			{
				CoreLib.Connections.IConnectable ic = frm.Connection;
				CoreLib.Connections.ProtocolloA4 pa4 = new CoreLib.Connections.ProtocolloA4(ic);

				ctrlSyncEEprom ctrl = new ctrlSyncEEprom(ctrlSyncEEprom.SyncOperations.ONLINE, eeprom, pa4);
				ctrl.SetEvent(new Raptor.Windows.Panels.ctrlSyncEEprom.OnProgress(SyncEvent));
				ShowPanel(ctrl, false);
			}
		}

		/// <summary>
		/// Only SPOT_READY is handled; other event types are ignored. The connection must still be
		/// open, otherwise the user gets a warning and no SPOT panel opens.
		/// </summary>
		private void SyncEvent(Raptor.Windows.Panels.ctrlSyncEEprom.TipoEvento t,CoreLib.Connections.ProtocolloA4 pa4)
		{
			if (t == Raptor.Windows.Panels.ctrlSyncEEprom.TipoEvento.SPOT_READY)
			{
				if (pa4 != null && pa4.isConnected())
				{
					ctrlProgrammaEE ctrl = new ctrlProgrammaEE(eeprom, pa4,null);
					ShowSpotPanel();
					ShowPanel(ctrl, true);
					// Must come after ShowPanel, because ShowPanel calls ClosePanel, which resets
					// spot_form to null.
					spot_form = ctrl;
				}
				else
				{
					MessageBox.Show(_TL("Impossibile passare alla modalità SPOT.\nLa connessione non è stata stabilita"), _TL("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		private void button4_Click_1(object sender, EventArgs e)
		{
			ClosePanel();
			// The name file is refreshed from the current image before the realtime panel opens,
			// so the realtime view can read up-to-date names from it.
			SaveRealTimeNameFromEEprom();

			CoreLib.Forms.FrmChooseConnection frm = new CoreLib.Forms.FrmChooseConnection(RaptorClass.mainP);
			RaptorClass.mainP.GestoreSkin.ApplyToForm(frm);
			frm.ShowDialog();
			if (frm.premuto_ok)
			{
				CoreLib.Connections.IConnectable ic = frm.Connection;
				CoreLib.Connections.ProtocolloA4 pa4 = new CoreLib.Connections.ProtocolloA4(ic);
				ctrlRealTime ctrl = new ctrlRealTime(eeprom, pa4,this);
				ShowPanel(ctrl, false);
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			ctrlPrint ctrl = new ctrlPrint(eeprom);
			ShowPanel(ctrl);
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// If the image's checksum differs from the one saved at the last archive, the download
			// would overwrite unsaved edits. The user must confirm; answering No stops before any
			// connection is chosen.
			if ((eeprom.GetGCRC() != RaptorClass.last_save_crc) &&
				(MessageBox.Show(
					_TL("Ci sono modifiche non salvate che andranno perdute allineando il pc alla centrale.\nContinuare ugualmente?"),
					_TL("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No))
				return;

			CoreLib.Forms.FrmChooseConnection frm = new CoreLib.Forms.FrmChooseConnection(RaptorClass.mainP);
			RaptorClass.mainP.GestoreSkin.ApplyToForm(frm);
			frm.ShowDialog();
			if (frm.premuto_ok)
			{
				CoreLib.Connections.IConnectable ic = frm.Connection;

				ctrlSyncEEprom ctrl = new ctrlSyncEEprom(ctrlSyncEEprom.SyncOperations.DOWNLOAD, eeprom, new CoreLib.Connections.ProtocolloA4(ic));
				ShowPanel(ctrl);
			}
		}

		/// <summary>
		/// Sends the PC image to the panel. Unlike the download, there is no unsaved-changes check.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			CoreLib.Forms.FrmChooseConnection frm = new CoreLib.Forms.FrmChooseConnection(RaptorClass.mainP);
			RaptorClass.mainP.GestoreSkin.ApplyToForm(frm);
			frm.ShowDialog();
			if (frm.premuto_ok)
			{
				CoreLib.Connections.IConnectable ic = frm.Connection;
				
				ctrlSyncEEprom ctrl = new ctrlSyncEEprom(ctrlSyncEEprom.SyncOperations.UPLOAD, eeprom, new CoreLib.Connections.ProtocolloA4(ic));
				ShowPanel(ctrl);
			}
		}

		private void btnArchivia_Click(object sender, EventArgs e)
		{
			CoreLib.Forms.FrmInput frm = new CoreLib.Forms.FrmInput(RaptorClass.mainP.GestoreLingua, _TL("Nota archiviazione"));
			frm.ShowDialog(this);
			if (frm.premuto_ok)
			{
				// Only a successful database save updates last_save_crc and the current PID. That
				// marks the image as saved, so a later download won't ask for confirmation.
				if (eeprom.SaveToDB(RaptorClass.mainP.CodiceCliente,
					RaptorClass.IDCentrale,
					RaptorClass.VersioneEE,
					frm.txtInput.Text))
				{
					RaptorClass.last_save_crc = eeprom.GetGCRC();
					RaptorClass.mainP.CurrentPID = CoreLib.EEProm.BITMAP8.GetAsciiString(eeprom.avs_manager_pid);
					
					//salva il nome utente
					SaveRealTimeNameFromEEprom();
					
					MessageBox.Show(_TL("Salvataggio avvenuto con successo"), _TL("EEProm memorizzata"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show(_TL("Errore salvataggio eeprom"), _TL("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// The file name is built from the panel ID and the client code, so each panel of each
		/// client has its own file. An existing file is loaded first, and only the numbered entries
		/// written here are replaced; other content is kept. Any exception is reported in a message
		/// box and nothing is thrown.
		/// </summary>
		private void SaveRealTimeNameFromEEprom()
		{
			try
			{
				//costruisci il nome del file
				string name = ".\\Languages\\IT." + RaptorClass.IDCentrale.ToString() + "." + RaptorClass.mainP.CodiceCliente + ".realtimeString.xml";

				DataSet ds = new DataSet();

				if (System.IO.File.Exists(name))
				{
					ds.ReadXml(name);
				}

				for (int i = 0; i < Raptor.EEprom.RaptorEEprom.MAX_ZONE; i++)
				{
					string nome = eeprom.GetNomeZona(i);
					// Entries are numbered from 1, so eeprom index 0 is stored as numero 1.
					ImpostaNome(ds, "zone", i + 1, nome);
				}

				for (int i = 0; i < Raptor.EEprom.RaptorEEprom.MAX_OC; i++)
				{
					string nome = eeprom.GetNomeOc(i);
					ImpostaNome(ds, "oc", i + 1, nome);
				}

				for (int i = 0; i < eeprom.stringheEep.utente.Length; i++)
				{
					string nome = eeprom.GetNomeUtente(i);
					ImpostaNome(ds, "utenti", i + 1, nome);
				}

				for (int i = 0; i < eeprom.stringhe.settore.Length; i++)
				{
					string nome = eeprom.GetNomeSettore(i);
					ImpostaNome(ds, "settori", i + 1, nome);
				}

				ds.WriteXml(name);
			}
			catch (Exception ex)
			{
				MessageBox.Show(_TL("Esportazione nomi avvenuta con errori:\n") + ex.Message, _TL("Errore Esportazione"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Upserts one name. It reuses or creates the table named after the category and adds the
		/// numero and nome columns if missing. Then it overwrites the name in every row whose
		/// numero matches, or adds a new row if none does. Numbers are compared as strings.
		/// </summary>
		private DataSet ImpostaNome(DataSet ds, string tipologia, int ns, string nome)
		{
			try
			{
				DataTable dt;
				if (ds.Tables.Contains(tipologia))
				{
					dt = ds.Tables[tipologia];
				}
				else
				{
					dt = ds.Tables.Add(tipologia);
				}

				if (!dt.Columns.Contains("numero"))
				{
					dt.Columns.Add("numero");
				}

				if (!dt.Columns.Contains("nome"))
				{
					dt.Columns.Add("nome");
				}

				bool trovato = false;

				foreach (DataRow dr in dt.Rows)
				{
					// Duplicate rows with the same number are all updated, not just the first.
					if (dr["numero"].ToString() == ns.ToString())
					{
						dr["nome"] = nome;
						trovato = true;
					}
				}

				if (!trovato)
				{
					DataRow newdr = dt.Rows.Add();
					newdr["numero"] = ns.ToString();
					newdr["nome"] = nome;
				}

				return ds;
			}
			catch
			{
				// Any failure returns a new empty DataSet; the passed-in one may already be partly
				// updated.
				return new DataSet();
			}
		}

		private void btnSaveOnFile_Click(object sender, EventArgs e)
		{
			ClosePanel();
			// Save and load share one dialog; ButtonType picks the direction.
			FrmLoadSaveFile frmXML = new FrmLoadSaveFile(eeprom, FrmLoadSaveFile.ButtonType.SAVE);
			RaptorClass.mainP.GestoreSkin.ApplyToForm(frmXML);
			frmXML.ShowDialog();
		}

		/// <summary>
		/// Wired to btnOpenFile in the designer code, despite the name.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			ClosePanel();
			FrmLoadSaveFile frmXML = new FrmLoadSaveFile(eeprom, FrmLoadSaveFile.ButtonType.LOAD);
			RaptorClass.mainP.GestoreSkin.ApplyToForm(frmXML);
			frmXML.ShowDialog();
		}

		private void btnSpotSync_Click(object sender, EventArgs e)
		{
			if (spot_form != null)
			{
				spot_form.SyncNow();
			}
		}

		private void btnEndSpotMode_Click(object sender, EventArgs e)
		{
			if (spot_form != null)
			{
				// The SPOT panel is finalized before it is disposed by ClosePanel. ClosePanel also
				// clears spot_form and hides the SPOT group.
				spot_form.FinalizeSpotMode();
				ClosePanel();
			}	
		}

		private void btnFonie_Click(object sender, EventArgs e)
		{
			ctrlFonie ctrl = new ctrlFonie(eeprom);
			ShowPanel(ctrl);
		}

		private void btnFonieA500WS4_Click(object sender, EventArgs e)
		{
			ClosePanel();
			FrmAggiornaFonieA500WS4 frm = new FrmAggiornaFonieA500WS4(this);
			RaptorClass.mainP.GestoreLingua.TranslateForm(frm);
			RaptorClass.mainP.GestoreSkin.ApplyToForm(frm);
			frm.ShowDialog();
		}


		private void btnUpgradeFirmware_Click(object sender, EventArgs e)
		{
			ClosePanel();
			FrmAggiornaFirmware frm = new FrmAggiornaFirmware();
			RaptorClass.mainP.GestoreLingua.TranslateForm(frm);
			RaptorClass.mainP.GestoreSkin.ApplyToForm(frm);
			frm.ShowDialog();
		}

		private void btnConfig_Click(object sender, EventArgs e)
		{

		}

		private void btnUpdateMainFonie_Click(object sender, EventArgs e)
		{
			ClosePanel();
			FrmAggiornamento frm = new FrmAggiornamento(FrmAggiornamento.TipoAggiornamento.FoniePrincipali);
			RaptorClass.mainP.GestoreSkin.ApplyToForm(frm);
			// The value 160 is passed to TranslateForm here and in ShowPanel, and omitted for the
			// firmware and A500WS4 dialogs.
			RaptorClass.mainP.GestoreLingua.TranslateForm(frm,160);
			frm.ShowDialog();	
		}

		private void btnUpdateSensW_Click(object sender, EventArgs e)
		{
			ClosePanel();
			FrmAggiornaFWRadio frm = new FrmAggiornaFWRadio(eeprom);
			RaptorClass.mainP.GestoreSkin.ApplyToForm(frm);
			RaptorClass.mainP.GestoreLingua.TranslateForm(frm,160);
			frm.ShowDialog();
		}

		private void btnGMap_Click(object sender, EventArgs e)
		{
			Raptor.Windows.XWeb.ctrlXWeb ctrl = new Raptor.Windows.XWeb.ctrlXWeb(eeprom);
			ShowPanel(ctrl);
		}

		private void btnUpdateA500_Click(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Disposes the designer component container, which owns the ToolTip, before the base form
		/// cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Il contenuto del metodo
		/// non deve essere modificato utilizzando l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.balloonToolTip = new CustomTooltip.BalloonToolTip();
			this.expando1 = new XPExplorerBar.Expando();
			this.btnFonie = new System.Windows.Forms.Button();
			this.btnGMap = new System.Windows.Forms.Button();
			this.btnFonieA500WS4 = new System.Windows.Forms.Button();
			this.expProgCorr = new XPExplorerBar.Expando();
			this.btnManageEE = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnArchivia = new System.Windows.Forms.Button();
			this.expSync = new XPExplorerBar.Expando();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.btnMonitor = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.expSpot = new XPExplorerBar.Expando();
			this.btnSpotSync = new System.Windows.Forms.Button();
			this.btnEndSpotMode = new System.Windows.Forms.Button();
			this.expArchivio = new XPExplorerBar.Expando();
			this.btnStorico = new System.Windows.Forms.Button();
			this.btnOpenFile = new System.Windows.Forms.Button();
			this.btnSaveOnFile = new System.Windows.Forms.Button();
			this.panelAction = new System.Windows.Forms.Panel();
			this.expService = new XPExplorerBar.Expando();
			this.btnUpgradeFirmware = new System.Windows.Forms.Button();
			this.btnUpdateMainFonie = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnUpdateSensW = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
			this.expando1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expProgCorr)).BeginInit();
			this.expProgCorr.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expSync)).BeginInit();
			this.expSync.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expSpot)).BeginInit();
			this.expSpot.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expArchivio)).BeginInit();
			this.expArchivio.SuspendLayout();
			this.panelAction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expService)).BeginInit();
			this.expService.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.balloonToolTip.SetBalloonText(this.pnlMain, null);
			this.pnlMain.Location = new System.Drawing.Point(170, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(580, 800);
			this.pnlMain.TabIndex = 1;
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "openFileDialog1";
			// 
			// balloonToolTip
			// 
			this.balloonToolTip.BackColor = System.Drawing.SystemColors.Info;
			this.balloonToolTip.ForeColor = System.Drawing.SystemColors.InfoText;
			this.balloonToolTip.Title = "";
			// 
			// expando1
			// 
			this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.expando1.Animate = true;
			this.balloonToolTip.SetBalloonText(this.expando1, null);
			this.expando1.ExpandedHeight = 128;
			this.expando1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.btnFonie,
            this.btnGMap,
            this.btnFonieA500WS4});
			this.expando1.Location = new System.Drawing.Point(3, 249);
			this.expando1.Name = "expando1";
			this.expando1.Size = new System.Drawing.Size(161, 128);
			this.expando1.TabIndex = 10;
			this.expando1.Text = "Altre Funzioni";
			this.expando1.TitleImage = Raptor.Properties.Resources.kmixdocked_mute;
			// 
			// btnFonie
			// 
			this.btnFonie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.btnFonie, null);
			this.btnFonie.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnFonie.Location = new System.Drawing.Point(12, 37);
			this.btnFonie.Name = "btnFonie";
			this.btnFonie.Size = new System.Drawing.Size(142, 24);
			this.btnFonie.TabIndex = 20;
			this.btnFonie.Text = "FONIE";
			this.btnFonie.UseVisualStyleBackColor = true;
			this.btnFonie.Click += new System.EventHandler(this.btnFonie_Click);
			// 
			// btnGMap
			// 
			this.btnGMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.btnGMap, null);
			this.btnGMap.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnGMap.Location = new System.Drawing.Point(12, 97);
			this.btnGMap.Name = "btnGMap";
			this.btnGMap.Size = new System.Drawing.Size(142, 24);
			this.btnGMap.TabIndex = 23;
			this.btnGMap.Text = "X-WEB";
			this.btnGMap.UseVisualStyleBackColor = true;
			this.btnGMap.Click += new System.EventHandler(this.btnGMap_Click);
			// 
			// btnFonieA500WS4
			// 
			this.btnFonieA500WS4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.btnFonieA500WS4, null);
			this.btnFonieA500WS4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnFonieA500WS4.Location = new System.Drawing.Point(12, 67);
			this.btnFonieA500WS4.Name = "btnFonieA500WS4";
			this.btnFonieA500WS4.Size = new System.Drawing.Size(142, 24);
			this.btnFonieA500WS4.TabIndex = 24;
			this.btnFonieA500WS4.Text = "FONIE A500WS4 PLUS";
			this.btnFonieA500WS4.UseVisualStyleBackColor = true;
			this.btnFonieA500WS4.Click += new System.EventHandler(this.btnFonieA500WS4_Click);
			// 
			// expProgCorr
			// 
			this.expProgCorr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.expProgCorr.Animate = true;
			this.expProgCorr.AutoLayout = true;
			this.balloonToolTip.SetBalloonText(this.expProgCorr, null);
			this.expProgCorr.ExpandedHeight = 128;
			this.expProgCorr.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.expProgCorr.Items.AddRange(new System.Windows.Forms.Control[] {
            this.btnManageEE,
            this.btnPrint,
            this.btnArchivia});
			this.expProgCorr.Location = new System.Drawing.Point(3, 3);
			this.expProgCorr.Name = "expProgCorr";
			this.expProgCorr.Size = new System.Drawing.Size(161, 128);
			this.expProgCorr.TabIndex = 5;
			this.expProgCorr.Text = "EEprom Corrente";
			this.expProgCorr.TitleImage = Raptor.Properties.Resources.kpaint;
			// 
			// btnManageEE
			// 
			this.btnManageEE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.btnManageEE, null);
			this.btnManageEE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnManageEE.Location = new System.Drawing.Point(12, 37);
			this.btnManageEE.Name = "btnManageEE";
			this.btnManageEE.Size = new System.Drawing.Size(142, 24);
			this.btnManageEE.TabIndex = 7;
			this.btnManageEE.Text = "Mostra/Modifica";
			this.btnManageEE.UseVisualStyleBackColor = true;
			this.btnManageEE.Click += new System.EventHandler(this.btnManageEE_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.btnPrint, null);
			this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPrint.Location = new System.Drawing.Point(12, 65);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(142, 24);
			this.btnPrint.TabIndex = 9;
			this.btnPrint.Text = "Stampa progr.";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnArchivia
			// 
			this.btnArchivia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.btnArchivia, null);
			this.btnArchivia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnArchivia.Location = new System.Drawing.Point(12, 93);
			this.btnArchivia.Name = "btnArchivia";
			this.btnArchivia.Size = new System.Drawing.Size(142, 24);
			this.btnArchivia.TabIndex = 10;
			this.btnArchivia.Text = "Archivia / Salva";
			this.btnArchivia.UseVisualStyleBackColor = true;
			this.btnArchivia.Click += new System.EventHandler(this.btnArchivia_Click);
			// 
			// expSync
			// 
			this.expSync.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.expSync.Animate = true;
			this.expSync.AutoLayout = true;
			this.balloonToolTip.SetBalloonText(this.expSync, null);
			this.expSync.ExpandedHeight = 156;
			this.expSync.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.expSync.Items.AddRange(new System.Windows.Forms.Control[] {
            this.button1,
            this.button2,
            this.btnMonitor,
            this.button4});
			this.expSync.Location = new System.Drawing.Point(3, 373);
			this.expSync.Name = "expSync";
			this.expSync.Size = new System.Drawing.Size(161, 156);
			this.expSync.TabIndex = 7;
			this.expSync.Text = "Sincronizza EEprom";
			this.expSync.TitleImage = Raptor.Properties.Resources.usb;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.button1, null);
			this.button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.button1.Location = new System.Drawing.Point(12, 37);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(142, 24);
			this.button1.TabIndex = 13;
			this.button1.Text = "Allinea PC";
			this.toolTip.SetToolTip(this.button1, "Allinea PC");
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.button2, null);
			this.button2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.button2.Location = new System.Drawing.Point(12, 65);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(142, 24);
			this.button2.TabIndex = 14;
			this.button2.Text = "Allinea CENTRALE";
			this.toolTip.SetToolTip(this.button2, "Allinea Centrale");
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// btnMonitor
			// 
			this.btnMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.btnMonitor, null);
			this.btnMonitor.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnMonitor.Location = new System.Drawing.Point(12, 93);
			this.btnMonitor.Name = "btnMonitor";
			this.btnMonitor.Size = new System.Drawing.Size(142, 24);
			this.btnMonitor.TabIndex = 12;
			this.btnMonitor.Text = "Allineamento SPOT";
			this.toolTip.SetToolTip(this.btnMonitor, "Allineamento Spot");
			this.btnMonitor.UseVisualStyleBackColor = true;
			this.btnMonitor.Click += new System.EventHandler(this.btnMonitor_Click);
			// 
			// button4
			// 
			this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.button4, null);
			this.button4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.button4.Location = new System.Drawing.Point(12, 121);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(142, 24);
			this.button4.TabIndex = 15;
			this.button4.Text = "Modalità REALTIME";
			this.toolTip.SetToolTip(this.button4, "Modalità Realtime");
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click_1);
			// 
			// expSpot
			// 
			this.expSpot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.expSpot.Animate = true;
			this.expSpot.AutoLayout = true;
			this.balloonToolTip.SetBalloonText(this.expSpot, null);
			this.expSpot.ExpandedHeight = 99;
			this.expSpot.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.expSpot.Items.AddRange(new System.Windows.Forms.Control[] {
            this.btnSpotSync,
            this.btnEndSpotMode});
			this.expSpot.Location = new System.Drawing.Point(3, 566);
			this.expSpot.Name = "expSpot";
			this.expSpot.Size = new System.Drawing.Size(161, 99);
			this.expSpot.TabIndex = 9;
			this.expSpot.Text = "Operazioni SPOT";
			this.expSpot.TitleImage = Raptor.Properties.Resources.cache;
			this.expSpot.Visible = false;
			// 
			// btnSpotSync
			// 
			this.btnSpotSync.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.btnSpotSync, null);
			this.btnSpotSync.Image = Raptor.Properties.Resources.noatunloopsong;
			this.btnSpotSync.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSpotSync.Location = new System.Drawing.Point(12, 37);
			this.btnSpotSync.Name = "btnSpotSync";
			this.btnSpotSync.Size = new System.Drawing.Size(142, 24);
			this.btnSpotSync.TabIndex = 17;
			this.btnSpotSync.Text = "Sincronizza";
			this.btnSpotSync.UseVisualStyleBackColor = true;
			this.btnSpotSync.Click += new System.EventHandler(this.btnSpotSync_Click);
			// 
			// btnEndSpotMode
			// 
			this.btnEndSpotMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.btnEndSpotMode, null);
			this.btnEndSpotMode.Image = Raptor.Properties.Resources.bottom;
			this.btnEndSpotMode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEndSpotMode.Location = new System.Drawing.Point(12, 65);
			this.btnEndSpotMode.Name = "btnEndSpotMode";
			this.btnEndSpotMode.Size = new System.Drawing.Size(142, 23);
			this.btnEndSpotMode.TabIndex = 20;
			this.btnEndSpotMode.Text = "fine mod. SPOT";
			this.toolTip.SetToolTip(this.btnEndSpotMode, "Termina SPOT");
			this.btnEndSpotMode.UseVisualStyleBackColor = true;
			this.btnEndSpotMode.Click += new System.EventHandler(this.btnEndSpotMode_Click);
			// 
			// expArchivio
			// 
			this.expArchivio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.expArchivio.Animate = true;
			this.expArchivio.AutoLayout = true;
			this.balloonToolTip.SetBalloonText(this.expArchivio, null);
			this.expArchivio.ExpandedHeight = 128;
			this.expArchivio.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.expArchivio.Items.AddRange(new System.Windows.Forms.Control[] {
            this.btnStorico,
            this.btnOpenFile,
            this.btnSaveOnFile});
			this.expArchivio.Location = new System.Drawing.Point(3, 126);
			this.expArchivio.Name = "expArchivio";
			this.expArchivio.Size = new System.Drawing.Size(161, 128);
			this.expArchivio.TabIndex = 6;
			this.expArchivio.Text = "Archivio  EEprom";
			this.expArchivio.TitleImage = Raptor.Properties.Resources.kcmprocessor;
			// 
			// btnStorico
			// 
			this.btnStorico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.btnStorico, null);
			this.btnStorico.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnStorico.Location = new System.Drawing.Point(12, 37);
			this.btnStorico.Name = "btnStorico";
			this.btnStorico.Size = new System.Drawing.Size(142, 24);
			this.btnStorico.TabIndex = 17;
			this.btnStorico.Text = "Archivio DB";
			this.btnStorico.UseVisualStyleBackColor = true;
			this.btnStorico.Click += new System.EventHandler(this.btnStorico_Click);
			// 
			// btnOpenFile
			// 
			this.btnOpenFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.btnOpenFile, null);
			this.btnOpenFile.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnOpenFile.Location = new System.Drawing.Point(12, 65);
			this.btnOpenFile.Name = "btnOpenFile";
			this.btnOpenFile.Size = new System.Drawing.Size(142, 24);
			this.btnOpenFile.TabIndex = 19;
			this.btnOpenFile.Text = "Carica da file";
			this.btnOpenFile.UseVisualStyleBackColor = true;
			this.btnOpenFile.Click += new System.EventHandler(this.button4_Click);
			// 
			// btnSaveOnFile
			// 
			this.btnSaveOnFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.btnSaveOnFile, null);
			this.btnSaveOnFile.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnSaveOnFile.Location = new System.Drawing.Point(12, 93);
			this.btnSaveOnFile.Name = "btnSaveOnFile";
			this.btnSaveOnFile.Size = new System.Drawing.Size(142, 24);
			this.btnSaveOnFile.TabIndex = 18;
			this.btnSaveOnFile.Text = "Salva su file";
			this.btnSaveOnFile.UseVisualStyleBackColor = true;
			this.btnSaveOnFile.Click += new System.EventHandler(this.btnSaveOnFile_Click);
			// 
			// panelAction
			// 
			this.panelAction.AutoScroll = true;
			this.balloonToolTip.SetBalloonText(this.panelAction, null);
			this.panelAction.Controls.Add(this.expando1);
			this.panelAction.Controls.Add(this.expArchivio);
			this.panelAction.Controls.Add(this.expService);
			this.panelAction.Controls.Add(this.expSpot);
			this.panelAction.Controls.Add(this.expSync);
			this.panelAction.Controls.Add(this.expProgCorr);
			this.panelAction.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelAction.Location = new System.Drawing.Point(0, 0);
			this.panelAction.Name = "panelAction";
			this.panelAction.Size = new System.Drawing.Size(167, 800);
			this.panelAction.TabIndex = 1;
			// 
			// expService
			// 
			this.expService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.expService.Animate = true;
			this.expService.AutoLayout = true;
			this.balloonToolTip.SetBalloonText(this.expService, null);
			this.expService.Collapsed = true;
			this.expService.ExpandedHeight = 128;
			this.expService.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.expService.Items.AddRange(new System.Windows.Forms.Control[] {
            this.btnUpgradeFirmware,
            this.btnUpdateMainFonie,
            this.btnUpdateSensW});
			this.expService.Location = new System.Drawing.Point(3, 532);
			this.expService.Name = "expService";
			this.expService.Size = new System.Drawing.Size(161, 23);
			this.expService.TabIndex = 12;
			this.expService.Text = "Service";
			this.expService.TitleImage = Raptor.Properties.Resources.konqueror;
			// 
			// btnUpgradeFirmware
			// 
			this.btnUpgradeFirmware.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.btnUpgradeFirmware, null);
			this.btnUpgradeFirmware.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnUpgradeFirmware.Location = new System.Drawing.Point(12, 37);
			this.btnUpgradeFirmware.Name = "btnUpgradeFirmware";
			this.btnUpgradeFirmware.Size = new System.Drawing.Size(142, 24);
			this.btnUpgradeFirmware.TabIndex = 8;
			this.btnUpgradeFirmware.Text = "Aggiorna Firmware";
			this.toolTip.SetToolTip(this.btnUpgradeFirmware, "Aggiorna Firmware Centrale");
			this.btnUpgradeFirmware.UseVisualStyleBackColor = true;
			this.btnUpgradeFirmware.Click += new System.EventHandler(this.btnUpgradeFirmware_Click);
			// 
			// btnUpdateMainFonie
			// 
			this.btnUpdateMainFonie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.btnUpdateMainFonie, null);
			this.btnUpdateMainFonie.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnUpdateMainFonie.Location = new System.Drawing.Point(12, 65);
			this.btnUpdateMainFonie.Name = "btnUpdateMainFonie";
			this.btnUpdateMainFonie.Size = new System.Drawing.Size(142, 24);
			this.btnUpdateMainFonie.TabIndex = 22;
			this.btnUpdateMainFonie.Text = "Aggiorna fonie principali";
			this.btnUpdateMainFonie.UseVisualStyleBackColor = true;
			this.btnUpdateMainFonie.Click += new System.EventHandler(this.btnUpdateMainFonie_Click);
			// 
			// btnUpdateSensW
			// 
			this.btnUpdateSensW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.balloonToolTip.SetBalloonText(this.btnUpdateSensW, null);
			this.btnUpdateSensW.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnUpdateSensW.Location = new System.Drawing.Point(12, 93);
			this.btnUpdateSensW.Name = "btnUpdateSensW";
			this.btnUpdateSensW.Size = new System.Drawing.Size(142, 24);
			this.btnUpdateSensW.TabIndex = 25;
			this.btnUpdateSensW.Text = "Agg. firmw. Radio";
			this.btnUpdateSensW.UseVisualStyleBackColor = true;
			this.btnUpdateSensW.Click += new System.EventHandler(this.btnUpdateSensW_Click);
			// 
			// ActiveForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(750, 800);
			this.Controls.Add(this.panelAction);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "ActiveForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "ActiveForm";
			this.Load += new System.EventHandler(this.ActiveForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
			this.expando1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expProgCorr)).EndInit();
			this.expProgCorr.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expSync)).EndInit();
			this.expSync.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expSpot)).EndInit();
			this.expSpot.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expArchivio)).EndInit();
			this.expArchivio.ResumeLayout(false);
			this.panelAction.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expService)).EndInit();
			this.expService.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

    }
}
