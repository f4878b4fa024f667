/*
 * Runs the life cycle of a sales ticket (销售票) and its ledger rows (销售帐): deleting a draft,
 * auditing it, reversing an audit, checking returns against a time window, and creating a new
 * return or outbound ticket from an existing one. Each public entry point opens a database
 * transaction, calls helpers that fail either by throwing or by returning a non-empty message,
 * commits on success, and on any exception rolls back and returns the exception message, so an
 * empty string always means success. Auditing updates stock, cost, serial numbers, history prices,
 * points, payment and finance records and optional prepayment, then may call WeChat or Alipay
 * payment APIs before committing. Payment record IDs and returned trade numbers travel through ref
 * parameters to a finally block, which writes them onto finance records after the commit or
 * rollback.
 */
using System;

namespace Parameters.XiaoShou
{
	/// <summary>
	/// 销售出库 的摘要说明。
	/// </summary>
	public static class 销售出库
	{
		/// <summary>
		/// 删除票（草稿）
		/// </summary>
		/// <param name="oPiaoOutID"></param>
		/// <returns></returns>
		public static string Delete_PiaoZhang_销售出库(string oPiaoOutID)
		{
			// The transaction is opened before the ticket is read, so the checks and both deletes
			// commit or roll back as one unit.
			Frame.Database.base_db.dbFunction.BeginTransaction();
			try
			{
				// 测试是否合法
				o_Piao_Out oPiaoOut = biz_Piao_Out.Query_oByID(oPiaoOutID);
				if (oPiaoOut == null)
				{
					throw new Frame.NoSendMessageException("销售票(" + oPiaoOutID + ")已经被删除了.");
				}
				// Only the audited state blocks deletion here; any other state passes this check.
				if (oPiaoOut.票状态 == CommString.PiaoState_审核)
				{
					throw new Frame.NoSendMessageException("销售票[" + oPiaoOut.票号 + "]已经审核,不能删除.");
				}
				// 先删除帐
				if (false == biz_Zhang_Out.DeleteByPiao(oPiaoOutID))
				{
					// A false result from either delete becomes an exception, so the catch rolls
					// back; if the ticket delete fails, the ledger rows deleted just before are
					// restored too.
					throw new Frame.NoSendMessageException("删除销售帐时出错,票号[" + oPiaoOut.票号 + "].");
				}
				// 后删除票
				if (false == biz_Piao_Out.Delete(oPiaoOutID))
				{
					throw new Frame.NoSendMessageException("删除销售票时出错,票号[" + oPiaoOut.票号 + "].");
				}
				Frame.Database.base_db.dbFunction.Commit();
				// Callers treat the empty string as success and any other text as the error to
				// show.
				return "";
			}
			catch (System.Exception Error)
			{
				// The exception is handed to RollBack and its message is returned rather than
				// rethrown.
				Frame.Database.base_db.dbFunction.RollBack(Error);
				return Error.Message;
			}
		}

		/// <summary>
		/// “销售票”审核功能（保存帐明细、票等),返回 一个string
		/// </summary>
		/// <param name="stru_销售收款"></param>
		/// <returns>返回字符串，为空表示保存成功</returns>
		public static string Auditing_Trans_销售审核(stru_销售收款参数集 stru_销售收款)
		{
			// Kept so the catch block can write the original ticket ID back into the parameter set
			// after a failure.
			int int_票ID = stru_销售收款.Int_票ID;

			// Merchant order number: the current time in the shared encoding format followed
			// directly by a random number from 1 to 9999 (Next's upper bound is exclusive). It is
			// built once so the same value is sent to every payment API call and saved on the
			// finance records in finally.
			string 移动支付商户订单号 = System.DateTime.Now.ToString(global::Frame.CommFun.str_format_编码) + new Random().Next(1, 10000);
			// Empty trade numbers and record IDs below 1 tell the finally block there is no mobile
			// payment to record.
			string str_微信返回交易号 = "";
			string str_支付宝返回交易号 = "";
			int int_付款记录ID_支付宝支付 = 0;
			int int_付款记录ID_微信支付 = 0;

			Frame.Database.base_db.dbFunction.BeginTransaction();
			try
			{
				// Does all ticket, ledger, points and payment work by throwing on failure, and
				// fills the two record IDs when a payment row is WeChat or Alipay.
				auditing_销售审核_直接抛出异常(stru_销售收款, ref int_付款记录ID_微信支付, ref int_付款记录ID_支付宝支付);

				//处理第三方支付
				o_Piao_Out oPiaoOut = biz_Piao_Out.Query_oByID(stru_销售收款.Int_票ID.ToString());
				// The ticket is read again after the audit to get its sale mode; only VIP store
				// and chain store sales call the third-party payment APIs.
				if (oPiaoOut == null) throw new Frame.NoSendMessageException("销售票已经被删除.");
				if (oPiaoOut.销售方式 == Frame.XiaoShou.BillType.VIP店销售.ToString() || oPiaoOut.销售方式 == Frame.XiaoShou.BillType.连锁店销售.ToString())
				{
					// The APIs are called after the database writes but before commit, so a
					// payment failure turns into an exception and rolls the whole audit back.
					string msg = do_微信支付_支付宝支付(移动支付商户订单号, stru_销售收款, ref str_微信返回交易号, ref str_支付宝返回交易号);
					if (msg != "")
					{
						throw new Frame.NoSendMessageException("销售方式为[连锁店销售],调用第三方支付API付款时出错." + msg);
					}
				}

				Frame.Database.base_db.dbFunction.Commit();

				return "";
			}
			catch (System.Exception Error)
			{
				// Restores the ticket ID captured at entry before the error message is returned.
				stru_销售收款.Int_票ID = int_票ID;
				Frame.Database.base_db.dbFunction.RollBack(Error);
				return Error.Message;
			}
			finally
			{
				// Runs after either commit or rollback, outside the transaction; it writes trade
				// numbers only when one was returned and its payment record ID is positive.
				do_保存销售票_微信返回交易号_支付宝返回交易号(int_付款记录ID_微信支付, int_付款记录ID_支付宝支付, str_微信返回交易号, str_支付宝返回交易号, 移动支付商户订单号);
			}
		}

