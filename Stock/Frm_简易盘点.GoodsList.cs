/*
 * Loads the detail rows of the current stock-count batch into the main grid, filtered by the
 * form's options, then writes a summary line of totals. Refresh_盘点商品列表 builds one string from the
 * batch ID, the selected goods-tree node, the search text and the checkbox and combo settings, and
 * passes it to db_PanDianDetail.GetData. It copies each returned row into a new grid row.
 * retrun_差异数量 sums the 差异数量 cells to give the surplus and shortage totals. _oCurrentPanDianPi must
 * be set before any refresh.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar;
using Parameters;
using Frame;
using Common;
using RightManage;
using DataQuery;
using Finance;
using DevComponents.DotNetBar.Controls;
using System.Data.OleDb;

namespace Stock
{	
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        /// <summary>
        /// The batch whose details are listed; the refresh reads its 盘点批ID without a null check, so
        /// it must be assigned first.
        /// </summary>
        private o_PanDianPi _oCurrentPanDianPi;
        #region 刷新商品列表
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Refresh_盘点商品列表()
        {
            // Clearing first keeps repeated refreshes from appending a second copy of every row.
            dgv_Main.Rows.Clear();
            DataSet dsPanDianDetail = null;
            o_GoodsType oGoodsType = null;
            // The label is shown and repainted at once because the load runs on the UI thread and
            // would block normal painting until it returns.
            lb_保存提示.Visible = true;
            lb_保存提示.Text = GetString(17668);
            lb_保存提示.Refresh();
            // The query string starts with the batch ID, and each later condition only appends a
            // fragment to it.
            string sNewColumnName = string.Concat(GetString(17034), _oCurrentPanDianPi.盘点批ID.ToString());
            sNewColumnName = string.Concat(sNewColumnName, chk_只显示差异行.Checked ? GetString(17686) : "");
            if (tree_Goods.SelectedNode != null)
            {
                // The node's Tag is cast straight to o_GoodsType, so a node carrying any other Tag
                // type would throw InvalidCastException.
                oGoodsType = (o_GoodsType)tree_Goods.SelectedNode.Tag;
            }
            if ((object)oGoodsType != null)
            {
                sNewColumnName = string.Concat(sNewColumnName, GetString(17718), oGoodsType.分类编号, GetString(17774));
            }
            // Whitespace-only input adds nothing, but when text is present the untrimmed text is
            // what gets appended.
            if (txt_查找条件.Text.Trim() != "")
            {
                // Single quotes are doubled so the text can sit inside a single-quoted literal,
                // e.g. O'Neil becomes O''Neil; the same key is then appended four times, the last
                // one upper-cased.
                string sKey = txt_查找条件.Text.Replace("'", "''");
                sNewColumnName = string.Concat(sNewColumnName, GetString(17782), sKey, GetString(17774));
                sNewColumnName = string.Concat(sNewColumnName, GetString(17840), sKey, GetString(17774));
                sNewColumnName = string.Concat(sNewColumnName, GetString(17892), sKey, GetString(17948));
                sNewColumnName = string.Concat(sNewColumnName, GetString(17958), sKey.ToUpper(), GetString(12554));
            }
            if (chk_只显示库存不为0的.Checked)
            {
                sNewColumnName = string.Concat(sNewColumnName, GetString(17970));
            }
            // Each option that matches appends its own fragment; a null SelectedItem would throw
            // here.
            if (cb_商品停用.SelectedItem.ToString() == GetString(15826))
            {
                sNewColumnName = string.Concat(sNewColumnName, GetString(18038));
            }
            if (cb_商品停用.SelectedItem.ToString() == GetString(15840))
            {
                sNewColumnName = string.Concat(sNewColumnName, GetString(18102));
            }
            dsPanDianDetail = new db_PanDianDetail().GetData(sNewColumnName);
            // The handler is detached so that filling cells does not run the edit logic for every
            // value written.
            dgv_Main.CellValueChanged -= new DataGridViewCellEventHandler(dgv_Main_CellValueChanged);
            if (dsPanDianDetail != null && dsPanDianDetail.Tables[0] != null)
            {
                for (int i = 0; i < dsPanDianDetail.Tables[0].Rows.Count; i++)
                {
                    // Cells are addressed by name, so each GetString name must exist both as a
                    // grid column and as a result column.
                    int nRowIndex = dgv_Main.Rows.Add();
                    DataRow drDetail = dsPanDianDetail.Tables[0].Rows[i];
                    DataGridViewRow dgvRow = dgv_Main.Rows[nRowIndex];
                    dgvRow.Cells[GetString(16098)].Value = drDetail[GetString(16098)];
                    // The batch ID comes from the current batch object, not from the result row.
                    dgvRow.Cells[GetString(16114)].Value = _oCurrentPanDianPi.盘点批ID;
                    dgvRow.Cells[GetString(2874)].Value = drDetail[GetString(2874)];
                    dgvRow.Cells[GetString(2896)].Value = drDetail[GetString(2896)];
                    dgvRow.Cells[GetString(2914)].Value = drDetail[GetString(2914)];
                    dgvRow.Cells[GetString(2932)].Value = drDetail[GetString(2932)];
                    dgvRow.Cells[GetString(2950)].Value = drDetail[GetString(2950)];
                    dgvRow.Cells[GetString(5846)].Value = drDetail[GetString(5846)];
                    dgvRow.Cells[GetString(16194)].Value = drDetail[GetString(16194)];
                    dgvRow.Cells[GetString(16218)].Value = drDetail[GetString(16218)];
                    dgvRow.Cells[GetString(8662)].Value = drDetail[GetString(8662)];
                    dgvRow.Cells[GetString(8566)].Value = drDetail[GetString(8566)];
                    dgvRow.Cells[GetString(9480)].Value = drDetail[GetString(9480)];
                    // Convert.ToString turns a DBNull value into an empty string.
                    dgvRow.Cells[GetString(8542)].Value = Convert.ToString(drDetail[GetString(8542)]);
                    dgvRow.Cells[GetString(8690)].Value = drDetail[GetString(8690)];
                    dgvRow.Cells[GetString(16128)].Value = drDetail[GetString(16128)];
                    dgvRow.Cells[GetString(8776)].Value = drDetail[GetString(8776)];
                    dgvRow.Cells[GetString(16184)].Value = Convert.ToString(drDetail[GetString(16184)]);
                    // These three grid columns are filled only for one software type, and from
                    // differently named source columns.
                    if (Frame.global_Set.g_Str_软件类型 == GetString(11276))
                    {
                        dgvRow.Cells[GetString(16142)].Value = drDetail[GetString(9358)];
                        dgvRow.Cells[GetString(16156)].Value = drDetail[GetString(9400)];
                        dgvRow.Cells[GetString(16170)].Value = drDetail[GetString(9442)];
                    }
                    dgvRow.Cells[GetString(16206)].Value = drDetail[GetString(16206)];
                    // retrun_差异数量 reads this same 差异数量 cell to build the totals.
                    dgvRow.Cells["差异数量"].Value = drDetail["差异数量"];
                    // Empty values are skipped, leaving the cell at its default.
                    if (drDetail[GetString(2136)].ToString() != "")
                    {
                        dgvRow.Cells[GetString(2136)].Value = drDetail[GetString(2136)];
                    }
                    // Every loaded row gets the same fixed value in this column.
                    dgvRow.Cells[GetString(16074)].Value = GetString(14228);
                }
            }
            // The summary holds the row count, two column totals from Get_列合计, and the surplus and
            // shortage sums, all formatted with the same format string.
            txt_合计.Text = string.Concat(new object[]
            {
                GetString(18166),
                dgv_Main.RowCount,
                GetString(18176),
                Get_列合计(dgv_Main, GetString(16194), "").ToString(GetString(4006)),
                GetString(18200),
                Get_列合计(dgv_Main, GetString(16206), "").ToString(GetString(4006)),
                GetString(18216),
                retrun_差异数量(true).ToString(GetString(4006)),
                GetString(18234),
                retrun_差异数量(false).ToString(GetString(4006))
            });
            lb_保存提示.Visible = false;
            // It is reattached only after the fill, so only edits made after loading trigger it.
            dgv_Main.CellValueChanged += new DataGridViewCellEventHandler(dgv_Main_CellValueChanged);
            Refresh_进度条();
        }
        #endregion

        /// <summary>
        ///  is_返回正差异数量   true时返回盘盈数量，false时返回盘亏数量
        /// </summary>
        /// <param name="is_返回正差异数量"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private decimal retrun_差异数量(bool is_返回正差异数量)
        {
            decimal winLossNumber = 0;
            try
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    // Convert.ToDecimal turns a null cell into 0. Non-numeric text throws, and the
                    // catch then makes the whole call return -1.
                    decimal winLossNum = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["差异数量"].Value);
                    // For example, differences of 3, -2 and 5 give 8 when true and -2 when false.
                    if (is_返回正差异数量)
                    {
                        if (winLossNum > 0)
                        {
                            winLossNumber += winLossNum;
                        }
                    }
                    else if (winLossNum < 0)
                    {
                        winLossNumber += winLossNum;
                    }
                }
            }
            catch
            {
                return -1;
            }
            return winLossNumber;
        }
		/// <summary>
		/// The grid that the refresh fills; its 差异数量 column feeds retrun_差异数量.
		/// </summary>
		public DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Common.GoodsTree tree_Goods;
        private System.Windows.Forms.CheckBox chk_只显示差异行;
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.LabelX lb_保存提示;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_查找条件;
        private System.Windows.Forms.CheckBox chk_只显示库存不为0的;
        /// <summary>
        /// Its selected item chooses which disabled-goods fragment, if any, is added to the query
        /// string.
        /// </summary>
        private Common.MyComboBox cb_商品停用;

    }
}
