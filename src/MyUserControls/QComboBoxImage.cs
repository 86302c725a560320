/*
 * Draws each combo box item with the image at the same index in an assigned ImageList, and places
 * the text to the right of that image. The constructor sets fixed owner-draw mode, so OnDrawItem
 * paints every item, and DropDownList style, so the text cannot be edited.
 */
using System.Windows.Forms;
using System.Drawing;
namespace Raptor.MyUserControls
{
    internal class QComboBoxImage : ComboBox
    {
        protected ImageList imgList;
        public QComboBoxImage()
        {
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        public void SetImageList(ImageList imgList)
        {
            this.imgList = imgList;
        }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if ((imgList == null))
            {
                base.OnDrawItem(e);
                return;
            }
            // Uses default drawing when the index has no matching image or item. An index of -1
            // passes this check, and only its background and focus are drawn before the return.
            if ((imgList.Images.Count <= e.Index | this.Items.Count <= e.Index))
            {
                base.OnDrawItem(e);
                return;
            }
            e.DrawBackground();
            e.DrawFocusRectangle();
            if ((e.Index < 0))
                return;
            object t = this.Items[e.Index];
            Image img = imgList.Images[e.Index];
            e.Graphics.DrawImage(img, e.Bounds.Left, e.Bounds.Top);
            // Text is offset by the image width and 2 pixels down.
            e.Graphics.DrawString(t.ToString(), e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + img.Width, e.Bounds.Top + 2);
            base.OnDrawItem(e);
        }
    }
}
