/*
 * Draws a checked list box whose rows can carry their own text brush and font style, both stored
 * in dictionaries keyed by row index. Callers set styles through SetColoreRiga and SetFontRiga,
 * and OnDrawItem looks up each row's index in both dictionaries while painting its square box and
 * text. Keys are positions, not items: after items are inserted or removed, the styles stay on the
 * old positions until ResetCustomProperty clears them and they are set again.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
namespace Raptor.MyUserControls
{
    public class QCheckedListBox : CheckedListBox
    {
        /// <summary>
        /// Brush per row index, used for the item text in place of the row's ForeColor.
        /// </summary>
        private Dictionary<int, Brush> ht_colore_riga = new Dictionary<int, Brush>();
        /// <summary>
        /// Font style per row index; rows with no entry draw as FontStyle.Regular.
        /// </summary>
        private Dictionary<int, FontStyle> ht_font_style = new Dictionary<int, FontStyle>();
        public QCheckedListBox() : base()
        {
        }

        public void ResetCustomProperty()
        {
            ht_colore_riga.Clear();
            ht_font_style.Clear();
        }
        /// <summary>
        /// Adds or replaces the brush for a row, so calling it twice for the same index keeps only
        /// the last brush.
        /// </summary>
        public void SetColoreRiga(int numeroRiga, Brush brush)
        {
            if (ht_colore_riga.ContainsKey(numeroRiga))
            {
                ht_colore_riga[numeroRiga] = brush;
            }
            else
            {
                ht_colore_riga.Add(numeroRiga, brush);
            }
        }
        public void SetFontRiga(int numeroRiga, FontStyle fs)
        {
            if (ht_font_style.ContainsKey(numeroRiga))
            {
                ht_font_style[numeroRiga] = fs;
            }
            else
            {
                ht_font_style.Add(numeroRiga, fs);
            }
        }

        /// <summary>
        /// Adds both dictionary counts, so a row with a colour and a font style counts twice: row 3
        /// set in both gives 2.
        /// </summary>
        public int CustomCount()
        {
            return ht_font_style.Count + ht_colore_riga.Count;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Index is -1 when there is no item to paint, and it cannot be used as a key or list
            // index.
            if (e.Index < 0) { return; }

            e.DrawBackground();

            FontStyle fs = FontStyle.Regular;

            if (ht_font_style.ContainsKey(e.Index))
            {
                fs = ht_font_style[e.Index];
            }

            Font f = new Font(e.Font.FontFamily, e.Font.Size, fs);
            Brush b = new SolidBrush(e.ForeColor);

            if (ht_colore_riga.ContainsKey(e.Index))
            {
                b = ht_colore_riga[e.Index];
            }

            // Square box at the row's left edge whose side equals the row height: with bounds at
            // X=0 and height 16 the box covers 0 to 16, and the text starts at x=16.
            Rectangle check_box_rect = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
            e.Graphics.FillRectangle(SystemBrushes.Window, check_box_rect);

            /***** IMPOSTA IL TIPO DI CHECKBOX *******/
            int checkBoxType = 1;

            // Style 1 draws a square with a checkmark, 2 a circle with a checkmark, and 3 a filled
            // circle: grey when disabled, green when checked, coral otherwise.
            if (checkBoxType == 1)
            {
                if (this.CheckedIndices.Contains(e.Index))
                {
                    ControlPaint.DrawMenuGlyph(e.Graphics, check_box_rect, MenuGlyph.Checkmark);
                }
                // Shrinking width and height by 2 keeps the outline inside the box: a 16-pixel
                // square gets a 14-pixel outline.
                e.Graphics.DrawRectangle(Pens.Black, check_box_rect.X, check_box_rect.Y, check_box_rect.Width - 2, check_box_rect.Height - 2);

            }
            else if (checkBoxType == 2)
            {

                if (this.CheckedIndices.Contains(e.Index))
                {
                    ControlPaint.DrawMenuGlyph(e.Graphics, check_box_rect, MenuGlyph.Checkmark);
                }
                e.Graphics.DrawEllipse(Pens.Black, check_box_rect.X, check_box_rect.Y, check_box_rect.Width - 2, check_box_rect.Height - 2);

            }
            else if (checkBoxType == 3)
            {

                e.Graphics.DrawEllipse(Pens.Black, check_box_rect.X, check_box_rect.Y, check_box_rect.Width - 2, check_box_rect.Height - 2);
                if (!this.Enabled)
                {
                    e.Graphics.FillEllipse(Brushes.LightGray, check_box_rect.X, check_box_rect.Y, check_box_rect.Width - 2, check_box_rect.Height - 2);
                }
                else if (this.CheckedIndices.Contains(e.Index))
                {
                    e.Graphics.FillEllipse(Brushes.LightGreen, check_box_rect.X, check_box_rect.Y, check_box_rect.Width - 2, check_box_rect.Height - 2);
                }
                else
                {
                    e.Graphics.FillEllipse(Brushes.LightCoral, check_box_rect.X, check_box_rect.Y, check_box_rect.Width - 2, check_box_rect.Height - 2);
                }
            }

            if (e.Index >= 0 && e.Index < this.Items.Count)
            {
                // The text starts at the box's right edge and is drawn with the row's font style
                // and brush.
                e.Graphics.DrawString(this.Items[e.Index].ToString(), f, b, check_box_rect.Right, e.Bounds.Y);
            }


        }
    }
}
