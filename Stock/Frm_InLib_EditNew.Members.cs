using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Parameters.KuCun;

namespace Stock
{
    // Frm_InLib_EditNew (the new-goods stock-in bill): the members its pieces call and no piece declares.
    public partial class Frm_InLib_EditNew
    {
        /// <summary>the grid columns by the names the pieces read them (the designer's columns)</summary>
        private enum EnumStockInLib { 单位, 品牌, 副单位, 进价, 零售价, 默认进价, 参考售价1 }

        /// <summary>the bill's frame (the ImgPanel_ border pieces around it): blank placeholders, its images are missing</summary>
        private void Init_Wall()
        {
            foreach (Panel p in new Panel[] { ImgPanel_Center, ImgPanel_Left1, ImgPanel_Left2, ImgPanel_Right1, ImgPanel_Right2, ImgPanel_Bottom,
                ImgPanel_LeftBottom, ImgPanel_RightBottom, ImgPanel_Top, ImgPanel_LeftTop, ImgPanel_RightTop })
            {
                p.BackgroundImage = new Bitmap(1, 1);
            }
        }

        /// <summary>the class picker (btn_选择商品) serves the current line: it is open while the grid has one</summary>
        private void ReSet_btn_选择商品_position()
        {
            btn_选择商品.Enabled = !dgv_Main.ReadOnly && dgv_Main.CurrentRow != null;
        }

        /// <summary>
        /// Books the audited new-goods bill str_入库票ID (its lines are in 入_账_主): a line whose goods is not entered yet
        /// becomes a goods item (its ID written back on the line), each line gets a stock row of its cost and batch in the
        /// bill's warehouse when none stands (quantity 0: the audit adds the line to it) and is copied into the bill's
        /// stock-in lines (device_Zhang_In); then the stock-in rules audit the bill (采购入库.Auditing_采购入库_采购退货, in
        /// this window's 库存初始化方式, with the payment stru). When the audit fails the copied lines go again (the goods
        /// entered stay, the lines keep them).
        /// </summary>
        private stru_付款返回 Check_ZhangInfo_出库_入库(string str_入库票ID, stru_付款参数集 stru, Enum_库存初始化方式 enum_方式)
        {
            stru_付款返回 r = new stru_付款返回();
            r.strMsg = "";
            o_Piao_In oPiao = biz_Piao_In.Query_oByID(str_入库票ID);
            if (oPiao == null)
            {
                r.strMsg = "票据不存在";
                return r;
            }
            os_Zhang_InNew os = biz_Zhang_InNew.Query_osByCond("入库票ID=" + oPiao.入库票ID);
            if (os == null || os.objs == null || os.objs.Length < 1)
            {
                r.strMsg = "没有需要入库的商品!";
                return r;
            }
            DBConnect db = base_db.dbFunction;
            db.BeginTransaction();
            try
            {
                foreach (o_Zhang_InNew z in os.objs)
                {
                    if (z.商品ID <= 0)
                    {
                        o_Goods g = new o_Goods();
                        g.品名 = z.品名; g.规格 = z.规格; g.单位 = z.单位; g.副单位 = z.副单位; g.条码 = z.条码; g.品牌 = z.品牌;
                        g.分类编号 = z.分类编号; g.商家编码 = z.商家编码; g.零售价 = z.零售价; g.预警下限 = z.预警下限;
                        g.默认进价 = z.默认进价; g.参考售价 = z.参考售价1; g.参考价2 = z.参考售价2; g.参考价3 = z.参考售价3; g.最低限价 = z.最低限价;
                        int id = 0;
                        if (!biz_Goods.Add(g, ref id) || id <= 0) throw new Exception("新商品“" + z.品名 + "”保存失败");
                        z.商品ID = id;
                        if (!biz_Zhang_InNew.Modify(z, "商品ID")) throw new Exception("新商品“" + z.品名 + "”的入库帐保存失败");
                    }
                    o_NowLib key = new o_NowLib { 商品ID = z.商品ID, 仓库ID = oPiao.仓库ID, 进价 = z.进价, 批号 = z.批号 ?? "", 供应商ID = oPiao.供应商ID };
                    if (库存管理.Select_NowLib(key) == null)
                    {
                        key.数量 = 0;
                        key.入库日期 = oPiao.日期;
                        if (!biz_NowLib.Add(key)) throw new Exception("“" + z.品名 + "”的库存行保存失败");
                    }
                    o_Zhang_In zi = new o_Zhang_In();
                    zi.入库票ID = oPiao.入库票ID; zi.商品ID = z.商品ID; zi.序号 = z.序号; zi.时间 = DateTime.Now;
                    zi.数量 = z.数量; zi.进价 = z.进价; zi.金额 = z.金额; zi.批号 = z.批号 ?? ""; zi.副数量 = z.副数量;
                    zi.序列号 = z.序列号 ?? ""; zi.有效期 = z.有效期; zi.帐备注 = z.帐备注 ?? ""; zi.帐供应商ID = oPiao.供应商ID;
                    if (!biz_Zhang_In.Add(zi)) throw new Exception("“" + z.品名 + "”的入库明细保存失败");
                }
                db.Commit();
            }
            catch (Exception ex)
            {
                db.RollBack(ex);
                r.strMsg = ex.Message;
                return r;
            }
            r = Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(str_入库票ID, stru, enum_方式);
            if (r.strMsg != "")
            {
                new db_Zhang_In().DeleteByCond("入库票ID=" + oPiao.入库票ID);
            }
            return r;
        }
    }

    // What the new-goods stock-in bill calls on its grid and boxes by names the framework lacks.
    static class Frm_InLib_EditNew_Controls
    {
        /// <summary>moves the current cell by step over the visible, editable cells (on to the next line at the end of
        /// one when wrap), and starts editing it when edit</summary>
        public static void SelectNextCell(this DataGridView dgv, int step, bool edit, bool wrap)
        {
            if (dgv.CurrentCell == null) return;
            dgv.EndEdit();
            int cols = dgv.ColumnCount, row = dgv.CurrentCell.RowIndex, col = dgv.CurrentCell.ColumnIndex;
            for (int n = 0; n < cols * dgv.RowCount; n++)
            {
                col += step;
                if (col >= cols) { if (!wrap) return; col = 0; row++; }
                if (col < 0) { if (!wrap) return; col = cols - 1; row--; }
                if (row < 0 || row >= dgv.RowCount) return;
                DataGridViewColumn c = dgv.Columns[col];
                if (!c.Visible || c.ReadOnly || c is DataGridViewButtonColumn) continue;
                dgv.CurrentCell = dgv.Rows[row].Cells[col];
                if (edit) dgv.BeginEdit(true);
                return;
            }
        }

        /// <summary>a box shown for reading only (editable false): read-only, on the read-only background</summary>
        public static void SetReadOnly(this TextBoxBase box, bool editable)
        {
            box.ReadOnly = !editable;
            box.BackColor = editable ? SystemColors.Window : SystemColors.Control;
        }

        /// <summary>a grid shown for reading only (editable false): read-only, no new line</summary>
        public static void SetReadOnly(this DataGridView dgv, bool editable)
        {
            dgv.ReadOnly = !editable;
            dgv.AllowUserToAddRows = editable;
        }
    }
}
