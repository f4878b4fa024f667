/*
 * Gives the settings form static helpers that take loosely typed object arguments, cast each one
 * to a concrete type and forward to one member: Windows Forms and DotNetBar control properties,
 * string and parse routines, fields of the shared Frame.global_Set, goods and cost-accounting
 * conversions, and DBConnect transaction calls. Setting getters and setters come in matching
 * pairs, so a value can move from global_Set into a control and back with a control getter and
 * setter. SaveServerSetting and SaveLocalSetting then hand the result to the SaveAll calls. Where
 * a helper casts, an argument of the wrong type throws InvalidCastException, and a null control
 * throws NullReferenceException once its member is touched.
 */
using System;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Common;
using Parameters;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace MainSpace
{
    public partial class FrmSystemSet : FrmBaseFrame
    {
        #region 控件

        /// <summary>
        /// Casting to Control accepts any WinForms or DotNetBar control; setting Visible to true
        /// still leaves the control hidden while one of its parents is hidden.
        /// </summary>
        internal static void SetVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        internal static void SetEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        /// <summary>
        /// A null value passes the string cast, and the base Control implementation stores it as an
        /// empty string; any non-string value, such as a boxed number, throws InvalidCastException
        /// instead of being converted.
        /// </summary>
        internal static void SetText(object control, object value)
        {
            ((Control)control).Text = (string)value;
        }

        /// <summary>
        /// Returns the text typed as object; the string helpers below accept it directly because
        /// each of them casts back to string.
        /// </summary>
        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Pairs with GetIntegerInputValue so int settings such as the points values or day counts
        /// can move between an IntegerInput and global_Set with no conversion step.
        /// </summary>
        internal static void SetIntegerInputValue(object input, int value)
        {
            ((IntegerInput)input).Value = value;
        }

        internal static int GetIntegerInputValue(object input)
        {
            return ((IntegerInput)input).Value;
        }

        /// <summary>
        /// ListControl covers both ComboBox and ListBox; an index of -1 clears the selection, while
        /// an index outside the item range throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(object list, int index)
        {
            ((ListControl)list).SelectedIndex = index;
        }

        internal static int GetSelectedIndex(object list)
        {
            // Returns -1 when nothing is selected, so the result must be tested before it is used
            // as an index for GetItem.
            return ((ListControl)list).SelectedIndex;
        }

        /// <summary>
        /// Unlike SetSelectedItem, which matches list entries themselves, this matches through the
        /// control's ValueMember, so it relies on a data-bound list.
        /// </summary>
        internal static void SetSelectedValue(object list, object value)
        {
            ((ListControl)list).SelectedValue = value;
        }

        internal static object GetSelectedValue(object list)
        {
            return ((ListControl)list).SelectedValue;
        }

        /// <summary>
        /// Casts to the WinForms ComboBox, which a DotNetBar ComboBoxEx derives from, so both kinds
        /// are accepted.
        /// </summary>
        internal static void SetSelectedItem(object comboBox, object item)
        {
            ((ComboBox)comboBox).SelectedItem = item;
        }

        internal static object GetSelectedItem(object comboBox)
        {
            // Returns null when nothing is selected.
            return ((ComboBox)comboBox).SelectedItem;
        }

        internal static void SetChecked(object checkBox, bool value)
        {
            ((CheckBox)checkBox).Checked = value;
        }

        internal static bool IsChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        /// <summary>
        /// A ComboBoxEx exposes its Items as a ComboBox.ObjectCollection, which is why AddItem,
        /// GetItem and GetItemCount can cast the returned object back to that type.
        /// </summary>
        internal static object GetComboItems(object comboBox)
        {
            return ((ComboBoxEx)comboBox).Items;
        }

        internal static int AddItem(object items, object item)
        {
            // Returns the zero-based index where the item landed; in a sorted combo box that need
            // not be the last position.
            return ((ComboBox.ObjectCollection)items).Add(item);
        }

        internal static object GetItem(object items, int index)
        {
            // Valid indexes run from 0 to GetItemCount minus 1; outside that range the collection
            // throws ArgumentOutOfRangeException.
            return ((ComboBox.ObjectCollection)items)[index];
        }

        internal static int GetItemCount(object items)
        {
            return ((ComboBox.ObjectCollection)items).Count;
        }

        internal static DialogResult ShowMessage(object text)
        {
            // The one-argument form shows only an OK button, so its result carries no choice; the
            // five-argument overload lets a caller ask, for example, with MessageBoxButtons.YesNo
            // and test for DialogResult.Yes.
            return MessageBox.Show((string)text);
        }

        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon, defaultButton);
        }

        #endregion

        #region 字符串

        /// <summary>
        /// Both sides are cast to string so == compares characters ordinally instead of comparing
        /// object references; two nulls are equal, and null never equals an empty string.
        /// </summary>
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// Returns a new string without leading and trailing white space, so " 12 " becomes "12"; a
        /// null argument throws NullReferenceException.
        /// </summary>
        internal static object Trim(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Uses the object overload, so non-string values become text through ToString and null
        /// counts as empty: Concat(5, null) gives "5".
        /// </summary>
        internal static object Concat(object first, object second)
        {
            return string.Concat(first, second);
        }

        /// <summary>
        /// Uses the string overload, so a non-string argument throws InvalidCastException where
        /// Concat would accept it; null still counts as empty.
        /// </summary>
        internal static object ConcatStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Needs a real string[]; null elements become empty text, while a null array throws
        /// ArgumentNullException.
        /// </summary>
        internal static object ConcatAll(object parts)
        {
            return string.Concat((string[])parts);
        }

        /// <summary>
        /// Replaces every occurrence with an ordinal, case-sensitive match; a null newValue deletes
        /// the occurrences, while a null or empty oldValue throws.
        /// </summary>
        internal static object Replace(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static DateTime Now()
        {
            // Local time of the machine running the form, not of the database server.
            return DateTime.Now;
        }

        internal static DateTime ParseDateTime(object text)
        {
            // Parses with the current thread culture, so the same day-and-month text can read
            // differently under other regional settings; unreadable text throws FormatException
            // and null throws ArgumentNullException.
            return DateTime.Parse((string)text);
        }

        internal static bool ParseBool(object text)
        {
            // Accepts "True" or "False" in any letter case, with surrounding white space; "1",
            // "yes" or an empty string throw FormatException.
            return bool.Parse((string)text);
        }

        internal static int IntFromObject(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        /// <summary>
        /// Differs from IntFromObject in casting to string first, so a boxed number passed here
        /// throws InvalidCastException before strToInt runs.
        /// </summary>
        internal static int StrToInt(object text)
        {
            return Frame.DataType.strToInt((string)text);
        }

        #endregion

        #region 读取设置

        /// <summary>
        /// Each getter in this region returns one field of the shared Frame.global_Set as it
        /// stands; getters typed object return fields that the matching setters below fill with
        /// strings.
        /// </summary>
        internal static int GetJiFenJinE()
        {
            return Frame.global_Set.JiFen_JinE;
        }

        internal static int GetJiFenZheXian()
        {
            return Frame.global_Set.JiFen_ZheXian;
        }

        internal static int GetJiFenXiaoShu()
        {
            return Frame.global_Set.JiFen_XiaoShu;
        }

        internal static bool GetAllowSpecialPricePoints()
        {
            return Frame.global_Set.Allow特价商品积分;
        }

        internal static bool GetAllowNegativeStock()
        {
            return Frame.global_Set.Allow产生负库存;
        }

        internal static object GetCostAccounting()
        {
            return Frame.global_Set.str_成本核算;
        }

        internal static bool GetStockBySupplier()
        {
            return Frame.global_Set.Is_启用库存区分供应商;
        }

        internal static bool GetShowOpeningPage()
        {
            return Frame.global_Set.is_显示期初建账页;
        }

        /// <summary>
        /// Is_启用副单位 holds a string despite its prefix, as SetSecondaryUnit shows by assigning a
        /// string, so it is compared as text, not as a bool.
        /// </summary>
        internal static object GetSecondaryUnit()
        {
            return Frame.global_Set.Is_启用副单位;
        }

        internal static bool GetAutoCalcMainUnitQty()
        {
            return Frame.global_Set.Is_自动计算主单位数量;
        }

        internal static int GetUseMultiCode()
        {
            return Frame.global_Set.UseMultiCode;
        }

        internal static bool GetBarcodeContains()
        {
            return Frame.global_Set.is_启用条码包含功能;
        }

        internal static bool GetPrintMustCheck()
        {
            return Frame.global_Set.isPrintMustCheck;
        }

        internal static int GetClearZeroStockDays()
        {
            return Frame.global_Set.i几天后清空0库存;
        }

        internal static bool GetUseExpiry()
        {
            return Frame.global_Set.Is_启用有效期;
        }

        internal static int GetNearExpiryDays()
        {
            return Frame.global_Set.i商品近效期天数;
        }

        internal static bool GetUseGoodsProperty()
        {
            return Frame.global_Set.Is_使用商品属性;
        }

        internal static bool GetForceCardSelectCustomer()
        {
            return Frame.global_Set.Is_强制刷卡选顾客;
        }

        internal static object GetBackupPath()
        {
            return Frame.global_Set.DB_备份路径;
        }

        internal static object GetPrintCompanyName()
        {
            return Frame.global_Set.printCompanyName;
        }

        internal static object GetDailyReportPhone()
        {
            return Frame.global_Set.str_每日一报手机号;
        }

        internal static int GetNoReturnDays()
        {
            return Frame.global_Set.i销售几天后不能退货;
        }

        internal static int GetLimitLibId()
        {
            return Frame.global_Set.LimitLibID;
        }

        internal static bool GetChainMode()
        {
            return Frame.global_Set.is_连锁模式;
        }

        internal static bool GetSelectSellPrice()
        {
            return Frame.global_Set.isSelectSellPrice;
        }

        internal static bool GetCheckOversizedValue()
        {
            return Frame.global_Set.is_检测数值过大的错误;
        }

        internal static bool GetCustomPoints()
        {
            return Frame.global_Set.is_启用顾客积分自定义;
        }

        internal static bool GetNoEditInboundCost()
        {
            return Frame.global_Set.Is_入库窗口禁止修改成本价;
        }

        internal static object GetInboundPriceInputType()
        {
            return Frame.global_Set.type_入库价格输入;
        }

        internal static object GetPriceRoundingRule()
        {
            return Frame.global_Set.str_售价进位规则;
        }

        internal static object GetPriceRoundingUnit()
        {
            return Frame.global_Set.str_售价取整单位;
        }

        /// <summary>
        /// Like Is_启用副单位, is_售价方案 is filled with a string by its setter.
        /// </summary>
        internal static object GetSellPricePlan()
        {
            return Frame.global_Set.is_售价方案;
        }

        internal static object GetDiscountRule()
        {
            return Frame.global_Set.str_折扣规则;
        }

        internal static object GetDuplicateCheck()
        {
            return Frame.global_Set.str_商品重复检测;
        }

        internal static bool GetGenerateGoodsCode()
        {
            return Frame.global_Set.is_商品条码生成;
        }

        #endregion

        #region 写入设置

        /// <summary>
        /// Each setter in this region assigns one field of Frame.global_Set with no range or null
        /// check; setters taking object cast to string, so null is stored as null and any other
        /// type throws InvalidCastException.
        /// </summary>
        internal static void SetJiFenJinE(int value)
        {
            Frame.global_Set.JiFen_JinE = value;
        }

        internal static void SetJiFenXiaoShu(int value)
        {
            Frame.global_Set.JiFen_XiaoShu = value;
        }

        internal static void SetJiFenZheXian(int value)
        {
            Frame.global_Set.JiFen_ZheXian = value;
        }

        internal static void SetAllowSpecialPricePoints(bool value)
        {
            Frame.global_Set.Allow特价商品积分 = value;
        }

        internal static void SetAllowNegativeStock(bool value)
        {
            Frame.global_Set.Allow产生负库存 = value;
        }

        internal static void SetPrintMustCheck(bool value)
        {
            Frame.global_Set.isPrintMustCheck = value;
        }

        internal static void SetSecondaryUnit(object value)
        {
            Frame.global_Set.Is_启用副单位 = (string)value;
        }

        internal static void SetAutoCalcMainUnitQty(bool value)
        {
            Frame.global_Set.Is_自动计算主单位数量 = value;
        }

        internal static void SetUseMultiCode(int value)
        {
            Frame.global_Set.UseMultiCode = value;
        }

        internal static void SetBarcodeContains(bool value)
        {
            Frame.global_Set.is_启用条码包含功能 = value;
        }

        internal static void SetClearZeroStockDays(int value)
        {
            Frame.global_Set.i几天后清空0库存 = value;
        }

        internal static void SetUseGoodsProperty(bool value)
        {
            Frame.global_Set.Is_使用商品属性 = value;
        }

        internal static void SetForceCardSelectCustomer(bool value)
        {
            Frame.global_Set.Is_强制刷卡选顾客 = value;
        }

        internal static void SetBackupPath(object value)
        {
            Frame.global_Set.DB_备份路径 = (string)value;
        }

        internal static void SetDailyReportPhone(object value)
        {
            Frame.global_Set.str_每日一报手机号 = (string)value;
        }

        internal static void SetNoReturnDays(int value)
        {
            Frame.global_Set.i销售几天后不能退货 = value;
        }

        internal static void SetShowOpeningPage(bool value)
        {
            Frame.global_Set.is_显示期初建账页 = value;
        }

        internal static void SetPrintCompanyName(object value)
        {
            Frame.global_Set.printCompanyName = (string)value;
        }

        internal static void SetUseExpiry(bool value)
        {
            Frame.global_Set.Is_启用有效期 = value;
        }

        internal static void SetNearExpiryDays(int value)
        {
            Frame.global_Set.i商品近效期天数 = value;
        }

        internal static void SetCustomPoints(bool value)
        {
            Frame.global_Set.is_启用顾客积分自定义 = value;
        }

        internal static void SetPriceRoundingRule(object value)
        {
            Frame.global_Set.str_售价进位规则 = (string)value;
        }

        internal static void SetPriceRoundingUnit(object value)
        {
            Frame.global_Set.str_售价取整单位 = (string)value;
        }

        internal static void SetDuplicateCheck(object value)
        {
            Frame.global_Set.str_商品重复检测 = (string)value;
        }

        internal static void SetLimitLibId(int value)
        {
            Frame.global_Set.LimitLibID = value;
        }

        internal static void SetChainMode(bool value)
        {
            Frame.global_Set.is_连锁模式 = value;
        }

        internal static void SetNoEditInboundCost(bool value)
        {
            Frame.global_Set.Is_入库窗口禁止修改成本价 = value;
        }

        internal static void SetInboundPriceInputType(object value)
        {
            Frame.global_Set.type_入库价格输入 = (string)value;
        }

        internal static void SetSellPricePlan(object value)
        {
            Frame.global_Set.is_售价方案 = (string)value;
        }

        internal static void SetDiscountRule(object value)
        {
            Frame.global_Set.str_折扣规则 = (string)value;
        }

        internal static void SetSelectSellPrice(bool value)
        {
            Frame.global_Set.isSelectSellPrice = value;
        }

        internal static void SetCheckOversizedValue(bool value)
        {
            Frame.global_Set.is_检测数值过大的错误 = value;
        }

        internal static void SetCostAccounting(object value)
        {
            Frame.global_Set.str_成本核算 = (string)value;
        }

        internal static void SetStockBySupplier(bool value)
        {
            Frame.global_Set.Is_启用库存区分供应商 = value;
        }

        internal static void SetGoodsCodeRule(object value)
        {
            Frame.global_Set.str_商品条码生成规则 = (string)value;
        }

        internal static void SetGenerateGoodsCode(bool value)
        {
            Frame.global_Set.is_商品条码生成 = value;
        }

        /// <summary>
        /// Passes on the success flag from SaveAll_ServerSetting; SaveLocalSetting does the same
        /// for SaveAll_LocalSetting, and because they are separate calls, each result has its own
        /// flag to check.
        /// </summary>
        internal static bool SaveServerSetting()
        {
            return Frame.global_Set.SaveAll_ServerSetting();
        }

        internal static bool SaveLocalSetting()
        {
            return Frame.global_Set.SaveAll_LocalSetting();
        }

        #endregion

        #region 商品

        internal static bool ConvertMoreCode()
        {
            // Creates a fresh db_Goods on every call and returns its toConvertMoreCode result.
            return new Parameters.db_Goods().toConvertMoreCode();
        }

        internal static bool CheckRemoteLogin()
        {
            return Parameters.biz_ComputerLogin.Check_非本机的登录();
        }

        /// <summary>
        /// Like the other two conversion helpers, this returns its result typed as object.
        /// </summary>
        internal static object ConvertAverageToSpecific()
        {
            return Parameters.ShangPin.成本核算.Convert_平均加权_To_个别计价法();
        }

        internal static object ConvertSpecificToAverage(bool value)
        {
            return Parameters.ShangPin.成本核算.Convert_个别计价法_To_平均加权(value);
        }

        internal static object ConvertIgnoreSupplier(bool value)
        {
            return Parameters.ShangPin.成本核算.Convert_不区分供应商(value);
        }

        /// <summary>
        /// The three text parts must be strings or null, or the casts throw before create_商品条码规则
        /// runs; the two flags pass straight through.
        /// </summary>
        internal static object CreateGoodsCodeRule(object first, object second, object third, bool isNumeric, bool keepSerial)
        {
            return Common.Biz_Goods条码规则.create_商品条码规则((string)first, (string)second, (string)third, isNumeric, keepSerial);
        }

        #endregion

        #region 数据库

        internal static object GetDbFunction()
        {
            // Returns base_db.dbFunction typed as object; BeginTransaction and Commit cast their
            // argument to DBConnect, so this value can be passed to them only when it is a
            // DBConnect.
            return Frame.Database.base_db.dbFunction;
        }

        /// <summary>
        /// Any argument that is not a DBConnect throws InvalidCastException before a transaction is
        /// begun.
        /// </summary>
        internal static void BeginTransaction(object db)
        {
            ((DBConnect)db).BeginTransaction();
        }

        internal static void Commit(object db)
        {
            ((DBConnect)db).Commit();
        }

        #endregion
    }
}
