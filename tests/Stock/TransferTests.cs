using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Stock;
using Xunit;
using static Tests.Stock_.PurchaseSet;

namespace Tests.Stock_
{
    // Job: transfer between warehouses (menu 调库: the list Stock.Frm_ToLib). 新票 opens the editor Frm_ToLib_Edit inside the
    // list, a draft is listed and opened again (打开), 审核录入 books the lines out of the source warehouse and into the
    // target at their cost, and the bill moves to the booked list as its transfer out and in. The editor saves its lines
    // only through saveRow, which names the grid's columns by hidden strings (empty here): a bill whose lines changed
    // in the grid does not save, so the lines audited here are stored as the data layer stores them (biz_Zhang_To).
    [Collection("Database")]
    public class TransferTests
    {
        static int goodsID, libB;

        // A new account set (with the transfer's print template): goods A, 10 in stock in warehouse 1 (仓库) at 3; a second warehouse B.
        static Frm_ToLib OpenList()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            global_Set.ReportPath = System.IO.Path.Combine(global_Set.AppStartPath, "Report");   // the (empty) print template
            System.IO.Directory.CreateDirectory(global_Set.ReportPath);
            System.IO.File.WriteAllText(System.IO.Path.Combine(global_Set.ReportPath, "调库单.grf"), "");
            goodsID = libB = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 单位 = "个", 零售价 = 5 }, ref goodsID));
            Assert.True(biz_Lib.Add(new o_Lib { 仓库名称 = "B" }, ref libB));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 10, 进价 = 3, 批号 = "", 入库日期 = DateTime.Today }));
            Frm_ToLib list = Open<Frm_ToLib>("调库");
            Application.DoEvents();
            return list;
        }

        static Frm_ToLib_Edit Editor(Frm_ToLib list)
        {
            return (Frm_ToLib_Edit)Get<Panel>(list, "panel_编辑窗口容器").Controls[0];
        }

        // Answers each message box an action opens with the given button (so no modal box waits for a click).
        static void Answer(DialogResult result, Action action)
        {
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f.Modal) f.DialogResult = result; };
            t.Start();
            try { action(); } finally { t.Stop(); t.Dispose(); }
        }

        static decimal Stock(int lib)
        {
            return Convert.ToDecimal(base_db.dbFunction.GetDataSet("select ifnull(sum(数量), 0) from 商品库存表 where 仓库ID = " + lib + " and 商品ID = " + goodsID).Tables[0].Rows[0][0]);
        }

        static void AddLine(int piaoID, decimal quantity, decimal price)
        {
            Assert.True(biz_Zhang_To.Add(new o_Zhang_To { 调库票ID = piaoID, 商品ID = goodsID, 数量 = quantity, 进价 = price, 金额 = quantity * price, 批号 = "", 序列号 = "", 时间 = DateTime.Now }));
        }

        // Runs the action, closing the print window (Frm_PrintBase) it opens; returns that window.
        static Common.Frm_PrintBase Print(Action print)
        {
            Common.Frm_PrintBase shown = null;
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    Common.Frm_PrintBase p = f as Common.Frm_PrintBase;
                    if (p == null || !p.Visible) continue;
                    shown = p;
                    p.DialogResult = DialogResult.Cancel;
                }
            };
            t.Start();
            try { print(); } finally { t.Stop(); t.Dispose(); }
            return shown;
        }

        // 新票 on the list: a bill of warehouse 1 to B; 打印调库单 saves it (a draft with its number) and prints it.
        static o_Piao_To NewDraft(Frm_ToLib list)
        {
            Click(list, "btn_新票_Click");
            Frm_ToLib_Edit edit = Editor(list);
            Assert.Equal("仓库", Get<Control>(edit, "lb_从仓库").Text);
            Assert.Equal("B", Get<Control>(edit, "lb_到仓库").Text);
            string no = Get<Control>(edit, "txt_票号").Text;
            Assert.StartsWith(DateTime.Now.ToString("yyMMdd") + "DK", no);
            Common.Frm_PrintBase printed = Print(() => Click(edit, "btn_打印调库单_Click"));
            Assert.Equal(no, (string)printed.GridppReport.ParameterByName("单据编号").Value);
            edit.Close();
            Application.DoEvents();
            o_Piao_To piao = biz_Piao_To.Query_osByCond(" where 票号 = '" + no + "'").objs.Single();
            Assert.Equal("已保存", piao.票状态);
            Assert.Equal(1, piao.从仓库ID);
            Assert.Equal(libB, piao.到仓库ID);
            return piao;
        }

        static ListViewItem Item(ListView lv, string billID, string type)
        {
            return lv.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == billID && i.SubItems[1].Text == type);
        }

        [Fact]
        public void TransferFromTheListMovesTheStockAtItsCost()
        {
            Frm_ToLib list = OpenList();
            o_Piao_To piao = NewDraft(list);
            ListView drafts = Get<ListView>(list, "lstv_草稿");
            Assert.NotNull(Item(drafts, piao.票号, "调库出库"));

            AddLine(piao.调库票ID, 4, 3);
            piao.品种数 = 1;                    // the audit's check (Check_票帐数据一致性) holds 品种数 to the number of lines
            piao.调库金额 = 12;
            Assert.True(biz_Piao_To.Modify(piao));

            Item(drafts, piao.票号, "调库出库").Selected = true;
            Click(list, "btn_打开_Click");
            Frm_ToLib_Edit edit = Editor(list);
            DataGridView dgv = Get<DataGridView>(edit, "dgv_Main");
            Assert.Equal("A", dgv.Rows[0].Cells["品名"].Value);
            Assert.Equal(4m, dgv.Rows[0].Cells["数量"].Value);
            Assert.Equal("1", Get<Control>(edit, "txt_品种").Text);
            Assert.Equal("4", Get<Control>(edit, "txt_数量").Text);
            Get<Control>(edit, "cb_备注").Text = "note";   // without audit levels the audit saves the bill first

            Answer(DialogResult.OK, () => Click(edit, "btn_审核_Click"));

            Assert.Equal("已审核", biz_Piao_To.Query_oByID(piao.调库票ID.ToString()).票状态);
            Assert.Equal("note", biz_Piao_To.Query_oByID(piao.调库票ID.ToString()).备注);
            Assert.Equal(6m, Stock(1));
            Assert.Equal(4m, Stock(libB));
            Assert.Equal(3m, Convert.ToDecimal(base_db.dbFunction.GetDataSet("select 进价 from 商品库存表 where 仓库ID = " + libB).Tables[0].Rows.Cast<System.Data.DataRow>().Single()[0]));
            Assert.True(dgv.ReadOnly);

            ListView booked = Get<ListView>(list, "lstv_已调库");
            Assert.Null(Item(drafts, piao.票号, "调库出库"));
            Assert.NotNull(Item(booked, piao.票号, "调库出库"));
            Assert.NotNull(Item(booked, piao.票号, "调库入库"));
            list.Close();
        }

        [Fact]
        public void ALetterTypedIntoTheQuantityIsRefused()
        {
            Frm_ToLib list = OpenList();
            o_Piao_To piao = NewDraft(list);
            AddLine(piao.调库票ID, 4, 3);
            Item(Get<ListView>(list, "lstv_草稿"), piao.票号, "调库出库").Selected = true;
            Click(list, "btn_打开_Click");
            DataGridView dgv = Get<DataGridView>(Editor(list), "dgv_Main");
            dgv.CurrentCell = dgv.Rows[0].Cells["数量"];          // the grid edits on enter
            var key = new KeyPressEventArgs('a');
            typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dgv.EditingControl, new object[] { key });
            Assert.True(key.Handled);
            dgv.CancelEdit();
            Answer(DialogResult.No, () => list.Close());
        }

        // With transfer audit levels (and the stock-view right) 审核录入 saves the bill, checks it and books it out of the
        // source only: the bill waits for the target to sign (审核未通过) and is listed as its transfer out.
        [Fact]
        public void WithAuditLevelsTheFirstAuditBooksOutOnly()
        {
            Frm_ToLib list = OpenList();
            o_Piao_To piao = NewDraft(list);
            AddLine(piao.调库票ID, 1, 3);
            ListView drafts = Get<ListView>(list, "lstv_草稿");
            Item(drafts, piao.票号, "调库出库").Selected = true;
            Click(list, "btn_打开_Click");
            Frm_ToLib_Edit edit = Editor(list);
            global_Set.is_查看库存权限 = true;
            global_Set.int_调库审核级别 = 1;
            try
            {
                Answer(DialogResult.OK, () => Click(edit, "btn_审核_Click"));
            }
            finally
            {
                global_Set.is_查看库存权限 = false;
                global_Set.int_调库审核级别 = 0;
            }
            o_Piao_To saved = biz_Piao_To.Query_oByID(piao.调库票ID.ToString());
            Assert.Equal("审核未通过", saved.票状态);
            Assert.Equal(1, saved.品种数);
            Assert.Equal(9m, Stock(1));
            Assert.Equal(0m, Stock(libB));
            ListView booked = Get<ListView>(list, "lstv_已调库");
            Assert.NotNull(Item(booked, piao.票号, "调库出库"));
            Assert.Null(Item(booked, piao.票号, "调库入库"));
            list.Close();
        }

        // The main window's menu 库存管理 > 调库 opens the list; its 新票 opens the editor inside it.
        [Fact]
        public void TheMenuOpensTheListAndTheListTheEditor()
        {
            PurchasingMenuTests.NewProgramFolder();
            Assert.True(biz_Lib.Add(new o_Lib { 仓库名称 = "B" }));                // a new bill goes from the first warehouse to the second
            MainSpace.MainForm main = new MainSpace.MainForm();
            main.FrmReg = new MainSpace.Frm_UseReg();
            Tests.Finance004.FormDriver.AnswerOk(() => main.Show());
            try
            {
                MenuStrip menu = (MenuStrip)typeof(MainSpace.MainForm).GetField("m_MainMenu", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(main);
                PurchasingMenuTests.Item(menu, "库存管理(&K)", "调库").PerformClick();
                Frm_ToLib list = (Frm_ToLib)main.MdiChildren.First(f => f is Frm_ToLib);
                Application.DoEvents();
                Click(list, "btn_新票_Click");
                Frm_ToLib_Edit edit = Editor(list);
                Assert.True(edit.Visible);
                Assert.Equal("仓库", Get<Control>(edit, "lb_从仓库").Text);
                Assert.Equal("B", Get<Control>(edit, "lb_到仓库").Text);
            }
            finally
            {
                typeof(MainSpace.MainForm).GetField("_is_提示退出", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, false);
                main.Close();
            }
        }

        [Fact]
        public void DraftsAreDeletedFromTheListBookedBillsAreNot()
        {
            Frm_ToLib list = OpenList();
            o_Piao_To draft = NewDraft(list);
            AddLine(draft.调库票ID, 1, 3);
            ListView drafts = Get<ListView>(list, "lstv_草稿");
            Item(drafts, draft.票号, "调库出库").Selected = true;
            Answer(DialogResult.Yes, () => Click(list, "btn_删除_Click"));
            Assert.Null(biz_Piao_To.Query_oByID(draft.调库票ID.ToString()));
            Assert.Null(biz_Zhang_To.Query_osByCond("调库票ID = " + draft.调库票ID));
            Assert.Null(Item(drafts, draft.票号, "调库出库"));

            o_Piao_To booked = NewDraft(list);
            booked.票状态 = "已审核";
            Assert.True(biz_Piao_To.Modify(booked));
            Assert.Contains("不是[已保存]", Parameters.KuCun.调库管理.DelToLib_PiaoZhang(booked.调库票ID.ToString()));
            Assert.NotNull(biz_Piao_To.Query_oByID(booked.调库票ID.ToString()));
            list.Close();
        }

        [Fact]
        public void AuditRefusesMoreThanTheSourceHolds()
        {
            Frm_ToLib list = OpenList();
            o_Piao_To piao = NewDraft(list);
            AddLine(piao.调库票ID, 12, 3);     // warehouse 1 holds 10
            piao.品种数 = 1;
            piao.调库金额 = 36;
            Assert.True(biz_Piao_To.Modify(piao));
            Assert.NotEqual("", Parameters.KuCun.调库管理.AuditingPiaoTo(piao.调库票ID.ToString(), "调帐直接增减库存"));
            Assert.Equal("已保存", biz_Piao_To.Query_oByID(piao.调库票ID.ToString()).票状态);
            Assert.Equal(10m, Stock(1));
            Assert.Equal(0m, Stock(libB));

            // a bill whose ticket disagrees with its lines (品种数 against their number) is not booked either
            biz_Zhang_To.DeleteByPiao(piao.调库票ID.ToString());
            AddLine(piao.调库票ID, 4, 3);
            piao.品种数 = 2;
            piao.调库金额 = 12;
            Assert.True(biz_Piao_To.Modify(piao));
            Assert.Equal("票帐数据不一致", Parameters.KuCun.调库管理.AuditingPiaoTo(piao.调库票ID.ToString(), "调帐直接增减库存"));
            Assert.Equal(10m, Stock(1));
            list.Close();
        }
    }
}
