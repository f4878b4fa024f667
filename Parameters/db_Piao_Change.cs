/*
 * Data access for ticket-conversion records in Piao_票转换, plus read-only ticket and ledger reports.
 * Every method turns its arguments into a SQL string and runs it through dbFunction, which the
 * constructor sets. Insert and Update build their statements with Frame.Database.SqlBuilder, keyed
 * on 转换票ID. The report and Select methods add caller text to fixed templates, either by appending
 * it or by swapping it in for {name} placeholders. Condition strings go in unchanged, so callers
 * must pass valid SQL predicate text.
 */
using System;

namespace Parameters
{
    public partial class db_Piao_Change : Frame.Database.base_db 
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public db_Piao_Change()
        {
            // Every method in the class runs its SQL through dbFunction, so this assignment must
            // happen before any query. db_Connect is given this instance to produce it.
            dbFunction = Frame.global_Set.db_Connect(this);
        }

        #region SelectPiao_ChaiFenByCond	自定义  	
        /// <summary>
        /// Returns tickets whose 拆分票ID is 0. Commodity_商品 is joined twice: on 票Kind for Kind_名称,
        /// and on ID_商品 for 自助查询串. Because the template ends with "and ", cond must be a non-empty
        /// predicate. With 拆分票ID fixed at 0, the ParentPiao join can only match a Piao_票 row whose
        /// 票ID is 0.
        /// </summary>
        public System.Data.DataSet SelectPiao_ChaiFenByCond(string  cond)
        {
            string sql = @"SELECT 
          Piao.票ID, 
          Piao.票状态ID, 
          Piao.票Kind, 
          Piao.ID_商品, 
          Piao.票号, 
          Piao.面额, 
          Piao.税额, 
          Piao.额定出厂数量, 
          Piao.单品拆分基数, 
          Kind.名称 as Kind_名称, 
          Pin.自助查询串, 
          ParentPiao.票ID as 票_拆分票ID 
         FROM Piao 
          left join Commodity_商品 Kind on Piao.票Kind = Kind.商品ID
          left join Commodity_商品 Pin on Piao.ID_商品 = Pin.商品ID
          left join Piao_票 ParentPiao on Piao.拆分票ID = ParentPiao.票ID  
          where Piao.拆分票ID =0 and ";
            sql = sql + cond;  
            return dbFunction.GetDataSet(sql);            
        }
        #endregion
        #region SelectPiao_HeBingByCond	自定义  	
        /// <summary>
        /// The left join to ChildPiao combined with "ChildPiao.票ID is null" keeps only tickets that
        /// no Piao_票 row names as its 合并票ID. As a result, 票_合并票ID is always null in the output. As
        /// in the split query, the template ends in "and ", so cond must not be empty.
        /// </summary>
        public System.Data.DataSet SelectPiao_HeBingByCond(string  cond)
        {
            string sql = @"SELECT 
          Piao.票ID, 
          Piao.票状态ID, 
          Piao.票Kind, 
          Piao.ID_商品, 
          Piao.票号, 
          Piao.面额, 
          Piao.税额, 
          Piao.额定出厂数量, 
          Piao.单品拆分基数, 
          Kind.名称 as Kind_名称, 
          Pin.自助查询串, 
          ChildPiao.票ID as 票_合并票ID 
         FROM Piao 
          left join Commodity_商品 Kind on Piao.票Kind = Kind.商品ID
          left join Commodity_商品 Pin on Piao.ID_商品 = Pin.商品ID
          left join Piao_票 ChildPiao on Piao.票ID = ChildPiao.合并票ID 
          where ChildPiao.票ID is null and  ";
            sql = sql + cond;  
            return dbFunction.GetDataSet(sql);            
        }
        #endregion

        #region SelectPiao_票信息	自定义  	
        public System.Data.DataSet SelectPiao_票信息(string  cond,string top)
        {
            string sql = @"select top {top} * from vw_Piao_票息录入浏览
         where {cond}";
            // Placeholders are replaced as plain text. top must be a numeric string such as "100",
            // and cond a complete predicate.
            sql = sql.Replace("{top}", top);
            sql = sql.Replace("{cond}", cond);   
            return dbFunction.GetDataSet(sql);            
        }
        #endregion

