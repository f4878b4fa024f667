using System.Data;

namespace Parameters
{
    public partial class db_NowLib
    {
        /// <summary>
        /// 商品选择窗口的商品列表：商品资料及其库存合计（列名是窗口表格读的名称），
        /// 条件依次是：商品的查询条件、窗口规则的条件、库存的仓库条件（库存库房 = 仓库ID）
        /// </summary>
        public DataSet GetDataSetBySqlInputLib(string str_属性条件, string str_是否包含条件, string str_库存库房, bool is_有调拨申请, string str_虚拟库存方式, object enum_rule, string str_选择类型)
        {
            string sql = "select " + (str_选择类型 == "前100名" ? "top 100 " : str_选择类型 == "前1000名" ? "top 1000 " : "") + "* from ("
                + " select g.商品ID as _商品id, g.商品ID as Goods_ID商品ID, g.商品ID, '' as 标识, g.商家编码, g.品名, g.规格, g.品牌,"
                + " isnull(s.数量,0) as 总数量, isnull(s.数量,0) as 库存数量, isnull(s.数量,0) as 虚拟库存数量,"
                + " g.单位, g.默认进价, g.零售价, g.参考售价, g.参考价2, g.参考价3, g.特价, g.普通限价, g.最低限价, g.拼音码, g.条码,"
                + " t.名称 as 分类, g.分类编号, g.商品备注 as 备注, 0 as Goods_废品率, g.已停用"
                + " from 商品基础档案 g left join 商品的分类 t on t.分类编号 = g.分类编号"
                + " left join (select 商品ID, sum(数量) as 数量 from (select 商品ID, 仓库ID as 库存库房, 数量 from 商品库存表) k where 1=1 " + str_库存库房 + " group by 商品ID) s on s.商品ID = g.商品ID"
                + ") x where 1=1 " + str_是否包含条件 + str_属性条件 + " order by 品名, 商品ID";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 商品选择窗口的库存列表：一个商品各批次的库存（列名是窗口表格读的名称）
        /// </summary>
        public DataSet GetDataSetBySqlNowLib(string str_条件, string str_是否包含条件, bool is_有调拨申请, string str_虚拟库存方式)
        {
            string sql = "select * from ("
                + " select n.库存ID as _id, n.库存ID as nl_库存ID, n.库存ID, n.商品ID as 主列_商品id, n.仓库ID, n.仓库ID as 库存库房_库存, n.供应商ID,"
                + " l.仓库名称, n.进价, n.数量, n.数量 as _库存数量_R, n.数量 as 虚拟库存数量_库存, g.单位 as 单位_1, n.批号, p.名称 as 供应商,"
                + " n.有效期, n.序列号, n.入库日期, g.已停用"
                + " from 商品库存表 n left join 商品基础档案 g on g.商品ID = n.商品ID left join 仓库 l on l.仓库ID = n.仓库ID"
                + " left join 供应商资料 p on p.供应商ID = n.供应商ID"
                + ") x where 1=1 " + str_条件 + str_是否包含条件 + " order by 入库日期, _id";
            return dbFunction.GetDataSet(sql);
        }
    }
}
