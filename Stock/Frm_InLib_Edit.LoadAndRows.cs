/*
 * Edits the detail rows of an incoming-stock receipt in the grid dgv_Main. Add_一行商品 fills the
 * current row from a goods record and, depending on _PiaoType, takes the price from an existing
 * stock record or from the goods' default price adjusted by the supplier discount in _oSupplier.
 * saveRow turns one grid row into an o_Zhang_In linked to _oPiaoIn and adds or modifies it through
 * biz_Zhang_In. On load the grid is initialised before ReLoad runs.
 */
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using RightManage;
using System;
using System.Windows.Forms;

namespace Stock
{
  /// <summary>
  /// Frm_InLib_Edit
  /// </summary>
  public partial class Frm_InLib_Edit : FrmBaseSizeFrame
  {
    #region 成员变量定义

    /// <summary>
    /// Read-only access to the _oPiaoIn field, which saveRow uses as the receipt ID for every saved
    /// row.
    /// </summary>
    public o_Piao_In _oPiaoInA { get { return _oPiaoIn; } }

    #endregion

    #region 构造函数

    public Frm_InLib_Edit()
    {
      InitializeComponent();
    }

    #endregion

    #region ...

    /// <summary>
    /// 保存一行
    /// </summary>
    private String saveRow(DataGridViewRow row, string editType)
    {
      o_Zhang_In oZhangIn = new o_Zhang_In();
      oZhangIn.入库帐ID = Frame.DataType.int_from_obj(getCellText(row.Cells["入库帐ID"]));
      oZhangIn.序号 = Frame.DataType.int_from_obj(getCellText(row.Cells["序号"]));
      // The row must hold a numeric 商品ID, because Convert.ToInt32 throws on empty or non-numeric
      // text.
      oZhangIn.商品ID = Convert.ToInt32(getCellText(row.Cells["商品ID"]));
      oZhangIn.数量 = Convert.ToDecimal(row.Cells["数量"].Value);
      oZhangIn.进价 = Convert.ToDecimal(row.Cells["进价"].Value);
      // Example: 3 × 1.255 = 3.765 rounds to 3.76, because Math.Round defaults to rounding halves
      // to even.
      oZhangIn.金额 = Math.Round(oZhangIn.数量 * oZhangIn.进价, 2);
      oZhangIn.副数量 = Frame.DataType.decimal_from_obj(row.Cells["副数量"].Value);
      oZhangIn.批号 = getCellText(row.Cells["批号"]);
      oZhangIn.序列号 = getCellText(row.Cells["序列号"]);
      oZhangIn.入库票ID = _oPiaoIn.入库票ID;
      oZhangIn.时间 = DateTime.Now;
      oZhangIn.帐备注 = getCellText(row.Cells["备注"]);
      oZhangIn.帐供应商ID = Frame.DataType.int_from_obj(row.Cells["帐供应商ID"].Value);

      // Convert.ToString turns a null cell into "", so a row with no date skips the parse and
      // leaves 有效期 unset.
      string str_保质截止期 = Convert.ToString(row.Cells["有效期"].Value);
      if (str_保质截止期 != "")
      {
        try
        {
          oZhangIn.有效期 = Convert.ToDateTime(str_保质截止期);
        }
        catch
        {
          // Returning here happens before any database call, so a row with a bad date is not
          // saved.
          return "保质截止期格式不正确：" + str_保质截止期;
        }
      }

      bool result = false;
      if (editType == "新增")
      {
        int id = 0;
        result = biz_Zhang_In.Add(oZhangIn, ref id);
        // The ID is written back to the row before the result is checked, so it is set even when
        // Add fails.
        row.Cells["入库帐ID"].Value = id;
        if (!result)
          return "入库帐保存失败";
      }
      if (editType == "修改")
      {
        result = biz_Zhang_In.Modify(oZhangIn);
        if (!result)
          return "入库帐保存失败";
      }

      // The row is marked saved for any editType that did not fail, including a type that is
      // neither value.
      row.Cells["要保存吗"].Value = "删除";
      // An empty string means success, and any other value is the error message.
      return "";
    }
    /// <summary>
    /// Returns "" for a null cell or a null value, so callers never get null.
    /// </summary>
    private string getCellText(DataGridViewCell cell)
    {
      if (cell == null) return "";
      if (cell.Value == null) return "";
      return cell.Value.ToString();
    }