        #region SelectZhang_明细信息	自定义  	
        public System.Data.DataSet SelectZhang_明细信息(string  cond,string top)
        {
            // 执行账时间 falls back to 日期 when VW_ZhangTemp has no row for the 账ID. z每批次的说明 adds a
            // suffix to 说明. For example, 说明 'A' with 成品ID 12 and 账ID 7 gives 'A 替补票12参考7'. When
            // both 成品ID and 证明ID are 0, the suffix is ' 无证明编号' instead of the 替补 part. cond sits
            // in its own parentheses, so an OR inside it cannot bypass the 备用域 = 0 filter. Results
            // come newest first.
            string sql = @"SELECT top {top} Zhang_账.*, 
                                ISNULL(VW_ZhangTemp.执行账时间, Zhang_账.日期) AS 执行账时间,
                                Commodity_商品.名称 as 商品名称,Commodity_商品.规格型号 as 商品规格型号,Commodity_商品.单位 as 商品单位, 
          Partner_Person.名称 AS state1_名称, Partner_Person.商家简称 AS c投资方, case Zhang_账.本=Zhang_账.发生额 when 1 then '是' when 0 then '不是' else '' end as G对冲账,
                                Zhang_账.说明 + case when 成品ID=0 and 证明ID=0 then ' 无证明编号' when 成品ID>0 then ' 替补票'+convert(varchar,成品ID) when 证明ID>0 then ' 替补证明'+convert(varchar,证明ID) else '' end +'参考'+convert(varchar,rtrim(Zhang_账.账ID))  as z每批次的说明
        FROM      Zhang_账 WITH (NOLOCK) LEFT OUTER JOIN
                                Partner_Dept ON Zhang_账.dept_state1_ID = Partner_Dept.ID_组织机构 LEFT OUTER JOIN
                                Commodity_商品 ON Zhang_账.ID_商品 = Commodity_商品.商品ID LEFT OUTER JOIN
                                Partner_Person ON Zhang_账.state1_ID = Partner_Person.ID_人员 LEFT OUTER JOIN
                                VW_ZhangTemp ON Zhang_账.账ID = VW_ZhangTemp.账ID
                                WHERE (Zhang_账.备用域 = 0) AND ({cond})
                         order by 日期 desc,执行账时间 desc";
            sql = sql.Replace("{top}", top);
            sql = sql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(sql);            
        }
        #endregion

        #region SelectPiaoZhang_加工明细查询	自定义  	
        public System.Data.DataSet SelectPiaoZhang_加工明细查询(string  cond)
        {
            // Returns only the 票ID column, ordered by 日期 and then 票ID. cond follows where, so it
            // must be non-empty.
            string sql = @"select 票ID from vw_piao_at_zhang  where {cond} order by 日期,票ID";
            sql = sql.Replace("{cond}", cond);  
            return dbFunction.GetDataSet(sql);            
        }
        #endregion

