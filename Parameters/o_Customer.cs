/*
 * Holds one customer record as a flat set of typed fields and fills them from an ADO.NET DataRow.
 * The constructor first gives every field a non-null default. Mapping then copies each column that
 * exists in the row's table and is not DBNull into the field of the same name, converting through
 * the cell's string form. Absent or null columns are skipped, so a narrow query result leaves the
 * other fields at their defaults, and a second Mapping call on the same object overlays only the
 * columns that row carries. The properties read and write the fields directly with no checks.
 */
using System;
using System.Data;

namespace Parameters
{
    public partial class o_Customer
    {
        /// <summary>
        /// Backing fields for the properties below. Each field has exactly one public property that
        /// reads and writes it with no validation. Each is set again in the constructor and, when
        /// its column is present and non-null, in Mapping.
        /// </summary>
        private int _顾客ID;
        private string _顾客名称;
        private string _拼音码;
        private string _条码;
        private string _证件号码;
        private int _顾客类型ID;
        private string _所属区域;
        /// <summary>
        /// DateTime is a value type and cannot be null, so the constructor uses DateTime.MinValue
        /// as the unset value. A date still equal to MinValue means no date was mapped or assigned
        /// since construction.
        /// </summary>
        private DateTime _开户日期;
        private string _联系电话;
        private string _顾客地址;
        /// <summary>
        /// Amounts are decimal, and Mapping fills them with decimal.Parse on the cell's text. A
        /// stored 12.50 therefore comes back as 12.50M with its trailing zero kept.
        /// </summary>
        private decimal _积分;
        private decimal _期初应收额;
        private decimal _期初已收额;
        private decimal _期初欠款额;
        private decimal _期初优惠额;
        private decimal _应收额;
        private decimal _储值金额;
        private string _上次积分兑现;
        private string _上次兑现内容;
        /// <summary>
        /// These four flags (through 已停用) are plain ints, not bools, and start at 0. Mapping reads
        /// them with int.Parse, so the cell text must be an integer such as 0 or 1; text like
        /// "True" throws FormatException.
        /// </summary>
        private int _是否允许欠款;
        private int _是否正式会员;
        private int _是否默认顾客;
        private int _已停用;
        private string _顾客备注;
        private decimal _预收款;
        private decimal _期初预收额;
        private string _分类编号;
        private DateTime _生日;
        private string _选定价格;
        private int _默认资产分类ID;
        private int _默认业务员ID;
        private string _传真号;
        private string _Email;
        private string _QQ;
        private string _联系方式2;
        private string _联系人;
        private decimal _欠款限额;
        private decimal _累计积分;
        private decimal _累计消费金额;
        //顾客ID
        public int 顾客ID
        {
            // Like every property in this class, this passes straight through to its field.
            // Assigning null to a string property replaces the empty-string default set by the
            // constructor, so string properties can still be null after construction.
            get { return _顾客ID; }
            set { _顾客ID = value; }
        }
        //顾客名称
        public string 顾客名称
        {
            get { return _顾客名称; }
            set { _顾客名称 = value; }
        }
        //拼音码
        public string 拼音码
        {
            get { return _拼音码; }
            set { _拼音码 = value; }
        }
        //条码
        public string 条码
        {
            get { return _条码; }
            set { _条码 = value; }
        }
        //证件号码
        public string 证件号码
        {
            get { return _证件号码; }
            set { _证件号码 = value; }
        }
        //顾客类型ID
        public int 顾客类型ID
        {
            get { return _顾客类型ID; }
            set { _顾客类型ID = value; }
        }
        //所属区域
        public string 所属区域
        {
            get { return _所属区域; }
            set { _所属区域 = value; }
        }
        //开户日期
        public DateTime 开户日期
        {
            get { return _开户日期; }
            set { _开户日期 = value; }
        }
        //联系电话
        public string 联系电话
        {
            get { return _联系电话; }
            set { _联系电话 = value; }
        }
        //顾客地址
        public string 顾客地址
        {
            get { return _顾客地址; }
            set { _顾客地址 = value; }
        }
        //积分
        public decimal 积分
        {
            get { return _积分; }
            set { _积分 = value; }
        }
        //期初应收额
        public decimal 期初应收额
        {
            get { return _期初应收额; }
            set { _期初应收额 = value; }
        }
        //期初已收额
        public decimal 期初已收额
        {
            get { return _期初已收额; }
            set { _期初已收额 = value; }
        }
        //期初欠款额
        public decimal 期初欠款额
        {
            get { return _期初欠款额; }
            set { _期初欠款额 = value; }
        }
        //期初优惠额
        public decimal 期初优惠额
        {
            get { return _期初优惠额; }
            set { _期初优惠额 = value; }
        }
        //应收额
        public decimal 应收额
        {
            get { return _应收额; }
            set { _应收额 = value; }
        }
        //储值金额
        public decimal 储值金额
        {
            get { return _储值金额; }
            set { _储值金额 = value; }
        }
        //上次积分兑现
        public string 上次积分兑现
        {
            get { return _上次积分兑现; }
            set { _上次积分兑现 = value; }
        }
        //上次兑现内容
        public string 上次兑现内容
        {
            get { return _上次兑现内容; }
            set { _上次兑现内容 = value; }
        }
        //是否允许欠款
        public int 是否允许欠款
        {
            get { return _是否允许欠款; }
            set { _是否允许欠款 = value; }
        }
        //是否正式会员
        public int 是否正式会员
        {
            get { return _是否正式会员; }
            set { _是否正式会员 = value; }
        }
        //是否默认顾客
        public int 是否默认顾客
        {
            get { return _是否默认顾客; }
            set { _是否默认顾客 = value; }
        }
        //已停用
        public int 已停用
        {
            get { return _已停用; }
            set { _已停用 = value; }
        }
        //顾客备注
        public string 顾客备注
        {
            get { return _顾客备注; }
            set { _顾客备注 = value; }
        }
        //预收款
        public decimal 预收款
        {
            get { return _预收款; }
            set { _预收款 = value; }
        }
        //期初预收额
        public decimal 期初预收额
        {
            get { return _期初预收额; }
            set { _期初预收额 = value; }
        }
        //分类编号
        public string 分类编号
        {
            get { return _分类编号; }
            set { _分类编号 = value; }
        }
        //生日
        public DateTime 生日
        {
            get { return _生日; }
            set { _生日 = value; }
        }
        //选定价格
        public string 选定价格
        {
            get { return _选定价格; }
            set { _选定价格 = value; }
        }
        //默认资产分类ID
        public int 默认资产分类ID
        {
            get { return _默认资产分类ID; }
            set { _默认资产分类ID = value; }
        }
        //默认业务员ID
        public int 默认业务员ID
        {
            get { return _默认业务员ID; }
            set { _默认业务员ID = value; }
        }
        //传真号
        public string 传真号
        {
            get { return _传真号; }
            set { _传真号 = value; }
        }
        //Email
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        //QQ
        public string QQ
        {
            get { return _QQ; }
            set { _QQ = value; }
        }
        //联系方式2
        public string 联系方式2
        {
            get { return _联系方式2; }
            set { _联系方式2 = value; }
        }
        //联系人
        public string 联系人
        {
            get { return _联系人; }
            set { _联系人 = value; }
        }
        //欠款限额
        public decimal 欠款限额
        {
            get { return _欠款限额; }
            set { _欠款限额 = value; }
        }
        //累计积分
        public decimal 累计积分
        {
            get { return _累计积分; }
            set { _累计积分 = value; }
        }
        //累计消费金额
        public decimal 累计消费金额
        {
            get { return _累计消费金额; }
            set { _累计消费金额 = value; }
        }

