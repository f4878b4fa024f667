/*
 * Each test builds its own SQLite database through DBConnect and checks the whole path from SQL
 * text to typed result. The SQL is written in SQL Server style: top, isnull, convert, dateadd,
 * exec, identity functions, schema prefixes and lock hints. NewDb writes the static global_Set
 * flags and paths, connects, and creates a Customer table. Add inserts one row through the same
 * connection and returns the new ID. Because global_Set is static and shared, the Database
 * collection makes xUnit run these tests one at a time, not alongside the other database tests.
 */
using System;
using System.Data;
using System.IO;
using Frame;
using Frame.Database;
using Xunit;

namespace Tests.OleDb_
{
    // The client's data layer (DBConnect, SqlConvert, SqlBuilder) in its single-machine mode ("ACCESS")
    // on a fresh SQLite file, through the System.Data.OleDb stand-in (stubs/OleDb).
    [Collection("Database")]
    public class OleDbSqliteTests
    {
        /// <summary>
        /// Each call makes a new directory named with a fresh GUID, so no two tests ever share a
        /// database file. All global_Set fields are rewritten here, so a test does not depend on
        /// what an earlier test left in them.
        /// </summary>
        static DBConnect NewDb()
        {
            string dir = Path.Combine(Path.GetTempPath(), "oledb_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            global_Set.isApp = false;
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.willThrowSqlError = false;
            global_Set.AppStartPath = dir;
            // Built as the directory plus a separator, so the value is a prefix that file names
            // can be appended to directly.
            global_Set.save_log_Path = dir + Path.DirectorySeparatorChar;
            var db = new DBConnect();
            // Passing db.sErrMsg as the assertion message means a failed connect reports the error
            // text DBConnect recorded.
            Assert.True(db.IniConnect(new ConnectMsg { sLoginName = "admin", sIniDataBase = "book" }), db.sErrMsg);
            // 顾客ID is an autoincrement primary key on an empty table, so the first Add returns 1
            // and the second returns 2. Several tests assert those exact values.
            Assert.True(db.ExecuteSQL("create table Customer(顾客ID integer primary key autoincrement, 顾客名称 varchar(50), 开户日期 datetime, 应收额 decimal(18,2), 顾客类型ID int)"), db.sErrMsg);
            return db;
        }

        /// <summary>
        /// Inserts name and date as quoted literals and the amount unquoted, and always sets 顾客类型ID
        /// to 1. The ref argument receives the ID of the new row.
        /// </summary>
        static int Add(DBConnect db, string name, string date, decimal amount)
        {
            int id = 0;
            Assert.True(db.ExecuteSQL("insert into Customer(顾客名称,开户日期,应收额,顾客类型ID) values('" + name + "','" + date + "'," + amount + ",1)", ref id), db.sErrMsg);
            return id;
        }

        [Fact]
        public void ExecuteSqlAndReadsGiveSqlServerTypes()
        {
            var db = NewDb();
            // First insert into the fresh table gets ID 1; the next one gets 2.
            Assert.Equal(1, Add(db, "Abc", "2026-01-02 03:04:05", 1.5m));
            Assert.Equal(2, Add(db, "老王", "2026-02-03", 2m));

            DataSet ds = db.GetDataSet("select * from Customer order by 顾客ID");
            DataRow row = ds.Tables[0].Rows[0];
            // These are unboxing casts, which throw InvalidCastException unless the reader returns
            // exactly int, DateTime and decimal for the integer, datetime and decimal columns.
            Assert.Equal(1, (int)row["顾客ID"]);
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), (DateTime)row["开户日期"]);
            Assert.Equal(1.5m, (decimal)row["应收额"]);
            // A query that matches no rows gives null rather than an empty DataSet.
            Assert.Null(db.GetDataSet("select * from Customer where 顾客ID = 99"));
            Assert.Equal(2, db.GetRecordCount("select * from Customer"));

            Assert.Equal(2, db.GetIntValue("select count(*) from Customer"));
            Assert.Equal("老王", db.GetStringValue("select 顾客名称 from Customer where 顾客ID = 2"));
            // The sum of the two amounts, 1.5 + 2 = 3.5.
            Assert.Equal(3.5m, db.GetDecimalValue("select sum(应收额) from Customer"));
            Assert.Equal(new DateTime(2026, 2, 3), db.GetDateTimeValue("select max(开户日期) from Customer"));
            // GETDATE is compared with the local clock, allowing under one minute of difference.
            Assert.True(Math.Abs((db.GetDateTimeValue("SELECT GETDATE()") - DateTime.Now).TotalMinutes) < 1);

