/*
 * Lists each bitmap returned by eeprom.ToBitMapArray in a read-only two-column grid of name and
 * string value. Rows are built once in the constructor, so changes to the eeprom afterwards show
 * only in a newly created control.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;

using System.Windows.Forms;

using Raptor.EEprom;



namespace Raptor.Windows
{
	public class ShowEEpromBitmap : System.Windows.Forms.UserControl
	{
		private EEprom.RaptorEEprom eeprom;
		public ShowEEpromBitmap(Raptor.EEprom.RaptorEEprom eeprom)
		{
			InitializeComponent();
			this.eeprom = eeprom;
			eeprom.ToBitMapArray();

			// Clearing first leaves the grid holding exactly one row per bitmap.
			this.dg.Rows.Clear() ;
			foreach (CoreLib.EEProm.BITMAP_N b in eeprom.ToBitMapArray())
			{
				int ri = this.dg.Rows.Add();
				string nome = b.Nome;
				// A blank or whitespace description shows the name alone; otherwise it is appended
				// in parentheses.
				if (b.Descrizione.Trim() != "")
					nome += " (" + b.Descrizione + ")";

				this.dg[0, ri].Value = nome;
				this.dg[1, ri].Value = b.ToString();
			}
		}
		private void ShowEEpromBitmap_Load(object sender, EventArgs e)
		{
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
		private System.Windows.Forms.DataGridView dg;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgc_nome;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgc_valore;
		private System.Windows.Forms.Button btnOk;

		private void InitializeComponent()
		{
		    this.dg = new System.Windows.Forms.DataGridView();
		    this.dgc_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.dgc_valore = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.btnOk = new System.Windows.Forms.Button();
		    ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // dg
		    // 
		    this.dg.AllowUserToAddRows = false;
		    this.dg.AllowUserToDeleteRows = false;
		    this.dg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
		        | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right)));
		    this.dg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		    this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		    this.dg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
		            this.dgc_nome,
		            this.dgc_valore});
		    this.dg.Location = new System.Drawing.Point(3, 3);
		    this.dg.Name = "dg";
		    this.dg.ReadOnly = true;
		    this.dg.Size = new System.Drawing.Size(456, 413);
		    this.dg.TabIndex = 0;
		    // 
		    // dgc_nome
		    // 
		    this.dgc_nome.HeaderText = "Nome Bitmap";
		    this.dgc_nome.Name = "dgc_nome";
		    this.dgc_nome.ReadOnly = true;
		    // 
		    // dgc_valore
		    // 
		    this.dgc_valore.HeaderText = "Valore BitMap";
		    this.dgc_valore.Name = "dgc_valore";
		    this.dgc_valore.ReadOnly = true;
		    // 
		    // btnOk
		    // 
		    this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		    this.btnOk.Location = new System.Drawing.Point(384, 422);
		    this.btnOk.Name = "btnOk";
		    this.btnOk.Size = new System.Drawing.Size(75, 23);
		    this.btnOk.TabIndex = 1;
		    this.btnOk.Text = "OK";
		    this.btnOk.UseVisualStyleBackColor = true;
		    // 
		    // ShowEEpromBitmap
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.btnOk);
		    this.Controls.Add(this.dg);
		    this.Name = "ShowEEpromBitmap";
		    this.Size = new System.Drawing.Size(462, 454);
		    this.Load += new System.EventHandler(this.ShowEEpromBitmap_Load);
		    ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
		    this.ResumeLayout(false);

		}
	}

}
