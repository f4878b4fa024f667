/*
 * Records an opening-balance payment to a supplier, or receipt from a customer, inside one
 * database transaction. Each public method builds a record from the parameter set through
 * 库存管理.get_YingSF_rec and inserts it. It then joins fetched text fragments with the record's
 * amounts, optionally checks and appends prepayment use, and updates the supplier or customer row.
 * Last it saves a finance record tied to the new ID. Any exception rolls everything back and
 * returns the exception message instead of an ID.
 */
namespace Parameters.CaiWu
{
    using Frame;
    using Frame.Database;
    using Parameters.KuCun;
    using Parameters.ZiLiao;
    using System;
    using System.Runtime.CompilerServices;

    public static class 期初收付款
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static stru_付款返回 Save_Transact_供应商_付期初欠款(stru_付款参数集 stru_期初信息)
        {
            // Success leaves strMsg empty and Int_付款记录ID holding the new record's ID; on any
            // exception strMsg carries the exception message.
            stru_付款返回 re_rt = new stru_付款返回();
            int p = 0;
            // The transaction is opened before the try, so every step below, including the already
            // inserted record, is undone by RollBack if a later step throws.
            base_db.dbFunction.BeginTransaction();
            try
            {
                o_YingSF_rec o_rec = 库存管理.get_YingSF_rec(stru_期初信息);
                p = 0;
                // Add fills p by ref with the new record's ID; that value is passed to
                // Save_FinanceRecord and returned as Int_付款记录ID.
                if (!biz_YingSF_rec.Add(o_rec, ref p))
                {
                    throw new Exception(GetString(61772));
                }
                // Twelve pieces alternate a fetched fragment with 金额 or 优惠额. With 金额 100 and 优惠额
                // 5, the values appear as 100, 5, 100, 5, 100, 5 between the fragments, and the
                // joined text is passed to Update_供应商 with the supplier ID.
                string[] strArray = new string[12];
                strArray[0] = GetString(439200);
                strArray[1] = o_rec.金额.ToString();
                strArray[2] = GetString(315758);
                strArray[3] = o_rec.优惠额.ToString();
                strArray[4] = GetString(315812);
                strArray[5] = o_rec.金额.ToString();
                strArray[6] = GetString(61982);
                strArray[7] = o_rec.优惠额.ToString();
                strArray[8] = GetString(315866);
                strArray[9] = o_rec.金额.ToString();
                strArray[10] = GetString(61982);
                strArray[11] = o_rec.优惠额.ToString();
                string strUpdate = string.Concat(strArray);
                // The supplier's prepaid balance is checked against 金额 first. A non-empty result
                // throws, rolling back the whole transaction, including the added record;
                // otherwise one more fragment followed by 金额 is appended.
                if (stru_期初信息.使用预付款)
                {
                    string strCheck = 供应商.Check_供应商预付款满足使用(stru_期初信息.顾客或供应商ID.ToString(), o_rec.金额);
                    if (strCheck != "")
                    {
                        throw new NoSendMessageException(strCheck);
                    }
                    strUpdate = strUpdate + GetString(324568) + o_rec.金额.ToString();
                }
                if (!biz_Supplier.Update_供应商(strUpdate, stru_期初信息.顾客或供应商ID.ToString()))
                {
                    throw new Exception(GetString(439250));
                }
                // This runs only after the supplier update succeeded, so the finance record is
                // written with p inside the same transaction.
                Biz_Finance.Save_FinanceRecord(stru_期初信息, p);
                re_rt.Int_付款记录ID = p;
                re_rt.strMsg = "";
                base_db.dbFunction.Commit();
            }
            catch (Exception exception)
            {
                base_db.dbFunction.RollBack(exception);
                re_rt.strMsg = exception.Message;
            }
            return re_rt;
        }

        /// <summary>
        /// Customer counterpart of the supplier method, with the same steps. It builds the text
        /// from customer fragments, sends it to Update_顾客, and checks the customer's prepaid
        /// balance when prepayment is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static stru_付款返回 Save_Transact_顾客_收期初欠款(stru_付款参数集 stru_期初信息)
        {
            stru_付款返回 re_rt = new stru_付款返回();
            int p = 0;
            base_db.dbFunction.BeginTransaction();
            try
            {
                o_YingSF_rec o_rec = 库存管理.get_YingSF_rec(stru_期初信息);
                p = 0;
                if (!biz_YingSF_rec.Add(o_rec, ref p))
                {
                    throw new Exception(GetString(61772));
                }
                // string.Concat over object[] converts each element to text itself, which is why
                // 优惠额 at index 3 works without ToString.
                object[] objArray = new object[12];
                objArray[0] = GetString(438974);
                objArray[1] = o_rec.金额.ToString();
                objArray[2] = GetString(315758);
                objArray[3] = o_rec.优惠额;
                objArray[4] = GetString(439028);
                objArray[5] = o_rec.金额.ToString();
                objArray[6] = GetString(61982);
                objArray[7] = o_rec.优惠额.ToString();
                objArray[8] = GetString(439084);
                objArray[9] = o_rec.金额.ToString();
                objArray[10] = GetString(61982);
                objArray[11] = o_rec.优惠额.ToString();
                string strUpdate = string.Concat(objArray);
                if (stru_期初信息.使用预付款)
                {
                    string strCheck = 顾客.Check_顾客预收款满足使用(stru_期初信息.顾客或供应商ID.ToString(), o_rec.金额);
                    if (strCheck != "")
                    {
                        throw new Exception(strCheck);
                    }
                    strUpdate = strUpdate + GetString(439130) + o_rec.金额.ToString();
                }
                if (!biz_Customer.Update_顾客(strUpdate, stru_期初信息.顾客或供应商ID.ToString()))
                {
                    throw new Exception(GetString(439178));
                }
                Biz_Finance.Save_FinanceRecord(stru_期初信息, p);
                // Commit runs before the result fields are filled. The catch also zeroes
                // Int_付款记录ID, so a failed call returns 0 rather than the ID set by Add.
                base_db.dbFunction.Commit();
                re_rt.strMsg = "";
                re_rt.Int_付款记录ID = p;
            }
            catch (Exception exception)
            {
                base_db.dbFunction.RollBack(exception);
                re_rt.strMsg = exception.Message;
                re_rt.Int_付款记录ID = 0;
            }
            return re_rt;
        }

        /// <summary>
        /// Looks up the text stored under the given id and casts it to string; the messages and
        /// update fragments built in this class come through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
