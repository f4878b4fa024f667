/*
 * Holds the service manager's settings as public static fields, sets their defaults in the static
 * constructor, and stores them in an XML file. SaveAll_LocalSetting writes a fixed set of fields.
 * Each field becomes an element whose name and text are both passed through Add_Pass.
 * LoadAll_LocalSetting walks every public static field by reflection and encodes its name the same
 * way. When a matching element exists, it decodes the text with Dec_Pass and converts it to the
 * field's type, so reading back depends on Add_Pass giving the same output for the same input. The
 * class also reads and writes simple ini files under AppStartPath and hands icon, autostart and
 * log calls to CommonX and SaveLog.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Reflection;

namespace service_Manage
{
    public class global_Set
    {
        #region 获得ServerRent当前IP

        /// <summary>
        /// 启用动态IP服务
        /// </summary>
        public static bool Is_启用服务_动态IP;
        /// <summary>
        /// 新海账号
        /// </summary>
        public static string str_新海账号;
        /// <summary>
        /// 新海密码
        /// </summary>
        public static string str_新海密码;
        /// <summary>
        /// 租用服务器ID
        /// </summary>
        public static int int_ServerRentID;

        #endregion

        #region 云备份模块

        /// <summary>
        /// 启用云备份
        /// </summary>
        public static bool Is_启用服务_云备份;
        /// <summary>
        /// 卡号
        /// </summary>
        public static string Cloud_卡号;
        /// <summary>
        /// 密码
        /// </summary>
        public static string Cloud_密码;
        /// <summary>
        /// 最新成功云备份日期
        /// </summary>
        public static string Cloud_最新成功云备份日期;
        /// <summary>
        /// 用户安全密码
        /// </summary>
        public static string Cloud_用户安全密码;

        #endregion

        /// <summary>
        /// Login name and password; both are saved to and loaded from the config file with the
        /// other settings.
        /// </summary>
        public static string sLoginName;
        public static string sPassword;

        public static string sServerName; 
        public static string sIniDataBase;
        public static string str_实例名或端口号;

        public static string sDBToolPwd;
        public static bool Is_真正发送IP到服务器;
        /// <summary>
        /// ip的获取方式
        /// </summary>
        public static int sIP获取方式;

        /// <summary>
        /// 程序启动路径
        /// </summary>
        public static string AppStartPath;
        /// <summary>
        /// Full path of the XML config file, built from AppStartPath in the static constructor, so
        /// the file sits in the master-bak folder under the startup path.
        /// </summary>
        public static string xmlFileName;
        /// <summary>
        /// 日志保存路径
        /// </summary>
        public static string save_log_Path;
        /// <summary>
        /// 数据库备份存放位置
        /// </summary>
        public static string DB_备份目录;
        /// <summary>
        /// SaveAll_LocalSetting never writes these three fields, so a config file it produced
        /// leaves them at their static-constructor values after a load.
        /// </summary>
        public static bool willThrowSqlError;
        public static bool is_租用服务器模式;
        public static string _ftpPath;

        /// <summary>
        /// 是否是Access数据库
        /// </summary>
        public static bool isAccessDatabase;

        public static string str_单机数据库类型;
        public global_Set()
        {
            
        }
        /// <summary>
        /// Runs once before the class is first used and sets every default; LoadAll_LocalSetting
        /// later overwrites only the fields whose elements it finds.
        /// </summary>
        static global_Set()
        {
            Is_启用服务_动态IP = true;
            str_新海账号 = "";
            str_新海密码 = "";
            int_ServerRentID = 0;

            Is_启用服务_云备份 = false;
            Cloud_卡号 = "";
            Cloud_密码 = "";
            Cloud_最新成功云备份日期 = "";
            Cloud_用户安全密码 = "CHANGE_ME";

            sLoginName = "服务管理器";
            sPassword = ""; 

            sServerName = "127.0.0.1";
            sIniDataBase = "Sa_yw";
            str_实例名或端口号 = "";

            sDBToolPwd = "CHANGE_ME";

            Is_真正发送IP到服务器 = false;

            sIP获取方式 = 1;

            // The config file and DB_备份目录 both point into the same master-bak folder under the
            // startup path.
            AppStartPath = Application.StartupPath + "\\master-bak\\";
            xmlFileName = AppStartPath + "\\SqlConfig.config";
            save_log_Path = Application.StartupPath + "\\Log\\";

            DB_备份目录 = Application.StartupPath + "\\master-bak\\";

            willThrowSqlError = false;

            is_租用服务器模式 = false;
            _ftpPath = "\\master-bak\\";

            isAccessDatabase = false;
            str_单机数据库类型 = "1";    //数据库类型：1-SQL单机  2-SQL云服务器  3-ACCESS
        }

        /// <summary> 保存本地配置文件 </summary>
        public static bool SaveAll_LocalSetting()
        {
            string server_file = xmlFileName;
            try
            {
                // XmlTextWriter creates or overwrites the file, but the folder must already exist,
                // which Init_配置信息 ensures before calling here.
                XmlTextWriter writer = new XmlTextWriter(server_file, System.Text.Encoding.Unicode);
                writer.Formatting = Formatting.Indented;

                writer.WriteStartDocument();
                writer.WriteStartElement("ConfigInfo");

                // Bools and ints go through ToString inside Add_Pass, so true is stored as the
                // encoding of "True", which Convert.ChangeType turns back into a bool on load.
                writer.WriteElementString(Add_Pass("Is_启用服务_动态IP"), Add_Pass(Is_启用服务_动态IP));
                writer.WriteElementString(Add_Pass("str_新海账号"), Add_Pass(str_新海账号));
                writer.WriteElementString(Add_Pass("str_新海密码"), Add_Pass(str_新海密码));
                writer.WriteElementString(Add_Pass("int_ServerRentID"), Add_Pass(int_ServerRentID));
                writer.WriteElementString(Add_Pass("Is_启用服务_云备份"), Add_Pass(Is_启用服务_云备份));
                writer.WriteElementString(Add_Pass("Cloud_卡号"), Add_Pass(Cloud_卡号));
                writer.WriteElementString(Add_Pass("Cloud_密码"), Add_Pass(Cloud_密码));
                writer.WriteElementString(Add_Pass("Cloud_最新成功云备份日期"), Add_Pass(Cloud_最新成功云备份日期));
                writer.WriteElementString(Add_Pass("Cloud_用户安全密码"), Add_Pass(Cloud_用户安全密码));
                writer.WriteElementString(Add_Pass("sLoginName"), Add_Pass(sLoginName));
                writer.WriteElementString(Add_Pass("sPassword"), Add_Pass(sPassword));
                writer.WriteElementString(Add_Pass("sServerName"), Add_Pass(sServerName));
                writer.WriteElementString(Add_Pass("sIniDataBase"), Add_Pass(sIniDataBase));
                writer.WriteElementString(Add_Pass("str_实例名或端口号"), Add_Pass(str_实例名或端口号));
                writer.WriteElementString(Add_Pass("sDBToolPwd"), Add_Pass(sDBToolPwd));
                writer.WriteElementString(Add_Pass("Is_真正发送IP到服务器"), Add_Pass(Is_真正发送IP到服务器));
                writer.WriteElementString(Add_Pass("sIP获取方式"), Add_Pass(sIP获取方式));

                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();
                return true;
            }
            catch (Exception ex)
            {
                // On any failure the message is logged and only false is returned, so callers
                // don't get the error text.
                string err = "保存本地配置文件保存失败：" + ex.Message;
                SaveLog.Write_App(err, true);
                return false;
            }
        }

         /// <summary> 读取本地配置数据 </summary>
        public static string LoadAll_LocalSetting()
        {
            // A missing file is reported through the returned string without writing to the log,
            // unlike the exception path below.
            if (!System.IO.File.Exists(xmlFileName))
            {
                return "Failed To Load Config File:" + xmlFileName + "\n Please Check File Path";
            }
            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(xmlFileName);
                XmlElement root = xDoc.DocumentElement;

                string xmlNodeItem; XmlNodeList xnl;
                Type myTestType; FieldInfo fTemp; object oTemp;

                FieldInfo[] fArr;
                myTestType = typeof(global_Set);
                // Covers every public static field, including paths and flags that
                // SaveAll_LocalSetting never writes; those find no element and keep their current
                // values.
                fArr = myTestType.GetFields(BindingFlags.Static | BindingFlags.Public);

                for (Int32 rowIndex = 0; rowIndex < fArr.Length; rowIndex++)
                {
                    fTemp = fArr[rowIndex];
                    // The lookup by encoded name works only because Add_Pass maps a given field
                    // name to the same element name each time.
                    xmlNodeItem = Add_Pass(fTemp.Name);

                    xnl = root.GetElementsByTagName(xmlNodeItem);
                    if (xnl.Count <= 0)
                    {
                        continue;
                    }

                    // If the file holds duplicate elements, only the first is used.
                    String xmlValue = xnl[0].InnerXml;
                    xmlValue = Dec_Pass(xmlValue);

                    // ChangeType throws when the decoded text doesn't fit the field type, e.g.
                    // "abc" for int_ServerRentID. The catch then logs and returns the message, and
                    // fields set in earlier passes of the loop keep their new values.
                    oTemp = Convert.ChangeType(xmlValue, fTemp.FieldType);
                    // For a static field the target argument is ignored, so passing the Type here
                    // doesn't change which storage is set.
                    fTemp.SetValue(myTestType, oTemp);
                }
                // An empty string is the success signal that Read_配置信息 passes back to its callers.
                return "";
            }
            catch (Exception ex)
            {
                string err = "读本地配置文件失败：" + ex.Message;
                SaveLog.Write_App(err, true);
                return err;
            }
        }

        #region 数据库加密解密函数 Add_Pass、Dec_Pass

        /// <summary>
        /// 加密函数
        /// </summary>
        /// <param name="oNoMM"></param>
        /// <returns></returns>
        public static string Add_Pass(object oNoMM)
        {
            // oNoMM must not be null, since ToString is called on it first.
            string str = oNoMM.ToString();
            SymmetryCrypt crypt = new SymmetryCrypt("YOUR_CRYPT_KEY");

            string strCipherText = crypt.EncryptString(str);
            // Each a, b and c in the ciphertext becomes a two-character o-sequence that Dec_Pass
            // reverses after stripping the prefix; e.g. ciphertext "ab" becomes "oAoB".
            strCipherText = strCipherText.Replace("a", "oA");
            strCipherText = strCipherText.Replace("b", "oB");
            strCipherText = strCipherText.Replace("c", "oC");
            // Base64 also holds '+', '/' and '=', which an XML element name can't: they are swapped too.
            strCipherText = strCipherText.Replace("+", "oD").Replace("/", "oE").Replace("=", "oF");
            // The leading b gives every element name a letter as its first character, and it is
            // the one character Dec_Pass strips.
            return "b" + strCipherText;
        }

        /// <summary>
        /// 解密函数
        /// </summary>
        /// <param name="strMM"></param>
        /// <returns></returns>
        public static string Dec_Pass(string strMM)
        {
            string strResult = strMM;

            // strMM must be at least one character long, or Substring throws and the load falls
            // into its catch.
            strResult = strResult.Substring(1); //去掉最前面的字母b

            //再替换
            strResult = strResult.Replace("oA", "a");
            strResult = strResult.Replace("oB", "b");
            strResult = strResult.Replace("oC", "c");
            strResult = strResult.Replace("oD", "+").Replace("oE", "/").Replace("oF", "=");
            // The same key as in Add_Pass must be used, or stored values don't decode.
            SymmetryCrypt crypt = new SymmetryCrypt("YOUR_CRYPT_KEY");
            return crypt.DecryptString(strResult);
        }
        #endregion

        /// <summary> 配置文件不存在时，以默认值新建 </summary>
        public static bool Init_配置信息()
        {
            // Creates the master-bak folder first because the XML writer can't create missing
            // folders; CreateDirectory does nothing if the folder already exists.
            Directory.CreateDirectory(AppStartPath);
            return SaveAll_LocalSetting();
        }

        /// <summary> 读取配置信息，返回空字符串表示成功 </summary>
        public static string Read_配置信息()
        {
            return LoadAll_LocalSetting();
        }

        /// <summary> 读取 AppStartPath 下 ini 文件中的值，不存在时返回默认值 </summary>
        public static string ReadIni(string section, string key, string fileName, string defaultValue)
        {
            string path = Path.Combine(AppStartPath, fileName);
            if (!File.Exists(path))
            {
                return defaultValue;
            }
            // Starts empty, so a section argument of "" matches keys that come before any header.
            string nowSection = "";
            foreach (string line in File.ReadAllLines(path))
            {
                string t = line.Trim();
                if (t.StartsWith("[") && t.EndsWith("]"))
                {
                    nowSection = t.Substring(1, t.Length - 2);
                }
                else if (nowSection == section && t.StartsWith(key + "="))
                {
                    // Matching "key=" rather than "key" stops key "ab" from answering a request
                    // for "a". The first match wins, and everything after the first '=' is
                    // returned as is, e.g. "a=x=y" gives "x=y"; a line written as "a = x" doesn't
                    // match.
                    return t.Substring(key.Length + 1);
                }
            }
            return defaultValue;
        }

        /// <summary> 写入 AppStartPath 下 ini 文件中的值 </summary>
        public static void WriteIni(string section, string key, string fileName, string value)
        {
            string path = Path.Combine(AppStartPath, fileName);
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            if (File.Exists(path))
            {
                lines.AddRange(File.ReadAllLines(path));
            }
            // Uses the first line that equals [section] after trimming; if there is none, the
            // header and the key are appended at the end of the file.
            int at = lines.FindIndex(l => l.Trim() == "[" + section + "]");
            if (at < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                // Scans from the line after the header to the next header or the key. E.g. with
                // lines [db], a=1, [x], key b stops at index 2 and is inserted there, staying
                // inside [db], while key a stops at index 1 and is replaced.
                int i = at + 1;
                while (i < lines.Count && !lines[i].Trim().StartsWith("[") && !lines[i].Trim().StartsWith(key + "="))
                {
                    i++;
                }
                if (i < lines.Count && lines[i].Trim().StartsWith(key + "="))
                {
                    lines[i] = key + "=" + value;
                }
                else
                {
                    lines.Insert(i, key + "=" + value);
                }
            }
            // The folder is created so the write succeeds even when AppStartPath doesn't exist
            // yet.
            Directory.CreateDirectory(AppStartPath);
            File.WriteAllLines(path, lines.ToArray());
        }

        /// <summary> 开机启动设置 </summary>
        public static void AutoStart(string fileName, bool isAutoRun)
        {
            CommonX.SetAutoRun(fileName, isAutoRun);
        }

        /// <summary> 托盘图标 </summary>
        public static System.Drawing.Icon IconAdd_火箭(string sName)
        {
            return CommonX.GetImageResource(sName);
        }

        /// <summary> 在日志框中加一行带标题的信息 </summary>
        public static void Add_日志(Control myControl, string myTitle, string myText)
        {
            CommonX.Write_出错信息(myControl, myTitle, myText);
        }

        /// <summary> 写日志文件 </summary>
        public static void Write_日志文件(string sMsg, bool isSystem)
        {
            // Passes both arguments straight to SaveLog.Write_App, the same logger that the load
            // and save failures use.
            SaveLog.Write_App(sMsg, isSystem);
        }
    }
}
