/*
 * A check-list dialog whose every tick is written straight into the bool array passed by the
 * caller. The EEPROM constructor lists the zones by name and builds a tree showing where each zone
 * is wired. The prefix constructor lists numbered labels and builds no tree. A right-click menu on
 * the list checks all, none, inverts, or checks or unchecks a 1-based range typed into two menu
 * text boxes. The caller reads premuto_ok after the form closes, and double-clicking a zone leaf
 * in the tree asks the panel to jump to that zone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using Raptor.Class;
using Raptor.EEprom;
using CoreLib.EEProm;

namespace Raptor.Windows
{
	/// <summary>
	/// Riepilogo per FrmPropietaZone.
	/// </summary>
	public partial class FrmPropietaZone : System.Windows.Forms.Form
	{
		private bool soptMode = false;
		private System.Windows.Forms.Label lblDesc;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnAnnulla;
		
		public MyUserControls.QCheckedListBox chkLstZone;
		/// <summary>
		/// Holds the caller's array, not a copy: chkLstZone_ItemCheck updates it in place, so
		/// changes stay in it whichever button closes the form, and premuto_ok is the only way to
		/// tell OK from cancel.
		/// </summary>
		private bool[] chk_list;
		
		/// <summary>
		/// Set only by the EEPROM constructor, as is ctrPE; both stay null after the prefix
		/// constructor, which also never builds the tree.
		/// </summary>
		private Raptor.EEprom.RaptorEEprom eeprom;
		private Raptor.Windows.Panels.ctrlProgrammaEE ctrPE;
		
		/// <summary>
		/// Shortcut for the static translation of a fixed label, used for every tree caption.
		/// </summary>
		private string _TL(string s) {
			return RaptorClass.mainP.GestoreLingua.GetStaticTranslation( s);
		}
		
		/// <summary>
		/// These four tables group the tree nodes so each central terminal, keypad, satellite and
		/// satellite terminal gets exactly one node; InitTree clears them before each rebuild.
		/// </summary>
		private Hashtable ht_morsetti_centrale = new Hashtable();
		private Hashtable ht_tastiere = new Hashtable();
		private Hashtable ht_satellite = new Hashtable();
		private Hashtable ht_morsetti_satellite = new Hashtable();
		
		/// <summary>
		/// Label prefix used only by InitGrid2.
		/// </summary>
		string chk_preifx;
		
		/// <summary>
		/// InitializeComponent must run first so the controls exist before they are translated and
		/// filled.
		/// </summary>
		public FrmPropietaZone(string titolo, string descrizione, bool[] chk_list,Raptor.EEprom.RaptorEEprom eeprom, Raptor.Windows.Panels.ctrlProgrammaEE ctrPE)
		{
			InitializeComponent();
			this.Text = titolo;
			this.lblDesc.Text = descrizione;
			this.chk_list = chk_list;
			this.eeprom = eeprom;
			this.ctrPE = ctrPE;
			
			RaptorClass.mainP.GestoreLingua.TraduciMenuContestuale(this.mnuChek);
			this.btnAnnulla.Text = RaptorClass.mainP.GestoreLingua.GetStaticTranslation(this.btnAnnulla.Text);
			this.btnOk.Text = RaptorClass.mainP.GestoreLingua.GetStaticTranslation(this.btnOk.Text);
			InitGrid();
			
			InitTree();
			
			// Overrides the width of 48 set in InitGrid, so the final column width is 160.
			this.chkLstZone.ColumnWidth = 160;
		}
		public FrmPropietaZone(string titolo, string descrizione, bool[] chk_list,string chk_prefix)
		{
			InitializeComponent();
			this.Text = titolo;
			this.lblDesc.Text = descrizione;
			this.chk_list = chk_list;
			this.chk_preifx = chk_prefix;
			
			RaptorClass.mainP.GestoreLingua.TraduciMenuContestuale(this.mnuChek);
			this.btnAnnulla.Text = RaptorClass.mainP.GestoreLingua.GetStaticTranslation(this.btnAnnulla.Text);
			this.btnOk.Text = RaptorClass.mainP.GestoreLingua.GetStaticTranslation(this.btnOk.Text);
			InitGrid2();
			
			this.chkLstZone.ColumnWidth = 160;
		}

		private void FrmPropietaZone_Load(object sender, System.EventArgs e)
		{
			// The menu handlers act only on the control stored here, so setting it at load lets
			// the menu work on the zone list before any other control is recorded.
			last_mouse_down_control = this.chkLstZone;
		}
		
		
		/// <summary>
		/// Adds one item per zone up to MAX_ZONE, named from the EEPROM, and then checks the items
		/// whose flag is true. chk_list must not be longer than the item list, or SetItemChecked
		/// throws. Each check raises ItemCheck, which writes the same true value back into
		/// chk_list.
		/// </summary>
		void InitGrid() {
			chkLstZone.SuspendLayout();
			chkLstZone.ColumnWidth  = 48;
			Object[] o = new Object[RaptorEEprom.MAX_ZONE];
			for(int i = 0; i < o.Length; i++) {
				o[i] = eeprom.GetNomeZona(i);
			}
			chkLstZone.Items.AddRange(o);
			for(int i = 0; i < chk_list.Length; i++) {
				if(chk_list[i]) {
					chkLstZone.SetItemChecked(i,true);
				}
			}
			chkLstZone.ResumeLayout();
		}
		
		/// <summary>
		/// Adds one item per flag, numbered from 1 with its initial check state taken from the
		/// flag; with the prefix "P" and three flags the items are "P 1", "P 2" and "P 3".
		/// </summary>
		void InitGrid2() {
			chkLstZone.SuspendLayout();
			chkLstZone.ColumnWidth  = 48;
			for(int i = 0; i < chk_list.Length; i++) {
				chkLstZone.Items.Add( chk_preifx + " " + (i + 1), chk_list[i]);
			}
			
			chkLstZone.ResumeLayout();
		}

		void btnAnnulla_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		void btnOk_Click(object sender, EventArgs e)
		{
			premuto_ok=true;
			this.Close();
		}

		/// <summary>
		/// Becomes true only through the OK button.
		/// </summary>
		public bool premuto_ok=false;

		private void chkLstZone_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			// The index check matters because InitGrid can show more items (MAX_ZONE) than
			// chk_list holds. NewValue is read because the item's own checked state has not
			// changed yet when ItemCheck fires.
			if(e.Index < chk_list.Length && e.Index >= 0) {
				chk_list[e.Index] = (e.NewValue == CheckState.Checked);
			}
		}

		void FrmPropietaZone_FormClosing(object sender, FormClosingEventArgs e)
		{
			
		}
		
		private Control last_mouse_down_control = null;
		
		void SelezionaTuttoToolStripMenuItemClick(object sender, EventArgs e)
		{
			if(this.last_mouse_down_control != null && this.last_mouse_down_control is CheckedListBox) {
				CheckedListBox cl = (CheckedListBox)this.last_mouse_down_control;
				for(int i = 0; i < cl.Items.Count; i++) {
					cl.SetItemChecked(i,true);
				}
			}
		}
		/// <summary>
		/// Records the control that was right-clicked so the menu commands know which list to
		/// change.
		/// </summary>
		void Memorizza_MouseDown(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right) {
				if(sender is Control) {
					last_mouse_down_control = (Control)sender;
				}
			}
		}
		void SelezionaNessunoToolStripMenuItemClick(object sender, EventArgs e)
		{
			if(this.last_mouse_down_control != null && this.last_mouse_down_control is CheckedListBox) {
				CheckedListBox cl = (CheckedListBox)this.last_mouse_down_control;
				for(int i = 0; i < cl.Items.Count; i++) {
					cl.SetItemChecked(i,false);
				}
			}
		}
		void InvertiSelezioneToolStripMenuItemClick(object sender, EventArgs e)
		{
			if(this.last_mouse_down_control != null && this.last_mouse_down_control is CheckedListBox) {
				CheckedListBox cl = (CheckedListBox)this.last_mouse_down_control;
				for(int i = 0; i < cl.Items.Count; i++) {
					cl.SetItemChecked(i,!cl.GetItemChecked(i));
				}
			}
		}
		/// <summary>
		/// The two text boxes are 1-based and inclusive. With the defaults "1" and "32", ind_da is
		/// 0 and ind_a is 31, so items 0 to 31 are checked, and the loop stops early if the list is
		/// shorter. If the From box yields 0, ind_da becomes -1 and is clamped to 0. If the To box
		/// yields 0, ind_a is -1 and nothing changes.
		/// </summary>
		void SelezionaToolStripMenuItemClick(object sender, EventArgs e)
		{
			if(this.last_mouse_down_control != null && this.last_mouse_down_control is CheckedListBox) {
				int ind_da = QSoft.QConvert.GetIntOrZero(this.toolStripTextBoxDa.Text) - 1;
				int ind_a = QSoft.QConvert.GetIntOrZero(this.toolStripTextBoxA.Text) - 1;
				if(ind_da < 0)
					ind_da =0;
				CheckedListBox cl = (CheckedListBox)this.last_mouse_down_control;
				for(int i = ind_da; i < cl.Items.Count && i <= ind_a ; i++) {
					cl.SetItemChecked(i,true);
				}
			}
		}
		/// <summary>
		/// Uses the same range rules as SelezionaToolStripMenuItemClick, but unchecks the items.
		/// </summary>
		void DeselezionaToolStripMenuItemClick(object sender, EventArgs e)
		{
			if(this.last_mouse_down_control != null && this.last_mouse_down_control is CheckedListBox) {
				int ind_da = QSoft.QConvert.GetIntOrZero(this.toolStripTextBoxDa.Text) - 1;
				int ind_a = QSoft.QConvert.GetIntOrZero(this.toolStripTextBoxA.Text) - 1;
				if(ind_da < 0)
					ind_da =0;
				
				CheckedListBox cl = (CheckedListBox)this.last_mouse_down_control;
				for(int i = ind_da; i < cl.Items.Count && i <= ind_a ; i++) {
					cl.SetItemChecked(i,false);
				}
			}
		}

		/// <summary>
		/// A right-click on the list opens the selection menu at the cursor position.
		/// </summary>
		void ChkLstZoneMouseDown(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right){
				mnuChek.Show(Control.MousePosition);
			}
		}

		/// <summary>
		/// Walks every zone and skips any whose physical value is negative. ReverseSearch maps each
		/// remaining zone to its position (central unit, keypad or satellite), an index and a
		/// terminal number, and the zone is hung as a leaf under the matching group node. Each leaf
		/// shows the 1-based zone number and keeps the 0-based index in Tag.
		/// </summary>
		void InitTree() {
			this.tree.Nodes.Clear();
			this.ht_morsetti_centrale.Clear();
			this.ht_tastiere.Clear();
			this.ht_satellite.Clear();
			this.ht_morsetti_satellite.Clear();
			
			TreeNode t_main = new TreeNode(_TL("Impianto"));
			TreeNode t_centrale = new TreeNode(_TL("Centrale"));
			TreeNode t_tastiere = new TreeNode(_TL("Tastiere"));
			TreeNode t_satelliti = new TreeNode(_TL("Satelliti"));
			
			t_main.Nodes.Add(t_centrale);
			t_main.Nodes.Add(t_tastiere);
			t_main.Nodes.Add(t_satelliti);
			
			for(int i = 0; i < RaptorEEprom.MAX_ZONE ; i++) {
				Raptor.EEprom.CustomBitmaps.Zona zona = eeprom.zona[i];
				if(zona.zona_fisica.IntValue  < 0)
					continue;
				int zona_logica = zona.zona_fisica.ToInt();
				
				GestoreZone.PosizioniZona zt;
				int  indice, num_morsetto;
				bool new_way;
				GestoreZone.ReverseSearch(zona_logica, out zt, out indice, out num_morsetto, out new_way);
				
				switch(zt) {
					case  GestoreZone.PosizioniZona.CENTRALE :
						
						Satellite sat = new TIPO_SAT_CENATRALE();
						TreeNode n_morsetto = null;
						// The terminal nodes of the central unit are not attached here; they are
						// added under t_centrale after sorting.
						if(ht_morsetti_centrale.Contains(num_morsetto)) {
							n_morsetto = (TreeNode)ht_morsetti_centrale[num_morsetto];
						}else {
							n_morsetto = new TreeNode(sat.GetDescrizioneMorsetto(num_morsetto));
							ht_morsetti_centrale.Add(num_morsetto,n_morsetto);
						}
						string red_txt = _TL("Zona logica:{0}");
						TreeNode n_zona = new TreeNode(String.Format(red_txt,i+1));
						
						n_zona.Tag = i;
						n_morsetto.Nodes.Add(n_zona);
						break;
					
					case GestoreZone.PosizioniZona.TASTIERA :
						sat = new TIPO_SAT_TASTIERA();
						red_txt = _TL("Tastiera") + " {0}";
						TreeNode n_tastiera = null;
						if(ht_tastiere.ContainsKey(indice)) {
							n_tastiera = (TreeNode)ht_tastiere[indice];
						}else {
							n_tastiera = new TreeNode(String.Format(red_txt,indice));
							ht_tastiere.Add(indice,n_tastiera);
						}
						
						red_txt = _TL("Zona logica:{0}");
						n_zona = new TreeNode(String.Format(red_txt,i+1));
						n_zona.Tag = i;
						n_tastiera.Nodes.Add(n_zona);
						n_tastiera.ExpandAll();
						break;
					
					case GestoreZone.PosizioniZona.SATELLITE :
						
						// Only satellite indices 1 to 8 look up a type in the EEPROM, and any
						// other index passes -1 to GetSatellite. If no satellite is returned, or
						// the terminal is not available on it, the zone gets no node.
						int index_tipo_sat = -1;
						if(indice>0 && indice<=8)
							index_tipo_sat = eeprom.tipo_satelliti[indice - 1].ToInt();
						sat = Satellite.GetSatellite(index_tipo_sat);
						if(sat == null || !sat.IsDisponibile(num_morsetto))
							continue;
						
						red_txt = _TL("Satellite") + " {0}";
						TreeNode n_satellite = null;
						if(ht_satellite.Contains(indice)) {
							n_satellite = (TreeNode)ht_satellite[indice];
						}else {
							n_satellite = new TreeNode(String.Format(red_txt,indice));
							ht_satellite.Add(indice,n_satellite);
						}
						
						TreeNode t_morsetto = null;
						// This table is keyed by the logical zone, not the terminal number. Its
						// nodes are attached to their satellite as soon as they are created, so
						// they follow zone order.
						if(ht_morsetti_satellite.ContainsKey(zona_logica)) {
							t_morsetto = (TreeNode)ht_morsetti_satellite[zona_logica];
						}else {
							t_morsetto = new TreeNode(sat.GetDescrizioneMorsetto(num_morsetto));
							ht_morsetti_satellite.Add(zona_logica,t_morsetto);
							n_satellite.Nodes.Add(t_morsetto);
							t_morsetto.ExpandAll();
						}
						
						red_txt = _TL("Zona logica:{0}");
						n_zona = new TreeNode(String.Format(red_txt,i+1));
						n_zona.Tag = i;
						t_morsetto.Nodes.Add(n_zona);
						break;
					
				}
			}
			// Hashtable keys come back in no fixed order, so they are sorted to list terminals,
			// keypads and satellites in numeric order.
			ArrayList list = new ArrayList();
			foreach(int o in ht_morsetti_centrale.Keys) {
				list.Add(o);
			}
			list.Sort();
			foreach(int o in list) {
				t_centrale.Nodes.Add((TreeNode)ht_morsetti_centrale[o]);
			}
			list.Clear();
			foreach(int o in ht_tastiere.Keys) {
				list.Add(o);
			}
			list.Sort();
			foreach(int o in list) {
				t_tastiere.Nodes.Add((TreeNode)ht_tastiere[o]);
			}
			
			
			list.Clear();
			foreach(int o in ht_satellite.Keys) {
				list.Add(o);
			}
			list.Sort();
			foreach(int o in list) {
				TreeNode t = (TreeNode)ht_satellite[o];
				t_satelliti.Nodes.Add(t);
			}
			t_main.Expand();
			this.tree.Nodes.Add(t_main);
		}
		
		/// <summary>
		/// Only zone leaves carry a Tag, holding the 0-based zone index, so group nodes are
		/// ignored. Any exception during the jump closes the form.
		/// </summary>
		void TreeDoubleClick(object sender, EventArgs e)
		{
			try {
				if(tree.SelectedNode != null && tree.SelectedNode.Tag != null) {
					int z1 = QSoft.QConvert.GetIntOrZero(tree.SelectedNode.Tag)  ;
					
					
					ctrPE.GotoZonaLogica(z1);
				}
			} catch {
				Close();
			}
		}
	}
}