        /// <summary>
        /// Gives every field a defined starting value: strings become empty, ints 0, decimals 0M
        /// and dates DateTime.MinValue. No string field is null on a fresh instance, so Mapping can
        /// skip missing columns without leaving nulls behind.
        /// </summary>
        public o_Customer()
        {
            _顾客ID = 0;
            _顾客名称 = "";
            _拼音码 = "";
            _条码 = "";
            _证件号码 = "";
            _顾客类型ID = 0;
            _所属区域 = "";
            _开户日期 = DateTime.MinValue;
            _联系电话 = "";
            _顾客地址 = "";
            _积分 = 0M;
            _期初应收额 = 0M;
            _期初已收额 = 0M;
            _期初欠款额 = 0M;
            _期初优惠额 = 0M;
            _应收额 = 0M;
            _储值金额 = 0M;
            _上次积分兑现 = "";
            _上次兑现内容 = "";
            _是否允许欠款 = 0;
            _是否正式会员 = 0;
            _是否默认顾客 = 0;
            _已停用 = 0;
            _顾客备注 = "";
            _预收款 = 0M;
            _期初预收额 = 0M;
            _分类编号 = "";
            _生日 = DateTime.MinValue;
            _选定价格 = "";
            _默认资产分类ID = 0;
            _默认业务员ID = 0;
            _传真号 = "";
            _Email = "";
            _QQ = "";
            _联系方式2 = "";
            _联系人 = "";
            _欠款限额 = 0M;
            _累计积分 = 0M;
            _累计消费金额 = 0M;
        }

