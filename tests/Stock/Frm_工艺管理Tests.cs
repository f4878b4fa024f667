using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Parameters;
using Stock;
using Tests.ItemsSetting006;
using Xunit;
using static Tests.Stock_.PurchaseSet;

namespace Tests.Stock_
{
    // Job: processing by craft templates (Frm_工艺管理, menu 工艺管理). 新增模板 opens FrmD_工艺模板编辑: a name, raw materials
    // (goods picked with FrmD_SelectGoodsX, each with the warehouse it is taken from, FrmD_选择仓库) and products, a
    // quantity each per unit made. 加工 opens FrmD_加工 on the chosen template: the count to make, 计算 takes the raw
    // materials' stock batches, OK books a 加工 bill: the raw materials leave stock, the products enter the chosen warehouse
    // at the raw materials' cost spread over them. 查找 on the 加工记录 page lists the processing.
    [Collection("Database")]
    public class Frm_工艺管理Tests
    {
        static int Goods(string name, decimal stock, decimal cost)
        {
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = name, 单位 = "个" }, ref id));
            if (stock > 0)
            {
                Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = id, 仓库ID = 1, 数量 = stock, 进价 = cost, 入库日期 = DateTime.Today }));
            }
            return id;
        }

        static decimal Stock(int goodsID)
        {
            return new db_NowLib().QueryLib_ShuLiang(" WHERE 仓库ID=1 AND 商品ID=" + goodsID);
        }

        // Picks the goods named in the goods picker the editor opens.
        static void Pick(string name)
        {
            Items.Answer("FrmD_SelectGoodsX", d =>
            {
                DataGridView goods = Get<DataGridView>(d, "dgv_Goods");
                goods.CurrentCell = goods.Rows.Cast<DataGridViewRow>().First(r => r.Cells["品名"].Value.ToString() == name).Cells["品名"];
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);
            });
        }

        // Fills the open template editor: a raw material taken from warehouse 1 and a product, per unit made.
        static void FillTemplate(Form dlg, string name, string material, decimal materialQty, string product, decimal productQty)
        {
            dlg.Controls.Find("txt_工艺名称", true)[0].Text = name;
            DataGridView raw = Get<DataGridView>(dlg, "dgv_原料");
            DataGridView made = Get<DataGridView>(dlg, "dgv_产品");
            Pick(material);
            Click(dlg, "btn_增加原料_Click");
            raw.Rows[0].Cells["数量原料"].Value = materialQty;
            raw.CurrentCell = raw.Rows[0].Cells["品名原料"];
            Items.Answer("FrmD_选择仓库", d =>
            {
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);
                d.DialogResult = DialogResult.OK;
            });
            Click(dlg, "ToolStripMenuItem_设置仓库_Click");
            Pick(product);
            Click(dlg, "bnt_增加产品_Click");
            made.Rows[0].Cells["数量产品"].Value = productQty;
        }

        static Frm_工艺管理 WithTemplate(int flour, int bread)
        {
            Frm_工艺管理 frm = Open<Frm_工艺管理>("工艺管理");
            Items.Answer("FrmD_工艺模板编辑", dlg =>
            {
                FillTemplate(dlg, "烤面包", "面粉", 2, "面包", 1);
                Click(dlg, "btn_Ok_Click");
            });
            Click(frm, "btn_新增模板_Click");
            return frm;
        }

        [Fact]
        public void TemplateProcessesGoodsAndListsTheRecord()
        {
            NewAccountSet();
            Watchdog();
            biz_Right.os_NowOperatorRights = new os_Right();
            int flour = Goods("面粉", 10, 2);
            int bread = Goods("面包", 0, 0);

            Frm_工艺管理 frm = WithTemplate(flour, bread);
            DataGridView list = Get<DataGridView>(frm, "dgv_main");
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal("面粉", list.Rows[0].Cells["colN1"].Value.ToString().Trim());
            Assert.Equal("面包", list.Rows[0].Cells["colN4"].Value.ToString().Trim());

            Items.Answer("FrmD_加工", d =>
            {
                Get<Frame.TextNumBox>(d, "txt_加工数量").Text = "3";
                Click(d, "btn_计算_Click");
                Get<MyComboBox>(d, "cb_加工后仓库").SelectedValue = 1;
                Click(d, "btn_Ok_Click");
            });
            Click(frm, "btn_加工_Click");

            Assert.Equal(4, Stock(flour));
            Assert.Equal(3, Stock(bread));
            Assert.Equal(4m, biz_NowLib.Query_osByCond("仓库ID=1 AND 商品ID=" + bread).objs[0].进价);

            Click(frm, "btn_查找_Click");
            DataGridView records = Get<DataGridView>(frm, "dgv_加工记录");
            Assert.Equal(1, records.Rows.Count);
            Assert.Equal("烤面包", records.Rows[0].Cells["工艺"].Value);
            Assert.Equal(6m, Convert.ToDecimal(records.Rows[0].Cells["片数1"].Value));
            Assert.Equal(3m, Convert.ToDecimal(records.Rows[0].Cells["片数2"].Value));
            frm.Close();
        }

        // Without enough stock of a raw material 计算 says so and nothing can be booked.
        [Fact]
        public void NotEnoughStockBooksNothing()
        {
            NewAccountSet();
            Watchdog();
            biz_Right.os_NowOperatorRights = new os_Right();
            int flour = Goods("面粉", 5, 2);
            int bread = Goods("面包", 0, 0);
            Frm_工艺管理 frm = WithTemplate(flour, bread);

            string shown = null;
            Items.Answer("FrmD_加工", d =>
            {
                Get<Frame.TextNumBox>(d, "txt_加工数量").Text = "3";
                Items.Answer("MessageBoxForm", m => { shown = MessageText(m); m.DialogResult = DialogResult.OK; });
                Click(d, "btn_计算_Click");
                Assert.False(Get<Control>(d, "btn_Ok").Enabled);
                d.DialogResult = DialogResult.Cancel;
            });
            Click(frm, "btn_加工_Click");

            Assert.Contains("没有足够的库存", shown);
            Assert.Equal(5, Stock(flour));
            Assert.Equal(0, Stock(bread));
            Assert.Equal(0, Convert.ToInt32(Frame.Database.base_db.dbFunction.GetDataSet("SELECT count(*) FROM Piao_票转换").Tables[0].Rows[0][0]));
            frm.Close();
        }

        // The editor saves nothing without a name, nor a raw material without its warehouse.
        [Fact]
        public void EditorRefusesATemplateWithoutNameOrWarehouse()
        {
            NewAccountSet();
            Watchdog();
            biz_Right.os_NowOperatorRights = new os_Right();
            Goods("面粉", 10, 2);
            Goods("面包", 0, 0);
            Frm_工艺管理 frm = Open<Frm_工艺管理>("工艺管理");
            string noName = null, noLib = null;
            Items.Answer("FrmD_工艺模板编辑", dlg =>
            {
                FillTemplate(dlg, "", "面粉", 2, "面包", 1);
                Items.Answer("MessageBoxForm", m => { noName = MessageText(m); m.DialogResult = DialogResult.OK; });
                Click(dlg, "btn_Ok_Click");
                dlg.Controls.Find("txt_工艺名称", true)[0].Text = "烤面包";
                Get<DataGridView>(dlg, "dgv_原料").Rows[0].Cells["仓库"].Value = "";
                Items.Answer("MessageBoxForm", m => { noLib = MessageText(m); m.DialogResult = DialogResult.OK; });
                Click(dlg, "btn_Ok_Click");
                dlg.DialogResult = DialogResult.Cancel;
            });
            Click(frm, "btn_新增模板_Click");

            Assert.Equal(StockMes.mes3064, noName);
            Assert.Contains("没有设置仓库", noLib);
            Assert.Equal(0, Convert.ToInt32(Frame.Database.base_db.dbFunction.GetDataSet("SELECT count(*) FROM GongYi").Tables[0].Rows[0][0]));
            frm.Close();
        }

        // A stopped template is listed only with 显示停用工艺; deleting a template removes it with its lines.
        [Fact]
        public void StoppedTemplateIsHiddenAndDeleteRemovesIt()
        {
            NewAccountSet();
            Watchdog();
            biz_Right.os_NowOperatorRights = new os_Right();
            int flour = Goods("面粉", 10, 2);
            int bread = Goods("面包", 0, 0);
            Frm_工艺管理 frm = WithTemplate(flour, bread);
            DataGridView list = Get<DataGridView>(frm, "dgv_main");

            Items.Answer("FrmD_工艺模板编辑", dlg =>
            {
                Get<CheckBox>(dlg, "chk_停用").Checked = true;
                Click(dlg, "btn_Ok_Click");
            });
            Click(frm, "btn_修改模板_Click");
            Assert.Equal(0, list.Rows.Count);
            Get<CheckBox>(frm, "chk_显示停用工艺").Checked = true;
            Click(frm, "btn_模板查询_Click");
            Assert.Equal(1, list.Rows.Count);

            Items.Answer("MessageBoxForm", m => { Items.Answer("MessageBoxForm", done => done.DialogResult = DialogResult.OK); m.DialogResult = DialogResult.OK; });
            Click(frm, "bnt_删除模板_Click");
            Assert.Equal(0, list.Rows.Count);
            Assert.Equal(0, Convert.ToInt32(Frame.Database.base_db.dbFunction.GetDataSet("SELECT count(*) FROM db_GongYi_Detail").Tables[0].Rows[0][0]));
            frm.Close();
        }

        // 复制新增 opens the editor on a copy of the chosen template: saved, it is a second template with the same lines, so the
        // first one's goods count as used by another template (none did before).
        [Fact]
        public void CopyMakesASecondTemplateWithTheSameLines()
        {
            NewAccountSet();
            Watchdog();
            biz_Right.os_NowOperatorRights = new os_Right();
            int flour = Goods("面粉", 10, 2);
            int bread = Goods("面包", 0, 0);
            Frm_工艺管理 frm = WithTemplate(flour, bread);
            string first = Frame.Database.base_db.dbFunction.GetDataSet("SELECT 工艺ID FROM db_GongYi_Detail ORDER BY 工艺ID").Tables[0].Rows[0][0].ToString();
            Assert.Null(new db_GongYi_Detail().Select_工艺明细重复(first));                        // no other template uses its goods (no rows)
            Items.Answer("FrmD_工艺模板编辑", dlg =>
            {
                Assert.Equal("面粉", Get<DataGridView>(dlg, "dgv_原料").Rows[0].Cells["品名原料"].Value);
                dlg.Controls.Find("txt_工艺名称", true)[0].Text = "烤面包2";
                Click(dlg, "btn_Ok_Click");
            });
            Click(frm, "btn_复制新增_Click");

            Assert.Equal(2, Get<DataGridView>(frm, "dgv_main").Rows.Count);
            DataTable lines = Frame.Database.base_db.dbFunction.GetDataSet("SELECT 工艺ID, 商品ID, 数量, 原料或产品, 仓库ID FROM db_GongYi_Detail ORDER BY 工艺ID, 工艺明细ID").Tables[0];
            Assert.Equal(4, lines.Rows.Count);
            Assert.Equal(2, new db_GongYi_Detail().Select_工艺明细重复(first).Tables[0].Rows.Count);  // the copy uses both
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal(lines.Rows[i][1].ToString() + lines.Rows[i][2] + lines.Rows[i][3] + lines.Rows[i][4], lines.Rows[i + 2][1].ToString() + lines.Rows[i + 2][2] + lines.Rows[i + 2][3] + lines.Rows[i + 2][4]);
            }
            frm.Close();
        }

        // The menu entry 工艺管理 (Config\RightMng.xml) opens the form in the main window, its templates listed.
        [Fact]
        public void MenuOpensTheForm()
        {
            typeof(PurchasingMenuTests).GetMethod("NewProgramFolder", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, null);
            MainSpace.MainForm main = new MainSpace.MainForm();
            main.FrmReg = new MainSpace.Frm_UseReg();
            Tests.Finance004.FormDriver.AnswerOk(() => main.Show());
            try
            {
                MenuStrip menu = (MenuStrip)typeof(MainSpace.MainForm).GetField("m_MainMenu", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(main);
                menu.Items.Cast<ToolStripMenuItem>().SelectMany(t => t.DropDownItems.OfType<ToolStripMenuItem>()).First(i => i.Text == "工艺管理").PerformClick();
                Frm_工艺管理 frm = (Frm_工艺管理)main.MdiChildren.First(f => f is Frm_工艺管理);
                Assert.True(Get<DataGridView>(frm, "dgv_main").Visible);
                frm.Close();
            }
            finally
            {
                typeof(MainSpace.MainForm).GetField("_is_提示退出", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, false);
                main.Close();
            }
        }

        // A modal window nobody answers is cancelled after 5 s (Items' watchdog), so a test fails instead of hanging.
        static void Watchdog()
        {
            typeof(Items).GetMethod("Watchdog", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, null);
        }

        static string MessageText(Form m)
        {
            return (string)m.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(m);
        }
    }
}
