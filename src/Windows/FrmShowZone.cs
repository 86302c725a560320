/*
 * Shows a tool window with a tree of logical zones grouped by where their physical zone sits,
 * under the Centrale, Tastiere and Satelliti headings. InitTree reads each zone from the eeprom
 * given to the constructor and maps its physical number through GestoreZone.ReverseSearch. It
 * gathers group nodes in four hashtables, then adds them under the headings in ascending key
 * order. Double-clicking a zone node passes the zone index stored in its Tag to the
 * ctrlProgrammaEE control. The window fades when the mouse leaves the tree or status strip, and
 * menu items toggle fading, topmost state and rebuild the tree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Raptor;
using System.Collections;
using Raptor.EEprom;

namespace Raptor.Windows
{
	public class FrmShowZone : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every label built in InitTree goes through this translation, so labels follow the active
		/// language when the tree is rebuilt.
		/// </summary>
		private string _TL(string s) { return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s); }

		private Panels.ctrlProgrammaEE ctrPE;		
		private EEprom.RaptorEEprom eeprom;
 
		/// <summary>
		/// Opacity percent used on mouse leave while fading is on; 66 gives Opacity 0.66.
		/// </summary>
		int LOST_TRASPARENCY = 66;
		bool top_most= true;
		/// <summary>
		/// Percent applied on mouse leave: LOST_TRASPARENCY, or 100 (fully opaque) when fading is
		/// switched off.
		/// </summary>
		int current_lost_trasp;
		/// <summary>
		/// Rebuilt on each InitTree: Centrale terminal nodes by terminal number, keypads and
		/// satellites by section number, satellite terminals by physical zone number.
		/// </summary>
		Hashtable ht_morsetti_centrale = new Hashtable();
		Hashtable ht_tastiere = new Hashtable();
		Hashtable ht_satellite = new Hashtable();
		Hashtable ht_morsetti_satellite = new Hashtable();

		public FrmShowZone(Panels.ctrlProgrammaEE ctrlPE, EEprom.RaptorEEprom eeprom)
		{
			InitializeComponent();
			RaptorClass.mainP.GestoreLingua.TraduciStatusStrip(this.statusStrip1);
			
			ctrPE = ctrlPE;
			this.eeprom = eeprom;
			current_lost_trasp = LOST_TRASPARENCY;
			this.TopMost = top_most ;
		}
		private void FrmShowZone_Load(object sender, EventArgs e)
		{
			InitTree();
		}
		private void FrmShowZone_MouseLeave(object sender, System.EventArgs e)
		{
		}
		private void FrmShowZone_MouseEnter(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The menu item starts checked, matching the initial value 66. The new value only takes
		/// effect at the next MouseLeave; the current opacity is left as it is.
		/// </summary>
		private void rendiTrasparenteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.rendiTrasparenteToolStripMenuItem.Checked ==true)
			{
				current_lost_trasp = 100;
				this.rendiTrasparenteToolStripMenuItem.Checked = false;
			}
			else
			{
				current_lost_trasp = LOST_TRASPARENCY;
				this.rendiTrasparenteToolStripMenuItem.Checked = true;
			}
		}
		private void sempreInPrimoPianoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			top_most = !(top_most);
			this.TopMost = top_most;
			this.sempreInPrimoPianoToolStripMenuItem.Checked = top_most;
		}


		private void tree_MouseLeave(object sender, EventArgs e)
		{
			// Integer percent divided by 100.0 to get the double Opacity wants; 66 gives 0.66, 100
			// gives 1.
			this.Opacity = current_lost_trasp / 100.0;
			this.Refresh();
		}
		private void tree_MouseEnter(object sender, EventArgs e)
		{
			this.Opacity = 1;
			this.Refresh();
		}		
		
	    private void statusStrip1_MouseEnter(object sender, EventArgs e)
		{
			this.Opacity = 1;
			this.Refresh();
        }
		private void statusStrip1_MouseLeave(object sender, EventArgs e)
		{
			this.Opacity = current_lost_trasp / 100.0;
			this.Refresh();
		}		
		
		/// <summary>
		/// Heading, terminal, keypad and satellite nodes have no Tag, so only zone nodes navigate.
		/// Any exception during navigation closes the window.
		/// </summary>
		private void tree_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				if (tree.SelectedNode != null && tree.SelectedNode.Tag!=null)
				{
					int ii = QSoft.QConvert.GetIntOrZero( tree.SelectedNode.Tag);
					ctrPE.GotoZonaLogica(ii );
				}
			}
			catch
			{ Close(); }
		}
		private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
		{
			InitTree() ;
		}

		/// <summary>
		/// Clearing the tree and all four tables first keeps Refresh from duplicating nodes.
		/// </summary>
		private void InitTree()
		{
			this.tree.Nodes.Clear();
			ht_morsetti_centrale.Clear();
			ht_tastiere.Clear();
			ht_satellite.Clear();
			ht_morsetti_satellite.Clear();
						
			TreeNode t0=new  TreeNode(_TL("Impianto"));
			TreeNode tcentrale = new TreeNode(_TL("Centrale"));
			TreeNode ttastiere = new TreeNode(_TL("Tastiere"));
			TreeNode tsatelliti = new TreeNode(_TL("Satelliti"));
			t0.Nodes.Add(tcentrale);
			t0.Nodes.Add(ttastiere);
			t0.Nodes.Add(tsatelliti);
			for (int r = 0; r < Raptor.EEprom.RaptorEEprom.MAX_ZONE; r++)
			{
				Raptor.EEprom.CustomBitmaps.Zona z = eeprom.zona[r];
				// Zones with a negative physical value are skipped and never appear in the tree.
				if (z.zona_fisica.IntValue < 0)
				{
					continue ;
				}
				int fisica = z.zona_fisica.ToInt();
				Raptor.Class.GestoreZone.PosizioniZona pos;
				int nSezione, nMorsetto;
				bool in_canna;
				Raptor.Class.GestoreZone.ReverseSearch(fisica,
					out pos,
					out nSezione,
					out nMorsetto,
					out in_canna) ;

				switch (pos)
				{
					case Raptor.Class.GestoreZone.PosizioniZona.CENTRALE:
                        Raptor.Class.Satellite cn;
						TreeNode tm ; 
						// Zones on the same terminal share one node. The node is attached to
						// tcentrale only later, in sorted order.
						if (ht_morsetti_centrale.Contains(nMorsetto))
							tm = (TreeNode)ht_morsetti_centrale[nMorsetto];
						else
						{
							cn = new Raptor.Class.TIPO_SAT_CENATRALE();
							tm = new TreeNode(cn.GetDescrizioneMorsetto(nMorsetto));
							ht_morsetti_centrale.Add(nMorsetto, tm);
						}
						string fmt = _TL("Zona logica: {0}");
						// The label is one-based while Tag keeps the zero-based index:
						// eeprom.zona[4] shows "Zona logica: 5" with Tag 4.
						TreeNode tz = new TreeNode(string.Format(fmt,  (r + 1)));
						tz.Tag = r;
						tm.Nodes.Add(tz);
						break;
					case Raptor.Class.GestoreZone.PosizioniZona.TASTIERA:
						Raptor.Class.Satellite tt;

						fmt = _TL("Tastiera") + " {0}";
						TreeNode wkn;
						if (ht_tastiere.ContainsKey(nSezione))
							wkn = (TreeNode)ht_tastiere[nSezione];
						else
						{
							wkn = new TreeNode( string.Format( fmt , nSezione)) ;
							ht_tastiere.Add(nSezione, wkn);
						}

						
						fmt = _TL("Zona logica: {0}");
						tz = new TreeNode(string.Format(fmt, (r + 1)));
						tz.Tag = (int)(r);
						wkn.Nodes.Add(tz);
						wkn.ExpandAll();
						break;
					case Raptor.Class.GestoreZone.PosizioniZona.SATELLITE:
						int tipoSatellite = -1;
						// tipo_satelliti is indexed by section minus one, so only sections 1 to 8
						// read a type; any other section passes -1 to GetSatellite.
						if (nSezione > 0 && nSezione <= 8)
							tipoSatellite = eeprom.tipo_satelliti[nSezione - 1].ToInt();
						
						tt = Raptor.Class.Satellite.GetSatellite(tipoSatellite);
						// Zones whose satellite type yields null, or whose terminal is not
						// available on it, are left out.
						if (tt != null && tt.IsDisponibile(nMorsetto))
						{
							fmt = _TL("Satellite") + " {0}";
							TreeNode ks;

							if (ht_satellite.Contains(nSezione))
								ks = (TreeNode)ht_satellite[nSezione];
                            else
                            {
								ks = new TreeNode( string.Format( fmt , nSezione)) ;
								ht_satellite.Add(nSezione, ks);
							}

							TreeNode zmk;
							// Keyed by physical number so equal terminal numbers on different
							// satellites get separate nodes. A new terminal node is attached to
							// its satellite right away, unlike Centrale terminals.
							if (ht_morsetti_satellite.ContainsKey(fisica))
                            {
								zmk = (TreeNode)ht_morsetti_satellite[fisica];
							}
							else
							{
								zmk = new TreeNode(tt.GetDescrizioneMorsetto(nMorsetto));


								ht_morsetti_satellite.Add(fisica, zmk);
								ks.Nodes.Add(zmk);
								zmk.ExpandAll();
							}
							fmt = _TL("Zona logica: {0}");
							tz = new TreeNode(string.Format(fmt, (r + 1), fisica));
							tz.Tag = r;
							zmk.Nodes.Add(tz);
						}
						break;

				}
			}
			// Hashtable key order is unspecified, so keys are copied and sorted to add groups in
			// ascending order; e.g. keypads 3, 1 are added as 1, 3.
			ArrayList al_key = new ArrayList();

			foreach (int i in ht_morsetti_centrale.Keys)
				al_key.Add(i);
			al_key.Sort();
			foreach (int i in al_key)
				tcentrale.Nodes.Add((TreeNode)ht_morsetti_centrale[i]);

            al_key.Clear();
			foreach (int i in ht_tastiere.Keys)
				al_key.Add(i);
			al_key.Sort();
			foreach (int i in al_key)
				ttastiere.Nodes.Add((TreeNode)ht_tastiere[i]);



			al_key.Clear();
			foreach (int i in ht_satellite.Keys)
				al_key.Add(i);
			al_key.Sort();
			foreach (int i in al_key)
			{
				TreeNode t = (TreeNode)ht_satellite[i];
				tsatelliti.Nodes.Add(t);
			}
			// Only the root is expanded here; keypad and satellite terminal nodes were expanded as
			// they were filled.
			t0.Expand();
			tree.Nodes.Add(t0);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TreeView tree;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem rendiTrasparenteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sempreInPrimoPianoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;

		private void InitializeComponent()
		{
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowZone));
		    this.tree = new System.Windows.Forms.TreeView();
		    this.statusStrip1 = new System.Windows.Forms.StatusStrip();
		    this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
		    this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.rendiTrasparenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.sempreInPrimoPianoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.statusStrip1.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // tree
		    // 
		    this.tree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
		        | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right)));
		    this.tree.Location = new System.Drawing.Point(0, 0);
		    this.tree.Name = "tree";
		    this.tree.Size = new System.Drawing.Size(364, 539);
		    this.tree.TabIndex = 0;
		    this.tree.DoubleClick += new System.EventHandler(this.tree_DoubleClick);
		    this.tree.MouseEnter += new System.EventHandler(this.tree_MouseEnter);
		    this.tree.MouseLeave += new System.EventHandler(this.tree_MouseLeave);
		    // 
		    // statusStrip1
		    // 
		    this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		            this.toolStripDropDownButton1});
		    this.statusStrip1.Location = new System.Drawing.Point(0, 542);
		    this.statusStrip1.Name = "statusStrip1";
		    this.statusStrip1.Size = new System.Drawing.Size(364, 22);
		    this.statusStrip1.TabIndex = 1;
		    this.statusStrip1.Text = "statusStrip1";
		    this.statusStrip1.MouseEnter += new System.EventHandler(this.statusStrip1_MouseEnter);
		    this.statusStrip1.MouseLeave += new System.EventHandler(this.statusStrip1_MouseLeave);
		    // 
		    // toolStripDropDownButton1
		    // 
		    this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
		            this.refreshToolStripMenuItem,
		            this.rendiTrasparenteToolStripMenuItem,
		            this.sempreInPrimoPianoToolStripMenuItem});
		    this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
		    this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
		    this.toolStripDropDownButton1.Size = new System.Drawing.Size(111, 20);
		    this.toolStripDropDownButton1.Text = "Opzioni finestra";
		    // 
		    // refreshToolStripMenuItem
		    // 
		    this.refreshToolStripMenuItem.Image = global::Raptor.Properties.Resources.kaboodleloop;
		    this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
		    this.refreshToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
		    this.refreshToolStripMenuItem.Text = "Refresh";
		    this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
		    // 
		    // rendiTrasparenteToolStripMenuItem
		    // 
		    this.rendiTrasparenteToolStripMenuItem.Checked = true;
		    this.rendiTrasparenteToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.rendiTrasparenteToolStripMenuItem.Name = "rendiTrasparenteToolStripMenuItem";
		    this.rendiTrasparenteToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
		    this.rendiTrasparenteToolStripMenuItem.Text = "Consenti trasparenza";
		    this.rendiTrasparenteToolStripMenuItem.Click += new System.EventHandler(this.rendiTrasparenteToolStripMenuItem_Click);
		    // 
		    // sempreInPrimoPianoToolStripMenuItem
		    // 
		    this.sempreInPrimoPianoToolStripMenuItem.Checked = true;
		    this.sempreInPrimoPianoToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.sempreInPrimoPianoToolStripMenuItem.Name = "sempreInPrimoPianoToolStripMenuItem";
		    this.sempreInPrimoPianoToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
		    this.sempreInPrimoPianoToolStripMenuItem.Text = "Sempre in primo piano";
		    this.sempreInPrimoPianoToolStripMenuItem.Click += new System.EventHandler(this.sempreInPrimoPianoToolStripMenuItem_Click);
		    // 
		    // FrmShowZone
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(364, 564);
		    this.Controls.Add(this.statusStrip1);
		    this.Controls.Add(this.tree);
		    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
		    this.Name = "FrmShowZone";
		    this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		    this.Text = "Visualizzazione rapida zone";
		    this.Load += new System.EventHandler(this.FrmShowZone_Load);
		    this.MouseEnter += new System.EventHandler(this.FrmShowZone_MouseEnter);
		    this.MouseLeave += new System.EventHandler(this.FrmShowZone_MouseLeave);
		    this.statusStrip1.ResumeLayout(false);
		    this.statusStrip1.PerformLayout();
		    this.ResumeLayout(false);
		    this.PerformLayout();

		}
	}
}