        /// <summary>
        /// Copies one DataRow into this object, one column at a time in field order. For each field
        /// it overwrites the value only if the row's table has a column of that name (IndexOf
        /// returns -1 otherwise) and the cell is not DBNull. A missing column or a DBNull cell
        /// leaves the field as it was. A null dr throws NullReferenceException on the first
        /// dr.Table access.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // The column check must come before the indexer, because reading dr["name"] for a
            // column the table lacks throws ArgumentException. Without it, any query that omits a
            // column would make Mapping fail. Ints go through ToString and then int.Parse, so a
            // cell holding 42 yields 42, while one holding 42.5 throws FormatException.
            if (dr.Table.Columns.IndexOf("顾客ID") >= 0) if (dr["顾客ID"] != DBNull.Value) 
                _顾客ID = int.Parse(dr["顾客ID"].ToString()); 
            // String columns are taken with ToString, so a cell of another type is stored as its
            // text in the current culture rather than rejected. A DBNull cell is skipped, and the
            // field keeps "" or its earlier value.
            if (dr.Table.Columns.IndexOf("顾客名称") >= 0) if (dr["顾客名称"] != DBNull.Value) 
                _顾客名称 = dr["顾客名称"].ToString(); 
            if (dr.Table.Columns.IndexOf("拼音码") >= 0) if (dr["拼音码"] != DBNull.Value) 
                _拼音码 = dr["拼音码"].ToString(); 
            if (dr.Table.Columns.IndexOf("条码") >= 0) if (dr["条码"] != DBNull.Value) 
                _条码 = dr["条码"].ToString(); 
            if (dr.Table.Columns.IndexOf("证件号码") >= 0) if (dr["证件号码"] != DBNull.Value) 
                _证件号码 = dr["证件号码"].ToString(); 
            if (dr.Table.Columns.IndexOf("顾客类型ID") >= 0) if (dr["顾客类型ID"] != DBNull.Value) 
                _顾客类型ID = int.Parse(dr["顾客类型ID"].ToString()); 
            if (dr.Table.Columns.IndexOf("所属区域") >= 0) if (dr["所属区域"] != DBNull.Value) 
                _所属区域 = dr["所属区域"].ToString(); 
            // Dates are formatted with the current culture and parsed back with that same culture.
            // DateTime.ToString() writes no fractional seconds, so a stored 10:15:30.750 comes
            // back as 10:15:30 and the milliseconds are lost.
            if (dr.Table.Columns.IndexOf("开户日期") >= 0) if (dr["开户日期"] != DBNull.Value) 
                _开户日期 = DateTime.Parse(dr["开户日期"].ToString()); 
            if (dr.Table.Columns.IndexOf("联系电话") >= 0) if (dr["联系电话"] != DBNull.Value) 
                _联系电话 = dr["联系电话"].ToString(); 
            if (dr.Table.Columns.IndexOf("顾客地址") >= 0) if (dr["顾客地址"] != DBNull.Value) 
                _顾客地址 = dr["顾客地址"].ToString(); 
            // If any Parse call throws, Mapping stops at that point. Fields earlier in the
            // sequence have already been overwritten, and the later ones keep their previous
            // values, so the object is left partly updated.
            if (dr.Table.Columns.IndexOf("积分") >= 0) if (dr["积分"] != DBNull.Value) 
                _积分 = decimal.Parse(dr["积分"].ToString()); 
            if (dr.Table.Columns.IndexOf("期初应收额") >= 0) if (dr["期初应收额"] != DBNull.Value) 
                _期初应收额 = decimal.Parse(dr["期初应收额"].ToString()); 
            if (dr.Table.Columns.IndexOf("期初已收额") >= 0) if (dr["期初已收额"] != DBNull.Value) 
                _期初已收额 = decimal.Parse(dr["期初已收额"].ToString()); 
            if (dr.Table.Columns.IndexOf("期初欠款额") >= 0) if (dr["期初欠款额"] != DBNull.Value) 
                _期初欠款额 = decimal.Parse(dr["期初欠款额"].ToString()); 
            if (dr.Table.Columns.IndexOf("期初优惠额") >= 0) if (dr["期初优惠额"] != DBNull.Value) 
                _期初优惠额 = decimal.Parse(dr["期初优惠额"].ToString()); 
            if (dr.Table.Columns.IndexOf("应收额") >= 0) if (dr["应收额"] != DBNull.Value) 
                _应收额 = decimal.Parse(dr["应收额"].ToString()); 
            if (dr.Table.Columns.IndexOf("储值金额") >= 0) if (dr["储值金额"] != DBNull.Value) 
                _储值金额 = decimal.Parse(dr["储值金额"].ToString()); 
            if (dr.Table.Columns.IndexOf("上次积分兑现") >= 0) if (dr["上次积分兑现"] != DBNull.Value) 
                _上次积分兑现 = dr["上次积分兑现"].ToString(); 
            if (dr.Table.Columns.IndexOf("上次兑现内容") >= 0) if (dr["上次兑现内容"] != DBNull.Value) 
                _上次兑现内容 = dr["上次兑现内容"].ToString(); 
            if (dr.Table.Columns.IndexOf("是否允许欠款") >= 0) if (dr["是否允许欠款"] != DBNull.Value) 
                _是否允许欠款 = int.Parse(dr["是否允许欠款"].ToString()); 
            if (dr.Table.Columns.IndexOf("是否正式会员") >= 0) if (dr["是否正式会员"] != DBNull.Value) 
                _是否正式会员 = int.Parse(dr["是否正式会员"].ToString()); 
            if (dr.Table.Columns.IndexOf("是否默认顾客") >= 0) if (dr["是否默认顾客"] != DBNull.Value) 
                _是否默认顾客 = int.Parse(dr["是否默认顾客"].ToString()); 
            if (dr.Table.Columns.IndexOf("已停用") >= 0) if (dr["已停用"] != DBNull.Value) 
                _已停用 = int.Parse(dr["已停用"].ToString()); 
            if (dr.Table.Columns.IndexOf("顾客备注") >= 0) if (dr["顾客备注"] != DBNull.Value) 
                _顾客备注 = dr["顾客备注"].ToString(); 
            if (dr.Table.Columns.IndexOf("预收款") >= 0) if (dr["预收款"] != DBNull.Value) 
                _预收款 = decimal.Parse(dr["预收款"].ToString()); 
            if (dr.Table.Columns.IndexOf("期初预收额") >= 0) if (dr["期初预收额"] != DBNull.Value) 
                _期初预收额 = decimal.Parse(dr["期初预收额"].ToString()); 
            if (dr.Table.Columns.IndexOf("分类编号") >= 0) if (dr["分类编号"] != DBNull.Value) 
                _分类编号 = dr["分类编号"].ToString(); 
            // Same path as the other date: a DBNull cell leaves DateTime.MinValue in place, and
            // text that does not parse as a date in the current culture throws FormatException.
            if (dr.Table.Columns.IndexOf("生日") >= 0) if (dr["生日"] != DBNull.Value) 
                _生日 = DateTime.Parse(dr["生日"].ToString()); 
            if (dr.Table.Columns.IndexOf("选定价格") >= 0) if (dr["选定价格"] != DBNull.Value) 
                _选定价格 = dr["选定价格"].ToString(); 
            if (dr.Table.Columns.IndexOf("默认资产分类ID") >= 0) if (dr["默认资产分类ID"] != DBNull.Value) 
                _默认资产分类ID = int.Parse(dr["默认资产分类ID"].ToString()); 
            if (dr.Table.Columns.IndexOf("默认业务员ID") >= 0) if (dr["默认业务员ID"] != DBNull.Value) 
                _默认业务员ID = int.Parse(dr["默认业务员ID"].ToString()); 
            if (dr.Table.Columns.IndexOf("传真号") >= 0) if (dr["传真号"] != DBNull.Value) 
                _传真号 = dr["传真号"].ToString(); 
            if (dr.Table.Columns.IndexOf("Email") >= 0) if (dr["Email"] != DBNull.Value) 
                _Email = dr["Email"].ToString(); 
            if (dr.Table.Columns.IndexOf("QQ") >= 0) if (dr["QQ"] != DBNull.Value) 
                _QQ = dr["QQ"].ToString(); 
            if (dr.Table.Columns.IndexOf("联系方式2") >= 0) if (dr["联系方式2"] != DBNull.Value) 
                _联系方式2 = dr["联系方式2"].ToString(); 
            if (dr.Table.Columns.IndexOf("联系人") >= 0) if (dr["联系人"] != DBNull.Value) 
                _联系人 = dr["联系人"].ToString(); 
            if (dr.Table.Columns.IndexOf("欠款限额") >= 0) if (dr["欠款限额"] != DBNull.Value) 
                _欠款限额 = decimal.Parse(dr["欠款限额"].ToString()); 
            if (dr.Table.Columns.IndexOf("累计积分") >= 0) if (dr["累计积分"] != DBNull.Value) 
                _累计积分 = decimal.Parse(dr["累计积分"].ToString()); 
            // This is the last column handled. Mapping names each column explicitly, so a new
            // field also needs its own check here and a default in the constructor.
            if (dr.Table.Columns.IndexOf("累计消费金额") >= 0) if (dr["累计消费金额"] != DBNull.Value) 
                _累计消费金额 = decimal.Parse(dr["累计消费金额"].ToString()); 
        }
    }
}
