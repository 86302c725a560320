using System;
using System.Windows.Forms;
using CoreLib.CentraleLIB;
using CoreLib.EEProm;

namespace Raptor.MyUserControls
{
    /// <summary>
    /// Edits one time byte of the EEPROM (output time, relay command mode, buzzer, siren,
    /// entry and exit times). The byte holds the command: 0 = off, 0x80 = bistable,
    /// 1..0x7F = that many seconds, 0x81..0xFF = (value AND 0x7F) minutes.
    /// Every edit is written at once into the assigned bitmap.
    /// </summary>
    public class QTime : UserControl
    {
        /// <summary>cmdValue: 0 off, 1 bistable, 2 seconds, 3 minutes.</summary>
        public class EventArgComandChange : EventArgs
        {
            public int cmdValue;
            public EventArgComandChange(int cmdValue) { this.cmdValue = cmdValue; }
        }

        public event Action<object, EventArgComandChange> ComandValueChanged;

        private static readonly string[] MODI = { "Disattivato", "Bistabile", "Secondi", "Minuti" };
        private RadioButton[] rdb = new RadioButton[MODI.Length];
        private NumericUpDown num = new NumericUpDown();
        private BITMAP_N bitmap;
        private bool loading;

        public QTime()
        {
            for (int i = 0; i < rdb.Length; i++)
            {
                rdb[i] = new RadioButton();
                rdb[i].Text = MODI[i];
                rdb[i].AutoSize = true;
                rdb[i].Location = new System.Drawing.Point(6, 4 + i * 24);
                rdb[i].CheckedChanged += Modifica;
                Controls.Add(rdb[i]);
            }
            num.Minimum = 1;
            num.Maximum = 0x7F;
            num.Location = new System.Drawing.Point(100, 52);
            num.Width = 60;
            num.ValueChanged += Modifica;
            Controls.Add(num);
        }

        public void TranslateMe(GestoreLingua gl)
        {
            for (int i = 0; i < rdb.Length; i++)
                rdb[i].Text = gl.GetStaticTranslation(MODI[i]);
        }

        /// <summary>A bistable command makes no sense for plain times: the choice is hidden.</summary>
        public void DisattivaBistabile()
        {
            rdb[1].Visible = false;
        }

        public void AssignBitmap(BITMAP_N bitmap)
        {
            this.bitmap = bitmap;
            int v = bitmap.IntValue & 0xFF;
            loading = true;
            int cmd = GetComando(v);
            rdb[cmd].Checked = true;
            num.Value = Math.Max(1, v & 0x7F);
            num.Enabled = cmd >= 2;
            loading = false;
            if (ComandValueChanged != null) ComandValueChanged(this, new EventArgComandChange(cmd));
        }

        private static int GetComando(int v)
        {
            if (v == 0) return 0;
            if (v == 0x80) return 1;
            return v < 0x80 ? 2 : 3;
        }

        private void Modifica(object sender, EventArgs e)
        {
            if (loading || bitmap == null || (sender is RadioButton && !((RadioButton)sender).Checked))
                return;
            int cmd = Array.FindIndex(rdb, r => r.Checked);
            num.Enabled = cmd >= 2;
            int v = 0;
            if (cmd == 1) v = 0x80;
            else if (cmd == 2) v = (int)num.Value;
            else if (cmd == 3) v = 0x80 | (int)num.Value;
            bitmap.IntValue = v;
            if (ComandValueChanged != null) ComandValueChanged(this, new EventArgComandChange(cmd));
        }

        /// <summary>The command as printed (ctrlPrint): "Bistabile", "5 Secondi", ...</summary>
        public override string ToString()
        {
            int v = bitmap == null ? 0 : bitmap.IntValue & 0xFF;
            int cmd = GetComando(v);
            return cmd >= 2 ? (v & 0x7F) + " " + rdb[cmd].Text : rdb[cmd].Text;
        }
    }
}
