/*
 * Holds one inventory-check record as typed fields and fills them from a DataRow. The constructor
 * gives every field a neutral default. Mapping then looks up each column by name, and for each
 * column that exists and is not DBNull it turns the cell into text, parses that text with the
 * matching helper and overwrites the field. Absent or null columns leave the field at the value it
 * already holds, so a row with only some columns gives a partly filled object. The static helpers
 * wrap the DataRow, DataTable and DataColumnCollection calls and the parsing that Mapping uses.
 */
namespace Parameters
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;

    public partial class o_PanDian
    {
        /// <summary>
        /// Backing fields for the properties below, which are plain pass-throughs with no checks,
        /// so any value set through them is stored as given.
        /// </summary>
        private int _盘点ID;
        private DateTime _开始日期;
        private DateTime _完成日期;
        private decimal _差异数量;
        private decimal _差异金额;
        private int _盘点结束;
        private string _备注;
        /// <summary>
        /// _盘点结束, _区分批号 and _区分供应商 are filled through int.Parse, so their cells must hold
        /// whole-number text; nothing here limits them to any particular set of values.
        /// </summary>
        private int _区分批号;
        private int _区分供应商;

        public int 盘点ID
        {
            get
            {
                return this._盘点ID;
            }
            set
            {
                this._盘点ID = value;
            }
        }

        public DateTime 开始日期
        {
            get
            {
                return this._开始日期;
            }
            set
            {
                this._开始日期 = value;
            }
        }

        public DateTime 完成日期
        {
            get
            {
                return this._完成日期;
            }
            set
            {
                this._完成日期 = value;
            }
        }

        public decimal 差异数量
        {
            get
            {
                return this._差异数量;
            }
            set
            {
                this._差异数量 = value;
            }
        }

        public decimal 差异金额
        {
            get
            {
                return this._差异金额;
            }
            set
            {
                this._差异金额 = value;
            }
        }

        public int 盘点结束
        {
            get
            {
                return this._盘点结束;
            }
            set
            {
                this._盘点结束 = value;
            }
        }

        public string 备注
        {
            get
            {
                return this._备注;
            }
            set
            {
                this._备注 = value;
            }
        }

        public int 区分批号
        {
            get
            {
                return this._区分批号;
            }
            set
            {
                this._区分批号 = value;
            }
        }

        public int 区分供应商
        {
            get
            {
                return this._区分供应商;
            }
            set
            {
                this._区分供应商 = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public o_PanDian()
        {
            // Runs before the field assignments; the defaults set below are what Mapping leaves in
            // place for any column it does not find.
            InitializeRuntime();
            this._盘点ID = 0;
            // DateTime cannot be null, so MinValue stands for a date that was not read; a caller
            // can only tell a missing date from a real one by comparing against MinValue.
            this._开始日期 = DateTime.MinValue;
            this._完成日期 = DateTime.MinValue;
            this._差异数量 = 0M;
            this._差异金额 = 0M;
            this._盘点结束 = 0;
            // 备注 starts as an empty string rather than null, so it is still a usable string after
            // a Mapping whose row lacked that column.
            this._备注 = "";
            this._区分批号 = 0;
            this._区分供应商 = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Mapping(DataRow dr)
        {
            int columnIndex;
            // Each block first checks that the column exists, because the DataRow string indexer
            // throws for an unknown column name. It then skips DBNull, so a null cell keeps the
            // default instead of failing to parse. The column name is fetched again through
            // GetString for each access.
            columnIndex = IndexOfColumn(GetColumns(GetTable(dr)), GetString(12434));
            if (columnIndex >= 0 && GetItem(dr, GetString(12434)) != DBNull.Value)
            {
                // Values go through ToString and are parsed back, so the cell text must parse in
                // the current culture: "12" gives 12, while "12.5" makes int.Parse throw
                // FormatException. That exception leaves only the fields mapped before it set.
                this._盘点ID = ParseInt(GetItem(dr, GetString(12434)).ToString());
            }
            columnIndex = IndexOfColumn(GetColumns(GetTable(dr)), GetString(12446));
            if (columnIndex >= 0 && GetItem(dr, GetString(12446)) != DBNull.Value)
            {
                // A DateTime cell is written out with the current culture's default format and
                // read back with DateTime.Parse, so any fraction of a second is lost on that round
                // trip.
                this._开始日期 = ParseDateTime(GetItem(dr, GetString(12446)).ToString());
            }
            columnIndex = IndexOfColumn(GetColumns(GetTable(dr)), GetString(12458));
            if (columnIndex >= 0 && GetItem(dr, GetString(12458)) != DBNull.Value)
            {
                this._完成日期 = ParseDateTime(GetItem(dr, GetString(12458)).ToString());
            }
            columnIndex = IndexOfColumn(GetColumns(GetTable(dr)), GetString(12470));
            if (columnIndex >= 0 && GetItem(dr, GetString(12470)) != DBNull.Value)
            {
                this._差异数量 = ParseDecimal(GetItem(dr, GetString(12470)).ToString());
            }
            columnIndex = IndexOfColumn(GetColumns(GetTable(dr)), GetString(12482));
            if (columnIndex >= 0 && GetItem(dr, GetString(12482)) != DBNull.Value)
            {
                this._差异金额 = ParseDecimal(GetItem(dr, GetString(12482)).ToString());
            }
            columnIndex = IndexOfColumn(GetColumns(GetTable(dr)), GetString(12494));
            if (columnIndex >= 0 && GetItem(dr, GetString(12494)) != DBNull.Value)
            {
                this._盘点结束 = ParseInt(GetItem(dr, GetString(12494)).ToString());
            }
            columnIndex = IndexOfColumn(GetColumns(GetTable(dr)), GetString(102));
            if (columnIndex >= 0 && GetItem(dr, GetString(102)) != DBNull.Value)
            {
                // 备注 is the only field taken without parsing; a non-null cell of any type is
                // stored as its ToString text.
                this._备注 = GetItem(dr, GetString(102)).ToString();
            }
            columnIndex = IndexOfColumn(GetColumns(GetTable(dr)), GetString(12506));
            if (columnIndex >= 0 && GetItem(dr, GetString(12506)) != DBNull.Value)
            {
                this._区分批号 = ParseInt(GetItem(dr, GetString(12506)).ToString());
            }
            columnIndex = IndexOfColumn(GetColumns(GetTable(dr)), GetString(12518));
            if (columnIndex >= 0 && GetItem(dr, GetString(12518)) != DBNull.Value)
            {
                this._区分供应商 = ParseInt(GetItem(dr, GetString(12518)).ToString());
            }
        }

        internal static void InitializeRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.jcdhAtwzCls5J();
        }

        internal static object GetTable(object e)
        {
            return ((DataRow)e).Table;
        }

        internal static object GetColumns(object e)
        {
            return ((DataTable)e).Columns;
        }

        /// <summary>
        /// Supplies the column name Mapping uses for each number; IndexOfColumn and GetItem cast
        /// the result to string.
        /// </summary>
        internal static object GetString(int e)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
        }

        /// <summary>
        /// DataColumnCollection.IndexOf returns -1 for a name that is not present, and the &gt;= 0
        /// checks in Mapping rely on this.
        /// </summary>
        internal static int IndexOfColumn(object e, object o)
        {
            return ((DataColumnCollection)e).IndexOf((string)o);
        }

        internal static object GetItem(object e, object o)
        {
            return ((DataRow)e)[(string)o];
        }

        /// <summary>
        /// The three parse helpers use the culture-sensitive Parse overloads and pass any
        /// FormatException or OverflowException on to the caller of Mapping.
        /// </summary>
        internal static int ParseInt(object e)
        {
            return int.Parse((string)e);
        }

        internal static DateTime ParseDateTime(object e)
        {
            return DateTime.Parse((string)e);
        }

        internal static decimal ParseDecimal(object e)
        {
            return decimal.Parse((string)e);
        }
    }
}
