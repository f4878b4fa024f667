using Stock;
using Xunit;

namespace Tests.Stock_
{
    // POS shortcut keys (FrmD_SetPos saves them, Frm_LibPOS reads them) live in one settings string
    // written by getSaveStr and read back by initDic.
    public class POSGlobalKeyTests
    {
        [Fact]
        public void SavedKeysLoadBackAndBadEntriesAreSkipped()
        {
            var k = new POSGlobalKey();
            k.addkey("收款", "F3");
            k.addkey("挂单", "F6");
            string saved = k.getSaveStr();
            Assert.Equal("...收款=F3--,...挂单=F6--", saved);

            var loaded = new POSGlobalKey();
            loaded.initDic(saved + ",没有等号的条目");
            Assert.Equal("F3", loaded.getKey("收款"));
            Assert.Equal("F6", loaded.getKey("挂单"));
            Assert.Equal("", loaded.getKey("没有等号的条目"));

            // a later load replaces the key of a button already known
            loaded.initDic("...收款=F9--");
            Assert.Equal("F9", loaded.getKey("收款"));
        }

        [Fact]
        public void ButtonIsFoundByTheConvertedKeyText()
        {
            var k = new POSGlobalKey();
            k.addkey("收款", "收款");
            Assert.Equal("收款", k.get按钮名称("[F3]"));
            Assert.Equal("", k.get按钮名称("[F6]"));
        }
    }
}
