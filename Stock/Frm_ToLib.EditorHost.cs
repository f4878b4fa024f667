/*
 * Lets Frm_ToLib host the transfer-bill editor inside its own main panel and gives the editor two
 * callbacks. RefreshBills reloads the lists after an audit, and CloseEditor hides the editor
 * container and shows the tab frame again. frmViewAllBranch is a separate read-only grid of every
 * bill not marked deleted.
 */
using System.Data;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_ToLib
    {
        /// <summary>窗体按钮的权限控制</summary>
        private RightManage.FormRightManage frmRightManage;

        /// <summary>
        /// 列表的设计器自带标题栏和主面板(panel_Top、panel_Main):框架基类的主面板不用,
        /// 编辑窗口的容器放进列表的主面板、铺满(显示编辑窗口时两个单据列表隐藏)
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            // The layout changes are made before base.OnLoad runs, so the base load logic already
            // finds the editor container docked inside the list's panel.
            base.panel_Main.Visible = false;
            panel_Main.Dock = DockStyle.Fill;
            panel_Main.BringToFront();
            panel_Main.Controls.Add(panel_编辑窗口容器);
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            panel_编辑窗口容器.BringToFront();
            base.OnLoad(e);
        }

        /// <summary>
        /// 重新读调库单列表(编辑窗口审核后)
        /// </summary>
        internal void RefreshBills()
        {
            parameterFormData();
        }

        /// <summary>
        /// 编辑窗口关闭后回到两个单据列表
        /// </summary>
        internal void CloseEditor()
        {
            panel_编辑窗口容器.Visible = false;
            tabPanel_框架.Visible = true;
            parameterFormData();
        }
    }

    /// <summary>
    /// 连锁调库说明:所有操作员(各店面)的调库单一览
    /// </summary>
    public class frmViewAllBranch : UserControl
    {
        private readonly DataGridView dgv_全部;

        public frmViewAllBranch(int int_高度)
        {
            Height = int_高度;
            dgv_全部 = new DataGridView();
            dgv_全部.Dock = DockStyle.Fill;
            dgv_全部.ReadOnly = true;
            dgv_全部.AllowUserToAddRows = false;
            dgv_全部.Name = "dgv_全部";
            Controls.Add(dgv_全部);
            // The filter keeps rows whose Is_Delete is anything other than '1', including rows
            // where it is null.
            dgv_全部.DataSource = new DataAccess.StockInOut().getAllBillInfo("(Is_Delete != '1' or Is_Delete is null)");
        }
    }
}
