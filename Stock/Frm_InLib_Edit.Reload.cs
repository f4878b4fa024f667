/*
 * Prepares the purchase stock-in edit form: ReLoad sets read-only or editable controls from the
 * record's audit value and the window state, reads the current operator's permissions and applies
 * the common appearance. The Shown handler sets first focus and disables the form if loading
 * failed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Parameters;
using My_System = Parameters.My_System;
using RightManage;
using Finance;
using Frame;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        #region 连接窗体后的操作
        private void ReLoad()
        {
            // A nonzero PiaoShenHe makes the controls read-only; a null record skips this check.
            if (_oPiaoIn != null && _oPiaoIn.PiaoShenHe != 0) setControlsReadOnly();//如果不是编辑状态,将控制设置为只读状态
            // Each permission is looked up for the current operator and kept in a field.
            _IsHave_单据审核权 = CommonFunction.Is_有权限(Frame.global_Set.sNowOperatorID, "采购入库", "v审核权"); ;
            _IsHave_进价利润查看权 = CommonFunction.Is_有权限(Frame.global_Set.sNowOperatorID, "采购入库", "v进价利润查看");  
            _IsHave_日期修改权 = CommonFunction.Is_有权限(Frame.global_Set.sNowOperatorID, "采购入库", "v日期修改"); 
            if (_WindowState == K_str.WindowState_值变)
            {
                _myBusyState = My_System.BusyState_功能.BS_进销存_采购进货_修改未完成单据;
            }
            // The busy state matches the 值变 case, but the price and amount columns also become
            // read-only.
            if (_WindowState == K_str.WindowState_浏览品种)
            {
                _myBusyState = My_System.BusyState_功能.BS_进销存_采购进货_修改未完成单据;
                dgv_Main.Columns["进价"].ReadOnly = true;
                dgv_Main.Columns["金额"].ReadOnly = true;
            }
            if (_WindowState == "Check")//审核
            {
                _myBusyState = My_System.BusyState_功能.BS_进销存_采购进货_审核;
                setControlsEdit();
                ToolStripMenuItem_显示图片.Enabled = false;//审核时不用图片功能
            }

            btn_供应商.Cursor = Cursors.Hand;
            _Is加载票时发生异常 = false;

            // A non-empty result ends ReLoad early, skipping the test-only highlight below.
            string busydiscription = Init初始化通用外观(); if (!String.IsNullOrEmpty(busydiscription)) return;
            {
                // The row count check keeps Rows[2] in range.
                if (Common.testSomething._testHenHao && dgv_Main.Rows.Count > 2)
                {
                    dgv_Main.Rows[2].DefaultCellStyle.BackColor = Color.DarkRed; dgv_Main.Rows[2].DefaultCellStyle.ForeColor = Color.White;
                }
            }
            return;
        }
        #endregion
        private void Frm_InLib_Edit_Shown(object sender, EventArgs e)
        {
            SetFirstFocus();

            // When this flag is set, disabling the whole form blocks all input.
            if (_Is加载票时发生异常)//加载票信息时发生异常,禁止进行其它操作,出现此种情况一般是因为作废而又没有删除单据所致
            {
                this.Enabled = false;
            }
        }
    }
}
