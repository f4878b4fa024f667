using System;
using System.Collections.Generic;
using Parameters;

namespace Common
{
    /// <summary>
    /// 商品条码的生成规则: 系统设置里设定, 存为一行文字 (global_Set.str_商品条码生成规则),
    /// 各部分按 HashTable_Parameter 的键读出; 是否自动生成是 global_Set.is_商品条码生成
    /// </summary>
    public static class Biz_Goods条码规则
    {
        // 日期规则|数字位数|前缀是否日期|固定数字或字母|固定文字 (固定文字在最后, 它可以含分隔符)
        private const char 分隔符 = '|';

        /// <summary>
        /// 由系统设置的各项组成规则文字
        /// </summary>
        public static string create_商品条码规则(string str_日期规则, string str_固定文字, string str_数字位数, bool is_前缀是否日期, bool is_固定数字或字母)
        {
            return string.Join(分隔符.ToString(), new string[] { str_日期规则, str_数字位数, is_前缀是否日期.ToString(), is_固定数字或字母.ToString(), str_固定文字 });
        }

        /// <summary>
        /// 当前的规则, 按 HashTable_Parameter 的键; 没有设定过的部分: 日期与位数为空, 开关为 False
        /// </summary>
        public static Dictionary<string, string> 商品规则
        {
            get
            {
                string[] parts = (Frame.global_Set.str_商品条码生成规则 ?? "").Split(new char[] { 分隔符 }, 5);
                Dictionary<string, string> rule = new Dictionary<string, string>();
                rule[HashTable_Parameter.商品条码_日期规则] = parts.Length > 1 ? parts[0] : "";
                rule[HashTable_Parameter.商品条码_数字位数] = parts.Length > 1 ? parts[1] : "";
                rule[HashTable_Parameter.商品条码_前缀是否日期] = parts.Length > 2 ? parts[2] : false.ToString();
                rule[HashTable_Parameter.商品条码_固定数字或字母] = parts.Length > 3 ? parts[3] : false.ToString();
                rule[HashTable_Parameter.商品条码_固定文字] = parts.Length > 4 ? parts[4] : "";
                rule[HashTable_Parameter.商品条码_自动生成] = Frame.global_Set.is_商品条码生成.ToString();
                return rule;
            }
        }
    }
}
