/*
 * Stores a map from a button-name string to a shortcut string, and saves it as one comma-separated
 * string that initDic can parse back. getKey looks up by name. get按钮名称 runs the reverse lookup: it
 * first rewrites bracketed key tokens through keyConver, then searches the stored values.
 */
using System;
using System.Collections.Generic;

namespace Stock
{
    public class POSGlobalKey
    {
        /// <summary>
        /// Uses the default comparer, so names are matched case-sensitively.
        /// </summary>
        Dictionary<string, string> dic = new Dictionary<string, string>();

        public void addkey(string str_按钮名称, string str_快捷键)
        {
            // Dictionary.Add throws on a duplicate name; initDic checks ContainsKey before calling
            // here.
            dic.Add(str_按钮名称, str_快捷键);   
        }

        public string getSaveStr()
        {
            string b = "";
            foreach (KeyValuePair<string, string> item in dic)
            {
                // For example, name "A" and shortcut "B" give "...A=B--". Text containing ',' or
                // '=' will not round-trip through initDic.
                string temp = "..." + item.Key + "=" + item.Value + "--";
                if (b == "")
                {
                    b = temp;
                }
                else
                {
                    b = b + "," + temp;
                }

            }
            return b;
        }

        public void initDic(string str__快键)
        {
            string[] t1 = str__快键.Split(',');
            string temp;
            string[] temp2;
            foreach (string item in t1)
            {
                // Removes every "--" and "..." anywhere in the entry, not just the wrapper, so
                // such text inside a name or shortcut is lost.
                temp = item.Replace("--", "");
                temp = temp.Replace("...", "");
                temp2 = temp.Split('=');
                // Skips entries with no '=' or more than one. An empty input splits to [""] and is
                // skipped this way.
                if (temp2.Length != 2)
                {
                    continue;
                }
                // A repeated name overwrites the earlier value, so the last occurrence wins.
                if (!dic.ContainsKey(temp2[0]))
                {
                    addkey(temp2[0], temp2[1]);
                }
                else
                {
                    dic[temp2[0]] = temp2[1];
                }

            }
        }

        public string getKey(string str_按钮名称)
        {
            if (dic.ContainsKey(str_按钮名称))
            {
                return dic[str_按钮名称];
            }
            // An unknown name yields an empty string rather than an exception.
            return "";
        }

        public string keyConver(string key)
        {
            // The replacements run in sequence, so "[Shift][Up]" becomes "Shift+↑". Some tokens
            // share an output ("[Down]" and "[F11]" both give "↓"), and some are simply removed.
            key = key.Replace("[Ctrl]", "");
            key = key.Replace("[Del]", "");
            key = key.Replace("[Enter]", "");
            key = key.Replace(",",  "Tab");
            key = key.Replace("[Shift]", "Shift+");
            key = key.Replace("[Up]",  "↑");
            key = key.Replace("[Down]",  "↓");
            key = key.Replace("[Left]",  "←");
            key = key.Replace("[Right]",  "→");
            key = key.Replace("[F1]", "");
            key = key.Replace("[F2]", "F");
            key = key.Replace("[F3]",  "收款");
            key = key.Replace("[F4]",  "打折");
            key = key.Replace("[F5]",  "删除");
            key = key.Replace("[F6]",  "挂单");
            key = key.Replace("[F7]",  "取单");
            key = key.Replace("[F8]",  "设置");
            key = key.Replace("[F9]",  "沽清");
            key = key.Replace("[F10]",  "=");
            key = key.Replace("[F11]",  "↓");
            key = key.Replace("[F12]",  "Shift+");
            key = key.Replace("[Ins]",  "翻台");
            key = key.Replace("[PgUp]",  "点餐");
            return key;
        }

        public string get按钮名称(string p)
        {
            string b = "";
            string key = this.keyConver(p);

            // Linear scan that returns the first name whose value matches, or "" when none does.
            foreach (KeyValuePair<string, string> item in dic)
            {
                if (item.Value == key)
                {
                    b = item.Key;
                    break;
                }
            }
            return b;
        }
    }
}
