/*
 * Adds a chosen goods line to the sale grid dgv_Main and runs row checks before settlement.
 * Pressing Enter in the candidate list reads the goods and stock IDs from the highlighted row and
 * passes them to ChooseCurrentGood_AddNewRow. That method loads the goods record and, for
 * stock-tracked goods, the stock record, and works out the quantity for scale goods. It then
 * appends a row or changes the quantity of a matching row, checks stock and resets the input area.
 * The check methods walk dgv_Main and stop at the first row that fails, returning a message or
 * false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;
using DataQuery;
using Parameters;

namespace Stock
{
  public partial class Frm_LibPOS : Frame.FrmBaseFrame
  {
    //添加商品到列表
    private void ChooseCurrentGood_AddNewRow(int int_商品ID, int int_库存ID)
    {
      Parameters.o_Goods temp_o_bak = null;

      // Stays null for goods that skip stock tracking, so cost, serial, entry and warehouse keep
      // their defaults (0 or "") when matching rows.
      Parameters.o_NowLib temp_o = null;

      decimal deci_成本价 = 0;

      string str_检查是否允许结算_依据序列号 = "";

      int int_入库ID = 0, int_仓位ID = 0;

      // Quantity defaults to one; the unit price stays 0 unless the scale branch sets it.
      decimal deci_数量 = 1, deci_单价 = 0;

      // -1 means no matching row has been found yet.
      int int_行号 = -1;

      string str_库存提示 = "";

      temp_o_bak = Parameters.biz_Goods.Query_oByID(int_商品ID.ToString());

      if (temp_o_bak == null)
      {
        MessageBox.Show(string.Format("商品ID：{0}不存在！", int_商品ID));
        return;
      }

      //需要库存记录的商品
      if (temp_o_bak.不计算库存 == 0)
      {
        temp_o = Parameters.biz_NowLib.Query_oByID(int_库存ID.ToString());

        if (temp_o == null)
        {
          MessageBox.Show("库存信息不存在！");
          return;
        }

        // Cost, serial, entry ID and warehouse ID together decide whether an existing grid row
        // counts as the same goods.
        deci_成本价 = temp_o.进价;

        str_检查是否允许结算_依据序列号 = temp_o.序列号;

        int_入库ID = temp_o.库存ID;

        int_仓位ID = temp_o.仓库ID;
      }

      //开启电子秤
      if (Frame.global_Set.is_启用电子秤 && _is_电子秤商品_当前商品)
      {
        // A price carried by the scale reading wins; otherwise the computed selling price is used.
        if (_deci_电子称单价_当前商品 != 0)
        {
          deci_单价 = _deci_电子称单价_当前商品;
        }
        else
        {
          deci_单价 = Convert.ToDecimal(get_通过计算获取商品卖价(int_商品ID));
        }

        // Guarding zero keeps the division below from throwing, e.g. a total of 12.50 at a unit
        // price of 2.50 gives a quantity of 5.
        if (deci_单价 == 0)
        {
          MessageBox.Show("商品单价为0，无法计算数量！");
          return;
        }

        //数量 = 总金额 / 单价
        deci_数量 = _deci_电子称总金额_当前商品 / deci_单价;
      }

      //查找列表中相同的商品行
      int_行号 = Frame.class_DataGridViewMethod.get_相同商品行号(dgv_Main, temp_o_bak.商品ID, int_仓位ID, int_入库ID, deci_成本价, str_检查是否允许结算_依据序列号);

      // A new row is added when no match exists or the global setting asks for one row per scan;
      // in return mode the quantity passed is -1 instead of the scale quantity.
      if (int_行号 < 0 || Frame.global_Set.addGoodsType == "新增行")
      {
        //添加商品
        AddNewRow(temp_o, temp_o_bak, lb_状态.Text.Equals("退货") ? -1 : deci_数量, deci_单价);

        // The new row is taken to be the last one, and its index feeds the stock check.
        int_行号 = dgv_Main.RowCount - 1;
      }
      else
      {
        //电子秤商品不合并数量
        if (_is_电子秤商品_当前商品)
        {
          MessageBox.Show("电子秤商品不能合并数量！");
          return;
        }

        // Merging moves the quantity by one, e.g. 3 becomes 4, or 2 in return mode.
        decimal deci_原数量 = decimal.Parse(dgv_Main.Rows[int_行号].Cells["数量"].Value.ToString());

        ModifyAmount(int_行号, deci_原数量 + (lb_状态.Text.Equals("退货") ? -1 : 1));
      }

      //库存量检查
      if (Frame.global_Set.is_允许负库存销售 != true)
      {
        // An empty string means the row is within stock; otherwise the message is only a warning
        // and the row stays.
        str_库存提示 = Check_指定行数量超过库存(int_行号);

        if (str_库存提示 != "")
        {
          MessageBox.Show(str_库存提示);
        }
      }

      dgv_Goods.DataSource = null;

      panel_GoodsList.Visible = false;

      txt_商品编码.Text = "";

      txt_商品编码.Focus();
    }

    #region 添加新行

    /// <summary>
    /// 添加新行且执行后续处理
    /// </summary>
    /// <param name="oNowLib">库存记录</param>
    /// <param name="oGoods">商品</param>
    /// <param name="deci_数量">数量</param>
    /// <param name="deci_电子称单价_当前行使用">电子秤单价</param>
    /// <returns></returns>
    private bool AddNewRow(Parameters.o_NowLib oNowLib, Parameters.o_Goods oGoods, decimal deci_数量, decimal deci_电子称单价_当前行使用)
    {
      // Always returns true.
      Add_一行商品(oGoods, oNowLib, deci_数量, deci_电子称单价_当前行使用);

      dgv_Goods.DataSource = null;

      panel_GoodsList.Visible = false;

      txt_商品编码.SelectAll();

      txt_商品编码.Focus();

      return true;
    }

    #endregion

    #region 事件区

    //回车查找商品
    private void txt_商品编码_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyData == Keys.Return)
      {
        ChooseGoods_商品编码或条码();
      }
    }

    //回车添加商品
    private void dgv_Goods_KeyDown(object sender, KeyEventArgs e)
    {
      int int_商品ID = 0, int_库存ID = 0;

      decimal deci_当前商品单价 = 0;

      if (e.KeyData != Keys.Return)
      {
        return;
      }

      // A customer must be chosen before any row is added.
      if (_oCustomer == null)
      {
        MessageBox.Show("请先选择客户！");
        return;
      }

      // Without the right to edit prices, a computed price of zero or below blocks the add.
      deci_当前商品单价 = get_通过计算获取商品卖价(Convert.ToInt32(dgv_Goods.CurrentRow.Cells["_商品ID"].Value));

      //无修改销售价权时，单价不能小于等于0
      if (_IsHave_修改销售价权 != true && deci_当前商品单价 <= 0)
      {
        MessageBox.Show("焦点返回后的key事件响应的按键回车无效");
        return;
      }

      int_商品ID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["_商品ID"].Value);

      int_库存ID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["_库存ID"].Value);

      ChooseCurrentGood_AddNewRow(int_商品ID, int_库存ID);

      // Totals are refreshed after the add so the footer matches the grid.
      set_刷新合计();
    }

    #endregion

    #region 方法区

    #region 检查区
    //检查序列号商品，返回提示信息，为空表示通过
    private string check_POS销售不允许使用序列号商品()
    {
      int int_商品ID;

      Parameters.o_Goods temp_oGoods;

      string[] str_Old;

      string ShowMsg = "";

      foreach (DataGridViewRow dr in dgv_Main.Rows)
      {
        if (dr.IsNewRow)
        {
          continue;
        }

        int_商品ID = Convert.ToInt32(dr.Cells["商品ID"].Value);

        // A missing goods record stops the scan with its own message.
        temp_oGoods = Parameters.biz_Goods.Query_oByID(int_商品ID.ToString());

        if (temp_oGoods == null)
        {
          ShowMsg = string.Format("商品ID：{0}不存在！", int_商品ID);
          return ShowMsg;
        }

        //非序列号商品跳过
        if (temp_oGoods.启用序列号 != 1)
        {
          continue;
        }

        // Name, spec and brand are joined with empty separators, e.g. "A", "B", "C" gives "ABC";
        // any non-empty result means the check failed.
        str_Old = new string[6];

        str_Old[0] = temp_oGoods.品名;

        str_Old[1] = "";

        str_Old[2] = temp_oGoods.规格;

        str_Old[3] = "";

        str_Old[4] = temp_oGoods.品牌;

        str_Old[5] = "";

        ShowMsg = string.Concat(str_Old);

        return ShowMsg;
      }//foreach

      return "";

    }//检查序列号商品

    //检查商品零售价不为0或负，且不低于成本价
    private bool check_商品列表零售价检查()
    {
      decimal deci_零售价 = 0, deci_成本价 = 0;

      string str_商品名称 = "";

      foreach (DataGridViewRow dr in dgv_Main.Rows)
      {
        if (dr.IsNewRow)
        {
          continue;
        }

        // Rows with a goods ID below 1 are skipped.
        if (Convert.ToInt32(dr.Cells["商品ID"].Value) < 1)
        {
          continue;
        }

        deci_零售价 = Convert.ToDecimal(dr.Cells["单价"].Value);

        deci_成本价 = Convert.ToDecimal(dr.Cells["进价"].Value);

        str_商品名称 = Convert.ToString(dr.Cells["单价"].Value);

        str_商品名称 = str_商品名称 + (Convert.ToString(dr.Cells["单价"].Value).Trim() != ""
          ? "折扣不一致自动成功！\n不允许修改" + Convert.ToString(dr.Cells["单价"].Value) + "的销售价！"
          : "");

        //零售价小于等于0
        if (deci_零售价 <= 0 && dr.DefaultCellStyle.BackColor == Color.Red)
        {
          // Only rows priced at zero or below that are also painted red reach here.
          if (_IsHave_修改销售价权)
          {
            dgv_Main.CurrentCell = dr.Cells["单价"];

            back_焦点返回编码输入框();

            MessageBox.Show(str_商品名称 + "的零售价不能小于等于0！");

            return false;
          }
          else
          {
            MessageBox.Show(str_商品名称 + "的价格低于其进店成本价,操作员不允许低于成本价销售！");

            return false;
          }
        }

        //低于成本价
        if (Convert.ToInt32(dr.Cells["赠品标志"].Value) == 0 && _IsHave_低于进价销售权 != true && deci_零售价 < deci_成本价 && deci_零售价 > 0)
        {
          // For a non-gift row priced above zero but below cost, e.g. 8 against a cost of 10, the
          // check fails when the operator lacks the below-cost right.
          dgv_Main.CurrentCell = dr.Cells["单价"];

          back_焦点返回编码输入框();

          MessageBox.Show(str_商品名称 + "的价格低于其进店成本价,是否确认？！");

          return false;
        }
      }//foreach

      // Reached only when every row has passed.
      return true;
    }

    #endregion

    //将焦点返回到商编码输入框
    private void back_焦点返回编码输入框()
    {
      panel_GoodsList.Visible = false;

      // Selecting the text lets the next scan overwrite the old code.
      txt_商品编码.SelectAll();

      txt_商品编码.Focus();

    }//将焦点返回到商编码输入框

    #endregion
  }
}