        #region Select_单品流通报表	自定义  	
        public System.Data.DataSet Select_单品流通报表(int ID_商品,string str_批号 ,int 仓库ID)
        {
            // Per product and batch, three UNION ALL branches feed one sum. Ticket rows add zeros,
            // so every batch that has a ticket appears even without ledger movement. The second
            // branch sums 发生额 as inbound and the third as outbound, and both skip Kind '转'. 小计 is
            // inbound minus outbound; for example, 30 in and 12 out gives 18. 商品名称 joins 商品编码, 名称,
            // 规格型号 and 单位, or is empty when no commodity row matches.
            string sql = @"select B.*,商品名称=isnull((select convert(varchar,商品编码)+' '+名称+' '+规格型号+' '+单位  from Commodity_商品 where Commodity_商品.商品id=B.ID_商品),'')
          from (
            SELECT ID_商品, 本批号, 本期入库合计=sum(本期入库合计), 出库当期合计=sum(出库当期合计), 小计=sum(本期入库合计)-sum(出库当期合计)
            FROM (
              SELECT piao.ID_商品, 本批号=piao.隶属批号, 本期入库合计=0, 出库当期合计=0
              FROM Piao_票 AS piao WITH (NOLOCK)
              WHERE ({cond}) {商品条件1} {批号条件1}
              GROUP BY piao.ID_商品, piao.隶属批号
              UNION ALL
              SELECT zhang.ID_商品, 本批号=zhang.隶属批号, 本期入库合计=sum(zhang.发生额), 出库当期合计=0
              FROM Zhang_账 AS zhang WITH (NOLOCK)
              WHERE (zhang.Kind <> '转') AND ({仓库条件2}) {商品条件2} {批号条件2}
              GROUP BY zhang.ID_商品, zhang.隶属批号
              UNION ALL
              SELECT zhang.ID_商品, 本批号=zhang.隶属批号, 本期入库合计=0, 出库当期合计=sum(zhang.发生额)
              FROM Zhang_账 AS zhang WITH (NOLOCK)
              WHERE (zhang.Kind <> '转') AND ({仓库条件1}) {商品条件3} {批号条件3}
              GROUP BY zhang.ID_商品, zhang.隶属批号
            ) A
            GROUP BY ID_商品, 本批号
          ) B
          order by ID_商品,本批号,小计 desc";

            // 仓库ID 0 means all warehouses, so every warehouse placeholder becomes 1=1. Any other
            // ID limits tickets by piao.state1_ID, inbound rows by dept_state2_ID, and outbound
            // rows by dept_state1_ID.
            if (仓库ID == 0)
            {
                sql = sql.Replace("{仓库条件1}", " 1=1");
                sql = sql.Replace("{仓库条件2}", " 1=1");
                sql = sql.Replace("{cond}", "1=1");
            }
            else
            {
                string 商品条件 = "zhang.ID_商品=" + ID_商品.ToString();
                sql = sql.Replace("{仓库条件1}", 商品条件 + " and zhang.dept_state1_ID=" + 仓库ID.ToString());
                sql = sql.Replace("{仓库条件2}", 商品条件 + " and zhang.dept_state2_ID=" + 仓库ID.ToString());
                sql = sql.Replace("{cond}", "piao.state1_ID=" + 仓库ID.ToString());
            }

            // The product filter is added to all three branches whatever the warehouse choice.
            // ID_商品 is an int, so only digits enter the SQL.
            sql = sql.Replace("{商品条件1}", " and piao.ID_商品=" + ID_商品.ToString());
            sql = sql.Replace("{商品条件2}", " and zhang.ID_商品=" + ID_商品.ToString());
            sql = sql.Replace("{商品条件3}", " and (zhang.ID_商品=" + ID_商品.ToString() + ")");

            // A null batch is treated as empty. Single quotes are doubled so the value stays
            // inside its SQL literal; for example, A'1 becomes 'A''1'. Every placeholder must be
            // replaced before the query runs, which is why the empty case swaps in "" instead of
            // leaving the placeholders as they are.
            string 批号 = str_批号 == null ? "" : str_批号.Replace("'", "''");
            if (批号 != "")
            {
                sql = sql.Replace("{批号条件1}", " and piao.隶属批号='" + 批号 + "'");
                sql = sql.Replace("{批号条件2}", " and zhang.隶属批号='" + 批号 + "'");
                sql = sql.Replace("{批号条件3}", " and (zhang.隶属批号)='" + 批号 + "'");
            }
            else
            {
                sql = sql.Replace("{批号条件1}", "");
                sql = sql.Replace("{批号条件2}", "");
                sql = sql.Replace("{批号条件3}", "");
            }
            return dbFunction.GetDataSet(sql);            
        }
        #endregion

