// Stand-in for the third-party XPExplorerBar.Expando: a panel with a title bar (image and text)
// that collapses to its title and expands back to ExpandedHeight when the title is clicked.
// Items are child controls placed where their Location says; collapsing is immediate.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace XPExplorerBar
{
    public class Expando : Control, ISupportInitialize
    {
        private const int AltezzaTitolo = 25;
        private bool collapsed;

        /// <summary>
        /// Animate is stored but never read here, so collapsing never slides; the library's Expando
        /// animates the change when it is true.
        /// </summary>
        public bool Animate { get; set; }
        /// <summary>
        /// AutoLayout is never read here, so items stay where placed; the library's Expando stacks
        /// its items itself when it is true.
        /// </summary>
        public bool AutoLayout { get; set; }
        public int ExpandedHeight { get; set; }
        public Image TitleImage { get; set; }
        public ItemCollection Items { get; private set; }

        public Expando()
        {
            Items = new ItemCollection(this);
            ExpandedHeight = 100;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        public bool Collapsed
        {
            get { return collapsed; }
            set
            {
                collapsed = value;
                Height = value ? AltezzaTitolo : ExpandedHeight;
            }
        }

        public void Collapse() { Collapsed = true; }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, collapsed ? AltezzaTitolo : height, specified);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < AltezzaTitolo)
                Collapsed = !Collapsed;
        }

        /// <summary>
        /// The title is drawn as a flat caption-coloured band with a "+" or "-" before the text,
        /// where the library's Expando draws a themed header with an arrow button.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle titolo = new Rectangle(0, 0, Width, AltezzaTitolo);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, titolo);
            int x = 4;
            if (TitleImage != null)
            {
                e.Graphics.DrawImage(TitleImage, x, 2, AltezzaTitolo - 4, AltezzaTitolo - 4);
                x += AltezzaTitolo;
            }
            TextRenderer.DrawText(e.Graphics, (collapsed ? "+ " : "- ") + Text, new Font(Font, FontStyle.Bold),
                new Rectangle(x, 0, Width - x, AltezzaTitolo), SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.Graphics.DrawRectangle(SystemPens.ActiveBorder, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        public void BeginInit() { }

        public void EndInit()
        {
            // Items stay where their Location says when it collapses or expands.
            foreach (Control c in Controls) c.Anchor |= AnchorStyles.Top;
        }

        public class ItemCollection
        {
            private Expando owner;

            internal ItemCollection(Expando owner) { this.owner = owner; }

            public void AddRange(Control[] items) { owner.Controls.AddRange(items); }
        }
    }
}
