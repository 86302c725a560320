// Stand-in for the host library's CoreLib.Class.DataGridViewProgressColumn: a DataGridView
// column whose cells hold an int percentage (0-100) and draw it as a progress bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CoreLib.Class
{
    public class DataGridViewProgressColumn : DataGridViewColumn
    {
        public DataGridViewProgressColumn() : base(new DataGridViewProgressCell()) { }
    }

    public class DataGridViewProgressCell : DataGridViewTextBoxCell
    {
        public override Type ValueType { get { return typeof(int); } }

        public override object DefaultNewRowValue { get { return 0; } }

        protected override void Paint(Graphics g, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(g, clipBounds, cellBounds, rowIndex, cellState, null, "", errorText, cellStyle, advancedBorderStyle,
                paintParts & ~DataGridViewPaintParts.ContentForeground);
            int perc = value is int ? Math.Max(0, Math.Min(100, (int)value)) : 0;
            Rectangle r = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2, (cellBounds.Width - 5) * perc / 100, cellBounds.Height - 5);
            g.FillRectangle(Brushes.LimeGreen, r);
            TextRenderer.DrawText(g, perc + "%", cellStyle.Font, cellBounds, cellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
