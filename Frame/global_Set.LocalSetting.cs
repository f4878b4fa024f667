/*
 * Saves the class's static settings to an XML file and restores them, and also offers a helper
 * that encodes a value as a text token. SaveAll_LocalSetting writes each value as a child element
 * of a Root element, turning non-string values into text with ToString. LoadAll_LocalSetting reads
 * the file back by reflection. For every public static field, and then every public static
 * property, it looks for an element with the member's exact name and converts that element's text
 * into the member's declared type. Saving and loading are linked only by matching element and
 * member names, with no shared list. Add_Pass works apart from both.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace Frame
{
    public partial class global_Set
    {
        #region  保存&获取 全局变量
        /// <summary>
        /// 将全局变量写入到数据文件中
        /// </summary>
        public static Boolean SaveAll_LocalSetting()
        {
            try
            {
                string path = xmlFileName;
                // XmlTextWriter creates the file or overwrites an existing one, so each save
                // replaces the whole previous file. UTF8 encoding keeps the Chinese element names
                // and values intact when XmlDocument loads them.
                XmlTextWriter myXmlTextWriter = new XmlTextWriter(path, System.Text.Encoding.UTF8);
                myXmlTextWriter.Formatting = Formatting.Indented;
                myXmlTextWriter.WriteStartDocument();
                // Every setting is a direct child of this single Root element, which the loader
                // uses as its search root.
                myXmlTextWriter.WriteStartElement("Root");
                #region 系统配置信息
                //存储字段宣传信息不显示的时间
                myXmlTextWriter.WriteElementString("dt_宣传信息不显示", dt_宣传信息不显示.ToString());

                //本机默认业务员ID
                myXmlTextWriter.WriteElementString("int_本机默认业务员ID", int_本机默认业务员ID.ToString());
            
                //保存版本的安装日期
                myXmlTextWriter.WriteElementString("Intsall_Date", install_Date);

                //软件注册信息
                myXmlTextWriter.WriteElementString("use_code", use_code);
                myXmlTextWriter.WriteElementString("reg_code", reg_code);

                //最后登录的操作员登录名
                myXmlTextWriter.WriteElementString("lastOperator", lastOperator);
                #endregion

                myXmlTextWriter.WriteElementString("str_本机操作员ID", str_本机操作员ID);
                myXmlTextWriter.WriteElementString("str_本机业务员ID", str_本机业务员ID);

                myXmlTextWriter.WriteElementString("lastOffice", lastOffice);
                
                myXmlTextWriter.WriteElementString("programName", programName);

                // This element is named Person_Code, not sLoginName, so the loader restores it
                // only into a public static member actually named Person_Code. The same holds for
                // Intsall_Date, strPwd, serverName and iniDataBase.
                myXmlTextWriter.WriteElementString("Person_Code", sLoginName);

                myXmlTextWriter.WriteElementString("strPwd", sPassword);

                myXmlTextWriter.WriteElementString("serverName", sServerName);

                myXmlTextWriter.WriteElementString("iniDataBase", sIniDataBase);

                myXmlTextWriter.WriteElementString("sDBToolPwd", sDBToolPwd);

                // Booleans are written through ToString as True or False, which Convert.ChangeType
                // turns back into a bool on load.
                myXmlTextWriter.WriteElementString("is启用动画线", is启用动画线.ToString());
                myXmlTextWriter.WriteElementString("SellReportFormat", SellReportFormat);
                myXmlTextWriter.WriteElementString("isDefaultPrice_History", isDefaultPrice_History.ToString());

                #region 短信群发

                myXmlTextWriter.WriteElementString("sn_短信群发", sn_短信群发);
                myXmlTextWriter.WriteElementString("pw_短信群发", pw_短信群发);
                myXmlTextWriter.WriteElementString("qydm_短信群发", qydm_短信群发);
                #endregion

                #region 电子扫描器
                myXmlTextWriter.WriteElementString("is启用条码部分匹配", is启用条码部分匹配.ToString());
                myXmlTextWriter.WriteElementString("i_条码开始位", i_条码开始位.ToString());
                myXmlTextWriter.WriteElementString("i_条码长度", i_条码长度.ToString());
                #endregion

                #region 远程管理相关参数
                myXmlTextWriter.WriteElementString("Is_启用新海远程通道服务", Is_启用新海远程通道服务.ToString());
                myXmlTextWriter.WriteElementString("is_显示虚拟库存", is_显示虚拟库存.ToString());
                myXmlTextWriter.WriteElementString("Is_启用新海账号服务", Is_启用新海账号服务.ToString());
                myXmlTextWriter.WriteElementString("int_新海通道_端口号", int_新海通道_端口号.ToString());
                myXmlTextWriter.WriteElementString("str_实例名或端口号", str_实例名或端口号);
            
                myXmlTextWriter.WriteElementString("str_新海账号", str_新海账号);
                myXmlTextWriter.WriteElementString("str_新海密码", str_新海密码);
                #endregion

                #region 系统保护信息
                myXmlTextWriter.WriteElementString("str_IP获取方式", str_IP获取方式);
                #endregion

                #region 主界面全局参数
                myXmlTextWriter.WriteElementString("sReportTitle1", sReportTitle1);
                myXmlTextWriter.WriteElementString("sReportTitle2", sReportTitle2);
                myXmlTextWriter.WriteElementString("sReportFootnote1", sReportFootnote1);
                myXmlTextWriter.WriteElementString("sReportFootnote2", sReportFootnote2);
                myXmlTextWriter.WriteElementString("sMoneyBoxPort", sMoneyBoxPort);
                
                myXmlTextWriter.WriteElementString("sCustomerDisplayPort", sCustomerDisplayPort);
                myXmlTextWriter.WriteElementString("sCustomerDisplayBrand", sCustomerDisplayBrand);
                myXmlTextWriter.WriteElementString("sCustomerDisplayPortBit", sCustomerDisplayPortBit);

                myXmlTextWriter.WriteElementString("iAutoUnLockMoneyBox", iAutoUnLockMoneyBox.ToString());
                myXmlTextWriter.WriteElementString("sReportStyle", sReportStyle);

                myXmlTextWriter.WriteElementString("iPrintPiaoWithPay", iPrintPiaoWithPay.ToString());
                myXmlTextWriter.WriteElementString("is_Pos显示打印预览", is_Pos显示打印预览.ToString());
                myXmlTextWriter.WriteElementString("Pos_OutLib", Pos_OutLib);
                myXmlTextWriter.WriteElementString("Pos_OutLib_Fixed", Pos_OutLib_Fixed.ToString());

                myXmlTextWriter.WriteElementString("PosKey", PosKey);
                myXmlTextWriter.WriteElementString("is_启用电子秤", is_启用电子秤.ToString());
                myXmlTextWriter.WriteElementString("str_电子秤_商品条码", str_电子秤_商品条码); 
                myXmlTextWriter.WriteElementString("str_电子秤_金额", str_电子秤_金额); 
                myXmlTextWriter.WriteElementString("str_电子秤_单价", str_电子秤_单价); 
                myXmlTextWriter.WriteElementString("str_电子秤_金额_小数位", str_电子秤_金额_小数位); 
                myXmlTextWriter.WriteElementString("str_电子秤_单价_小数位", str_电子秤_单价_小数位);
            
                                
                myXmlTextWriter.WriteElementString("addGoodsType", addGoodsType);

                myXmlTextWriter.WriteElementString("str_弹出钱箱密码", str_弹出钱箱密码);

                myXmlTextWriter.WriteElementString("str_界面放大倍数", str_界面放大倍数);

                myXmlTextWriter.WriteElementString("Cloud_Date", Cloud_Date);

                myXmlTextWriter.WriteElementString("int_间隔N秒抓包", int_间隔N秒抓包.ToString());
                myXmlTextWriter.WriteElementString("int_间隔N秒同步", int_间隔N秒同步.ToString());

                myXmlTextWriter.WriteElementString("type_显示虚拟库存方式", type_显示虚拟库存方式);

                myXmlTextWriter.WriteElementString("is_找零自动变成预收款", is_找零自动变成预收款.ToString());

                #endregion
                // Closing Root and then the document completes the XML, and Close flushes and
                // releases the file. If any earlier write throws, control jumps to the catch and
                // these steps are skipped.
                myXmlTextWriter.WriteEndElement();
                myXmlTextWriter.WriteEndDocument();
                myXmlTextWriter.Close();

                return true;
            }
            catch
            {
                // Any failure, such as a locked or unwritable path, is reported only as false, and
                // the exception itself is discarded.
                return false;
            }
        }
        /// <summary>
        /// 读取配置文件的数据
        /// </summary>
        public static String LoadAll_LocalSetting()
        {
            try
            {
                // With no file present, a message naming the path is returned and every setting
                // keeps its current in-memory value.
                if (!File.Exists(xmlFileName))
                {
                    return "配置文件 " + xmlFileName + " 文件未找到。";
                }
                XmlDocument xmlDoc = new XmlDocument(); //实例化一个xmlDoc对象
                // A malformed file makes Load throw, and the catch turns that into the returned
                // message before any member is changed.
                xmlDoc.Load(xmlFileName);
                #region      读取配置文件
      
                XmlElement root = xmlDoc.DocumentElement;
                #region 变量反射
                XmlNodeList x_World = null;

                Type classType = null;
                classType = typeof(global_Set);
                // Only public static fields are taken, so instance or non-public members are never
                // filled from the file, whatever elements it holds.
                System.Reflection.FieldInfo[] ClassField = classType.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
                for (int i = 0; i < ClassField.Length; i++)
                {
                    string str_valid_name = "";
                    str_valid_name = ClassField[i].Name;
                    // GetElementsByTagName searches the whole document and matches names
                    // case-sensitively. Only the first match is used, so when a name appears
                    // twice, its first occurrence wins.
                    x_World = root.GetElementsByTagName(str_valid_name);
                    // A member with no matching element keeps its current value, so a file that
                    // lacks some elements still loads the rest.
                    if (x_World.Count > 0)
                    {
                        string field_v = x_World[0].InnerText;
                        // Conversion follows the member's declared type: element text 8000 going
                        // into an int field gives 8000. Text that cannot convert, such as abc into
                        // an int, throws and jumps to the catch. Members already set stay changed,
                        // and the remaining ones stay untouched.
                        object valueWord = Convert.ChangeType(field_v, ClassField[i].FieldType);
                        ClassField[i].SetValue(null, valueWord);
                    }
                }
                #endregion
                #region 属性反射
                x_World = null;
                Type classType2 = typeof(global_Set);

                // Properties are handled after fields, using the same name matching. A matching
                // property without a setter makes SetValue throw, which ends the load in the same
                // way.
                System.Reflection.PropertyInfo[] mPropertyInfo = classType2.GetProperties(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
                for (int i = 0; i < mPropertyInfo.Length; i++)
                {
                    string str_valid_name = "";
                    str_valid_name = mPropertyInfo[i].Name;
                    x_World = root.GetElementsByTagName(str_valid_name);
                    if (x_World.Count > 0)
                    {
                        string filed_v = x_World[0].InnerText;
                        object valueWord = Convert.ChangeType(filed_v, mPropertyInfo[i].PropertyType);
                        mPropertyInfo[i].SetValue(null, valueWord, null);
                    }
                }
                #endregion
                // An empty string tells the caller the load succeeded; any other return value is
                // an error message.
                return "";
            }
            catch (Exception ex)
            {
                // Errors from reading the file, converting a value or assigning a member all end
                // here, with the exception message appended.
                return "读取配置文件时程序异常出错. 异常信息 : " + ex.Message;
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Encrypts the ToString text of any value with SymmetryCrypt, replaces the characters +, /
        /// and =, and prefixes an underscore. A null argument throws NullReferenceException at the
        /// ToString call.
        /// </summary>
        public static string Add_Pass(object oNoMM)
        {
            string str_em = "";
            SymmetryCrypt SCrypt = new SymmetryCrypt("YOUR_CRYPT_KEY");
            string s1 = oNoMM.ToString();

            str_em = SCrypt.EncryptString(s1);
            // After these three replacements the token contains no +, / or =. For example,
            // encrypted text ab+c/d= becomes ab_pc_sd_e, which is returned as _ab_pc_sd_e.
            str_em = str_em.Replace("+", "_p");
            str_em = str_em.Replace("/", "_s");
            str_em = str_em.Replace("=", "_e");
            return "_" + str_em;
        }

    }
}
