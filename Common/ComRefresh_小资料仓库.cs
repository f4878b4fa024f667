/*
 * Reloads cached lookup data from the database into static fields and finds a customer type by ID
 * in that cache. Refresh_小资料仓库员工 refreshes one cache for each keyword found in its string, and
 * Get_顾客类型 returns null until customer types have been loaded.
 */
using System;
using System.Data;

using Parameters;

namespace Common
{
    /// <summary>
    /// 刷新小资料仓库
    /// </summary>
    public static class ComRefresh_小资料仓库
    {
        //客户类型
        public static os_CustomerType _os_顾客类型;

        /// <summary>
        /// Keywords are matched as substrings, so one string such as "仓库,员工" reloads both caches,
        /// and a null string throws.
        /// </summary>
        public static void Refresh_小资料仓库员工(string str_信息)
        {
            //仓库
            if (str_信息.Contains("仓库"))
            {
                MyComboBox._ds_仓库 = new db_Lib().SelectByCond("1=1");
            }

            //小资料
            if (str_信息.Contains("小资料"))
            {
                MyComboBox._ds_小资料 = new db_doc_small_items().SelectAll();
            }

            //员工
            if (str_信息.Contains("员工"))
            {
                MyComboBox._ds_员工 = new db_Employee().SelectAll();
            }

            //付款管理
            if (str_信息.Contains("付款方式"))
            {
                // Only payment methods with 停用=0 are loaded.
                MyComboBox._ds_付款方式 = new db_Finance_ZiChan().SelectByCond("停用=0");
            }

            //客户类型
            if (str_信息.Contains("客户类型"))
            {
                _os_顾客类型 = biz_CustomerType.QueryAll();
            }
        }

        public static o_CustomerType Get_顾客类型(int int_顾客类型ID)
        {
            o_CustomerType o_客户类型 = null;
            //在客户类型中查询
            if (_os_顾客类型 != null && _os_顾客类型.objs.Length > 0)
            {
                for (int i = 0; i < _os_顾客类型.objs.Length; i++)
                {
                    // The first entry with a matching ID is returned, and a missing ID gives null.
                    if (_os_顾客类型.objs[i].顾客类型ID == int_顾客类型ID)
                    {
                        o_客户类型 = _os_顾客类型.objs[i];
                        break;
                    }
                }
            }
            return o_客户类型;
        }
    }
}
