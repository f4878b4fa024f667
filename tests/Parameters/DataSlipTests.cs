// 008_Parameters: rules of the data layer that the forms' saves and lookups rest on (small documents, asset
// accounts, stock by serial number), on a fresh account set made from the schema.
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Tests.Parameters008
{
    /// <summary>
    /// Tests marked "Database" run one after another, since they share the static connection and
    /// global_Set values.
    /// </summary>
    [Collection("Database")]
    public class DataSlipTests
    {
        /// <summary>
        /// Builds an empty account set "book" in a new temp folder and runs the schema script on
        /// it.
        /// </summary>
        static void NewAccountSet()
        {
            // Climbs one folder per step from the test binaries until it finds the folder that
            // holds Frame/Database.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "Frame", "Database"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            // A GUID in "N" form is 32 hex digits with no hyphens, so every call gets its own
            // folder and no set is reused.
            string dir = Path.Combine(Path.GetTempPath(), "dataslips_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // These settings are static and shared by all tests, so each call sets them again.
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.AppStartPath = dir;
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg { sLoginName = "admin", sIniDataBase = "book" }));
            // The script is split at lines holding only GO; Multiline lets ^ and $ match at each
            // line. Blank batches are skipped, and a failing batch is reported with its own text.
            foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(root, "Frame/Database/Schema.sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (sql.Trim() != "") Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
        }

        [Fact]
        public void SmallDocs_SaveTakesTheCategoriesOfTheSmallDocButtons_AndRefusesADuplicateName()
        {
            NewAccountSet();
            Assert.Equal("", biz_doc_small_items.保存小资料(new o_doc_small_items { 类别 = "单位", 名称 = "打", 序号 = 8 }));
            Assert.Equal("", biz_doc_small_items.保存小资料(new o_doc_small_items { 类别 = "摘要_销售", 名称 = "赠品", 序号 = 1 }));
            // "箱" is already one of the shipped units, so this save is refused as a duplicate.
            Assert.Equal("此类别已存在该名称的小资料了", biz_doc_small_items.保存小资料(new o_doc_small_items { 类别 = "单位", 名称 = "箱", 序号 = 9 }));
            Assert.Equal("类别不存在", biz_doc_small_items.保存小资料(new o_doc_small_items { 类别 = "色环", 名称 = "红", 序号 = 1 }));
            // 赠品 sits in another category, so 单位 holds 7 + 1 = 8.
            Assert.Equal(8, biz_doc_small_items.QueryByClass("单位").objs.Length);   // the 7 shipped and 打
        }

        [Fact]
        public void AssetSave_RefusesTheNameOfAnotherAccount_ButAnAccountKeepsItsOwn()
        {
            NewAccountSet();
            // A fresh set already has an asset named 现金, so a new one with that name is refused
            // even under another category.
            Assert.Equal("保存失败，名称已存在!", biz_Finance_ZiChan.保存资产信息(new o_Finance_ZiChan { 资产类别 = "银行", 名称 = "现金" }));
            Assert.Equal("", biz_Finance_ZiChan.保存资产信息(new o_Finance_ZiChan { 资产类别 = "银行", 名称 = "工行" }));

            o_Finance_ZiChan cash = biz_Finance_ZiChan.Query_osByCond("名称='现金'").objs[0];
            cash.名称 = "现金";
            // Re-saving an account under its own name is not counted as a clash with itself.
            Assert.Equal("", biz_Finance_ZiChan.保存资产信息(cash));
            cash.名称 = "工行";
            // 工行 was saved above, so renaming 现金 to it is refused.
            Assert.Equal("保存失败，名称已存在!", biz_Finance_ZiChan.保存资产信息(cash));
        }

        [Fact]
        public void StockBySerialNumber_ListsTheStockRowsOfTheConditionWithTheirWarehouse()
        {
            NewAccountSet();
            int goodsID = 0, stockID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "手机", 零售价 = 5 }, ref goodsID));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 1, 进价 = 2, 序列号 = "SN1" }, ref stockID));

            // the condition FrmD_用序列号选商品.reFresh builds
            DataSet ds = new db_NowLib().get_序列号管理("SAP_NowLib.库存ID=" + stockID + " and SAP_NowLib.仓库ID = 1 and SAP_NowLib.数量>0");
            // Select() with no filter returns every row, and Assert.Single fails unless there is
            // exactly one.
            DataRow row = Assert.Single(ds.Tables[0].Select());
            Assert.Equal("SN1", row["序列号"]);
            // Warehouse 1 of a fresh set is named "仓库".
            Assert.Equal("仓库", row["仓库名称"]);
            // The row has 数量 1, so "数量>1" matches nothing, and then the method returns null.
            Assert.Null(new db_NowLib().get_序列号管理("SAP_NowLib.库存ID=" + stockID + " and SAP_NowLib.数量>1"));
        }

        [Fact]
        public void AverageCost_WithoutStock_TakesTheHighestCostOfTheGoodsBatches()
        {
            NewAccountSet();
            int goodsID = 0, otherID = 0, stockID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "米", 零售价 = 5 }, ref goodsID));
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "面", 零售价 = 5 }, ref otherID));
            // With no stock on hand, batches at 3 and 4 give 4, not their mean of 3.5. The other
            // goods' batch at 9 is left out.
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 0, 进价 = 3 }, ref stockID));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 0, 进价 = 4 }, ref stockID));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = otherID, 仓库ID = 1, 数量 = 0, 进价 = 9 }, ref stockID));
            Assert.Equal(4m, global::Parameters.ShangPin.成本核算.Get_平均成本价(goodsID.ToString()));
        }

        [Fact]
        public void DeletingACategoryByItsCode_RemovesTheCategoryAndItsGoods()
        {
            NewAccountSet();
            int typeID = 0, goodsID = 0, otherID = 0;
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 分类编号 = "0901", 名称 = "饮料" }, ref typeID));
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 分类编号 = "0901" }, ref goodsID));
            // No category 0902 is created; this goods is there to show that deleting 0901 leaves
            // it alone.
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "米", 分类编号 = "0902" }, ref otherID));
            Assert.True(biz_GoodsType.DeleteTypeAndGoods("0901"));
            Assert.Null(biz_GoodsType.Query_oByID(typeID.ToString()));
            Assert.Null(biz_Goods.Query_oByID(goodsID.ToString()));
            Assert.NotNull(biz_Goods.Query_oByID(otherID.ToString()));
        }

        [Fact]
        public void MachinesAndShifts_AnotherMachineOnlineIsSeen_AShiftRowDeletes()
        {
            NewAccountSet();
            // ComputerNum is shared by all tests, so it is restored at the end.
            int saved = global_Set.ComputerNum;
            Assert.Equal("", biz_ComputerLogin.ComputerLogin("PC-A"));
            int own = global_Set.ComputerNum;
            Assert.True(biz_ComputerLogin.Check_非本机的登录());          // only this machine is online
            Assert.Equal("", biz_ComputerLogin.ComputerLogin("PC-B"));
            // Logging in PC-B moved ComputerNum to PC-B. Setting it back to PC-A makes PC-B count
            // as another machine.
            global_Set.ComputerNum = own;
            Assert.False(biz_ComputerLogin.Check_非本机的登录());         // PC-B is online too
            // After PC-B logs out, PC-A is the only machine online again.
            Assert.True(biz_ComputerLogin.ComputerLogout("PC-B"));
            Assert.True(biz_ComputerLogin.Check_非本机的登录());
            global_Set.ComputerNum = saved;

            int groupID = 0;
            Assert.True(biz_ChangeGroup.Add(new o_ChangeGroup { 交班操作员 = "管理员", 交班时间 = DateTime.Now }, ref groupID));
            Assert.True(biz_ChangeGroup.Delete(groupID.ToString()));
            Assert.Null(biz_ChangeGroup.Query_oByID(groupID.ToString()));
        }
    }
}