        #region Select_空票	自定义  	
        public int Select_空票()
        {
            // The query has no ORDER BY, so which of up to 500 票ID values below 5000 come back is
            // not fixed. The returned int is whatever GetIntValue makes of that result.
            string sql = @"SELECT top 500 票ID FROM     Piao_票           where 票ID<5000 ";
            return dbFunction.GetIntValue(sql);              
        }
        #endregion

#region InsertAPI	通用库	
        public bool Insert(o_Piao_Change obj1)
        {
            // Writes every column except 转换票ID, which Update uses as the key. The result is
            // ExecuteSQL's success flag.
            Frame.Database.SqlBuilder __DataSeterSqlBuilder = new Frame.Database.SqlBuilder();
            __DataSeterSqlBuilder.SetTableName("Piao_票转换");
            __DataSeterSqlBuilder.AddField("商品ID", obj1 .商品ID);
            __DataSeterSqlBuilder.AddField("仓库ID", obj1 .仓库ID);
            __DataSeterSqlBuilder.AddField("拆分或合并", obj1 .拆分或合并);
            __DataSeterSqlBuilder.AddField("日期", obj1 .日期);
            __DataSeterSqlBuilder.AddField("时间", obj1 .时间);
            __DataSeterSqlBuilder.AddField("票号", obj1 .票号);
            __DataSeterSqlBuilder.AddField("操作员", obj1 .操作员);
            __DataSeterSqlBuilder.AddField("经办人", obj1 .经办人);
            __DataSeterSqlBuilder.AddField("数量", obj1 .数量);
            __DataSeterSqlBuilder.AddField("单价", obj1 .单价);
            __DataSeterSqlBuilder.AddField("金额", obj1 .金额);
            __DataSeterSqlBuilder.AddField("批号", obj1 .批号);
            __DataSeterSqlBuilder.AddField("备注", obj1 .备注);
            __DataSeterSqlBuilder.AddField("票供应商ID", obj1 .票供应商ID);

            string _sql = __DataSeterSqlBuilder.GetSql_Insert();
            return dbFunction.ExecuteSQL(_sql);

        }

