/*
 * A dialog that links JPEG pictures to users, zones, sectors or outputs and keeps them as files in
 * one folder per customer code. The checked radio button picks the category, and its loader fills
 * the list box with CmbItem entries keyed by slot number. Picking an entry shows the file whose
 * name is the category letter plus the key plus one. The add actions scale a chosen file to fit
 * 640x480 and save it under that name, the remove label deletes it, and the picture's context menu
 * copies the current picture across a range of keys.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using CoreLib.Class.Utils;
using CoreLib.EEProm;
using Raptor.EEprom;
using Raptor.Properties;
using QSoft;

#endregion

namespace Raptor.Windows.XWeb
{
    public class FrmImage : Form
    {
        /// <summary>
        /// Routes every UI string through the shared language manager.
        /// </summary>
        private static string _TL(string s)
        {
            return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }

        /// <summary>
        /// Supplies the names and active flags that decide which slots each loader lists.
        /// </summary>
        private RaptorEEprom eeprom;

        /// <summary>
        /// Relative to the working directory, with a trailing backslash, because every file path is
        /// built by appending a bare file name to it.
        /// </summary>
        private string dir_images = ".\\xweb\\images\\" + RaptorClass.mainP.CodiceCliente + "\\";
        private IContainer components;
        private GroupBox groupBox1;
        private RadioButton rdbZona;
        private RadioButton rdbUtente;
        private PictureBox pctBox;
        private ListBox lstIndex;
        private Label lblAdd;
        private Label lblRemove;
        private RadioButton rdbOc;
        private RadioButton rdbSettore;
        private ContextMenuStrip mnuChek;
        private ToolStripMenuItem selezionePersonalizzataToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxDa;
        private ToolStripTextBox toolStripTextBoxA;
        private ToolStripMenuItem selezionaToolStripMenuItem;
        private ToolStripMenuItem deselezionaToolStripMenuItem;

        /// <summary>
        /// LoadUtenti is called here because the designer checks rdbUtente before attaching its
        /// CheckedChanged handler, so that handler never fires at startup.
        /// </summary>
        public FrmImage(RaptorEEprom eeprom)
        {
            InitializeComponent();
            this.eeprom = eeprom;
            if (!Directory.Exists(dir_images))
            {
                Directory.CreateDirectory(dir_images);
            }
            LoadUtenti();
        }

        /// <summary>
        /// Lists all 128 user slots without filtering. Setting SelectedIndex to 0 raises
        /// SelectedIndexChanged, which loads the first picture.
        /// </summary>
        private void LoadUtenti()
        {
            lstIndex.Items.Clear();
            for (int c = 0; c < 128; c++)
            {
                lstIndex.Items.Add(new CmbItem(c, eeprom.GetNomeUtente(c)));
            }
            lstIndex.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists only zones whose tipo, cast to BITMAP_N, has an IntValue above zero. Each item
        /// keeps its slot number as its key, so if only slot 4 qualifies, the list holds one item
        /// keyed 4 and its file is z5.jpg.
        /// </summary>
        private void LoadZone()
        {
            lstIndex.Items.Clear();
            for (int c = 0; c < 128; c++)
            {
                if (((BITMAP_N)eeprom.zona[c].tipo).IntValue>0)
                {
                    lstIndex.Items.Add(new CmbItem(c, eeprom.GetNomeZona(c)));
                }
            }
            // Selection is set only when something was listed, because setting index 0 on an empty
            // list would throw.
            if (lstIndex.Items.Count > 0)
            {
                lstIndex.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same pattern as LoadZone, over the 8 sector slots filtered by IsSettoreAttivo.
        /// </summary>
        private void LoadSettori()
        {
            lstIndex.Items.Clear();
            for (int c = 0; c < 8; c++)
            {
                if (eeprom.IsSettoreAttivo(c))
                {
                    lstIndex.Items.Add(new CmbItem(c, eeprom.GetNomeSettore(c)));
                }
            }
            if (lstIndex.Items.Count > 0)
            {
                lstIndex.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Lists every output unfiltered, labelled with the translated word and a 1-based number.
        /// </summary>
        private void LoadOc()
        {
            lstIndex.Items.Clear();
            for (int c = 0; c < RaptorEEprom.MAX_OC; c++)
            {
                lstIndex.Items.Add(new CmbItem(c , _TL("Uscita")+" "+(c + 1)));
            }
            lstIndex.SelectedIndex = 0;
        }

        /// <summary>
        /// CheckedChanged also fires on the button being unchecked, so each handler reloads only
        /// when its own button has become checked.
        /// </summary>
        private void rdbUtente_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbUtente.Checked)
            {
                LoadUtenti();
            }
        }

        private void rdbZona_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbZona.Checked)
            {
                LoadZone();
            }
        }

        private void lstIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            pctBox.Image = GetImageFromIndex();
        }

        /// <summary>
        /// The target name is taken from the current selection before resizing. With nothing
        /// selected, the lookup throws and the message box reports it.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog1 = new OpenFileDialog();
            dialog1.Reset();
            dialog1.Title = _TL("Carica immagine");
            dialog1.InitialDirectory = dir_images;
            dialog1.Filter = "jpg files (*.jpg)|*.jpg";
            dialog1.FilterIndex = 0;
            dialog1.RestoreDirectory = true;
            if (dialog1.ShowDialog() == DialogResult.OK)
            {
                String origineFile = dialog1.FileName;
                try
                {
                    String destinationFile = GetNomeFileFromIndex();
                    ResizeImage(origineFile, dir_images + destinationFile, 640, 480, true);
                    pctBox.Image = GetImageFromIndex();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, _TL("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        private String GetNomeFileFromIndex()
        {
            return GetNomeFileFromIndex(lstIndex.SelectedIndex);
        }

        /// <summary>
        /// Turns a list position into the slot key stored in the CmbItem, so the file name follows
        /// the slot and not the position in a filtered list.
        /// </summary>
        private String GetNomeFileFromIndex(int index)
        {
            if (lstIndex.Items[index]==null)
            {
                return "";
            }
            int n = (int)((CmbItem)lstIndex.Items[index]).chiave;
            return GetNomeFileFromRealIndex(n);
        }
        /// <summary>
        /// Builds the prefix letter, then key plus one, then .jpg. User key 0 gives u1.jpg and
        /// sector key 7 gives s8.jpg. If no radio button is checked, there is no prefix.
        /// </summary>
        private String GetNomeFileFromRealIndex(int n)
        {
            String file = (n + 1).ToString();
            if (rdbUtente.Checked)
            {
                file = "u" + file;
            }
            else if (rdbSettore.Checked)
            {
                file = "s" + file;
            }
            else if (rdbZona.Checked)
            {
                file = "z" + file;
            }
            else if (rdbOc.Checked)
            {
                file = "o" + file;
            }
            return file + ".jpg";
        }

    
        private Image GetImageFromIndex()
        {
            return GetImageFromIndex(lstIndex.SelectedIndex);
        }

        /// <summary>
        /// The stream and the decoded image are disposed once the picture is copied into a new
        /// Bitmap, so the file is not left locked and can be overwritten or deleted later. Any
        /// failure, including a missing file or a bad index, gives null, which leaves the picture
        /// box empty.
        /// </summary>
        private Image GetImageFromIndex(int index)
        {
            try
            {
             String name = GetNomeFileFromIndex(index);
            if (File.Exists(dir_images + name))
            {
                using (FileStream fs = new FileStream(dir_images + name, FileMode.Open, FileAccess.Read))
                {
                    using (Image img = Image.FromStream(fs))
                    {
                        return new Bitmap(img);
                    }
                }
            }
            return null;
            }
            catch
            {
                return null;
            }
        }

        /// Resizes an image
        /// <summary>
        /// Resizes an image
        /// </summary>
        /// <param name="OriginalFile">image file name and path</param>
        /// <param name="NewFile">resized image file name and path</param>
        /// <param name="NewWidth">new image width</param>
        /// <param name="MaxHeight">new image max height</param>
        /// <param name="OnlyResizeIfWider">Only resize if the new width greater than the original width</param>
        public void ResizeImage(String OriginalFile, String NewFile, int NewWidth, int MaxHeight, Boolean OnlyResizeIfWider)
        {
            // The two half-turn rotations cancel out, so the picture keeps its orientation.
            System.Drawing.Image FullsizeImage = System.Drawing.Image.FromFile(OriginalFile);
            FullsizeImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
            FullsizeImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
            // Prevent using images internal thumbnail
            if (OnlyResizeIfWider)
            {
                // With OnlyResizeIfWider set, small pictures keep their own width and are never
                // enlarged.
                if (FullsizeImage.Width <= NewWidth)
                {
                    NewWidth = FullsizeImage.Width;
                }
            }

            // The scale uses integer arithmetic. A 1600x1200 picture at width 640 gives height
            // 1200*640/1600 = 480, which fits. A 1200x1600 picture gives 853, so it switches to
            // width 1200*480/1600 = 360 and height 480.
            int NewHeight = FullsizeImage.Height * NewWidth / FullsizeImage.Width;
            if (NewHeight > MaxHeight)
            {
                // Resize with height instead
                NewWidth = FullsizeImage.Width * MaxHeight / FullsizeImage.Height;
                NewHeight = MaxHeight;
            }

            System.Drawing.Image NewImage = FullsizeImage.GetThumbnailImage(NewWidth, NewHeight, null, IntPtr.Zero);

            // Clear handle to original file so that we can overwrite it if necessary
            FullsizeImage.Dispose();

            // Save resized picture
            using (FileStream fs = File.Create(NewFile))
                NewImage.Save(fs, ImageFormat.Jpeg);
        }

        /// <summary>
        /// Shares the picture box's click handler, so both controls follow the same load path.
        /// </summary>
        private void lblAdd_Click(object sender, EventArgs e)
        {
            pictureBox1_Click(null, null);
        }

        /// <summary>
        /// Errors, including having no selection, are swallowed. The preview is cleared only when a
        /// file was actually deleted.
        /// </summary>
        private void lblRemove_Click(object sender, EventArgs e)
        {
         try
         {
            String file = dir_images + GetNomeFileFromIndex();
            if (File.Exists(file))
            {
                File.Delete(file);
                pctBox.Image = null;
            }
        }
      catch
      { }
        }

        private void rdbSettore_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbSettore.Checked)
            {
                LoadSettori();
            }
        }

        private void rdbOc_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbOc.Checked)
            {
                LoadOc();
            }
        }

        /// <summary>
        /// Closes the menu without copying anything.
        /// </summary>
        private void deselezionaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mnuChek.Hide();
        }

        /// <summary>
        /// The range boxes are 1-based and inclusive, tested as key &gt;= da-1 and key &lt; a. The
        /// default 1 to 32 covers keys 0 through 31. Only items currently in the list are
        /// considered, so inactive zones or sectors are skipped.
        /// </summary>
        private void selezionaToolStripMenuItem_Click(object sender, EventArgs e)
        {
         try
         {
            int da = QConvert.GetIntOrZero(toolStripTextBoxDa.Text);
            int a = QConvert.GetIntOrZero(toolStripTextBoxA.Text);
            // Returns early with no selection, because the source file name cannot be built.
            int myIndex = lstIndex.SelectedIndex;
            if (myIndex < 0)
            {
                mnuChek.Hide();
                return;
            }
            String myFileName = GetNomeFileFromIndex(myIndex);
            foreach (CmbItem o in lstIndex.Items)
            {
                int index = (int)o.chiave;
                if ((index >= (da - 1)) && (index < (a)))
                {
                    String realFileName = GetNomeFileFromRealIndex(index);
                    // Skips the source item itself. Each other item in range gets the source
                    // picture with overwrite, or has its own picture deleted if the source has
                    // none.
                    if (myFileName != realFileName)
                    {
                        if (File.Exists(dir_images + myFileName))
                        {
                            File.Copy(dir_images + myFileName, dir_images + realFileName,true);
                        }
                        else
                        {
                            File.Delete(dir_images + realFileName);
                        }
                    }
                }
            }
            }
            catch (Exception ee)
            {
                // Any error stops the loop here, and copies already made stay in place.
                MessageBox.Show(ee.Message,RaptorClass.mainP.GestoreLingua.GetStaticTranslation("Errore"),MessageBoxButtons.OK,MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the context menu, before the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
         this.components = new System.ComponentModel.Container();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.rdbOc = new System.Windows.Forms.RadioButton();
         this.rdbSettore = new System.Windows.Forms.RadioButton();
         this.rdbZona = new System.Windows.Forms.RadioButton();
         this.rdbUtente = new System.Windows.Forms.RadioButton();
         this.pctBox = new System.Windows.Forms.PictureBox();
         this.mnuChek = new System.Windows.Forms.ContextMenuStrip(this.components);
         this.selezionePersonalizzataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripTextBoxDa = new System.Windows.Forms.ToolStripTextBox();
         this.toolStripTextBoxA = new System.Windows.Forms.ToolStripTextBox();
         this.selezionaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.deselezionaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.lstIndex = new System.Windows.Forms.ListBox();
         this.lblAdd = new System.Windows.Forms.Label();
         this.lblRemove = new System.Windows.Forms.Label();
         this.groupBox1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pctBox)).BeginInit();
         this.mnuChek.SuspendLayout();
         this.SuspendLayout();
         // 
         // groupBox1
         // 
         this.groupBox1.Controls.Add(this.rdbOc);
         this.groupBox1.Controls.Add(this.rdbSettore);
         this.groupBox1.Controls.Add(this.rdbZona);
         this.groupBox1.Controls.Add(this.rdbUtente);
         this.groupBox1.Location = new System.Drawing.Point(12, 7);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(172, 102);
         this.groupBox1.TabIndex = 0;
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = "Tipo immagine";
         // 
         // rdbOc
         // 
         this.rdbOc.AutoSize = true;
         this.rdbOc.Location = new System.Drawing.Point(65, 56);
         this.rdbOc.Name = "rdbOc";
         this.rdbOc.Size = new System.Drawing.Size(40, 17);
         this.rdbOc.TabIndex = 3;
         this.rdbOc.Text = "OC";
         this.rdbOc.UseVisualStyleBackColor = true;
         this.rdbOc.Visible = false;
         this.rdbOc.CheckedChanged += new System.EventHandler(this.rdbOc_CheckedChanged);
         // 
         // rdbSettore
         // 
         this.rdbSettore.AutoSize = true;
         this.rdbSettore.Location = new System.Drawing.Point(65, 33);
         this.rdbSettore.Name = "rdbSettore";
         this.rdbSettore.Size = new System.Drawing.Size(55, 17);
         this.rdbSettore.TabIndex = 2;
         this.rdbSettore.Text = "Settori";
         this.rdbSettore.UseVisualStyleBackColor = true;
         this.rdbSettore.CheckedChanged += new System.EventHandler(this.rdbSettore_CheckedChanged);
         // 
         // rdbZona
         // 
         this.rdbZona.AutoSize = true;
         this.rdbZona.Location = new System.Drawing.Point(6, 56);
         this.rdbZona.Name = "rdbZona";
         this.rdbZona.Size = new System.Drawing.Size(50, 17);
         this.rdbZona.TabIndex = 1;
         this.rdbZona.Text = "Zone";
         this.rdbZona.UseVisualStyleBackColor = true;
         this.rdbZona.CheckedChanged += new System.EventHandler(this.rdbZona_CheckedChanged);
         // 
         // rdbUtente
         // 
         this.rdbUtente.AutoSize = true;
         this.rdbUtente.Checked = true;
         this.rdbUtente.Location = new System.Drawing.Point(6, 33);
         this.rdbUtente.Name = "rdbUtente";
         this.rdbUtente.Size = new System.Drawing.Size(53, 17);
         this.rdbUtente.TabIndex = 0;
         this.rdbUtente.TabStop = true;
         this.rdbUtente.Text = "Utenti";
         this.rdbUtente.UseVisualStyleBackColor = true;
         this.rdbUtente.CheckedChanged += new System.EventHandler(this.rdbUtente_CheckedChanged);
         // 
         // pctBox
         // 
         this.pctBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.pctBox.ContextMenuStrip = this.mnuChek;
         this.pctBox.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pctBox.Location = new System.Drawing.Point(190, 12);
         this.pctBox.Name = "pctBox";
         this.pctBox.Size = new System.Drawing.Size(533, 383);
         this.pctBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
         this.pctBox.TabIndex = 1;
         this.pctBox.TabStop = false;
         this.pctBox.Click += new System.EventHandler(this.pictureBox1_Click);
         // 
         // mnuChek
         // 
         this.mnuChek.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selezionePersonalizzataToolStripMenuItem});
         this.mnuChek.Name = "mnuChek";
         this.mnuChek.Size = new System.Drawing.Size(178, 48);
         // 
         // selezionePersonalizzataToolStripMenuItem
         // 
         this.selezionePersonalizzataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxDa,
            this.toolStripTextBoxA,
            this.selezionaToolStripMenuItem,
            this.deselezionaToolStripMenuItem});
         this.selezionePersonalizzataToolStripMenuItem.Name = "selezionePersonalizzataToolStripMenuItem";
         this.selezionePersonalizzataToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
         this.selezionePersonalizzataToolStripMenuItem.Text = "Copia Immagine su";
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
         this.selezionaToolStripMenuItem.Click += new System.EventHandler(this.selezionaToolStripMenuItem_Click);
         // 
         // deselezionaToolStripMenuItem
         // 
         this.deselezionaToolStripMenuItem.Image = global::Raptor.Properties.Resources.fileclose;
         this.deselezionaToolStripMenuItem.Name = "deselezionaToolStripMenuItem";
         this.deselezionaToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
         this.deselezionaToolStripMenuItem.Text = "Deseleziona";
         this.deselezionaToolStripMenuItem.Click += new System.EventHandler(this.deselezionaToolStripMenuItem_Click);
         // 
         // lstIndex
         // 
         this.lstIndex.FormattingEnabled = true;
         this.lstIndex.Location = new System.Drawing.Point(12, 115);
         this.lstIndex.Name = "lstIndex";
         this.lstIndex.Size = new System.Drawing.Size(172, 277);
         this.lstIndex.TabIndex = 2;
         this.lstIndex.SelectedIndexChanged += new System.EventHandler(this.lstIndex_SelectedIndexChanged);
         // 
         // lblAdd
         // 
         this.lblAdd.AutoSize = true;
         this.lblAdd.Location = new System.Drawing.Point(598, 401);
         this.lblAdd.Name = "lblAdd";
         this.lblAdd.Size = new System.Drawing.Size(126, 13);
         this.lblAdd.TabIndex = 3;
         this.lblAdd.Text = "Associa Nuova immagine";
         this.lblAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.lblAdd.Click += new System.EventHandler(this.lblAdd_Click);
         // 
         // lblRemove
         // 
         this.lblRemove.AutoSize = true;
         this.lblRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblRemove.Location = new System.Drawing.Point(190, 401);
         this.lblRemove.Name = "lblRemove";
         this.lblRemove.Size = new System.Drawing.Size(135, 13);
         this.lblRemove.TabIndex = 4;
         this.lblRemove.Text = "Elimina immagine associata";
         this.lblRemove.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.lblRemove.Click += new System.EventHandler(this.lblRemove_Click);
         // 
         // FrmImage
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(739, 427);
         this.Controls.Add(this.lblRemove);
         this.Controls.Add(this.lblAdd);
         this.Controls.Add(this.lstIndex);
         this.Controls.Add(this.pctBox);
         this.Controls.Add(this.groupBox1);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.Name = "FrmImage";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Associazione Immagini";
         this.groupBox1.ResumeLayout(false);
         this.groupBox1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pctBox)).EndInit();
         this.mnuChek.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();

        }

        #endregion
    }
}