            int rows = 0;
            // No where clause, so both rows change and the ref count comes back as 2.
            Assert.True(db.ExecuteSQL_GetRowCount("update Customer set 应收额 = 应收额 + 1", ref rows));
            Assert.Equal(2, rows);
            Assert.True(db.ExecuteSQL("delete from Customer where 顾客ID = 1"));
            Assert.Equal(1, db.GetIntValue("select count(*) from Customer"));
            // A failing statement returns false instead of throwing, and the error text names the
            // missing table.
            Assert.False(db.ExecuteSQL("insert into NoSuchTable values(1)"));
            Assert.Contains("NoSuchTable", db.sErrMsg);
        }

        [Fact]
        public void TransactionCommitsOrRollsBack()
        {
            var db = NewDb();
            db.BeginTransaction();
            Add(db, "a", "2026-01-01", 1m);
            // Inside the transaction, GetLastID already sees the ID of the row just inserted.
            Assert.Equal(1, db.GetLastID());
            db.Commit();
            db.BeginTransaction();
            Add(db, "b", "2026-01-01", 1m);
            // Rolling back discards row "b", so only the committed row "a" remains; the count of 1
            // proves it.
            db.RollBack(null);
            Assert.Equal("a", db.GetStringValue("select 顾客名称 from Customer"));
            Assert.Equal(1, db.GetIntValue("select count(*) from Customer"));
        }

        // Slip: GetSql_Update returned "" for every where clause, so no update ever ran.
        [Fact]
        public void SqlBuilderUpdateRuns()
        {
            var db = NewDb();
            int id = Add(db, "a", "2026-01-01", 1m);
            var sb = new SqlBuilder();
            sb.SetTableName("Customer");
            // The apostrophe in the value checks that it round-trips through the generated SQL
            // unchanged.
            sb.AddField("顾客名称", "O'Brien");
            sb.AddField("应收额", 9.5m);
            sb.SetUpdateWhere("顾客ID", id);
            // The row meets both where fields (its own ID and type 1), so the update reaches it
            // however the builder joins them.
            sb.SetUpdateWhere("顾客类型ID", 1);
            string sql = sb.GetSql_Update();
            Assert.NotEqual("", sql);
            Assert.True(db.ExecuteSQL(sql), db.sErrMsg);
            Assert.Equal("O'Brien", db.GetStringValue("select 顾客名称 from Customer where 顾客ID = " + id));
            // The table holds a single row, so a select with no filter reads back the updated
            // amount.
            Assert.Equal(9.5m, db.GetDecimalValue("select 应收额 from Customer"));
        }

