using System;
using System.IO;
using System.Xml;

namespace Frame
{
    // Frame.frmCrystalReportViewerShow as the stock forms call it: the report viewer's reading of the program's own
    // settings (the appSettings of Client.exe.config), e.g. the folder of the Excel import templates.
    public static class frmCrystalReportViewerShow
    {
        /// <summary>the value of key in the program's appSettings ("" when it has none)</summary>
        public static object EmpowerConfigReadValue(string key)
        {
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            if (string.IsNullOrEmpty(file) || !File.Exists(file)) return "";
            XmlDocument xml = new XmlDocument();
            xml.Load(file);
            foreach (XmlElement add in xml.SelectNodes("/configuration/appSettings/add"))
                if (add.GetAttribute("key") == key) return add.GetAttribute("value");
            return "";
        }
    }
}
