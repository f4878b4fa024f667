/*
 * Keeps the sales detail grid in step with the sales ledger records of one ticket. The constructor
 * hooks the form's events so that reset, load, display, read-only and save run when the form
 * raises them. Load fills _oZhangOuts, and display builds one grid row per record with a Row_Data
 * in its Tag. Edits recompute quantity, price, amount and discount in the cells. Save writes every
 * row back, then deletes the queued IDs. Each row's 要保存吗 moves through 新增, 已保存 and 保存 as rows are
 * created, loaded and edited.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;

namespace Stock.OutLib
{
    /// <summary>
    /// 销售单的明细部分（Frm_OutLib_EditX 的 dgv_Main）：一行一个商品，行的 Tag 是 Row_Data；
    /// 读帐到表格、加商品、改数量单价金额、赠品、保存帐
    /// </summary>
    public class Mod_销售明细
    {
        /// <summary>
        /// The owning form; all grid, combo box and data-layer access goes through it.
        /// </summary>
        Frm_OutLib_EditX frm;

        /// <summary>
        /// 读数据到数据层时读出的帐
        /// </summary>
        o_Zhang_Out[] _oZhangOuts = new o_Zhang_Out[0];

        /// <summary>
        /// 删掉的已保存行的销售帐ID，保存时删除
        /// </summary>
        List<int> _lst_删除帐 = new List<int>();

        public Mod_销售明细(Frm_OutLib_EditX frm_OutLib)
        {
            frm = frm_OutLib;
            frm.ev_初始化_窗口恢复默认状态 += do_初始化_窗口恢复默认状态;
            frm.ev_读数据到数据层 += do_读数据到数据层;
            frm.ev_从数据层显示数据 += do_从数据层显示数据;
            frm.ev_进入只读状态 += do_进入只读状态;
            frm.t += do_保存;
            // UserDeletingRow fires only for deletions made by the user, so only those rows reach
            // _lst_删除帐.
            frm.dgv_Main.UserDeletingRow += dgv_Main_UserDeletingRow;
        }

        #region 窗口事件
        void do_初始化_窗口恢复默认状态(Frm_OutLib_EditX f, string e)
        {
            // Both collections are cleared so that records of the previous ticket can't be
            // modified or deleted by the next save.
            _oZhangOuts = new o_Zhang_Out[0];
            _lst_删除帐.Clear();
            frm.dgv_Main.ReadOnly = false;
            frm.dgv_Main.AllowUserToAddRows = true;
            frm.dgv_Main.Rows.Clear();
        }

        void do_读数据到数据层(Frm_OutLib_EditX f, int int_销售票ID, bool is_已审核)
        {
            // Ordering by 序号 and then 销售帐ID shows the records in their saved line order.
            os_Zhang_Out os = biz_Zhang_Out.Query_osByCond("销售票ID=" + int_销售票ID.ToString() + " order by 序号,销售帐ID");
            // A null result becomes an empty array, so display then shows no rows.
            _oZhangOuts = (os == null || os.objs == null) ? new o_Zhang_Out[0] : os.objs;
        }

        void do_从数据层显示数据(Frm_OutLib_EditX f, string e)
        {
            frm.dgv_Main.Rows.Clear();
            foreach (o_Zhang_Out oZhang in _oZhangOuts)
            {
                // A missing goods record is replaced by an empty o_Goods, so the row is still
                // shown and its ledger data kept.
                o_Goods oGoods = biz_Goods.Query_oByID(oZhang.商品ID.ToString()) ?? new o_Goods();
                Row_Data rd = new Row_Data();
                rd.oGoods = oGoods;
                rd.oNowLib.商品ID = oZhang.商品ID;
                rd.oNowLib.仓库ID = oZhang.仓库ID;
                rd.oNowLib.进价 = oZhang.进价;
                rd.oNowLib.批号 = oZhang.批号;
                rd.oNowLib.有效期 = oZhang.有效期;
                rd.oNowLib.供应商ID = oZhang.帐供应商ID;
                // The loaded record becomes the row's oZhang信息, so save updates it in place and
                // keeps its 销售帐ID.
                rd.oZhang信息 = oZhang;
                rd.str_序列号 = oZhang.序列号;
                rd.o系统标记.赠品标记 = oZhang.赠品标志;
                rd.o系统标记.序号 = oZhang.序号;
                rd.o系统标记.要保存吗 = "已保存";
                // The row is added first because Show_一行 and Set address it by index.
                int i = frm.dgv_Main.Rows.Add();
                Show_一行(i, rd);
                Set(i, "数量", oZhang.数量);
                Set(i, "带色数", oZhang.副数量);
                Set(i, "单价", oZhang.卖价);
                Set(i, "销售金额", oZhang.销售金额);
                Set(i, "折扣", oZhang.折扣);
                Set(i, "备注", oZhang.帐备注);
                Set(i, "销售帐ID", oZhang.销售帐ID);
            }
        }

        void do_进入只读状态(Frm_OutLib_EditX f, string e)
        {
            frm.dgv_Main.AllowUserToAddRows = false;
            frm.dgv_Main.ReadOnly = true;
        }

        void dgv_Main_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            Row_Data rd = e.Row.Tag as Row_Data;
            // Only rows with an ID above 0 exist in the database; a new unsaved row simply leaves
            // the grid.
            if (rd != null && rd.oZhang信息.销售帐ID > 0)
                _lst_删除帐.Add(rd.oZhang信息.销售帐ID);
        }

        /// <summary>
        /// 保存帐：在窗口的保存事务里，票已保存（有销售票ID）之后
        /// </summary>
        void do_保存(Frm_OutLib_EditX f, string e)
        {
            // This depends on the ticket ID already being set in the same save; for a new ticket,
            // Mod_销售票's save handler assigns it when it adds the ticket.
            int int_票ID = frm._o数据层.oPiao.销售票ID;
            int int_仓库ID = Convert.ToInt32(frm.cb_仓库.SelectedValue);
            for (int i = 0; i < frm.dgv_Main.Rows.Count; i++)
            {
                DataGridViewRow row = frm.dgv_Main.Rows[i];
                if (row.IsNewRow) continue;
                Row_Data rd = row.Tag as Row_Data;
                if (rd == null) continue;
                o_Zhang_Out z = rd.oZhang信息;
                z.销售票ID = int_票ID;
                z.商品ID = rd.oGoods.商品ID;
                // The row's own warehouse wins, and 0 falls back to the ticket's warehouse combo
                // box.
                z.仓库ID = rd.oNowLib.仓库ID > 0 ? rd.oNowLib.仓库ID : int_仓库ID;
                z.序号 = i + 1;
                // A modified record keeps its original time; only new ones get the current time.
                if (z.时间 == DateTime.MinValue) z.时间 = DateTime.Now;
                z.数量 = Dec(row, "数量");
                z.副数量 = Dec(row, "带色数");
                z.卖价 = Dec(row, "单价");
                z.销售金额 = Dec(row, "销售金额");
                z.折扣 = Dec(row, "折扣");
                z.折前售价 = rd.oGoods.零售价;
                // A row with no cost price falls back to the average cost. Cost is then rounded
                // per row, e.g. 1.333 × 3 = 3.999 gives 4.00, and profit = amount − cost.
                z.进价 = rd.oNowLib.进价 != 0 ? rd.oNowLib.进价 : Parameters.ShangPin.成本核算.Get_平均成本价(z.商品ID.ToString());
                z.成本金额 = Frame.CommFun.To_四舍五入(z.进价 * z.数量, 2);
                z.利润 = z.销售金额 - z.成本金额;
                z.批号 = rd.oNowLib.批号 ?? "";
                z.有效期 = rd.oNowLib.有效期;
                z.帐供应商ID = rd.oNowLib.供应商ID;
                z.赠品标志 = rd.o系统标记.赠品标记;
                z.序列号 = rd.str_序列号 ?? "";
                z.帐备注 = Convert.ToString(row.Cells["备注"].Value);
                // An ID below 1 means a new record, which is added and gets its new ID back;
                // otherwise the record is modified. Any failure throws, which stops the remaining
                // rows and the deletions.
                if (z.销售帐ID < 1)
                {
                    int id = 0;
                    if (!biz_Zhang_Out.Add(z, ref id)) throw new Exception("保存销售帐失败:" + rd.oGoods.品名);
                    z.销售帐ID = id;
                }
                else if (!biz_Zhang_Out.Modify(z))
                {
                    throw new Exception("修改销售帐失败:" + rd.oGoods.品名);
                }
                // Writing the ID back makes a second save modify this record instead of adding it
                // again.
                row.Cells["销售帐ID"].Value = z.销售帐ID;
            }
            foreach (int id in _lst_删除帐)
            {
                if (!biz_Zhang_Out.Delete(id.ToString())) throw new Exception("删除销售帐失败");
            }
            // The queue is cleared only after every delete succeeds, so a failed save keeps it.
            _lst_删除帐.Clear();
        }
        #endregion

        #region 加商品
        /// <summary>
        /// 商品选择窗口选中一个商品：写到当前行（空行时新增），返回空串表示成功
        /// </summary>
        public string do_新增一行商品_商品选择窗口(o_Goods oGoods, o_NowLib oNowLib, string str_编号, bool is需要新增行, ref int is编辑列)
        {
            para_添加商品 para = new para_添加商品();
            para.o常规.单价 = Get_售价(oGoods);
            return Add_一行商品或修改商品(is需要新增行 ? enum_销售行编辑方式.新增到新行 : enum_销售行编辑方式.新增到当前行, oGoods, oNowLib, para, ref is编辑列);
        }

        /// <summary>
        /// 商品选择窗口给已有商品的行换一个商品
        /// </summary>
        public string do_修改一行商品_商品选择窗口(int int_行, o_Goods oGoods, o_NowLib oNowLib)
        {
            frm.dgv_Main.CurrentCell = frm.dgv_Main.Rows[int_行].Cells["编号"];
            para_添加商品 para = new para_添加商品();
            // When the product is replaced, the row keeps its quantity, while the price is fetched
            // again for the current customer.
            para.o常规.数量 = Dec(frm.dgv_Main.Rows[int_行], "数量");
            para.o常规.单价 = Get_售价(oGoods);
            para.enum_特定功能 = enum_添加商品_特定功能.修改商品;
            int int_ch = 0;
            return Add_一行商品或修改商品(enum_销售行编辑方式.修改当前行, oGoods, oNowLib, para, ref int_ch);
        }

        /// <summary>
        /// 商品选择窗口的批量添加：每个商品加到新行
        /// </summary>
        public void do_新增一行商品_商品选择窗口批量加(o_Goods oGoods, o_NowLib oNowLib, decimal deci_数量, decimal deci_卖价, string str_序列号, ref int int_ch)
        {
            para_添加商品 para = new para_添加商品();
            para.o常规.数量 = deci_数量;
            para.o常规.单价 = Get_售价(oGoods);
            para.o常规.序列号 = str_序列号;
            Add_一行商品或修改商品(enum_销售行编辑方式.新增到新行, oGoods, oNowLib, para, ref int_ch);
            // Totals are refreshed after each item in a batch.
            frm.do_刷新合计();
        }

        /// <summary>
        /// 加一行商品或改当前行的商品；单价小于0时按顾客取售价；返回空串表示成功
        /// </summary>
        public string Add_一行商品或修改商品(enum_销售行编辑方式 type, o_Goods oGoods, o_NowLib oNowLib, para_添加商品 para, ref int int_编辑列)
        {
            if (oGoods == null || oGoods.商品ID < 1) return "没有选择商品";
            DataGridView dgv = frm.dgv_Main;
            int i;
            // A row is appended when asked to, or when there is no current row or the current row
            // is the grid's placeholder new row.
            if (type == enum_销售行编辑方式.新增到新行 || dgv.CurrentRow == null || dgv.CurrentRow.IsNewRow)
            {
                i = dgv.Rows.Add();
            }
            else
            {
                i = dgv.CurrentRow.Index;
            }
            Row_Data rd = dgv.Rows[i].Tag as Row_Data;
            // A row without Row_Data is new and numbered by its position; a loaded row that is
            // edited becomes "保存".
            if (rd == null)
            {
                rd = new Row_Data();
                rd.o系统标记.要保存吗 = "新增";
                rd.o系统标记.序号 = i + 1;
            }
            else if (rd.o系统标记.要保存吗 == "已保存")
            {
                rd.o系统标记.要保存吗 = "保存";
            }
            rd.oGoods = oGoods;
            rd.oNowLib = oNowLib ?? new o_NowLib();
            if (rd.oNowLib.仓库ID < 1) rd.oNowLib.仓库ID = Convert.ToInt32(frm.cb_仓库.SelectedValue);
            // A zero cost price is filled from the average cost, so later cost and profit don't
            // come out as zero.
            if (rd.oNowLib.进价 == 0) rd.oNowLib.进价 = Parameters.ShangPin.成本核算.Get_平均成本价(oGoods.商品ID.ToString());
            rd.str_序列号 = para.o常规.序列号;
            Show_一行(i, rd);
            // A negative price means the customer's price should be looked up; zero is kept as
            // given.
            decimal dec_单价 = para.o常规.单价 < 0 ? Get_售价(oGoods) : para.o常规.单价;
            Set(i, "数量", para.o常规.数量);
            Set(i, "带色数", 0m);
            Set(i, "单价", dec_单价);
            // Discount is price ÷ retail price to 4 places, e.g. 8 / 10 = 0.8. A retail price of 0
            // gives 1, which avoids dividing by zero.
            Set(i, "折扣", oGoods.零售价 == 0 ? 1m : Math.Round(dec_单价 / oGoods.零售价, 4));
            Set(i, "备注", para.o常规.帐备注);
            // For example, 3 × 2.5 = 7.50.
            Set(i, "销售金额", Math.Round(para.o常规.数量 * dec_单价, 2));
            // Returns the quantity column so the caller can move editing there.
            int_编辑列 = dgv.Columns["数量"].Index;
            return "";
        }
        #endregion

        #region 改行
        /// <summary>
        /// 手工改了数量、单价、金额或备注：重算这一行
        /// </summary>
        public void SetCelVlue(int int_行, string colName, string value)
        {
            DataGridViewRow row = frm.dgv_Main.Rows[int_行];
            Row_Data rd = row.Tag as Row_Data;
            // Remarks skip all numeric recalculation.
            if (colName == "备注")
            {
                row.Cells["备注"].Value = value;
                return;
            }
            decimal dec_值 = Frame.DataType.decimal_from_obj(value);
            decimal dec_数量 = Dec(row, "数量");
            decimal dec_单价 = Dec(row, "单价");
            // On a gift row, price and amount are held at 0 whatever was typed.
            if (rd != null && rd.o系统标记.赠品标记 == 1)
            {
                row.Cells["单价"].Value = 0m;
                row.Cells["销售金额"].Value = 0m;
                return;
            }
            if (colName == "销售金额")
            {
                row.Cells["销售金额"].Value = dec_值;
                // A typed amount back-computes the price to 4 places, e.g. 10 / 3 = 3.3333; a
                // quantity of 0 leaves the price unchanged.
                if (dec_数量 != 0) row.Cells["单价"].Value = Math.Round(dec_值 / dec_数量, 4);
            }
            else
            {
                if (colName == "数量") dec_数量 = dec_值;
                if (colName == "单价") dec_单价 = dec_值;
                row.Cells[colName].Value = dec_值;
                // A quantity or price edit recomputes the amount, e.g. 3 × 2.5 = 7.50.
                row.Cells["销售金额"].Value = Math.Round(dec_数量 * dec_单价, 2);
            }
            // Discount is taken from the price now in the cell, which covers both branches above.
            if (rd != null && rd.oGoods.零售价 != 0)
                row.Cells["折扣"].Value = Math.Round(Dec(row, "单价") / rd.oGoods.零售价, 4);
        }

        /// <summary>
        /// 按列序号（字符串）给一行赋值：价格菜单选了价格
        /// </summary>
        public void m_数量金额表_赋值(int int_行, string str_列序号, string value)
        {
            // The column number arrives as text and is turned into the column name that SetCelVlue
            // expects.
            SetCelVlue(int_行, frm.dgv_Main.Columns[Convert.ToInt32(str_列序号)].Name, value);
            Mark_保存(int_行);
            frm.do_刷新合计();
        }

        /// <summary>
        /// 统一设定价格：给一行一个新值
        /// </summary>
        public void Event_DataErr_Changed(int int_行, string colName, string value)
        {
            SetCelVlue(int_行, colName, value);
            Mark_保存(int_行);
            frm.do_刷新合计();
        }

        /// <summary>
        /// 按当前顾客重取一行的售价（换了顾客）
        /// </summary>
        public void Edit_一行商品(int int_行, string str_项, string value)
        {
            Row_Data rd = frm.dgv_Main.Rows[int_行].Tag as Row_Data;
            if (rd == null) return;
            SetCelVlue(int_行, "单价", Get_售价(rd.oGoods).ToString());
            Mark_保存(int_行);
        }

        /// <summary>
        /// 标为赠品（"1"：单价金额为0）或取消赠品（"0"：按顾客取回售价）
        /// </summary>
        public void Do_赠品(int int_行, string str_赠品, string e)
        {
            if (int_行 < 0 || int_行 >= frm.dgv_Main.Rows.Count) return;
            Row_Data rd = frm.dgv_Main.Rows[int_行].Tag as Row_Data;
            if (rd == null) return;
            // Any value other than "1" clears the gift flag.
            rd.o系统标记.赠品标记 = str_赠品 == "1" ? 1 : 0;
            if (rd.o系统标记.赠品标记 == 1)
                SetCelVlue(int_行, "单价", "0");
            else
                SetCelVlue(int_行, "单价", Get_售价(rd.oGoods).ToString());
            frm.dgv_Main.Rows[int_行].DefaultCellStyle.ForeColor = rd.o系统标记.赠品标记 == 1 ? System.Drawing.Color.Red : System.Drawing.Color.Empty;
            Mark_保存(int_行);
        }
        #endregion

        #region 内部
        /// <summary>
        /// 顾客的售价：启用售价方案时取顾客选定的价格，否则零售价乘顾客类型的折扣
        /// </summary>
        decimal Get_售价(o_Goods oGoods)
        {
            o_Customer oCustomer = frm._o数据层.oCustomer;
            // With price schemes on, an unrecognised 选定价格 falls back to the retail price.
            if (Frame.global_Set.is_售价方案 == "是" && oCustomer != null)
            {
                switch (oCustomer.选定价格)
                {
                    case "参考售价": return oGoods.参考售价;
                    case "参考价2": return oGoods.参考价2;
                    case "参考价3": return oGoods.参考价3;
                    case "普通限价": return oGoods.普通限价;
                    case "最低限价": return oGoods.最低限价;
                    case "特价": return oGoods.特价;
                }
                return oGoods.零售价;
            }
            o_CustomerType oType = frm._o数据层.oCustomerType;
            // A missing customer type or a discount ≤ 0 gives the plain retail price; otherwise,
            // e.g., 10 × 0.85 = 8.50.
            if (oType == null || oType.折扣 <= 0) return oGoods.零售价;
            return Math.Round(oGoods.零售价 * oType.折扣, 2);
        }

        void Show_一行(int i, Row_Data rd)
        {
            DataGridViewRow row = frm.dgv_Main.Rows[i];
            row.Tag = rd;
            row.Cells["商品ID"].Value = rd.oGoods.商品ID;
            // The merchant code is shown, or the barcode when the code is empty.
            row.Cells["编号"].Value = rd.oGoods.商家编码 != "" ? rd.oGoods.商家编码 : rd.oGoods.条码;
            row.Cells["商品名"].Value = rd.oGoods.品名;
            row.Cells["规格"].Value = rd.oGoods.规格;
            row.Cells["单位"].Value = rd.oGoods.单位;
            // The colour is set here as well, so loaded gift rows also show red.
            row.DefaultCellStyle.ForeColor = rd.o系统标记.赠品标记 == 1 ? System.Drawing.Color.Red : System.Drawing.Color.Empty;
        }

        void Set(int i, string col, object value)
        {
            frm.dgv_Main.Rows[i].Cells[col].Value = value;
        }

        void Mark_保存(int i)
        {
            Row_Data rd = frm.dgv_Main.Rows[i].Tag as Row_Data;
            // Only "已保存" is promoted; "新增" rows stay marked as new.
            if (rd != null && rd.o系统标记.要保存吗 == "已保存") rd.o系统标记.要保存吗 = "保存";
        }

        static decimal Dec(DataGridViewRow row, string col)
        {
            return Frame.DataType.decimal_from_obj(row.Cells[col].Value);
        }
        #endregion
    }
}
