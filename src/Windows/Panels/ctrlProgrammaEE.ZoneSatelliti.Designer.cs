using System.Windows.Forms;

namespace Raptor.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl, PreShowMethod
    {
        /// <summary>
        /// End of the radio sirens, pages Satelliti, Settori, A600 and Zone.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.lblTipoParamSirW.Size = new System.Drawing.Size(82, 13);
            this.lblTipoParamSirW.TabIndex = 40;
            this.lblTipoParamSirW.Text = "Tipo sirena radio";
            // 
            // cmbTipoSirenaRadio
            // 
            this.cmbTipoSirenaRadio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoSirenaRadio.FormattingEnabled = true;
            this.cmbTipoSirenaRadio.Location = new System.Drawing.Point(120, 12);
            this.cmbTipoSirenaRadio.Name = "cmbTipoSirenaRadio";
            this.cmbTipoSirenaRadio.Size = new System.Drawing.Size(200, 21);
            this.cmbTipoSirenaRadio.TabIndex = 41;
            // 
            // tabPageSatelliti
            // 
            this.tabPageSatelliti.Controls.Add(this.tabControlEX3);
            this.tabPageSatelliti.Location = new System.Drawing.Point(4, 46);
            this.tabPageSatelliti.Name = "tabPageSatelliti";
            this.tabPageSatelliti.Size = new System.Drawing.Size(1066, 624);
            this.tabPageSatelliti.TabIndex = 12;
            this.tabPageSatelliti.Text = "Satelliti";
            // 
            // tabControlEX3
            // 
            this.tabControlEX3.Controls.Add(this.tabPageEX33);
            this.tabControlEX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEX3.Location = new System.Drawing.Point(0, 0);
            this.tabControlEX3.Name = "tabControlEX3";
            this.tabControlEX3.SelectedIndex = 0;
            this.tabControlEX3.Size = new System.Drawing.Size(1066, 624);
            this.tabControlEX3.TabIndex = 0;
            // 
            // tabPageEX33
            // 
            this.tabPageEX33.Controls.Add(this.tableLayoutPanelSatellite);
            this.tabPageEX33.Location = new System.Drawing.Point(4, 25);
            this.tabPageEX33.Name = "tabPageEX33";
            this.tabPageEX33.Size = new System.Drawing.Size(1058, 595);
            this.tabPageEX33.TabIndex = 0;
            this.tabPageEX33.Text = "Satelliti";
            // 
            // tableLayoutPanelSatellite
            // 
            this.tableLayoutPanelSatellite.ColumnCount = 2;
            this.tableLayoutPanelSatellite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelSatellite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSatellite.Controls.Add(this.label24, 0, 0);
            this.tableLayoutPanelSatellite.Controls.Add(this.label23, 1, 0);
            this.tableLayoutPanelSatellite.Controls.Add(this.chkSatellitiABilitati, 0, 1);
            this.tableLayoutPanelSatellite.Controls.Add(this.panel17, 1, 1);
            this.tableLayoutPanelSatellite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSatellite.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSatellite.Name = "tableLayoutPanelSatellite";
            this.tableLayoutPanelSatellite.RowCount = 2;
            this.tableLayoutPanelSatellite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelSatellite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSatellite.Size = new System.Drawing.Size(1058, 595);
            this.tableLayoutPanelSatellite.TabIndex = 0;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Satelliti abilitati";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(253, 8);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(103, 13);
            this.label23.TabIndex = 1;
            this.label23.Text = "Parametri satellite";
            // 
            // chkSatellitiABilitati
            // 
            this.chkSatellitiABilitati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSatellitiABilitati.FormattingEnabled = true;
            this.chkSatellitiABilitati.Location = new System.Drawing.Point(3, 33);
            this.chkSatellitiABilitati.Name = "chkSatellitiABilitati";
            this.chkSatellitiABilitati.Size = new System.Drawing.Size(244, 559);
            this.chkSatellitiABilitati.TabIndex = 2;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.cmbTipoSatellite);
            this.panel17.Controls.Add(this.grpSatMorsetti);
            this.panel17.Controls.Add(this.grpSensVirt);
            this.panel17.Controls.Add(this.grpAssTelecomando);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(253, 33);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(802, 559);
            this.panel17.TabIndex = 3;
            // 
            // cmbTipoSatellite
            // 
            this.cmbTipoSatellite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoSatellite.FormattingEnabled = true;
            this.cmbTipoSatellite.Location = new System.Drawing.Point(10, 10);
            this.cmbTipoSatellite.Name = "cmbTipoSatellite";
            this.cmbTipoSatellite.Size = new System.Drawing.Size(300, 21);
            this.cmbTipoSatellite.TabIndex = 0;
            // 
            // grpSatMorsetti
            // 
            this.grpSatMorsetti.Controls.Add(this.lblMorsetti);
            this.grpSatMorsetti.Location = new System.Drawing.Point(10, 45);
            this.grpSatMorsetti.Name = "grpSatMorsetti";
            this.grpSatMorsetti.Size = new System.Drawing.Size(300, 120);
            this.grpSatMorsetti.TabIndex = 1;
            this.grpSatMorsetti.TabStop = false;
            this.grpSatMorsetti.Text = "Morsetti";
            // 
            // lblMorsetti
            // 
            this.lblMorsetti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMorsetti.Location = new System.Drawing.Point(3, 16);
            this.lblMorsetti.Name = "lblMorsetti";
            this.lblMorsetti.Size = new System.Drawing.Size(294, 101);
            this.lblMorsetti.TabIndex = 0;
            // 
            // grpSensVirt
            // 
            this.grpSensVirt.Controls.Add(this.chklstSatVirtualSens);
            this.grpSensVirt.Location = new System.Drawing.Point(10, 175);
            this.grpSensVirt.Name = "grpSensVirt";
            this.grpSensVirt.Size = new System.Drawing.Size(300, 250);
            this.grpSensVirt.TabIndex = 2;
            this.grpSensVirt.TabStop = false;
            this.grpSensVirt.Text = "Sensori virtuali";
            // 
            // chklstSatVirtualSens
            // 
            this.chklstSatVirtualSens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklstSatVirtualSens.FormattingEnabled = true;
            this.chklstSatVirtualSens.Location = new System.Drawing.Point(3, 16);
            this.chklstSatVirtualSens.Name = "chklstSatVirtualSens";
            this.chklstSatVirtualSens.Size = new System.Drawing.Size(294, 231);
            this.chklstSatVirtualSens.TabIndex = 0;
            // 
            // grpAssTelecomando
            // 
            this.grpAssTelecomando.Controls.Add(this.label13);
            this.grpAssTelecomando.Controls.Add(this.cmbAssTel);
            this.grpAssTelecomando.Location = new System.Drawing.Point(330, 45);
            this.grpAssTelecomando.Name = "grpAssTelecomando";
            this.grpAssTelecomando.Size = new System.Drawing.Size(300, 60);
            this.grpAssTelecomando.TabIndex = 3;
            this.grpAssTelecomando.TabStop = false;
            this.grpAssTelecomando.Text = "Dispositivo associato";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Telecomando";
            // 
            // cmbAssTel
            // 
            this.cmbAssTel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssTel.FormattingEnabled = true;
            this.cmbAssTel.Location = new System.Drawing.Point(100, 23);
            this.cmbAssTel.Name = "cmbAssTel";
            this.cmbAssTel.Size = new System.Drawing.Size(180, 21);
            this.cmbAssTel.TabIndex = 1;
            // 
            // tabPageSettori
            // 
            this.tabPageSettori.Controls.Add(this.tabSubSettori);
            this.tabPageSettori.Location = new System.Drawing.Point(4, 46);
            this.tabPageSettori.Name = "tabPageSettori";
            this.tabPageSettori.Size = new System.Drawing.Size(1066, 624);
            this.tabPageSettori.TabIndex = 3;
            this.tabPageSettori.Text = "Settori";
            // 
            // tabSubSettori
            // 
            this.tabSubSettori.Controls.Add(this.tabPageEX27);
            this.tabSubSettori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSubSettori.Location = new System.Drawing.Point(0, 0);
            this.tabSubSettori.Name = "tabSubSettori";
            this.tabSubSettori.SelectedIndex = 0;
            this.tabSubSettori.Size = new System.Drawing.Size(1066, 624);
            this.tabSubSettori.TabIndex = 0;
            // 
            // tabPageEX27
            // 
            this.tabPageEX27.Controls.Add(this.tblSettori);
            this.tabPageEX27.Location = new System.Drawing.Point(4, 25);
            this.tabPageEX27.Name = "tabPageEX27";
            this.tabPageEX27.Size = new System.Drawing.Size(1058, 595);
            this.tabPageEX27.TabIndex = 0;
            this.tabPageEX27.Text = "Settori";
            // 
            // tblSettori
            // 
            this.tblSettori.ColumnCount = 2;
            this.tblSettori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblSettori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSettori.Controls.Add(this.label18, 0, 0);
            this.tblSettori.Controls.Add(this.lstSettori, 0, 1);
            this.tblSettori.Controls.Add(this.pnlBodySett, 1, 1);
            this.tblSettori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblSettori.Location = new System.Drawing.Point(0, 0);
            this.tblSettori.Name = "tblSettori";
            this.tblSettori.RowCount = 2;
            this.tblSettori.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblSettori.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSettori.Size = new System.Drawing.Size(1058, 595);
            this.tblSettori.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Settori";
            // 
            // lstSettori
            // 
            this.lstSettori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstSettori.FormattingEnabled = true;
            this.lstSettori.Location = new System.Drawing.Point(3, 33);
            this.lstSettori.Name = "lstSettori";
            this.lstSettori.Size = new System.Drawing.Size(194, 559);
            this.lstSettori.TabIndex = 1;
            // 
            // pnlBodySett
            // 
            this.pnlBodySett.Controls.Add(this.lblNomeSett);
            this.pnlBodySett.Controls.Add(this.txtSettNomeSett);
            this.pnlBodySett.Controls.Add(this.chkLstSettZone);
            this.pnlBodySett.Controls.Add(this.btnZoneSettori);
            this.pnlBodySett.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBodySett.Location = new System.Drawing.Point(203, 33);
            this.pnlBodySett.Name = "pnlBodySett";
            this.pnlBodySett.Size = new System.Drawing.Size(852, 559);
            this.pnlBodySett.TabIndex = 2;
            // 
            // lblNomeSett
            // 
            this.lblNomeSett.AutoSize = true;
            this.lblNomeSett.Location = new System.Drawing.Point(10, 13);
            this.lblNomeSett.Name = "lblNomeSett";
            this.lblNomeSett.Size = new System.Drawing.Size(71, 13);
            this.lblNomeSett.TabIndex = 0;
            this.lblNomeSett.Text = "Nome settore";
            // 
            // txtSettNomeSett
            // 
            this.txtSettNomeSett.Location = new System.Drawing.Point(110, 10);
            this.txtSettNomeSett.Name = "txtSettNomeSett";
            this.txtSettNomeSett.Size = new System.Drawing.Size(210, 20);
            this.txtSettNomeSett.TabIndex = 1;
            // 
            // chkLstSettZone
            // 
            this.chkLstSettZone.FormattingEnabled = true;
            this.chkLstSettZone.Location = new System.Drawing.Point(10, 45);
            this.chkLstSettZone.Name = "chkLstSettZone";
            this.chkLstSettZone.Size = new System.Drawing.Size(310, 499);
            this.chkLstSettZone.TabIndex = 2;
            // 
            // btnZoneSettori
            // 
            this.btnZoneSettori.Location = new System.Drawing.Point(330, 45);
            this.btnZoneSettori.Name = "btnZoneSettori";
            this.btnZoneSettori.Size = new System.Drawing.Size(150, 40);
            this.btnZoneSettori.TabIndex = 3;
            this.btnZoneSettori.Text = "Settori associati alla zona";
            this.btnZoneSettori.UseVisualStyleBackColor = true;
            this.btnZoneSettori.Click += new System.EventHandler(this.btnZoneSettori_Click);
            // 
            // tabPageA600
            // 
            this.tabPageA600.Controls.Add(this.groupBox19);
            this.tabPageA600.Controls.Add(this.groupBox17);
            this.tabPageA600.Location = new System.Drawing.Point(4, 46);
            this.tabPageA600.Name = "tabPageA600";
            this.tabPageA600.Size = new System.Drawing.Size(1066, 624);
            this.tabPageA600.TabIndex = 13;
            this.tabPageA600.Text = "Audio A600";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.chkLstA600Opz4);
            this.groupBox19.Controls.Add(this.chkLstA600Opz3);
            this.groupBox19.Controls.Add(this.chkLstA600Opz2);
            this.groupBox19.Controls.Add(this.chkLstA600Opz1);
            this.groupBox19.Location = new System.Drawing.Point(10, 10);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(780, 300);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Eventi audio";
            // 
            // chkLstA600Opz1
            // 
            this.chkLstA600Opz1.FormattingEnabled = true;
            this.chkLstA600Opz1.Location = new System.Drawing.Point(10, 20);
            this.chkLstA600Opz1.Name = "chkLstA600Opz1";
            this.chkLstA600Opz1.Size = new System.Drawing.Size(180, 274);
            this.chkLstA600Opz1.TabIndex = 0;
            // 
            // chkLstA600Opz2
            // 
            this.chkLstA600Opz2.FormattingEnabled = true;
            this.chkLstA600Opz2.Location = new System.Drawing.Point(200, 20);
            this.chkLstA600Opz2.Name = "chkLstA600Opz2";
            this.chkLstA600Opz2.Size = new System.Drawing.Size(180, 274);
            this.chkLstA600Opz2.TabIndex = 1;
            // 
            // chkLstA600Opz3
            // 
            this.chkLstA600Opz3.FormattingEnabled = true;
            this.chkLstA600Opz3.Location = new System.Drawing.Point(390, 20);
            this.chkLstA600Opz3.Name = "chkLstA600Opz3";
            this.chkLstA600Opz3.Size = new System.Drawing.Size(180, 274);
            this.chkLstA600Opz3.TabIndex = 2;
            // 
            // chkLstA600Opz4
            // 
            this.chkLstA600Opz4.FormattingEnabled = true;
            this.chkLstA600Opz4.Location = new System.Drawing.Point(580, 20);
            this.chkLstA600Opz4.Name = "chkLstA600Opz4";
            this.chkLstA600Opz4.Size = new System.Drawing.Size(180, 274);
            this.chkLstA600Opz4.TabIndex = 3;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.chkLstSettA600);
            this.groupBox17.Location = new System.Drawing.Point(10, 320);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(200, 160);
            this.groupBox17.TabIndex = 1;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Settori";
            // 
            // chkLstSettA600
            // 
            this.chkLstSettA600.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLstSettA600.FormattingEnabled = true;
            this.chkLstSettA600.Location = new System.Drawing.Point(3, 16);
            this.chkLstSettA600.Name = "chkLstSettA600";
            this.chkLstSettA600.Size = new System.Drawing.Size(194, 141);
            this.chkLstSettA600.TabIndex = 0;
            // 
            // tabPageZone
            // 
            this.tabPageZone.ContextMenuStrip = this.mnuFastFormZone;
            this.tabPageZone.Controls.Add(this.tbcZone);
            this.tabPageZone.Location = new System.Drawing.Point(4, 46);
            this.tabPageZone.Name = "tabPageZone";
            this.tabPageZone.Size = new System.Drawing.Size(1066, 624);
            this.tabPageZone.TabIndex = 2;
            this.tabPageZone.Text = "Zone";
            // 
            // mnuFastFormZone
            // 
            this.mnuFastFormZone.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mostraInModalitàGRIGLIAToolStripMenuItem,
            this.mostraZoneToolStripMenuItem});
            this.mnuFastFormZone.Name = "mnuFastFormZone";
            this.mnuFastFormZone.Size = new System.Drawing.Size(230, 26);
            // 
            // mostraInModalitàGRIGLIAToolStripMenuItem
            // 
            this.mostraInModalitàGRIGLIAToolStripMenuItem.Name = "mostraInModalitàGRIGLIAToolStripMenuItem";
            this.mostraInModalitàGRIGLIAToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.mostraInModalitàGRIGLIAToolStripMenuItem.Text = "Mostra in modalità GRIGLIA";
            this.mostraInModalitàGRIGLIAToolStripMenuItem.Click += new System.EventHandler(this.mostraInModalitàGRIGLIAToolStripMenuItem_Click);
            // 
            // mostraZoneToolStripMenuItem
            // 
            this.mostraZoneToolStripMenuItem.Name = "mostraZoneToolStripMenuItem";
            this.mostraZoneToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.mostraZoneToolStripMenuItem.Text = "Mostra zone per morsetto";
            this.mostraZoneToolStripMenuItem.Click += new System.EventHandler(this.mostraZoneToolStripMenuItem_Click);
            // 
            // tbcZone
            // 
            this.tbcZone.Controls.Add(this.tabPageEX20);
            this.tbcZone.Controls.Add(this.tabPageEX21);
            this.tbcZone.Controls.Add(this.tabPageZW);
            this.tbcZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcZone.Location = new System.Drawing.Point(0, 0);
            this.tbcZone.Name = "tbcZone";
            this.tbcZone.SelectedIndex = 0;
            this.tbcZone.Size = new System.Drawing.Size(1066, 624);
            this.tbcZone.TabIndex = 0;
            // 
            // tabPageEX20
            // 
            this.tabPageEX20.Controls.Add(this.tableLayoutPanel12);
            this.tabPageEX20.Location = new System.Drawing.Point(4, 25);
            this.tabPageEX20.Name = "tabPageEX20";
            this.tabPageEX20.Size = new System.Drawing.Size(1058, 595);
            this.tabPageEX20.TabIndex = 0;
            this.tabPageEX20.Text = "Zone";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.panel16, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.lstZoneLogiche, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.panel14, 1, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(1058, 595);
            this.tableLayoutPanel12.TabIndex = 0;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.label76);
            this.panel16.Controls.Add(this.btnShowZone);
            this.panel16.Controls.Add(this.btnCopyZona);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(3, 3);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(194, 44);
            this.panel16.TabIndex = 0;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(3, 3);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(73, 13);
            this.label76.TabIndex = 0;
            this.label76.Text = "Zone logiche";
            // 
            // btnShowZone
            // 
            this.btnShowZone.Image = global::Raptor.Properties.Resources.cache;
            this.btnShowZone.Location = new System.Drawing.Point(3, 20);
            this.btnShowZone.Name = "btnShowZone";
            this.btnShowZone.Size = new System.Drawing.Size(90, 22);
            this.btnShowZone.TabIndex = 1;
            this.btnShowZone.Text = "Griglia";
            this.btnShowZone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnShowZone.UseVisualStyleBackColor = true;
            this.btnShowZone.Click += new System.EventHandler(this.btnShowZone_Click);
            // 
            // btnCopyZona
            // 
            this.btnCopyZona.Image = global::Raptor.Properties.Resources.redo;
            this.btnCopyZona.Location = new System.Drawing.Point(99, 20);
            this.btnCopyZona.Name = "btnCopyZona";
            this.btnCopyZona.Size = new System.Drawing.Size(90, 22);
            this.btnCopyZona.TabIndex = 2;
            this.btnCopyZona.Text = "Copia";
            this.btnCopyZona.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCopyZona.UseVisualStyleBackColor = true;
            this.btnCopyZona.Click += new System.EventHandler(this.btnCopyZona_Click);
            // 
            // lstZoneLogiche
            // 
            this.lstZoneLogiche.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstZoneLogiche.FormattingEnabled = true;
            this.lstZoneLogiche.Location = new System.Drawing.Point(3, 53);
            this.lstZoneLogiche.Name = "lstZoneLogiche";
            this.lstZoneLogiche.Size = new System.Drawing.Size(194, 539);
            this.lstZoneLogiche.TabIndex = 1;
            // 
            // panel14
            // 
            this.panel14.AutoScroll = true;
            this.panel14.Controls.Add(this.pnlZoneBelgio);
            this.panel14.Controls.Add(this.label102);
            this.panel14.Controls.Add(this.txtZonaStringaCentrale);
            this.panel14.Controls.Add(this.lblZoneTipo);
            this.panel14.Controls.Add(this.cmbZoneTipo);
            this.panel14.Controls.Add(this.lblZonaColl);
            this.panel14.Controls.Add(this.cmbZoneColl);
            this.panel14.Controls.Add(this.groupBox37);
            this.panel14.Controls.Add(this.chkZoneInMD);
            this.panel14.Controls.Add(this.groupBox46);
            this.panel14.Controls.Add(this.groupBox14);
            this.panel14.Controls.Add(this.chkZoneOcScenario);
            this.panel14.Controls.Add(this.groupBox6);
            this.panel14.Controls.Add(this.dgOpzioniZona);
            this.panel14.Controls.Add(this.dgZoneRele);
            this.panel14.Controls.Add(this.dgZoneSirene);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(203, 53);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(852, 539);
            this.panel14.TabIndex = 2;
            // 
            // pnlZoneBelgio
            // 
            this.pnlZoneBelgio.Controls.Add(this.grpZoneSett);
            this.pnlZoneBelgio.Location = new System.Drawing.Point(640, 300);
            this.pnlZoneBelgio.Name = "pnlZoneBelgio";
            this.pnlZoneBelgio.Size = new System.Drawing.Size(200, 180);
            this.pnlZoneBelgio.TabIndex = 15;
            this.pnlZoneBelgio.Visible = false;
            // 
            // grpZoneSett
            // 
            this.grpZoneSett.Controls.Add(this.chkZoneSett);
            this.grpZoneSett.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpZoneSett.Location = new System.Drawing.Point(0, 0);
            this.grpZoneSett.Name = "grpZoneSett";
            this.grpZoneSett.Size = new System.Drawing.Size(200, 180);
            this.grpZoneSett.TabIndex = 0;
            this.grpZoneSett.TabStop = false;
            this.grpZoneSett.Text = "Settori";
            // 
            // chkZoneSett
            // 
            this.chkZoneSett.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkZoneSett.FormattingEnabled = true;
            this.chkZoneSett.Location = new System.Drawing.Point(3, 16);
            this.chkZoneSett.Name = "chkZoneSett";
            this.chkZoneSett.Size = new System.Drawing.Size(194, 161);
            this.chkZoneSett.TabIndex = 0;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(10, 13);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(63, 13);
            this.label102.TabIndex = 0;
            this.label102.Text = "Nome zona";
            // 
            // txtZonaStringaCentrale
            // 
            this.txtZonaStringaCentrale.Location = new System.Drawing.Point(100, 10);
            this.txtZonaStringaCentrale.Name = "txtZonaStringaCentrale";
            this.txtZonaStringaCentrale.Size = new System.Drawing.Size(200, 20);
            this.txtZonaStringaCentrale.TabIndex = 1;
            // 
            // lblZoneTipo
            // 
            this.lblZoneTipo.AutoSize = true;
            this.lblZoneTipo.Location = new System.Drawing.Point(10, 43);
            this.lblZoneTipo.Name = "lblZoneTipo";
            this.lblZoneTipo.Size = new System.Drawing.Size(55, 13);
            this.lblZoneTipo.TabIndex = 2;
            this.lblZoneTipo.Text = "Tipo zona";
            // 
            // cmbZoneTipo
            // 
            this.cmbZoneTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZoneTipo.FormattingEnabled = true;
            this.cmbZoneTipo.Location = new System.Drawing.Point(100, 40);
            this.cmbZoneTipo.Name = "cmbZoneTipo";
            this.cmbZoneTipo.Size = new System.Drawing.Size(200, 21);
            this.cmbZoneTipo.TabIndex = 3;
            this.cmbZoneTipo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbZoneTipo_MouseDown);
            // 
            // lblZonaColl
            // 
            this.lblZonaColl.AutoSize = true;
            this.lblZonaColl.Location = new System.Drawing.Point(10, 73);
            this.lblZonaColl.Name = "lblZonaColl";
            this.lblZonaColl.Size = new System.Drawing.Size(72, 13);
            this.lblZonaColl.TabIndex = 4;
            this.lblZonaColl.Text = "Collegamento";
            // 
            // cmbZoneColl
            // 
            this.cmbZoneColl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZoneColl.FormattingEnabled = true;
            this.cmbZoneColl.Location = new System.Drawing.Point(100, 70);
            this.cmbZoneColl.Name = "cmbZoneColl";
            this.cmbZoneColl.Size = new System.Drawing.Size(200, 21);
            this.cmbZoneColl.TabIndex = 5;
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.cmbPosizioneZona);
            this.groupBox37.Controls.Add(this.cmbNumeroSat);
            this.groupBox37.Controls.Add(this.cmbMorsettoZona);
            this.groupBox37.Location = new System.Drawing.Point(320, 5);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(300, 110);
            this.groupBox37.TabIndex = 6;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "Morsetto fisico";
            // 
            // cmbPosizioneZona
            // 
            this.cmbPosizioneZona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosizioneZona.FormattingEnabled = true;
            this.cmbPosizioneZona.Location = new System.Drawing.Point(10, 20);
            this.cmbPosizioneZona.Name = "cmbPosizioneZona";
            this.cmbPosizioneZona.Size = new System.Drawing.Size(280, 21);
            this.cmbPosizioneZona.TabIndex = 0;
            this.cmbPosizioneZona.SelectedIndexChanged += new System.EventHandler(this.cmbPosizioneZona_SelectedIndexChanged);
            // 
            // cmbNumeroSat
            // 
            this.cmbNumeroSat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumeroSat.FormattingEnabled = true;
            this.cmbNumeroSat.Location = new System.Drawing.Point(10, 48);
            this.cmbNumeroSat.Name = "cmbNumeroSat";
            this.cmbNumeroSat.Size = new System.Drawing.Size(280, 21);
            this.cmbNumeroSat.TabIndex = 1;
            this.cmbNumeroSat.SelectedIndexChanged += new System.EventHandler(this.cmbNumeroSat_SelectedIndexChanged);
            // 
            // cmbMorsettoZona
            // 
            this.cmbMorsettoZona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMorsettoZona.FormattingEnabled = true;
            this.cmbMorsettoZona.Location = new System.Drawing.Point(10, 76);
            this.cmbMorsettoZona.Name = "cmbMorsettoZona";
            this.cmbMorsettoZona.Size = new System.Drawing.Size(280, 21);
            this.cmbMorsettoZona.TabIndex = 2;
            this.cmbMorsettoZona.SelectedIndexChanged += new System.EventHandler(this.cmbMorsettoZona_SelectedIndexChanged);
            // 
            // chkZoneInMD
            // 
            this.chkZoneInMD.AutoSize = true;
            this.chkZoneInMD.Location = new System.Drawing.Point(320, 120);
            this.chkZoneInMD.Name = "chkZoneInMD";
            this.chkZoneInMD.Size = new System.Drawing.Size(157, 17);
            this.chkZoneInMD.TabIndex = 7;
            this.chkZoneInMD.Text = "Zona su modulo domotico";
            this.chkZoneInMD.UseVisualStyleBackColor = true;
            this.chkZoneInMD.CheckedChanged += new System.EventHandler(this.chkZoneInMD_CheckedChanged);
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.label126);
            this.groupBox46.Controls.Add(this.chkAccOnP1);
            this.groupBox46.Controls.Add(this.label127);
            this.groupBox46.Controls.Add(this.chkAccHoP1);
            this.groupBox46.Controls.Add(this.label128);
            this.groupBox46.Controls.Add(this.chkAccArP1);
            this.groupBox46.Controls.Add(this.label129);
            this.groupBox46.Controls.Add(this.chkAccPeP1);
            this.groupBox46.Location = new System.Drawing.Point(10, 100);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(290, 60);
            this.groupBox46.TabIndex = 8;
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = "Accensioni";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(10, 18);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(23, 13);
            this.label126.TabIndex = 0;
            this.label126.Text = "ON";
            // 
            // chkAccOnP1
            // 
            this.chkAccOnP1.AutoSize = true;
            this.chkAccOnP1.Location = new System.Drawing.Point(14, 35);
            this.chkAccOnP1.Name = "chkAccOnP1";
            this.chkAccOnP1.Size = new System.Drawing.Size(15, 14);
            this.chkAccOnP1.TabIndex = 1;
            this.chkAccOnP1.UseVisualStyleBackColor = true;
            this.chkAccOnP1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkAccOnP1_MouseDown);
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(80, 18);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(38, 13);
            this.label127.TabIndex = 2;
            this.label127.Text = "HOME";
            // 
            // chkAccHoP1
            // 
            this.chkAccHoP1.AutoSize = true;
            this.chkAccHoP1.Location = new System.Drawing.Point(90, 35);
            this.chkAccHoP1.Name = "chkAccHoP1";
            this.chkAccHoP1.Size = new System.Drawing.Size(15, 14);
            this.chkAccHoP1.TabIndex = 3;
            this.chkAccHoP1.UseVisualStyleBackColor = true;
            this.chkAccHoP1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkAccHoP1_MouseDown);
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(150, 18);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(36, 13);
            this.label128.TabIndex = 4;
            this.label128.Text = "AREA";
            // 
            // chkAccArP1
            // 
            this.chkAccArP1.AutoSize = true;
            this.chkAccArP1.Location = new System.Drawing.Point(160, 35);
            this.chkAccArP1.Name = "chkAccArP1";
            this.chkAccArP1.Size = new System.Drawing.Size(15, 14);
            this.chkAccArP1.TabIndex = 5;
            this.chkAccArP1.UseVisualStyleBackColor = true;
            this.chkAccArP1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkAccArP1_MouseDown);
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(210, 18);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(70, 13);
            this.label129.TabIndex = 6;
            this.label129.Text = "PERIMETRO";
            // 
            // chkAccPeP1
            // 
            this.chkAccPeP1.AutoSize = true;
            this.chkAccPeP1.Location = new System.Drawing.Point(235, 35);
            this.chkAccPeP1.Name = "chkAccPeP1";
            this.chkAccPeP1.Size = new System.Drawing.Size(15, 14);
            this.chkAccPeP1.TabIndex = 7;
            this.chkAccPeP1.UseVisualStyleBackColor = true;
            this.chkAccPeP1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkAccPeP1_MouseDown);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label34);
            this.groupBox14.Controls.Add(this.numZoneOc1);
            this.groupBox14.Controls.Add(this.label35);
            this.groupBox14.Controls.Add(this.numZoneOc2);
            this.groupBox14.Controls.Add(this.label36);
            this.groupBox14.Controls.Add(this.numZoneOc3);
            this.groupBox14.Controls.Add(this.lblOcScenario);
            this.groupBox14.Controls.Add(this.numZoneOc4);
            this.groupBox14.Location = new System.Drawing.Point(10, 165);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(290, 60);
            this.groupBox14.TabIndex = 9;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Uscite associate";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 16);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(28, 13);
            this.label34.TabIndex = 0;
            this.label34.Text = "OC1";
            // 
            // numZoneOc1
            // 
            this.numZoneOc1.Location = new System.Drawing.Point(10, 32);
            this.numZoneOc1.Name = "numZoneOc1";
            this.numZoneOc1.Size = new System.Drawing.Size(55, 20);
            this.numZoneOc1.TabIndex = 1;
            this.numZoneOc1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numZoneOc1_MouseDown);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(80, 16);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(28, 13);
            this.label35.TabIndex = 2;
            this.label35.Text = "OC2";
            // 
            // numZoneOc2
            // 
            this.numZoneOc2.Location = new System.Drawing.Point(80, 32);
            this.numZoneOc2.Name = "numZoneOc2";
            this.numZoneOc2.Size = new System.Drawing.Size(55, 20);
            this.numZoneOc2.TabIndex = 3;
            this.numZoneOc2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numZoneOc2_MouseDown);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(150, 16);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(28, 13);
            this.label36.TabIndex = 4;
            this.label36.Text = "OC3";
            // 
            // numZoneOc3
            // 
            this.numZoneOc3.Location = new System.Drawing.Point(150, 32);
            this.numZoneOc3.Name = "numZoneOc3";
            this.numZoneOc3.Size = new System.Drawing.Size(55, 20);
            this.numZoneOc3.TabIndex = 5;
            this.numZoneOc3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numZoneOc3_MouseDown);
            // 
            // lblOcScenario
            // 
            this.lblOcScenario.AutoSize = true;
            this.lblOcScenario.Location = new System.Drawing.Point(220, 16);
            this.lblOcScenario.Name = "lblOcScenario";
            this.lblOcScenario.Size = new System.Drawing.Size(28, 13);
            this.lblOcScenario.TabIndex = 6;
            this.lblOcScenario.Text = "OC4";
            // 
            // numZoneOc4
            // 
            this.numZoneOc4.Location = new System.Drawing.Point(220, 32);
            this.numZoneOc4.Name = "numZoneOc4";
            this.numZoneOc4.Size = new System.Drawing.Size(55, 20);
            this.numZoneOc4.TabIndex = 7;
            this.numZoneOc4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numZoneOc4_MouseDown);
            // 
            // chkZoneOcScenario
            // 
            this.chkZoneOcScenario.AutoSize = true;
            this.chkZoneOcScenario.Location = new System.Drawing.Point(10, 230);
            this.chkZoneOcScenario.Name = "chkZoneOcScenario";
            this.chkZoneOcScenario.Size = new System.Drawing.Size(117, 17);
            this.chkZoneOcScenario.TabIndex = 10;
            this.chkZoneOcScenario.Text = "OC4 come scenario";
            this.chkZoneOcScenario.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lblZonaNumImp);
            this.groupBox6.Controls.Add(this.numZonanumImp);
            this.groupBox6.Controls.Add(this.lblZonaCodifica);
            this.groupBox6.Controls.Add(this.numZonaCod);
            this.groupBox6.Controls.Add(this.chkZoneTest);
            this.groupBox6.Controls.Add(this.chkZoneADisabSpv);
            this.groupBox6.Controls.Add(this.chkZoneDisabDsq);
            this.groupBox6.Controls.Add(this.grpZoneA500Plus);
            this.groupBox6.Location = new System.Drawing.Point(320, 140);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(300, 150);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Altre opzioni";
            // 
            // lblZonaNumImp
            // 
            this.lblZonaNumImp.AutoSize = true;
            this.lblZonaNumImp.Location = new System.Drawing.Point(10, 22);
            this.lblZonaNumImp.Name = "lblZonaNumImp";
            this.lblZonaNumImp.Size = new System.Drawing.Size(66, 13);
            this.lblZonaNumImp.TabIndex = 0;
            this.lblZonaNumImp.Text = "Num. impulsi";
            // 
            // numZonanumImp
            // 
            this.numZonanumImp.Location = new System.Drawing.Point(100, 20);
            this.numZonanumImp.Name = "numZonanumImp";
            this.numZonanumImp.Size = new System.Drawing.Size(55, 20);
            this.numZonanumImp.TabIndex = 1;
            // 
            // lblZonaCodifica
            // 
            this.lblZonaCodifica.AutoSize = true;
            this.lblZonaCodifica.Location = new System.Drawing.Point(10, 48);
            this.lblZonaCodifica.Name = "lblZonaCodifica";
            this.lblZonaCodifica.Size = new System.Drawing.Size(45, 13);
            this.lblZonaCodifica.TabIndex = 2;
            this.lblZonaCodifica.Text = "Codifica";
            // 
            // numZonaCod
            // 
            this.numZonaCod.Location = new System.Drawing.Point(100, 46);
            this.numZonaCod.Name = "numZonaCod";
            this.numZonaCod.Size = new System.Drawing.Size(55, 20);
            this.numZonaCod.TabIndex = 3;
            // 
            // chkZoneTest
            // 
            this.chkZoneTest.AutoSize = true;
            this.chkZoneTest.Location = new System.Drawing.Point(10, 74);
            this.chkZoneTest.Name = "chkZoneTest";
            this.chkZoneTest.Size = new System.Drawing.Size(90, 17);
            this.chkZoneTest.TabIndex = 4;
            this.chkZoneTest.Text = "Zona in TEST";
            this.chkZoneTest.UseVisualStyleBackColor = true;
            // 
            // chkZoneADisabSpv
            // 
            this.chkZoneADisabSpv.AutoSize = true;
            this.chkZoneADisabSpv.Location = new System.Drawing.Point(10, 97);
            this.chkZoneADisabSpv.Name = "chkZoneADisabSpv";
            this.chkZoneADisabSpv.Size = new System.Drawing.Size(170, 17);
            this.chkZoneADisabSpv.TabIndex = 5;
            this.chkZoneADisabSpv.Text = "Disabilita sopravvivenza radio";
            this.chkZoneADisabSpv.UseVisualStyleBackColor = true;
            // 
            // chkZoneDisabDsq
            // 
            this.chkZoneDisabDsq.AutoSize = true;
            this.chkZoneDisabDsq.Location = new System.Drawing.Point(10, 120);
            this.chkZoneDisabDsq.Name = "chkZoneDisabDsq";
            this.chkZoneDisabDsq.Size = new System.Drawing.Size(103, 17);
            this.chkZoneDisabDsq.TabIndex = 6;
            this.chkZoneDisabDsq.Text = "Disabilita DSQ";
            this.chkZoneDisabDsq.UseVisualStyleBackColor = true;
            // 
            // grpZoneA500Plus
            // 
            this.grpZoneA500Plus.Controls.Add(this.chkZonaA500ComStato);
            this.grpZoneA500Plus.Controls.Add(this.chkZonaA500ComZona);
            this.grpZoneA500Plus.Location = new System.Drawing.Point(190, 70);
            this.grpZoneA500Plus.Name = "grpZoneA500Plus";
            this.grpZoneA500Plus.Size = new System.Drawing.Size(100, 70);
            this.grpZoneA500Plus.TabIndex = 7;
            this.grpZoneA500Plus.TabStop = false;
            this.grpZoneA500Plus.Text = "A500 Plus";
            // 
            // chkZonaA500ComStato
            // 
            this.chkZonaA500ComStato.AutoSize = true;
            this.chkZonaA500ComStato.Location = new System.Drawing.Point(8, 20);
            this.chkZonaA500ComStato.Name = "chkZonaA500ComStato";
            this.chkZonaA500ComStato.Size = new System.Drawing.Size(52, 17);
            this.chkZonaA500ComStato.TabIndex = 0;
            this.chkZonaA500ComStato.Text = "Stato";
            this.chkZonaA500ComStato.UseVisualStyleBackColor = true;
            // 
            // chkZonaA500ComZona
            // 
            this.chkZonaA500ComZona.AutoSize = true;
            this.chkZonaA500ComZona.Location = new System.Drawing.Point(8, 43);
            this.chkZonaA500ComZona.Name = "chkZonaA500ComZona";
            this.chkZonaA500ComZona.Size = new System.Drawing.Size(51, 17);
            this.chkZonaA500ComZona.TabIndex = 1;
            this.chkZonaA500ComZona.Text = "Zona";
            this.chkZonaA500ComZona.UseVisualStyleBackColor = true;
            // 
            // dgOpzioniZona
            // 
            this.dgOpzioniZona.AllowUserToAddRows = false;
            this.dgOpzioniZona.AllowUserToDeleteRows = false;
            this.dgOpzioniZona.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOpzioniZona.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewCheckBoxColumn1});
            this.dgOpzioniZona.Location = new System.Drawing.Point(10, 300);
            this.dgOpzioniZona.Name = "dgOpzioniZona";
            this.dgOpzioniZona.RowHeadersVisible = false;
            this.dgOpzioniZona.Size = new System.Drawing.Size(290, 230);
            this.dgOpzioniZona.TabIndex = 12;
            this.dgOpzioniZona.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgOpzioniZona_CellMouseDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 70F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Opzione";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.FillWeight = 30F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "P1";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // dgZoneRele
            // 
            this.dgZoneRele.AllowUserToAddRows = false;
            this.dgZoneRele.AllowUserToDeleteRows = false;
            this.dgZoneRele.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgZoneRele.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column6,
            this.Column7});
            this.dgZoneRele.Location = new System.Drawing.Point(320, 300);
            this.dgZoneRele.Name = "dgZoneRele";
            this.dgZoneRele.RowHeadersVisible = false;
            this.dgZoneRele.Size = new System.Drawing.Size(150, 230);
            this.dgZoneRele.TabIndex = 13;
            this.dgZoneRele.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgZoneRele_CellMouseDown);
            // 
            // Column6
            // 
            this.Column6.FillWeight = 70F;
            this.Column6.HeaderText = "Relè";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.FillWeight = 30F;
            this.Column7.HeaderText = "P1";
            this.Column7.Name = "Column7";
            // 
            // dgZoneSirene
            // 
            this.dgZoneSirene.AllowUserToAddRows = false;
            this.dgZoneSirene.AllowUserToDeleteRows = false;
            this.dgZoneSirene.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgZoneSirene.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewCheckBoxColumn2});
            this.dgZoneSirene.Location = new System.Drawing.Point(480, 300);
            this.dgZoneSirene.Name = "dgZoneSirene";
            this.dgZoneSirene.RowHeadersVisible = false;
            this.dgZoneSirene.Size = new System.Drawing.Size(150, 230);
            this.dgZoneSirene.TabIndex = 14;
            this.dgZoneSirene.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgZoneSirene_CellMouseDown);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 70F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Sirena";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.FillWeight = 30F;
            this.dataGridViewCheckBoxColumn2.HeaderText = "P1";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            // 
            // tabPageEX21 (AND)
            // 
            this.tabPageEX21.Controls.Add(this.groupBox7);
            this.tabPageEX21.Location = new System.Drawing.Point(4, 25);
            this.tabPageEX21.Name = "tabPageEX21";
            this.tabPageEX21.Size = new System.Drawing.Size(1058, 595);
            this.tabPageEX21.TabIndex = 1;
            this.tabPageEX21.Text = "Zone in AND";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chkZoneEsclusioneTamper);
            this.groupBox7.Controls.Add(this.dgZoneAnd);
            this.groupBox7.Location = new System.Drawing.Point(10, 10);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(600, 560);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Coppie di zone in AND";
            // 
            // chkZoneEsclusioneTamper
            // 
            this.chkZoneEsclusioneTamper.AutoSize = true;
            this.chkZoneEsclusioneTamper.Location = new System.Drawing.Point(10, 20);
            this.chkZoneEsclusioneTamper.Name = "chkZoneEsclusioneTamper";
            this.chkZoneEsclusioneTamper.Size = new System.Drawing.Size(118, 17);
            this.chkZoneEsclusioneTamper.TabIndex = 0;
            this.chkZoneEsclusioneTamper.Text = "Esclusione Tamper";
            this.chkZoneEsclusioneTamper.UseVisualStyleBackColor = true;
            // 
            // dgZoneAnd
            // 
            this.dgZoneAnd.AllowUserToAddRows = false;
            this.dgZoneAnd.AllowUserToDeleteRows = false;
            this.dgZoneAnd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgZoneAnd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column4,
            this.Column14});
            this.dgZoneAnd.Location = new System.Drawing.Point(10, 45);
            this.dgZoneAnd.Name = "dgZoneAnd";
            this.dgZoneAnd.RowHeadersVisible = false;
            this.dgZoneAnd.Size = new System.Drawing.Size(580, 505);
            this.dgZoneAnd.TabIndex = 1;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Coppia";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Prima zona";
            this.Column2.Name = "Column2";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Seconda zona";
            this.Column4.Name = "Column4";
            // 
            // Column14
            // 
            this.Column14.HeaderText = "Attiva";
            this.Column14.Name = "Column14";
            // 
            // tabPageZW (zone radio)
            // 
            this.tabPageZW.Controls.Add(this.tableLayoutPZW);
            this.tabPageZW.Location = new System.Drawing.Point(4, 25);
            this.tabPageZW.Name = "tabPageZW";
            this.tabPageZW.Size = new System.Drawing.Size(1058, 595);
            this.tabPageZW.TabIndex = 2;
            this.tabPageZW.Text = "Zone radio";
            // 
            // tableLayoutPZW
            // 
            this.tableLayoutPZW.ColumnCount = 2;
            this.tableLayoutPZW.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPZW.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPZW.Controls.Add(this.lstZoneLogicheW, 0, 0);
            this.tableLayoutPZW.Controls.Add(this.pnlZoneW, 1, 0);
            this.tableLayoutPZW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPZW.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPZW.Name = "tableLayoutPZW";
            this.tableLayoutPZW.RowCount = 1;
            this.tableLayoutPZW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPZW.Size = new System.Drawing.Size(1058, 595);
            this.tableLayoutPZW.TabIndex = 0;
            // 
            // lstZoneLogicheW
            // 
            this.lstZoneLogicheW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstZoneLogicheW.FormattingEnabled = true;
            this.lstZoneLogicheW.Location = new System.Drawing.Point(3, 3);
            this.lstZoneLogicheW.Name = "lstZoneLogicheW";
            this.lstZoneLogicheW.Size = new System.Drawing.Size(244, 589);
            this.lstZoneLogicheW.TabIndex = 0;
        }
    }
}
