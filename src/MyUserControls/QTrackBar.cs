using System;
using System.Windows.Forms;
using CoreLib.EEProm;

namespace Raptor.MyUserControls
{
    /// <summary>
    /// Slider between MinValue and MaxValue with its value shown beside it. Bitmap is the EEPROM
    /// value the editor writes the slider into (ctrlProgrammaEE.QTrackBar_ValueChange); every
    /// change of Value raises ChangeValueEvent.
    /// </summary>
    public class QTrackBar : UserControl
    {
        private TrackBar trk = new TrackBar();
        private Label lbl = new Label();

        public event EventHandler ChangeValueEvent;

        public BITMAP_N Bitmap { get; set; }

        public QTrackBar()
        {
            trk.Dock = DockStyle.Fill;
            trk.TickStyle = TickStyle.None;
            lbl.Dock = DockStyle.Right;
            lbl.Width = 30;
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbl.Text = trk.Value.ToString();
            trk.ValueChanged += delegate
            {
                lbl.Text = trk.Value.ToString();
                if (ChangeValueEvent != null) ChangeValueEvent(this, EventArgs.Empty);
            };
            Controls.Add(trk);
            Controls.Add(lbl);
        }

        public int MinValue { get { return trk.Minimum; } set { trk.Minimum = value; } }

        public int MaxValue { get { return trk.Maximum; } set { trk.Maximum = value; } }

        /// <summary>Values outside MinValue..MaxValue are brought to the nearest end.</summary>
        public int Value
        {
            get { return trk.Value; }
            set { trk.Value = Math.Max(trk.Minimum, Math.Min(trk.Maximum, value)); }
        }
    }
}
