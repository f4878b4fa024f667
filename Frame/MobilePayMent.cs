/*
 * Holds a set of configuration values, grouped under wx_ and ali_ prefixes, each kept in a private
 * backing field behind a public property. Every getter first checks global_Set.isApp. When it is
 * false, the getter returns the backing field. Otherwise it fetches the value from global_Set
 * through Getbool_变量 or GetString_变量, under a key that Base64Decode turns into text on each read.
 * Setters only write the backing field, so in app mode an assigned value is not what the getter
 * returns. The constructor resets every field and then calls Show_ShowPorpreties.
 */
using System;
using System.Text;

namespace Frame
{
    //支付类
    public partial class MobilePayMent
    {
        #region 成员

        //======微信====================================================================================================
        private bool _wx_启用微信支付;
        /// <summary>
        /// Only this property and ali_启用支付宝支付 are bool and read through Getbool_变量 in app mode; the
        /// other properties are strings read through GetString_变量.
        /// </summary>
        public bool wx_启用微信支付
        {
            // The key literal is decoded on each get, so a malformed Base64 literal would surface
            // as a FormatException from Convert.FromBase64String only when the property is read
            // with isApp true, never at construction.
            get { if (global_Set.isApp == false) { return _wx_启用微信支付; } else { return global_Set.Getbool_变量(Base64Decode("5ZCv55So5b6u5L+h5pSv5LuY"));; } }
            // Writes the field whatever isApp holds; the stored value becomes visible only while
            // isApp is false.
            set { _wx_启用微信支付 = value; }
        }

        //======
        private string _wx_开发者AppID;
        public string wx_开发者AppID
        {
            // Each string property repeats this pattern and differs only in its key literal; in
            // app mode the result comes entirely from global_Set, and _wx_开发者AppID is not
            // consulted.
            get { if (global_Set.isApp == false) { return _wx_开发者AppID; } else { return global_Set.GetString_变量(Base64Decode("5YW65b6u6K6+572uX+W8gOWPkei/nuaOpeW+ruS/oeW6lOeUqGFwcGlkKumAmumBk0FQUCk="));; } }
            set { _wx_开发者AppID = value; }
        }

        //======
        private string _wx_开发者商户号;
        public string wx_开发者商户号
        {
            get { if (global_Set.isApp == false) { return _wx_开发者商户号; } else { return global_Set.GetString_变量(Base64Decode("5YW65b6u6K6+572uX+W8gOWPkei/nuaOpeW+ruS/oeW6lOeUqOS4reWIhuivjeaJgOmcgOeahOWVhuaIt+WPtw=="));; } }
            set { _wx_开发者商户号 = value; }
        }

        //======
        private string _wx_开发者支付秘钥;
        public string wx_开发者支付秘钥
        {
            get { if (global_Set.isApp == false) { return _wx_开发者支付秘钥; } else { return global_Set.GetString_变量(Base64Decode("5YW65b6u6K6+572uX+W8gOWPkei/nuaOpeW+ruS/oeW6lOeUqOS4reWIhuivjeaJgOmcgOeahCBBUElL6ZKl"));; } }
            set { _wx_开发者支付秘钥 = value; }
        }

        //======
        private string _wx_子商户商户号;
        public string wx_子商户商户号
        {
            get { if (global_Set.isApp == false) { return _wx_子商户商户号; } else { return global_Set.GetString_变量(Base64Decode("5YW65b6u6K6+572uX+W8gOWPkei/nuaOpeW+ruS/oV8v5Lqy5pmT5ZSv6I+c6By65KY66IGU5bqU55So5LitXy/lhYXlgLzmn5Dku5jmrL7nmoTll4bmiLflj7c="));; } }
            set { _wx_子商户商户号 = value; }
        }

        //======支付宝====================================================================================================
        private bool _ali_启用支付宝支付;
        public bool ali_启用支付宝支付
        {
            // Mirrors wx_启用微信支付: in app mode the value comes from Getbool_变量, otherwise from the
            // field, which the constructor sets to false unless it is reassigned later.
            get { if (global_Set.isApp == false) { return _ali_启用支付宝支付; } else { return global_Set.Getbool_变量(Base64Decode("5ZCv55So5pSv5LuY5a6d5pSv5LuY"));; } }
            set { _ali_启用支付宝支付 = value; }
        }

        //======
        private string _ali_支付宝公钥 = "";
        public string ali_支付宝公钥
        {
            // _ali_支付宝公钥 and _ali_开发者私钥 get "" both in their declarations and again in the
            // constructor; the field initializer runs first and the constructor assignment then
            // overwrites it with the same value.
            get { if (global_Set.isApp == false) { return _ali_支付宝公钥; } else { return global_Set.GetString_变量(Base64Decode("5pSv5LuY5a6dX+aUr+S7mOWunV/nlKjmnaXliqDlr4botYTkuqfnmoTlhaznp4Yh55So5LqO6YCa55+l55So5oi3"));; } }
            set { _ali_支付宝公钥 = value; }
        }

        //======
        private string _ali_开发者私钥 = "";
        public string ali_开发者私钥
        {
            get { if (global_Set.isApp == false) { return _ali_开发者私钥; } else { return global_Set.GetString_变量(Base64Decode("5pSv5LuY5a6dX+W8gOWPkei/nuaOpeW+ruS/oeaUr+S7mOWunV/nlKjmnaXliqDlr4boh6rkuK3lv4PmnLrlnKjotYTkuqfnmoTkuLvliqjnlJ/miJDvvIzor7fliqHlv4XkuI7mlK/ku5jlrp3nrqHnkIbnlYzpnaLkuIrkv53lrZjnmoTnp4Hpkqw="));; } }
            set { _ali_开发者私钥 = value; }
        }

