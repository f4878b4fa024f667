/*
 * Audits and un-audits purchase-in and return tickets, audits and reverses loss and overflow
 * tickets, deletes unaudited tickets, and creates new tickets by copying or by running an SQL
 * template. The public entry points open a transaction on the shared connection from
 * GetDbFunction. They load the ticket and check its state string, then run each detail row through
 * ZhangIn_增减库存 for stock and cost and through 序列号.ZhangIn_增减序列号 for serials. Supplier payment,
 * prepaid balance and payment records are written or voided through Save_供应商_对采购票收款 and
 * KillRecord_付款_采购销售. Any non-empty message or exception rolls the transaction back, and that
 * message is returned to the caller instead of being thrown. The private helpers return message
 * strings, which their callers turn into exceptions. The many small internal members are one-line
 * casts and wrappers around the biz_, db_ and global_Set calls.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Frame;
using Parameters;
using Frame.Database;
using Parameters.KuCun;

namespace Parameters.CaiGou
{
	/// <summary>
	/// Every method here is static and shares one connection object from GetDbFunction. A public
	/// method's transaction therefore covers all the helper calls it makes. Failures reach callers
	/// as a message string, or as a strMsg field in the returned struct, where an empty string
	/// means success.
	/// </summary>
	public static class 采购入库
	{
		/// <summary>
		/// Audits a purchase-in or return ticket inside one transaction. It checks the ticket state
		/// and switches it to the audited state, materialises new-goods rows when the init mode
		/// asks for it, and posts every detail row to stock and serials. It then records supplier
		/// payment for the default and new-goods modes, runs the ticket/ledger consistency check
		/// and commits. On any failure it rolls back, closes the progress form and returns the
		/// exception message in strMsg.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static stru_付款返回 Auditing_采购入库_采购退货(string str票ID, stru_付款参数集 Struct_付款, Enum_库存初始化方式 enum_库存初始化方式)
		{
			// Stays a default struct unless the payment step or the else branch below fills it.
			// Every successful path sets strMsg before returning.
			stru_付款返回 struct返回 = new stru_付款返回();
			// Created only for more than 200 detail rows, so every later use is guarded by a null
			// check.
			Frm_进度条 frm_进度条 = null;
			// Called before the try block, so a failure to begin the transaction propagates to the
			// caller and is not turned into a message.
			BeginTransaction(GetDbFunction());

			try
			{
				//检测数据完整性
				o_Piao_In oPiaoIn = (o_Piao_In)QueryPiaoByID(str票ID);

				// A missing ticket is treated as damaged data and aborts the whole audit.
				if (oPiaoIn == null)
				{
					throw new Exception("票据数据检测：票据损坏！");
				}

				// Only a ticket in the GetString(83512) state may be audited. UnAuditing_采购入库_采购退货
				// writes that same state back, so a ticket can go back and forth between the two
				// states.
				if (StringNotEquals(GetPiaoState(oPiaoIn), GetString(83512)))
				{
					throw new Exception((string)GetString(103604));
				}

				// The state change is written before any stock work but inside the transaction, so
				// a later failure rolls it back along with everything else.
				SetPiaoState(oPiaoIn, GetString(324458));
				if (ModifyPiao(oPiaoIn, GetString(89842)) == false)
				{
					throw new Exception((string)GetString(104340));
				}

				// For these two modes the formal detail rows are rebuilt from the new-goods rows.
				// Goods, units and brands are created first so that every new-goods row carries a
				// real 商品ID before the details are generated.
				if (enum_库存初始化方式 == Enum_库存初始化方式.新商品入库 || enum_库存初始化方式 == Enum_库存初始化方式.库存初始化方式A)
				{
					//新商品入库
					CallAddNewGoods(oPiaoIn);
					CallAddSmallItemsUnit(oPiaoIn);
					CallAddSmallItemsBrand(oPiaoIn);

					// Existing formal detail rows for this ticket are deleted first, so rebuilding
					// from the new-goods rows does not stack a second set on top of the old one.
					if (QueryZhangInByCond(Concat2("票ID=", GetPiaoID(oPiaoIn).ToString())) != null)
					{
						if (new db_Zhang_In().DeleteByCond((string)Concat2("票ID=", GetPiaoID(oPiaoIn).ToString())) == false)
							throw new Exception((string)GetString(336590));
					}

					db_Zhang_InNew dbZhangInNew = new db_Zhang_InNew();
					// Builds the formal detail rows for this ticket ID from the new-goods rows,
					// passing the ticket's supplier ID as the supplier for each row.
					if (CreateFormalDetails(dbZhangInNew, GetPiaoID(oPiaoIn).ToString(), GetPiaoSupplierID(oPiaoIn)) == false)
						throw new Exception("商品数据增加异常！");
				}

				//检测明细是否为空
				os_Zhang_In osZhangIn = (os_Zhang_In)QueryZhangInListByCond(Concat2("票ID=", GetPiaoID(oPiaoIn).ToString()));
				// Null list, null array and zero rows all abort, so the loop below always has at
				// least one row.
				if (osZhangIn == null || osZhangIn.objs == null || osZhangIn.objs.Length < 1)
				{
					throw new Exception("票据明细：明细数据异常！");
				}
				//end

				string Str_msg = "";
				int PiCi_int = 1;

				// The progress form is skipped when global_Set.isApp is set, even for large
				// tickets.
				if (osZhangIn.objs.Length > 200 && !Frame.global_Set.isApp)
				{
					frm_进度条 = new Frm_进度条();
					frm_进度条._str_标题 = "正在入库，请稍侯...";
					ShowControl(frm_进度条);
					// Sets the bar to 0 of the row total before the first row is processed.
					AddProgress(frm_进度条, osZhangIn.objs.Length, 0);
				}

				o_Zhang_In[] zhang_For = osZhangIn.objs;

				foreach (o_Zhang_In tmp in zhang_For)
				{
					// Zero-quantity rows are skipped only on tickets whose new-goods flag is 12,
					// which is the flag New_入库单_库存初始化方式B sets. On any other ticket a zero-quantity
					// row still goes through the stock call.
					if (DecimalEquals(GetZhangQuantity(tmp), 0) && GetNewGoodsFlag(oPiaoIn) == 12)
						continue;

					// PiCi_int is post-incremented, so the first processed row reports 1. For a
					// ticket of 250 rows with none skipped, the bar runs from 1 to 250. Skipped
					// rows do not advance it.
					if (osZhangIn.objs.Length > 200 && frm_进度条 != null)
						AddProgress(frm_进度条, osZhangIn.objs.Length, PiCi_int++);

					// The same in-mode test picks both the stock rule and the serial direction. In
					// that mode new stock rows are allowed (允许新增库存) and serials move with
					// "-". In every other mode they are not (禁止新增库存) and serials move with "+".
					Str_msg = (string)CallZhangInStock(tmp, GetPiaoWarehouseID(oPiaoIn), StringEquals(GetPiaoInMode(oPiaoIn), GetString(88004)) ? Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存 : Parameters.KuCun.库存管理.Enum是否允许新增库存.禁止新增库存, false, GetPiaoDate(oPiaoIn));

					// The first non-empty stock message aborts the audit, and the catch block
					// rolls back the rows already posted.
					if (Str_msg != "")
					{
						throw new Exception(Str_msg);
					}

					// In any init mode other than 无, the serial step is skipped for every row, so
					// only stock and cost are posted.
					if (enum_库存初始化方式 != Enum_库存初始化方式.无)
					{
						continue;
					}

					//序列号处理
					Str_msg = (string)CallZhangInSerial(tmp, GetPiaoWarehouseID(oPiaoIn), StringEquals(GetPiaoInMode(oPiaoIn), GetString(88004)) ? "-" : "+");

					if (Str_msg != "")
					{
						throw new Exception(Str_msg);
					}
				}

				// The form is closed on the success path here, and on the failure path in the
				// catch block.
				if (frm_进度条 != null)
					CloseForm(frm_进度条);

				// Payment is recorded only for the default mode and for 新商品入库. 库存初始化方式A and any
				// other mode skip it.
				if (enum_库存初始化方式 == default(Enum_库存初始化方式) || enum_库存初始化方式 == Enum_库存初始化方式.新商品入库)
				{
					// A non-empty strMsg from the payment helper is rethrown, because that helper
					// catches its own exceptions and would otherwise let the audit commit.
					struct返回 = (stru_付款返回)CallSaveSupplierPayment(Struct_付款, oPiaoIn);
					if (struct返回.strMsg != "")
					{
						throw new Exception(struct返回.strMsg);
					}
				}
				else
				{
					// Set explicitly because a default struct would leave strMsg null, and callers
					// test for the empty string.
					struct返回.strMsg = "";
				}

				// Runs after all stock and payment writes, so the check sees this ticket's final
				// state within the same transaction. Any message it returns rolls everything back.
				string str_检测 = new db_Piao_In().Check_票帐数据一致性(GetPiaoID(oPiaoIn));
				if (str_检测 != "")
				{
					throw new Exception(str_检测);
				}

				Commit(GetDbFunction());
				return struct返回;
			}
			catch (Exception e)
			{
				// The exception is passed to RollBack along with the connection. The progress form
				// is closed here as well because the throw may have skipped the close above.
				RollBack(GetDbFunction(), e);
				if (frm_进度条 != null)
					CloseForm(frm_进度条);

				// Only strMsg is set here. Whatever Int_付款记录ID the payment step had written stays
				// in the returned struct.
				struct返回.strMsg = (string)GetMessage(e);
				return struct返回;
			}
		}

		/// <summary>
		/// Gives every new-goods row of the ticket a real goods ID. It reuses an existing goods
		/// record found by the configured duplicate rule, or creates a new one, then writes the ID
		/// back to the row. It throws on any failure instead of returning a message, and the
		/// audit's catch block rolls the transaction back.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void AddNewGoods_UpdateGoodsID_throwException(object oPiaoIn)
		{
			os_Zhang_InNew osZhangInNew = (os_Zhang_InNew)QueryZhangInNewListByCond(Concat2("票ID=", GetPiaoID(oPiaoIn).ToString()));

			// A null result or an empty array throws. A non-null result whose objs array is null
			// is not handled here.
			if (osZhangInNew == null || osZhangInNew.objs.Length < 1)
			{
				throw new NoSendMessageException("票据明细：明细数据异常！");
			}

			for (int i = 0; i < osZhangInNew.objs.Length; i++)
			{
				object oZhangInNew = osZhangInNew.objs[i];

				// A row that already has a positive 商品ID is left alone, so only unlinked rows
				// create or look up goods.
				if (GetNewGoodsID(oZhangInNew) > 0)
					continue;

				// The default lookup alternates fixed fragments with name, spec, unit, brand and
				// category, and closes with "}". With no duplicate setting, a goods record must
				// match on all five values to be reused.
				string[] arr_sql = new string[11];
				arr_sql[0] = (string)GetString(336708);
				arr_sql[1] = (string)GetNewName(oZhangInNew);
				arr_sql[2] = (string)GetString(336720);
				arr_sql[3] = (string)GetNewSpec(oZhangInNew);
				arr_sql[4] = (string)GetString(336746);
				arr_sql[5] = (string)GetNewUnit(oZhangInNew);
				arr_sql[6] = (string)GetString(336770);
				arr_sql[7] = (string)GetNewBrand(oZhangInNew);
				arr_sql[8] = (string)GetString(336794);
				arr_sql[9] = (string)GetNewCategory(oZhangInNew);
				arr_sql[10] = "}";
				string sql = (string)ConcatArray(arr_sql);

				// When the duplicate setting equals GetString(17944), the lookup is replaced by a
				// barcode-only query. A blank barcode aborts, because it could not identify a
				// goods record.
				if (StringEquals(GetDuplicateCheckSetting(), GetString(17944)))
				{
					if (StringEquals(TrimString(GetNewBarcode(oZhangInNew)), ""))
					{
						throw new NoSendMessageException((string)GetString(336822));
					}
					sql = (string)Concat3(GetString(336846), GetNewBarcode(oZhangInNew), "}");
				}
				else if (StringEquals(GetDuplicateCheckSetting(), GetString(18202)))
				{
					// In the merchant-code mode a blank 商家编码 aborts for the same reason, and the
					// lookup becomes a top-1 match on 商家编码 alone.
					if (StringEquals(TrimString(GetNewMerchantCode(oZhangInNew)), ""))
					{
						throw new NoSendMessageException((string)GetString(336858));
					}
					sql = (string)Concat3("select top 1 * from 商品 where 商家编码 ={S#", GetNewMerchantCode(oZhangInNew), "}");
				}

				// At most one goods record is used. When several match, the query layer picks the
				// one returned.
				o_Goods oTmpGoods = (o_Goods)QueryGoodsByCond(sql);
				int int_商品ID = 0;

				// A match is reused as is. None of the row's prices, remark or codes are copied
				// onto the existing goods record.
				if (oTmpGoods != null)
				{
					int_商品ID = GetGoodsID(oTmpGoods);
				}
				else
				{
					// The new goods record takes every descriptive and price field from the
					// new-goods row.
					oTmpGoods = new o_Goods();
					SetGoodsName(oTmpGoods, GetNewName(oZhangInNew));
					// The input code is derived from the product name and then converted from
					// full-width to half-width characters.
					SetGoodsPinyin(oTmpGoods, ToHalfWidth(GetInputCode(GetNewName(oZhangInNew))));
					SetGoodsSpec(oTmpGoods, GetNewSpec(oZhangInNew));
					SetGoodsUnit(oTmpGoods, GetNewUnit(oZhangInNew));
					// When UseMultiCode is 1, the barcode is stored with GetString(83414) on both
					// sides. Otherwise the raw barcode is stored.
					if (GetUseMultiCode() == 1)
					{
						SetGoodsBarcode(oTmpGoods, Concat3(GetString(83414), GetNewBarcode(oZhangInNew), GetString(83414)));
					}
					else
					{
						SetGoodsBarcode(oTmpGoods, GetNewBarcode(oZhangInNew));
					}
					SetGoodsSubUnit(oTmpGoods, GetNewSubUnit(oZhangInNew));
					SetGoodsRetailPrice(oTmpGoods, GetNewRetailPrice(oZhangInNew));
					SetGoodsCategory(oTmpGoods, GetNewCategory(oZhangInNew));
					SetGoodsBrand(oTmpGoods, GetNewBrand(oZhangInNew));
					// Goods created here always start with serial numbers disabled.
					SetGoodsSerialEnabled(oTmpGoods, 0);
					SetGoodsWarnLimit(oTmpGoods, GetNewWarnLimit(oZhangInNew));
					SetGoodsDefaultCost(oTmpGoods, GetNewDefaultCost(oZhangInNew));
					SetGoodsRefPrice(oTmpGoods, GetNewRefPrice1(oZhangInNew));
					SetGoodsRefPrice2(oTmpGoods, GetNewRefPrice2(oZhangInNew));
					SetGoodsRefPrice3(oTmpGoods, GetNewRefPrice3(oZhangInNew));
					SetGoodsMinPrice(oTmpGoods, GetNewMinPrice(oZhangInNew));
					SetGoodsRemark(oTmpGoods, GetNewRemark(oZhangInNew));
					SetGoodsMerchantCode(oTmpGoods, GetNewMerchantCode(oZhangInNew));

					//商品编码已存在
					if (StringNotEquals(GetGoodsMerchantCode(oTmpGoods), "")
						&& QueryGoodsByCond(Concat3(GetString(336886), GetGoodsMerchantCode(oTmpGoods), "}")) != null)
					{
						// Refuses to create a second goods record whose non-empty merchant code is
						// already found by the GetString(336886) query. The message names the
						// goods by name, spec and unit.
						throw new Exception((string)Concat4(GetGoodsName(oTmpGoods), GetGoodsSpec(oTmpGoods), GetGoodsUnit(oTmpGoods), GetString(336904)));
					}

					// Add fills int_商品ID with the new record's ID through the ref parameter. That
					// is the value written back to the row below.
					if (biz_Goods.Add(oTmpGoods, ref int_商品ID) == false)
						throw new Exception("商品数据增加异常！");
				}
				//更新商品ID
				SetNewGoodsID(oZhangInNew, int_商品ID);
				// Saving the ID on the row is what lets a later run skip it at the 商品ID > 0 test
				// above.
				if (ModifyZhangInNew(oZhangInNew, "老客户新商品入库") == false)
				{
					throw new Exception((string)GetString(336922));
				}
			}
		}

		/// <summary>
		/// Makes sure every unit named on the ticket's new-goods rows exists as a 单位 entry in
		/// doc_small_items. It returns false when there are no rows or an insert fails, and true
		/// otherwise.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool Add_small_items_单位(object oPiaoIn)
		{
			os_Zhang_InNew osZhangInNew = (os_Zhang_InNew)QueryZhangInNewListByCond(Concat2("票ID=", GetPiaoID(oPiaoIn).ToString()));

			// Reports failure instead of throwing. The audit path does not test this result.
			if (osZhangInNew == null || osZhangInNew.objs.Length < 1)
			{
				return false;
			}

			for (int i = 0; i < osZhangInNew.objs.Length; i++)
			{
				// Looks up an entry of category 单位 with the row's unit name. A new entry is added
				// only when the lookup returns null.
				string str_sql = (string)Concat3("select top 1 * from doc_small_items where 类别={S#单位} and   名称={S#", GetNewUnit(osZhangInNew.objs[i]), "}");

				if (QuerySmallItemByCond(str_sql) == null)
				{
					o_doc_small_items oTmp = new o_doc_small_items();
					SetSmallItemCategory(oTmp, "单位");
					SetSmallItemName(oTmp, GetNewUnit(osZhangInNew.objs[i]));
					// New entries get order 0 and no other fields beyond category and name.
					SetSmallItemOrder(oTmp, 0);
					if (AddSmallItem(oTmp) == false)
						return false;
				}
			}
			// Reached only when every row's unit was either found or inserted.
			return true;
		}

		/// <summary>
		/// Same pattern as the unit helper, applied to brand names and the 品牌 category. It returns
		/// false on no rows or a failed insert.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool Add_small_items_品牌(object oPiaoIn)
		{
			os_Zhang_InNew osZhangInNew = (os_Zhang_InNew)QueryZhangInNewListByCond(Concat2("票ID=", GetPiaoID(oPiaoIn).ToString()));

			if (osZhangInNew == null || osZhangInNew.objs.Length < 1)
			{
				return false;
			}

			for (int i = 0; i < osZhangInNew.objs.Length; i++)
			{
				string str_sql = (string)Concat3("select top 1 * from doc_small_items where 类别={S#品牌} and   名称={S#", GetNewBrand(osZhangInNew.objs[i]), "}");

				if (QuerySmallItemByCond(str_sql) == null)
				{
					o_doc_small_items oTmp = new o_doc_small_items();
					SetSmallItemCategory(oTmp, "品牌");
					SetSmallItemName(oTmp, GetNewBrand(osZhangInNew.objs[i]));
					SetSmallItemOrder(oTmp, 0);
					if (AddSmallItem(oTmp) == false)
						return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Records a supplier payment against a purchase ticket. It updates the ticket's paid,
		/// discount, debt and payment-mode fields, and writes a payment record with its detail and
		/// finance entry when money changed hands. It then adjusts the supplier's debt and prepaid
		/// balance with one update. Exceptions are caught and returned as strMsg with the record ID
		/// set to 0. There is no rollback here, so the caller must roll back on a non-empty strMsg.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static stru_付款返回 Save_供应商_对采购票收款(object stru_付款信息, object oPiaoIn)
		{
			stru_付款返回 返回 = new stru_付款返回();
			try
			{
				// Paid amount and discount are taken directly from the payment parameters. They
				// replace any values the ticket already had.
				SetPiaoPaid(oPiaoIn, ((stru_付款参数集)stru_付款信息).金额);
				SetPiaoDiscount(oPiaoIn, ((stru_付款参数集)stru_付款信息).优惠额);
				// Debt is the ticket amount minus paid minus discount. For example, amount 1000,
				// paid 600 and discount 50 give a debt of 350. Nothing here stops the result from
				// going negative.
				SetPiaoDebt(oPiaoIn, Subtract(Subtract(GetPiaoAmount(oPiaoIn), ((stru_付款参数集)stru_付款信息).金额), ((stru_付款参数集)stru_付款信息).优惠额));
				SetPiaoPayMode(oPiaoIn, ((stru_付款参数集)stru_付款信息).付款方式);
				// The ticket is saved before any payment record exists, so the records below
				// always see the updated debt.
				if (ModifyPiao(oPiaoIn, GetString(337032)) == false)
				{
					throw new Exception((string)GetString(324502));
				}

				//付款金额或优惠额不等于零时，保存付款记录
				int i付款记录ID = 0;
				// A payment record is written only when the paid amount or the discount is
				// non-zero. With both zero, the record ID returned stays 0.
				if (DecimalNotEquals(((stru_付款参数集)stru_付款信息).金额, 0) || DecimalNotEquals(((stru_付款参数集)stru_付款信息).优惠额, 0))
				{
					o_YingSF_rec struWrite = (o_YingSF_rec)BuildYingSFRecord(stru_付款信息);

					// Add fills i付款记录ID through the ref parameter. The detail row and the finance
					// record both refer to that ID.
					if (biz_YingSF_rec.Add(struWrite, ref i付款记录ID) == false)
					{
						throw new Exception("付款接口：内部Add_应收付款记录错误！");
					}

					// The detail row links the payment record to this ticket by ID and repeats the
					// paid amount and discount.
					o_YingSF_rec_detail oSF = new o_YingSF_rec_detail();
					SetDetailRecordID(oSF, i付款记录ID);
					SetDetailPiaoID(oSF, GetPiaoID(oPiaoIn));
					SetDetailAmount(oSF, ((stru_付款参数集)stru_付款信息).金额);
					SetDetailDiscount(oSF, ((stru_付款参数集)stru_付款信息).优惠额);
					if (AddDetail(oSF) == false)
					{
						throw new Exception("付款接口：内部Add_应收付款记录子表错误，请手工修改票据&帐上欠款数据为一致！");
					}

					// The finance record is saved last. It receives the full payment parameters
					// and the new record ID.
					SaveFinanceRecord(stru_付款信息, i付款记录ID);
				}

				string sql汇总 = "";
				// The debt fragment is added only for a non-zero debt. A fully paid ticket leaves
				// the supplier's debt untouched.
				if (DecimalNotEquals(GetPiaoDebt(oPiaoIn), 0))
				{
					sql汇总 = (string)ConcatObjects2(GetString(323658), GetPiaoDebt(oPiaoIn));
				}

				// When prepaid money is used, the supplier's current prepaid balance must cover
				// the whole paid amount before any deduction fragment is added.
				if (((stru_付款参数集)stru_付款信息).使用预付款)
				{
					o_Supplier temp供应商 = (o_Supplier)QuerySupplierByID(((stru_付款参数集)stru_付款信息).顾客或供应商ID.ToString());
					if (temp供应商 == null)
						throw new Exception("付款接口：没有查找到供应商");

					// For example, a prepaid balance of 500 against a payment of 600 throws. A
					// balance of 600 or more passes.
					if (DecimalLessThan(GetSupplierPrepaid(temp供应商), ((stru_付款参数集)stru_付款信息).金额))
						throw new Exception((string)GetString(337104));

					// When both fragments are present they are joined with GetString(83414). For
					// debt 350 and prepaid 600 the text is the debt fragment, "350", the
					// separator, the prepaid fragment and "600".
					if (StringNotEquals(sql汇总, ""))
						sql汇总 = (string)Concat2(sql汇总, GetString(83414));
					sql汇总 = (string)ConcatObjects3(sql汇总, GetString(337152), ((stru_付款参数集)stru_付款信息).金额);
				}

				// The supplier is updated only when at least one fragment was built, so a fully
				// paid cash ticket makes no supplier update.
				if (StringNotEquals(sql汇总, ""))
				{
					if (UpdateSupplier(sql汇总, ((stru_付款参数集)stru_付款信息).顾客或供应商ID.ToString()) == false)
						throw new Exception("付款接口：更新供应商的预付款异常！");
				}

				// Success returns the payment record ID, which is 0 if no record was written,
				// together with an empty message.
				返回.Int_付款记录ID = i付款记录ID;
				返回.strMsg = "";
				return 返回;
			}
			catch (Exception e)
			{
				// The caller receives 0 and the exception text. Writes already made here stay
				// pending in the caller's transaction until it rolls back.
				返回.Int_付款记录ID = 0;
				返回.strMsg = (string)GetMessage(e);
				return 返回;
			}
		}

		/// <summary>
		/// Reverses an audited purchase-in or return ticket inside one transaction. It puts the
		/// ticket back into the unaudited state, backs every detail row out of stock and serials
		/// with a log line per row, and voids the payment record. It also reverses the supplier
		/// debt for most new-goods flags. It returns an empty string on success, or the exception
		/// message after a rollback.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string UnAuditing_采购入库_采购退货(string str票ID)
		{
			BeginTransaction(GetDbFunction());
			try
			{
				o_Piao_In oPiaoIn = (o_Piao_In)QueryPiaoByID(str票ID);

				if (oPiaoIn == null)
				{
					throw new Exception("票据数据检测：票据损坏！");
				}

				// Only a ticket in the audited state from the audit method can be reversed. Any
				// other state aborts before anything is written.
				if (StringNotEquals(GetPiaoState(oPiaoIn), GetString(324458)))
				{
					throw new Exception((string)GetString(337230));
				}

				// Restoring GetString(83512) makes the ticket auditable again and deletable
				// through Delete_PiaoZhang_采购入库.
				SetPiaoState(oPiaoIn, GetString(83512));
				if (ModifyPiao(oPiaoIn, GetString(89842)) == false)
				{
					throw new Exception((string)GetString(104340));
				}

				//检测采购入库帐明细数据完整性
				os_Zhang_In osZhang = (os_Zhang_In)QueryZhangInListByCond(Concat2("票ID=", GetPiaoID(oPiaoIn).ToString()));

				// Null list, null array or no rows aborts, and the state change above is rolled
				// back with it.
				if (osZhang == null || osZhang.objs == null || osZhang.objs.Length < 1)
				{
					throw new Exception("票据明细：明细数据异常！");
				}
				//end

				string gj = "";

				o_Zhang_In[] oZhangR = osZhang.objs;

				foreach (o_Zhang_In tmp in oZhangR)
				{
					// Uses the same skip rule as the audit, so a zero-quantity row on a flag-12
					// ticket is neither posted nor reversed.
					if (GetNewGoodsFlag(oPiaoIn) == 12 && DecimalEquals(GetZhangQuantity(tmp), 0))
						continue;

					// The true argument negates quantity, sub-quantity and cost amount. For
					// example, a row of 5 units is posted as -5. New stock rows are never allowed,
					// and the MinValue date goes unused because it is read only when new rows are
					// allowed.
					gj = (string)CallZhangInStock(tmp, GetPiaoWarehouseID(oPiaoIn), Parameters.KuCun.库存管理.Enum是否允许新增库存.禁止新增库存, true, DateTime.MinValue);
					if (gj != "")
					{
						throw new Exception(gj);
					}

					// The serial direction is the opposite of the audit: "+" in the
					// GetString(88004) in-mode, where the audit used "-", and "-" otherwise.
					gj = (string)CallZhangInSerial(tmp, GetPiaoWarehouseID(oPiaoIn), StringEquals(GetPiaoInMode(oPiaoIn), GetString(88004)) ? "+" : "-");
					if (gj != "")
					{
						throw new Exception(gj);
					}

					// Each reversed row is logged with the ticket number and the ticket date
					// formatted with GetString(21974).
					CallSaveLog(tmp, Concat4(GetString(104358), GetPiaoNumber(oPiaoIn), GetString(104368), GetPiaoDate(oPiaoIn).ToString((string)GetString(21974))));
				}

				// Flags 11 and 12 skip the payment reversal entirely, so their supplier debt and
				// payment records stay as the audit left them.
				int int_标志 = GetNewGoodsFlag(oPiaoIn);
				if (int_标志 != 11 && int_标志 != 12)
				{
					// The result is kept in gj and checked only after the flag-1 delete below, so
					// that delete runs first. A non-empty result still rolls it back.
					gj = (string)CallKillRecord(GetPiaoID(oPiaoIn).ToString(), GetPiaoDebt(oPiaoIn), GetPiaoSupplierID(oPiaoIn).ToString());

					// Only flag-1 tickets lose their formal detail rows here. A failed delete
					// aborts with a message built around the ticket number.
					if (int_标志 == 1 && DeleteZhangInByCond(ConcatObjects2("票ID=", GetPiaoID(oPiaoIn))) == false)
					{
						throw new NoSendMessageException((string)Concat3(GetString(103444), GetPiaoNumber(oPiaoIn), GetString(103456)));
					}
				}

				// Catches a message returned by the payment reversal. Exceptions thrown inside it
				// have already reached the catch block.
				if (gj != "")
				{
					throw new Exception(gj);
				}

				Commit(GetDbFunction());
				return "";
			}
			catch (Exception e)
			{
				// The exception goes to RollBack, and its message is returned. The connection is
				// left without an open transaction either way.
				RollBack(GetDbFunction(), e);
				return (string)GetMessage(e);
			}
		}

		/// <summary>
		/// Voids the single payment record tied to a ticket and reverses its finance entry, then
		/// applies one supplier update for the refund and debt fragments. More than one record, or
		/// a record from the GetString(104800) source, throws. Other failures return a message
		/// string instead. The caller must treat both as failures.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string KillRecord_付款_采购销售(object str_票ID, decimal deci_欠款额, object 供应商ID)
		{
			string str = "";

			// Records are selected by the ticket ID passed as a string. With no records, only the
			// debt adjustment below runs.
			os_YingSF_rec otmp = (os_YingSF_rec)QueryYingSFRecords(Concat2("票ID=", str_票ID));

			if (otmp != null && otmp.objs.Length > 0)
			{
				// Two or more records for one ticket abort, because the code voids only objs[0].
				if (otmp.objs.Length > 1)
				{
					throw new Exception((string)GetString(337340));
				}

				bool bl_作废 = false;
				// Only a record whose source is GetString(104674) is voided. A record from any
				// source other than these two is left as it is.
				if (StringEquals(GetRecordSource(otmp.objs[0]), GetString(104674)))
				{
					// When the record's pay mode equals GetString(323714), its amount is queued as
					// a supplier-update fragment. Records with other pay modes are voided without
					// one.
					if (StringEquals(GetRecordPayMode(otmp.objs[0]), GetString(323714)))
					{
						str = (string)ConcatObjects2(GetString(337380), GetRecordAmount(otmp.objs[0]));
					}
					bl_作废 = true;
				}
				else if (StringEquals(GetRecordSource(otmp.objs[0]), GetString(104800)))
				{
					// The same message as the multiple-record case stops reversal of records from
					// this source.
					throw new Exception((string)GetString(337340));
				}

				// Voiding marks the record as reversed with 1, stamps the current operator and the
				// local time, and saves it with the text 作废操作.
				if (bl_作废)
				{
					SetRecordReversed(otmp.objs[0], 1);
					SetRecordVoidBy(otmp.objs[0], GetOperatorName());
					SetRecordVoidTime(otmp.objs[0], GetNow());

					// Returns a message instead of throwing, so the supplier update below is not
					// applied.
					if (ModifyRecord(otmp.objs[0], "作废操作") == false)
					{
						return "应收付记录表更新异常！2624";
					}

					//冲减记录
					string gj = (string)KillFinanceRecord(GetRecordID(otmp.objs[0]), GetRecordAmount(otmp.objs[0]));

					// The finance reversal uses the record's ID and full amount. Any non-blank
					// message ends the method before the supplier update.
					if (StringNotEquals(TrimString(gj), ""))
					{
						return gj;
					}
				}
			}

			// A non-zero debt adds a second fragment joined by GetString(83414). For debt 350 the
			// fragment is GetString(337426) followed by "350".
			if (DecimalNotEquals(deci_欠款额, 0))
			{
				if (StringNotEquals(str, ""))
					str = (string)Concat2(str, GetString(83414));
				str = (string)Concat3(str, GetString(337426), deci_欠款额.ToString());
			}

			if (StringNotEquals(str, ""))
			{
				// One update applies all the queued fragments to the supplier ID passed in.
				if (UpdateSupplier(str, 供应商ID) == false)
				{
					return "更新供应商信息2623";
				}
			}

			// Empty means the record was voided, or there was none, and the supplier update
			// succeeded or was not needed.
			return "";
		}

		/// <summary>
		/// Deletes an unaudited purchase ticket and its detail rows in one transaction. It returns
		/// an empty string on success, or the exception message after a rollback.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string Delete_PiaoZhang_采购入库(string oPiaoInID)
		{
			BeginTransaction(GetDbFunction());
			try
			{
				o_Piao_In oPiaoIn = (o_Piao_In)QueryPiaoInByID(oPiaoInID);

				if (oPiaoIn == null)
				{
					throw new NoSendMessageException("票据'" + oPiaoInID + "'可能不存在.\r\n1.如果此操作不是你执行的，可能有操作冲突，请与其它操作人员联系后，再执行相关的流程。");
				}

				// An audited ticket cannot be deleted. It has to be un-audited first so that its
				// stock and payments are reversed.
				if (StringEquals(GetPiaoState(oPiaoIn), GetString(324458)))
				{
					throw new NoSendMessageException((string)Concat3(GetString(337514), GetPiaoNumber(oPiaoIn), GetString(337524)));
				}

				int int_标志 = GetNewGoodsFlag(oPiaoIn);
				// The new-goods flag decides which detail table is cleared: formal rows for flags
				// 0 and 12, new-goods rows for 11 and 1. Any other flag clears neither table
				// before the ticket is deleted.
				if (int_标志 == 0 || int_标志 == 12)
				{
					if (DeleteZhangInByCond(Concat2("票ID=", GetPiaoID(oPiaoIn).ToString())) == false)
					{
						throw new NoSendMessageException((string)Concat3(GetString(103444), GetPiaoNumber(oPiaoIn), GetString(103456)));
					}
				}
				else if (int_标志 == 11 || int_标志 == 1)
				{
					if (DeleteZhangInNewByCond(Concat2("票ID=", GetPiaoID(oPiaoIn).ToString())) == false)
					{
						throw new NoSendMessageException((string)Concat3(GetString(337546), GetPiaoNumber(oPiaoIn), GetString(103456)));
					}
				}

				// The ticket row is deleted last, so a failed detail delete leaves it in place
				// once the transaction is rolled back.
				if (DeletePiao(oPiaoInID) == false)
				{
					throw new NoSendMessageException((string)Concat3(GetString(337560), GetPiaoNumber(oPiaoIn), GetString(101442)));
				}

				Commit(GetDbFunction());
				return "";
			}
			catch (Exception e)
			{
				RollBack(GetDbFunction(), e);
				return (string)GetMessage(e);
			}
		}

		/// <summary>
		/// Audits a loss or overflow ticket. The lookup and state check run before the transaction
		/// and return their messages directly. The stock posting then runs inside a transaction
		/// through Auditing_报损报溢.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string Auditing_报损_报溢(string str票ID)
		{
			o_Piao_In oPiaoIn = (o_Piao_In)QueryPiaoInByID(str票ID);
			if (oPiaoIn == null)
			{
				return "票据数据检测：票据损坏！";
			}
			// Only a ticket in the GetString(83512) state can be audited, the same rule as for
			// purchase tickets.
			if (StringNotEquals(GetPiaoState(oPiaoIn), GetString(83512)))
			{
				return (string)GetString(103604);
			}

			BeginTransaction(GetDbFunction());
			try
			{
				// No progress form is passed, so the inner method reports no progress.
				string Msg = (string)CallAuditingLossOverflow(oPiaoIn, null);

				// The inner method returns messages instead of throwing. Converting one here is
				// what makes the rollback happen.
				if (Msg != "")
				{
					throw new Exception(Msg);
				}
				Commit(GetDbFunction());
				return "";
			}
			catch (Exception e)
			{
				RollBack(GetDbFunction(), e);
				return (string)GetMessage(e);
			}
		}

		/// <summary>
		/// Reverses an audited loss or overflow ticket. Checks and the detail lookup run outside
		/// the transaction. The transaction negates each row in stock and serials, re-reads the
		/// ticket, and writes the unaudited state back.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string UnAuditing_报损_报溢(string str票ID)
		{
			o_Piao_In oPiaoIn = (o_Piao_In)QueryPiaoInByID(str票ID);

			if (oPiaoIn == null)
			{
				return "票据数据检测：票据损坏！";
			}

			if (StringNotEquals(GetPiaoState(oPiaoIn), GetString(324458)))
			{
				return (string)GetString(337230);
			}

			// The detail rows are read before BeginTransaction. An exception thrown here reaches
			// the caller instead of becoming a returned message.
			os_Zhang_In osZhang = (os_Zhang_In)QueryZhangInListByCond(Concat2("票ID=", GetPiaoID(oPiaoIn).ToString()));

			if (osZhang == null || osZhang.objs == null || osZhang.objs.Length < 1)
			{
				throw new Exception("票据明细：明细数据异常！");
			}

			BeginTransaction(GetDbFunction());
			try
			{
				string gj = "";

				o_Zhang_In[] oZhangR = osZhang.objs;

				foreach (o_Zhang_In tmp in oZhangR)
				{
					// The true argument negates quantity, sub-quantity and cost amount. For
					// example, a row of 3 units is posted as -3, and new stock rows are never
					// allowed.
					gj = (string)CallZhangInStock(tmp, GetPiaoWarehouseID(oPiaoIn), Parameters.KuCun.库存管理.Enum是否允许新增库存.禁止新增库存, true, DateTime.MinValue);

					if (gj != "")
					{
						throw new Exception(gj);
					}

					// Serials move with "-" when the in-mode equals GetString(88036), and with "+"
					// otherwise.
					gj = (string)CallZhangInSerial(tmp, GetPiaoWarehouseID(oPiaoIn), StringEquals(GetPiaoInMode(oPiaoIn), GetString(88036)) ? "-" : "+");

					if (gj != "")
					{
						throw new Exception(gj);
					}
				}

				// The ticket is read again inside the transaction and its state rechecked. The
				// state written below is then based on a read made after the stock changes, not on
				// the copy fetched before BeginTransaction.
				oPiaoIn = (o_Piao_In)QueryPiaoInByID(str票ID);
				if (StringNotEquals(GetPiaoState(oPiaoIn), GetString(324458)))
				{
					throw new Exception((string)GetString(337230));
				}

				// Writing GetString(83512) back makes the ticket auditable again.
				SetPiaoState(oPiaoIn, GetString(83512));
				if (ModifyPiao(oPiaoIn, GetString(89842)) == false)
				{
					throw new Exception((string)GetString(104340));
				}

				Commit(GetDbFunction());
				return "";
			}
			catch (Exception e)
			{
				RollBack(GetDbFunction(), e);
				return (string)GetMessage(e);
			}
		}

		/// <summary>
		/// Posts a loss or overflow ticket's rows to stock and serials and marks the ticket
		/// audited. It opens no transaction of its own, so it must run inside the caller's. It
		/// returns the first failure as a string without undoing earlier rows. In loss-costing mode
		/// it also reprices the rows at average cost and saves the new ticket total.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string Auditing_报损报溢(o_Piao_In oPiaoIn, Frm_进度条 _frm_进度条)
		{
			// Failure here is returned as a message, not thrown.
			os_Zhang_In osZhang = (os_Zhang_In)QueryZhangInListByCond(Concat2("票ID=", GetPiaoID(oPiaoIn).ToString()));

			if (osZhang == null || osZhang.objs == null || osZhang.objs.Length < 1)
			{
				return "票据明细：明细数据异常！";
			}

			string gj = "";
			decimal deciTotalMoney = 0;
			int i = 0;

			o_Zhang_In[] o_Zhang_ins = osZhang.objs;
			foreach (o_Zhang_In tmp in o_Zhang_ins)
			{
				// Progress reports the zero-based index before the increment, so for 10 rows the
				// bar receives 0 to 9.
				if (_frm_进度条 != null)
				{
					AddProgress(_frm_进度条, osZhang.objs.Length, i);
				}
				i++;

				// Repricing applies only when the in-mode equals GetString(88036) and the cost
				// setting is 报亏. Any other ticket keeps the cost and amount already stored on its
				// rows.
				if (StringEquals(GetPiaoInMode(oPiaoIn), GetString(88036)) && StringEquals(GetCostAccountingSetting(), Frame.Type_成本核算.报亏.ToString()))
				{
					//更新进价和金额
					SetZhangCost(tmp, RoundValue(GetAverageCost(GetZhangGoodsID(tmp).ToString()), 4));
					// Cost is the goods' average cost rounded to 4 places, and the amount is cost
					// times quantity rounded to 2. An average of 3.14159 gives 3.1416, and 7 units
					// give 21.9912, stored as 21.99.
					SetZhangAmount(tmp, RoundValue(Multiply(GetZhangCost(tmp), GetZhangQuantity(tmp)), 2));
					if (ModifyZhangIn(tmp, GetString(337576)) == false)
					{
						return (string)GetString(103710);
					}
					// The total collects the rounded row amounts, so it matches the sum of the
					// stored rows.
					deciTotalMoney = AddDecimal(deciTotalMoney, GetZhangAmount(tmp));
				}

				// Stock is posted after repricing, so the stock delta and the cost recalculation
				// both use the new cost and amount. New stock rows are allowed only in the
				// GetString(88016) in-mode.
				gj = (string)CallZhangInStock(tmp, GetPiaoWarehouseID(oPiaoIn), StringEquals(GetPiaoInMode(oPiaoIn), GetString(88016)) ? Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存 : Parameters.KuCun.库存管理.Enum是否允许新增库存.禁止新增库存, false, GetPiaoDate(oPiaoIn));

				if (gj != "")
				{
					return gj;
				}

				// Uses the same in-mode test as the stock call: "-" in the GetString(88016) mode,
				// "+" otherwise.
				gj = (string)CallZhangInSerial(tmp, GetPiaoWarehouseID(oPiaoIn), StringEquals(GetPiaoInMode(oPiaoIn), GetString(88016)) ? "-" : "+");

				if (gj != "")
				{
					return gj;
				}
			}

			// The state is set in memory only. It is saved by whichever ModifyPiao call below
			// runs.
			SetPiaoState(oPiaoIn, GetString(324458));

			// In repricing mode the ticket amount is replaced by the repriced total. One save
			// stores both the amount and the audited state.
			if (StringEquals(GetPiaoInMode(oPiaoIn), GetString(88036)) && StringEquals(GetCostAccountingSetting(), Frame.Type_成本核算.报亏.ToString()))
			{
				SetPiaoAmount(oPiaoIn, deciTotalMoney);
				if (ModifyPiao(oPiaoIn, GetString(337590)) == false)
				{
					return (string)GetString(337610);
				}
				return "";
			}

			// The plain path saves only the state change, with the same text the purchase audit
			// uses.
			if (ModifyPiao(oPiaoIn, GetString(89842)) == false)
			{
				return (string)GetString(104340);
			}
			return "";
		}

		//采购退货单生成,如果明细返回空字符串,则步骤进行正常,否则返回确切的出错信息
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string New_采购整单退货(o_Piao_In oPiaoIn, o_Piao_In oPiaoInN)
		{
			// Saves oPiaoInN as a new return ticket and copies oPiaoIn's detail rows to it, then
			// marks the new ticket busy for 采购退货, all in one transaction. It returns an empty
			// string or the failure message. oPiaoInN is not null-checked.
			BeginTransaction(GetDbFunction());
			try
			{
				if (oPiaoIn == null)
				{
					throw new Exception("采购退货:oPiaoIn对象为Null.");
				}

				int int_入库票ID = 0;

				// Add fills int_入库票ID through the ref parameter, and that ID is then set back on
				// oPiaoInN.
				if (biz_Piao_In.Add(oPiaoInN, ref int_入库票ID) == false)
				{
					throw new Exception("采购退货：票据保存错误πwαщц!");
				}

				SetPiaoID(oPiaoInN, int_入库票ID);

				// Copies oPiaoIn's detail rows under the new ticket ID, stamped with the current
				// local time. The final argument is -1 here and 1 in New_复制采购入库单.
				if (new db_Zhang_In().Copy_Add_帐明细(int_入库票ID.ToString(), GetPiaoID(oPiaoIn).ToString(),
					GetNow().ToString("yyyy-MM-dd HH:mm:ss"), -1) == false)
				{
					throw new Exception("采购退货单制单出错！2812");
				}

				// A failure to set the busy state rolls back the new ticket and its copied rows as
				// well.
				if (SetBusy(Parameters.My_System.BusyState_功能.采购退货, GetPiaoID(oPiaoInN)) == false)
				{
					throw new Exception("采购入库：忙状态写入失败.328051");
				}

				Commit(GetDbFunction());
				return "";
			}
			catch (Exception e)
			{
				RollBack(GetDbFunction(), e);
				return (string)GetMessage(e);
			}
		}

		/// <summary>
		/// Same sequence as New_采购整单退货. The detail copy receives 1 instead of -1, and the busy
		/// state is 采购入库.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string New_复制采购入库单(o_Piao_In oPiaoIn, o_Piao_In oPiaoInN)
		{
			BeginTransaction(GetDbFunction());
			try
			{
				if (oPiaoIn == null)
				{
					throw new Exception("采购入账：票据索引异常!" + "328010");
				}

				int int_入库票ID = 0;

				// The new ticket's ID comes back through the ref parameter and is stored on
				// oPiaoInN before the copy.
				if (biz_Piao_In.Add(oPiaoInN, ref int_入库票ID) == false)
				{
					throw new Exception("付款金额必须大于等于0！" + "328000");
				}

				SetPiaoID(oPiaoInN, int_入库票ID);

				// The copied rows take the new ticket ID and the current local time.
				if (new db_Zhang_In().Copy_Add_帐明细(int_入库票ID.ToString(), GetPiaoID(oPiaoIn).ToString(),
					GetNow().ToString("yyyy-MM-dd HH:mm:ss"), 1) == false)
				{
					throw new Exception("复制入库单_统置入库帐明细：出错!" + "328011");
				}

				// Busy state is set last, and failing it undoes the ticket and its rows.
				if (SetBusy(Parameters.My_System.BusyState_功能.采购入库, GetPiaoID(oPiaoInN)) == false)
				{
					throw new Exception("采购入库：忙状态写入失败.328051");
				}

				Commit(GetDbFunction());
				return "";
			}
			catch (Exception e)
			{
				RollBack(GetDbFunction(), e);
				return (string)GetMessage(e);
			}
		}

		/// <summary>
		/// Creates an empty init-mode ticket, fills its detail rows with an SQL template built from
		/// sql_Cond and the new ticket ID, and marks it busy for 库存初始化. int_入库票ID is written by Add
		/// before the later steps, so it refers to a committed ticket only when the method returns
		/// an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string New_入库单_库存初始化方式B(string sql_Cond, ref int int_入库票ID)
		{
			BeginTransaction(GetDbFunction());
			try
			{
				o_Piao_In oPiaoIn = new o_Piao_In();
				SetPiaoRemark(oPiaoIn, "");
				SetPiaoBuyer(oPiaoIn, "");
				SetPiaoWarehouseID(oPiaoIn, 0);
				SetPiaoOperator(oPiaoIn, GetOperatorName());
				SetPiaoDocNumber(oPiaoIn, "");
				SetPiaoPaid(oPiaoIn, new decimal(0));
				SetPiaoPayMode(oPiaoIn, "");
				SetPiaoSupplierID(oPiaoIn, 0);
				// The ticket number comes from GetMaxNumber for the GetString(103054) key and the
				// current time.
				SetPiaoNumber(oPiaoIn, GetMaxNumber(GetString(103054), GetNow()));
				// Starts in the same unaudited state that Auditing_采购入库_采购退货 requires.
				SetPiaoState(oPiaoIn, GetString(83512));
				SetPiaoItemCount(oPiaoIn, 0);
				SetPiaoDebt(oPiaoIn, new decimal(0));
				// The date has its time part stripped, and the separate time field below records
				// the current moment.
				SetPiaoDate(oPiaoIn, GetCurrentDate().Date);
				// The GetString(88004) in-mode makes the later audit allow new stock rows and move
				// serials with "-".
				SetPiaoInMode(oPiaoIn, GetString(88004));
				SetPiaoAmount(oPiaoIn, new decimal(0));
				SetPiaoTime(oPiaoIn, GetNow());
				// Flag 12 makes the audit and the reversal skip zero-quantity rows, and keeps the
				// reversal away from payment records.
				SetNewGoodsFlag(oPiaoIn, 12);
				SetPiaoDiscount(oPiaoIn, new decimal(0));

				// Add fills int_入库票ID through the ref parameter.
				if (biz_Piao_In.Add(oPiaoIn, ref int_入库票ID) == false)
				{
					throw new NoSendMessageException("生成入库单出错！" + "328050");
				}

				// Every occurrence of GetString(2406) in the template is replaced by sql_Cond, and
				// every occurrence of GetString(112714) by the new ticket ID. The resulting text
				// is executed directly.
				string sql = (string)GetString(337802);
				sql = (string)ReplaceString(sql, GetString(2406), sql_Cond);
				sql = (string)ReplaceString(sql, GetString(112714), int_入库票ID.ToString());

				// A false result from the raw SQL rolls back the new ticket as well.
				if (ExecuteSql(GetDbFunction(), sql) == false)
				{
					throw new Exception("采购入库：更新采购入库帐品种出错328052");
				}

				// Busy state is set last, so it exists only for a ticket whose rows were created.
				if (SetBusy(Parameters.My_System.BusyState_功能.库存初始化, int_入库票ID) == false)
				{
					throw new Exception("采购入库：忙状态写入失败.328051");
				}

				Commit(GetDbFunction());
				return "";
			}
			catch (Exception e)
			{
				RollBack(GetDbFunction(), e);
				return (string)GetMessage(e);
			}
		}

		/// <summary>
		/// Writes one log line for a formal detail row through Write_Sql. A null row writes
		/// nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SaveLog_ZhangIn(o_Zhang_In oZhangIn, string strMsg)
		{
			if (oZhangIn == null)
				return;

			string gj = "";

			// The line is built in four steps. Each step appends two label and value pairs:
			// account and ticket IDs, goods ID and quantity, batch and cost, and supplier and
			// time.
			string[] ress = new string[5];
			ress[0] = gj;
			ress[1] = (string)GetString(338040);
			ress[2] = GetZhangAccountID(oZhangIn).ToString();
			ress[3] = (string)GetString(338060);
			ress[4] = GetZhangPiaoID(oZhangIn).ToString();
			gj = (string)ConcatArray(ress);

			string[] res = new string[5];
			res[0] = gj;
			res[1] = (string)GetString(105390);
			res[2] = GetZhangGoodsID(oZhangIn).ToString();
			res[3] = (string)GetString(105412);
			res[4] = GetZhangQuantity(oZhangIn).ToString();
			gj = (string)ConcatArray(res);

			string[] resBatch = new string[5];
			resBatch[0] = gj;
			resBatch[1] = (string)GetString(338082);
			resBatch[2] = GetZhangBatch(oZhangIn).ToString();
			resBatch[3] = (string)GetString(338100);
			resBatch[4] = GetZhangCost(oZhangIn).ToString();
			gj = (string)ConcatArray(resBatch);

			string[] resSupplier = new string[5];
			resSupplier[0] = gj;
			resSupplier[1] = (string)GetString(105500);
			resSupplier[2] = GetZhangSupplierID(oZhangIn).ToString();
			resSupplier[3] = (string)GetString(105526);
			// The time is formatted as yyyy-MM-dd HH:mm:ss, independent of culture.
			resSupplier[4] = GetZhangTime(oZhangIn).ToString("yyyy-MM-dd HH:mm:ss");
			gj = (string)ConcatArray(resSupplier);

			// The caller's message is appended after the GetString(105584) label only when it is
			// non-empty.
			if (StringNotEquals(strMsg, ""))
				gj = (string)Concat3(gj, GetString(105584), strMsg);

			// GetString(105284) is appended to the end of every line.
			WriteSqlLog(Concat2(gj, GetString(105284)));
		}

		/// <summary>
		/// Applies one formal detail row to stock as a signed delta and, in loss-costing mode, to
		/// the goods' cost. bl_数量成本取反 flips the sign of quantity, sub-quantity and amount, which is
		/// how the reversal methods undo an audit. The first non-blank message is returned, and
		/// empty means success.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string ZhangIn_增减库存(object oZhangIn, int Int_仓库ID, Parameters.KuCun.库存管理.Enum是否允许新增库存 Enum_是否允许新增库存, bool bl_数量成本取反, DateTime dt_入库日期)
		{
			o_NowLib oNw = new o_NowLib();

			string gj;

			SetStockWarehouseID(oNw, Int_仓库ID);
			SetStockGoodsID(oNw, GetZhangGoodsID(oZhangIn));
			// Cost, batch, expiry and supplier are copied unchanged. Only quantities and the cost
			// amount change sign.
			SetStockCost(oNw, GetZhangCost(oZhangIn));
			SetStockBatch(oNw, GetZhangBatch(oZhangIn));
			SetStockExpiry(oNw, GetZhangExpiry(oZhangIn));
			SetStockSupplierID(oNw, GetZhangSupplierID(oZhangIn));
			// For example, a sub-quantity of 2 becomes -2 when reversing and stays 2 otherwise.
			SetStockSubQuantity(oNw, Multiply(GetZhangSubQuantity(oZhangIn), ToDecimal(bl_数量成本取反 ? -1 : 1)));
			SetStockQuantity(oNw, Multiply(GetZhangQuantity(oZhangIn), ToDecimal(bl_数量成本取反 ? -1 : 1)));
			// The in-date is set only when new stock rows are allowed. Callers that forbid them
			// can pass DateTime.MinValue.
			if (Enum_是否允许新增库存 == Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存)
			{
				SetStockInDate(oNw, dt_入库日期);
			}

			// Negative stock is not allowed here, because false is passed to SaveNowLib.
			gj = (string)SaveStock(oNw, Enum_是否允许新增库存, false);
			if (StringNotEquals(TrimString(gj), ""))
				return gj;

			// Cost is recalculated only when the cost setting is 报亏. Stock is updated first, so a
			// cost failure rolls back through the caller's failure handling.
			if (StringEquals(GetCostAccountingSetting(), Frame.Type_成本核算.报亏.ToString()))
			{
				int int_商品ID = GetZhangGoodsID(oZhangIn);
				// The signed row amount is passed. For example, a 21.99 row reverses as -21.99.
				gj = (string)ComputeCost(int_商品ID.ToString(), Multiply(GetZhangAmount(oZhangIn), ToDecimal(bl_数量成本取反 ? -1 : 1)));
				if (StringNotEquals(TrimString(gj), ""))
					return gj;
			}

			return "";
		}

		/// <summary>
		/// Every transaction call in this class goes through this one shared object,
		/// base_db.dbFunction.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDbFunction()
		{
			return Frame.Database.base_db.dbFunction;
		}

		/// <summary>
		/// Throws InvalidCastException if the shared object is not a DBConnect.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginTransaction(object e)
		{
			((DBConnect)e).BeginTransaction();
		}

		/// <summary>
		/// Makes the same call as QueryPiaoInByID. The two names are interchangeable.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryPiaoByID(object e)
		{
			return biz_Piao_In.Query_oByID((string)e);
		}

		/// <summary>
		/// Callers cast the result to string and use it for state values, in-modes, messages and
		/// SQL fragments.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetString(int e)
		{
			return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPiaoState(object e)
		{
			return ((o_Piao_In)e).票状态;
		}

		/// <summary>
		/// Uses the ordinal string inequality operator, and two nulls count as equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringNotEquals(object e, object o)
		{
			return ((string)e) != ((string)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoState(object e, object o)
		{
			((o_Piao_In)e).票状态 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ModifyPiao(object e, object o)
		{
			return biz_Piao_In.Modify((o_Piao_In)e, (string)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallAddNewGoods(object e)
		{
			采购入库.AddNewGoods_UpdateGoodsID_throwException(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CallAddSmallItemsUnit(object e)
		{
			return Add_small_items_单位(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CallAddSmallItemsBrand(object e)
		{
			return Add_small_items_品牌(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetPiaoID(object e)
		{
			return ((o_Piao_In)e).入库票ID;
		}

		/// <summary>
		/// Uses string concatenation, so a null part is treated as an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat2(object e, object o)
		{
			return ((string)e) + ((string)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryZhangInByCond(object e)
		{
			return biz_Zhang_In.Query_oByCond((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetPiaoSupplierID(object e)
		{
			return ((o_Piao_In)e).供应商ID;
		}

		/// <summary>
		/// Builds formal rows for the ticket ID string, with 帐供应商ID supplied by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CreateFormalDetails(object e, object o, int 帐供应商ID)
		{
			return ((db_Zhang_InNew)e).Create_正式入库票明细((string)o, 帐供应商ID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryZhangInListByCond(object e)
		{
			return biz_Zhang_In.Query_osByCond((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowControl(object e)
		{
			((Control)e).Show();
		}

		/// <summary>
		/// Passes the row total and the current position straight to the form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddProgress(object e, int o, int p)
		{
			((Frm_进度条)e).AddValue(o, p);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetZhangQuantity(object e)
		{
			return ((o_Zhang_In)e).数量;
		}

		/// <summary>
		/// Decimal equality ignores scale, so 0 and 0.00 compare equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DecimalEquals(decimal e, decimal o)
		{
			return (e == o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetNewGoodsFlag(object e)
		{
			return ((o_Piao_In)e).新商品标志;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetPiaoWarehouseID(object e)
		{
			return ((o_Piao_In)e).仓库ID;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPiaoInMode(object e)
		{
			return ((o_Piao_In)e).入库方式;
		}

		/// <summary>
		/// Uses ordinal equality, so a null state never equals a non-null string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object e, object o)
		{
			return ((string)e) == ((string)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetPiaoDate(object e)
		{
			return ((o_Piao_In)e).日期;
		}

		/// <summary>
		/// The object parameter must be an o_Zhang_In. The private helper casts it on each access.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CallZhangInStock(object e, int Int_仓库ID, Parameters.KuCun.库存管理.Enum是否允许新增库存 Enum_是否允许新增库存, bool bl_数量成本取反, DateTime dt_入库日期)
		{
			return ZhangIn_增减库存(e, Int_仓库ID, Enum_是否允许新增库存, bl_数量成本取反, dt_入库日期);
		}

		/// <summary>
		/// The direction string is passed through unchanged, "+" or "-" as the callers choose.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CallZhangInSerial(object e, int Int_仓库ID, object o)
		{
			return Parameters.ShangPin.序列号.ZhangIn_增减序列号((o_Zhang_In)e, Int_仓库ID, (string)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseForm(object e)
		{
			((Form)e).Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CallSaveSupplierPayment(object e, object o)
		{
			return Save_供应商_对采购票收款(e, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Commit(object e)
		{
			((DBConnect)e).Commit();
		}

		/// <summary>
		/// The exception is forwarded so the connection's RollBack receives the cause.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RollBack(object e, object o)
		{
			((DBConnect)e).RollBack((Exception)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMessage(object e)
		{
			return ((Exception)e).Message;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryZhangInNewListByCond(object e)
		{
			return biz_Zhang_InNew.Query_osByCond((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetNewGoodsID(object e)
		{
			return ((o_Zhang_InNew)e).商品ID;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNewName(object e)
		{
			return ((o_Zhang_InNew)e).品名;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNewSpec(object e)
		{
			return ((o_Zhang_InNew)e).规格;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNewUnit(object e)
		{
			return ((o_Zhang_InNew)e).单位;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNewBrand(object e)
		{
			return ((o_Zhang_InNew)e).品牌;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNewCategory(object e)
		{
			return ((o_Zhang_InNew)e).分类编号;
		}

		/// <summary>
		/// Joins the pieces with no separator, and null elements count as empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatArray(object e)
		{
			return string.Concat((string[])e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDuplicateCheckSetting()
		{
			return global_Set.str_商品重复检测;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNewBarcode(object e)
		{
			return ((o_Zhang_InNew)e).条码;
		}

		/// <summary>
		/// Throws NullReferenceException on a null string instead of returning empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimString(object e)
		{
			return ((string)e).Trim();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat3(object e, object o, object p)
		{
			return ((string)e) + ((string)o) + ((string)p);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNewMerchantCode(object e)
		{
			return ((o_Zhang_InNew)e).商家编码;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryGoodsByCond(object e)
		{
			return biz_Goods.Query_oByCond((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsName(object e, object o)
		{
			((o_Goods)e).品名 = (string)o;
		}

		/// <summary>
		/// Derives the input code from the name. Its result goes through ToHalfWidth before being
		/// stored.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetInputCode(object e)
		{
			return My_数据转换.ShuRuMa((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ToHalfWidth(object e)
		{
			return My_数据转换.str_转换全角为半角((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsPinyin(object e, object o)
		{
			((o_Goods)e).拼音码 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsSpec(object e, object o)
		{
			((o_Goods)e).规格 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsUnit(object e, object o)
		{
			((o_Goods)e).单位 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsBarcode(object e, object o)
		{
			((o_Goods)e).条码 = (string)o;
		}

		/// <summary>
		/// Read on every new goods record, so a change to the setting affects the next record
		/// created.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetUseMultiCode()
		{
			return global_Set.UseMultiCode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNewSubUnit(object e)
		{
			return ((o_Zhang_InNew)e).副单位;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsSubUnit(object e, object o)
		{
			((o_Goods)e).副单位 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetNewRetailPrice(object e)
		{
			return ((o_Zhang_InNew)e).零售价;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsRetailPrice(object e, decimal value)
		{
			((o_Goods)e).零售价 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsCategory(object e, object o)
		{
			((o_Goods)e).分类编号 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsBrand(object e, object o)
		{
			((o_Goods)e).品牌 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsSerialEnabled(object e, int value)
		{
			((o_Goods)e).启用序列号 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetNewWarnLimit(object e)
		{
			return ((o_Zhang_InNew)e).预警下限;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsWarnLimit(object e, decimal value)
		{
			((o_Goods)e).预警下限 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetNewDefaultCost(object e)
		{
			return ((o_Zhang_InNew)e).默认进价;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsDefaultCost(object e, decimal value)
		{
			((o_Goods)e).默认进价 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetNewRefPrice1(object e)
		{
			return ((o_Zhang_InNew)e).参考售价1;
		}

		/// <summary>
		/// Reference price 1 on the new-goods row is stored in 参考售价 on the goods record.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsRefPrice(object e, decimal value)
		{
			((o_Goods)e).参考售价 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetNewRefPrice2(object e)
		{
			return ((o_Zhang_InNew)e).参考售价2;
		}

		/// <summary>
		/// Reference price 2 on the new-goods row maps to 参考价2 on the goods record.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsRefPrice2(object e, decimal value)
		{
			((o_Goods)e).参考价2 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetNewRefPrice3(object e)
		{
			return ((o_Zhang_InNew)e).参考售价3;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsRefPrice3(object e, decimal value)
		{
			((o_Goods)e).参考价3 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetNewMinPrice(object e)
		{
			return ((o_Zhang_InNew)e).最低限价;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsMinPrice(object e, decimal value)
		{
			((o_Goods)e).最低限价 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNewRemark(object e)
		{
			return ((o_Zhang_InNew)e).备注;
		}

		/// <summary>
		/// The new-goods row's remark is stored in the goods field 商品备注.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsRemark(object e, object o)
		{
			((o_Goods)e).商品备注 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsMerchantCode(object e, object o)
		{
			((o_Goods)e).商家编码 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGoodsMerchantCode(object e)
		{
			return ((o_Goods)e).商家编码;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGoodsName(object e)
		{
			return ((o_Goods)e).品名;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGoodsSpec(object e)
		{
			return ((o_Goods)e).规格;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGoodsUnit(object e)
		{
			return ((o_Goods)e).单位;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat4(object e, object o, object p, object ae)
		{
			return ((string)e) + ((string)o) + ((string)p) + ((string)ae);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetGoodsID(object e)
		{
			return ((o_Goods)e).商品ID;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNewGoodsID(object e, int value)
		{
			((o_Zhang_InNew)e).商品ID = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ModifyZhangInNew(object e, object o)
		{
			return biz_Zhang_InNew.Modify((o_Zhang_InNew)e, (string)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QuerySmallItemByCond(object e)
		{
			return biz_doc_small_items.Query_oByCond((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSmallItemCategory(object e, object o)
		{
			((o_doc_small_items)e).类别 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSmallItemName(object e, object o)
		{
			((o_doc_small_items)e).名称 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSmallItemOrder(object e, int value)
		{
			((o_doc_small_items)e).序号 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AddSmallItem(object e)
		{
			return biz_doc_small_items.Add((o_doc_small_items)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoPaid(object e, decimal value)
		{
			((o_Piao_In)e).付款额 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoDiscount(object e, decimal value)
		{
			((o_Piao_In)e).优惠额 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetPiaoAmount(object e)
		{
			return ((o_Piao_In)e).入库金额;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal Subtract(decimal e, decimal o)
		{
			return (e - o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoDebt(object e, decimal value)
		{
			((o_Piao_In)e).欠款额 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoPayMode(object e, object o)
		{
			((o_Piao_In)e).付款方式 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DecimalNotEquals(decimal e, decimal o)
		{
			return (e != o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object BuildYingSFRecord(object e)
		{
			return 库存管理.get_YingSF_rec((stru_付款参数集)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDetailRecordID(object e, int value)
		{
			((o_YingSF_rec_detail)e).付款记录ID = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDetailPiaoID(object e, int value)
		{
			((o_YingSF_rec_detail)e).关联票ID = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDetailAmount(object e, decimal value)
		{
			((o_YingSF_rec_detail)e).修改金额 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDetailDiscount(object e, decimal value)
		{
			((o_YingSF_rec_detail)e).修改优惠额 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AddDetail(object e)
		{
			return biz_YingSF_rec_detail.Add((o_YingSF_rec_detail)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SaveFinanceRecord(object e, int i付款记录ID)
		{
			Biz_Finance.Save_FinanceRecord((stru_付款参数集)e, i付款记录ID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetPiaoDebt(object e)
		{
			return ((o_Piao_In)e).欠款额;
		}

		/// <summary>
		/// string.Concat on objects formats a decimal with its ToString, and a null counts as
		/// empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatObjects2(object e, object o)
		{
			return string.Concat(e, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QuerySupplierByID(object e)
		{
			return biz_Supplier.Query_oByID((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetSupplierPrepaid(object e)
		{
			return ((o_Supplier)e).预付款;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DecimalLessThan(decimal e, decimal o)
		{
			return (e < o);
		}

		/// <summary>
		/// Used to append a label and a decimal value to an existing fragment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatObjects3(object e, object o, object p)
		{
			return string.Concat(e, o, p);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool UpdateSupplier(object e, object o)
		{
			return biz_Supplier.Update_供应商((string)e, (string)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPiaoNumber(object e)
		{
			return ((o_Piao_In)e).票号;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallSaveLog(object e, object o)
		{
			SaveLog_ZhangIn((o_Zhang_In)e, (string)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CallKillRecord(object e, decimal deci_欠款额, object o)
		{
			return KillRecord_付款_采购销售(e, deci_欠款额, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DeleteZhangInByCond(object e)
		{
			return biz_Zhang_In.DeleteByCond((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryYingSFRecords(object e)
		{
			return biz_YingSF_rec.Query_应收付记录((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRecordSource(object e)
		{
			return ((o_YingSF_rec)e).来源;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRecordPayMode(object e)
		{
			return ((o_YingSF_rec)e).付款方式;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetRecordAmount(object e)
		{
			return ((o_YingSF_rec)e).金额;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRecordReversed(object e, int value)
		{
			((o_YingSF_rec)e).已红冲 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetOperatorName()
		{
			return global_Set.sNowOperatorName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRecordVoidBy(object e, object o)
		{
			((o_YingSF_rec)e).作废人员 = (string)o;
		}

		/// <summary>
		/// Local time, used for void timestamps, copy stamps and ticket numbering.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetNow()
		{
			return DateTime.Now;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRecordVoidTime(object e, DateTime value)
		{
			((o_YingSF_rec)e).作废时间 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ModifyRecord(object e, object o)
		{
			return biz_YingSF_rec.Modify((o_YingSF_rec)e, (string)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetRecordID(object e)
		{
			return ((o_YingSF_rec)e).付款记录ID;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object KillFinanceRecord(int int_付款记录ID, decimal deci_作废金额)
		{
			return Biz_Finance.Kill_FinanceRecord(int_付款记录ID, deci_作废金额);
		}

		/// <summary>
		/// Makes the same call as QueryPiaoByID.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryPiaoInByID(object e)
		{
			return biz_Piao_In.Query_oByID((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DeleteZhangInNewByCond(object e)
		{
			return biz_Zhang_InNew.DeleteByCond((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DeletePiao(object e)
		{
			return biz_Piao_In.Delete((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CallAuditingLossOverflow(object e, object o)
		{
			return Auditing_报损报溢((o_Piao_In)e, (Frm_进度条)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCostAccountingSetting()
		{
			return global_Set.str_成本核算;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetZhangGoodsID(object e)
		{
			return ((o_Zhang_In)e).商品ID;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetAverageCost(object e)
		{
			return Parameters.ShangPin.成本核算.Get_平均成本价((string)e);
		}

		/// <summary>
		/// Rounds to the given number of places through CommFun.To_四舍五入.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal RoundValue(decimal e, int o)
		{
			return CommFun.To_四舍五入(e, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetZhangCost(object e, decimal value)
		{
			((o_Zhang_In)e).进价 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetZhangCost(object e)
		{
			return ((o_Zhang_In)e).进价;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal Multiply(decimal e, decimal o)
		{
			return (e * o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetZhangAmount(object e, decimal value)
		{
			((o_Zhang_In)e).金额 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ModifyZhangIn(object e, object o)
		{
			return biz_Zhang_In.Modify((o_Zhang_In)e, (string)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetZhangAmount(object e)
		{
			return ((o_Zhang_In)e).金额;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal AddDecimal(decimal e, decimal o)
		{
			return (e + o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoAmount(object e, decimal value)
		{
			((o_Piao_In)e).入库金额 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoID(object e, int value)
		{
			((o_Piao_In)e).入库票ID = value;
		}

		/// <summary>
		/// Marks a ticket ID as busy for the given function. A false result makes every caller roll
		/// back.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool SetBusy(Parameters.My_System.BusyState_功能 busyState_功能, int PiaoID)
		{
			return Parameters.My_System.忙状态控制.SetBusy_票(busyState_功能, PiaoID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoRemark(object e, object o)
		{
			((o_Piao_In)e).备注 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoBuyer(object e, object o)
		{
			((o_Piao_In)e).采购员 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoWarehouseID(object e, int value)
		{
			((o_Piao_In)e).仓库ID = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoOperator(object e, object o)
		{
			((o_Piao_In)e).操作员 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoDocNumber(object e, object o)
		{
			((o_Piao_In)e).单据号 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoSupplierID(object e, int value)
		{
			((o_Piao_In)e).供应商ID = value;
		}

		/// <summary>
		/// Passes the key and the date through to Biz_Common.SelectMaxNum.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMaxNumber(object e, DateTime PiaoDate)
		{
			return Biz_Common.SelectMaxNum((string)e, PiaoDate);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoNumber(object e, object o)
		{
			((o_Piao_In)e).票号 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoItemCount(object e, int value)
		{
			((o_Piao_In)e).品种数 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetCurrentDate()
		{
			return Biz_Common.CurrentDate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoDate(object e, DateTime value)
		{
			((o_Piao_In)e).日期 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoInMode(object e, object o)
		{
			((o_Piao_In)e).入库方式 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPiaoTime(object e, DateTime value)
		{
			((o_Piao_In)e).时间 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNewGoodsFlag(object e, int value)
		{
			((o_Piao_In)e).新商品标志 = value;
		}

		/// <summary>
		/// Replaces every ordinal occurrence of the placeholder, not just the first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReplaceString(object e, object o, object p)
		{
			return ((string)e).Replace((string)o, (string)p);
		}

		/// <summary>
		/// Runs the text on the shared connection, so it is part of the open transaction.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ExecuteSql(object e, object o)
		{
			return ((DBConnect)e).ExecuteSQL((string)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetZhangAccountID(object e)
		{
			return ((o_Zhang_In)e).入库帐ID;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetZhangPiaoID(object e)
		{
			return ((o_Zhang_In)e).入库票ID;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetZhangBatch(object e)
		{
			return ((o_Zhang_In)e).批号;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetZhangSupplierID(object e)
		{
			return ((o_Zhang_In)e).帐供应商ID;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetZhangTime(object e)
		{
			return ((o_Zhang_In)e).时间;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteSqlLog(object e)
		{
			Frame.SaveLog.Write_Sql((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStockWarehouseID(object e, int value)
		{
			((o_NowLib)e).仓库ID = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStockGoodsID(object e, int value)
		{
			((o_NowLib)e).商品ID = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStockCost(object e, decimal value)
		{
			((o_NowLib)e).进价 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStockBatch(object e, object o)
		{
			((o_NowLib)e).批号 = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetZhangExpiry(object e)
		{
			return ((o_Zhang_In)e).有效期;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStockExpiry(object e, DateTime value)
		{
			((o_NowLib)e).有效期 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStockSupplierID(object e, int value)
		{
			((o_NowLib)e).供应商ID = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetZhangSubQuantity(object e)
		{
			return ((o_Zhang_In)e).副数量;
		}

		/// <summary>
		/// The implicit int-to-decimal conversion is exact, so 1 and -1 stay exact multipliers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal ToDecimal(int e)
		{
			return e;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStockSubQuantity(object e, decimal value)
		{
			((o_NowLib)e).副数量 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStockQuantity(object e, decimal value)
		{
			((o_NowLib)e).数量 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStockInDate(object e, DateTime value)
		{
			((o_NowLib)e).入库日期 = value;
		}

		/// <summary>
		/// The third argument controls whether negative stock may result. This class always passes
		/// false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SaveStock(object e, Parameters.KuCun.库存管理.Enum是否允许新增库存 isAddNew, bool bl_允许产生负库存)
		{
			return 库存管理.SaveNowLib((o_NowLib)e, isAddNew, bl_允许产生负库存);
		}

		/// <summary>
		/// Receives the goods ID as a string and the signed change in amount.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ComputeCost(object e, decimal deci_增减金额)
		{
			return Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算((string)e, deci_增减金额);
		}
	}
}
