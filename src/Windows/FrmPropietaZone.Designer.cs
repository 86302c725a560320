namespace Raptor.Windows
{
	partial class FrmPropietaZone
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblDesc = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnAnnulla = new System.Windows.Forms.Button();
			this.mnuChek = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.selezionaTuttoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selezionaNessunoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.invertiSelezioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selezionePersonalizzataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripTextBoxDa = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripTextBoxA = new System.Windows.Forms.ToolStripTextBox();
			this.selezionaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deselezionaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.tree = new System.Windows.Forms.TreeView();
			this.chkLstZone = new Raptor.MyUserControls.QCheckedListBox();
			this.mnuChek.SuspendLayout();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblDesc
			// 
			this.lblDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblDesc.Location = new System.Drawing.Point(3, 4);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.Size(787, 23);
			this.lblDesc.TabIndex = 0;
			this.lblDesc.Text = "label1";
			this.lblDesc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(678, 551);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(112, 23);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnAnnulla
			// 
			this.btnAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAnnulla.Location = new System.Drawing.Point(3, 551);
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.Size = new System.Drawing.Size(112, 23);
			this.btnAnnulla.TabIndex = 3;
			this.btnAnnulla.Text = "Annulla";
			this.btnAnnulla.UseVisualStyleBackColor = true;
			this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
			// 
			// mnuChek
			// 
			this.mnuChek.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.selezionaTuttoToolStripMenuItem,
						this.selezionaNessunoToolStripMenuItem,
						this.invertiSelezioneToolStripMenuItem,
						this.selezionePersonalizzataToolStripMenuItem});
			this.mnuChek.Name = "mnuChek";
			this.mnuChek.Size = new System.Drawing.Size(201, 92);
			// 
			// selezionaTuttoToolStripMenuItem
			// 
			this.selezionaTuttoToolStripMenuItem.Image = global::Raptor.Properties.Resources.apply;
			this.selezionaTuttoToolStripMenuItem.Name = "selezionaTuttoToolStripMenuItem";
			this.selezionaTuttoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.selezionaTuttoToolStripMenuItem.Text = "Seleziona Tutto";
			this.selezionaTuttoToolStripMenuItem.Click += new System.EventHandler(this.SelezionaTuttoToolStripMenuItemClick);
			// 
			// selezionaNessunoToolStripMenuItem
			// 
			this.selezionaNessunoToolStripMenuItem.Image = global::Raptor.Properties.Resources.fileclose;
			this.selezionaNessunoToolStripMenuItem.Name = "selezionaNessunoToolStripMenuItem";
			this.selezionaNessunoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.selezionaNessunoToolStripMenuItem.Text = "Seleziona Nessuno";
			this.selezionaNessunoToolStripMenuItem.Click += new System.EventHandler(this.SelezionaNessunoToolStripMenuItemClick);
			// 
			// invertiSelezioneToolStripMenuItem
			// 
			this.invertiSelezioneToolStripMenuItem.Image = global::Raptor.Properties.Resources.rotate_cw;
			this.invertiSelezioneToolStripMenuItem.Name = "invertiSelezioneToolStripMenuItem";
			this.invertiSelezioneToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.invertiSelezioneToolStripMenuItem.Text = "Inverti selezione";
			this.invertiSelezioneToolStripMenuItem.Click += new System.EventHandler(this.InvertiSelezioneToolStripMenuItemClick);
			// 
			// selezionePersonalizzataToolStripMenuItem
			// 
			this.selezionePersonalizzataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.toolStripTextBoxDa,
						this.toolStripTextBoxA,
						this.selezionaToolStripMenuItem,
						this.deselezionaToolStripMenuItem});
			this.selezionePersonalizzataToolStripMenuItem.Name = "selezionePersonalizzataToolStripMenuItem";
			this.selezionePersonalizzataToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.selezionePersonalizzataToolStripMenuItem.Text = "Selezione personalizzata";
			// 
			// toolStripTextBoxDa
			// 
			this.toolStripTextBoxDa.BackColor = System.Drawing.Color.LightSteelBlue;
			this.toolStripTextBoxDa.Name = "toolStripTextBoxDa";
			this.toolStripTextBoxDa.Size = new System.Drawing.Size(100, 23);
			this.toolStripTextBoxDa.Text = "1";
			// 
			// toolStripTextBoxA
			// 
			this.toolStripTextBoxA.BackColor = System.Drawing.Color.LightSteelBlue;
			this.toolStripTextBoxA.Name = "toolStripTextBoxA";
			this.toolStripTextBoxA.Size = new System.Drawing.Size(100, 23);
			this.toolStripTextBoxA.Text = "32";
			// 
			// selezionaToolStripMenuItem
			// 
			this.selezionaToolStripMenuItem.Image = global::Raptor.Properties.Resources.apply;
			this.selezionaToolStripMenuItem.Name = "selezionaToolStripMenuItem";
			this.selezionaToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.selezionaToolStripMenuItem.Text = "Seleziona";
			this.selezionaToolStripMenuItem.Click += new System.EventHandler(this.SelezionaToolStripMenuItemClick);
			// 
			// deselezionaToolStripMenuItem
			// 
			this.deselezionaToolStripMenuItem.Image = global::Raptor.Properties.Resources.fileclose;
			this.deselezionaToolStripMenuItem.Name = "deselezionaToolStripMenuItem";
			this.deselezionaToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.deselezionaToolStripMenuItem.Text = "Deseleziona";
			this.deselezionaToolStripMenuItem.Click += new System.EventHandler(this.DeselezionaToolStripMenuItemClick);
			// 
			// splitContainer
			// 
			this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer.Location = new System.Drawing.Point(3, 30);
			this.splitContainer.Name = "splitContainer";
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.tree);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.chkLstZone);
			this.splitContainer.Size = new System.Drawing.Size(787, 515);
			this.splitContainer.SplitterDistance = 215;
			this.splitContainer.TabIndex = 5;
			// 
			// tree
			// 
			this.tree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tree.Location = new System.Drawing.Point(0, 0);
			this.tree.Name = "tree";
			this.tree.Size = new System.Drawing.Size(215, 515);
			this.tree.TabIndex = 6;
			this.tree.DoubleClick += new System.EventHandler(this.TreeDoubleClick);
			// 
			// chkLstZone
			// 
			this.chkLstZone.CheckOnClick = true;
			this.chkLstZone.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkLstZone.FormattingEnabled = true;
			this.chkLstZone.Location = new System.Drawing.Point(0, 0);
			this.chkLstZone.MultiColumn = true;
			this.chkLstZone.Name = "chkLstZone";
			this.chkLstZone.Size = new System.Drawing.Size(568, 514);
			this.chkLstZone.TabIndex = 1;
			this.chkLstZone.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkLstZone_ItemCheck);
			this.chkLstZone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChkLstZoneMouseDown);
			// 
			// FrmPropietaZone
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(794, 576);
			this.Controls.Add(this.lblDesc);
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.btnAnnulla);
			this.Controls.Add(this.btnOk);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FrmPropietaZone";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FrmPropietaZone";
			this.Load += new System.EventHandler(this.FrmPropietaZone_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPropietaZone_FormClosing);
			this.mnuChek.ResumeLayout(false);
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.ContextMenuStrip mnuChek;
		private System.Windows.Forms.ToolStripMenuItem selezionaTuttoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem selezionaNessunoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem invertiSelezioneToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem selezionePersonalizzataToolStripMenuItem;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBoxDa;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBoxA;
		private System.Windows.Forms.ToolStripMenuItem selezionaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deselezionaToolStripMenuItem;
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.TreeView tree;
	}
}