    ///<summary>
    ///采购折扣核算进价及金额
    ///</summary>
    void set_采购折扣核算进价及金额(int rowIndex, decimal dec_入库价格)
    {
      decimal dec1 = 0;
      decimal dec3 = 0;
      // A discount of 0 counts as 1, which leaves the price unchanged.
      decimal dec2 = (_oSupplier.采购折扣 == 0 ? 1 : _oSupplier.采购折扣);

      dec_入库价格 = dec_入库价格 * dec2;
      // If the quantity is empty, 1 is used. Example: price 10, discount 0.9 and quantity 5 give
      // 进价 9 and 金额 45, which is not rounded here.
      dec1 = Convert.ToDecimal(dgv_Main.Rows[rowIndex].Cells["数量"].Value == null ? "1" : dgv_Main.Rows[rowIndex].Cells["数量"].Value.ToString());
      dec3 = dec_入库价格 * dec1;
      dgv_Main.Rows[rowIndex].Cells["进价"].Value = dec_入库价格;
      dgv_Main.Rows[rowIndex].Cells["金额"].Value = dec3;
    }



    /// <summary>
    /// 添加一行
    /// </summary>
    public void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib)
    {
      if (oGoods == null)
        return;

      // When the cursor is on the new-row placeholder, a real row is added. The placeholder stays
      // last, so the added row is at RowCount - 2.
      if (dgv_Main.CurrentRow.IsNewRow)
      {
        dgv_Main.Rows.Add();
        dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["条码"];
      }

      dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.商品ID;
      dgv_Main.CurrentRow.Cells["条码"].Value = oGoods.条码;
      dgv_Main.CurrentRow.Cells["商家编码"].Value = oGoods.商家编码;
      dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
      dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
      dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.品牌;
      dgv_Main.CurrentRow.Cells["副单位"].Value = oGoods.副单位;
      dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
      dgv_Main.CurrentRow.Cells["商品备注"].Value = oGoods.商品备注;
      dgv_Main.CurrentRow.Cells["拼音码"].Value = oGoods.拼音码;
      dgv_Main.CurrentRow.Cells["批号"].Value = "";

      // Single quotes are doubled so the code can be embedded in a quoted condition.
      o_GoodsType oGoodsType = biz_GoodsType.Query_oByCond("分类编号='" + oGoods.分类编号.Replace("'", "''") + "'");
      if (oGoodsType != null)
        dgv_Main.CurrentRow.Cells["分类"].Value = oGoodsType.名称;

      // Return, transfer and stocktake (overflow, loss) receipts take price, shelf, dates and location from
      // the existing stock record. Purchase receipts take the price from the goods record.
      if (_PiaoType == K_str.PiaoType_采购退货 || _PiaoType == K_str.PiaoType_调拨入库 || _PiaoType == K_str.PiaoType_报溢入库 || _PiaoType == Str_Piao.In_报损)
      {
        if (oNowLib != null)
        {
          dgv_Main.CurrentRow.Cells["进价"].Value = oNowLib.进价;
          dgv_Main.CurrentRow.Cells["批号"].Value = oNowLib.批号;
          dgv_Main.CurrentRow.Cells["序列号"].Value = oNowLib.序列号;
          // DateTime.MinValue means the stock record has no date, so the cell is left empty.
          if (oNowLib.有效期 != DateTime.MinValue)
            dgv_Main.CurrentRow.Cells["有效期"].Value = oNowLib.有效期;
          dgv_Main.CurrentRow.Cells["帐供应商ID"].Value = oNowLib.供应商ID;
        }
      }
      else if (_PiaoType == K_str.PiaoType_采购入库)
      {
        dgv_Main.CurrentRow.Cells["进价"].Value = oGoods.默认进价;
        // The discount only applies when a supplier is set, and it overwrites the 进价 set just
        // above.
        if (_oSupplier != null)
          if (_oSupplier != null)
            set_采购折扣核算进价及金额(dgv_Main.CurrentRow.Index, oGoods.默认进价);
      }
    }
    #endregion

    #region 事件处理

    private void Frm_InLib_Edit_Load(object sender, EventArgs e)
    {
      // The grid is set up first so that ReLoad fills an already initialised dgv_Main.
      Common.gc_RowHeader.InitDataGridView(dgv_Main, true);
      ReLoad();
    }
    #endregion
  }
}
