/*
 * Puts a grid into entry mode: editable, with the trailing new row shown.
 */
using System.Windows.Forms;

namespace Frame
{
    public partial class CommFun
    {
        /// <summary>录入表格：末尾留一行空行录新行，可以编辑</summary>
        public void TableEdit_Add_StandRow(DataGridView dgv)
        {
            dgv.AllowUserToAddRows = true;
            dgv.ReadOnly = false;
        }
    }
}
