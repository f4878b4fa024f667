namespace Parameters
{
    /// <summary>
    /// 入库帐的查询语句模板,@开头的部分由调用者替换
    /// </summary>
    public static class Pub_Sql
    {
        /// <summary>入库单查询,调用者接 " and ..." 条件和排序</summary>
        public const string Sql_3_10_14_入库单查询 =
            "select 入库票.*, 帐.入库帐ID, 帐.商品ID, 帐.序号, 帐.数量, 帐.进价, 帐.金额, 帐.批号, 帐.序列号, 帐.有效期, 帐.帐备注, 帐.帐供应商ID," +
            " 商品.品名, 商品.规格, 商品.单位, 商品.条码" +
            " from [入库票] 入库票 inner join device_Zhang_In 帐 on 帐.入库票ID = 入库票.入库票ID" +
            " inner join 商品基础档案 商品 on 商品.商品ID = 帐.商品ID where 1=1";

        /// <summary>把 @Old票ID 的帐明细复制到 @new票ID,数量和金额乘以 @正负值</summary>
        public const string sql_入库帐明细_通过订单生成出库和通过采购入库生成出库_的插入帐明细 =
            "insert into device_Zhang_In(入库票ID,商品ID,序号,时间,数量,进价,金额,批号,副数量,序列号,有效期,帐备注,帐供应商ID)" +
            " select @new票ID,商品ID,序号,'@时间',数量*@正负值,进价,金额*@正负值,批号,副数量*@正负值,序列号,有效期,帐备注,帐供应商ID" +
            " from device_Zhang_In where 入库票ID=@Old票ID";

        /// <summary>一个序列号的入库和销售流通</summary>
        public const string Sql_3_10_25_流通情况 =
            "select '入库' as 类型, 入库票ID as 票ID, 商品ID, 时间, 数量, 序列号 from device_Zhang_In where 序列号 like '%@序列号%'" +
            " union all select '销售' as 类型, 销售票ID as 票ID, 商品ID, 时间, 数量, 序列号 from 销售帐 where 序列号 like '%@序列号%'";

        /// <summary>序列号流通,与流通情况相同</summary>
        public const string Sql_3_10_41_流通情况 = Sql_3_10_25_流通情况;

        /// <summary>按商品汇总采购明细</summary>
        public const string Sql_3_10_31_汇总采购明细 =
            "select @top 帐.商品ID, 商品.品名, 商品.规格, 商品.单位, sum(帐.数量) as 数量, sum(帐.金额) as 金额" +
            " from device_Zhang_In 帐 inner join [入库票] 入库票 on 入库票.入库票ID = 帐.入库票ID" +
            " inner join 商品基础档案 商品 on 商品.商品ID = 帐.商品ID where 1=1 @cond" +
            " group by 帐.商品ID, 商品.品名, 商品.规格, 商品.单位";

        /// <summary>按入库票汇总采购明细</summary>
        public const string Sql_3_10_37_汇总采购明细_票信息 =
            "select @top 入库票.入库票ID, 入库票.票号, 入库票.日期, 入库票.供应商ID, sum(帐.数量) as 数量, sum(帐.金额) as 金额" +
            " from device_Zhang_In 帐 inner join [入库票] 入库票 on 入库票.入库票ID = 帐.入库票ID" +
            " inner join 商品基础档案 商品 on 商品.商品ID = 帐.商品ID where 1=1 @cond" +
            " group by 入库票.入库票ID, 入库票.票号, 入库票.日期, 入库票.供应商ID";

        /// <summary>同库存商品:按商品、仓库、批号(和供应商、进价)合计库存</summary>
        public const string Sql_4_1_23 =
            "select s.商品ID,s.仓库ID,s.批号,s.供应商ID,s.进价, sum(s.数量) as 数量 from 商品库存表 s where 1=1 @cond" +
            " group by s.商品ID,s.仓库ID,s.批号,s.供应商ID,s.进价";
    }
}
