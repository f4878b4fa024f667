using System.Windows.Forms;

namespace Frame
{
    public partial class DataGridViewEx
    {
        /// <summary>
        /// 数值列格式:两位小数,右对齐
        /// </summary>
        public void FormatColumn(string columnName)
        {
            if (!this.Columns.Contains(columnName))
            {
                return;
            }
            this.Columns[columnName].DefaultCellStyle.Format = "0.00";
            this.Columns[columnName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
    }
}
