/*
 * Handles a grid double click: returns when no row is selected, otherwise parses cell 2 of the
 * selected row as an integer.
 */
using System.Windows.Forms;
using Frame;

using Common;
using System.Web.Services;
namespace ItemsSetting
{ 
    public partial class FrmI_员工管理 : Frame.FrmBaseFrame
    {
        void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv.SelectedRows.Count == 0) return;
            int iSelectRow = int.Parse(this.dgv.SelectedRows[0].Cells[2].Value.ToString());
        }
    }
}
