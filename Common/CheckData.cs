/*
 * Compares stored stock, payable, receivable and prepaid balances with figures recomputed from the
 * Parameters data classes, and counts faulty tickets. Each Check_ method writes its recomputed
 * figure into a ref argument and returns true only when it matches the stored figure passed in.
 * The Get_ methods return the first table of a query result, or null, listing the goods, suppliers
 * or customers whose stored values can be checked. Check_票据 runs one ticket check per step number
 * and gathers counts into a shared error array by ticket kind.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Frame;


namespace Common
{
    public static partial class CheckData
    {
        /// <summary>
        /// 获取当前商品库存
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static DataTable Get_当前商品库存()
        {
            Parameters.db_Goods db_goods = new Parameters.db_Goods();

            DataSet ds = db_goods.Select_带库存信息的单品明细();

            // A null DataSet gives null, so callers must test for it; otherwise only the first
            // table is returned.
            if (ds == null)
            {
                return null;
            }

            return ds.Tables[0];
        }

        /// <summary>
        /// 检验：统计库存数量与统计库存金额
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool Check_库存与统计库存(string str_商品ID, decimal deci_库存数量, decimal deci_库存金额, ref decimal deci_统计数量, ref decimal deci_统计金额)
        {
            // Both outputs start at zero, so with no query result the recomputed quantity stays 0
            // and fails against any nonzero stored quantity.
            deci_统计数量 = 0;
            deci_统计金额 = 0;

            Parameters.db_Goods db_goods = new Parameters.db_Goods();

            DataSet ds = db_goods.Select_单品进销(str_商品ID);

            bool b = true;

            if (ds != null)
            {
                // Only the first row's 期初库存量 column is read as the recomputed quantity.
                deci_统计数量 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["期初库存量"]);
            }

            decimal deci_差额 = 0;

            // Under 全月平均 only quantities are compared and the amount output stays 0, so stored 10
            // against recomputed 10 returns true whatever the stored amount is.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.全月平均.ToString())
            {
                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }

                return true;
            }

            // Under 移动平均 both quantity and amount must agree. Quantity must match exactly, while
            // amount may differ by up to 0.000001.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动平均.ToString())
            {
                if (ds != null)
                {
                    deci_统计金额 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["期初库存额"]);
                }

                deci_差额 = Math.Abs(deci_统计金额 - deci_库存金额);

                if (deci_统计数量 != deci_库存数量)
                {
                    b = false;
                }

                // Example: recomputed 100.0000005 against stored 100 differs by 0.0000005 and
                // passes, but 100.00001 differs by 0.00001 and fails.
                if (deci_差额 > Frame.DataType.strToDecimal("0.000001"))
                {
                    b = false;
                }
            }

            // If the cost setting matches neither method, b was never cleared and the result is
            // true with no comparison made.
            return b;
        }
        /// <summary>
        /// 获取全部供应商
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static DataTable Get_所有供应商()
        {
            Parameters.db_Supplier db_supp = new Parameters.db_Supplier();

            // A condition that always holds selects every supplier.
            DataSet ds = db_supp.SelectByCond("1=1");

            // A null DataSet gives null; otherwise the first table holds the suppliers.
            if (ds == null)
            {
                return null;
            }

            return ds.Tables[0];
        }

        /// <summary>
        /// 检验：应付款_By付款记录
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool Check_应付_By付款记录(string str_供应商ID, decimal deci_应付额, decimal deci_期初应付额, ref decimal deci_统计金额)
        {

            Parameters.db_YingSF_rec db_rec = new Parameters.db_YingSF_rec();

            // The supplier's payable is summed from payment records; Check_应付_By票 uses the
            // ticket-based query instead.
            deci_统计金额 = db_rec.Select_供应商应付额(str_供应商ID);

            // The opening payable is added before the exact comparison: records totalling 300 plus
            // opening 200 must equal a stored 500, with no tolerance.
            deci_统计金额 +=  deci_期初应付额;

            if (deci_统计金额 != deci_应付额)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 检验：应付额_By票
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool Check_应付_By票(string str_供应商ID, decimal deci_应付额, decimal deci_期初欠款额, ref decimal deci_统计金额)
        {
            Parameters.db_YingSF_rec db_rec = new Parameters.db_YingSF_rec();

            // Same shape as Check_应付_By付款记录, but the total comes from the second payable query,
            // and the opening debt is then added.
            deci_统计金额 = db_rec.Select_供应商应付额2(str_供应商ID);

            deci_统计金额 += deci_期初欠款额;

            if (deci_统计金额 != deci_应付额)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 检验：预付额
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool Check_预付(string str_供应商ID, decimal deci_预付款, decimal deci_期初预付额, ref decimal deci_统计金额)
        {
            Parameters.db_YingSF_rec db_yszk = new Parameters.db_YingSF_rec();

            deci_统计金额 = db_yszk.Select_预付款(str_供应商ID);

            // Here the opening amount is subtracted from the stored prepayment instead of added to
            // the recomputed total, so the output excludes it: stored 800 with opening 300 needs
            // records summing to 500.
            if (deci_统计金额 != deci_预付款 - deci_期初预付额)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取全部顾客
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static DataTable Get_全部顾客()
        {
            Parameters.db_Customer db_cus = new Parameters.db_Customer();

            // An empty condition selects every customer.
            DataSet ds = db_cus.SelectByCond("");

            // A null DataSet gives null; otherwise the first table holds the customers.
            if (ds == null)
            {
                return null;
            }

            return ds.Tables[0];
        }
//========================================================================================================================== 检验 序列号
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static DataTable Get_全部启用了序列号管理且有库存的商品()
        {
            Parameters.db_Goods db_goods = new Parameters.db_Goods();

            // Only goods that use serial-number management and have stock are returned, the set
            // whose serial counts Check_商品序列号数 compares.
            DataSet ds = db_goods.Select_全部启用了序列号管理且有库存的商品();

            if (ds == null)
            {
                return null;
            }

            return ds.Tables[0];
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool Check_商品序列号数(string str_商品ID, decimal dec_库存数量, ref decimal dec_序列号数)
        {
            Parameters.db_NowLib_serial db_nowLib_serial = new Parameters.db_NowLib_serial();

            // The count of serial numbers held for the goods must equal the stock quantity
            // exactly; 5 in stock with 4 serials returns false.
            dec_序列号数 = db_nowLib_serial.Select_商品序列号数(str_商品ID);

            if (dec_序列号数 != dec_库存数量)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
//=================================================================================================== 检验：应收款
        /// <summary>
        /// 检验：顾客应收额
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool Check_应收_By收款记录(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初应收额, ref decimal deci_统计金额)
        {
            Parameters.db_YingSF_rec db_rec = new Parameters.db_YingSF_rec();

            // The receivable total comes from collection records, and the opening receivable is
            // added before the exact comparison.
            deci_统计金额 = db_rec.Select_顾客应收额(str_顾客ID);

            deci_统计金额 += deci_期初应收额;

            if (deci_统计金额 != deci_顾客应收)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 检验：应收款，根据票的计算
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool Check_应收_By票(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初欠款额, ref decimal deci_统计金额)
        {
            Parameters.db_YingSF_rec db_rec = new Parameters.db_YingSF_rec();

            // Same shape as Check_应收_By收款记录, but the total comes from the second, ticket-based
            // receivable query.
            deci_统计金额 = db_rec.Select_顾客应收额2(str_顾客ID);

            deci_统计金额 += deci_期初欠款额;

            if (deci_统计金额 != deci_顾客应收)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 检验：预收额
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool Check_预收(string str_顾客ID, decimal deci_预收款, decimal deci_期初预收款, ref decimal deci_统计金额)
        {
            Parameters.db_YingSF_rec db_yszk = new Parameters.db_YingSF_rec();

            deci_统计金额 = db_yszk.Select_预收款(str_顾客ID);

            // As in Check_预付, the opening advance is taken from the stored value, so the output
            // holds only the recorded advances.
            if (deci_统计金额 != deci_预收款 - deci_期初预收款)
            {
                return false;
            }
            return true;
        }

//==================================================================================================检验 票
        /// <summary>
        /// 检验票
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static int Check_票据(int i, ref int[] Array_错误)
        {
            // n holds this step's count and is returned on its own, apart from the totals built up
            // in the array.
            int n = 0;

            switch (i)
            {
                // Slot 0 gathers purchase-in ticket faults over steps 1 to 3. Step 1 overwrites
                // the slot, so it has to run before steps 2 and 3 for their additions to give a
                // fresh total.
                case 1:
                    {
                        n = new Parameters.db_Piao_In().Select_空票_采购票();

                        Array_错误[0] = n;
                    }
                    break;
                case 2:
                    {
                        n = new Parameters.db_Piao_In().Select_空票_采购票_新商品入库草稿();
                        // Adds to slot 0 instead of replacing it, so calling this step twice
                        // counts its result twice.
                        Array_错误[0] = Array_错误[0] + n;
                    }
                    break;
                case 3:
                    {
                        n = new Parameters.db_Piao_In().Select_票金额错误();

                        Array_错误[0] = Array_错误[0] + n;
                    }
                    break;
                case 4:
                    {
                        // Slot 1 gathers outgoing ticket faults: step 4 resets it with the
                        // empty-ticket count and step 5 adds the amount errors.
                        n = new Parameters.db_Piao_Out().Select_空票();

                        Array_错误[1] = n;
                    }
                    break;
                case 5:
                    {
                        n = new Parameters.db_Piao_Out().Select_票金额错误();

                        Array_错误[1] = Array_错误[1] + n;
                    }
                    break;
                case 6:
                    {
                        // Steps 6 to 9 each fill one slot from 2 to 5 with a single empty-ticket
                        // count, so the array needs at least six elements.
                        n = new Parameters.db_Piao_To().Select_空票();

                        Array_错误[2] = n;
                    }
                    break;
                case 7:
                    {
                        n = new Parameters.db_Piao_Change().Select_空票();

                        Array_错误[3] = n;
                    }
                    break;
                case 8:
                    {
                        n = new Parameters.db_Piao_In_Order().Select_空票();
                        Array_错误[4] = n;
                    }
                    break;
                case 9:
                    {
                        n = new Parameters.db_Piao_Out_Order().Select_空票();
                        Array_错误[5] = n;
                    }
                    break;
                default:
                    {
                        // Any other step number returns 0 and leaves the array unchanged.
                        n = 0;
                    }
                    break;

            }

            return n;
        }
    }
}