		/// <summary>
		/// 单票审核
		/// </summary>
		/// <param name="stru_销售收款"></param>
		public static void auditing_销售审核_直接抛出异常(stru_销售收款参数集 stru_销售收款,
			ref int int_付款记录ID_微信支付, ref int int_付款记录ID_支付宝支付)
		{
			// 测试是否合法
			o_Piao_Out oPiaoOut = biz_Piao_Out.Query_oByID(stru_销售收款.Int_票ID.ToString());
			// Throws instead of returning messages so the caller's catch rolls everything back.
			// Preconditions: the ticket exists and is a draft, its customer exists, and it has at
			// least one ledger row.
			if (oPiaoOut == null)
			{
				throw new System.Exception("销售票已经被删除了.");
			}
			if (oPiaoOut.票状态 != CommString.PiaoState_草稿)
			{
				throw new System.Exception("销售票不是[草稿]状态,不能审核.");
			}
			o_Customer oCustomer = biz_Customer.Query_oByID(oPiaoOut.顾客ID.ToString());
			if (oCustomer == null)
			{
				throw new System.Exception("没有找到销售票的顾客,顾客ID:" + oPiaoOut.顾客ID.ToString());
			}
			// The condition is built by concatenating the numeric ticket ID into the query text.
			os_Zhang_Out osZhangOut = biz_Zhang_Out.Query_osByCond("销售票ID = " + oPiaoOut.销售票ID.ToString());
			if (osZhangOut == null || osZhangOut.objs == null || osZhangOut.objs.Length < 1)
			{
				throw new System.Exception("没有找到销售票的帐.");
			}

			string s_检验库存 = "";
			// Running totals of row cost and profit, filled only under permanent cost accounting
			// for VIP or chain store sales and later copied onto the ticket.
			decimal deci_成本金额 = new decimal(0);
			decimal deci_利润 = new decimal(0);

			//"帐"更新
			foreach (o_Zhang_Out oZhangOut in osZhangOut.objs)
			{
				// Copying the ticket's return warehouse onto each row makes ZhangOut_增减库存 add
				// stock to that warehouse instead of taking it from the row's own warehouse.
				if (oPiaoOut.退入仓库ID > 0)
				{
					oZhangOut.退入仓库ID = oPiaoOut.退入仓库ID;
				}
				//按平均成本价重新计算帐的成本和利润
				if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.永久成本.ToString() &&
					(oPiaoOut.销售方式 == Frame.XiaoShou.BillType.VIP店销售.ToString() || oPiaoOut.销售方式 == Frame.XiaoShou.BillType.连锁店销售.ToString()))
				{
					// Purchase price is reset to the average cost rounded to 4 places, cost to
					// price × quantity rounded to 2, and profit to sales amount minus cost.
					// Example: average 3.14159 gives 3.1416; quantity 3 gives 9.4248, rounded
					// 9.42; sales 15.00 gives profit 5.58.
					oZhangOut.进价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(oZhangOut.商品ID.ToString()), 4);
					oZhangOut.成本金额 = Frame.CommFun.To_四舍五入(oZhangOut.进价 * oZhangOut.数量, 2);
					oZhangOut.利润 = oZhangOut.销售金额 - oZhangOut.成本金额;
					// The row is saved before the stock update, and this recomputed cost is the
					// amount ZhangOut_增减库存 passes on to cost accounting.
					if (false == biz_Zhang_Out.Modify(oZhangOut, ""))
					{
						throw new System.Exception("修改销售帐的成本时出错.");
					}
					deci_成本金额 = deci_成本金额 + oZhangOut.成本金额;
					deci_利润 = deci_利润 + oZhangOut.利润;
				}

				//更新进销存
				s_检验库存 = ZhangOut_增减库存(oZhangOut, true);
				if (s_检验库存 != "")
					throw new Frame.throw_Exception(s_检验库存, Frame.enum_业务.普通业务);

				//更新商品历史价
				if (oPiaoOut.销售方式 != "销售退货" && oPiaoOut.销售方式 != "材料出库" &&
					oCustomer.是否默认顾客 != 1 && oZhangOut.卖价 != 0)
				{
					DateTime Dt_票时间;
					try
					{
						// The ticket's date is joined with the row's time of day; if that string
						// does not parse, the row's full timestamp is used instead.
						Dt_票时间 = DateTime.Parse(oPiaoOut.日期.Date.ToString(Frame.CommFun.str_format_年月日) + oZhangOut.时间.ToString(Frame.CommFun.str_format_时分秒));
					}
					catch
					{
						Dt_票时间 = oZhangOut.时间;
					}
					Update_商品历史价(oZhangOut.商品ID, oPiaoOut.顾客ID, Dt_票时间, oZhangOut.卖价);
				}

				//保存序列号
				if (oPiaoOut.销售方式 != Frame.XiaoShou.BillType.连锁店销售.ToString() && oPiaoOut.销售方式 != "材料出库")
				{
					// The warehouse ID is swapped to the return warehouse only while serial
					// numbers are saved, then restored for the rest of the loop.
					int int_仓库ID = oZhangOut.仓库ID;
					if (oZhangOut.退入仓库ID > 0)
					{
						oZhangOut.仓库ID = oZhangOut.退入仓库ID;
					}
					// Serial numbers are saved in return mode for 销售退货 tickets and in sale mode
					// for everything else.
					s_检验库存 = Parameters.ShangPin.序列号.Save_ZhangOut_序列号(oZhangOut, oPiaoOut.销售方式 == "销售退货" ? "退货" : "销售");
					if (s_检验库存.Trim() != "")
					{
						throw new System.Exception(s_检验库存);
					}
					oZhangOut.仓库ID = int_仓库ID;
				}
			}

			//其它的判断更改
			oPiaoOut.票状态 = CommString.PiaoState_审核;
			// These ticket fields are set only after every row has been processed without error.
			oPiaoOut.收款员 = stru_销售收款.S收款人;
			// 付款说明
			oPiaoOut.付款说明 = stru_销售收款.str_付款说明;
			oPiaoOut.付款方式 = "";
			oPiaoOut.优惠额 = stru_销售收款.deci_优惠额;

			#region 付款方式

			// Payment method: empty with no payment rows, the only row's method with one,
			// otherwise the first method that is not change (找零). Example: [找零, 现金, 微信] gives 现金;
			// if every row is 找零 it stays empty.
			if (stru_销售收款.stru_收款方式.Length == 0)
			{
				// 不使用付款方式
				oPiaoOut.付款方式 = "";
			}
			else if (stru_销售收款.stru_收款方式.Length == 1)
			{
				oPiaoOut.付款方式 = stru_销售收款.stru_收款方式[0].付款方式;
			}
			else
			{
				// 多种方式付款,取第一种有效的付款方式
				for (int i = 0; i < stru_销售收款.stru_收款方式.Length; i++)
				{
					stru_销售一种收款信息 stru_销售一种收款 = stru_销售收款.stru_收款方式[i];
					if (stru_销售一种收款.付款方式 != "找零")
					{
						oPiaoOut.付款方式 = stru_销售一种收款.付款方式;
						break;
					}
				}
			}
			#endregion

