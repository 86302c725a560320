// Stand-in for the third-party CustomTooltip.BalloonToolTip: the framework's ToolTip shown as a
// balloon, with a title and colours.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomTooltip
{
    public class BalloonToolTip : Component
    {
        private ToolTip tip = new ToolTip();

        public BalloonToolTip()
        {
            tip.IsBalloon = true;
        }

        public Color BackColor { get { return tip.BackColor; } set { tip.BackColor = value; } }
        public Color ForeColor { get { return tip.ForeColor; } set { tip.ForeColor = value; } }
        public string Title { get { return tip.ToolTipTitle; } set { tip.ToolTipTitle = value; } }

        /// <summary>A null or empty text shows no balloon for the control.</summary>
        public void SetBalloonText(Control c, string testo)
        {
            tip.SetToolTip(c, testo);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
