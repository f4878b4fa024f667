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
      oZhangIn._ID = Convert.ToInt32(getCellText(row.Cells["帐ID"]));
      oZhangIn._Sort = Convert.ToInt32(getCellText(row.Cells["排序"]));
      oZhangIn._GoodsID = Convert.ToInt32(getCellText(row.Cells["商品ID"]));
      oZhangIn._Number_Inventory = Convert.ToDecimal(row.Cells["本期数量"].Value);
      oZhangIn._Price_进货 = Convert.ToDecimal(row.Cells["入库价格"].Value);
      // The line amount is rounded to two decimals here, while the grid amount set during discount
      // calculation is not rounded.
      oZhangIn._Amount_FormatInCount = Math.Round(oZhangIn._Number_Inventory * oZhangIn._Price_进货, 2);
      oZhangIn._Price_出货 = Convert.ToDecimal(row.Cells["出库价格"].Value);
      oZhangIn._NowLibShelfDetailID = getCellText(row.Cells["货位ID"]);
      oZhangIn._DateTime_Make = getCellText(row.Cells["生产日期"]);
      oZhangIn._NowLibAreaID = Convert.ToInt32(getCellText(row.Cells["库区ID"]));
      oZhangIn._DateTime_In = DateTime.Now;
      oZhangIn._Remark = getCellText(row.Cells["备注"]);
      oZhangIn._NowLibID = Convert.ToInt32(row.Cells["位置ID"].Value);

      // A blank expiry cell leaves _DeadLines at its default; only a non-blank value that fails to
      // parse stops the save with a message.
      string str_保质截止期 = Convert.ToString(row.Cells["保质截止期"].Value);
      if (str_保质截止期 != "")
      {
        try
        {
          oZhangIn._DeadLines = Convert.ToDateTime(str_保质截止期);
        }
        catch
        {
          return "保质截止期格式不正确：" + str_保质截止期;
        }
      }

      bool result = false;
      if (editType == "新增")
      {
        int id = 0;
        result = biz_Zhang_In.Add(oZhangIn, out id);
        // The new ID is written back to the row even when Add fails, so the row holds whatever id
        // came out.
        row.Cells["帐ID"].Value = id;
        if (!result)
          return "入库帐保存失败";
      }
      if (editType == "修改")
        result = biz_Zhang_In.Edit(oZhangIn);

      // The row is marked saved for any editType, including when Edit returns false or the type is
      // neither value.
      row.Cells["状态"].Value = "已保存";
      return "";
    }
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
      // A supplier discount of 0 is treated as 1, so the price is left unchanged rather than
      // zeroed.
      decimal dec2 = (_oSupplier._DisCount == 0 ? 1 : _oSupplier._DisCount);

      dec_入库价格 = dec_入库价格 * dec2;
      // An empty quantity cell counts as 1, so the line amount equals the discounted price.
      // Example: price 10, discount 0.9, quantity 5 gives price 9 and amount 45.
      dec1 = Convert.ToDecimal(dgv_Main.Rows[rowIndex].Cells["本期数量"].Value == null ? "1" : dgv_Main.Rows[rowIndex].Cells["本期数量"].Value.ToString());
      dec3 = dec_入库价格 * dec1;
      dgv_Main.Rows[rowIndex].Cells["入库价格"].Value = dec_入库价格;
      dgv_Main.Rows[rowIndex].Cells["入库金额"].Value = dec3;
    }



    /// <summary>
    /// 添加一行
    /// </summary>
    public void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib)
    {
      if (oGoods == null)
        return;

      // When the cursor is on the placeholder row, a real row is added and the cursor moves to it.
      // RowCount - 2 skips the placeholder, which stays last.
      if (dgv_Main.CurrentRow.IsNewRow)
      {
        dgv_Main.Rows.Add();
        dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["一级码"];
      }

      dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods._ID;
      dgv_Main.CurrentRow.Cells["一级码"].Value = oGoods._Barcode1;
      dgv_Main.CurrentRow.Cells["货号"].Value = oGoods._ProductCode;
      dgv_Main.CurrentRow.Cells["货物名称"].Value = oGoods._Name;
      dgv_Main.CurrentRow.Cells["单位"].Value = oGoods._Unit;
      dgv_Main.CurrentRow.Cells["字段1"].Value = oGoods._字段1;
      dgv_Main.CurrentRow.Cells["字段2"].Value = oGoods._字段2;
      dgv_Main.CurrentRow.Cells["规格"].Value = oGoods._Specif;
      dgv_Main.CurrentRow.Cells["产地"].Value = oGoods._Addr;
      dgv_Main.CurrentRow.Cells["二级码"].Value = oGoods._Barcode2;
      dgv_Main.CurrentRow.Cells["生产日期"].Value = "";

      // The lookup indexes the first result without a count check, so an empty result throws
      // before the null check below runs.
      o_GoodsType oGoodsType = (o_GoodsType)biz_GoodsType.GetModelList(" where 名称='" + ("" + oGoods._GoodsTypeID).Replace("'", "''") + "'")[0];
      if (oGoodsType != null)
        dgv_Main.CurrentRow.Cells["分类"].Value = oGoodsType._Name;

      // Return, transfer and stocktake receipts take price, shelf, dates and location from the
      // existing stock record. Purchase receipts take the price from the goods record.
      if (_PiaoType == "退货方式" || _PiaoType == "调拨方式" || _PiaoType == "盘点方式")
      {
        if (oNowLib != null)
        {
          dgv_Main.CurrentRow.Cells["入库价格"].Value = oNowLib._Price_进货;
          dgv_Main.CurrentRow.Cells["货位ID"].Value = oNowLib._NowLibShelfDetailID;
          dgv_Main.CurrentRow.Cells["生产日期"].Value = oNowLib._Date_生产;
          if (oNowLib._DeadLines != DateTime.MinValue)
            dgv_Main.CurrentRow.Cells["保质截止期"].Value = oNowLib._DeadLines;
          dgv_Main.CurrentRow.Cells["位置ID"].Value = oNowLib._ID;
        }
      }
      else if (_PiaoType == "采购方式")
      {
        dgv_Main.CurrentRow.Cells["入库价格"].Value = oGoods._Price_入库;
        // The discount applies only under this setting and with a supplier present. It then
        // replaces the price with the discounted purchase price.
        if (Convert.ToString(Program._Setting.Value3) == "审核库存管理")
          if (_oSupplier != null)
            set_采购折扣核算进价及金额(dgv_Main.CurrentRow.Index, oGoods._Price_进货);
      }
    }
    #endregion

    #region 事件处理

    private void Frm_InLib_Edit_Load(object sender, EventArgs e)
    {
      new CommFun().Ini_Dgv(dgv_Main);
      ReLoad();
    }
    #endregion
  }
}