			// Ticket cost and profit are overwritten only under the same condition that
			// recalculated the rows; otherwise the ticket keeps its stored values.
			if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.永久成本.ToString() &&
				(oPiaoOut.销售方式 == Frame.XiaoShou.BillType.VIP店销售.ToString() || oPiaoOut.销售方式 == Frame.XiaoShou.BillType.连锁店销售.ToString()))
			{
				oPiaoOut.成本金额 = deci_成本金额;
				oPiaoOut.利润 = deci_利润;
			}
			if (false == biz_Piao_Out.Modify(oPiaoOut, "(B)"))
			{
				throw new System.Exception("销售审核，修改票状态，失败.");
			}

			//更新客户积分
			if (oCustomer.是否默认顾客 != 1)
			{
				// Each 积分折现 payment row is saved as a points cash-out and summed; the total is
				// then taken off the amount that earns points and counts as spending.
				decimal deci_积分折现金额 = new decimal(0);
				for (int i = 0; i < stru_销售收款.stru_收款方式.Length; i++)
				{
					if (stru_销售收款.stru_收款方式[i].付款方式 == "积分折现")
					{
						string s_折现 = 积分.SaveJiFenZheXian(oPiaoOut.顾客ID, stru_销售收款.stru_收款方式[i].金额, oPiaoOut.销售票ID);
						if (s_折现 != "")
						{
							throw new System.Exception(s_折现);
						}
						deci_积分折现金额 = deci_积分折现金额 + stru_销售收款.stru_收款方式[i].金额;
					}
				}
				String s_积分 = Update_顾客积分_累计消费金额_累计积分(oPiaoOut, oCustomer, false, deci_积分折现金额);
				if (s_积分 != "")
				{
					throw new System.Exception(s_积分);
				}
			}

			//收款记录
			string stru_RecordID = Save_顾客_销售付款(stru_销售收款, ref int_付款记录ID_微信支付, ref int_付款记录ID_支付宝支付);
			if (stru_RecordID != "")
			{
				throw new System.Exception(stru_RecordID);
			}

			if (Frame.global_Set.is_找零自动变成预收款)
			{
				#region  实付金额大于应付金额
				// Only with the change-to-prepayment setting on and a positive overpayment is the
				// excess booked as a customer prepayment, against the finance asset named 现金.
				if (stru_销售收款.deci_进预收款 > 0)
				{
					stru_付款参数集 stru_付款 = new stru_付款参数集();
					stru_付款.付款方式 = "";
					stru_付款.备注 = "自动产生于[" + oPiaoOut.票号 + "][销售票]的预收款收据.";
					stru_付款.顾客或供应商ID = stru_销售收款.顾客ID;
					stru_付款.金额 = stru_销售收款.deci_进预收款;
					stru_付款.财务记录类型 = enumFinanceRec.顾客_预收;
					stru_付款.日期 = oPiaoOut.日期;
					stru_付款.优惠额 = new decimal(0);
					o_Finance_ZiChan oFinanceZiChan = biz_Finance_ZiChan.Query_oByCond("名称 = '现金'");
					stru_付款.资产分类ID = oFinanceZiChan.资产分类ID;
					int int_收款记录ID_预收 = 0;
					string s_预收 = Parameters.CaiWu.预收预付.save_顾客_预收款(stru_付款, ref int_收款记录ID_预收);
					if (s_预收 != "")
					{
						throw new System.Exception(s_预收);
					}
				}
				#endregion
			}

			//检验票帐数据一致性
			string str_temp = new db_Piao_Out().Check_票帐数据一致性(oPiaoOut.销售票ID);
			if (str_temp != "")
			{
				throw new System.Exception(str_temp);
			}
		}

		/// <summary>
		/// 产生销售收款记录
		/// </summary>
		/// <param name="stru_销售收款"></param>
		/// <returns></returns>
		private static string Save_顾客_销售付款(Object stru_销售收款,
			ref int int_付款记录ID_微信支付, ref int int_付款记录ID_支付宝支付)
		{
			// For each payment row, builds a payment set from shared fields plus the row's amount,
			// discount, method, asset category and prepayment flag, then adds a payment record, a
			// detail row linking it to the ticket, an optional prepayment deduction and a finance
			// record. The first failure returns a message with earlier rows already written; the
			// caller throws it so the transaction undoes them.
			for (int j = 0; j < ((stru_销售收款参数集)stru_销售收款).stru_收款方式.Length; j++)
			{
				stru_付款参数集 stru_付款 = new stru_付款参数集();

				stru_付款.金额 = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[j].金额;
				stru_付款.备注 = ((stru_销售收款参数集)stru_销售收款).str_备注;
				stru_付款.收款人 = ((stru_销售收款参数集)stru_销售收款).S收款人;
				stru_付款.优惠额 = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[j].优惠额;
				stru_付款.付款人 = ((stru_销售收款参数集)stru_销售收款).S付款人;
				stru_付款.日期 = ((stru_销售收款参数集)stru_销售收款).日期;
				stru_付款.付款方式 = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[j].付款方式;
				stru_付款.顾客或供应商ID = ((stru_销售收款参数集)stru_销售收款).顾客ID;
				stru_付款.资产分类ID = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[j].资产分类ID;
				stru_付款.顾客或供应商 = ((stru_销售收款参数集)stru_销售收款).S顾客;
				stru_付款.财务记录类型 = ((stru_销售收款参数集)stru_销售收款).财务记录类型;
				stru_付款.使用预付款 = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[j].使用预付款;
				stru_付款.日期 = ((stru_销售收款参数集)stru_销售收款).日期;

				//收款记录生成
				o_YingSF_rec oYingSF_rec = Parameters.KuCun.库存管理.get_YingSF_rec(stru_付款);
				int int_付款记录ID = 0;
				// int_付款记录ID receives the ID generated for the new payment record.
				if (false == biz_YingSF_rec.Add(oYingSF_rec, ref int_付款记录ID))
				{
					return "增加收款记录时出错.";
				}
				//移动支付
				if (PayMentString.Is_微信支付(stru_付款.付款方式))
				{
					// With several WeChat or Alipay rows, each later row overwrites the ID kept
					// from an earlier one.
					int_付款记录ID_微信支付 = int_付款记录ID;
				}
				if (PayMentString.Is_支付宝支付(stru_付款.付款方式))
				{
					int_付款记录ID_支付宝支付 = int_付款记录ID;
				}

				o_YingSF_rec_detail oYingSF_rec_detail = new o_YingSF_rec_detail();
				oYingSF_rec_detail.付款记录ID = int_付款记录ID;
				oYingSF_rec_detail.关联票ID = ((stru_销售收款参数集)stru_销售收款).Int_票ID;
				oYingSF_rec_detail.修改金额 = stru_付款.金额;
				oYingSF_rec_detail.修改优惠额 = stru_付款.优惠额;
				if (false == biz_YingSF_rec_detail.Add(oYingSF_rec_detail))
				{
					return "增加收款材料记录时出错.";
				}

				// 顾客预收款_使用
				if (stru_付款.使用预付款)
				{
					// The customer's prepayment must cover the amount before it is deducted
					// through the update expression 预收款=预收款-amount.
					String s_check = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(
						((stru_销售收款参数集)stru_销售收款).顾客ID.ToString(), stru_付款.金额);
					if (s_check != "")
					{
						return s_check;
					}
					if (false == biz_Customer.Update_顾客("预收款=预收款-" + stru_付款.金额.ToString(),
						((stru_销售收款参数集)stru_销售收款).顾客ID.ToString()))
					{
						return "扣减顾客预收款时出错.";
					}
				}
				// The finance record is linked by this payment record ID, which is how the
				// post-commit step finds it again with 付款记录ID = ID.
				Biz_Finance.Save_FinanceRecord(stru_付款, int_付款记录ID);
			}

			//修改顾客欠款
			if (((stru_销售收款参数集)stru_销售收款).deci_欠款额 != 0)
			{
				if (false == biz_Customer.Update_顾客("应收额=应收额+" + ((stru_销售收款参数集)stru_销售收款).deci_欠款额.ToString(),
					((stru_销售收款参数集)stru_销售收款).顾客ID.ToString()))
				{
					return "更新顾客信息时出错.";
				}
			}

			// The ticket's received, discount, debt, cash and note totals are passed as strings.
			if (false == new db_Piao_Out().Update_票的付款(((stru_销售收款参数集)stru_销售收款).Int_票ID.ToString(),
				((stru_销售收款参数集)stru_销售收款).deci_收款额.ToString(),
				((stru_销售收款参数集)stru_销售收款).deci_优惠额.ToString(),
				((stru_销售收款参数集)stru_销售收款).deci_欠款额.ToString(),
				((stru_销售收款参数集)stru_销售收款).deci_收银.ToString(),
				((stru_销售收款参数集)stru_销售收款).str_付款说明))
			{
				return "更新销售票的付款信息时出错.";
			}
			return "";
		}

		private static string do_微信支付_支付宝支付(Object str_移动支付商户订单号, Object stru_销售收款,
			ref String str_微信返回交易号, ref String str_支付宝返回交易号)
		{
			// Only WeChat and Alipay rows are processed; each needs a positive amount and a
			// non-empty payment code. Every call uses the same merchant order number, and the
			// first failure clears that provider's trade number and returns its message, leaving
			// any number already returned for the other provider in place.
			decimal O_WXP_Money_amount_recevie = 0;
			stru_销售一种收款信息 stru_销售一种收款;

			for (int j = 0; j < ((stru_销售收款参数集)stru_销售收款).stru_收款方式.Length; j++)
			{
				stru_销售一种收款 = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[j];
				O_WXP_Money_amount_recevie = stru_销售一种收款.金额;

				String token = stru_销售一种收款.str_手机支付码;
				String out_trade_no = (String)str_移动支付商户订单号;

				//一.微信支付
				if (PayMentString.Is_微信支付(stru_销售一种收款.付款方式))
				{
					if (O_WXP_Money_amount_recevie <= 0)
					{
						return "微信支付金额" + O_WXP_Money_amount_recevie.ToString() + "元不正确.";
					}
					if (token.Length >= 1)
					{
						String str_msg = Frame.biz_移动支付.do_微信支付(out_trade_no, O_WXP_Money_amount_recevie, token, ref str_微信返回交易号);
						if (str_msg != "")
						{
							// Cleared so the finally block does not record a trade number for a
							// failed payment.
							str_微信返回交易号 = "";
							return str_msg;
						}
					}
					else
					{
						return "微信支付_手机支付码不能为空";
					}
				}
				//二.支付宝支付
				else if (PayMentString.Is_支付宝支付(stru_销售一种收款.付款方式))
				{
					if (O_WXP_Money_amount_recevie <= 0)
					{
						return "支付宝支付金额" + O_WXP_Money_amount_recevie.ToString() + "元不正确.";
					}
					if (token.Length >= 1)
					{
						String str_msg = Frame.biz_移动支付.do_支付宝支付(out_trade_no, O_WXP_Money_amount_recevie, token, ref str_支付宝返回交易号);
						if (str_msg != "")
						{
							str_支付宝返回交易号 = "";
							return str_msg;
						}
					}
					else
					{
						return "支付宝支付_手机支付码不能为空";
					}
				}
			}
			return "";
		}

		private static void do_保存销售票_微信返回交易号_支付宝返回交易号(int int_付款记录ID_微信支付交易号, int int_付款记录ID_支付宝支付交易号, Object str_微信返回交易号, Object str_支付宝返回交易号, Object str_移动支付商户订单号)
		{
			// Nothing is written when neither provider returned a trade number or when neither
			// payment record ID is positive.
			if ((string)str_微信返回交易号 == "" && (string)str_支付宝返回交易号 == "")
			{//没有移动支付
				return;
			}
			if (int_付款记录ID_微信支付交易号 < 1 && int_付款记录ID_支付宝支付交易号 < 1)
			{
				return;
			}
			if ((string)str_微信返回交易号 != "" && int_付款记录ID_微信支付交易号 > 0)
			{//微信支付成功的情况,最多尝试3次
				// Up to 3 attempts: a missing finance record or a failed modify moves on to the
				// next attempt, and a successful modify stops the loop.
				for (int i = 0; i < 3; i++)
				{
					o_FinanceRecord oFinanceRecord = biz_FinanceRecord.Query_oByCond(
						"付款记录ID = " + int_付款记录ID_微信支付交易号);
					if (oFinanceRecord == null)
					{
						continue;
					}
					oFinanceRecord.移动支付交易号 = (string)str_微信返回交易号;
					oFinanceRecord.移动支付商户订单号 = (string)str_移动支付商户订单号;
					if (biz_FinanceRecord.Modify(oFinanceRecord, ""))
					{
						break;
					}
				}
			}
			// The Alipay part runs only with both a trade number and a positive record ID.
			if ((string)str_支付宝返回交易号 == "" || int_付款记录ID_支付宝支付交易号 <= 0)
			{
				return;
			}
			//支付宝支付成功的情况,最多尝试3次
			for (int i = 0; i < 3; i++)
			{
				o_FinanceRecord oFinanceRecord = biz_FinanceRecord.Query_oByCond(
					"付款记录ID = " + int_付款记录ID_支付宝支付交易号);
				if (oFinanceRecord == null)
				{
					continue;
				}
				oFinanceRecord.移动支付交易号 = (string)str_支付宝返回交易号;
				oFinanceRecord.移动支付商户订单号 = (string)str_移动支付商户订单号;
				if (biz_FinanceRecord.Modify(oFinanceRecord, ""))
				{
					return;
				}
			}
		}

		/// <summary>
		/// “销售”反审核。恢复库存、序列号、积分、付款记录。返回一个string
		/// </summary>
		/// <param name="str_票ID"></param>
		/// <returns></returns>
		public static string Auditing_Trans_销售反审核(string str_票ID)
		{
			// Preconditions: the ticket exists, is audited, and has a 班组ID of 0; a nonzero 班组ID is
			// refused with the shift-handover message. The state is set back to draft first, and
			// the rest of the reversal follows in the same transaction.
			Frame.Database.base_db.dbFunction.BeginTransaction();
			try
			{
				// 测试是否合法
				o_Piao_Out oPiaoOut = biz_Piao_Out.Query_oByID(str_票ID);
				if (oPiaoOut == null)
				{
					throw new Frame.NoSendMessageException("销售票已经被删除了.");
				}
				if (oPiaoOut.票状态 != CommString.PiaoState_审核)
				{
					throw new Frame.NoSendMessageException("要反审的销售票不是[审核]状态,不能反审.");
				}
				if (oPiaoOut.班组ID != 0)
				{
					throw new Frame.NoSendMessageException("销售票已经交班,不能反审.");
				}
				//反审后的销售票的状态
				oPiaoOut.票状态 = CommString.PiaoState_草稿;
				if (false == biz_Piao_Out.Modify(oPiaoOut, ""))
				{
					throw new Frame.NoSendMessageException("修改销售票状态时出错.");
				}

				os_Zhang_Out osZhangOut = biz_Zhang_Out.Query_osByCond("销售票ID = " + oPiaoOut.销售票ID.ToString());
				if (osZhangOut == null || osZhangOut.objs == null || osZhangOut.objs.Length < 1)
				{
					throw new Frame.NoSendMessageException("没有找到销售票的帐.");
				}

				#region "帐"更新

				string s_检验库存 = "";
				foreach (o_Zhang_Out oZhangOut in osZhangOut.objs)
				{
					if (oPiaoOut.退入仓库ID > 0)
					{
						oZhangOut.退入仓库ID = oPiaoOut.退入仓库ID;
					}

					//更新进销存
					s_检验库存 = ZhangOut_增减库存(oZhangOut, false);
					if (s_检验库存 != "")
					{
						throw new Frame.throw_Exception(s_检验库存, Frame.enum_业务.普通业务);
					}

					//恢复序列号
					if (oPiaoOut.销售方式 != Frame.XiaoShou.BillType.连锁店销售.ToString() && oPiaoOut.销售方式 != "材料出库")
					{
						int int_仓库ID = oZhangOut.仓库ID;
						if (oZhangOut.退入仓库ID > 0)
						{
							oZhangOut.仓库ID = oZhangOut.退入仓库ID;
						}
						// Restoring uses return mode when the sale mode is VIP store sale and sale
						// mode otherwise.
						s_检验库存 = Parameters.ShangPin.序列号.Save_ZhangOut_序列号(oZhangOut,
							oPiaoOut.销售方式 == Frame.XiaoShou.BillType.VIP店销售.ToString() ? "退货" : "销售");
						if (s_检验库存.Trim() != "")
						{
							throw new System.Exception(s_检验库存);
						}
						oZhangOut.仓库ID = int_仓库ID;
					}

					// Each reversed row is logged with the ticket number and date.
					SaveLog_ZhangOut(oZhangOut, "销售反审核 票号:" + oPiaoOut.票号 + " 日期:" + oPiaoOut.日期.ToString(Frame.CommFun.str_format_年月日));
				}
				#endregion

				//二.更新客户积分
				o_Customer oCustomer = biz_Customer.Query_oByID(oPiaoOut.顾客ID.ToString());
				if (oCustomer == null)
				{
					throw new System.Exception("没有找到销售票的顾客,顾客ID:" + oPiaoOut.顾客ID.ToString());
				}
				if (oCustomer.是否默认顾客 != 1)
				{
					decimal deci_积分折现金额 = new decimal(0);
					// A 积分折现 note means a cash-out record exists: its remark, with the words 积分折现
					// and 元 removed, is parsed as the cash-out amount, the record is deleted and
					// the consumed points are put back.
					if (oPiaoOut.付款说明.Contains("积分折现"))
					{
						o_JiFen_DuiXian oJiFen_DuiXian = biz_JiFen_DuiXian.Query_oByCond(
							" where 销售票ID = " + oPiaoOut.销售票ID.ToString());
						if (oJiFen_DuiXian == null)
						{
							throw new System.Exception("没有找到积分兑现记录.");
						}
						oJiFen_DuiXian.备注 = oJiFen_DuiXian.备注.Replace("积分折现", "");
						oJiFen_DuiXian.备注 = oJiFen_DuiXian.备注.Replace("元", "");
						deci_积分折现金额 = Frame.DataType.strToDecimal(oJiFen_DuiXian.备注);
						if (false == biz_JiFen_DuiXian.Delete(oJiFen_DuiXian.兑现记录ID.ToString()))
						{
							throw new System.Exception("删除积分兑现记录时出错.");
						}
						if (false == new db_Customer().Update_顾客("积分=积分-" + (oJiFen_DuiXian.消耗积分 * -1).ToString(), oPiaoOut.顾客ID.ToString()))
						{
							throw new System.Exception("恢复顾客积分时出错.");
						}
					}
					// Spending is reversed with the amount counted at audit, multiplied by -1.
					// Example: sales 100, discount 10, cash-out 20 gives -70; the points stored on
					// the ticket as 本次积分 are negated the same way.
					decimal deci_累计消费金额 = (oPiaoOut.销售金额 - oPiaoOut.优惠额 - deci_积分折现金额) * -1;
					if (false == new db_Customer().Updata_顾客积分_累计消费金额_累计积分((oPiaoOut.本次积分 * -1).ToString(),
						oPiaoOut.顾客ID.ToString(), deci_累计消费金额.ToString()))
					{
						throw new System.Exception("更新积分时出过且没恢复积分");
					}
				}

				//如果不成功,抛出异常
				string s_付款 = Kill_顾客_销售付款(oPiaoOut.销售票ID.ToString(), oPiaoOut.顾客ID.ToString(), oPiaoOut.欠款额);
				if (s_付款 != "")
				{
					throw new System.Exception(s_付款);
				}

				//反审过后的一些共同的改变
				oPiaoOut.收款额 = new decimal(0);
				oPiaoOut.收银 = new decimal(0);
				oPiaoOut.欠款额 = new decimal(0);
				oPiaoOut.优惠额 = new decimal(0);
				oPiaoOut.付款方式 = "";
				// 清空付款说明
				oPiaoOut.付款说明 = "";
				oPiaoOut.收款员 = "";

				if (false == biz_Piao_Out.Modify(oPiaoOut))
				{
					throw new Frame.NoSendMessageException("修改销售票时出错.");
				}

				Frame.Database.base_db.dbFunction.Commit();

				return "";
			}
			catch (System.Exception Error)
			{
				Frame.Database.base_db.dbFunction.RollBack(Error);
				return Error.Message;
			}
		}

		/// <summary>
		/// 反审核 顾客的销售票时，红冲销售票的收款记录
		/// </summary>
		/// <param name="str_票ID"></param>
		/// <param name="str_顾客ID"></param>
		/// <param name="deci_欠款额"></param>
		/// <returns></returns>
		private static string Kill_顾客_销售付款(Object str_票ID, Object str_顾客ID, decimal deci_欠款额)
		{
			// For each record linked to the ticket: a 销售收款 record paid with 预收 returns that amount
			// to the customer's prepayment, then is marked voided with time and operator and its
			// finance record reversed. A 预收款 record refuses the reversal with a message. A nonzero
			// debt is then taken off the receivable.
			os_YingSF_rec os_YingSF_rec = biz_YingSF_rec.Query_应收付记录("关联票ID = " + (string)str_票ID);
			if (os_YingSF_rec != null)
			{
				foreach (o_YingSF_rec oYingSF_rec in os_YingSF_rec.objs)
				{
					if (oYingSF_rec.来源 == "销售收款")
					{
						// 使用预收款付款的,退回预收款
						if (oYingSF_rec.付款方式 == "预收")
						{
							if (false == biz_Customer.Update_顾客("预收款=预收款+" + oYingSF_rec.金额.ToString(), oYingSF_rec.单位ID.ToString()))
							{
								return "更新顾客信息时出错.";
							}
						}
						oYingSF_rec.已红冲 = 1;
						oYingSF_rec.作废时间 = System.DateTime.Now;
						oYingSF_rec.作废人员 = Frame.global_Set.sNowOperatorName;
						if (false == biz_YingSF_rec.Modify(oYingSF_rec, ""))
						{
							return "修改收款记录(设为已红冲)时出错.";
						}
						string s = Biz_Finance.Kill_FinanceRecord(oYingSF_rec.付款记录ID, oYingSF_rec.金额);
						if (s.Trim() != "")
						{
							// This failure throws instead of returning a message; both paths reach
							// the caller's catch and roll back.
							throw new System.Exception(s);
						}
					}
					else if (oYingSF_rec.来源 == "预收款")
					{
						return "销售票已经产生了预收款记录,不能反审.";
					}
				}
			}
			if (deci_欠款额 != 0)
			{
				if (false == biz_Customer.Update_顾客("应收额=应收额-" + deci_欠款额.ToString(), (string)str_顾客ID))
				{
					return "更新顾客信息时出错.";
				}
			}
			return "";
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="oZhangOut"></param>
		/// <param name="bl_数量成本取反">表示进销存加减帐时数量、成本取反</param>
		/// <returns></returns>
		private static string ZhangOut_增减库存(Object oZhangOut, bool bl_数量成本取反)
		{
			// A positive return warehouse targets that warehouse and allows a new stock row;
			// otherwise the row's own warehouse is used and creating a stock row is forbidden. The
			// flag name suggests a sign flip, but it only picks the warehouse and this permission.
			bool is数量符号取反;
			if (((o_Zhang_Out)oZhangOut).退入仓库ID > 0)
			{//如果退入仓库ID大于零,增加该仓库的库存
				is数量符号取反 = true;
			}
			else
			{//否则就是减去仓库ID中的库存
				is数量符号取反 = false;
			}
			o_NowLib oNowLib = new o_NowLib();
			int int_仓库ID = is数量符号取反 == true ? ((o_Zhang_Out)oZhangOut).退入仓库ID : ((o_Zhang_Out)oZhangOut).仓库ID;
			oNowLib.仓库ID = int_仓库ID;
			oNowLib.商品ID = ((o_Zhang_Out)oZhangOut).商品ID;
			oNowLib.进价 = ((o_Zhang_Out)oZhangOut).进价;
			oNowLib.批号 = ((o_Zhang_Out)oZhangOut).批号;
			oNowLib.供应商ID = ((o_Zhang_Out)oZhangOut).帐供应商ID;
			// Example: auditing a sale of 5 with no return warehouse passes -5 for the row's
			// warehouse; reversing it passes +5. Negative stock is governed by the global setting.
			oNowLib.数量 = ((o_Zhang_Out)oZhangOut).数量 * (bl_数量成本取反 ? -1 : 1);
			oNowLib.副数量 = ((o_Zhang_Out)oZhangOut).副数量 * (bl_数量成本取反 ? -1 : 1);

			string strM = Parameters.KuCun.库存管理.SaveNowLib(oNowLib,
				is数量符号取反 ? Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存 : Parameters.KuCun.库存管理.Enum是否允许新增库存.禁止新增库存,
				Frame.global_Set.Allow产生负库存);
			if (strM.Trim() != "")
			{
				return strM;
			}
			if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.永久成本.ToString())
			{
				// 永久成本,成本金额根据 成本核算表 实现更新成本金额
				string s = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(((o_Zhang_Out)oZhangOut).商品ID.ToString(),
					((o_Zhang_Out)oZhangOut).成本金额 * (bl_数量成本取反 ? -1 : 1));
				if (s.Trim() != "")
				{
					return s;
				}
			}
			return "";
		}

		/// <summary>
		/// 创建或更新历史价
		/// </summary>
		/// <param name="str_商品ID"></param>
		/// <param name="str_顾客ID"></param>
		/// <param name="Dt_时间"></param>
		/// <param name="deci_卖价"></param>
		/// <returns></returns>
		private static string Update_商品历史价(int str_商品ID, int str_顾客ID,
			DateTime Dt_时间, decimal deci_卖价)
		{
			// Keeps one price per product and customer pair. A zero price is ignored, a missing
			// pair is created, and an existing one changes only when the new time is strictly
			// later. Example: stored 10:00, new 09:00 leaves it unchanged.
			string strCond = "商品ID = " + str_商品ID.ToString() + " AND 顾客ID = " + str_顾客ID.ToString();
			if (deci_卖价 == 0) return "";
			//检验
			o_HistoryPrice oHistoryPrice = biz_HistoryPrice.Query_oByCond(strCond);
			if (oHistoryPrice == null)// 新的记录
			{
				oHistoryPrice = new o_HistoryPrice();
				oHistoryPrice.顾客ID = str_顾客ID;
				oHistoryPrice.商品ID = str_商品ID;
				oHistoryPrice.购买价格 = deci_卖价;
				oHistoryPrice.购买时间 = Dt_时间;
				if (false == biz_HistoryPrice.Add(oHistoryPrice))
				{
					return "保存历史价不成功,商品ID" + str_商品ID + "(新增).";
				}
			}
			else
			{
				//只有时间大于原购买时间的时候才改变记录的售价
				if (Dt_时间 <= oHistoryPrice.购买时间)
				{
					return "";
				}
				oHistoryPrice.购买价格 = deci_卖价;
				oHistoryPrice.购买时间 = Dt_时间;
				if (false == biz_HistoryPrice.Modify(oHistoryPrice))
				{
					return "保存历史价不成功,商品ID" + str_商品ID + "(修改).";
				}
			}
			return "";
		}

		/// <summary>
		/// 更新顾客积分 审核操作积分增加,反审核操作积分减少
		/// </summary>
		/// <param name="oPiaoOut"></param>
		/// <param name="oCustomer"></param>
		/// <param name="is_反审核操作"></param>
		/// <param name="deci_积分折现金额"></param>
		/// <returns></returns>
		private static string Update_顾客积分_累计消费金额_累计积分(Object oPiaoOut, Object oCustomer, bool is_反审核操作, decimal deci_积分折现金额)
		{
			decimal dec_实收比例;
			// Received ratio = (sales − discount − cash-out) / sales, or 0 when sales are 0.
			// Example: 100, 10 and 20 give 0.7, and the spending amount below is 70.
			if (((o_Piao_Out)oPiaoOut).销售金额 == 0)
			{
				dec_实收比例 = new decimal(0);
			}
			else
			{
				dec_实收比例 = (((o_Piao_Out)oPiaoOut).销售金额 - ((o_Piao_Out)oPiaoOut).优惠额 - deci_积分折现金额) / ((o_Piao_Out)oPiaoOut).销售金额;
			}

			decimal JifenRecived = return_积分(oPiaoOut, oCustomer, deci_积分折现金额, dec_实收比例);
			decimal actionMoney = ((o_Piao_Out)oPiaoOut).销售金额 - ((o_Piao_Out)oPiaoOut).优惠额 - deci_积分折现金额;

			// Both values are negated for a reverse operation; the audit passes false, so they
			// stay positive.
			JifenRecived = JifenRecived * (is_反审核操作 ? -1 : 1);
			actionMoney = actionMoney * (is_反审核操作 ? -1 : 1);

			// With custom points enabled, non-formal members earn no points, but their spending is
			// still added.
			if (Frame.global_Set.is_启用顾客积分自定义 == true && ((o_Customer)oCustomer).是否正式会员 == 0)
			{
				// 非正式会员不记录积分
				JifenRecived = new decimal(0);
			}

			// When both values are zero, nothing is written.
			if (JifenRecived == 0 && actionMoney == 0)
			{
				return "";
			}

			if (new db_Customer().Updata_顾客积分_累计消费金额_累计积分(JifenRecived.ToString(), ((o_Piao_Out)oPiaoOut).顾客ID.ToString(),
				actionMoney.ToString()) == false)
			{
				return "更新积分时出过且没恢复积分";
			}

			// Earned points are stored on the ticket as 本次积分, the value the reverse audit later
			// negates.
			if (JifenRecived != 0)
			{
				((o_Piao_Out)oPiaoOut).本次积分 = JifenRecived;
				if (false == biz_Piao_Out.Modify((o_Piao_Out)oPiaoOut, ""))
				{
					throw new System.Exception("保存销售票的本次积分时出错.");
				}
			}
			return "";
		}

		private static decimal return_积分(Object oPiaoOut, Object oCustomer, decimal deci_积分折现金额, decimal dec_实收比例)
		{
			// Points are the ticket's fixed product points plus points from the eligible total;
			// both queries get the received ratio and the special-price points setting.
			decimal FixedPoints = new db_Piao_Out().get_商品固定积分_销售票(((o_Piao_Out)oPiaoOut).销售票ID.ToString(), Frame.global_Set.Allow特价商品积分, dec_实收比例);
			decimal actionMoney = new db_Piao_Out().get_销售票总金额(((o_Piao_Out)oPiaoOut).销售票ID.ToString(), Frame.global_Set.Allow特价商品积分, true, dec_实收比例);
			decimal JifenCash = JiFen_ComputeJiFenJinE(actionMoney);
			return FixedPoints + JifenCash;
		}

		private static decimal JiFen_ComputeJiFenJinE(decimal dFuKuanJinE)
		{
			decimal JiFen_QiSuanBiLi;
			int JiFen_ZaoShensWeiSu;
			string xiaoShuBuFen;

			// JiFen_JinE is the amount per point; zero yields no points and avoids dividing by
			// zero.
			if (Frame.global_Set.JiFen_JinE == 0) return new decimal(0);

			JiFen_QiSuanBiLi = dFuKuanJinE / (decimal)Frame.global_Set.JiFen_JinE;
			JiFen_ZaoShensWeiSu = Frame.global_Set.JiFen_XiaoShu;//得到保留多少位小数
			// The quotient is truncated, not rounded, to JiFen_XiaoShu decimal places. Example:
			// 125 / 8 = 15.625 with 1 place: the dot is at index 2, 2+1+1 = 4 < 6, so the text
			// becomes 15.6.
			xiaoShuBuFen = JiFen_QiSuanBiLi.ToString("0.###########");
			int int_小数点 = xiaoShuBuFen.IndexOf(".");
			if (int_小数点 >= 0 && int_小数点 + JiFen_ZaoShensWeiSu + 1 < xiaoShuBuFen.Length)
			{
				xiaoShuBuFen = xiaoShuBuFen.Substring(0, int_小数点 + JiFen_ZaoShensWeiSu + 1);
			}
			return Frame.DataType.decimal_from_obj(xiaoShuBuFen);
		}

		/// <summary>
		/// 检验销售退货的商品是否超出有效退货时间
		/// </summary>
		/// <param name="oPiaoOut"></param>
		public static System.Data.DataTable Check_超期销售退货(o_Piao_Out oPiaoOut)
		{
			// The result has one status column: a single empty row when the query gives no data,
			// otherwise one row per product with a problem, so an empty table means every product
			// passed.
			System.Data.DataTable dt = new System.Data.DataTable();
			dt.Columns.Add("检验状态", typeof(System.String));

			System.Data.DataSet ds = new db_Zhang_Out().Query_销售商品数量(oPiaoOut.销售票ID.ToString());
			if (ds == null || ds.Tables[0] == null)
			{
				System.Data.DataRow newRow = dt.NewRow();
				newRow["检验状态"] = "";
				dt.Rows.Add(newRow);
				return dt;
			}

			foreach (System.Data.DataRow curr in ds.Tables[0].Rows)
			{
				// Each product's return quantity is checked against what this customer bought
				// recently.
				decimal 实数量 = Frame.DataType.decimal_from_obj(curr["退货数量"]);
				string s_检验状态 = Check_超期销售退货(oPiaoOut, 实数量, curr["商品ID"].ToString());
				if (s_检验状态 != "")
				{
					System.Data.DataRow newRow = dt.NewRow();
					newRow["检验状态"] = s_检验状态;
					dt.Rows.Add(newRow);
				}
			}
			return dt;
		}

		/// <summary>
		/// 销售退货时判断该退货对应的商品是否已超出有效退货时间
		/// </summary>
		/// <param name="oPiaoOut"></param>
		/// <param name="deci_总数量"></param>
		/// <returns></returns>
		private static string Check_超期销售退货(Object oPiaoOut, decimal deci_总数量, Object str_商品ID)
		{
			// Sums quantities of this product sold to the same customer with ticket time from
			// today minus the configured day count up to today, both as date strings.
			string ge_sql = "SELECT SUM(orm_销售帐.数量) FROM orm_销售帐 LEFT JOIN orm_销售票 ON orm_销售票.销售票ID = orm_销售帐.销售票ID WHERE orm_销售票.时间 >= '" +
				System.DateTime.Now.AddDays(-Frame.global_Set.i销售几天后不能退货).ToString(Frame.CommFun.str_format_年月日) +
				"' AND orm_销售票.时间 <= '" +
				System.DateTime.Now.ToString(Frame.CommFun.str_format_年月日) +
				"' AND orm_销售帐.商品ID = " +
				(string)str_商品ID +
				" AND orm_销售票.顾客ID = " +
				((o_Piao_Out)oPiaoOut).顾客ID.ToString();
			string str_return = "";
			decimal dec_销售数量 = new db_Piao_Out().Select_销售帐明细(ge_sql);

			// No positive sales in the window refuses the return outright.
			if (dec_销售数量 <= 0)
			{
				o_Goods oGoods = biz_Goods.Query_oByID((string)str_商品ID);
				str_return = str_return + " " + oGoods.品名 + "在" + Frame.global_Set.i销售几天后不能退货.ToString() + "天内没有销售记录,不能退货.";
				return str_return;
			}
			// Return quantities come in negative, so they are negated for the comparison. Example:
			// sold 5, return -7 gives 5 < 7, so the return is too large.
			if (dec_销售数量 < -deci_总数量)
			{
				o_Goods oGoods = biz_Goods.Query_oByID((string)str_商品ID);
				str_return = str_return + " " + oGoods.品名 + "的退货数量超出了可退货的数量.";
			}
			return str_return;
		}

		/// <summary>
		/// 记录销售帐的操作日志
		/// </summary>
		/// <param name="oZhangOut"></param>
		/// <param name="strMsg"></param>
		public static void SaveLog_ZhangOut(o_Zhang_Out oZhangOut, string strMsg)
		{
			// A null row is ignored; otherwise the row's key fields are written as comma-separated
			// text, with the operation appended when given.
			if (oZhangOut == null)
			{
				return;
			}
			string strLog = "销售帐ID:" + oZhangOut.销售帐ID.ToString() +
				",销售票ID:" + oZhangOut.销售票ID.ToString() +
				",商品ID:" + oZhangOut.商品ID.ToString() +
				",数量:" + oZhangOut.数量.ToString() +
				",仓库ID:" + oZhangOut.仓库ID.ToString() +
				",批号:" + oZhangOut.批号 +
				",进价:" + oZhangOut.进价.ToString() +
				",卖价:" + oZhangOut.卖价.ToString() +
				",帐供应商ID:" + oZhangOut.帐供应商ID.ToString() +
				",时间:" + oZhangOut.时间.ToString(Frame.CommFun.str_format_年月日时分秒);
			if (strMsg != "")
			{
				strLog = strLog + ",操作:" + strMsg;
			}
			Frame.SaveLog.Write_Sql(strLog + " ");
		}

		/// <summary>
		/// 创建全部是真正的退货的票
		/// </summary>
		/// <param name="oPiaoOut"></param>
		/// <returns></returns>
		public static string CreateAllPiaoOut_销售退货(o_Piao_Out oPiaoOut,
			o_Piao_Out oPiaoOutN)
		{
			// In one transaction: inserts the new ticket, marks it busy for the return function,
			// and copies the original ticket's ledger rows onto it with the current timestamp and
			// factor -1. The outbound version differs only in busy function and factor 1.
			Frame.Database.base_db.dbFunction.BeginTransaction();
			try
			{
				if (oPiaoOut == null)
				{
					throw new System.Exception("没有找到要退货的销售票.");
				}

				int int_销售票ID = 0;
				//插入
				if (false == biz_Piao_Out.Add(oPiaoOutN, ref int_销售票ID))
				{
					throw new System.Exception("增加新的销售退货票时出错.");
				}
				// The generated ID is written onto the passed object, which keeps it even if a
				// later step rolls back.
				oPiaoOutN.销售票ID = int_销售票ID;

				// A false result from the busy-state call aborts and rolls back the new ticket.
				bool bl = Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售退货, oPiaoOutN.销售票ID);
				if (!bl)
				{
					throw new System.Exception("忙状态出错，产生了多张新的票.");
				}

				//为了插入这一票而插入的帐目
				if (false == new db_Zhang_Out().Copy_Add_帐明细(int_销售票ID.ToString(), oPiaoOut.销售票ID.ToString(),
					DateTime.Now.ToString(Frame.CommFun.str_format_年月日时分秒), -1))
				{
					throw new System.Exception("插入帐目时出错。");
				}

				Frame.Database.base_db.dbFunction.Commit();

				return "";
			}
			catch (System.Exception Error)
			{
				Frame.Database.base_db.dbFunction.RollBack(Error);
				return Error.Message;
			}
		}

		/// <summary>
		/// 创建全部是真正的出貨的票
		/// </summary>
		/// <param name="oPiaoOut"></param>
		/// <returns></returns>
		public static string CreateAllPiaoOut_销售出库(o_Piao_Out oPiaoOut,
			o_Piao_Out oPiaoOutN)
		{
			Frame.Database.base_db.dbFunction.BeginTransaction();
			try
			{
				if (oPiaoOut == null)
				{
					throw new System.Exception("没有找到要出貨的销售票.");
				}

				int int_销售票ID = 0;
				//插入
				if (false == biz_Piao_Out.Add(oPiaoOutN, ref int_销售票ID))
				{
					throw new System.Exception("增加新的销售出貨票时出错.");
				}
				oPiaoOutN.销售票ID = int_销售票ID;

				// Uses the outbound busy function, otherwise the same flow as the return version.
				bool bl = Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售出库, oPiaoOutN.销售票ID);
				if (!bl)
				{
					throw new System.Exception("忙状态出错，产生了多张新的票.");
				}

				//为了插入这一票而插入的帐目
				if (false == new db_Zhang_Out().Copy_Add_帐明细(int_销售票ID.ToString(), oPiaoOut.销售票ID.ToString(),
					DateTime.Now.ToString(Frame.CommFun.str_format_年月日时分秒), 1))
				{
					throw new System.Exception("插入帐目时出错。");
				}

				Frame.Database.base_db.dbFunction.Commit();

				return "";
			}
			catch (System.Exception Error)
			{
				Frame.Database.base_db.dbFunction.RollBack(Error);
				return Error.Message;
			}
		}
	}
}
