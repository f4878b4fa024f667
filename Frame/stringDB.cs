/*
 * Wraps single setting values that keep a current value in memory and persist it only when Save is
 * called. stringDB and intDB pass the name and value to IniSetting.SaveGlobalSet under the
 * "default" section. stringFile and intFile write to the "程序配置" section of IniFile\配置.ini under
 * the application's startup folder. The constructors only store the default, and none of these
 * classes reads a saved value back, so loading has to happen outside them.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Frame
{
    #region Db prefs

    /// <summary>
    /// 值保存在注册表里
    /// </summary>
    public class stringDB
    {
        /// <summary>
        /// 保存的名称
        /// </summary>
        private string _saveName = "";
        /// <summary>
        /// 当前值 保存在构造函数里指定
        /// </summary>
        public string value = "";

        /// <summary>
        /// 构造函数，传入保存的名称
        /// </summary>
        public stringDB(string saveName, string defaultValue)
        {
            value = defaultValue;
            _saveName = saveName;

		}
        /// <summary>
        /// 保存一个参数
        /// </summary>
        public bool Save()
        {
            // The result of SaveGlobalSet is passed straight back as the success flag.
            return IniSetting.SaveGlobalSet("default", _saveName, value);
        }
    }

    /// <summary>
    ///值保存在注册表里
    /// </summary>
    public class intDB
    {    /// <summary>
        /// 保存的名称
        /// </summary>
        private string _saveName = "";
        /// <summary>
        /// 值保存在注册表里,新构造时指定
        /// </summary>
        public int value;

        public intDB(string saveName, int defaultValue)
        {
            value = defaultValue;
            _saveName = saveName;

		}

        /// <summary>
        /// 保存
        /// </summary>
        public bool Save()
        {
            // The int is passed as a decimal, so a value of 5 is handed over as 5m.
            return IniSetting.SaveGlobalSet("default", _saveName, (decimal)value);
        }
    }

    /// <summary>
    ///值保存在文本里
    /// </summary>
    public class stringFile
    {
        public string value = "";
        private string _saveName = "";

        public stringFile(string saveName, string defaultValue)
        {
            value = defaultValue;
            _saveName = saveName;

		}
        /// <summary>
        /// 保存
        /// </summary>
        public bool Save()
        {
            // The ini path is rebuilt from the startup folder on every save. This construction
            // sits outside the try, so an exception here is not turned into false.
            IniFiles abcIni = new IniFiles(Application.StartupPath + @"\IniFile\配置.ini");
            // Any exception from the write is caught and reported as false rather than thrown.
            try
            {
                abcIni.WriteString("程序配置", _saveName, value);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
    /// <summary>
    ///值保存在文本里
    /// </summary>
    public class intFile
    {    /// <summary>
        /// 保存的名称
        /// </summary>
        private string _saveName = "";
        public int value;

        /// <summary>
        /// 传入保存名称
        /// </summary>
        public intFile(string saveName, int defaultValue)
        {
            value = defaultValue;
            _saveName = saveName;

		}

        /// <summary>
        /// 保存
        /// </summary>
        public bool Save()
        {
            // As in stringFile, the file object is created outside the try, so only write errors
            // become false.
            IniFiles abcIni = new IniFiles(Application.StartupPath + @"\IniFile\配置.ini");
            try
            {
                // WriteInteger is used here, unlike stringFile's WriteString, so the value is
                // written as an integer under the same section.
                abcIni.WriteInteger("程序配置", _saveName, value);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
    #endregion
}
