/*
 * Decrypts stored text and keeps a .bak copy of the local config file xmlFileName, offering an
 * on-demand backup, a once-a-day backup and a restore. The file operations return an empty string
 * on success and a message naming the files on failure, and they never throw.
 */
using System;
using System.IO;
using System.Web; 
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;


namespace Frame
{
    public partial class global_Set
    { 

        /// <summary>
        /// 对暗文实施解密算法，得到明文
        /// </summary>
        /// <param name="strMM"></param>
        /// <returns></returns>
        public static string Dec_Pass(string strMM)
        {
            string tempStr = strMM;
            // A new SymmetryCrypt is built with a fixed passphrase on every call; the result is
            // whatever DecryptStrByMD5_DES returns.
            SymmetryCrypt sc = new SymmetryCrypt("theStormWayLife");
            return sc.DecryptStrByMD5_DES(tempStr);
        }

        /// <summary>
        /// 备份本地配置文件
        /// </summary>
        public static string do_备份本地配置文件()
        {
            string xmlFile = "";
            string xmlFileCopy = xmlFileName + ".bak";

            xmlFile = xmlFileName;

            try
            {
                if (File.Exists(xmlFile))
                {
                    // Overwrites any earlier .bak.
                    File.Copy(xmlFileName, xmlFileCopy, true);
                    xmlFile = "";
                }
                else
                {
                    // A missing config file is reported with its path rather than copied.
                    xmlFile = "当前是windows服务，不支持此方法，非法操作！" + xmlFileName;
                }
            }
            catch
            {
                xmlFile = "文件从 " +xmlFileName +" 备份到 " +xmlFileCopy +" 失败！";
            }
            return xmlFile;
        }

        /// <summary>
        /// 功能仓库配置过当天已备份，就不处理了。
        /// </summary>
        public static string do_每天备份一次本地配置()
        {
            string xmlFile = ""; 
            string xmlFileCopy = xmlFileName + ".bak";
            string todayStr = "";
            DateTime todayDate,nowFindDate;
            FileInfo fileInfoCopy;

            try
            {
                if (File.Exists(xmlFileCopy))
                {
                    fileInfoCopy = new FileInfo(xmlFileCopy);
                    nowFindDate = fileInfoCopy.LastWriteTime;
                    todayDate = DateTime.Now;
                    todayStr = todayDate.ToString("yyyy-MM-dd");
                    // Dates are compared as yyyy-MM-dd text in local time, so a .bak last written
                    // at 09:00 today skips the copy, while one written yesterday does not.
                    if (todayStr.Equals(nowFindDate.ToString("yyyy-MM-dd")))
                    {
                        xmlFile = "";
                        return xmlFile;
                    };
                };
                // Copying to .bak.tmp first and then swapping it in means the old .bak is removed
                // only after a full new copy exists. If the copy fails, the previous .bak stays.
                File.Copy(xmlFileName, xmlFileCopy + ".tmp", true);
                if (File.Exists(xmlFileCopy))
                {
                    File.Delete(xmlFileCopy);
                };
                File.Move(xmlFileCopy + ".tmp", xmlFileCopy);
                xmlFile = "";
            }
            catch
            {
                xmlFile = "文件从 " + xmlFileName + " 备份到 " + xmlFileCopy + " 失败！";
            }
           
            return xmlFile;
        }

        /// <summary>
        /// 还原本地配置文件  备份文件 还原老的配置文件
        /// </summary>
        public static string do_还原本地配置文件()
        {
            string xmlFile;
            string xmlFileCopy = xmlFileName + ".bak";
            string strMsg = "";
            string strResult = "";

            xmlFile = xmlFileName;

            try
            {
                strMsg = "数据配置文件 从 " + xmlFileCopy + " 还原到 " + xmlFile + " 异常 ";
                if (File.Exists(xmlFileCopy))
                {
                    // When a .bak is present, restoring is just an overwrite of the config, and
                    // the method returns at once.
                    File.Copy(xmlFileCopy, xmlFile, true);
                    strResult = "";
                    return strResult;
                }
            }
            catch ( Exception er )
            { 
                strResult = strMsg + ExpSub(er) +" 文件 acc 不存在 ! " +xmlFileName ;
                return strResult;
            }

            // Reached only when no .bak exists: the config is deleted and a new one is created.
            try
            {
                // strMsg is updated before each step, so the error message names the step that
                // failed, whether delete or create.
                strMsg = "数据配置文件 " + xmlFile + " 处理异常 ";
                if (File.Exists(xmlFile))
                {
                    File.Delete(xmlFile);
                }
                strMsg = "数据配置文件 " + xmlFile + " 创建异常 ";
                global_Set.do_新建本地配置文件();
                strResult = "";
            }
            catch ( Exception er )
            {
                strResult = strMsg + ExpSub(er);
            }

            return strResult;
        }

    }
}
