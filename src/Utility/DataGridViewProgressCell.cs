/*
 * Draws a DataGridView cell's numeric value as a green bar with a whole-number percent label, in
 * place of the image an image cell would show. GetFormattedValue returns null, so the base class
 * has no image to draw. Paint then has the base draw everything except the content foreground, and
 * draws the bar and text on top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZigBee_Console.Utility
{
    /// <summary>
    /// A cell that paints its value, a percentage from 0 to 100, as a progress bar.
    /// </summary>
    public class DataGridViewProgressCell : DataGridViewImageCell
    {
        public DataGridViewProgressCell(): base()
        {
            // Values held by the cell are doubles, which is what Paint converts and clamps.
            ValueType = typeof(double);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context)
        {
            // The bar is painted below, so there is no image to show.
            return null;
        }

        protected override void Paint(Graphics g, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // A null value paints as 0, 150 as 100 and -5 as 0, so the bar never leaves the cell.
            double percent = (value == null) ? 0 : Math.Max(0, Math.Min(100, Convert.ToDouble(value)));

            // Masking out ContentForeground lets the base draw background, border and selection,
            // but nothing inside them.
            base.Paint(g, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);

            Rectangle bar = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2,
                (int)((cellBounds.Width - 5) * percent / 100), cellBounds.Height - 5);
            g.FillRectangle(Brushes.LimeGreen, bar);
            // The "0" format rounds the label, so 42.6 is shown as "43%".
            g.DrawString(percent.ToString("0") + "%", cellStyle.Font, Brushes.Black, cellBounds.X + 4, cellBounds.Y + 4);
        }
    }
}
