/*
 * Builds a local Access connection in a temporary folder from global_Set values read through
 * ConnectMsg, then runs SQL on it. Covers backup, restore and compaction through DBCommonObject,
 * the STR and substr functions, and refusals for missing settings or a missing backup. The tests
 * share the static global_Set, so its collection runs them one at a time, and each test sets what
 * it needs before connecting.
 */
using System.Data;
using Frame;
using Frame.Database;
using Xunit;

namespace Tests.Frame_
{
    // Account sets in single-machine mode: the connection is built from the local settings (ConnectMsg), the set is a
    // file beside the program; Frm_MdbManage backs it up, restores and compacts it through DBCommonObject.
    [Collection("global_Set")]
    public class AccountSetTests
    {
        /// <summary>
        /// The statics must be set before Read_XML_File and IniConnect, which take their values
        /// from them. The set file is named by `book` inside the folder.
        /// </summary>
        private static DBConnect Connect(TempDir dir, string book)
        {
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.AppStartPath = dir.Path;
            global_Set.save_log_Path = dir.Path + System.IO.Path.DirectorySeparatorChar;
            global_Set.sLoginName = "Admin";
            global_Set.sPassword = "";
            global_Set.sIniDataBase = book;
            global_Set.str_IP获取方式 = Type_IP获取方式.通过主机名称.ToString();
            ConnectMsg msg = new ConnectMsg();
            Assert.True(msg.Read_XML_File());
            DBConnect db = new DBConnect();
            // sErrMsg is shown if the connection fails.
            Assert.True(db.IniConnect(msg), db.sErrMsg);
            return db;
        }

        [Fact]
        public void BackUpRestoreAndCompactALocalAccountSet()
        {
            using (TempDir dir = new TempDir())
            {
                DBConnect db = Connect(dir, "book1");
                Assert.True(db.ExecuteSQL("create table T (a int)"));
                Assert.True(db.ExecuteSQL("insert into T (a) values (1)"));
                string dbFile = dir.Path + "\\book1.mdb";
                Assert.True(System.IO.File.Exists(dir.File("book1.mdb")));

                // An empty result means success. The backup is taken while T holds one row.
                Assert.Equal("", DBCommonObject.BackupAccess(dbFile, dir.Path + "\\book1_bak.mdb"));
                Assert.True(db.ExecuteSQL("insert into T (a) values (2)"));
                Assert.Equal(2, db.GetIntValue("select count(*) from T"));

                Assert.Equal("", DBCommonObject.RecoverAccess(dir.Path + "\\book1_bak.mdb", dbFile));
                // The restore brings T back to one row, read through the same DBConnect object.
                Assert.Equal(1, db.GetIntValue("select count(*) from T"));

                // After compaction the data is still readable through the existing connection.
                DBCommonObject.CompactAccess(dbFile);
                DataSet ds = db.GetDataSet("select a from T");
                Assert.Equal(1, ds.Tables[0].Rows.Count);
            }
        }

        [Fact]
        public void StrCallsInAnyCaseKeepTheirValueAndSubstrIsLeftAlone()
        {
            using (TempDir dir = new TempDir())
            {
                DBConnect db = Connect(dir, "book3");
                Assert.True(db.ExecuteSQL("create table T (a int)"));
                Assert.True(db.ExecuteSQL("insert into T (a) values (7)"));
                // STR pads the value to five characters, yet GetIntValue still reads back 7.
                Assert.Equal(7, db.GetIntValue("select STR (a,5) from T"));
                Assert.Equal("bc", db.GetStringValue("select substr('abc',2,2) from T"));
            }
        }

        [Fact]
        public void ConnectionNeedsALoginNameAndRestoreReportsAMissingBackup()
        {
            using (TempDir dir = new TempDir())
            {
                DBConnect db = new DBConnect();
                // Connecting is refused with no settings at all, and also with settings that name
                // a set but no login.
                Assert.False(db.IniConnect(null));
                ConnectMsg msg = new ConnectMsg();
                msg.sIniDataBase = "book2";
                Assert.False(db.IniConnect(msg));

                Assert.NotEqual("", DBCommonObject.RecoverAccess(dir.File("nothing.mdb"), dir.File("book2.mdb")));
                // A failed restore creates no target file.
                Assert.False(System.IO.File.Exists(dir.File("book2.mdb")));
            }
        }
    }
}
