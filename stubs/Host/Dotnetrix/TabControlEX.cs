// Stand-in for the third-party Dotnetrix.Controls tab control (TabControlEX, TabPageEX,
// TabAppearanceEX, TabPageChangeEventArgs/Handler): a TabControl that raises
// SelectedIndexChanging before the selected page changes (the handler may cancel it). The
// extra looks (bevel/flat tabs, hot and selected tab colours) are kept but not drawn: tabs are
// drawn as the framework's Normal or FlatButtons ones.
using System.Drawing;
using System.Windows.Forms;

namespace Dotnetrix.Controls
{
    public enum TabAppearanceEX { Normal, Buttons, FlatButtons, Bevel, Flat, FlatTab }

    public class TabPageChangeEventArgs : System.EventArgs
    {
        public TabPage NextTab;
        public bool Cancel;

        public TabPageChangeEventArgs(TabPage nextTab)
        {
            NextTab = nextTab;
        }
    }

    public delegate void TabPageChangeEventHandler(object sender, TabPageChangeEventArgs e);

    public class TabControlEX : TabControl
    {
        private TabAppearanceEX appearance = TabAppearanceEX.Normal;

        public event TabPageChangeEventHandler SelectedIndexChanging;

        public new TabAppearanceEX Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                base.Appearance = value <= TabAppearanceEX.FlatButtons ? (TabAppearance)value : TabAppearance.Normal;
            }
        }

        public bool UseVisualStyles { get; set; }
        public Color HotColor { get; set; }
        public Color SelectedTabColor { get; set; }
        public FontStyle SelectedTabFontStyle { get; set; }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (!e.Cancel && e.TabPage != null && SelectedIndexChanging != null)
            {
                TabPageChangeEventArgs a = new TabPageChangeEventArgs(e.TabPage);
                SelectedIndexChanging(this, a);
                e.Cancel = a.Cancel;
            }
        }
    }

    public class TabPageEX : TabPage
    {
    }
}
