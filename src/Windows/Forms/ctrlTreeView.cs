/*
 * Builds the tree once, in the constructor, from eeprom.ToBitMapArray(). Each bitmap name is split
 * at its dots. Every part except the last becomes a group node, found or created by key at its
 * level. The last part becomes a leaf showing the value and a four-digit hex address. Later
 * changes to the EEPROM are not shown. btnElenco replaces this control in its parent with the
 * ShowEEpromBitmap grid.
 */
using System;
using System.Windows.Forms;
using CoreLib.EEProm;
using Raptor.EEprom;

namespace Raptor.Windows.Forms
{
    /// <summary>
    /// Debug view of the EEPROM: a tree of the bitmaps split at the dots of their names
    /// ("zona[3].tipo" sits under "zona[3]"); "Elenco" switches to the ShowEEpromBitmap grid.
    /// </summary>
    public class ctrlTreeView : UserControl
    {
        private readonly RaptorEEprom eeprom;
        private TreeView treeEE;
        private Button btnElenco;

        public ctrlTreeView(RaptorEEprom eeprom)
        {
            this.eeprom = eeprom;
            InitializeComponent();
            treeEE.BeginUpdate();
            foreach (BITMAP_N b in eeprom.ToBitMapArray())
            {
                TreeNodeCollection nodi = treeEE.Nodes;
                string[] parti = b.Nome.Split('.');
                for (int i = 0; i < parti.Length - 1; i++)
                {
                    TreeNode[] trovati = nodi.Find(parti[i], false);
                    // Groups are added with the key equal to their text, so Find reuses them. Find
                    // with false searches one level only, so equal names under different parents
                    // stay separate.
                    nodi = (trovati.Length > 0 ? trovati[0] : nodi.Add(parti[i], parti[i])).Nodes;
                }
                // For example, "zona[3].tipo" at address 0x12 gives the leaf "tipo = <value>
                // [0x0012]". Leaves have no key, so later lookups never match them.
                nodi.Add(parti[parti.Length - 1] + " = " + b.ToString() + " [0x" + b.Address.ToString("X4") + "]");
            }
            treeEE.EndUpdate();
        }

        private void btnElenco_Click(object sender, EventArgs e)
        {
            ShowEEpromBitmap elenco = new ShowEEpromBitmap(eeprom);
            elenco.Dock = DockStyle.Fill;
            // The grid is added before this control is removed. Parent must be set.
            Parent.Controls.Add(elenco);
            Parent.Controls.Remove(this);
        }

        private void InitializeComponent()
        {
            this.treeEE = new TreeView();
            this.btnElenco = new Button();
            this.SuspendLayout();
            this.treeEE.Dock = DockStyle.Fill;
            this.treeEE.Name = "treeEE";
            this.btnElenco.Dock = DockStyle.Bottom;
            this.btnElenco.Name = "btnElenco";
            this.btnElenco.Text = "Elenco";
            this.btnElenco.Click += new EventHandler(this.btnElenco_Click);
            this.Controls.Add(this.treeEE);
            this.Controls.Add(this.btnElenco);
            this.Dock = DockStyle.Fill;
            this.Name = "ctrlTreeView";
            this.ResumeLayout(false);
        }
    }
}
