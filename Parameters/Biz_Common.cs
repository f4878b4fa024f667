/*
 * Static helpers for the bill screens and maintenance code. They generate the next date-prefixed
 * bill number from the highest existing suffix in a bill table, report draft rows left in the
 * stock-in, transfer and stock-out tables, and list tables with their key column for data
 * clearing. They also guard decimal fields against values too large for the database, fill a goods
 * placeholder in a message, and supply a purchase-receipt filter fragment. Database access goes
 * through base_db.dbFunction and the db_ table classes, and global_Set flags pick the SQL dialect
 * and switch the decimal check on or off. The methods keep no state of their own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Parameters
{
    public class Biz_Common
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SelectMaxNum(string type, DateTime PiaoDate)
        {
            // sql stays empty when type matches none of the branches below, which selects the
            // early return that starts numbering at 0001.
            string sql = "", date = "", max_num = "";
            if (type == "采购入库")
            {
                sql = "select max(right(bill_num,4)) as i from db_Piao_In #nolock# where bill_num like '";
            }
            if (type == "商品销售单")
            {
                // Sales bills use a two-digit suffix, so only the last two characters are read
                // here and the result is formatted with "00" below.
                sql = "select max(right(bill_num,2)) as i from db_Piao_Sale_Dz #nolock# where bill_num like '";
            }
            if (type == "调拨申请")
            {
                sql = "select max(right(bill_num,4)) as i from db_DiaoBo_Apply #nolock# where bill_num like '";
            }
            if (type == "采购出库")
            {
                sql = "select max(right(bill_num,4)) as i from db_Piao_Out #nolock# where bill_num like '";
            }
            if (type == "收款单")
            {
                sql = "select max(right(bill_num,4)) as i from db_Cash_In #nolock# where bill_num like '";
            }
            if (type == "成本发票")
            {
                sql = "select max(right(bill_num,4)) as i from db_Cash_Bill #nolock# where bill_num like '";
            }
            if (type == "应收票据")
            {
                sql = "select max(right(bill_num,4)) as i from db_Invoice #nolock# where bill_num like '";
            }

            // 没有编号表的单据类型从 0001 开始编号
            if (sql == "")
            {
                return PiaoDate.ToString("yyyyMMdd") + "0001";
            }

            // The LIKE pattern is the date followed by %, so only bill numbers starting with that
            // day's yyyyMMdd prefix are counted and each day's sequence starts over.
            sql = sql + PiaoDate.ToString("yyyyMMdd") + "%'";

            // #nolock# is a placeholder: Access gets it removed, and other databases get the
            // with(nolock) table hint in its place.
            if (global_Set.isAccessDatabase) //如果数据库为Acceess的
            {
                sql = sql.Replace("#nolock#", "");
            }
            else
            {
                sql = sql.Replace("#nolock#", "with(nolock)");
            }

            date = base_db.dbFunction.GetStringValue(sql, false);
            // An empty result means no bill exists for that day yet, so numbering starts at 01 for
            // sales bills or 0001 for the rest.
            if (date.Length < 1)
            {
                return PiaoDate.ToString("yyyyMMdd") + (type == "商品销售单" ? "01" : "0001");
            }
            else
            {
                max_num = date;
            }
            // The highest suffix is parsed and incremented: a max of 0041 gives yyyyMMdd0042, and
            // a sales max of 07 gives yyyyMMdd08. The format strings only set a minimum width, so
            // a sales sequence past 99 yields three digits.
            string ret = PiaoDate.ToString("yyyyMMdd") + (type == "商品销售单" ? (int.Parse(max_num) + 1).ToString("00") : (int.Parse(max_num) + 1).ToString("0000"));

            return ret;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Select_PiaoInOutTo_有草稿()
        {
            // Despite its name, sql collects message text. Each table with at least one row whose
            // state is 草稿 appends its message, and an empty string means none was found.
            string sql = "";
            if (new db_Piao_In().select_count("(state = '草稿')") > 0)
            {
                sql = "在商品入库单里面存在静态数据；";
            }
            if (new db_Piao_To().select_count("(state = '草稿')") > 0)
            {
                sql += "在调拨出库单里面存在静态数据没有接收；";
            }
            if (new db_Piao_Out().select_count("(state = '草稿')") > 0)
            {
                sql += "在商品出库单里面存在静态数据；";
            }
            return sql;
        }

        /// <summary>
        /// 返回数据清空用的对照表；
        /// 用于回归清空必须将所有表放在字典中；
        /// </summary>
        /// <returns>由表名和主键id的列名组成的字典</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, string> Get_数据清空对照表()
        {
            // Every entry maps a table name to the column "id". Dictionary.Add throws on a
            // repeated key, so each table name may appear only once.
            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add("db_Access_Root","id");
            list.Add("db_Bank_Info","id");
            list.Add("db_Barcode_Change","id");
            list.Add("db_B_Member","id");
            list.Add("db_B_Member_Django","id");
            list.Add("db_B_Member_Dz","id");
            list.Add("db_B_Pinpai","id");
            list.Add("db_B_Ruleclass","id");
            list.Add("db_Bus_Stock","id");
            list.Add("db_Bus_StockZH","id");
            list.Add("db_Cash_Bill","id");
            list.Add("db_Cash_In","id");
            list.Add("db_Cash_Out","id");
            list.Add("db_Clear_By_Price","id");
            list.Add("db_Clear_Detail","id");
            list.Add("db_Clear_Pre","id");
            list.Add("db_Contact_Address","id");
            list.Add("db_DiaoBo_Apply","id");
            list.Add("db_DL_DanJuLeixingParameter","id");
            list.Add("db_DL_GuiZe","id");
            list.Add("db_DL_ZF_Value","id");
            list.Add("db_Doubt_Barcode","id");
            list.Add("db_Doubt_User","id");
            list.Add("db_Goods","id");
            list.Add("db_Goods_Barcode","id");
            list.Add("db_Goods_Cx","id");
            list.Add("db_Goods_Dz_Index","id");
            list.Add("db_Ground","id");
            list.Add("db_Invoice","id");
            list.Add("db_Invoice_GD","id");
            list.Add("db_Invoice_Zhang","id");
            list.Add("db_Invoice_Zhuan","id");
            list.Add("db_O_User","id");
            list.Add("db_Param","id");
            list.Add("db_Piao_In","id");
            list.Add("db_Piao_Out","id");
            list.Add("db_Polling_Keyboard","id");
            list.Add("db_R_Bank","id");
            list.Add("db_R_Brand","id");
            list.Add("db_R_Class","id");
            list.Add("db_Receipt_Fixed","id");
            list.Add("db_Receipt_Fixed_Value","id");
            list.Add("db_Receipt_Kadan1","id");
            list.Add("db_Receipt_Kadan1_Value","id");
            list.Add("db_Receipt_Play","id");
            list.Add("db_S_Account","id");
            list.Add("db_Sale_Cx","id");
            list.Add("db_Sale_Cx_2","id");
            list.Add("db_Sale_Cx_2_Goods","id");
            list.Add("db_Sale_Cx_2_Rule","id");
            return list;
        }

        /// <summary>
        /// 获取当前日期
        /// </summary>
        /// <returns>返回日期</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime CurrentDate()
        {
            // Reads the local clock of the machine running the program.
            return DateTime.Now;
        }

        /// <summary>
        /// 检测Decimal类型值不能过大；会造成数据库返回的类型无法转这个对象；
        /// </summary>
        /// <param name="obj">要检测的这个对象</param>
        /// <returns>是否正确；false为不正确；</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check_Decimal类型值正确性(object obj)
        {
            // With the flag off, nothing is inspected and the method returns true.
            if (global_Set.is_检测数值过大的错误)
            {
                Type t = obj.GetType();
                // Reads the object's non-public instance fields through reflection, so it checks
                // stored fields rather than properties.
                FieldInfo[] fis = t.GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                for (int j = 0; j < fis.Length; j++)
                {
                    string fn = fis[j].Name;
                    object value = fis[j].GetValue(obj);
                    try
                    {
                        // Converts to the field's underlying type so decimal? fields are tested as
                        // decimal. A null value in a value-type field makes ChangeType throw
                        // InvalidCastException, which skips that field.
                        value = Convert.ChangeType(value, Nullable.GetUnderlyingType(fis[j].FieldType) ?? fis[j].FieldType);
                    }
                    catch (InvalidCastException)
                    {
                        continue;
                    }
                    if (value == null)
                    {
                        continue;
                    }
                    else if (value.GetType() != typeof(decimal))
                    {
                        continue;
                    }

                    decimal d = (decimal)value;
                    // The limit is 9999999999: a value of 12345678901 fails, while 9999999999
                    // itself passes.
                    if (d > 9999999999)
                    {
                        // During a transaction the error is thrown as NoSendMessageException,
                        // which stops the running operation. Outside one, a message box is shown
                        // and the method returns false at the first oversized field. Both messages
                        // use the field name without its first character.
                        if (base_db.dbFunction._isDoing_事务)
                        {
                            throw new NoSendMessageException(fn.Substring(1) + " 输入数值过大，请重新输入");
                        }
                        else
                        {
                            MessageBox.Show(fn.Substring(1) + " 输入数值过大，请重新输入");
                        }
                        return false;
                    }
                }
                
            }
            return true;
        }

        /// <summary>
        /// 添加提示在Textbox中的商品信息提示；
        /// </summary>
        /// <param name="msg">原消息</param>
        /// <param name="int_商品ID">商品ID</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string get_商品信息提示(string msg, int int_商品ID)
        {
            // The ID is passed as a string to biz_Goods.Query_oByID, and a null result means no
            // goods record was found.
            o_Goods o_g = biz_Goods.Query_oByID(int_商品ID.ToString());
            if (o_g != null)
            {
                // Replaces every #_161_# token in msg with the goods name followed by its
                // specification in parentheses.
                return msg.Replace("#_161_#", o_g.品名 + "(" + o_g.规格 + ")");
            }
            else
            {
                return msg.Replace("#_161_#", "没有商品ID为 " + int_商品ID.ToString());
            }
        }

        /// <summary>
        /// 获取采购入库过滤条件
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string get_采购入库过滤条件()
        {
            // Builds " and (in_flag = 0 or in_flag = 1)". The leading and means callers append it
            // to an existing WHERE condition.
            string c = string.Concat(new object[] { " and (in_flag = ", 0, " or in_flag = ", 1, ")" });


            return c;
        }

    }
}
