/*
 * Image column whose cell template is DataGridViewProgressCell, so cells created for new rows copy
 * that cell type.
 */
using System.Windows.Forms;

namespace ZigBee_Console.Utility
{
    public class DataGridViewProgressColumn : DataGridViewImageColumn
    {
        public DataGridViewProgressColumn(): base()
        {
            CellTemplate = new DataGridViewProgressCell();
        }
    }
}