        // Slip: dates were written with "mmmm" (minutes) where the month belongs.
        [Fact]
        public void SqlBuilderInsertKeepsTheDate()
        {
            var db = NewDb();
            var sb = new SqlBuilder();
            sb.SetTableName("Customer");
            sb.AddField("顾客名称", "a");
            // Month, day, hour, minute and second all differ, so any field written into another's
            // place would show in the read-back.
            sb.AddField("开户日期", new DateTime(2026, 3, 4, 5, 6, 7));
            int id = 0;
            Assert.True(db.ExecuteSQL(sb.GetSql_Insert(), ref id), db.sErrMsg);   // exec('insert ...')
            Assert.Equal(1, id);
            Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7), db.GetDateTimeValue("select 开户日期 from Customer"));
        }

        // Slip: AutoConvertSql removed " top " in every mode, so "select top 1 x" became "select 1 x".
        [Fact]
        public void TopKeepsItsMeaning()
        {
            // AutoConvertSql is called directly here, with no database, and must leave "top 1" in
            // the text.
            Assert.Contains("top 1", SqlConvert.AutoConvertSql("select top 1 顾客名称 from Customer"));
            var db = NewDb();
            Add(db, "a", "2026-01-01", 1m);
            Add(db, "b", "2026-01-02", 2m);
            Add(db, "c", "2026-01-03", 3m);
            // Descending order by ID, so top 1 is the last row inserted, "c".
            Assert.Equal("c", db.GetStringValue("select top 1 顾客名称 from Customer order by 顾客ID desc"));
            // Covers the parenthesised TOP (2) form after distinct. There are three distinct
            // names, so the limit is what yields 2.
            Assert.Equal(2, db.GetRecordCount("select distinct TOP (2) 顾客名称 from Customer"));
            // The subquery picks the highest ID below 3, which is 2, so the outer query returns
            // "b".
            Assert.Equal("b", db.GetStringValue("select 顾客名称 from Customer where 顾客ID = (select top 1 顾客ID from Customer where 顾客ID < 3 order by 顾客ID desc)"));
        }

        [Fact]
        public void IsnullAndPlusOnText()
        {
            var db = NewDb();
            Add(db, "a", "2026-01-01", 1m);
            // Only the name is set, so this row (ID 2) has null amount and null type.
            db.ExecuteSQL("insert into Customer(顾客名称) values(N'老王')");
            // Row 1 gives "a" + "-" + "1", so + on text must concatenate, not add.
            Assert.Equal("a-1", db.GetStringValue("select isnull(顾客名称,'') + '-' + convert(varchar, 顾客类型ID) from Customer where 顾客ID = 1"));
            // Both columns are null on this row, so each isnull yields 0 and the sum is 0.
            Assert.Equal(0m, db.GetDecimalValue("select isnull(应收额, 0) + isnull(顾客类型ID, 0) from Customer where 顾客名称 = N'老王'"));
            // The column plus "%" builds the pattern 老王%, which matches the longer literal.
            Assert.Equal(1, db.GetIntValue("select count(*) from Customer where '老王先生' like 顾客名称 + '%'"));
            Assert.Equal("x:老王", db.GetStringValue("select 'x:' + case when 顾客ID > 1 then 顾客名称 else '' end from Customer where 顾客ID = 2"));
        }

        [Fact]
        public void ConvertAndDateFunctions()
        {
            var db = NewDb();
            Add(db, "a", "2026-01-02 03:04:05", 1m);
            // Style 120 formats a datetime as year-month-day hour:minute:second. char(10) keeps
            // the first 10 characters (the date), and char(7) keeps year and month.
            DataRow row = db.GetDataSet("select convert(char(10), 开户日期, 120) as 日期, convert(char(7), 开户日期, 120) as 年月 from Customer").Tables[0].Rows[0];
            Assert.Equal("2026-01-02", row["日期"]);
            Assert.Equal("2026-01", row["年月"]);
            Assert.Equal(1, db.GetIntValue("select count(*) from Customer where Convert(varchar(20), 开户日期, 120) like '2026-01-02%'"));
            // Style 102 reads a date written with dots between year, month and day.
            Assert.Equal(new DateTime(2026, 1, 2), db.GetDateTimeValue("select CONVERT(datetime, '2026.01.02', 102)"));
            // Adding 3600 seconds moves 8:00 to 9:00 on the same day.
            Assert.Equal(new DateTime(1970, 1, 1, 9, 0, 0), db.GetDateTimeValue("select DateAdd(ss, 3600, '1970-1-1 8:00:00')"));
            Assert.Equal(new DateTime(2026, 2, 2, 3, 4, 5), db.GetDateTimeValue("select dateadd(month, 1, 开户日期) from Customer"));
            Assert.Equal(new DateTime(2026, 1, 5), db.GetDateTimeValue("select cast('2026-1-5' as datetime)"));
            // DATEDIFF counts day boundaries crossed, not whole 24-hour spans. From 23:00 on the
            // first day to 01:00 a month later is 30 days 2 hours elapsed, but 31 midnights.
            Assert.Equal(31, db.GetIntValue("select DATEDIFF(day, '2026-01-01 23:00', '2026-02-01 01:00')"));
            // Exactly one month boundary lies between the stored date and the first of the next
            // month.
            Assert.Equal(1, db.GetIntValue("select DATEDIFF(mm, 开户日期, '2026-02-01') from Customer"));
            Assert.Equal(1, db.GetIntValue("select DATEPART(mm, 开户日期) from Customer"));
            // Year plus month 1 plus day 2, minus 3, gives back the year, so each function returns
            // its part as a number.
            Assert.Equal(2026, db.GetIntValue("select year(开户日期) + month(开户日期) + day(开户日期) - 3 from Customer"));
            Assert.Equal(0, db.GetIntValue("select datediff(day, getdate(), getdate())"));
        }

        [Fact]
        public void HintsAndSchemaPrefixesAreDropped()
        {
            var db = NewDb();
            Add(db, "a", "2026-01-01", 1m);
            // The dbo prefix and the with(nolock) hint must both be accepted; the query still
            // counts the single row.
            Assert.Equal(1, db.GetIntValue("select count(*) from dbo.Customer with(nolock)"));
            // A three-part name, then an alias, then a bare (nolock) hint, with the alias used in
            // the where clause.
            Assert.Equal(1, db.GetIntValue("select count(*) from book.dbo.Customer c (nolock) where c.顾客ID = 1"));
            // The two-dot form, with the schema left empty, names the same table.
            Assert.Equal(1, db.GetIntValue("select count(*) from book..Customer"));
        }

        [Fact]
        public void IdentityReads()
        {
            var db = NewDb();
            Add(db, "a", "2026-01-01", 1m);
            Assert.Equal(2, Add(db, "b", "2026-01-01", 1m));
            // After two inserts, IDENT_CURRENT reports the table's last identity, 2.
            Assert.Equal(2, db.GetIntValue("select IDENT_CURRENT('Customer')"));
            db.BeginTransaction();
            db.ExecuteSQL("insert into Customer(顾客名称) values('c')");
            // Within an open transaction, SCOPE_IDENTITY returns the ID of the insert just made,
            // 3.
            Assert.Equal(3, db.GetIntValue("SELECT SCOPE_IDENTITY()"));
            db.Commit();
        }

        [Fact]
        public void ExecRunsStringsAndProcedures()
        {
            var db = NewDb();
            // exec of a string literal, with the inner quotes doubled, runs the embedded insert.
            Assert.True(db.ExecuteSQL("exec('insert into Customer(顾客名称, 顾客类型ID) values(''a'', 1)')"), db.sErrMsg);
            Add(db, "b", "2026-01-01", 2m);
            // The procedure declares defaults for @名称 and @cond. {@cond} splices the @cond text
            // into the query, and the two select statements give two result tables.
            Assert.True(db.ExecuteSQL("create procedure sp_顾客 @类型 int, @名称 varchar(50) = 'b', @cond varchar(200) = '' as\n" +
                                      "select 顾客名称, 应收额 from Customer where 顾客类型ID = @类型 and 顾客名称 = @名称 {@cond};\n" +
                                      "select count(*) as 数量 from Customer"), db.sErrMsg);
            // Only @类型 is passed, so @名称 takes its default "b"; the second table counts both rows.
            DataSet ds = db.GetDataSet("exec sp_顾客 1");
            Assert.Equal("b", ds.Tables[0].Rows[0]["顾客名称"]);
            Assert.Equal(2, ds.Tables[1].Rows[0]["数量"]);
            // The dbo prefix is accepted and the second positional argument overrides the default
            // name.
            Assert.Equal("a", db.GetStringValue("exec dbo.sp_顾客 1, 'a'"));
            // The named @cond adds an amount filter of more than 5. Neither row qualifies ("b" has
            // 2), and the call yields null.
            Assert.Null(db.GetDataSet("exec sp_顾客 1, @cond = 'and 应收额 > 5'"));
            // Executing a procedure that does not exist returns false.
            Assert.False(db.ExecuteSQL("exec sp_没有 1"));
        }

        [Fact]
        public void AliasEqualsExpressionInSelectList()
        {
            var db = NewDb();
            Add(db, "a", "2026-01-01", 1m);
            Add(db, "a", "2026-01-01", 2m);
            // Uses the alias=expression form, including an alias spelled like the keyword break.
            // Both rows share the name "a", so the group gives sum 1 + 2 = 3 and a count of "2".
            DataSet ds = db.GetDataSet("select 名称=isnull(顾客名称,''), 合计 = sum(应收额), break=convert(varchar, count(*)) from Customer group by 顾客名称");
            Assert.Equal("a", ds.Tables[0].Rows[0]["名称"]);
            // Convert.ToDecimal accepts whatever numeric type the sum comes back as.
            Assert.Equal(3m, Convert.ToDecimal(ds.Tables[0].Rows[0]["合计"]));
            Assert.Equal("2", ds.Tables[0].Rows[0]["break"]);
        }

        [Fact]
        public void TextComparesIgnoreCase()
        {
            var db = NewDb();
            Add(db, "Abc", "2026-01-01", 1m);
            // The stored "Abc" matches "ABC", so = compares text without regard to case.
            Assert.Equal(1, db.GetIntValue("select count(*) from Customer where 顾客名称 = 'ABC'"));
            Assert.Equal(1, db.GetIntValue("select count(*) from Customer where 顾客名称 in ('abc') and 顾客名称 like 'aB%'"));
            // charindex is 1-based and ignores case: "B" is found at position 2 of "Abc".
            Assert.Equal(2, db.GetIntValue("select charindex('B', 顾客名称) from Customer"));
        }
    }
}