        /// <summary>
        /// Uses the same column list as the one-argument overload, so adding a column means editing
        /// both. autoID is passed by ref to ExecuteSQL; after the call it holds whatever value that
        /// method leaves in it.
        /// </summary>
        public bool Insert(o_Piao_Change obj1, ref int autoID)
        {
           Frame.Database.SqlBuilder __DataSeterSqlBuilder = new Frame.Database.SqlBuilder();
            __DataSeterSqlBuilder.SetTableName("Piao_票转换");
            __DataSeterSqlBuilder.AddField("商品ID", obj1 .商品ID);
            __DataSeterSqlBuilder.AddField("仓库ID", obj1 .仓库ID);
            __DataSeterSqlBuilder.AddField("拆分或合并", obj1 .拆分或合并);
            __DataSeterSqlBuilder.AddField("日期", obj1 .日期);
            __DataSeterSqlBuilder.AddField("时间", obj1 .时间);
            __DataSeterSqlBuilder.AddField("票号", obj1 .票号);
            __DataSeterSqlBuilder.AddField("操作员", obj1 .操作员);
            __DataSeterSqlBuilder.AddField("经办人", obj1 .经办人);
            __DataSeterSqlBuilder.AddField("数量", obj1 .数量);
            __DataSeterSqlBuilder.AddField("单价", obj1 .单价);
            __DataSeterSqlBuilder.AddField("金额", obj1 .金额);
            __DataSeterSqlBuilder.AddField("批号", obj1 .批号);
            __DataSeterSqlBuilder.AddField("备注", obj1 .备注);
            __DataSeterSqlBuilder.AddField("票供应商ID", obj1 .票供应商ID);

            string _sql = __DataSeterSqlBuilder.GetSql_Insert();

            return dbFunction.ExecuteSQL(_sql, ref autoID);
        }
#endregion

#region UpdateAPI	通用库	
		public bool Update(o_Piao_Change obj1)
        {
            // Rewrites every column of the row matching obj1.转换票ID. This is the same field set as
            // Insert, and it must stay in step with it.
            Frame.Database.SqlBuilder __DataSeterSqlBuilder = new Frame.Database.SqlBuilder();
			__DataSeterSqlBuilder.SetTableName("Piao_票转换");
			__DataSeterSqlBuilder.AddField("商品ID", obj1 .商品ID);
			__DataSeterSqlBuilder.AddField("仓库ID", obj1 .仓库ID);
			__DataSeterSqlBuilder.AddField("拆分或合并", obj1 .拆分或合并);
			__DataSeterSqlBuilder.AddField("日期", obj1 .日期);
			__DataSeterSqlBuilder.AddField("时间", obj1 .时间);
			__DataSeterSqlBuilder.AddField("票号", obj1 .票号);
			__DataSeterSqlBuilder.AddField("操作员", obj1 .操作员);
			__DataSeterSqlBuilder.AddField("经办人", obj1 .经办人);
			__DataSeterSqlBuilder.AddField("数量", obj1 .数量);
			__DataSeterSqlBuilder.AddField("单价", obj1 .单价);
			__DataSeterSqlBuilder.AddField("金额", obj1 .金额);
			__DataSeterSqlBuilder.AddField("批号", obj1 .批号);
			__DataSeterSqlBuilder.AddField("备注", obj1 .备注);
			__DataSeterSqlBuilder.AddField("票供应商ID", obj1 .票供应商ID);
            
            __DataSeterSqlBuilder.SetUpdateWhere("转换票ID", obj1 .转换票ID);
            
			string _sql = __DataSeterSqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(_sql);            
        }
		public bool Update(o_Piao_Change obj1,string fieldList)
        {
            Frame.Database.SqlBuilder __DataSeterSqlBuilder = new Frame.Database.SqlBuilder();
			__DataSeterSqlBuilder.SetTableName("Piao_票转换");
        	// fieldList holds comma-separated property names, for example "数量, 金额". Each name is
        	// trimmed and its value is read from obj1 by that name. If any AddField call returns
        	// false, the method returns false before any SQL runs.
        	string[] field_list =fieldList.Split(',');

			for (int i=0;i<field_list.Length;i++)
			{
				if (__DataSeterSqlBuilder.AddField(field_list[i].Trim(),Frame.CommonX.ReturnPropertyResult(obj1,field_list[i].Trim()))==false) return false;
			}
			__DataSeterSqlBuilder.SetUpdateWhere("转换票ID", obj1 .转换票ID);
			string _sql = __DataSeterSqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(_sql);            
		}
#endregion

#region DeleteAPI	自定义库	
		public bool Delete(string str_转换票ID)
		{
            int id_转换票;
            // Text that does not parse returns false without running anything. Only the parsed int
            // reaches the SQL.
            if (!int.TryParse(str_转换票ID, out id_转换票)) return false;
            string _sql;
            _sql = "DELETE From Piao_票转换";
            _sql = _sql + " where " + "转换票ID" + "=" + id_转换票;
            return dbFunction.ExecuteSQL(_sql);
        }   
#endregion

#region SelectAPI    用于DataSet数据源绑定
		public System.Data.DataSet SelectAll()
		{
            string _sql;
            _sql = "Select ";
            _sql = _sql + "* From Piao_票转换";
            _sql = _sql + " order by 转换票ID";
            return dbFunction.GetDataSet(_sql);
		}
		public System.Data.DataSet SelectByID(string str_转换票ID)
		{
            int id_转换票;
            // The TryParse result is ignored. A failed parse leaves the id at 0, so the query runs
            // with 转换票ID=0.
            int.TryParse(str_转换票ID, out id_转换票);
            string _sql;
            _sql = "Select * From Piao_票转换";
            _sql = _sql + " where " + "转换票ID" + "=" + id_转换票;
            return dbFunction.GetDataSet(_sql);
        }
		public System.Data.DataSet SelectByCond(string cond)
		{
			string _sql;
            _sql = "SELECT * From Piao_票转换";
            // cond is appended after where, so it must be a non-empty predicate.
            _sql = _sql + " where " + cond;
            return dbFunction.GetDataSet(_sql);
		}
#endregion
    }
}