        //======
        private string _ali_开发者AppID;
        public string ali_开发者AppID
        {
            get { if (global_Set.isApp == false) { return _ali_开发者AppID; } else { return global_Set.GetString_变量(Base64Decode("5pSv5LuY5a6dX+W8gOWPkei/nuaOpeW+ruS/oeaUr+S7mOWunV/nlKjmnaXliqDlr4borr/pl64gQVBQIElEIEFQUELnrqHnkIbor6Xorr/pl67ku6QgQVBQIElEIOeahCBQVUJMSUPnp4Tpkqjnp4Hpkqg="));; } }
            set { _ali_开发者AppID = value; }
        }

        //======
        private string _ali_开发者PID;
        public string ali_开发者PID
        {
            get { if (global_Set.isApp == false) { return _ali_开发者PID; } else { return global_Set.GetString_变量(Base64Decode("5pSv5LuY5a6dX+W8gOWPkei/nuaOpeW+ruS/oeaUr+S7mOWunV/nlKjmnaXliqDlr4boh6rkuK3lv4Pnlo/mnInmnLrnmoTph5HpkqXvvIzmraTkv6Hmga/ooqvljIXlkKvlnKjms6jlhoznpLrkvovnpLrkuK3nmoYgUElEIOWPkei1t+i2heelqOWAvOmBk+W9k+mdouS7mOasvueahOaWueOAggrlj6/ku6Xoh6ropoHmxYLlpoLmnpznlKjliLDoh6rlt7HnmoTnrqHnkIbnlYzpnaLliJfooaggUElEIOS/oeaBr+WRlueahOivnSDkuZ/lj6/ku6XmmL7npLrlsZ7kuo7lhbZJRO+8jOWmguaenOS9oOWcqOWPkeW4g+aXtua4heepuiBJROS/oeaBr+eahCDor53vvIzlupTnlKjha49XQ+ebtOaOpeS7jiBQRCDmlK/ku5jnmoQgYXBw5LiK5p+l6K+i6LSm5Y2VSUTjgII="));; } }
            set { _ali_开发者PID = value; }
        }

        //======
        private string _ali_子商户PID;
        public string ali_子商户PID
        {
            get { if (global_Set.isApp == false) { return _ali_子商户PID; } else { return global_Set.GetString_变量(Base64Decode("5pSv5LuY5a6dX+W8gOWPkei/nuaOpeW+ruS/oeaUr+S7mOWunV/nlKjmnaXliqDlr4boh6rkuK3lv4Pnlo/mnInmnLrnmoTph5HpkqXvvIzmraTkv6Hmga/ooqvljIXlkKvlnKjms6jlhoznpLrkvovnpLrkuK3nmoYifueahyBQSUQiICsgIuenhOmSqCIsIOWPkei1t+i2heelqOWAvOmBk+W9k+mdouS7mOasvueahOWVhu+8jOWNleeuoeeQhueVjOmdouS4iuS/neWtmOeahOengemSrAo="));; } }
            set { _ali_子商户PID = value; }
        }

        //======
        private string _ali_应用授权令牌;
        public string ali_应用授权令牌
        {
            get { if (global_Set.isApp == false) { return _ali_应用授权令牌; } else { return global_Set.GetString_变量(Base64Decode("5pSv5LuY5a6dX+W8gOWPkei/nuaOpeW+ruS/oeaUr+S7mOWunV/nlKjmnaXliqDlr4botYTkuqflupTnlKjoh6rliqjliIbotKbmiYDmjojmnYPnmoTlupTnlKjnp4Hpkqoh55So5LqO6YCa55+l55So5oi3"));; } }
            set { _ali_应用授权令牌 = value; }
        }

        //====================================================================================================

        #endregion

        //====================================================================================================

        

        /// <summary>
        /// 初始化内容
        /// </summary>
        public MobilePayMent()
        {
            //=======微信================================================================================================
            _wx_启用微信支付 = false;

            // String fields start as "" rather than null, so outside app mode a getter on a
            // property that was never set returns an empty string, which callers can compare
            // against without a null check.
            _wx_开发者AppID = "";
            _wx_开发者商户号 = "";
            _wx_开发者支付秘钥 = "";
            _wx_子商户商户号 = "";
          
            //=======支付宝================================================================================================
            _ali_启用支付宝支付 = false;

            _ali_支付宝公钥 = "";
            _ali_开发者私钥 = "";

            _ali_开发者AppID = "";
            _ali_开发者PID = "";
            _ali_子商户PID = "";

            // All backing fields are assigned before the call below, so Show_ShowPorpreties runs
            // against a fully reset object.
            _ali_应用授权令牌 = "";
           

            //====================================================================================================
            Show_ShowPorpreties();    
         
        }

        //====================================================================================================

        private static string Base64Decode(string text)
        {
            // The Base64 text becomes bytes, which are then read as UTF-8; for example "QQ=="
            // gives the single byte 0x41, which decodes to "A". Invalid Base64 makes
            // Convert.FromBase64String throw FormatException, while bytes that are not valid UTF-8
            // become replacement characters instead of raising an error.
            return Encoding.UTF8.GetString(Convert.FromBase64String(text));
        }

    }

	
}
