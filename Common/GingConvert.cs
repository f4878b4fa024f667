/*
 * Switches a DataGridView between two layouts by setting the Visible flag of the same eighteen
 * named columns. SetSmallCard hides them and SetLargeCard shows them again. The state lives only
 * on the grid, so the two calls can be made in any order and any number of times.
 */
using System.Windows.Forms;

namespace Common
{
    public class GingConvert
    {
        public GingConvert()
        { 
        
        }
        /// <summary>
        /// The argument is cast straight to DataGridView. Each column is fetched by name, so a grid
        /// lacking any listed name throws partway through, and the columns before it stay hidden.
        /// </summary>
        public static void SetSmallCard(object s) {
            DataGridView dgv = (DataGridView)s;
            dgv.Columns["升数"].Visible = false;
            dgv.Columns["单价1"].Visible = false;
            dgv.Columns["单价2"].Visible = false;
            dgv.Columns["大包单价"].Visible = false;
            dgv.Columns["小包单位升数"].Visible = false;
            dgv.Columns["大包装"].Visible = false;
            dgv.Columns["小包装"].Visible = false;
            dgv.Columns["大包单位"].Visible = false;
            dgv.Columns["小包单位"].Visible = false;
            dgv.Columns["原价"].Visible = false;
            dgv.Columns["现价"].Visible = false;
            dgv.Columns["一箱"].Visible = false;
            dgv.Columns["1代理价"].Visible = false;
            dgv.Columns["2非代理价"].Visible = false;
            dgv.Columns["3折扣"].Visible = false;
            dgv.Columns["售价"].Visible = false;
            dgv.Columns["会员价"].Visible = false;
            dgv.Columns["代理价"].Visible = false;
        }
        /// <summary>
        /// Keep this list identical to SetSmallCard's so that switching back shows every column
        /// that was hidden there.
        /// </summary>
        public static void SetLargeCard(object s)
        {
            DataGridView dgv = (DataGridView)s;
            dgv.Columns["升数"].Visible = true;
            dgv.Columns["单价1"].Visible = true;
            dgv.Columns["单价2"].Visible = true;
            dgv.Columns["大包单价"].Visible = true;
            dgv.Columns["小包单位升数"].Visible = true;
            dgv.Columns["大包装"].Visible = true;
            dgv.Columns["小包装"].Visible = true;
            dgv.Columns["大包单位"].Visible = true;
            dgv.Columns["小包单位"].Visible = true;
            dgv.Columns["原价"].Visible = true;
            dgv.Columns["现价"].Visible = true;
            dgv.Columns["一箱"].Visible = true;
            dgv.Columns["1代理价"].Visible = true;
            dgv.Columns["2非代理价"].Visible = true;
            dgv.Columns["3折扣"].Visible = true;
            dgv.Columns["售价"].Visible = true;
            dgv.Columns["会员价"].Visible = true;
            dgv.Columns["代理价"].Visible = true;
        }
    }
}
