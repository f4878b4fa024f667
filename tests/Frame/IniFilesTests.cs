/*
 * IniFiles reads and writes keys per section of one file. Reading a missing key returns the given
 * default; writing a key again replaces its value; and the same key in two sections holds separate
 * values.
 */
using Frame;
using Xunit;

namespace Tests.Frame_
{
    // The local ini files (Config.ini through ConfigOpration, POS settings through global_Set.Frame_iniFile).
    public class IniFilesTests
    {
        [Fact]
        public void KeysAreAddedReplacedAndReadPerSection()
        {
            using (TempDir dir = new TempDir())
            {
                IniFiles ini = new IniFiles(dir.File("a.ini"));
                Assert.Equal("def", ini.ReadString("POS", "钱箱端口", "def"));
                Assert.True(ini.WriteString("POS", "钱箱端口", "COM1"));
                Assert.True(ini.WriteString("Server", "钱箱端口", "x"));
                // WriteInteger replaces COM1 with 3, which reads back as the string "3".
                Assert.True(ini.WriteInteger("POS", "钱箱端口", 3));
                Assert.Equal("3", ini.ReadString("POS", "钱箱端口", ""));
                Assert.Equal("x", ini.ReadString("Server", "钱箱端口", ""));
            }
        }
    }
}
