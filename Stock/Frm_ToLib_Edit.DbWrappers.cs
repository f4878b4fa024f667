/*
 * Static one-line wrappers give the rest of the Frm_ToLib_Edit partial class access to grid rows,
 * data rows, ArrayLists, the shared database object, the busy-state control and the o_Piao_To,
 * o_Zhang_To, o_Goods and o_NowLib objects. Each method makes exactly one call, indexer or member
 * access and returns its result unchanged, with no checks of its own. Null or out-of-range
 * arguments therefore fail exactly as the wrapped member does. The transaction helpers are
 * separate calls on one DBConnect, so a caller must begin, then commit or roll back on that same
 * connection itself.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using Frame;
using Frame.Database;

using Parameters;
using My_System = Parameters.My_System;
namespace Stock
{
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        internal static int AddGridRow(DataGridViewRowCollection rows)
        {
            // Add() with no arguments appends an empty row and returns its index, which the caller
            // needs to address that row's cells.
            return rows.Add();
        }

        internal static object GetRowValue(DataRow row, string column)
        {
            // The DataRow indexer throws if the column name is absent and yields DBNull.Value
            // rather than null for an empty cell.
            return row[column];
        }

        internal static object GetDbFunction()
        {
            // The result is returned as object, so callers must cast it before use.
            return base_db.dbFunction;
        }

        internal static void BeginDbTransaction(DBConnect db)
        {
            db.BeginTransaction();
        }

        internal static void SetPiaoId(o_Piao_To piao, int id)
        {
            piao.调库票ID = id;
        }

        internal static bool SetPiaoBusy(My_System.BusyState_功能 state, int id)
        {
            // The bool from SetBusy_票 passes through unchanged, so the caller decides what a false
            // result means.
            return My_System.忙状态控制.SetBusy_票(state, id);
        }

        internal static bool ModifyPiao(o_Piao_To piao)
        {
            return biz_Piao_To.Modify(piao);
        }

        internal static void CommitDbTransaction(DBConnect db)
        {
            db.Commit();
        }

        internal static void RollBackDbTransaction(DBConnect db, Exception error)
        {
            // The exception is handed to RollBack together with the connection.
            db.RollBack(error);
        }

        internal static string GetErrorMessage(Exception error)
        {
            return error.Message;
        }

        internal static int GetListCount(ArrayList list)
        {
            return list.Count;
        }

        internal static object GetListItem(ArrayList list, int index)
        {
            // The ArrayList indexer throws for an index below 0 or at or above Count; for example,
            // a list of 2 accepts only 0 and 1.
            return list[index];
        }

        internal static bool DeleteZhang(string id)
        {
            return biz_Zhang_To.Delete(id);
        }

        internal static void ClearList(ArrayList list)
        {
            // Clear empties the list in place, so every holder of the same list reference sees it
            // empty afterwards.
            list.Clear();
        }

        internal static void SetZhangId(o_Zhang_To zhang, int value)
        {
            zhang.调库帐ID = value;
        }

        /// <summary>
        /// These setters only fill fields in memory; nothing reaches the database until ModifyZhang
        /// passes the object to biz_Zhang_To.Modify.
        /// </summary>
        internal static void SetZhangPiaoId(o_Zhang_To zhang, int value)
        {
            zhang.调库票ID = value;
        }

        internal static void SetZhangGoodsId(o_Zhang_To zhang, int value)
        {
            zhang.商品ID = value;
        }

        internal static void SetZhangSubQuantity(o_Zhang_To zhang, decimal value)
        {
            zhang.副数量 = value;
        }

        internal static void SetZhangAmount(o_Zhang_To zhang, decimal value)
        {
            zhang.金额 = value;
        }

        internal static void SetZhangPrice(o_Zhang_To zhang, decimal value)
        {
            zhang.进价 = value;
        }

        internal static void SetZhangBatch(o_Zhang_To zhang, string value)
        {
            zhang.批号 = value;
        }

        internal static void SetZhangQuantity(o_Zhang_To zhang, decimal value)
        {
            zhang.数量 = value;
        }

        internal static void SetZhangIndex(o_Zhang_To zhang, int value)
        {
            zhang.序号 = value;
        }

        internal static void SetZhangSerial(o_Zhang_To zhang, string value)
        {
            zhang.序列号 = value;
        }

        internal static void SetZhangTime(o_Zhang_To zhang, DateTime value)
        {
            zhang.时间 = value;
        }

        internal static void SetZhangSupplierId(o_Zhang_To zhang, int value)
        {
            zhang.帐供应商ID = value;
        }

        internal static bool ModifyZhang(o_Zhang_To zhang)
        {
            return biz_Zhang_To.Modify(zhang);
        }

        internal static int GetGoodsId(o_Goods goods)
        {
            return goods.商品ID;
        }

        /// <summary>
        /// Apart from the int from GetGoodsId, goods values are returned as object, so they can be
        /// assigned to grid cells without conversion.
        /// </summary>
        internal static object GetGoodsPinyin(o_Goods goods)
        {
            return goods.拼音码;
        }

        internal static object GetGoodsCode(o_Goods goods)
        {
            return goods.商家编码;
        }

        internal static object GetGoodsName(o_Goods goods)
        {
            return goods.品名;
        }

        internal static object GetGoodsSpec(o_Goods goods)
        {
            return goods.规格;
        }

        internal static object GetGoodsUnit(o_Goods goods)
        {
            return goods.单位;
        }

        internal static object GetGoodsSubUnit(o_Goods goods)
        {
            return goods.副单位;
        }

        internal static object GetGoodsBrand(o_Goods goods)
        {
            return goods.品牌;
        }

        internal static object GetGoodsBarcode(o_Goods goods)
        {
            return goods.条码;
        }

        internal static object GetGoodsRemark(o_Goods goods)
        {
            return goods.商品备注;
        }

        /// <summary>
        /// The price stays decimal here, unlike the batch and serial getters below, which return
        /// object.
        /// </summary>
        internal static decimal GetNowLibPrice(o_NowLib nowLib)
        {
            return nowLib.进价;
        }

        internal static object GetNowLibBatch(o_NowLib nowLib)
        {
            return nowLib.批号;
        }

        internal static object GetNowLibSerial(o_NowLib nowLib)
        {
            return nowLib.序列号;
        }

        internal static int GetNowLibStoreId(o_NowLib nowLib)
        {
            return nowLib.仓库ID;
        }

        internal static int GetNowLibSupplierId(o_NowLib nowLib)
        {
            return nowLib.供应商ID;
        }
    }
}
