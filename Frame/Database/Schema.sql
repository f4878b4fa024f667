-- Schema.sql: the database of one account set (帐套), SQLite dialect.
-- The account-set creation path (Frm_MdbManage.btn_新建帐套_Click) runs this file into a new file,
-- and the OleDb stand-in (stubs/OleDb) runs the program's SQL against it.
-- Tables and columns come from the db_X SetTableName/AddField calls and the o_X row classes;
-- identity IDs are INTEGER PRIMARY KEY AUTOINCREMENT, text compares case-insensitively (COLLATE NOCASE),
-- and every other column has a default so inserts that omit it work.
-- Commands are separated by lines holding only GO (as T-SQL batches): the creation path runs each one
-- through an OleDbCommand. Views stand for the other names the SQL reads; procedures come last.

-- ===================================================================== tables
CREATE TABLE [ChangeGroup] (
  [班组ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [交班操作员] TEXT COLLATE NOCASE DEFAULT '',
  [接班操作员] TEXT COLLATE NOCASE DEFAULT '',
  [交班时间] DATETIME DEFAULT (datetime('now','localtime')),
  [交班金额] DECIMAL(18,4) DEFAULT 0,
  [收款金额] DECIMAL(18,4) DEFAULT 0,
  [备注] TEXT COLLATE NOCASE DEFAULT ''
);
GO
-- the shift tables the handover form's discount line reads (db_ChangeGroup.Select_优惠额_交接班); nothing writes them
CREATE TABLE [BanJie_JiaoBanMingXi] (
  [班次ID] INTEGER DEFAULT 0,
  [优惠额] DECIMAL(18,4) DEFAULT 0
);
GO
CREATE TABLE [BanJie_BanCi] (
  [班次ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [开餐ID] INTEGER DEFAULT 0
);
GO
CREATE TABLE [BanJie_KaiCan] (
  [操作员ID] INTEGER DEFAULT 0,
  [开粮时间] DATETIME
);
GO
CREATE TABLE [CustomReport] (
  [ReportID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [报表类型] TEXT COLLATE NOCASE DEFAULT '',
  [报表名称] TEXT COLLATE NOCASE DEFAULT '',
  [明细网格sql] TEXT COLLATE NOCASE DEFAULT '',
  [参数sql] TEXT COLLATE NOCASE DEFAULT '',
  [FileID] TEXT COLLATE NOCASE DEFAULT '',
  [已停用] INTEGER DEFAULT 0,
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [创建时间] DATETIME DEFAULT (datetime('now','localtime')),
  [序号] INTEGER DEFAULT 0
);
GO
CREATE TABLE [Customer（顾客资料表）] (
  [顾客ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [顾客名称] TEXT COLLATE NOCASE DEFAULT '',
  [拼音码] TEXT COLLATE NOCASE DEFAULT '',
  [条码] TEXT COLLATE NOCASE DEFAULT '',
  [证件号码] TEXT COLLATE NOCASE DEFAULT '',
  [顾客类型ID] INTEGER DEFAULT 0,
  [所属区域] TEXT COLLATE NOCASE DEFAULT '',
  [开户日期] DATETIME DEFAULT (datetime('now','localtime')),
  [联系电话] TEXT COLLATE NOCASE DEFAULT '',
  [顾客地址] TEXT COLLATE NOCASE DEFAULT '',
  [积分] DECIMAL(18,4) DEFAULT 0,
  [期初应收额] DECIMAL(18,4) DEFAULT 0,
  [期初已收额] DECIMAL(18,4) DEFAULT 0,
  [期初欠款额] DECIMAL(18,4) DEFAULT 0,
  [期初优惠额] DECIMAL(18,4) DEFAULT 0,
  [应收额] DECIMAL(18,4) DEFAULT 0,
  [储值金额] DECIMAL(18,4) DEFAULT 0,
  [上次积分兑现] TEXT COLLATE NOCASE DEFAULT '',
  [上次兑现内容] TEXT COLLATE NOCASE DEFAULT '',
  [是否允许欠款] INTEGER DEFAULT 0,
  [是否正式会员] INTEGER DEFAULT 0,
  [是否默认顾客] INTEGER DEFAULT 0,
  [已停用] INTEGER DEFAULT 0,
  [顾客备注] TEXT COLLATE NOCASE DEFAULT '',
  [预收款] DECIMAL(18,4) DEFAULT 0,
  [期初预收额] DECIMAL(18,4) DEFAULT 0,
  [分类编号] TEXT COLLATE NOCASE DEFAULT '',
  [生日] DATETIME,
  [选定价格] TEXT COLLATE NOCASE DEFAULT '',
  [默认资产分类ID] INTEGER DEFAULT 0,
  [默认业务员ID] INTEGER DEFAULT 0,
  [传真号] TEXT COLLATE NOCASE DEFAULT '',
  [Email] TEXT COLLATE NOCASE DEFAULT '',
  [QQ] TEXT COLLATE NOCASE DEFAULT '',
  [联系方式2] TEXT COLLATE NOCASE DEFAULT '',
  [联系人] TEXT COLLATE NOCASE DEFAULT '',
  [欠款限额] DECIMAL(18,4) DEFAULT 0,
  [累计积分] DECIMAL(18,4) DEFAULT 0,
  [累计消费金额] DECIMAL(18,4) DEFAULT 0
);
GO
CREATE TABLE [T_CustomerAppend] (
  [信息ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [顾客ID] INTEGER DEFAULT 0,
  [名称] TEXT COLLATE NOCASE DEFAULT '',
  [信息] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [CustomerTree] (
  [分类ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [上级ID] INTEGER DEFAULT 0,
  [分类编号] TEXT COLLATE NOCASE DEFAULT '',
  [名称] TEXT COLLATE NOCASE DEFAULT '',
  [序号] INTEGER DEFAULT 0
);
GO
CREATE TABLE [员工] (
  [员工ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [姓名] TEXT COLLATE NOCASE DEFAULT '',
  [性别] TEXT COLLATE NOCASE DEFAULT '',
  [职务] TEXT COLLATE NOCASE DEFAULT '',
  [身份证号] TEXT COLLATE NOCASE DEFAULT '',
  [联系电话] TEXT COLLATE NOCASE DEFAULT '',
  [住址] TEXT COLLATE NOCASE DEFAULT '',
  [出生日期] DATETIME,
  [采购管理权] INTEGER DEFAULT 0,
  [销售管理权] INTEGER DEFAULT 0,
  [库存管理权] INTEGER DEFAULT 0,
  [提成比例] DECIMAL(18,4) DEFAULT 0,
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  -- the department (be_EmployeeDepartment.名称) that FrmD_ChooseEmployee filters on
  [部门] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [Files] (
  [FileID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [关联类型] TEXT COLLATE NOCASE DEFAULT '',
  [文件名称] TEXT COLLATE NOCASE DEFAULT '',
  [文件格式] TEXT COLLATE NOCASE DEFAULT '',
  [数据] BLOB,
  [长度] INTEGER DEFAULT 0,
  [备注] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [FinanceRecord] (
  [费用记录ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [资产分类ID] INTEGER DEFAULT 0,
  [收入或支出] TEXT COLLATE NOCASE DEFAULT '',
  [日期] DATETIME DEFAULT (datetime('now','localtime')),
  [金额] DECIMAL(18,4) DEFAULT 0,
  [余额] DECIMAL(18,4) DEFAULT 0,
  [经营分类ID] INTEGER DEFAULT 0,
  [经办人] TEXT COLLATE NOCASE DEFAULT '',
  [操作员] TEXT COLLATE NOCASE DEFAULT '',
  [已作废] INTEGER DEFAULT 0,
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [自动记录] INTEGER DEFAULT 0,
  [付款记录ID] INTEGER DEFAULT 0,
  [移动支付交易号] TEXT COLLATE NOCASE DEFAULT '',
  [移动支付商户订单号] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [Finance_JingYing] (
  [经营分类ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [收入或支出] TEXT COLLATE NOCASE DEFAULT '',
  [名称] TEXT COLLATE NOCASE DEFAULT '',
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [付款默认] INTEGER DEFAULT 0,
  [系统字段] TEXT COLLATE NOCASE DEFAULT '',
  [是否统计为费用] TEXT COLLATE NOCASE DEFAULT '',
  [已停用] INTEGER DEFAULT 0,
  [序号] INTEGER DEFAULT 0,
  [资产分类] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [商品基础档案] (
  [商品ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [分类1ID] INTEGER DEFAULT 0,
  [分类2ID] INTEGER DEFAULT 0,
  [拼音码] TEXT COLLATE NOCASE DEFAULT '',
  [条码] TEXT COLLATE NOCASE DEFAULT '',
  [品名] TEXT COLLATE NOCASE DEFAULT '',
  [规格] TEXT COLLATE NOCASE DEFAULT '',
  [单位] TEXT COLLATE NOCASE DEFAULT '',
  [零售价] DECIMAL(18,4) DEFAULT 0,
  [参考售价] DECIMAL(18,4) DEFAULT 0,
  [是否特价商品] INTEGER DEFAULT 0,
  [特价] DECIMAL(18,4) DEFAULT 0,
  [预警下限] DECIMAL(18,4) DEFAULT 0,
  [品牌] TEXT COLLATE NOCASE DEFAULT '',
  [已停用] INTEGER DEFAULT 0,
  [商品备注] TEXT COLLATE NOCASE DEFAULT '',
  [分类编号] TEXT COLLATE NOCASE DEFAULT '',
  [副单位] TEXT COLLATE NOCASE DEFAULT '',
  [副单位比率] DECIMAL(18,4) DEFAULT 0,
  [普通限价] DECIMAL(18,4) DEFAULT 0,
  [最低限价] DECIMAL(18,4) DEFAULT 0,
  [默认进价] DECIMAL(18,4) DEFAULT 0,
  [商品折扣] DECIMAL(18,4) DEFAULT 0,
  [参考价2] DECIMAL(18,4) DEFAULT 0,
  [参考价3] DECIMAL(18,4) DEFAULT 0,
  [库存总金额] DECIMAL(18,4) DEFAULT 0,
  [不计算库存] INTEGER DEFAULT 0,
  [积分金额] DECIMAL(18,4) DEFAULT 0,
  [商家编码] TEXT COLLATE NOCASE DEFAULT '',
  [启用序列号] INTEGER DEFAULT 0
);
GO
CREATE TABLE [商品的分类] (
  [分类ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [简拼] TEXT COLLATE NOCASE DEFAULT '',
  [上级ID] INTEGER DEFAULT 0,
  [分类编号] TEXT COLLATE NOCASE DEFAULT '',
  [名称] TEXT COLLATE NOCASE DEFAULT '',
  [序号] INTEGER DEFAULT 0
);
GO
CREATE TABLE [兑现积分表] (
  [兑现记录ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [顾客ID] INTEGER DEFAULT 0,
  [日期] DATETIME DEFAULT (datetime('now','localtime')),
  [消耗积分] DECIMAL(18,4) DEFAULT 0,
  [积分余额] DECIMAL(18,4) DEFAULT 0,
  [兑现商品] TEXT COLLATE NOCASE DEFAULT '',
  [兑现商品ID] INTEGER DEFAULT 0,
  [操作员] TEXT COLLATE NOCASE DEFAULT '',
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [积分兑现或积分调整] TEXT COLLATE NOCASE DEFAULT '',
  [销售票ID] INTEGER DEFAULT 0
);
GO
CREATE TABLE [商品库存表] (
  [供应商ID] INTEGER DEFAULT 0,
  [副数量] DECIMAL(18,4) DEFAULT 0,
  [进价] DECIMAL(18,4) DEFAULT 0,
  [入库日期] DATETIME DEFAULT (datetime('now','localtime')),
  [仓库ID] INTEGER DEFAULT 0,
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [批号] TEXT COLLATE NOCASE DEFAULT '',
  [商品ID] INTEGER DEFAULT 0,
  [数量] DECIMAL(18,4) DEFAULT 0,
  [销完日期] DATETIME,
  [有效期] DATETIME,
  [序列号] TEXT COLLATE NOCASE DEFAULT '',
  [库存ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [销售截止日] DATETIME
);
GO
CREATE TABLE [盘点明细] (
  [盘点明细ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [盘点批ID] INTEGER DEFAULT 0,
  [商品ID] INTEGER DEFAULT 0,
  [批号] TEXT COLLATE NOCASE DEFAULT '',
  [库存数量] DECIMAL(18,4) DEFAULT 0,
  [盘点数量] DECIMAL(18,4) DEFAULT 0,
  [差异数量] DECIMAL(18,4) DEFAULT 0,
  [操作员] TEXT COLLATE NOCASE DEFAULT '',
  [供应商ID] INTEGER DEFAULT 0,
  [是否清空] INTEGER DEFAULT 0
);
GO
CREATE TABLE [tb_PanDianPi] (
  [盘点批ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [盘点ID] INTEGER DEFAULT 0,
  [仓库ID] INTEGER DEFAULT 0,
  [批名称] TEXT COLLATE NOCASE DEFAULT '',
  [开始时间] DATETIME,
  [盘点人员] TEXT COLLATE NOCASE DEFAULT '',
  [商品条件] TEXT COLLATE NOCASE DEFAULT '',
  [盘点进度] INTEGER DEFAULT 0,
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  -- o_PanDianPi.Mapping reads the key as ID
  [ID] INTEGER GENERATED ALWAYS AS ([盘点批ID]) VIRTUAL
);
GO
CREATE TABLE [Piao_票转换] (
  [转换票ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [商品ID] INTEGER DEFAULT 0,
  [仓库ID] INTEGER DEFAULT 0,
  [拆分或合并] TEXT COLLATE NOCASE DEFAULT '',
  [日期] DATETIME DEFAULT (datetime('now','localtime')),
  [时间] DATETIME DEFAULT (datetime('now','localtime')),
  [票号] TEXT COLLATE NOCASE DEFAULT '',
  [操作员] TEXT COLLATE NOCASE DEFAULT '',
  [经办人] TEXT COLLATE NOCASE DEFAULT '',
  [数量] DECIMAL(18,4) DEFAULT 0,
  [单价] DECIMAL(18,4) DEFAULT 0,
  [金额] DECIMAL(18,4) DEFAULT 0,
  [批号] TEXT COLLATE NOCASE DEFAULT '',
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [票供应商ID] INTEGER DEFAULT 0
);
GO
CREATE TABLE [入库票] (
  [入库票ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [供应商ID] INTEGER DEFAULT 0,
  [仓库ID] INTEGER DEFAULT 0,
  [入库方式] TEXT COLLATE NOCASE DEFAULT '',
  [日期] DATETIME DEFAULT (datetime('now','localtime')),
  [票号] TEXT COLLATE NOCASE DEFAULT '',
  [时间] DATETIME DEFAULT (datetime('now','localtime')),
  [操作员] TEXT COLLATE NOCASE DEFAULT '',
  [采购员] TEXT COLLATE NOCASE DEFAULT '',
  [品种数] INTEGER DEFAULT 0,
  [入库金额] DECIMAL(18,4) DEFAULT 0,
  [付款方式] TEXT COLLATE NOCASE DEFAULT '',
  [付款额] DECIMAL(18,4) DEFAULT 0,
  [欠款额] DECIMAL(18,4) DEFAULT 0,
  [优惠额] DECIMAL(18,4) DEFAULT 0,
  [票状态] TEXT COLLATE NOCASE DEFAULT '',
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [单据号] TEXT COLLATE NOCASE DEFAULT '',
  [新商品标志] INTEGER DEFAULT 0,
  [订单票ID] INTEGER DEFAULT 0,
  [评价] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [t_Piao_In_Order] (
  [订单票ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [票号] TEXT COLLATE NOCASE DEFAULT '',
  [供应商ID] INTEGER DEFAULT 0,
  [交货日期] DATETIME,
  [录入日期] DATETIME DEFAULT (datetime('now','localtime')),
  [经办人] TEXT COLLATE NOCASE DEFAULT '',
  [品种数] INTEGER DEFAULT 0,
  [订单金额] DECIMAL(18,4) DEFAULT 0,
  [仓库ID] INTEGER DEFAULT 0,
  [操作员] TEXT COLLATE NOCASE DEFAULT '',
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [状态] TEXT COLLATE NOCASE DEFAULT '',
  [单据号] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [piao_out] (
  [销售票ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [顾客ID] INTEGER DEFAULT 0,
  [班组ID] INTEGER DEFAULT 0,
  [强制仓库ID] INTEGER DEFAULT 0,
  [销售方式] TEXT COLLATE NOCASE DEFAULT '',
  [日期] DATETIME DEFAULT (datetime('now','localtime')),
  [票号] TEXT COLLATE NOCASE DEFAULT '',
  [时间] DATETIME DEFAULT (datetime('now','localtime')),
  [操作员] TEXT COLLATE NOCASE DEFAULT '',
  [业务员] TEXT COLLATE NOCASE DEFAULT '',
  [收款员] TEXT COLLATE NOCASE DEFAULT '',
  [品种数] INTEGER DEFAULT 0,
  [付款方式] TEXT COLLATE NOCASE DEFAULT '',
  [收银] DECIMAL(18,4) DEFAULT 0,
  [收款额] DECIMAL(18,4) DEFAULT 0,
  [欠款额] DECIMAL(18,4) DEFAULT 0,
  [优惠额] DECIMAL(18,4) DEFAULT 0,
  [销售金额] DECIMAL(18,4) DEFAULT 0,
  [成本金额] DECIMAL(18,4) DEFAULT 0,
  [利润] DECIMAL(18,4) DEFAULT 0,
  [票状态] TEXT COLLATE NOCASE DEFAULT '',
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [单据号] TEXT COLLATE NOCASE DEFAULT '',
  [订单票ID] INTEGER DEFAULT 0,
  [付款说明] TEXT COLLATE NOCASE DEFAULT '',
  [评价] TEXT COLLATE NOCASE DEFAULT '',
  [退入仓库ID] INTEGER DEFAULT 0,
  [仓库ID] INTEGER DEFAULT 0,
  [本次积分] DECIMAL(18,4) DEFAULT 0,
  [打印次数] INTEGER DEFAULT 0
);
GO
CREATE TABLE [订单票表] (
  [订单票ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [顾客ID] INTEGER DEFAULT 0,
  [票号] TEXT COLLATE NOCASE DEFAULT '',
  [交货日期] DATETIME,
  [录入日期] DATETIME DEFAULT (datetime('now','localtime')),
  [经办人] TEXT COLLATE NOCASE DEFAULT '',
  [强制仓库ID] INTEGER DEFAULT 0,
  [品种数] INTEGER DEFAULT 0,
  [订单金额] DECIMAL(18,4) DEFAULT 0,
  [操作员] TEXT COLLATE NOCASE DEFAULT '',
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [状态] TEXT COLLATE NOCASE DEFAULT '',
  [单据号] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [db_PriceChange] (
  [调价记录ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [商品ID] INTEGER DEFAULT 0,
  [操作员] TEXT COLLATE NOCASE DEFAULT '',
  [日期] DATETIME DEFAULT (datetime('now','localtime')),
  [时间] DATETIME DEFAULT (datetime('now','localtime')),
  [当时金额] DECIMAL(18,4) DEFAULT 0,
  [当时数量] DECIMAL(18,4) DEFAULT 0,
  [调前进价] DECIMAL(18,4) DEFAULT 0,
  [调后进价] DECIMAL(18,4) DEFAULT 0,
  [备注] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [SetJiFen] (
  [设置ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [兑现商品ID] INTEGER DEFAULT 0,
  [兑现商品] TEXT COLLATE NOCASE DEFAULT '',
  [消耗积分] DECIMAL(18,4) DEFAULT 0,
  [备注] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [供应商资料] (
  [供应商ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [供应商分类] TEXT COLLATE NOCASE DEFAULT '',
  [拼音码] TEXT COLLATE NOCASE DEFAULT '',
  [名称] TEXT COLLATE NOCASE DEFAULT '',
  [地址] TEXT COLLATE NOCASE DEFAULT '',
  [联系人] TEXT COLLATE NOCASE DEFAULT '',
  [联系电话] TEXT COLLATE NOCASE DEFAULT '',
  [期初应付额] DECIMAL(18,4) DEFAULT 0,
  [期初已付额] DECIMAL(18,4) DEFAULT 0,
  [期初欠款额] DECIMAL(18,4) DEFAULT 0,
  [期初优惠额] DECIMAL(18,4) DEFAULT 0,
  [应付额] DECIMAL(18,4) DEFAULT 0,
  [已停用] INTEGER DEFAULT 0,
  [默认供应商] INTEGER DEFAULT 0,
  [供应商备注] TEXT COLLATE NOCASE DEFAULT '',
  [账号] TEXT COLLATE NOCASE DEFAULT '',
  [税号] TEXT COLLATE NOCASE DEFAULT '',
  [预付款] DECIMAL(18,4) DEFAULT 0,
  [期初预付额] DECIMAL(18,4) DEFAULT 0,
  [默认资产分类ID] INTEGER DEFAULT 0,
  [联系电话2] TEXT COLLATE NOCASE DEFAULT '',
  [采购折扣] DECIMAL(18,4) DEFAULT 0,
  [已付款] DECIMAL(18,4) DEFAULT 0,
  [优惠额] DECIMAL(18,4) DEFAULT 0
);
GO
CREATE TABLE [UsedInfo] (
  [日期] TEXT COLLATE NOCASE DEFAULT '',
  [模块名称] TEXT COLLATE NOCASE DEFAULT '',
  [频率] INTEGER DEFAULT 0
);
GO
CREATE TABLE [ysView] (
  [付款记录ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [单位ID] INTEGER DEFAULT 0,
  [收款或付款] TEXT COLLATE NOCASE DEFAULT '',
  [来源] TEXT COLLATE NOCASE DEFAULT '',
  [单据号] TEXT COLLATE NOCASE DEFAULT '',
  [日期] DATETIME DEFAULT (datetime('now','localtime')),
  [金额] DECIMAL(18,4) DEFAULT 0,
  [优惠额] DECIMAL(18,4) DEFAULT 0,
  [付款方式] TEXT COLLATE NOCASE DEFAULT '',
  [付款人] TEXT COLLATE NOCASE DEFAULT '',
  [收款人] TEXT COLLATE NOCASE DEFAULT '',
  [操作员] TEXT COLLATE NOCASE DEFAULT '',
  [已红冲] INTEGER DEFAULT 0,
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [作废人员] TEXT COLLATE NOCASE DEFAULT '',
  [作废时间] DATETIME,
  [时间] DATETIME DEFAULT (datetime('now','localtime'))
);
GO
CREATE TABLE [Zhang_Change] (
  [转换帐ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [转换票ID] INTEGER DEFAULT 0,
  [商品ID] INTEGER DEFAULT 0,
  [仓库ID] INTEGER DEFAULT 0,
  [数量] DECIMAL(18,4) DEFAULT 0,
  [单价] DECIMAL(18,4) DEFAULT 0,
  [金额] DECIMAL(18,4) DEFAULT 0,
  [批号] TEXT COLLATE NOCASE DEFAULT '',
  [帐供应商ID] INTEGER DEFAULT 0
);
GO
CREATE TABLE [入_账_主] (
  [票号明细ID] INTEGER DEFAULT 0,
  [审核] INTEGER DEFAULT 0,
  [副进价] DECIMAL(18,4) DEFAULT 0,
  [入库帐ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [入库票ID] INTEGER DEFAULT 0,
  [商品ID] INTEGER DEFAULT 0,
  [序号] INTEGER DEFAULT 0,
  [时间] DATETIME DEFAULT (datetime('now','localtime')),
  [数量] DECIMAL(18,4) DEFAULT 0,
  [副数量] DECIMAL(18,4) DEFAULT 0,
  [进价] DECIMAL(18,4) DEFAULT 0,
  [金额] DECIMAL(18,4) DEFAULT 0,
  [品名] TEXT COLLATE NOCASE DEFAULT '',
  [规格] TEXT COLLATE NOCASE DEFAULT '',
  [单位] TEXT COLLATE NOCASE DEFAULT '',
  [副单位] TEXT COLLATE NOCASE DEFAULT '',
  [零售价] DECIMAL(18,4) DEFAULT 0,
  [分类编号] TEXT COLLATE NOCASE DEFAULT '',
  [条码] TEXT COLLATE NOCASE DEFAULT '',
  [批号] TEXT COLLATE NOCASE DEFAULT '',
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [品牌] TEXT COLLATE NOCASE DEFAULT '',
  [序列号] TEXT COLLATE NOCASE DEFAULT '',
  [帐备注] TEXT COLLATE NOCASE DEFAULT '',
  [有效期] DATETIME,
  [商家编码] TEXT COLLATE NOCASE DEFAULT '',
  [预警下限] DECIMAL(18,4) DEFAULT 0,
  [默认进价] DECIMAL(18,4) DEFAULT 0,
  [参考售价1] DECIMAL(18,4) DEFAULT 0,
  [参考售价2] DECIMAL(18,4) DEFAULT 0,
  [参考售价3] DECIMAL(18,4) DEFAULT 0,
  [最低限价] DECIMAL(18,4) DEFAULT 0,
  [票ID] INTEGER GENERATED ALWAYS AS ([入库票ID]) VIRTUAL
);
GO
CREATE TABLE [device_Zhang_In] (
  [入库帐ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [入库票ID] INTEGER DEFAULT 0,
  [商品ID] INTEGER DEFAULT 0,
  [序号] INTEGER DEFAULT 0,
  [时间] DATETIME DEFAULT (datetime('now','localtime')),
  [数量] DECIMAL(18,4) DEFAULT 0,
  [进价] DECIMAL(18,4) DEFAULT 0,
  [金额] DECIMAL(18,4) DEFAULT 0,
  [批号] TEXT COLLATE NOCASE DEFAULT '',
  [副数量] DECIMAL(18,4) DEFAULT 0,
  [序列号] TEXT COLLATE NOCASE DEFAULT '',
  [有效期] DATETIME,
  [帐备注] TEXT COLLATE NOCASE DEFAULT '',
  [帐供应商ID] INTEGER DEFAULT 0,
  -- the purchase rules (CaiGou 采购入库) pick a bill's lines by 票ID
  [票ID] INTEGER GENERATED ALWAYS AS ([入库票ID]) VIRTUAL
);
GO
CREATE TABLE [Zhang_In_Order] (
  [订单帐ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [订单票ID] INTEGER DEFAULT 0,
  [商品ID] INTEGER DEFAULT 0,
  [数量] DECIMAL(18,4) DEFAULT 0,
  [进价] DECIMAL(18,4) DEFAULT 0,
  [帐备注] TEXT COLLATE NOCASE DEFAULT '',
  -- o_Zhang_In_Order.Mapping reads the remark as 帐明细备注
  [帐明细备注] TEXT COLLATE NOCASE GENERATED ALWAYS AS ([帐备注]) VIRTUAL
);
GO
CREATE TABLE [销售帐] (
  [销售帐ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [销售票ID] INTEGER DEFAULT 0,
  [商品ID] INTEGER DEFAULT 0,
  [仓库ID] INTEGER DEFAULT 0,
  [序号] INTEGER DEFAULT 0,
  [时间] DATETIME DEFAULT (datetime('now','localtime')),
  [数量] DECIMAL(18,4) DEFAULT 0,
  [进价] DECIMAL(18,4) DEFAULT 0,
  [卖价] DECIMAL(18,4) DEFAULT 0,
  [成本金额] DECIMAL(18,4) DEFAULT 0,
  [销售金额] DECIMAL(18,4) DEFAULT 0,
  [利润] DECIMAL(18,4) DEFAULT 0,
  [批号] TEXT COLLATE NOCASE DEFAULT '',
  [是否积分] TEXT COLLATE NOCASE DEFAULT '',
  [副数量] DECIMAL(18,4) DEFAULT 0,
  [赠品标志] INTEGER DEFAULT 0,
  [序列号] TEXT COLLATE NOCASE DEFAULT '',
  [帐备注] TEXT COLLATE NOCASE DEFAULT '',
  [有效期] DATETIME,
  [帐供应商ID] INTEGER DEFAULT 0,
  [折前售价] DECIMAL(18,4) DEFAULT 0,
  [退入仓库ID] INTEGER DEFAULT 0,
  [折扣] DECIMAL(18,4) DEFAULT 0
);
GO
CREATE TABLE [YPI_Operator] (
  [操作员ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [科室ID] INTEGER DEFAULT 0,
  [输入码] TEXT COLLATE NOCASE DEFAULT '',
  [权限类别] TEXT COLLATE NOCASE DEFAULT '',
  [姓名] TEXT COLLATE NOCASE DEFAULT '',
  [性别] TEXT COLLATE NOCASE DEFAULT '',
  [有效日期] DATETIME,
  [联系方式] TEXT COLLATE NOCASE DEFAULT '',
  [密码] TEXT COLLATE NOCASE DEFAULT '',
  [是否停用] TEXT COLLATE NOCASE DEFAULT '否',
  [销售优惠限额] DECIMAL(18,4) DEFAULT 0,
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [reportIDs] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [OperatorRight] (
  [操作员ID] INTEGER DEFAULT 0,
  [权限ID] INTEGER DEFAULT 0,
  [权限值] TEXT COLLATE NOCASE DEFAULT '',
  [权限说明] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [操作员角色表] (
  [操作员ID] INTEGER DEFAULT 0,
  [角色ID] INTEGER DEFAULT 0,
  [权限值] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [t_role] (
  [角色ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [名称] TEXT COLLATE NOCASE DEFAULT '',
  [备注] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [订单明细表] (
  [订单帐ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [订单票ID] INTEGER DEFAULT 0,
  [商品ID] INTEGER DEFAULT 0,
  [数量] DECIMAL(18,4) DEFAULT 0,
  [售价] DECIMAL(18,4) DEFAULT 0,
  [帐备注] TEXT COLLATE NOCASE DEFAULT '',
  [折扣] DECIMAL(18,4) DEFAULT 0,
  [单价] DECIMAL(18,4) DEFAULT 0
);
GO
CREATE TABLE [T_Inventory_To] (
  [调库帐ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [调库票ID] INTEGER DEFAULT 0,
  [商品ID] INTEGER DEFAULT 0,
  [序号] INTEGER DEFAULT 0,
  [时间] DATETIME DEFAULT (datetime('now','localtime')),
  [数量] DECIMAL(18,4) DEFAULT 0,
  [进价] DECIMAL(18,4) DEFAULT 0,
  [金额] DECIMAL(18,4) DEFAULT 0,
  [批号] TEXT COLLATE NOCASE DEFAULT '',
  [副数量] DECIMAL(18,4) DEFAULT 0,
  [序列号] TEXT COLLATE NOCASE DEFAULT '',
  [帐供应商ID] INTEGER DEFAULT 0,
  -- the names db_Piao_To.Check_票帐数据一致性 reads
  [药品ID] INTEGER GENERATED ALWAYS AS ([调库票ID]) VIRTUAL,
  [单价] DECIMAL(18,4) GENERATED ALWAYS AS ([进价]) VIRTUAL
);
GO
CREATE TABLE [T_Piao_To] (
  [调库票ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [从仓库ID] INTEGER DEFAULT 0,
  [到仓库ID] INTEGER DEFAULT 0,
  [日期] DATETIME DEFAULT (datetime('now','localtime')),
  [票号] TEXT COLLATE NOCASE DEFAULT '',
  [时间] DATETIME DEFAULT (datetime('now','localtime')),
  [操作员] TEXT COLLATE NOCASE DEFAULT '',
  [品种数] INTEGER DEFAULT 0,
  [调库金额] DECIMAL(18,4) DEFAULT 0,
  [票状态] TEXT COLLATE NOCASE DEFAULT '',
  [备注] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [仓库] (
  [仓库ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [仓库名称] TEXT COLLATE NOCASE DEFAULT '',
  [图片编号] TEXT COLLATE NOCASE DEFAULT '',
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [已停用] INTEGER DEFAULT 0
);
GO
CREATE TABLE [Finance_ZiChan] (
  [资产分类ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [资产类别] TEXT COLLATE NOCASE DEFAULT '',
  [名称] TEXT COLLATE NOCASE DEFAULT '',
  [金额] DECIMAL(18,4) DEFAULT 0,
  [图片编号] TEXT COLLATE NOCASE DEFAULT '',
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [停用] INTEGER DEFAULT 0,
  [是否为现金流] INTEGER DEFAULT 1,
  [客户可用] INTEGER DEFAULT 1,
  [供应商可用] INTEGER DEFAULT 1,
  [window_id] INTEGER DEFAULT 10301,
  [移动端隐藏] INTEGER DEFAULT 0,
  [资产分类名称] TEXT COLLATE NOCASE GENERATED ALWAYS AS ([名称]) VIRTUAL
);
GO
CREATE TABLE [doc_small_items] (
  [MainID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [类别] TEXT COLLATE NOCASE DEFAULT '',
  [名称] TEXT COLLATE NOCASE DEFAULT '',
  [序号] INTEGER DEFAULT 0,
  [备注] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [GongYi] (
  [工艺ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [工艺名称] TEXT COLLATE NOCASE DEFAULT '',
  [分类] TEXT COLLATE NOCASE DEFAULT '',
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [是否停用] TEXT COLLATE NOCASE DEFAULT '否'
);
GO
CREATE TABLE [db_GongYi_Detail] (
  [工艺明细ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [工艺ID] INTEGER DEFAULT 0,
  [商品ID] INTEGER DEFAULT 0,
  [数量] DECIMAL(18,4) DEFAULT 0,
  [原料或产品] TEXT COLLATE NOCASE DEFAULT '',
  [仓库ID] INTEGER DEFAULT 0
);
GO
CREATE TABLE [BusyState] (
  [本机号] INTEGER DEFAULT 0,
  [功能] TEXT COLLATE NOCASE DEFAULT '',
  [打开票ID] INTEGER DEFAULT 0
);
GO
CREATE TABLE [序列号表] (
  [序列号] TEXT COLLATE NOCASE DEFAULT '',
  [商品ID] INTEGER DEFAULT 0,
  [仓库ID] INTEGER DEFAULT 0,
  [状态] TEXT COLLATE NOCASE DEFAULT '',
  [进价] DECIMAL(18,4) DEFAULT 0,
  [备注] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [PanDian] (
  [盘点ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [开始日期] DATETIME,
  [完成日期] DATETIME,
  [差异数量] DECIMAL(18,4) DEFAULT 0,
  [差异金额] DECIMAL(18,4) DEFAULT 0,
  [盘点结束] INTEGER DEFAULT 0,
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [区分批号] INTEGER DEFAULT 0,
  [区分供应商] INTEGER DEFAULT 0
);
GO
CREATE TABLE [顾客类型表] (
  [顾客类型ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [类型名称] TEXT COLLATE NOCASE DEFAULT '',
  [折扣] DECIMAL(18,4) DEFAULT 0
);
GO
CREATE TABLE [GoodsBili] (
  [上级ID] INTEGER DEFAULT 0,
  [下级ID] INTEGER DEFAULT 0,
  [拆分比例] DECIMAL(18,4) DEFAULT 0
);
GO
CREATE TABLE [T_SupplierAppend] (
  [信息ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [供应商ID] INTEGER DEFAULT 0,
  [名称] TEXT COLLATE NOCASE DEFAULT '',
  [信息] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [t_HistoryPrice] (
  [商品ID] INTEGER DEFAULT 0,
  [顾客ID] INTEGER DEFAULT 0,
  [购买价格] DECIMAL(18,4) DEFAULT 0,
  [购买时间] DATETIME
);
GO
CREATE TABLE [YingSF_rec_detail] (
  [明细ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [付款记录ID] INTEGER DEFAULT 0,
  [关联票ID] INTEGER DEFAULT 0,
  [修改金额] DECIMAL(18,4) DEFAULT 0,
  [修改优惠额] DECIMAL(18,4) DEFAULT 0
);
GO
-- payments with the bills they were made against (db_YingSF_rec.Select_YingSF_ForQuery)
CREATE VIEW [YingSF_ForQuery] AS
SELECT y.*, d.[关联票ID], d.[关联票ID] AS [票ID], d.[修改金额], d.[修改优惠额]
FROM [ysView] y JOIN [YingSF_rec_detail] d ON d.[付款记录ID] = y.[付款记录ID];
GO
CREATE TABLE [ComputerLogin] (
  [本机号] INTEGER PRIMARY KEY AUTOINCREMENT,
  [机器编号] TEXT COLLATE NOCASE DEFAULT '',
  [登录时间] DATETIME,
  [退出时间] DATETIME,
  [是否上线] INTEGER DEFAULT 0
);
GO
CREATE TABLE [TiCheng_Setting] (
  [商品ID] INTEGER DEFAULT 0,
  [单品提成] DECIMAL(18,4) DEFAULT 0,
  [百分比提成] DECIMAL(18,4) DEFAULT 0,
  [备注] TEXT COLLATE NOCASE DEFAULT ''
);
GO
-- settings the code keeps in the database (Frame.IniSetting: Type=0, BigID/SmallID/Value)
CREATE TABLE [SetSave] (
  [Type] INTEGER DEFAULT 0,
  [BigID] TEXT COLLATE NOCASE DEFAULT '',
  [SmallID] TEXT COLLATE NOCASE DEFAULT '',
  [Value] TEXT COLLATE NOCASE DEFAULT '',
  [Discribe] TEXT COLLATE NOCASE DEFAULT ''
);
GO
-- version of the account set (DBConnect.ExecuteUpdateSQL)
CREATE TABLE [sys_ver] (
  [sys_type] TEXT COLLATE NOCASE DEFAULT 'STANDARD',
  [sys_ver] TEXT COLLATE NOCASE DEFAULT ''
);
GO
-- departments and role members of operators (db_Operator)
CREATE TABLE [YPI_科室表] (
  [科室ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [科室名] TEXT COLLATE NOCASE DEFAULT '',
  [科室类型] TEXT COLLATE NOCASE DEFAULT ''
);
GO
CREATE TABLE [YPI_角色人员设置] (
  [角色ID] INTEGER DEFAULT 0,
  [操作员ID] INTEGER DEFAULT 0
);
GO
-- menu rights of roles and operators (db_Right: RoleRight, Operator, Role)
CREATE TABLE [RoleRight] (
  [RoleID] TEXT COLLATE NOCASE DEFAULT '',
  [权限ID] INTEGER DEFAULT 0
);
GO
CREATE TABLE [Operator] (
  [OperatorID] TEXT COLLATE NOCASE DEFAULT '',
  [RoleID] TEXT COLLATE NOCASE DEFAULT '',
  [权限ID] INTEGER DEFAULT 0
);
GO
CREATE TABLE [Role] (
  [RoleID] TEXT COLLATE NOCASE DEFAULT '',
  [权限ID] INTEGER DEFAULT 0
);
GO
-- departments of employees and the roles their members serve in (FrmD_ChooseEmployee)
CREATE TABLE [be_EmployeeDepartment] (
  [名称] TEXT COLLATE NOCASE PRIMARY KEY,
  [业务员] INTEGER DEFAULT 0,
  [采购员] INTEGER DEFAULT 0,
  [仓管员] INTEGER DEFAULT 0
);
GO
-- goods pictures (db_Picture writes 图片/格式, o_Picture reads 数据/图片格式: the same columns)
CREATE TABLE [图片] (
  [PIC_ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [分组] TEXT COLLATE NOCASE DEFAULT '',
  [名称] TEXT COLLATE NOCASE DEFAULT '',
  [状态] TEXT COLLATE NOCASE DEFAULT '',
  [长度] INTEGER DEFAULT 0,
  [图片] BLOB,
  [格式] TEXT COLLATE NOCASE DEFAULT '',
  [备注] TEXT COLLATE NOCASE DEFAULT '',
  [数据] BLOB GENERATED ALWAYS AS ([图片]) VIRTUAL,
  [图片格式] TEXT COLLATE NOCASE GENERATED ALWAYS AS ([格式]) VIRTUAL
);
GO

-- ===================================================================== views
-- a sales ticket with its customer and the derived amounts the POS reports read (db_Piao_Out)
CREATE VIEW [Query_票_POS] AS
SELECT p.*,
  ifnull(c.[顾客名称], '') AS [客户账户],
  0 AS [排序],
  strftime('%H:%M:%S', p.[时间]) AS [时分秒],
  p.[收款额] AS [实收金额],
  p.[销售金额] - p.[优惠额] AS [应收金额],
  0 AS [限价销售],
  p.[票状态] AS [销售票状态],
  p.[优惠额] AS [折让额],
  CASE WHEN p.[销售金额] = 0 THEN 0 ELSE p.[优惠额] / p.[销售金额] END AS [折让率],
  p.[收款额] - (p.[销售金额] - p.[优惠额]) AS [余额],
  p.[欠款额] AS [差额]
FROM [piao_out] p LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = p.[顾客ID];
GO

-- the lines of the sales tickets
CREATE VIEW [Piao_detail_out] AS SELECT * FROM [销售帐];
GO

-- sales tickets with what the customer still owes
CREATE VIEW [Query_顾客欠款信息] AS
SELECT p.*, p.[欠款额] AS [欠款], ifnull(c.[顾客名称], '') AS [顾客名称]
FROM [piao_out] p LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = p.[顾客ID]
WHERE p.[欠款额] <> 0;
GO

-- sales by goods category (sales ranking): the top category and the goods' own category
CREATE VIEW [query_POS_分类排行] AS
SELECT ifnull(big.[名称], '') AS [大分类], ifnull(big.[分类编号], '') AS [大分类编号],
  g.[分类编号] AS [分类编号], ifnull(t.[名称], '') AS [分类],
  count(*) AS [明细数], sum(z.[数量]) AS [数量], sum(z.[成本金额]) AS [成本金额],
  sum(z.[销售金额]) AS [销售金额], sum(z.[销售金额]) AS [总金额], sum(z.[利润]) AS [利润]
FROM [销售帐] z
  JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID]
  LEFT JOIN [商品的分类] t ON t.[分类编号] = g.[分类编号]
  LEFT JOIN [商品的分类] big ON big.[上级ID] = 0 AND g.[分类编号] LIKE big.[分类编号] || '%'
GROUP BY big.[名称], big.[分类编号], g.[分类编号], t.[名称];
GO

-- sales orders with the customer's name (db_Piao_Out_Order)
CREATE VIEW [V_订单票表] AS
SELECT o.*, ifnull(c.[顾客名称], '') AS [客户名称], o.[录入日期] AS [开票日期]
FROM [订单票表] o LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = o.[顾客ID];
GO

-- stock-in lines under the names db_Piao_In.Check_票帐数据一致性 reads
CREATE VIEW [入库记录] AS
SELECT z.*, z.[入库帐ID] AS [入库ID], z.[入库票ID] AS [所属票ID], z.[进价] AS [单价]
FROM [device_Zhang_In] z;
GO

-- the supplier, goods, unit and goods-extra tables under the names db_Piao_In's stock-in line count reads (the trial
-- check counts them): 企业单位.电子编码 is the supplier's ID, a goods item's 电子编码 the supplier of its latest stock-in,
-- and each goods item has one unit, its basic unit
CREATE VIEW [企业单位] AS
SELECT s.*, s.[供应商ID] AS [电子编码] FROM [供应商资料] s;
GO
CREATE VIEW [商品] AS
SELECT g.*, g.[品名] AS [名称], g.[商品ID] AS [单位ID],
   (SELECT p.[供应商ID] FROM [device_Zhang_In] z JOIN [入库票] p ON p.[入库票ID] = z.[入库票ID]
     WHERE z.[商品ID] = g.[商品ID] ORDER BY p.[入库票ID] DESC LIMIT 1) AS [电子编码]
FROM [商品基础档案] g;
GO
CREATE VIEW [单位] AS
SELECT g.[商品ID] AS [单位ID], 1 AS [基本单位], g.[单位] AS [原始单位], g.[单位] AS [名称] FROM [商品基础档案] g;
GO
CREATE VIEW [辅助信息] AS
SELECT g.[商品ID] FROM [商品基础档案] g;
GO


-- goods categories under the names db_Goods reads (分类名称)
CREATE VIEW [商品类别基础档案] AS
SELECT t.*, t.[名称] AS [分类名称] FROM [商品的分类] t;
GO

-- the bills that payments go against (db_YingSF_rec.SelectMaxPiaoDate): sales tickets owed by customers,
-- stock-in tickets owed to suppliers
CREATE VIEW [YingShouView$] AS
SELECT p.[销售票ID] AS [票ID], p.[顾客ID] AS [单位ID], p.[日期], p.[票号], p.[单据号], p.[销售金额] AS [金额], p.[收款额], p.[优惠额], p.[欠款额]
FROM [piao_out] p;
GO

CREATE VIEW [YingFuView$] AS
SELECT p.[入库票ID] AS [票ID], p.[供应商ID] AS [单位ID], p.[日期], p.[票号], p.[单据号], p.[入库金额] AS [金额], p.[付款额], p.[优惠额], p.[欠款额]
FROM [入库票] p;
GO
-- the prepaid ledgers (db_YingSF_rec.Select_预收往来记录 / Select_预付往来记录: FrmQ_往来记录_预收 / _预付):
-- the payment records of customers (收款) and of suppliers (付款) with the party's name
CREATE VIEW [预收往来记录] AS
SELECT y.[付款记录ID] AS [记录ID], y.[单位ID], y.[单位ID] AS [顾客ID], y.[日期], y.[日期] AS [来往日期], y.[单据号] AS [票号], c.[顾客名称] AS [单位名称],
  y.[收款或付款] AS [收付款], y.[来源], y.[付款方式], y.[金额], y.[优惠额] AS [优惠金额], y.[操作员], y.[已红冲], y.[备注]
FROM [ysView] y LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = y.[单位ID] WHERE y.[收款或付款] = '收款';
GO
CREATE VIEW [预付往来记录] AS
SELECT y.[付款记录ID] AS [记录ID], y.[单位ID], y.[单位ID] AS [供应商ID], y.[日期], y.[日期] AS [来往日期], y.[单据号] AS [票号], s.[名称] AS [单位名称],
  y.[收款或付款] AS [收付款], y.[来源], y.[来源] AS [记录类型], y.[付款方式], 0 AS [采购金额], y.[金额] AS [付款金额], 0 AS [欠款额],
  y.[优惠额] AS [优惠金额], y.[操作员], y.[已红冲], y.[备注]
FROM [ysView] y LEFT JOIN [供应商资料] s ON s.[供应商ID] = y.[单位ID] WHERE y.[收款或付款] = '付款';
GO


-- ===================================================================== rows a new account set starts with
INSERT INTO [sys_ver] ([sys_type], [sys_ver]) VALUES ('STANDARD', '');
GO
-- the server settings (group Server) that global_Set.LoadAll_ServerSetting loads: it stops when the
-- group reads empty, so a new set holds the staff-logging switch at its default (on)
INSERT INTO [SetSave] ([Type], [BigID], [SmallID], [Value], [Discribe]) VALUES (0, 'Server', '保存员工操作', '1', '');
GO
-- the administrator: no password yet (密码 holds SymmetryCrypt.MD5_Encrypt of the password: MD5 of '' in upper-case hex);
-- 科室 0 is that of the operators 操作员管理 adds (it sets none), so the role's operator lists (db_Operator.SelectByRoleID) join them
INSERT INTO [YPI_科室表] ([科室ID], [科室名], [科室类型]) VALUES (1, '管理部', ''), (0, '', '');
GO
INSERT INTO [YPI_Operator] ([操作员ID], [科室ID], [输入码], [权限类别], [姓名], [密码], [是否停用])
  VALUES (1, 1, 'gly', '管理员', '管理员', 'D41D8CD98F00B204E9800998ECF8427E', '否');
GO
INSERT INTO [t_role] ([角色ID], [名称], [备注]) VALUES (1, '管理员', '');
GO
INSERT INTO [操作员角色表] ([操作员ID], [角色ID], [权限值]) VALUES (1, 1, '');
GO
INSERT INTO [YPI_角色人员设置] ([角色ID], [操作员ID]) VALUES (1, 1);
GO
INSERT INTO [Operator] ([OperatorID], [RoleID], [权限ID]) VALUES ('1', '1', 0);
GO
-- the administrator's role holds every right of the menu definition (Config\RightMng.xml, 权限ID)
INSERT INTO [RoleRight] ([RoleID], [权限ID]) VALUES ('1', 1), ('1', 101), ('1', 102), ('1', 103), ('1', 104), ('1', 105), ('1', 106), ('1', 107), ('1', 108), ('1', 109), ('1', 110), ('1', 111), ('1', 112), ('1', 113), ('1', 114), ('1', 115), ('1', 116), ('1', 117), ('1', 118), ('1', 119), ('1', 120), ('1', 121), ('1', 2), ('1', 201), ('1', 202), ('1', 203), ('1', 204), ('1', 205), ('1', 206), ('1', 207), ('1', 208), ('1', 209), ('1', 210), ('1', 211), ('1', 212), ('1', 213), ('1', 3), ('1', 301), ('1', 302), ('1', 303), ('1', 304), ('1', 4), ('1', 401), ('1', 402), ('1', 403), ('1', 5), ('1', 501), ('1', 502), ('1', 503), ('1', 504), ('1', 505), ('1', 506), ('1', 507), ('1', 508), ('1', 6), ('1', 601), ('1', 602), ('1', 603), ('1', 604), ('1', 605), ('1', 606), ('1', 607), ('1', 608), ('1', 609), ('1', 610), ('1', 611), ('1', 614), ('1', 7), ('1', 701), ('1', 702), ('1', 703), ('1', 704), ('1', 705), ('1', 706), ('1', 707), ('1', 708), ('1', 709), ('1', 710), ('1', 711), ('1', 712), ('1', 713), ('1', 714), ('1', 715), ('1', 716), ('1', 717), ('1', 718), ('1', 719), ('1', 720);
GO
-- and every business right it names (权限类别/业务权限名称, the rights the forms check by name: IDs 1501 and on)
INSERT INTO [RoleRight] ([RoleID], [权限ID]) VALUES ('1', 1501), ('1', 1502), ('1', 2501), ('1', 2502), ('1', 2503), ('1', 3501), ('1', 3502), ('1', 3503), ('1', 3504), ('1', 3505), ('1', 3506), ('1', 3507), ('1', 4501), ('1', 4502), ('1', 4503), ('1', 4504), ('1', 4505), ('1', 4506), ('1', 4507), ('1', 4508), ('1', 4509), ('1', 4510), ('1', 4511), ('1', 5501), ('1', 5502), ('1', 5503), ('1', 5504), ('1', 5505), ('1', 5506), ('1', 5507), ('1', 5508), ('1', 6501), ('1', 6502), ('1', 6503), ('1', 6504), ('1', 6505), ('1', 6506), ('1', 6507), ('1', 7501), ('1', 7502), ('1', 7503), ('1', 7504), ('1', 7505), ('1', 7506), ('1', 7507), ('1', 7508), ('1', 7509), ('1', 7510), ('1', 7511), ('1', 7512), ('1', 7513), ('1', 7514), ('1', 7515), ('1', 7516), ('1', 7517), ('1', 7518), ('1', 7519), ('1', 7520);
GO
-- employees not put in a department serve in every role of the employee pickers
INSERT INTO [be_EmployeeDepartment] ([名称], [业务员], [采购员], [仓管员]) VALUES ('', 1, 1, 1);
GO
-- the walk-in customer (biz_Customer.GetDefaultCustomer), a warehouse, and the cash account (销售出库 looks up 现金)
INSERT INTO [Customer（顾客资料表）] ([顾客ID], [顾客名称], [是否默认顾客], [是否允许欠款]) VALUES (1, '零售顾客', 1, 0);
GO
INSERT INTO [仓库] ([仓库ID], [仓库名称]) VALUES (1, '仓库');
GO
INSERT INTO [Finance_ZiChan] ([资产分类ID], [资产类别], [名称]) VALUES (1, '小金库', '现金');
GO
-- the income and expense categories that payments from customers and to suppliers are booked under
-- (Biz_Finance.get_经营分类ID looks them up by 资产分类)
INSERT INTO [Finance_JingYing] ([收入或支出], [名称], [资产分类], [序号]) VALUES ('收入', '销售收入', '顾客', 1), ('支出', '采购支出', '供应商', 2);
GO
-- lookup lists offered by btn_SmallDoc (Common.Small_Class)
INSERT INTO [doc_small_items] ([类别], [名称], [序号]) VALUES
  ('单位', '个', 1), ('单位', '件', 2), ('单位', '箱', 3), ('单位', '盒', 4), ('单位', '包', 5), ('单位', '瓶', 6), ('单位', '千克', 7),
  ('付款方式', '现金', 1), ('付款方式', '银行转账', 2), ('付款方式', '支付宝', 3), ('付款方式', '微信', 4);
GO

-- ===================================================================== procedures
-- Each is one command (CREATE PROCEDURE ... AS body); the OleDb stand-in keeps it in sys_procedures
-- and runs `exec name a1,a2,...` with @x standing for the argument.

-- sp_get_销售票总金额 ID,计算积分,实收比例,包含特价 -> the ticket's sales amount that earns points:
-- special-price goods only when 包含特价 is 'true'; goods with fixed points only when 计算积分 is 'true'.
CREATE PROCEDURE sp_get_销售票总金额 @ID_销售票 int, @计算积分 varchar(10) = 'true', @实收比例 decimal(18,4) = 1, @包含特价 varchar(10) = 'false' AS
SELECT ifnull(sum(z.[销售金额]), 0) * @实收比例 FROM [销售帐] z JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID]
 WHERE z.[销售票ID] = @ID_销售票 AND z.[赠品标志] = 0
   AND (@包含特价 = 'true' OR g.[是否特价商品] = 0)
   AND (@计算积分 = 'true' OR g.[积分金额] = 0)
GO
-- sp_get_商品固定积分_销售票 ID,包含特价,实收比例 -> the fixed points of the ticket's goods (积分金额 a unit).
CREATE PROCEDURE sp_get_商品固定积分_销售票 @ID_销售票 int, @包含特价 varchar(10) = 'false', @实收比例 decimal(18,4) = 1 AS
SELECT ifnull(sum(z.[数量] * g.[积分金额]), 0) * @实收比例 FROM [销售帐] z JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID]
 WHERE z.[销售票ID] = @ID_销售票 AND z.[赠品标志] = 0 AND g.[积分金额] > 0
   AND (@包含特价 = 'true' OR g.[是否特价商品] = 0)
GO
-- sp_Check_票帐数据一致性 ID,类型 -> one row: the ticket's counts and amounts beside the sums of its lines.
CREATE PROCEDURE sp_Check_票帐数据一致性 @ID_销售票 int, @类型 int = 1 AS
SELECT p.[品种数] AS [票_品种数], p.[销售金额] AS [票_销售金额], p.[成本金额] AS [票_成本金额], p.[优惠额] AS [优惠额],
   (SELECT count(*) FROM [销售帐] z WHERE z.[销售票ID] = p.[销售票ID]) AS [品种数],
   (SELECT ifnull(sum(z.[销售金额]), 0) FROM [销售帐] z WHERE z.[销售票ID] = p.[销售票ID]) AS [明细_总销售金额],
   (SELECT ifnull(sum(z.[成本金额]), 0) FROM [销售帐] z WHERE z.[销售票ID] = p.[销售票ID]) AS [明细_总成本金额]
 FROM [piao_out] p WHERE p.[销售票ID] = @ID_销售票
GO
-- sp_Query_票_POS_计算利润 ID -> the ticket's lines whose profit is not sales less cost (none when all agree).
CREATE PROCEDURE sp_Query_票_POS_计算利润 @ID_销售票 int AS
SELECT z.[销售帐ID], z.[利润], z.[销售金额], z.[成本金额] FROM [销售帐] z
 WHERE z.[销售票ID] = @ID_销售票 AND abs(z.[利润] - (z.[销售金额] - z.[成本金额])) > 0.01
GO
-- p_SetChangeGroup 班组ID -> the audited sales tickets of the shift being handed over (not yet in a shift) join it.
CREATE PROCEDURE p_SetChangeGroup @班组ID int AS
UPDATE [piao_out] SET [班组ID] = @班组ID WHERE ifnull([班组ID], 0) = 0 AND [票状态] = '已审核'
GO
-- p_ChangeGroup_getShouKuanByOperator [cond] -> audited sales tickets with the columns the handover form
-- (Frm_EndWord) shows: those of the open shift, or those the fragment cond ("AND ...") picks instead.
CREATE PROCEDURE p_ChangeGroup_getShouKuanByOperator @cond varchar(2000) = 'AND ifnull(p.[班组ID], 0) = 0' AS
SELECT p.[销售票ID], p.[票号], p.[日期], p.[时间], p.[操作员] AS [收款员], p.[付款方式], p.[销售金额],
   p.[收款额] AS [前台收款], p.[优惠额], p.[欠款额], 0 AS [优惠券标准], 0 AS [优惠券计提]
 FROM [piao_out] p WHERE p.[票状态] = '已审核' {@cond}
 ORDER BY p.[销售票ID]
GO
-- p_ChangeGroup_getStatShouKuanByOperator -> the takings of the open shift by cashier and payment way.
CREATE PROCEDURE p_ChangeGroup_getStatShouKuanByOperator AS
SELECT p.[操作员] AS [收款员], p.[付款方式], count(*) AS [票数], sum(p.[收款额]) AS [金额]
 FROM [piao_out] p WHERE p.[票状态] = '已审核' AND ifnull(p.[班组ID], 0) = 0
 GROUP BY p.[操作员], p.[付款方式] ORDER BY p.[操作员], p.[付款方式]
GO
-- sp_xianjin_Statistics_newly_usr_new 日期,类型 -> the cashier report of one day: takings by cashier and payment way.
CREATE PROCEDURE sp_xianjin_Statistics_newly_usr_new @日期 varchar(10), @类型 varchar(50) = '' AS
SELECT p.[操作员], p.[付款方式], count(*) AS [票数], sum(p.[销售金额]) AS [销售金额], sum(p.[收款额]) AS [收款额],
   sum(p.[优惠额]) AS [优惠额], sum(p.[欠款额]) AS [欠款额]
 FROM [piao_out] p WHERE p.[票状态] = '已审核' AND date(p.[日期]) = date(@日期)
 GROUP BY p.[操作员], p.[付款方式] ORDER BY p.[操作员], p.[付款方式]
GO
-- the goods queries of db_Goods (SelectByCond ...) read a stock reference price: the default purchase price
ALTER TABLE [商品基础档案] ADD COLUMN [库存参考价] DECIMAL(18,4) GENERATED ALWAYS AS ([默认进价]) VIRTUAL;
GO
-- the sales bills whose earliest date the smart purchase plan reads (db_Piao_Out.Select_最早销售日期)
CREATE VIEW [Piao_out_反结账] AS SELECT * FROM [piao_out]
GO
-- the payment method list of the checkout (FrmD_销售_Pay, db_Finance_ZiChan.Query) names the accounts'
-- columns s_类型 (名称), b_停用 (停用) and a credit line f_额度; the sales-income category is found by its stable code
-- (CommonBiz.get_经营分类ID).
ALTER TABLE [Finance_ZiChan] ADD COLUMN [s_类型] TEXT COLLATE NOCASE GENERATED ALWAYS AS ([名称]) VIRTUAL;
GO
ALTER TABLE [Finance_ZiChan] ADD COLUMN [b_停用] INTEGER GENERATED ALWAYS AS ([停用]) VIRTUAL;
GO
ALTER TABLE [Finance_ZiChan] ADD COLUMN [f_额度] DECIMAL(18,4) DEFAULT 0;
GO
ALTER TABLE [Finance_JingYing] ADD COLUMN [stable_code] TEXT COLLATE NOCASE DEFAULT '';
GO
UPDATE [Finance_JingYing] SET [stable_code] = 'QiTa_QiTa' WHERE [名称] = '销售收入';
GO
UPDATE [Finance_JingYing] SET [stable_code] = 'TingCaiKun_TingCaiKun' WHERE [名称] = '采购支出';
GO

-- the lines the bill prints read (ToPrint, RightModeDefaSql).
-- view_Int_Piao_Out: a sales ticket's lines with the goods (print_销售打印 reads them by PiaoOutID).
CREATE VIEW [view_Int_Piao_Out] AS
SELECT z.*, z.[销售票ID] AS [PiaoOutID], g.[品名], g.[规格], g.[单位], g.[条码], p.[票号], p.[日期]
FROM [销售帐] z LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID] LEFT JOIN [piao_out] p ON p.[销售票ID] = z.[销售票ID];
GO
-- vw_Piao_In_Stock_Print: a stock-in ticket's lines with ticket and supplier (print_采购打印, Result1 '采' for stock in, '退' for returns).
CREATE VIEW [vw_Piao_In_Stock_Print] AS
SELECT z.*, p.[入库票ID] AS [I_ID], p.[日期] AS [Piao_Date], p.[时间] AS [I_Date], p.[票号] AS [I_AutoCode],
   s.[名称] AS [Com_LinkName], s.[联系人] AS [Com_FaRen], s.[税号] AS [Com_FaRen_ID], s.[联系电话2] AS [Com_LinkShouJi],
   s.[联系电话] AS [Com_Tel], s.[联系电话] AS [gTel], s.[联系电话] AS [tel], p.[采购员] AS [Place_Maker_Name], p.[操作员] AS [Keeper_Name],
   z.[品名] || ' ' || z.[规格] || ' ' || z.[数量] || z.[单位] || ' x ' || z.[进价] || ' = ' || z.[金额] AS [偏信息],
   CASE WHEN p.[入库方式] LIKE '%退%' THEN '退' ELSE '采' END AS [Result1]
FROM [入_账_主] z JOIN [入库票] p ON p.[入库票ID] = z.[入库票ID] LEFT JOIN [供应商资料] s ON s.[供应商ID] = p.[供应商ID];
GO
-- v_采购订单明细 / v_销售订单明细: an order's lines with the goods, the order's warehouse and whether it is valid (有效/作废).
CREATE VIEW [v_采购订单明细] AS
SELECT z.*, g.[品名], g.[规格], g.[单位], g.[条码], z.[数量] * z.[进价] AS [金额], o.[仓库ID],
   CASE WHEN o.[状态] LIKE '%作废%' THEN '作废' ELSE '有效' END AS [有效性]
FROM [Zhang_In_Order] z JOIN [t_Piao_In_Order] o ON o.[订单票ID] = z.[订单票ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID];
GO
CREATE VIEW [v_销售订单明细] AS
SELECT z.*, g.[品名], g.[规格], g.[单位], g.[条码], z.[数量] * z.[单价] AS [金额], o.[强制仓库ID] AS [仓库ID],
   CASE WHEN o.[状态] LIKE '%作废%' THEN '作废' ELSE '有效' END AS [有效性]
FROM [订单明细表] z JOIN [订单票表] o ON o.[订单票ID] = z.[订单票ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID];
GO
-- v_调库明细: a transfer's lines with the goods; 单据ID is the transfer ticket.
CREATE VIEW [v_调库明细] AS
SELECT z.*, z.[调库票ID] AS [单据ID], g.[品名], g.[规格], g.[单位], g.[条码]
FROM [T_Inventory_To] z LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID];
GO
-- 盘点批ST: the stock-count batches under the name db_PanDianPi.SelectByID reads (店铺ID is the warehouse).
CREATE VIEW [盘点批ST] AS
SELECT t.*, t.[仓库ID] AS [店铺ID], 0 AS [扫盲标识] FROM [tb_PanDianPi] t;
GO
-- goods with their default purchase price as 默认进价管理 lists them (X_销售价格管理: 记录ID, 分类ID = category code, 采购价)
CREATE VIEW [X_销售价格管理] AS
SELECT g.[商品ID] AS [记录ID], g.[商品ID], t.[名称] AS [分类], g.[分类编号] AS [分类ID], g.[品名], g.[规格], g.[单位],
   g.[默认进价] AS [采购价], g.[零售价], g.[参考售价], g.[参考价2], g.[参考价3], g.[特价] AS [商品特价], g.[商品折扣] AS [折扣],
   g.[最低限价], g.[普通限价], g.[是否特价商品], g.[是否特价商品] AS [是否特价], g.[品牌], g.[拼音码], g.[条码], g.[商家编码], g.[商品备注]
FROM [商品基础档案] g LEFT JOIN [商品的分类] t ON t.[分类编号] = g.[分类编号];
GO
-- the views the reports of 002_Query read (over the stock, goods and bill tables)
-- the current stock, one row a stock batch (商品库存表) with its goods, warehouse and supplier, under the
-- names the stock query (FrmQ_NowLib) reads: RecordID the batch, StockNum/Stock its quantity, RukuDate its
-- stock-in time, ckID/ckName its warehouse, AVSP its amount at cost; the serial lookup reads 买出流水号 as the
-- goods and code as the batch
CREATE VIEW [NowStockView] AS
SELECT k.[库存ID] AS [RecordID], k.[库存ID] AS [code], k.[商品ID] AS [买出流水号], k.[商品ID], k.[仓库ID],
  k.[仓库ID] AS [ckID], ifnull(w.[仓库名称], '') AS [ckName], k.[供应商ID], ifnull(s.[名称], '') AS [供应商],
  ifnull(g.[条码], '') AS [条码], ifnull(g.[品名], '') AS [品名], ifnull(g.[规格], '') AS [规格], ifnull(g.[单位], '') AS [单位],
  ifnull(g.[副单位], '') AS [副单位], ifnull(g.[分类编号], '') AS [分类编号], ifnull(g.[品牌], '') AS [品牌],
  ifnull(g.[零售价], 0) AS [零售价], ifnull(g.[已停用], 0) AS [已停用],
  k.[批号], k.[序列号], k.[有效期], k.[备注], k.[进价], k.[数量], k.[副数量],
  k.[数量] AS [StockNum], k.[数量] AS [Stock], strftime('%Y-%m-%d %H:%M:%S', k.[入库日期]) AS [RukuDate],
  k.[数量] * k.[进价] AS [AVSP], k.[数量] * ifnull(g.[零售价], 0) AS [零售金额]
FROM [商品库存表] k
  LEFT JOIN [商品基础档案] g ON g.[商品ID] = k.[商品ID]
  LEFT JOIN [仓库] w ON w.[仓库ID] = k.[仓库ID]
  LEFT JOIN [供应商资料] s ON s.[供应商ID] = k.[供应商ID];
GO
-- the current stock by supplier and warehouse: AVB the quantity, AVSP the amount at cost
CREATE VIEW [DealerQuery] AS
SELECT v.[供应商] AS [名称], v.[供应商ID], v.[ckID], sum(v.[StockNum]) AS [AVB], sum(v.[AVSP]) AS [AVSP],
  CASE WHEN sum(v.[StockNum]) = 0 THEN 0 ELSE sum(v.[AVSP]) / sum(v.[StockNum]) END AS [平均进价]
FROM [NowStockView] v GROUP BY v.[供应商], v.[供应商ID], v.[ckID];
GO
-- the audited sales by customer and warehouse: AVB the quantity sold, AVSP the sales amount
CREATE VIEW [CustomerAndSaleQuery] AS
SELECT ifnull(c.[顾客名称], '') AS [名称], p.[顾客ID], p.[仓库ID] AS [ckID], sum(z.[数量]) AS [AVB], sum(z.[销售金额]) AS [AVSP],
  CASE WHEN sum(z.[数量]) = 0 THEN 0 ELSE sum(z.[成本金额]) / sum(z.[数量]) END AS [平均进价]
FROM [销售帐] z JOIN [piao_out] p ON p.[销售票ID] = z.[销售票ID]
  LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = p.[顾客ID]
WHERE p.[票状态] = '已审核'
GROUP BY c.[顾客名称], p.[顾客ID], p.[仓库ID];
GO
-- loss and overflow bills (入库票 whose 入库方式 is 报损 or 报溢) and their lines, under the names the
-- loss/overflow query (FrmQ_报损报溢查询) reads: I_Dan the bill number, D_RiQi the date (yyyy-MM-dd),
-- I_iPos_Zhang the warehouse, D_SumPrice the amount, f_ck_sl1 the line count, b_status -1 for a void bill
-- (D_Xie1 its void date; none here); lines with D_BarCode, Ck_iName, Nr_Shm2 (barcode, name, pinyin code)
CREATE VIEW [报损报溢票] AS
SELECT p.[入库票ID], p.[票号] AS [I_Dan], date(p.[日期]) AS [D_RiQi], p.[入库方式] AS [类型], p.[仓库ID] AS [I_iPos_Zhang],
  ifnull(w.[仓库名称], '') AS [仓库名称], p.[入库金额] AS [D_SumPrice], p.[品种数] AS [f_ck_sl1], p.[操作员], p.[票状态], p.[备注],
  NULL AS [D_Xie1], CASE WHEN p.[票状态] = '作废' THEN -1 ELSE 0 END AS [b_status]
FROM [入库票] p LEFT JOIN [仓库] w ON w.[仓库ID] = p.[仓库ID]
WHERE p.[入库方式] IN ('报损', '报溢');
GO
CREATE VIEW [报损报溢明细] AS
SELECT z.[入库帐ID], p.*, z.[商品ID], ifnull(g.[条码], '') AS [D_BarCode], ifnull(g.[品名], '') AS [Ck_iName],
  ifnull(g.[拼音码], '') AS [Nr_Shm2], ifnull(g.[规格], '') AS [规格], ifnull(g.[单位], '') AS [单位],
  z.[数量], z.[进价], z.[金额], z.[批号]
FROM [device_Zhang_In] z JOIN [报损报溢票] p ON p.[入库票ID] = z.[入库票ID]
  LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID];
GO
-- the payable of each supplier as its audited stock-in bills still owe it (CheckData.Check_应付_By付款记录 reads it
-- through db_YingSF_rec.Select_供应商应付额 to find the suppliers whose booked payable differs: FrmQ_查询异常应付).
CREATE VIEW [AP_Creditors] AS
SELECT s.[供应商ID], ifnull((SELECT sum(p.[欠款额]) FROM [入库票] p WHERE p.[供应商ID] = s.[供应商ID] AND p.[票状态] = '已审核'), 0) AS [应付额]
FROM [供应商资料] s;
GO
-- the receivable of each customer as its audited sales bills still owe it (CheckData.Check_应收_By收款记录 reads it
-- through db_YingSF_rec.Select_顾客应收额: FrmQ_查询异常应收).
CREATE VIEW [AR_Debtors] AS
SELECT c.[顾客ID], ifnull((SELECT sum(p.[欠款额]) FROM [piao_out] p WHERE p.[顾客ID] = c.[顾客ID] AND p.[票状态] = '已审核'), 0) AS [应收额]
FROM [Customer（顾客资料表）] c;
GO
-- the serial numbers in stock (序列号表) with their goods and the purchase bill they came in on, under the
-- names the serial-number form (FrmQ_序列号管理) reads; the serials issued on sales lines (当前流通表_已出的部分, a
-- line under the names of a stock-in line, o_Zhang_In);
-- and the history of a serial (序列号流通): the stock-in and sales lines that carry it
CREATE VIEW [序列号库存明细] AS
SELECT s.[序列号] AS [Serial_No], s.[序列号], s.[商品ID], s.[仓库ID], ifnull(w.[仓库名称], '') AS [仓库名称], s.[状态], s.[进价], s.[备注],
  ifnull(g.[品名], '') AS [Goods_Name], ifnull(g.[规格], '') AS [Goods_Spec], ifnull(g.[品牌], '') AS [Goods_Brand],
  ifnull(g.[分类编号], '') AS [GoodsType_Code],
  ifnull((SELECT p.[票号] FROM [device_Zhang_In] z JOIN [入库票] p ON p.[入库票ID] = z.[入库票ID]
    WHERE z.[商品ID] = s.[商品ID] AND ',' || z.[序列号] || ',' LIKE '%,' || s.[序列号] || ',%' ORDER BY z.[入库帐ID] DESC LIMIT 1), '') AS [Doc_PurchaseBill]
FROM [序列号表] s LEFT JOIN [商品基础档案] g ON g.[商品ID] = s.[商品ID] LEFT JOIN [仓库] w ON w.[仓库ID] = s.[仓库ID];
GO
CREATE VIEW [当前流通表_已出的部分] AS
SELECT z.[销售帐ID] AS [入库帐ID], z.[销售票ID] AS [入库票ID], z.[商品ID], z.[序号], z.[时间], z.[数量], z.[进价], z.[销售金额] AS [金额],
  z.[批号], z.[副数量], z.[序列号], z.[有效期], z.[帐备注], z.[帐供应商ID], z.[序列号] AS [Serial_No]
FROM [销售帐] z WHERE ifnull(z.[序列号], '') <> '';
GO
CREATE VIEW [序列号流通] AS
SELECT z.[序列号] AS [Serial_No], date(p.[日期]) AS [日期], '入库' AS [类型], p.[票号], p.[入库方式] AS [方式], z.[商品ID], z.[数量], z.[进价] AS [价格]
FROM [device_Zhang_In] z JOIN [入库票] p ON p.[入库票ID] = z.[入库票ID] WHERE ifnull(z.[序列号], '') <> ''
UNION ALL
SELECT z.[序列号], date(p.[日期]), '销售', p.[票号], p.[销售方式], z.[商品ID], z.[数量], z.[卖价]
FROM [销售帐] z JOIN [piao_out] p ON p.[销售票ID] = z.[销售票ID] WHERE ifnull(z.[序列号], '') <> '';
GO
-- the online-store sales (piao_out whose 销售方式 names the online store, 网店) and their lines, under the
-- names the online-store sales query (FrmQ_网店销售查询) reads: 日期/单据日期 yyyy-MM-dd, 店仓ID the warehouse,
-- 状态 the bill state, 抵用额 the vouchers (none here), 进价和/毛利 cost and profit; a gift line (赠品标志) has
-- 参考数量 0
CREATE VIEW [网店销售单] AS
SELECT p.[销售票ID], p.[票号], date(p.[日期]) AS [日期], p.[仓库ID] AS [店仓ID], ifnull(w.[仓库名称], '') AS [店仓],
  ifnull(c.[顾客名称], '') AS [顾客], ifnull(c.[拼音码], '') AS [拼音码], p.[票状态] AS [状态], p.[销售方式],
  ifnull((SELECT sum(z.[数量]) FROM [销售帐] z WHERE z.[销售票ID] = p.[销售票ID]), 0) AS [数量],
  p.[销售金额] AS [金额], p.[优惠额] AS [折扣额], 0 AS [抵用额], p.[收款额] AS [实收], p.[成本金额] AS [进价和], p.[利润] AS [毛利],
  CASE WHEN p.[销售金额] = 0 THEN 0 ELSE p.[利润] / p.[销售金额] END AS [毛利率], p.[操作员], p.[备注]
FROM [piao_out] p LEFT JOIN [仓库] w ON w.[仓库ID] = p.[仓库ID] LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = p.[顾客ID]
WHERE p.[销售方式] LIKE '%网店%';
GO
CREATE VIEW [网店销售明细] AS
SELECT z.[销售帐ID], p.[销售票ID], p.[票号], p.[日期] AS [单据日期], p.[状态], p.[店仓ID], p.[店仓], p.[店仓] AS [仓库], p.[顾客],
  ifnull(g.[拼音码], '') AS [拼音码], ifnull(g.[条码], '') AS [条码], ifnull(g.[品名], '') AS [品名], ifnull(g.[规格], '') AS [规格],
  ifnull(g.[单位], '') AS [单位], z.[数量], CASE WHEN z.[赠品标志] = 0 THEN z.[数量] ELSE 0 END AS [参考数量], z.[卖价],
  z.[销售金额] AS [金额], z.[进价], z.[成本金额] AS [金额_进价], z.[成本金额] AS [进价和], z.[利润] AS [毛利],
  CASE WHEN z.[销售金额] = 0 THEN 0 ELSE z.[利润] / z.[销售金额] END AS [毛利率], z.[批号]
FROM [销售帐] z JOIN [网店销售单] p ON p.[销售票ID] = z.[销售票ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID];
GO
-- the goods purchase/sales report (FrmQ_商品进销情况报表): the goods under the names it reads (商品编码 the
-- barcode, 商品种类 the category code, 编号 the goods), and every purchase line (a stock-in bill that is no loss,
-- overflow or stock-count bill) and sales line of a bill that is not a draft (商品进销流水): 单据日期 yyyy-MM-dd,
-- 采购数量/成本价/成本金额 for purchases, 销售数量/销售价/销售金额/利润/销售成本 for sales
-- the goods picked for the report (db_Goods.Set_TmpGoods), a work table
CREATE TABLE [TmpGoods] (
  [商品ID] INTEGER DEFAULT 0
);
GO
CREATE VIEW [商品档案] AS
SELECT g.*, g.[条码] AS [商品编码], g.[分类编号] AS [商品种类], g.[商品ID] AS [编号] FROM [商品基础档案] g;
GO
CREATE VIEW [商品进销流水] AS
SELECT 1 AS [类别], z.[入库帐ID] AS [明细ID], date(p.[日期]) AS [单据日期], date(p.[日期]) AS [日期], p.[票号], p.[单据号], p.[操作员],
  ifnull(s.[名称], '') AS [供应商或顾客], p.[入库方式] AS [摘要], z.[商品ID], ifnull(g.[条码], '') AS [商品编码],
  z.[数量] AS [采购数量], z.[副数量] AS [采购副数量], z.[进价] AS [成本价], z.[金额] AS [成本金额],
  0 AS [销售数量], 0 AS [销售副数量], 0 AS [销售价], 0 AS [销售金额], 0 AS [利润], 0 AS [销售成本]
FROM [device_Zhang_In] z JOIN [入库票] p ON p.[入库票ID] = z.[入库票ID]
  LEFT JOIN [供应商资料] s ON s.[供应商ID] = p.[供应商ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID]
WHERE ifnull(p.[票状态], '') <> '草稿' AND ifnull(p.[入库方式], '') NOT IN ('报损', '报溢', '盘盈', '盘亏')
UNION ALL
SELECT 2, z.[销售帐ID], date(p.[日期]), date(p.[日期]), p.[票号], p.[单据号], p.[操作员],
  ifnull(c.[顾客名称], ''), p.[销售方式], z.[商品ID], ifnull(g.[条码], ''),
  0, 0, 0, 0, z.[数量], z.[副数量], z.[卖价], z.[销售金额], z.[利润], z.[成本金额]
FROM [销售帐] z JOIN [piao_out] p ON p.[销售票ID] = z.[销售票ID]
  LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = p.[顾客ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID]
WHERE ifnull(p.[票状态], '') <> '草稿';
GO
-- purchase orders (t_Piao_In_Order) and their lines (Zhang_In_Order) under the names the purchase-order query
-- (FrmQ_采购订单查询) reads: 录入日期 the month (yyyy-MM, the query compares months), 录入日 the day, 审核标志 the
-- state, 助记符 the supplier's (orders) or the goods' (lines) pinyin code, 已入库/未入库 what the stock-in bills made
-- from the order (入库票.订单票ID) have taken in of each goods
CREATE VIEW [采购订单查询] AS
SELECT o.[订单票ID], o.[订单票ID] AS [oid], o.[票号], o.[单据号], o.[供应商ID], ifnull(s.[名称], '') AS [名称], ifnull(s.[地址], '') AS [地址],
  ifnull(s.[拼音码], '') AS [助记符], strftime('%Y-%m', o.[录入日期]) AS [录入日期], date(o.[录入日期]) AS [录入日], date(o.[交货日期]) AS [交货日期],
  o.[品种数], ifnull((SELECT sum(z.[数量]) FROM [Zhang_In_Order] z WHERE z.[订单票ID] = o.[订单票ID]), 0) AS [数量],
  o.[订单金额], o.[经办人] AS [采购员], o.[操作员], o.[仓库ID], ifnull(w.[仓库名称], '') AS [仓库名称], o.[备注], o.[状态] AS [审核标志]
FROM [t_Piao_In_Order] o LEFT JOIN [供应商资料] s ON s.[供应商ID] = o.[供应商ID] LEFT JOIN [仓库] w ON w.[仓库ID] = o.[仓库ID];
GO
CREATE VIEW [采购订单明细查询] AS
SELECT z.[订单帐ID], o.[订单票ID], o.[票号], o.[单据号], o.[供应商ID], o.[名称] AS [供应商], o.[地址], o.[录入日期], o.[录入日], o.[交货日期],
  o.[采购员], o.[操作员], o.[仓库ID], o.[仓库名称] AS [仓库], o.[审核标志], z.[商品ID], ifnull(g.[拼音码], '') AS [助记符],
  ifnull(g.[品名], '') AS [品名], ifnull(g.[规格], '') AS [规格], ifnull(g.[单位], '') AS [单位], ifnull(g.[副单位], '') AS [副单位],
  ifnull(g.[条码], '') AS [条码], ifnull(g.[品牌], '') AS [品牌], ifnull(g.[分类编号], '') AS [分类], ifnull(g.[商品备注], '') AS [商品备注],
  z.[数量], z.[进价], z.[进价] AS [单价], z.[数量] * z.[进价] AS [金额], z.[帐备注] AS [备注],
  ifnull((SELECT sum(i.[数量]) FROM [device_Zhang_In] i JOIN [入库票] p ON p.[入库票ID] = i.[入库票ID]
    WHERE p.[订单票ID] = z.[订单票ID] AND i.[商品ID] = z.[商品ID]), 0) AS [已入库],
  z.[数量] - ifnull((SELECT sum(i.[数量]) FROM [device_Zhang_In] i JOIN [入库票] p ON p.[入库票ID] = i.[入库票ID]
    WHERE p.[订单票ID] = z.[订单票ID] AND i.[商品ID] = z.[商品ID]), 0) AS [未入库]
FROM [Zhang_In_Order] z JOIN [采购订单查询] o ON o.[订单票ID] = z.[订单票ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID];
GO
-- the goods' further barcodes when several barcodes a goods are enabled (系统设置 启用多条码功能; db_GoodsBarCode).
CREATE TABLE [商品条码] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [商品ID] INTEGER DEFAULT 0,
  [条码] TEXT COLLATE NOCASE DEFAULT ''
);
GO
-- the bill state under the name the draft check (Biz_Common.Select_PiaoInOutTo_有草稿) reads it by: state is 票状态.
ALTER TABLE [入库票] ADD COLUMN [state] TEXT GENERATED ALWAYS AS ([票状态]) VIRTUAL;
GO
ALTER TABLE [piao_out] ADD COLUMN [state] TEXT GENERATED ALWAYS AS ([票状态]) VIRTUAL;
GO
ALTER TABLE [T_Piao_To] ADD COLUMN [state] TEXT GENERATED ALWAYS AS ([票状态]) VIRTUAL;
GO
-- the receipt columns the purchase filter and the amount check read: in_flag (0 or 1: a purchase receipt; every
-- receipt here is one) and 金额 (the receipt's amount, 入库金额).
ALTER TABLE [入库票] ADD COLUMN [in_flag] INTEGER DEFAULT 0;
GO
ALTER TABLE [入库票] ADD COLUMN [金额] DECIMAL(18,4) GENERATED ALWAYS AS ([入库金额]) VIRTUAL;
GO
-- the split/merge bills under the name db_Piao_Change's queries read them by (票ID is 转换票ID).
CREATE VIEW [Piao_票] AS SELECT t.*, t.[转换票ID] AS [票ID] FROM [Piao_票转换] t;
GO
-- the purchase orders with no lines (the data check's empty-bill count, db_Piao_In_Order.Select_空票).
CREATE VIEW [V_订单票结算NULL] AS
SELECT o.* FROM [t_Piao_In_Order] o WHERE NOT EXISTS (SELECT 1 FROM [Zhang_In_Order] z WHERE z.[订单票ID] = o.[订单票ID]);
GO
-- the balances the data check (Frm_CheckData) reads off each customer and supplier, under its names: the
-- balance (应收余额 / 应付余额, 预收余额 / 预付余额) and the opening amounts it passes on as such (授信额度, 订单金额,
-- 预收金额 of a customer; 付款金额, 订单金额, 预付金额 of a supplier).
ALTER TABLE [Customer（顾客资料表）] ADD COLUMN [应收余额] DECIMAL(18,4) GENERATED ALWAYS AS ([应收额]) VIRTUAL;
GO
ALTER TABLE [Customer（顾客资料表）] ADD COLUMN [预收余额] DECIMAL(18,4) GENERATED ALWAYS AS ([预收款]) VIRTUAL;
GO
ALTER TABLE [Customer（顾客资料表）] ADD COLUMN [授信额度] DECIMAL(18,4) GENERATED ALWAYS AS ([期初应收额]) VIRTUAL;
GO
ALTER TABLE [Customer（顾客资料表）] ADD COLUMN [订单金额] DECIMAL(18,4) GENERATED ALWAYS AS ([期初欠款额]) VIRTUAL;
GO
ALTER TABLE [Customer（顾客资料表）] ADD COLUMN [预收金额] DECIMAL(18,4) GENERATED ALWAYS AS ([期初预收额]) VIRTUAL;
GO
ALTER TABLE [供应商资料] ADD COLUMN [应付余额] DECIMAL(18,4) GENERATED ALWAYS AS ([应付额]) VIRTUAL;
GO
ALTER TABLE [供应商资料] ADD COLUMN [预付余额] DECIMAL(18,4) GENERATED ALWAYS AS ([预付款]) VIRTUAL;
GO
ALTER TABLE [供应商资料] ADD COLUMN [付款金额] DECIMAL(18,4) GENERATED ALWAYS AS ([期初应付额]) VIRTUAL;
GO
ALTER TABLE [供应商资料] ADD COLUMN [订单金额] DECIMAL(18,4) GENERATED ALWAYS AS ([期初欠款额]) VIRTUAL;
GO
ALTER TABLE [供应商资料] ADD COLUMN [预付金额] DECIMAL(18,4) GENERATED ALWAYS AS ([期初预付额]) VIRTUAL;
GO
-- the customer and supplier ledgers the data check's queries (db_YingSF_rec) read under another product's names
-- (AR_Debtors and AP_Creditors are the views above). The recount comes from the bills and the payment records, not from the
-- balances it is checked against: what each audited bill still owes (Check_应收_By票 / Check_应付_By票), and the
-- prepayment moved by the records (Check_预收 / Check_预付): a record without bills is paid in or back, a payment with
-- the prepayment (付款方式 预收款 / 预付款) draws on it; a red-reversed record counts nothing.
CREATE VIEW [AR_WhseCustomer] AS
SELECT p.[顾客ID], p.[欠款额] AS [应收金额] FROM [piao_out] p WHERE p.[票状态] = '已审核';
GO
CREATE VIEW [GLCustomer] AS
SELECT c.[顾客ID], ifnull((SELECT sum(CASE WHEN y.[付款方式] LIKE '%预收%' THEN -y.[金额]
     WHEN NOT EXISTS (SELECT 1 FROM [YingSF_rec_detail] d WHERE d.[付款记录ID] = y.[付款记录ID]) THEN y.[金额] ELSE 0 END)
   FROM [ysView] y WHERE y.[单位ID] = c.[顾客ID] AND y.[收款或付款] = '收款' AND ifnull(y.[已红冲], 0) = 0), 0) AS [已用预收额],
  c.[预收款] AS [可用预收额] FROM [Customer（顾客资料表）] c;
GO
CREATE VIEW [AP_WhseSupplier] AS
SELECT p.[供应商ID], p.[欠款额] AS [应付金额] FROM [入库票] p WHERE p.[票状态] = '已审核';
GO
CREATE VIEW [GLSupplier] AS
SELECT s.[供应商ID], ifnull((SELECT sum(CASE WHEN y.[付款方式] LIKE '%预付%' THEN -y.[金额]
     WHEN NOT EXISTS (SELECT 1 FROM [YingSF_rec_detail] d WHERE d.[付款记录ID] = y.[付款记录ID]) THEN y.[金额] ELSE 0 END)
   FROM [ysView] y WHERE y.[单位ID] = s.[供应商ID] AND y.[收款或付款] = '付款' AND ifnull(y.[已红冲], 0) = 0), 0) AS [已用预付额],
  s.[预付款] AS [可用预付额] FROM [供应商资料] s;
GO
-- 商品速查 (db_Goods.SelectInfByCond) and 拆分合并 read a goods item's category as 分类: its category code
ALTER TABLE [商品基础档案] ADD COLUMN [分类] TEXT GENERATED ALWAYS AS ([分类编号]) VIRTUAL;
GO
-- 票忙状态列表's 清除忙状态 deletes a terminal's busy bills from TERMBUSY by its number JC: the busy states
CREATE VIEW [TERMBUSY] AS SELECT b.[本机号] AS [JC], b.[功能], b.[打开票ID] FROM [BusyState] b;
GO
CREATE TRIGGER [TERMBUSY_delete] INSTEAD OF DELETE ON [TERMBUSY]
BEGIN DELETE FROM [BusyState] WHERE [本机号] = OLD.[JC]; END;
GO
-- the main page's alert counts (Frm_AllButtons.Ini_初始预警) under the names its conditions read: the purchase
-- orders (状态 '0' while a line is not all taken in, 未入库 > 0 in 采购订单明细查询) by their delivery day (Date); the audited sales bills
-- (status '1' while something is owed), dated (dates, Datex, ShipDate), Datejo the days from today to the bill's date;
-- the stock batches by the day they sold out (SellDate, the warranty alert)
CREATE VIEW [采购订单预警] AS
SELECT o.[订单票ID], '0' AS [ignore], CASE WHEN EXISTS (SELECT 1 FROM [采购订单明细查询] z WHERE z.[订单票ID] = o.[订单票ID] AND z.[未入库] > 0)
  THEN '0' ELSE '1' END AS [状态], o.[交货日期] AS [Date] FROM [t_Piao_In_Order] o;
GO
CREATE VIEW [出库预警] AS
SELECT p.[销售票ID], CASE WHEN p.[欠款额] > 0 THEN '1' ELSE '0' END AS [status], '0' AS [ignroe], p.[日期] AS [dates],
  p.[日期] AS [Datex], p.[日期] AS [ShipDate], julianday(p.[日期]) - julianday('now', 'localtime') AS [Datejo]
FROM [piao_out] p WHERE p.[票状态] = '已审核';
GO
CREATE VIEW [保修预警] AS SELECT k.[库存ID], k.[销完日期] AS [SellDate], '0' AS [ignoreBaoXiu] FROM [商品库存表] k;
GO
-- the serial numbers under the name the data check's goods query reads (未使用: a serial still in stock).
CREATE VIEW [商品序列号表] AS
SELECT t.*, CASE WHEN t.[状态] IN ('', '未使用', '在库') THEN 1 ELSE 0 END AS [未使用] FROM [序列号表] t;
GO
-- POS goods lookup (db_NowLib.get_商品_综合_在线): each stock row of a goods, or one row with 库存ID 0 when it has
-- none; 二级类Id / 禁用 are the names the POS's query fragment uses for 分类2ID / 已停用
CREATE VIEW [POS商品库存] AS SELECT ifnull(k.[库存ID], 0) AS [库存ID], g.[商品ID], ifnull(k.[仓库ID], 0) AS [仓库ID], g.[条码],
   g.[拼音码], g.[品名], g.[规格], ifnull(k.[进价], g.[默认进价]) AS [进价], g.[单位], ifnull(k.[数量], 0) AS [数量], g.[零售价],
   ifnull(k.[批号], '') AS [批号], g.[品牌], g.[是否特价商品], g.[分类2ID] AS [二级类Id], g.[已停用] AS [禁用], g.[不计算库存]
 FROM [商品基础档案] g LEFT JOIN [商品库存表] k ON k.[商品ID] = g.[商品ID]
GO
-- the goods categories a POS warehouse sells (the POS's fragment "二级类Id in (select 类别ID from P品牌 where P品牌.ID=仓库ID)"):
-- every category, and goods without one (0), at every warehouse
CREATE VIEW [P品牌] AS SELECT l.[仓库ID] AS [ID], c.[分类ID] AS [类别ID] FROM [仓库] l, [商品的分类] c
 UNION SELECT l.[仓库ID], 0 FROM [仓库] l
GO
-- the purchase import matches Excel rows to goods on the matching fields FrmD_选择商品匹配方式 offers, by those names
ALTER TABLE [商品基础档案] ADD COLUMN [商品编码] TEXT GENERATED ALWAYS AS ([条码]) VIRTUAL;
GO
ALTER TABLE [商品基础档案] ADD COLUMN [商品名称] TEXT GENERATED ALWAYS AS ([品名]) VIRTUAL;
GO
ALTER TABLE [商品基础档案] ADD COLUMN [规格型号] TEXT GENERATED ALWAYS AS ([规格]) VIRTUAL;
GO
ALTER TABLE [商品基础档案] ADD COLUMN [生产厂家] TEXT GENERATED ALWAYS AS ([品牌]) VIRTUAL;
GO
-- the employee list (db_Employee.SelectAll, for the salesperson combo boxes) reads the record's audit columns
ALTER TABLE [员工] ADD COLUMN [Create_MachineInfo] TEXT DEFAULT '';
GO
ALTER TABLE [员工] ADD COLUMN [Create_ClientID] TEXT DEFAULT '';
GO
ALTER TABLE [员工] ADD COLUMN [Create_LoginName] TEXT DEFAULT '';
GO
ALTER TABLE [员工] ADD COLUMN [Create_DateTime] DATETIME;
GO
ALTER TABLE [员工] ADD COLUMN [Update_MachineInfo] TEXT DEFAULT '';
GO
ALTER TABLE [员工] ADD COLUMN [Update_ClientID] TEXT DEFAULT '';
GO
ALTER TABLE [员工] ADD COLUMN [Update_LoginName] TEXT DEFAULT '';
GO
ALTER TABLE [员工] ADD COLUMN [Update_DateTime] DATETIME;
GO
-- the stock movements journal (出入库明细) that db_Goods reads: the lines of the receipts (入_账_主 of 入库票) and of the
-- sales tickets (销售帐 of piao_out, quantities negative). 类型: 1 opening stock (入库方式 库存初始化), 11 new-goods receipt
-- (新商品标志), 2 other receipts, 3 sales (codes as db_Goods.check_切换商品重复规则的下拉框 reads 1 and 11); 金额 in, cost out.
CREATE VIEW [出入库明细] AS
SELECT p.[入库票ID] AS [出入库ID], z.[商品ID], p.[仓库ID], p.[日期], z.[数量], z.[金额], z.[批号] AS [入库批次],
  CASE WHEN p.[入库方式] = '库存初始化' THEN 1 WHEN p.[新商品标志] = 1 THEN 11 ELSE 2 END AS [类型]
 FROM [入_账_主] z JOIN [入库票] p ON p.[入库票ID] = z.[入库票ID]
UNION ALL
SELECT p.[销售票ID], z.[商品ID], z.[仓库ID], p.[日期], -z.[数量], -z.[成本金额], z.[批号], 3
 FROM [销售帐] z JOIN [piao_out] p ON p.[销售票ID] = z.[销售票ID];
GO
-- each goods' stock carried from the last period end (the data check's 统计 side, db_Goods.Select_单品进销; the costing
-- method change resets the current period's opening, db_Goods.Update_转换成本核算方式_库存金额).
CREATE TABLE [商品期末来源表] (
  [商品ID] INTEGER PRIMARY KEY,
  [期初库存量] DECIMAL(18,4) DEFAULT 0,
  [期初库存额] DECIMAL(18,4) DEFAULT 0,
  [本期期初数量] DECIMAL(18,4) DEFAULT 0,
  [本期期初金额] DECIMAL(18,4) DEFAULT 0
);
GO
-- stock-in bills and their lines under the names the purchase query (FrmQ_采购查询) reads: 单据号码 the bill
-- (入库票ID; also on the table, where the query looks a bill up by it), 日期 yyyy-MM-dd, 供应商/仓库 the ids,
-- 单位拼音码/名称拼音码 the supplier's and the goods' pinyin code, 单据类型 INP (stock-in) or INR (return), 票状态 a
-- number (0 void, 1 draft, 2 otherwise), 采购金额 the amount
ALTER TABLE [入库票] ADD COLUMN [单据号码] INTEGER GENERATED ALWAYS AS ([入库票ID]) VIRTUAL;
GO
CREATE VIEW [采购单查询] AS
SELECT p.[入库票ID] AS [单据号码], p.[票号], p.[单据号], date(p.[日期]) AS [日期], p.[供应商ID] AS [供应商], p.[供应商ID],
  ifnull(s.[名称], '') AS [供应商名称], ifnull(s.[拼音码], '') AS [单位拼音码], p.[仓库ID] AS [仓库], ifnull(w.[仓库名称], '') AS [仓库名称],
  CASE WHEN p.[入库方式] = '采购退货' THEN 'INR' ELSE 'INP' END AS [单据类型], p.[入库方式],
  CASE WHEN p.[票状态] = '作废' THEN 0 WHEN p.[票状态] = '草稿' THEN 1 ELSE 2 END AS [票状态], p.[票状态] AS [状态],
  ifnull((SELECT sum(z.[数量]) FROM [device_Zhang_In] z WHERE z.[入库票ID] = p.[入库票ID]), 0) AS [采购数量],
  p.[入库金额] AS [采购金额], p.[入库金额] AS [采购总金额], p.[付款额], p.[欠款额], p.[操作员], p.[采购员], p.[备注], p.[评价]
FROM [入库票] p LEFT JOIN [供应商资料] s ON s.[供应商ID] = p.[供应商ID] LEFT JOIN [仓库] w ON w.[仓库ID] = p.[仓库ID]
WHERE ifnull(p.[入库方式], '') NOT IN ('报损', '报溢');
GO
CREATE VIEW [采购明细查询] AS
SELECT z.[入库帐ID], b.[单据号码], b.[票号], b.[日期], b.[供应商], b.[供应商名称], b.[单位拼音码], b.[仓库], b.[仓库名称], b.[单据类型], b.[票状态],
  z.[商品ID], ifnull(g.[拼音码], '') AS [名称拼音码], ifnull(g.[品名], '') AS [品名], ifnull(g.[规格], '') AS [规格], ifnull(g.[单位], '') AS [单位],
  z.[数量], z.[进价], z.[金额], 0 AS [利润], z.[批号], date(z.[有效期]) AS [有效期], z.[序列号], z.[帐备注]
FROM [device_Zhang_In] z JOIN [采购单查询] b ON b.[单据号码] = z.[入库票ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID];
GO
-- the single-item ledger (FrmQ_单品流通表): the stock under the names it sums (Storage, 库存数量), and every
-- movement of a goods (单品流通): stock-in lines of bills that are not drafts (returns and losses stored negative), sales
-- lines of bills that are not drafts, and audited transfers out of and into a warehouse; 商品数量 is positive in, negative out
CREATE VIEW [Storage] AS
SELECT k.*, k.[数量] AS [库存数量] FROM [商品库存表] k;
GO
CREATE VIEW [单品流通] AS
SELECT 1 AS [类别], z.[入库帐ID] AS [明细ID], z.[商品ID], p.[仓库ID], ifnull(w.[仓库名称], '') AS [仓库], date(p.[日期]) AS [日期], p.[时间],
  CASE WHEN ifnull(p.[入库方式], '') = '' THEN '采购入库' ELSE p.[入库方式] END AS [原因], ifnull(s.[名称], '') AS [供应商或顾客],
  z.[数量] AS [商品数量], z.[副数量], z.[进价] AS [成本价], z.[金额] AS [成本金额],
  0 AS [销售价], 0 AS [销售金额], p.[操作员], z.[批号]
FROM [device_Zhang_In] z JOIN [入库票] p ON p.[入库票ID] = z.[入库票ID]
  LEFT JOIN [供应商资料] s ON s.[供应商ID] = p.[供应商ID] LEFT JOIN [仓库] w ON w.[仓库ID] = p.[仓库ID]
WHERE ifnull(p.[票状态], '') <> '草稿'
UNION ALL
SELECT 2, z.[销售帐ID], z.[商品ID], p.[仓库ID], ifnull(w.[仓库名称], ''), date(p.[日期]), p.[时间], p.[销售方式], ifnull(c.[顾客名称], ''),
  -z.[数量], -z.[副数量], z.[进价], z.[成本金额], z.[卖价], z.[销售金额], p.[操作员], z.[批号]
FROM [销售帐] z JOIN [piao_out] p ON p.[销售票ID] = z.[销售票ID]
  LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = p.[顾客ID] LEFT JOIN [仓库] w ON w.[仓库ID] = p.[仓库ID]
WHERE ifnull(p.[票状态], '') <> '草稿'
UNION ALL
SELECT 3, z.[调库帐ID], z.[商品ID], p.[从仓库ID], ifnull(w.[仓库名称], ''), date(p.[日期]), p.[时间], '调出', '',
  -z.[数量], -z.[副数量], z.[进价], z.[金额], 0, 0, p.[操作员], z.[批号]
FROM [T_Inventory_To] z JOIN [T_Piao_To] p ON p.[调库票ID] = z.[调库票ID] LEFT JOIN [仓库] w ON w.[仓库ID] = p.[从仓库ID]
WHERE p.[票状态] = '已审核'
UNION ALL
SELECT 4, z.[调库帐ID], z.[商品ID], p.[到仓库ID], ifnull(w.[仓库名称], ''), date(p.[日期]), p.[时间], '调入', '',
  z.[数量], z.[副数量], z.[进价], z.[金额], 0, 0, p.[操作员], z.[批号]
FROM [T_Inventory_To] z JOIN [T_Piao_To] p ON p.[调库票ID] = z.[调库票ID] LEFT JOIN [仓库] w ON w.[仓库ID] = p.[到仓库ID]
WHERE p.[票状态] = '已审核';
GO
-- sales bills and their lines under the names the sales query (FrmQ_销售查询) reads: tran_id the bill, 日期明细
-- (and 开单日期) yyyy-MM-dd, 客户ID the customer, 拼音码 the customer's (bills) or the goods' (lines) pinyin code,
-- 门店ID/仓库分区ID the warehouse, quantity/amt/cost/profit/disc_amt the figures, 赠品 0 for goods and 2 for a gift;
-- oo类型/隔离标志a/进销标志 the grouping flags of the summary reports (none here: 0, 0, -1)
CREATE VIEW [销售单查询] AS
SELECT p.[销售票ID] AS [tran_id], p.[票号], date(p.[日期]) AS [日期明细], date(p.[日期]) AS [开单日期], p.[顾客ID] AS [客户ID],
  ifnull(c.[顾客名称], '') AS [顾客名称], ifnull(c.[拼音码], '') AS [拼音码], p.[仓库ID] AS [门店ID], ifnull(w.[仓库名称], '') AS [仓库名称],
  p.[票状态], p.[销售方式], p.[操作员], p.[业务员], 0 AS [oo类型], 0 AS [隔离标志a], -1 AS [进销标志],
  ifnull((SELECT sum(z.[数量]) FROM [销售帐] z WHERE z.[销售票ID] = p.[销售票ID]), 0) AS [quantity],
  p.[销售金额] AS [amt], p.[成本金额] AS [cost], p.[利润] AS [profit], p.[优惠额] AS [disc_amt], p.[收款额], p.[欠款额], p.[评价], p.[备注]
FROM [piao_out] p LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = p.[顾客ID] LEFT JOIN [仓库] w ON w.[仓库ID] = p.[仓库ID];
GO
CREATE VIEW [销售明细查询] AS
SELECT z.[销售帐ID], b.[tran_id], b.[票号], b.[日期明细], b.[客户ID], b.[顾客名称], b.[票状态], b.[oo类型], b.[隔离标志a], b.[进销标志],
  z.[仓库ID] AS [仓库分区ID], ifnull(w.[仓库名称], '') AS [仓库名称], z.[商品ID], ifnull(g.[拼音码], '') AS [拼音码], ifnull(g.[条码], '') AS [条码],
  ifnull(g.[品名], '') AS [品名], ifnull(g.[规格], '') AS [规格], ifnull(g.[单位], '') AS [单位], '' AS [颜色], '' AS [尺码], z.[批号], z.[序列号],
  CASE WHEN z.[赠品标志] = 0 THEN 0 ELSE 2 END AS [赠品], z.[数量] AS [quantity], z.[卖价], z.[销售金额] AS [amt], z.[进价] AS [成本单价],
  z.[成本金额] AS [cost], z.[成本金额], z.[利润] AS [利润总额], (z.[折前售价] - z.[卖价]) * z.[数量] AS [disc_amt]
FROM [销售帐] z JOIN [销售单查询] b ON b.[tran_id] = z.[销售票ID]
  LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID] LEFT JOIN [仓库] w ON w.[仓库ID] = z.[仓库ID];
GO
-- 拆分合并 (Frm_拆分合并) lists goods from custom..goods / goodstype / GoodsBrand / GoodstypeTree / unit (the OleDb
-- stand-in drops the database prefix): views over 商品基础档案, 商品的分类, GoodsBili (上下级商品) and 商品库存表.
-- 标识 is '1' for goods that have a lower goods; 转换比例 (text: the list writes its "①箱(1*12瓶" over it) and 下级商品单位 are
-- those of the first one.
-- (the goods view itself is one with the view Goods below: SQLite's names ignore case)
CREATE VIEW [goodstype] AS SELECT t.[分类ID] AS [ID], t.[名称] AS [分类] FROM [商品的分类] t;
GO
CREATE VIEW [GoodstypeTree] AS SELECT t.[分类ID] AS [ID], t.[分类编号] AS [编码] FROM [商品的分类] t;
GO
CREATE VIEW [GoodsBrand] AS SELECT g.[商品ID] AS [ID], g.[品牌] FROM [商品基础档案] g;
GO
CREATE VIEW [unit] AS SELECT b.[下级ID] AS [ID], b.[上级ID] AS [商品ID] FROM [GoodsBili] b
 UNION ALL SELECT b.[上级ID], b.[下级ID] FROM [GoodsBili] b;
GO
-- the split/merge bills (db_Piao_Change.SelectPiao_票信息) and their goods before (changetype 1) and after (2) the
-- change (SelectZhang_转换明细). A line taken out of stock (数量 < 0) is before, one put in is after; a bill that names a
-- goods itself (ChangeGoods) splits it (before) or merges into it (after). A unit split names no goods on the bill: its
-- goods is the one it took out.
CREATE VIEW [vw_Piao_票息录入浏览] AS
SELECT p.[转换票ID] AS [rowID], p.[转换票ID], p.[仓库ID], p.[日期], p.[拆分或合并] AS [类型], ifnull(g.[品名], x.[品名]) AS [品名],
   p.[票号], l.[仓库名称] AS [仓库], p.[操作员], p.[日期] AS [changedate], ifnull(g.[品名], x.[品名]) AS [goodsname],
   ifnull(g.[拼音码], x.[拼音码]) AS [pycode]
 FROM [Piao_票转换] p LEFT JOIN [商品基础档案] g ON g.[商品ID] = p.[商品ID] LEFT JOIN [仓库] l ON l.[仓库ID] = p.[仓库ID]
 LEFT JOIN [商品基础档案] x ON x.[商品ID] = (SELECT z.[商品ID] FROM [Zhang_Change] z WHERE z.[转换票ID] = p.[转换票ID] ORDER BY z.[数量] LIMIT 1);
GO
CREATE VIEW [vw_Zhang_转换明细] AS
SELECT v.[转换票ID] AS [票ID], CASE p.[拆分或合并] WHEN '拆分' THEN 1 ELSE 2 END AS [changetype], v.[changedate], v.[goodsname],
   v.[pycode], g.[规格] AS [原规格], g.[单位] AS [原单位], p.[单价] AS [原批], p.[批号] AS [原批号], abs(p.[数量]) AS [原量],
   ifnull(s.[名称], '') AS [供应商]
 FROM [vw_Piao_票息录入浏览] v JOIN [Piao_票转换] p ON p.[转换票ID] = v.[转换票ID] JOIN [商品基础档案] g ON g.[商品ID] = p.[商品ID]
 LEFT JOIN [供应商资料] s ON s.[供应商ID] = p.[票供应商ID]
UNION ALL
SELECT v.[转换票ID], CASE WHEN z.[数量] < 0 THEN 1 ELSE 2 END, v.[changedate], v.[goodsname], v.[pycode], g.[规格], g.[单位],
   z.[单价], z.[批号], abs(z.[数量]), ifnull(s.[名称], '')
 FROM [vw_Piao_票息录入浏览] v JOIN [Zhang_Change] z ON z.[转换票ID] = v.[转换票ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID]
 LEFT JOIN [供应商资料] s ON s.[供应商ID] = z.[帐供应商ID];
GO
-- the cash book (Frm_FinanceRecord). V_FinanceRecord: each record (FinanceRecord) under the names its lists and
-- conditions read: 日期 the day (yyyy-MM-dd), 资产分类 the account, 归口部门 the account's kind, 业务类型/经营分类 the
-- business category ('流转' for a transfer between accounts, 经营分类ID -2), 资产状态 '作废' or '正常', 笔数 the record
-- (one 笔 a record), 总额 its amount, 序号22 its number (a transfer's two records follow each other), 条码 the transfer
-- mark with the account or the category, 票据序列号 the payment record (or the transfer mark).
CREATE VIEW [V_FinanceRecord] AS
SELECT f.[费用记录ID], f.[资产分类ID], f.[经营分类ID], date(f.[日期]) AS [日期], f.[收入或支出], f.[金额], f.[余额], f.[经办人],
   f.[操作员], f.[已作废], f.[备注], f.[自动记录], f.[付款记录ID], ifnull(z.[名称], '') AS [资产分类], ifnull(z.[资产类别], '') AS [归口部门],
   CASE WHEN f.[经营分类ID] = -2 THEN '流转' ELSE ifnull(j.[名称], '') END AS [经营分类],
   CASE WHEN f.[经营分类ID] = -2 THEN '流转' ELSE ifnull(j.[名称], '') END AS [业务类型],
   CASE WHEN f.[已作废] <> 0 THEN '作废' ELSE '正常' END AS [资产状态],
   f.[费用记录ID] AS [笔数], f.[金额] AS [总额], f.[费用记录ID] AS [序号22],
   CASE WHEN f.[经营分类ID] = -2 THEN '流转:' || ifnull(z.[名称], '') ELSE ifnull(j.[名称], '') END AS [条码],
   CASE WHEN f.[经营分类ID] = -2 THEN '流转' ELSE '' END || f.[付款记录ID] AS [票据序列号]
 FROM [FinanceRecord] f LEFT JOIN [Finance_ZiChan] z ON z.[资产分类ID] = f.[资产分类ID]
 LEFT JOIN [Finance_JingYing] j ON j.[经营分类ID] = f.[经营分类ID];
GO
-- the named parameters of the cash book's trees (MagicQuery.GetParameterValue / Query read [参数_name]):
-- 资产类别 the total of the cash-flow accounts in use, 周转信息 those accounts, 其他资产 the total of the accounts outside
-- the cash flow, 经营新业务类型 / 经营老业务类型 the business categories in use / stopped.
CREATE VIEW [参数_资产类别] AS
SELECT '账户资产' AS [名称], ifnull(sum([金额]), 0) AS [金额] FROM [Finance_ZiChan] WHERE [停用] = 0 AND [是否为现金流] <> 0;
GO
CREATE VIEW [参数_周转信息] AS
SELECT * FROM [Finance_ZiChan] WHERE [停用] = 0 AND [是否为现金流] <> 0 ORDER BY [资产分类ID];
GO
CREATE VIEW [参数_其他资产] AS
SELECT '其他资产' AS [名称], ifnull(sum([金额]), 0) AS [金额] FROM [Finance_ZiChan] WHERE [停用] = 0 AND [是否为现金流] = 0;
GO
CREATE VIEW [参数_经营新业务类型] AS
SELECT * FROM [Finance_JingYing] WHERE [已停用] = 0 ORDER BY [序号], [经营分类ID];
GO
CREATE VIEW [参数_经营老业务类型] AS
SELECT * FROM [Finance_JingYing] WHERE [已停用] <> 0 ORDER BY [序号], [经营分类ID];
GO
-- the cash book's rights 财务管理/作废 (void a record) and 经营项目/编辑 (edit the income/expense categories), IDs 612
-- and 613 under 费用登记 in Config/RightMng.xml, held by role 1 (the administrator).
INSERT INTO [RoleRight] ([RoleID], [权限ID]) VALUES ('1', 612), ('1', 613);
GO
-- the goods list (Frm_Goods, db_Goods.GetAllData) reads its goods as the view Goods: 商品基础档案 under the names its
-- SQL and grid use (id/goodsID 商品ID, 货品类型 分类编号, 是否特价 是否特价商品, 是否停用 已停用, 规格型号 规格, 价格 零售价,
-- 简要信息 商品备注), with the category name and the stock on hand; 等级 and 营养价值 (price-tag fields) this data has not: empty.
-- Other given SQL reads Goods by 商品ID, 分类ID (db_GoodsType.return_商品的分类名称), 名称 and 商品编号: there too.
CREATE VIEW [Goods] AS
SELECT g.[商品ID] AS [id], g.[商品ID] AS [goodsID], g.[商品ID], t.[分类ID], g.[分类编号] AS [货品类型], t.[名称] AS [分类名称],
  g.[品名], g.[品名] AS [名称], g.[商家编码] AS [商品编号], g.[拼音码],
  g.[条码], g.[商家编码], g.[规格] AS [规格型号], g.[单位], g.[零售价] AS [价格], g.[特价], g.[是否特价商品] AS [是否特价],
  g.[默认进价], g.[预警下限], (SELECT IFNULL(SUM(k.[数量]), 0) FROM [商品库存表] k WHERE k.[商品ID] = g.[商品ID]) AS [库存数量],
  '' AS [等级], '' AS [营养价值], g.[积分金额], g.[品牌], g.[已停用] AS [是否停用], g.[商品备注] AS [简要信息],
  g.[规格], g.[零售价], g.[已停用], g.[商品备注], g.[分类编号], g.[商品ID] AS [品牌ID],
  CASE WHEN EXISTS (SELECT 1 FROM [GoodsBili] b WHERE b.[上级ID] = g.[商品ID]) THEN '1' ELSE '' END AS [标识],
  CAST(ifnull((SELECT b.[拆分比例] FROM [GoodsBili] b WHERE b.[上级ID] = g.[商品ID] LIMIT 1), 0) AS TEXT) AS [转换比例],
  ifnull((SELECT x.[单位] FROM [GoodsBili] b JOIN [商品基础档案] x ON x.[商品ID] = b.[下级ID] WHERE b.[上级ID] = g.[商品ID] LIMIT 1), '') AS [下级商品单位]
 FROM [商品基础档案] g LEFT JOIN [商品的分类] t ON t.[分类编号] = g.[分类编号];
GO
-- the employee list (FrmI_员工管理, db_Employee.SelectEmployeeData) reads its employees as 员工资料: 员工 with 工号/编号
-- (员工ID) and 员工姓名 (姓名), the roles of the employee's department (be_EmployeeDepartment: 业务员, 采购员, 仓管员 as
-- 库管员; no department row: none) and 类型/员工类型, the employee's first role by its rights.
CREATE VIEW [员工资料] AS
SELECT e.*, e.[员工ID] AS [工号], e.[员工ID] AS [编号], e.[姓名] AS [员工姓名],
  IFNULL(d.[业务员], 0) AS [业务员], IFNULL(d.[采购员], 0) AS [采购员], IFNULL(d.[仓管员], 0) AS [库管员],
  CASE WHEN e.[采购管理权] = 1 THEN '采购员' WHEN e.[销售管理权] = 1 THEN '业务员' WHEN e.[库存管理权] = 1 THEN '库管员' ELSE '' END AS [类型],
  CASE WHEN e.[采购管理权] = 1 THEN '采购员' WHEN e.[销售管理权] = 1 THEN '业务员' WHEN e.[库存管理权] = 1 THEN '库管员' ELSE '' END AS [员工类型]
 FROM [员工] e LEFT JOIN [be_EmployeeDepartment] d ON d.[名称] = e.[部门];
GO
-- the stock-in bill list (Frm_InLib) reads the stock-in bills (入库票) as Erp_piao_in: Bill_功能名 is the bill's
-- 入库方式, a bill counts as booked in (Bill_是否入库) once it left the unaudited state (its 票状态 is no longer the
-- empty one it is saved with), Bill_开单日期 is its day; its supplier's and warehouse's names come along.
CREATE VIEW [Erp_piao_in] AS
SELECT p.*, p.[入库票ID] AS [ID], p.[入库方式] AS [Bill_功能名], 0 AS [Bill_是否删除],
  CASE WHEN ifnull(p.[票状态], '') = '' THEN 0 ELSE 1 END AS [Bill_是否入库], date(p.[日期]) AS [Bill_开单日期],
  p.[仓库ID] AS [Bill_仓库ID], ifnull(s.[名称], '') AS [Bill_供应商], ifnull(w.[仓库名称], '') AS [Bill_仓库]
FROM [入库票] p LEFT JOIN [供应商资料] s ON s.[供应商ID] = p.[供应商ID] LEFT JOIN [仓库] w ON w.[仓库ID] = p.[仓库ID];
GO
-- the sales bills under the names the sales-bill list (Stock.Frm_OutLib) reads: ID (销售票ID), StateID (4 audited,
-- 1 draft), FK_Function (the bill's 销售方式, the menu's function), FK_User (the operator's ID), CreateTime (the bill's
-- date), FK_WHERE (the customer: where the goods go), NUM_TOTAL (quantity), NUM_KIND (lines), MONEY_SALE (amount),
-- with the customer's name and the payment note (首付说明) its grids show.
CREATE VIEW [o_Piao_Out] AS
SELECT p.*, p.[销售票ID] AS [ID], CASE WHEN p.[票状态] = '已审核' THEN 4 ELSE 1 END AS [StateID], p.[销售方式] AS [FK_Function],
  ifnull((SELECT o.[操作员ID] FROM [YPI_Operator] o WHERE o.[姓名] = p.[操作员]), 0) AS [FK_User], p.[日期] AS [CreateTime],
  ifnull(c.[顾客名称], '') AS [FK_WHERE], ifnull(c.[顾客名称], '') AS [顾客名称],
  ifnull((SELECT sum(z.[数量]) FROM [销售帐] z WHERE z.[销售票ID] = p.[销售票ID]), 0) AS [NUM_TOTAL],
  p.[品种数] AS [NUM_KIND], p.[销售金额] AS [MONEY_SALE], p.[付款说明] AS [首付说明]
FROM [piao_out] p LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = p.[顾客ID];
GO
-- the purchase-sales-stock summary (FrmQ_进销存统计): each movement of the goods (单品流通) as in (进数量/进金额:
-- stock-in, transfer in) or out (出数量/出金额: sales, transfers out, returns, loss), quantities positive, amounts at cost
-- (a stock-in line's amount is negative when it goes out, a sale's cost positive)
CREATE VIEW [进销存统计] AS
SELECT [日期], [仓库ID], [仓库], [商品ID],
  CASE WHEN [商品数量] > 0 THEN [商品数量] ELSE 0 END AS [进数量], CASE WHEN [商品数量] > 0 THEN [成本金额] ELSE 0 END AS [进金额],
  CASE WHEN [商品数量] < 0 THEN -[商品数量] ELSE 0 END AS [出数量], CASE WHEN [商品数量] < 0 THEN abs([成本金额]) ELSE 0 END AS [出金额]
FROM [单品流通];
GO
-- 分批盘点 reads the warehouses as o_Lib (_ID_, _Value_, _Image_; no operator is tied to a warehouse here) and the
-- batches of a count as o_盘点批 (_盘点ID_).
CREATE VIEW [o_Lib] AS
SELECT l.[仓库ID] AS [_ID_], l.[仓库名称] AS [_Value_], l.[图片编号] AS [_Image_], NULL AS [_操作员ID_], l.* FROM [仓库] l;
GO
CREATE VIEW [o_盘点批] AS
SELECT t.*, t.[盘点ID] AS [_盘点ID_], t.[仓库ID] AS [库Id] FROM [tb_PanDianPi] t;
GO
-- 分批盘点's 修正库存 reads the stock rows as NowLib (Book_ID = goods, LibID = warehouse, KuWei = supplier, PiCi = batch number).
CREATE VIEW [NowLib] AS
SELECT s.*, s.[商品ID] AS [Book_ID], s.[仓库ID] AS [LibID], s.[供应商ID] AS [KuWei], s.[批号] AS [PiCi] FROM [商品库存表] s;
GO
-- the count lines with the count and warehouse of their batch (分批盘点's sums by batch, count and warehouse).
CREATE VIEW [盘点明细_批] AS
SELECT d.*, p.[盘点ID], p.[仓库ID] FROM [盘点明细] d LEFT JOIN [tb_PanDianPi] p ON p.[盘点批ID] = d.[盘点批ID];
GO
-- 分批盘点's summary page: the batches of a count with their warehouse (lib_barCode, 仓库), count (os_LibId) and
-- whether a line differs (chr_isHaveDifferent 'True'/'False'); its all-lines page: the count lines with the goods.
CREATE VIEW [o_PanDian] AS
SELECT t.*, t.[仓库ID] AS [lib_barCode], t.[盘点ID] AS [os_LibId], l.[仓库名称] AS [仓库],
   CASE WHEN EXISTS (SELECT 1 FROM [盘点明细] d WHERE d.[盘点批ID] = t.[盘点批ID] AND d.[差异数量] <> 0) THEN 'True' ELSE 'False' END AS [chr_isHaveDifferent]
FROM [tb_PanDianPi] t LEFT JOIN [仓库] l ON l.[仓库ID] = t.[仓库ID];
GO
CREATE VIEW [v_盘点明细全部] AS
SELECT d.[盘点明细ID], d.[盘点批ID], p.[盘点ID] AS [盘点Id], p.[仓库ID] AS [库Id], d.[商品ID] AS [配件Id], g.[条码] AS [配件编号],
   g.[默认进价] AS [单价], g.[品名] AS [配件名称], g.[规格], g.[单位], d.[批号] AS [货位], d.[盘点数量] AS [盘点数], g.[商品备注] AS [备注],
   d.[库存数量], d.[差异数量], d.[操作员] AS [盘点日期]
FROM [盘点明细] d LEFT JOIN [tb_PanDianPi] p ON p.[盘点批ID] = d.[盘点批ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = d.[商品ID];
GO
-- 分批盘点's summary page lists the warehouses as os_Lib (lsh_序列号 = 仓库ID, lsh_名称 = 仓库名称).
CREATE VIEW [os_Lib] AS
SELECT l.*, l.[仓库ID] AS [lsh_序列号], l.[仓库名称] AS [lsh_名称] FROM [仓库] l;
GO
-- the payable ledger FrmQ_往来记录_应付 (Finance.V_往来记录_应付; the OleDb stand-in drops the schema prefix): one row
-- for each audited stock-in bill of a supplier (what it owes) and one for each payment to a supplier (ysView, 付款), under
-- the names the form reads; 日期 is the day alone, as the form compares it with 'yyyy-MM-dd'. A payment's 单据编码 is its
-- 付款记录ID; it is 已作废 once voided (已红冲 = 1).
CREATE VIEW [V_往来记录_应付] AS
SELECT p.[入库票ID] AS [入库票ID_票], p.[供应商ID] AS [供应商ID_票], p.[日期] AS [日期_排列], p.[票号] AS [票号_票], s.[名称] AS [供应商名称],
  p.[入库金额] AS [采购金额], p.[欠款额] AS [欠款额_票], p.[操作员] AS [操作员_票], '采购票' AS [收付款],
  '' AS [付款对象_单], '' AS [付款单号_单], '' AS [付款方式_单], NULL AS [付款额_单], NULL AS [优惠额_单], '' AS [付款人_单], '' AS [收款人_单],
  '' AS [操作员_单], '' AS [备注_单], NULL AS [付款记录ID], '' AS [来源], '' AS [记录类型],
  date(p.[日期]) AS [日期], p.[供应商ID], '已审核' AS [状态], 1 AS [是否显示], '应付' AS [类型串], '应付' AS [往来类型], '采购票' AS [票类型],
  p.[入库票ID] AS [票ID], p.[票号], p.[票号] AS [应付编码], '' AS [单据编码], '' AS [收款或付款], '' AS [说明], p.[备注],
  0 AS [期初应付], p.[入库金额] AS [本期应付], 0 AS [本期付款], p.[入库金额] AS [期末应付]
FROM [入库票] p LEFT JOIN [供应商资料] s ON s.[供应商ID] = p.[供应商ID] WHERE p.[票状态] = '已审核'
UNION ALL
SELECT NULL, NULL, y.[日期], '', s.[名称], NULL, NULL, '', '付款',
  s.[名称], y.[单据号], y.[付款方式], y.[金额], y.[优惠额], y.[付款人], y.[收款人], y.[操作员], y.[备注], y.[付款记录ID], y.[来源], y.[来源],
  date(y.[日期]), y.[单位ID], CASE WHEN y.[已红冲] = 1 THEN '已作废' ELSE '已审核' END, 1, '付款', '付款', 'PayBook',
  NULL, y.[单据号], '', CAST(y.[付款记录ID] AS TEXT), '付款', '', y.[备注],
  0, 0, CASE WHEN y.[已红冲] = 1 THEN 0 ELSE y.[金额] END, CASE WHEN y.[已红冲] = 1 THEN 0 ELSE -(y.[金额] + y.[优惠额]) END
FROM [ysView] y LEFT JOIN [供应商资料] s ON s.[供应商ID] = y.[单位ID] WHERE y.[收款或付款] = '付款';
GO
-- the stock-in bills with the payment records that paid them (db_YingSF_rec.Select_In票号By付款记录ID)
CREATE VIEW [CaiGouPiao] AS
SELECT p.*, d.[付款记录ID] FROM [入库票] p JOIN [YingSF_rec_detail] d ON d.[关联票ID] = p.[入库票ID]
  JOIN [ysView] y ON y.[付款记录ID] = d.[付款记录ID] AND y.[收款或付款] = '付款';
GO
-- the payment record a bill line belongs to, as 付款记录.KillRecord_* select the lines (App_sid)
ALTER TABLE [YingSF_rec_detail] ADD COLUMN [App_sid] INTEGER GENERATED ALWAYS AS ([付款记录ID]) VIRTUAL;
GO
-- sales orders (订单票表) and their lines (订单明细表) under the names the sales-order query (FrmQ_销售订单查询)
-- reads: 录入日期 the day, 助记符 the customer's (orders) or the goods' (lines) pinyin code, 仓库ID the order's forced
-- store, 已销售/未出库 what the sales bills made from the order (piao_out.订单票ID) have sold of each goods, 实结金额
-- what those bills (not drafts) came to after their discount, 折扣金额 a line's discount off the list price (折扣 the rate)
CREATE VIEW [销售订单查询] AS
SELECT o.[订单票ID], o.[订单票ID] AS [id], o.[票号], o.[单据号], o.[顾客ID], ifnull(c.[顾客名称], '') AS [顾客名称], ifnull(c.[拼音码], '') AS [助记符],
  ifnull(c.[所属区域], '') AS [顾客所属区域], ifnull(c.[联系人], '') AS [联系人], ifnull(t.[类型名称], '') AS [顾客类型],
  ifnull(c.[顾客地址], '') AS [顾客地址], ifnull(c.[联系电话], '') AS [联系电话], ifnull(c.[联系方式2], '') AS [联系电话2],
  ifnull(c.[分类编号], '') AS [顾客分类], date(o.[录入日期]) AS [录入日期], date(o.[交货日期]) AS [交货日期], o.[品种数],
  o.[订单金额], o.[经办人] AS [业务员], o.[操作员], o.[强制仓库ID] AS [仓库ID], ifnull(w.[仓库名称], '') AS [仓库名称],
  o.[备注], o.[状态], ifnull((SELECT sum(p.[销售金额] - p.[优惠额]) FROM [piao_out] p
    WHERE p.[订单票ID] = o.[订单票ID] AND ifnull(p.[票状态], '') <> '草稿'), 0) AS [实结金额]
FROM [订单票表] o LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = o.[顾客ID]
  LEFT JOIN [顾客类型表] t ON t.[顾客类型ID] = c.[顾客类型ID] LEFT JOIN [仓库] w ON w.[仓库ID] = o.[强制仓库ID];
GO
CREATE VIEW [销售订单明细查询] AS
SELECT z.[订单帐ID], o.[订单票ID], o.[票号], o.[单据号], o.[顾客ID], o.[顾客名称], o.[顾客所属区域], o.[联系电话], o.[联系电话2],
  o.[顾客类型], o.[顾客分类], o.[顾客地址], o.[录入日期], o.[交货日期], o.[业务员], o.[操作员], o.[仓库ID], o.[仓库名称], o.[状态],
  o.[备注], z.[商品ID], ifnull(g.[拼音码], '') AS [助记符], ifnull(g.[品名], '') AS [品名], ifnull(g.[规格], '') AS [规格],
  ifnull(g.[单位], '') AS [单位], ifnull(g.[条码], '') AS [条码], ifnull(g.[品牌], '') AS [品牌], ifnull(g.[商品备注], '') AS [商品备注],
  ifnull(g.[条码], '') AS [商家编码], '' AS [有效期], z.[数量], z.[售价], z.[数量] * z.[售价] AS [金额], z.[帐备注],
  CASE WHEN z.[折扣] > 0 THEN round(z.[数量] * z.[售价] / z.[折扣] - z.[数量] * z.[售价], 2) ELSE 0 END AS [折扣金额],
  ifnull((SELECT sum(s.[数量]) FROM [销售帐] s JOIN [piao_out] p ON p.[销售票ID] = s.[销售票ID]
    WHERE p.[订单票ID] = z.[订单票ID] AND s.[商品ID] = z.[商品ID]), 0) AS [已销售],
  z.[数量] - ifnull((SELECT sum(s.[数量]) FROM [销售帐] s JOIN [piao_out] p ON p.[销售票ID] = s.[销售票ID]
    WHERE p.[订单票ID] = z.[订单票ID] AND s.[商品ID] = z.[商品ID]), 0) AS [未出库]
FROM [订单明细表] z JOIN [销售订单查询] o ON o.[订单票ID] = z.[订单票ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID];
GO
-- the daily/monthly business report (FrmQ_日报表). 日报进销存: each bill line (stock-in, sale, transfer out and in)
-- under the names the report's conditions read (业务日期 the day, 单据状态 the bill state: a draft '草稿', a
-- void '作废', any other bill '已审核' (an audited stock-in keeps no state text here); 前后台标识 '后台': no front-desk flag), with its figures (purchase, purchase return, loss/overflow (+ overflow, - loss), transfer
-- (- out of a warehouse, + into one), sales, sales return, cost, profit; 调整成本/额外成本 none here); 日报库存值: each
-- movement of the stock (单品流通) at its cost, + in, - out, whose running sum is the stock value.
CREATE VIEW [日报进销存] AS
SELECT date(p.[日期]) AS [业务日期], CASE WHEN p.[票状态] IN ('草稿', '作废') THEN p.[票状态] ELSE '已审核' END AS [单据状态], '后台' AS [前后台标识], p.[仓库ID], ifnull(w.[仓库名称], '') AS [仓库名称],
  z.[商品ID], ifnull(g.[品名], '') AS [品名],
  CASE WHEN ifnull(p.[入库方式], '') NOT IN ('采购退货', '报损', '报溢', '盘盈', '盘亏', '库存初始化') AND z.[金额] >= 0 THEN z.[金额] ELSE 0 END AS [采购金额],
  CASE WHEN p.[入库方式] = '采购退货' OR (ifnull(p.[入库方式], '') NOT IN ('报损', '报溢', '盘盈', '盘亏', '库存初始化') AND z.[金额] < 0) THEN abs(z.[金额]) ELSE 0 END AS [采购退货],
  CASE WHEN p.[入库方式] IN ('报溢', '盘盈') THEN abs(z.[金额]) WHEN p.[入库方式] IN ('报损', '盘亏') THEN -abs(z.[金额]) ELSE 0 END AS [报损报溢],
  0 AS [调库金额], 0 AS [销售金额], 0 AS [销售退货], 0 AS [成本金额], 0 AS [利润], 0 AS [调整成本], 0 AS [店铺销售成本], 0 AS [额外成本]
FROM [device_Zhang_In] z JOIN [入库票] p ON p.[入库票ID] = z.[入库票ID]
  LEFT JOIN [仓库] w ON w.[仓库ID] = p.[仓库ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID]
UNION ALL
SELECT date(p.[日期]), CASE WHEN p.[票状态] IN ('草稿', '作废') THEN p.[票状态] ELSE '已审核' END, '后台', p.[仓库ID], ifnull(w.[仓库名称], ''), z.[商品ID], ifnull(g.[品名], ''), 0, 0, 0, 0,
  CASE WHEN z.[销售金额] >= 0 THEN z.[销售金额] ELSE 0 END, CASE WHEN z.[销售金额] < 0 THEN -z.[销售金额] ELSE 0 END,
  z.[成本金额], z.[利润], 0, z.[成本金额], 0
FROM [销售帐] z JOIN [piao_out] p ON p.[销售票ID] = z.[销售票ID]
  LEFT JOIN [仓库] w ON w.[仓库ID] = p.[仓库ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID]
UNION ALL
SELECT date(p.[日期]), CASE WHEN p.[票状态] IN ('草稿', '作废') THEN p.[票状态] ELSE '已审核' END, '后台', p.[从仓库ID], ifnull(w.[仓库名称], ''), z.[商品ID], ifnull(g.[品名], ''), 0, 0, 0,
  -z.[金额], 0, 0, 0, 0, 0, 0, 0
FROM [T_Inventory_To] z JOIN [T_Piao_To] p ON p.[调库票ID] = z.[调库票ID]
  LEFT JOIN [仓库] w ON w.[仓库ID] = p.[从仓库ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID]
UNION ALL
SELECT date(p.[日期]), CASE WHEN p.[票状态] IN ('草稿', '作废') THEN p.[票状态] ELSE '已审核' END, '后台', p.[到仓库ID], ifnull(w.[仓库名称], ''), z.[商品ID], ifnull(g.[品名], ''), 0, 0, 0,
  z.[金额], 0, 0, 0, 0, 0, 0, 0
FROM [T_Inventory_To] z JOIN [T_Piao_To] p ON p.[调库票ID] = z.[调库票ID]
  LEFT JOIN [仓库] w ON w.[仓库ID] = p.[到仓库ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID];
GO
CREATE VIEW [日报库存值] AS
SELECT [日期], [仓库ID], [商品ID], CASE WHEN [商品数量] < 0 THEN -abs([成本金额]) ELSE abs([成本金额]) END AS [金额] FROM [单品流通];
GO
-- 日报利润明细: each bill's share of the month's net profit (日报表's net-profit tab and its month report): a sale
-- (sales, receivable, received, gross profit, returns, printed), a purchase (purchase total, purchase discount), a
-- loss or overflow bill (loss less overflow at cost), an expense recorded by hand in the cash book (其他费用: its
-- category's 支出, entered as a negative amount); 日期时间
-- and [DateTime] the bill's time, as the report's two conditions name it. Drafts stay out.
CREATE VIEW [日报利润明细] AS
SELECT datetime(p.[日期]) AS [日期时间], datetime(p.[日期]) AS [DateTime], p.[仓库ID], ifnull(w.[仓库名称], '') AS [仓库名称],
  0 AS [简单进货总价], p.[销售金额] AS [简单销售总价], p.[销售金额] AS [应收金额], p.[收款额] AS [实收金额], p.[利润] AS [销售毛利],
  p.[成本金额] AS [销售成本], CASE WHEN p.[销售金额] < 0 THEN -p.[销售金额] ELSE 0 END AS [销售退货], 0 AS [其他费用],
  0 AS [报溢报损成本], 0 AS [采购不计库存成本], 0 AS [采购优惠], CASE WHEN p.[打印次数] > 0 THEN 1 ELSE 0 END AS [已打印]
FROM [piao_out] p LEFT JOIN [仓库] w ON w.[仓库ID] = p.[仓库ID] WHERE ifnull(p.[票状态], '') <> '草稿'
UNION ALL
SELECT datetime(p.[日期]), datetime(p.[日期]), p.[仓库ID], ifnull(w.[仓库名称], ''),
  CASE WHEN ifnull(p.[入库方式], '') NOT IN ('报损', '报溢', '盘盈', '盘亏', '库存初始化') THEN p.[入库金额] ELSE 0 END, 0, 0, 0, 0, 0, 0, 0,
  CASE WHEN p.[入库方式] IN ('报损', '盘亏') THEN abs(p.[入库金额]) WHEN p.[入库方式] IN ('报溢', '盘盈') THEN -abs(p.[入库金额]) ELSE 0 END,
  0, CASE WHEN ifnull(p.[入库方式], '') NOT IN ('报损', '报溢', '盘盈', '盘亏', '库存初始化') THEN p.[优惠额] ELSE 0 END, 0
FROM [入库票] p LEFT JOIN [仓库] w ON w.[仓库ID] = p.[仓库ID] WHERE ifnull(p.[票状态], '') <> '草稿'
UNION ALL
SELECT datetime(f.[日期]), datetime(f.[日期]), 0, '', 0, 0, 0, 0, 0, 0, 0, -f.[金额], 0, 0, 0, 0
FROM [FinanceRecord] f WHERE (f.[收入或支出] = '支出' OR f.[金额] < 0) AND f.[已作废] = 0 AND f.[自动记录] = 0 AND f.[经营分类ID] <> -2;
GO
-- the collections of the business report by day and by month (the report's query files Query/qry_收支_by_date.sql
-- and qry_收支_by_month.sql, shipped as views of the same name): each operator's receipts (ysView 收款, or a payment
-- record whose money came into an account, FinanceRecord 金额 > 0; not voided) by
-- payment method (会员折扣 the discounts given, 扣其它 the other methods, 积点 none here), 上账X the part of it booked to an
-- account in the cash book (FinanceRecord of the receipt); [DateTime] the day (by month the month's first day).
CREATE VIEW [日报收款明细] AS
SELECT y.*, date(y.[日期]) AS [日], strftime('%Y-%m', y.[日期]) AS [月],
  CASE WHEN EXISTS (SELECT 1 FROM [FinanceRecord] f WHERE f.[付款记录ID] = y.[付款记录ID] AND f.[已作废] = 0) THEN 1 ELSE 0 END AS [已上账]
FROM [ysView] y WHERE y.[已红冲] = 0 AND (y.[收款或付款] = '收款'
  OR EXISTS (SELECT 1 FROM [FinanceRecord] f WHERE f.[付款记录ID] = y.[付款记录ID] AND f.[已作废] = 0 AND f.[金额] > 0));
GO
CREATE VIEW [qry_收支_by_date] AS
SELECT [日] AS [DateTime], [日] AS [日期], [操作员] AS [员工],
  sum(CASE WHEN [付款方式] = '现金' THEN [金额] ELSE 0 END) AS [现金], sum(CASE WHEN [付款方式] = '信用卡' THEN [金额] ELSE 0 END) AS [信用卡],
  sum(CASE WHEN [付款方式] = '借记卡' THEN [金额] ELSE 0 END) AS [借记卡], sum(CASE WHEN [付款方式] = '支付宝' THEN [金额] ELSE 0 END) AS [支付宝],
  sum(CASE WHEN [付款方式] = '中信付' THEN [金额] ELSE 0 END) AS [中信付], sum(CASE WHEN [付款方式] = '微信' THEN [金额] ELSE 0 END) AS [微信],
  sum(CASE WHEN [付款方式] = '抵用券' THEN [金额] ELSE 0 END) AS [抵用券], sum([优惠额]) AS [会员折扣],
  sum(CASE WHEN [付款方式] = '积分' THEN [金额] ELSE 0 END) AS [积分金额],
  sum(CASE WHEN [付款方式] NOT IN ('现金', '信用卡', '借记卡', '支付宝', '中信付', '微信', '抵用券', '积分') THEN [金额] ELSE 0 END) AS [扣其它],
  0 AS [积点], sum([金额]) AS [合计],
  sum(CASE WHEN [付款方式] = '现金' THEN [金额] * [已上账] ELSE 0 END) AS [上账现金], sum(CASE WHEN [付款方式] = '信用卡' THEN [金额] * [已上账] ELSE 0 END) AS [上账信用卡],
  sum(CASE WHEN [付款方式] = '借记卡' THEN [金额] * [已上账] ELSE 0 END) AS [上账借记卡], sum(CASE WHEN [付款方式] = '支付宝' THEN [金额] * [已上账] ELSE 0 END) AS [上账支付宝],
  sum(CASE WHEN [付款方式] = '中信付' THEN [金额] * [已上账] ELSE 0 END) AS [上账中信付], sum(CASE WHEN [付款方式] = '微信' THEN [金额] * [已上账] ELSE 0 END) AS [上账微信],
  sum(CASE WHEN [付款方式] = '抵用券' THEN [金额] * [已上账] ELSE 0 END) AS [上账抵用券], sum([优惠额] * [已上账]) AS [上账会员折扣],
  sum(CASE WHEN [付款方式] NOT IN ('现金', '信用卡', '借记卡', '支付宝', '中信付', '微信', '抵用券', '积分') THEN [金额] * [已上账] ELSE 0 END) AS [上账扣其它]
FROM [日报收款明细] GROUP BY [日], [操作员];
GO
CREATE VIEW [qry_收支_by_month] AS
SELECT [月] || '-01' AS [DateTime], [月] AS [日期], [操作员] AS [员工],
  sum(CASE WHEN [付款方式] = '现金' THEN [金额] ELSE 0 END) AS [现金], sum(CASE WHEN [付款方式] = '信用卡' THEN [金额] ELSE 0 END) AS [信用卡],
  sum(CASE WHEN [付款方式] = '借记卡' THEN [金额] ELSE 0 END) AS [借记卡], sum(CASE WHEN [付款方式] = '支付宝' THEN [金额] ELSE 0 END) AS [支付宝],
  sum(CASE WHEN [付款方式] = '中信付' THEN [金额] ELSE 0 END) AS [中信付], sum(CASE WHEN [付款方式] = '微信' THEN [金额] ELSE 0 END) AS [微信],
  sum(CASE WHEN [付款方式] = '抵用券' THEN [金额] ELSE 0 END) AS [抵用券], sum([优惠额]) AS [会员折扣],
  sum(CASE WHEN [付款方式] = '积分' THEN [金额] ELSE 0 END) AS [积分金额],
  sum(CASE WHEN [付款方式] NOT IN ('现金', '信用卡', '借记卡', '支付宝', '中信付', '微信', '抵用券', '积分') THEN [金额] ELSE 0 END) AS [扣其它],
  0 AS [积点], sum([金额]) AS [合计],
  sum(CASE WHEN [付款方式] = '现金' THEN [金额] * [已上账] ELSE 0 END) AS [上账现金], sum(CASE WHEN [付款方式] = '信用卡' THEN [金额] * [已上账] ELSE 0 END) AS [上账信用卡],
  sum(CASE WHEN [付款方式] = '借记卡' THEN [金额] * [已上账] ELSE 0 END) AS [上账借记卡], sum(CASE WHEN [付款方式] = '支付宝' THEN [金额] * [已上账] ELSE 0 END) AS [上账支付宝],
  sum(CASE WHEN [付款方式] = '中信付' THEN [金额] * [已上账] ELSE 0 END) AS [上账中信付], sum(CASE WHEN [付款方式] = '微信' THEN [金额] * [已上账] ELSE 0 END) AS [上账微信],
  sum(CASE WHEN [付款方式] = '抵用券' THEN [金额] * [已上账] ELSE 0 END) AS [上账抵用券], sum([优惠额] * [已上账]) AS [上账会员折扣],
  sum(CASE WHEN [付款方式] NOT IN ('现金', '信用卡', '借记卡', '支付宝', '中信付', '微信', '抵用券', '积分') THEN [金额] * [已上账] ELSE 0 END) AS [上账扣其它]
FROM [日报收款明细] GROUP BY [月], [操作员];
GO
-- the reminders (Frm_近效期商品查询). 近效期商品: each stock row in hand with its expiry (validity, yyyy-MM-dd) and
-- quantity, the goods, warehouse and supplier; 库存预警: goods whose stock is below their warning level (预警下限 > 0),
-- psnsign/goods_name/goods_class the pinyin code, name and category its search reads, ThirdPerson the stock's value at
-- cost; v_customer: the customers with BirthDay their birthday as yyyyMMdd (its last four figures the month and day);
-- V_到期订单: the purchase and sales orders with a line not all billed yet (未入库/未出库 > 0 in 采购订单明细查询/
-- 销售订单明细查询, as 生成入库单/生成销售单 take them; 催办通知 counts the sales ones so), OrderTime the delivery day;
-- Query_POS_顾客上次进货时间查询: each customer with his last sales bill (上次进货时间/上次收货时间 its time) and the days since.
CREATE VIEW [近效期商品] AS
SELECT s.[库存ID], s.[商品ID], s.[仓库ID], ifnull(w.[仓库名称], '') AS [仓库名称], date(s.[有效期]) AS [validity], s.[有效期],
  s.[数量] AS [quantity], ifnull(g.[品名], '') AS [品名], ifnull(g.[规格], '') AS [规格], ifnull(g.[单位], '') AS [单位],
  ifnull(t.[名称], '') AS [分类], s.[数量], s.[进价], s.[数量] * s.[进价] AS [金额], ifnull(g.[零售价], 0) AS [零售价],
  s.[数量] * ifnull(g.[零售价], 0) AS [零售金额], ifnull(g.[条码], '') AS [条码], s.[批号], s.[入库日期] AS [进货日期],
  ifnull(v.[名称], '') AS [供应商], ifnull(g.[商家编码], '') AS [商家编码], ifnull(g.[商品备注], '') AS [商品备注]
FROM [商品库存表] s LEFT JOIN [商品基础档案] g ON g.[商品ID] = s.[商品ID] LEFT JOIN [仓库] w ON w.[仓库ID] = s.[仓库ID]
  LEFT JOIN [商品的分类] t ON t.[分类编号] = g.[分类编号] LEFT JOIN [供应商资料] v ON v.[供应商ID] = s.[供应商ID]
WHERE s.[有效期] IS NOT NULL;
GO
CREATE VIEW [库存预警] AS
SELECT g.[商品ID], g.[拼音码] AS [psnsign], g.[品名] AS [goods_name], ifnull(t.[分类ID], 0) AS [goods_class], g.[品名], g.[规格], g.[单位],
  ifnull((SELECT sum(s.[数量]) FROM [商品库存表] s WHERE s.[商品ID] = g.[商品ID]), 0) AS [数量], g.[预警下限], ifnull(t.[名称], '') AS [分类],
  g.[品牌], g.[商品备注] AS [备注], g.[拼音码], g.[条码], g.[商家编码],
  ifnull((SELECT sum(s.[数量] * s.[进价]) FROM [商品库存表] s WHERE s.[商品ID] = g.[商品ID]), 0) AS [ThirdPerson]
FROM [商品基础档案] g LEFT JOIN [商品的分类] t ON t.[分类编号] = g.[分类编号]
WHERE g.[已停用] = 0 AND g.[预警下限] > 0
  AND ifnull((SELECT sum(s.[数量]) FROM [商品库存表] s WHERE s.[商品ID] = g.[商品ID]), 0) < g.[预警下限];
GO
CREATE VIEW [v_customer] AS
SELECT c.[顾客ID], c.[顾客名称], c.[生日], c.[联系电话], c.[顾客地址], c.[顾客备注], ifnull(t.[类型名称], '') AS [顾客类型], c.[所属区域],
  c.[积分], c.[已停用], c.[拼音码], c.[条码], ifnull(e.[姓名], '') AS [默认业务员], strftime('%Y%m%d', c.[生日]) AS [BirthDay]
FROM [Customer（顾客资料表）] c LEFT JOIN [顾客类型表] t ON t.[顾客类型ID] = c.[顾客类型ID] LEFT JOIN [员工] e ON e.[员工ID] = c.[默认业务员ID]
WHERE c.[生日] IS NOT NULL AND c.[已停用] = 0;
GO
CREATE VIEW [V_到期订单] AS
SELECT o.[订单票ID] AS [订单票id], '采购订单' AS [类型], o.[票号], o.[交货日期], ifnull(s.[名称], '') AS [供应商or顾客], o.[品种数], o.[订单金额],
  o.[操作员], o.[单据号], o.[录入日期], o.[备注], o.[状态], date(o.[交货日期]) AS [OrderTime]
FROM [t_Piao_In_Order] o LEFT JOIN [供应商资料] s ON s.[供应商ID] = o.[供应商ID]
WHERE o.[交货日期] IS NOT NULL AND EXISTS (SELECT 1 FROM [采购订单明细查询] z WHERE z.[订单票ID] = o.[订单票ID] AND z.[未入库] > 0)
UNION ALL
SELECT o.[订单票ID], '销售订单', o.[票号], o.[交货日期], ifnull(c.[顾客名称], ''), o.[品种数], o.[订单金额],
  o.[操作员], o.[单据号], o.[录入日期], o.[备注], o.[状态], date(o.[交货日期])
FROM [订单票表] o LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = o.[顾客ID]
WHERE o.[交货日期] IS NOT NULL AND EXISTS (SELECT 1 FROM [销售订单明细查询] z WHERE z.[订单票ID] = o.[订单票ID] AND z.[未出库] > 0);
GO
CREATE VIEW [Query_POS_顾客上次进货时间查询] AS
SELECT c.[顾客ID], c.[顾客名称] AS [name], c.[顾客名称], c.[拼音码], c.[条码], p.[日期] AS [上次进货时间], p.[日期] AS [上次收货时间],
  CAST(julianday(date('now', 'localtime')) - julianday(date(p.[日期])) AS INTEGER) AS [至今未发生交易天数], c.[联系电话], c.[顾客地址],
  c.[顾客备注], ifnull(t.[类型名称], '') AS [顾客类型], c.[所属区域], c.[应收额] AS [欠款金额], c.[积分], c.[生日]
FROM [Customer（顾客资料表）] c
  JOIN [piao_out] p ON p.[销售票ID] = (SELECT x.[销售票ID] FROM [piao_out] x WHERE x.[顾客ID] = c.[顾客ID] AND ifnull(x.[票状态], '') <> '草稿'
    ORDER BY x.[日期] DESC, x.[销售票ID] DESC LIMIT 1)
  LEFT JOIN [顾客类型表] t ON t.[顾客类型ID] = c.[顾客类型ID];
GO
-- the sales ranking (FrmQ_销售排行榜). 销售排行: each line of a sales bill under the names its goods ranking reads
-- (alias WHOLE: Date1 the day, counttable '1' for an audited bill, 单据日期 the bill's date and time, 供应商简称 the line's
-- supplier); V_JA往来帐: the lines of the audited sales with their goods' category (分类名称), for the category ranking;
-- 顾客销售 / 顾客销售明细 / 顾客销售票: the sales bills, lines and bills of each customer (客户代码 the customer's ID,
-- 分类代码 its category code, shanchu 1 for a bill not audited, lrq the day; s_原价 before discount, s_标价 at the
-- goods' retail price, s_实收 received).
CREATE VIEW [销售排行] AS
SELECT z.[销售帐ID], z.[销售票ID], p.[顾客ID], p.[仓库ID], z.[商品ID], z.[帐供应商ID] AS [供应商ID], ifnull(s.[名称], '') AS [供应商简称],
  date(p.[日期]) AS [Date1], p.[日期] AS [单据日期], CASE WHEN p.[票状态] = '已审核' THEN '1' ELSE '0' END AS [counttable],
  z.[数量], z.[卖价], z.[销售金额], z.[成本金额], z.[利润]
FROM [销售帐] z JOIN [piao_out] p ON p.[销售票ID] = z.[销售票ID] LEFT JOIN [供应商资料] s ON s.[供应商ID] = z.[帐供应商ID];
GO
CREATE VIEW [V_JA往来帐] AS
SELECT p.[日期] AS [单据日期], date(p.[日期]) AS [日期], p.[票号], ifnull(t.[名称], '') AS [分类名称], z.[商品ID], ifnull(g.[品名], '') AS [品名],
  ifnull(g.[规格], '') AS [规格], ifnull(g.[单位], '') AS [单位], z.[数量], z.[进价], z.[卖价], z.[销售金额], z.[成本金额], z.[利润],
  ifnull(c.[顾客名称], '') AS [顾客], p.[业务员], ifnull(w.[仓库名称], '') AS [仓库名称], p.[备注]
FROM [销售帐] z JOIN [piao_out] p ON p.[销售票ID] = z.[销售票ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID]
  LEFT JOIN [商品的分类] t ON t.[分类编号] = g.[分类编号] LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = p.[顾客ID]
  LEFT JOIN [仓库] w ON w.[仓库ID] = p.[仓库ID]
WHERE p.[票状态] = '已审核';
GO
CREATE VIEW [顾客销售] AS
SELECT p.[销售票ID], p.[顾客ID], p.[顾客ID] AS [客户代码], ifnull(c.[顾客名称], '') AS [客户名称], ifnull(c.[拼音码], '') AS [拼音码],
  ifnull(c.[分类编号], '') AS [分类代码], date(p.[日期]) AS [日期], CASE WHEN p.[票状态] = '已审核' THEN 0 ELSE 1 END AS [shanchu],
  ifnull((SELECT sum(z.[数量]) FROM [销售帐] z WHERE z.[销售票ID] = p.[销售票ID]), 0) AS [数量], p.[销售金额], p.[优惠额], p.[利润]
FROM [piao_out] p LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = p.[顾客ID];
GO
CREATE VIEW [顾客销售明细] AS
SELECT b.[客户代码], b.[日期], b.[shanchu], p.[票号], ifnull(g.[品名], '') AS [品名], ifnull(g.[规格], '') AS [规格], z.[数量],
  ifnull(g.[单位], '') AS [单位], z.[卖价] AS [单价], z.[销售金额] AS [单价合计], z.[利润], z.[批号], ifnull(g.[条码], '') AS [条码],
  ifnull(g.[品牌], '') AS [品牌], ifnull(w.[仓库名称], '') AS [仓库名称], p.[时间]
FROM [销售帐] z JOIN [顾客销售] b ON b.[销售票ID] = z.[销售票ID] JOIN [piao_out] p ON p.[销售票ID] = z.[销售票ID]
  LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID] LEFT JOIN [仓库] w ON w.[仓库ID] = z.[仓库ID];
GO
CREATE VIEW [顾客销售票] AS
SELECT p.[销售票ID] AS [票ID], p.[顾客ID], date(p.[日期]) AS [lrq], p.[票号], p.[品种数], p.[销售金额], p.[销售金额] + p.[优惠额] AS [s_原价],
  ifnull((SELECT sum(z.[数量] * g.[零售价]) FROM [销售帐] z JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID] WHERE z.[销售票ID] = p.[销售票ID]), 0) AS [s_标价],
  p.[收款额] AS [s_实收], p.[欠款额], p.[利润], p.[业务员], p.[收款员], p.[销售方式], p.[备注]
FROM [piao_out] p WHERE p.[票状态] = '已审核';
GO
-- the purchase ranking (FrmQ_采购排行榜). 采购排行: each line of a purchase bill neither draft nor void (采购明细查询
-- 票状态 2), a
-- return's quantity and amount negative, with the goods' category (分类ID, 分类名称), 单价 the cost, 票ID the bill;
-- 重量: this program keeps no goods weight (0). 采购排行票: the bills of each supplier, bought in or draft (已入库 1 or 0),
-- with PiaoMoney the bill's amount, JinHuo the purchase and TuiHuo the return amount.
CREATE VIEW [采购排行] AS
SELECT m.[单据号码] AS [票ID], m.[票号], m.[日期], m.[供应商ID], m.[供应商名称] AS [供应商], m.[商品ID], t.[分类ID],
  ifnull(t.[名称], '') AS [分类名称], m.[品名], m.[规格], m.[单位], CASE WHEN m.[单据类型] = 'INR' THEN -m.[数量] ELSE m.[数量] END AS [数量],
  m.[进价] AS [单价], CASE WHEN m.[单据类型] = 'INR' THEN -m.[金额] ELSE m.[金额] END AS [金额], 0 AS [重量], m.[批号]
FROM (SELECT z.*, b.[供应商ID] FROM [采购明细查询] z JOIN [采购单查询] b ON b.[单据号码] = z.[单据号码]) m
  LEFT JOIN [商品基础档案] g ON g.[商品ID] = m.[商品ID] LEFT JOIN [商品的分类] t ON t.[分类编号] = g.[分类编号]
WHERE m.[票状态] = 2;
GO
CREATE VIEW [采购排行票] AS
SELECT b.[单据号码] AS [票ID], b.[票号], b.[日期], b.[供应商ID], b.[供应商名称] AS [供应商], b.[入库方式], b.[状态],
  CASE WHEN b.[票状态] = 2 THEN 1 ELSE 0 END AS [已入库], b.[采购金额] AS [PiaoMoney],
  CASE WHEN b.[单据类型] = 'INP' THEN b.[采购金额] ELSE 0 END AS [JinHuo], CASE WHEN b.[单据类型] = 'INR' THEN b.[采购金额] ELSE 0 END AS [TuiHuo],
  b.[付款额], b.[欠款额], b.[操作员], b.[备注]
FROM [采购单查询] b WHERE b.[票状态] <> 0;
GO
-- the salesperson report (FrmQ_业务员报表). 业务员销售单: each sales bill with its salesperson (业务员ID the employee
-- of that name, _ticketID the same), 业务日期 its day, 是否提成 '1' for an audited bill, 单据类型 销售 or 销售退货 (a negative
-- amount), 限价利润 the profit at the goods' 普通限价, 提成比例 the salesperson's rate (%). 业务员销售明细: its lines
-- (材质ID the goods, BillID the bill) with the goods' commission (TiCheng_Setting: 单品提成 a unit, 百分比提成 % of the
-- amount) and 提成 = 数量 × 单品提成 + 金额 × 百分比提成 / 100. 业务员收款单: each receipt (ysView 收款) on a bill, by its
-- date (业务日期, _Time), with the bill's salesperson (ID, _票内单据ID the bill, _实收款项 the amount on it; _总重: no
-- weight here, 0): a record of the bill's customer marked 收款 or booked in the cash book as money in (the audit's
-- record marks it by hidden strings, which are empty here).
CREATE VIEW [业务员销售单] AS
SELECT p.[销售票ID] AS [票ID], p.[票号], date(p.[日期]) AS [日期], date(p.[日期]) AS [业务日期], e.[员工ID] AS [业务员ID],
  e.[员工ID] AS [_ticketID], p.[业务员], CASE WHEN p.[票状态] = '已审核' THEN '1' ELSE '0' END AS [是否提成],
  CASE WHEN p.[销售金额] < 0 THEN '销售退货' ELSE '销售' END AS [单据类型], p.[顾客ID], p.[销售金额] AS [金额], p.[优惠额] AS [优惠金额],
  p.[收款额] AS [实收金额], p.[欠款额], p.[成本金额] AS [成本], p.[利润],
  ifnull((SELECT sum((g.[普通限价] - z.[进价]) * z.[数量]) FROM [销售帐] z JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID]
    WHERE z.[销售票ID] = p.[销售票ID]), 0) AS [限价利润], ifnull(e.[提成比例], 0) AS [提成比例]
FROM [piao_out] p LEFT JOIN [员工] e ON e.[姓名] = p.[业务员];
GO
CREATE VIEW [业务员销售明细] AS
SELECT z.[销售帐ID], b.[票ID] AS [BillID], b.[票号], b.[日期], b.[业务日期], b.[业务员ID], b.[业务员], b.[是否提成], b.[单据类型],
  z.[商品ID] AS [材质ID], z.[商品ID], ifnull(g.[品名], '') AS [品名], ifnull(g.[规格], '') AS [规格], ifnull(g.[单位], '') AS [单位],
  z.[数量], z.[卖价] AS [单价], z.[销售金额] AS [金额], z.[销售金额] AS [合计], ifnull(t.[单品提成], 0) AS [单品提成],
  ifnull(t.[百分比提成], 0) AS [百分比提成], z.[数量] * ifnull(t.[单品提成], 0) + z.[销售金额] * ifnull(t.[百分比提成], 0) / 100.0 AS [提成]
FROM [销售帐] z JOIN [业务员销售单] b ON b.[票ID] = z.[销售票ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID]
  LEFT JOIN [TiCheng_Setting] t ON t.[商品ID] = z.[商品ID];
GO
CREATE VIEW [业务员收款单] AS
SELECT y.[付款记录ID] AS [ID], y.[收款或付款], date(y.[日期]) AS [业务日期], date(y.[日期]) AS [_Time], y.[关联票ID],
  CAST(y.[关联票ID] AS TEXT) AS [_票内单据ID], y.[修改金额] AS [_实收款项], y.[修改金额] AS [收款金额], 0 AS [_总重],
  b.[业务员ID], b.[业务员], b.[票号], b.[是否提成], b.[单据类型], b.[提成比例]
FROM [YingSF_ForQuery] y JOIN [业务员销售单] b ON b.[票ID] = y.[关联票ID]
WHERE y.[已红冲] = 0 AND y.[单位ID] = b.[顾客ID]
  AND (y.[收款或付款] = '收款' OR EXISTS (SELECT 1 FROM [FinanceRecord] f WHERE f.[付款记录ID] = y.[付款记录ID] AND f.[金额] > 0));
GO
-- the sales bills (piao_out) under the names customer bill payment (Frm_CustomerPiaoPay: InternetLogic.GetPiaoCS
-- reads Fpiao_id; FrmD_CustomerPay: db_Piao_Out.GetList) and the receivable ledger (FrmQ_往来记录_应收) read:
-- 销售对象 the customer's name, 金额 the bill's amount, 首次付款 what was paid at the sale (received less the later
-- payments against the bill), 操作员姓名, 营业日期 (yyyyMMdd), 操作员ID (-1 for a bill not audited: the ledger leaves it out)
CREATE VIEW [销售票] AS
SELECT p.*, p.[销售票ID] AS [Fpiao_id], ifnull(c.[顾客名称], '') AS [销售对象], p.[销售金额] AS [金额],
  p.[收款额] - ifnull((SELECT sum(d.[修改金额]) FROM [YingSF_rec_detail] d JOIN [ysView] y ON y.[付款记录ID] = d.[付款记录ID]
    WHERE d.[关联票ID] = p.[销售票ID] AND y.[单位ID] = p.[顾客ID] AND ifnull(y.[已红冲], 0) = 0), 0) AS [首次付款],
  p.[操作员] AS [操作员姓名], strftime('%Y%m%d', p.[日期]) AS [营业日期],
  CASE WHEN p.[票状态] = '已审核' THEN 0 ELSE -1 END AS [操作员ID]
FROM [piao_out] p LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = p.[顾客ID];
GO
-- the receipts against sales bills (收款流水单) under the names the receivable ledger's SQL reads: one row for each
-- bill a receipt record (ysView, its bills in YingSF_rec_detail) paid (销售票ID, 付款额/优惠额 that bill's part), and
-- one for each receipt with no bill (收款或付款 '收款'); 营业日期 yyyyMMdd, 操作员ID -1 for a voided record (left out;
-- a voided receipt is no bill's receipt)
CREATE VIEW [收款流水单] AS
SELECT d.[关联票ID] AS [销售票ID], y.[单位ID] AS [顾客ID], ifnull(c.[顾客名称], '') AS [付款对象], y.[单据号] AS [票号], y.[付款方式],
  d.[修改金额] AS [付款额], d.[修改优惠额] AS [优惠额], y.[付款人], y.[收款人], y.[操作员] AS [操作人姓名], y.[备注], y.[付款记录ID],
  y.[来源], '收款' AS [记录类型], strftime('%Y%m%d', y.[日期]) AS [营业日期], CASE WHEN ifnull(y.[已红冲], 0) = 0 THEN 0 ELSE -1 END AS [操作员ID]
FROM [YingSF_rec_detail] d JOIN [ysView] y ON y.[付款记录ID] = d.[付款记录ID]
  JOIN [piao_out] p ON p.[销售票ID] = d.[关联票ID] AND p.[顾客ID] = y.[单位ID]
  LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = y.[单位ID]
WHERE ifnull(y.[已红冲], 0) = 0
UNION ALL
SELECT NULL, y.[单位ID], ifnull(c.[顾客名称], ''), y.[单据号], y.[付款方式], y.[金额], y.[优惠额], y.[付款人], y.[收款人], y.[操作员], y.[备注],
  y.[付款记录ID], y.[来源], '收款', strftime('%Y%m%d', y.[日期]), CASE WHEN ifnull(y.[已红冲], 0) = 0 THEN 0 ELSE -1 END
FROM [ysView] y LEFT JOIN [Customer（顾客资料表）] c ON c.[顾客ID] = y.[单位ID]
WHERE y.[收款或付款] = '收款' AND NOT EXISTS (SELECT 1 FROM [YingSF_rec_detail] d WHERE d.[付款记录ID] = y.[付款记录ID]);
GO
-- the receipt records as the receivable ledger's 定位 reads them (o_YingSF: ID the record, _考核时限 its date)
CREATE VIEW [o_YingSF] AS
SELECT y.*, y.[付款记录ID] AS [ID], y.[日期] AS [_考核时限] FROM [ysView] y;
GO

-- the sales bills (销售票) under the names the second sales-bill list (Stock.OutLib.Frm_OutLib, db_Piao_Out.GetList) reads:
-- 类型 the bill's 销售方式, 库房ID its store, createtime/开单时间 its time, Base_Total its amount, FullName the customer,
-- 收款/优惠/欠款 what was paid, given off and is owed; 电子称号 (a scale number) the program has nowhere: empty
CREATE VIEW [V_销售票列表] AS
SELECT p.*, p.[销售票ID] AS [ID], p.[销售方式] AS [类型], p.[仓库ID] AS [库房ID], p.[时间] AS [createtime], p.[时间] AS [开单时间],
  p.[销售金额] AS [Base_Total], '' AS [电子称号], p.[销售对象] AS [FullName], p.[收款额] AS [收款], p.[优惠额] AS [优惠],
  p.[欠款额] AS [欠款]
FROM [销售票] p;
GO
-- processing by craft templates (Frm_工艺管理, FrmD_工艺模板编辑, FrmD_加工). v_工艺明细: a template's lines
-- (db_GongYi_Detail.GetList) with their goods and warehouse; 是否成品 is 1 for a product (原料或产品 '产品'), 0 for a raw
-- material; 备注/有效期 are the columns the processing dialog reshapes.
CREATE VIEW [v_工艺明细] AS
SELECT d.[工艺明细ID], d.[工艺ID], d.[商品ID], d.[数量], d.[原料或产品], d.[仓库ID],
  CASE d.[原料或产品] WHEN '产品' THEN 1 ELSE 0 END AS [是否成品], g.[品名], g.[规格], g.[品牌], g.[单位],
  ifnull(l.[仓库名称], '') AS [仓库], g.[商品备注] AS [备注], NULL AS [有效期]
FROM [db_GongYi_Detail] d JOIN [商品基础档案] g ON g.[商品ID] = d.[商品ID] LEFT JOIN [仓库] l ON l.[仓库ID] = d.[仓库ID];
GO
-- the template list (db_Gongyi.GetDataSetShequ): a row a template line, UUID the 工艺ID, 加工类型 0 a raw material,
-- 产品品名/产品型号 the first product's, 工艺状态 1 for a stopped template, 仓库名称 the first raw material's warehouse ('无').
CREATE VIEW [v_工艺模板] AS
SELECT d.[工艺ID] AS [UUID], d.[工艺ID], t.[工艺名称], d.[工艺明细ID],
  (SELECT p.[品名] FROM [v_工艺明细] p WHERE p.[工艺ID] = d.[工艺ID] AND p.[是否成品] = 1 ORDER BY p.[工艺明细ID] LIMIT 1) AS [产品品名],
  (SELECT p.[规格] FROM [v_工艺明细] p WHERE p.[工艺ID] = d.[工艺ID] AND p.[是否成品] = 1 ORDER BY p.[工艺明细ID] LIMIT 1) AS [产品型号],
  d.[是否成品] AS [加工类型], d.[品名], d.[规格], d.[数量], d.[单位],
  CASE t.[是否停用] WHEN '停用' THEN 1 ELSE 0 END AS [工艺状态],
  ifnull((SELECT r.[仓库] FROM [v_工艺明细] r WHERE r.[工艺ID] = d.[工艺ID] AND r.[是否成品] = 0 AND r.[仓库] <> ''
    ORDER BY r.[工艺明细ID] LIMIT 1), '无') AS [仓库名称]
FROM [v_工艺明细] d JOIN [GongYi] t ON t.[工艺ID] = d.[工艺ID];
GO
-- the processing records (db_Piao_Change.Select_加工记录): the lines of the 加工 bills (Piao_票转换 拆分或合并 '加工'),
-- 序号 the bill, 状态 0 a raw material taken out (数量 < 0), 1 a product put in; 工艺名 the bill's 备注 (FrmD_加工 writes the
-- template's name there); 片数 the quantity, 生产人员 the operator; the columns of another trade (厚度, 打磨, 净板) are empty.
CREATE VIEW [v_加工记录] AS
SELECT p.[转换票ID] AS [序号], date(p.[日期]) AS [日期], CASE WHEN z.[数量] < 0 THEN 0 ELSE 1 END AS [状态],
  p.[备注] AS [工艺名], g.[品名], g.[拼音码], p.[备注], g.[条码] AS [编号], p.[操作员] AS [生产人员], '' AS [正打磨],
  abs(z.[数量]) AS [片数], 0 AS [厚度], '' AS [反打磨], '' AS [正净板], '' AS [反净板], 0 AS [作废], p.[票号], z.[单价], z.[金额]
FROM [Piao_票转换] p JOIN [Zhang_Change] z ON z.[转换票ID] = p.[转换票ID] LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID]
WHERE p.[拆分或合并] = '加工';
GO
-- the 转换票 with the supplier its goods were bought from (db_Zhang_Change.Select_供应商ID, which KuCun.拆分合并加工.Do_加工
-- gives the products of a processing): a row a bill over Piao_票转换, 帐供应商ID the first line's supplier (the bill's own
-- when no line has one).
CREATE VIEW [Zhang_Ticket] AS
SELECT p.[转换票ID], p.[票号] AS [转换票编号], p.[日期], p.[票供应商ID] AS [供应商ID],
  ifnull((SELECT z.[帐供应商ID] FROM [Zhang_Change] z WHERE z.[转换票ID] = p.[转换票ID] AND z.[帐供应商ID] <> 0
    ORDER BY z.[转换帐ID] LIMIT 1), p.[票供应商ID]) AS [帐供应商ID],
  0 AS [制单人ID], p.[时间] AS [制单日期], 1 AS [审核], p.[操作员] AS [制单操作], '' AS [审核操作], 0 AS [手工录入]
FROM [Piao_票转换] p;
GO
-- the purchase order's right 采购订单/供应商预付款 (the order editor's supplier prepayment button), rights ID 311,
-- held by role 1 (Config/RightMng.xml names it under 采购订单, 301).
INSERT INTO [RoleRight] ([RoleID], [权限ID]) VALUES ('1', 311);
GO
-- the transfer list (Stock.Frm_ToLib) reads its bills as pub_order_stockinout_main: one row per transfer ticket
-- (T_Piao_To), BillID its 票号, InoutId its 调库票ID; a ticket still 已保存 is a draft (TableType 1), a booked one is
-- listed as its transfer out (TO) and, once booked into the target warehouse (已审核), its transfer in (TI) (TableType 2)
CREATE VIEW [pub_order_stockinout_main] AS
SELECT p.[票号] AS [BillID], p.[调库票ID] AS [InoutId], 'TO' AS [Out_Type], '' AS [Out_Type_Base],
  CASE WHEN ifnull(p.[票状态], '') IN ('', '已保存') THEN '1' ELSE '2' END AS [TableType], p.[时间] AS [CreateDate],
  p.[操作员] AS [UserName], p.[备注] AS [Remark], '' AS [BillIDPast], '0' AS [Is_Delete],
  p.[操作员] AS [ckandrkid], p.[操作员] AS [rkandckid], p.[从仓库ID], p.[到仓库ID], p.[票状态]
FROM [T_Piao_To] p
UNION ALL
SELECT p.[票号], p.[调库票ID], 'TI', '', '2', p.[时间], p.[操作员], p.[备注], '', '0', p.[操作员], p.[操作员],
  p.[从仓库ID], p.[到仓库ID], p.[票状态]
FROM [T_Piao_To] p WHERE p.[票状态] = '已审核';
GO

-- the expense register FrmQ_费用登记查询 (db_FinanceRecord.SelectTopByCond): each cash-book record (FinanceRecord)
-- under the names its SQL reads. 财务编码 the record's own category on its side: a record with a business category
-- (income/expense) that category's 经营分类ID, a record without one (a transfer, 经营分类ID -2) its account's 资产分类ID
-- (the two ID ranges overlap: a node's ID picks the records of both sides that carry it); 年月 the day yyyyMMdd;
-- 签名提交 1 (every record is booked as it is entered); 费用类型 '作废' for a voided record, else 收入/支出;
-- 数量增减 the amount; 资产编码 the category's name ('' for a transfer); 原表索引 the record's ID counted downward,
-- so that the two records of a transfer (booked out, then in) are each other's neighbours; 计量单位 the account's name.
CREATE VIEW [V_费用登记] AS
SELECT f.[费用记录ID], CASE WHEN f.[经营分类ID] > 0 THEN f.[经营分类ID] ELSE f.[资产分类ID] END AS [财务编码],
  strftime('%Y%m%d', f.[日期]) AS [年月], 1 AS [签名提交], CASE WHEN f.[已作废] <> 0 THEN '作废' ELSE f.[收入或支出] END AS [费用类型],
  f.[金额] AS [数量增减], CASE WHEN f.[经营分类ID] > 0 THEN ifnull(j.[名称], '') ELSE '' END AS [资产编码],
  -f.[费用记录ID] AS [原表索引], ifnull(z.[名称], '') AS [计量单位], date(f.[日期]) AS [日期], ifnull(z.[名称], '') AS [资产分类],
  CASE WHEN f.[经营分类ID] = -2 THEN '流转' ELSE ifnull(j.[名称], '') END AS [经营分类], f.[收入或支出], f.[金额], f.[余额],
  f.[经办人], f.[操作员], f.[备注]
FROM [FinanceRecord] f LEFT JOIN [Finance_ZiChan] z ON z.[资产分类ID] = f.[资产分类ID]
  LEFT JOIN [Finance_JingYing] j ON j.[经营分类ID] = f.[经营分类ID];
GO
-- the expense curves FrmQ_费用曲线图. transact_data: each cash-book record in use (FinanceRecord, not voided) under
-- the names its two grid pages read: transact_date its date; sign '收入' (an amount in), '出账' (an amount out) or
-- '流转' (a transfer between accounts); transact_medical_name the item (the record's note, 备注); transact_direction
-- its business category; transact_number 1 (one record); transact_summoney and sum_money the amount (unsigned).
-- 住院号数 and 病人数 (hospital counts) have no counterpart here: 0.
CREATE VIEW [transact_data] AS
SELECT f.[费用记录ID], f.[日期] AS [transact_date],
  CASE WHEN f.[经营分类ID] = -2 THEN '流转' WHEN f.[金额] < 0 THEN '出账' ELSE '收入' END AS [sign],
  f.[备注] AS [transact_medical_name], CASE WHEN f.[经营分类ID] = -2 THEN '流转' ELSE ifnull(j.[名称], '') END AS [transact_direction],
  1 AS [transact_number], abs(f.[金额]) AS [transact_summoney], abs(f.[金额]) AS [sum_money], 0 AS [住院号数], 0 AS [病人数],
  ifnull(z.[名称], '') AS [资产分类], f.[操作员]
FROM [FinanceRecord] f LEFT JOIN [Finance_JingYing] j ON j.[经营分类ID] = f.[经营分类ID]
  LEFT JOIN [Finance_ZiChan] z ON z.[资产分类ID] = f.[资产分类ID]
WHERE f.[已作废] = 0;
GO
-- the curve page's list (FrmBaseFrame.GetList over kj_nd_kj): each month's (期间 yyyyMM, ks_rq yyyy-MM) total of
-- each business category (kscd_name) over the records in use, unsigned (xs), in the order of the months.
CREATE VIEW [kj_nd_kj] AS
SELECT strftime('%Y%m', f.[日期]) AS [期间], strftime('%Y-%m', f.[日期]) AS [ks_rq], j.[名称] AS [kscd_name],
  sum(abs(f.[金额])) AS [xs]
FROM [FinanceRecord] f JOIN [Finance_JingYing] j ON j.[经营分类ID] = f.[经营分类ID]
WHERE f.[已作废] = 0
GROUP BY strftime('%Y%m', f.[日期]), strftime('%Y-%m', f.[日期]), j.[名称]
ORDER BY strftime('%Y%m', f.[日期]), j.[名称];
GO
