using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    // 简易盘点's own fields and the members its pieces call that no piece declares
    public partial class Frm_简易盘点
    {
        /// <summary>窗口的打开方式:新增(新建一次盘点),选择(打开_oPanDianID那次盘点)</summary>
        public enum My_WindowState
        {
            WindowState_新增,
            WindowState_选择
        }

        public My_WindowState _WindowState;
        /// <summary>选择方式打开时的盘点ID</summary>
        public string _oPanDianID;
        private o_PanDian _oCurrentPanDian;
        private o_Lib _oCurrentLib;
        private int _区分供应商;
        private int _区分批号;
        private bool _IsHave_单据审核权;
        private bool IsInitOk;
        /// <summary>表格里有改过还没保存的盘点数</summary>
        private bool IsNeedSave;

        private static string GetString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// 窗口上的控件可用或不可用
        /// </summary>
        private void WinSet(bool isEnabled)
        {
            foreach (Control c in this.Controls)
            {
                c.Enabled = isEnabled;
            }
        }

        /// <summary>
        /// 表格一列的合计(没有这一列时为0)
        /// </summary>
        private decimal Get_列合计(DataGridView dgv, string sColumnName, string sCond)
        {
            DataGridViewColumn column = dgv.Columns[sColumnName];
            return column == null ? 0 : column.GetSum(sCond);
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dgv_Main.Columns[e.ColumnIndex].Name != "实盘数")
            {
                return;
            }
            update_差异数量(e.RowIndex);
        }

        /// <summary>
        /// 当前仓库已录实盘数的行占全部行的百分比
        /// </summary>
        private void Refresh_进度条()
        {
            int iAll = dgv_Main.Rows.Count;
            int iDone = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (Convert.ToString(row.Cells["实盘数"].Value) != "")
                {
                    iDone++;
                }
            }
            int iPercent = iAll == 0 ? 0 : iDone * 100 / iAll;
            progressBar_盘点进度.Value = iPercent;
            lb_进度条百分比.Text = iPercent + "%";
            lb_当前仓库名称.Text = _oCurrentLib == null ? "" : _oCurrentLib.仓库名称;
        }

        /// <summary>
        /// 把表格中改过(盘点状态"修改")的实盘数存进当前盘点批的盘点明细(差异数量为实盘数减库存数量),如分批盘点保存盘点数
        /// </summary>
        private void Save_盘点商品列表(Frm_进度条 frm_进度条)
        {
            if (!IsNeedSave || _oCurrentPanDianPi == null)
            {
                return;
            }
            List<o_PanDianDetail> ls = new List<o_PanDianDetail>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                int int_盘点明细ID = DataType.int_from_obj(row.Cells["盘点明细ID"].Value);
                if (Convert.ToString(row.Cells["P_盘点状态"].Value) != "修改" || int_盘点明细ID == 0)
                {
                    continue;
                }
                os_PanDianDetail os = new os_PanDianDetail();
                if (!os.Mapping(new db_PanDianDetail().SelectByID(int_盘点明细ID.ToString())))
                {
                    continue;
                }
                o_PanDianDetail o = os.objs[0];
                o.盘点数量 = DataType.decimal_from_obj(row.Cells["实盘数"].Value);
                o.操作员 = global_Set.sNowOperatorName;
                ls.Add(o);
            }
            string sMsg = Parameters.KuCun.盘点.SavePanDian_Pi(_oCurrentPanDianPi, ls, Consts.BaoCun, frm_进度条);
            if (sMsg != "")
            {
                MessageBox.Show("保存盘点数失败：" + sMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            IsNeedSave = false;
        }
    }
}
