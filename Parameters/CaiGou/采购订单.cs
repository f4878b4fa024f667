/*
 * Static helpers for order tickets: deleting an inbound order ticket with its item rows, creating
 * an inbound ticket with its item rows, and checking an order's items for repeated goods. The
 * delete and create methods run all their database calls inside one transaction on
 * base_db.dbFunction. They return an empty string on success; on failure they roll back and return
 * the exception message. The two check methods only read and report.
 */
using System;
using Frame;
using Frame.Database;

namespace Parameters.CaiGou
{
    public static class 采购订单
    {
        public static string Delete_采购订单(string oPiaoInOrderID)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                // Each rule below throws, so the catch block rolls back and the caller gets the
                // message text.
                o_Piao_In_Order oPiaoInOrder = biz_Piao_In_Order.Query_oByID(oPiaoInOrderID);

                if (oPiaoInOrder == null)
                {
                    throw new Exception("对附属订单票 '" + oPiaoInOrderID + "' 的查询为空.");
                }
                if (oPiaoInOrder.状态 == "库存")
                {
                    throw new Exception("订单票 '" + oPiaoInOrder.票号 + "' 已经库存，要删除请先重置其库存状态.");
                }
                if (oPiaoInOrder.状态 == "删除")
                {
                    //检查对应的上级入库票
                    os_Piao_In oPiaoIn = biz_Piao_In.Query_osByCond("入库票ID=" + oPiaoInOrder.订单票ID);
                    if (oPiaoIn != null && oPiaoIn.objs.Length > 0)
                    {
                        throw new Exception("附属资源订单已经被删除.");
                    }
                }

                int 订单票ID;
                // TryParse leaves 0 when the text is not an integer, so the conditions below would
                // then use 订单票ID=0.
                int.TryParse(oPiaoInOrderID, out 订单票ID);

                //删除子项
                db_Zhang_In_Order db = new db_Zhang_In_Order();
                // Item rows are deleted before the ticket itself; both happen in the same
                // transaction, so a failure in either keeps both.
                if (db.DeleteByCond("where 订单票ID=" + 订单票ID) == false)
                {
                    throw new Exception("订单票 '" + oPiaoInOrder.票号 + "' 下的张子项订单资源删除失败.");
                }

                //删除订单票
                if (biz_Piao_In_Order.Delete(oPiaoInOrderID) == false)
                {
                    throw new Exception("订单票 '" + oPiaoInOrder.票号 + "' 删除失败.");
                }

                base_db.dbFunction.Commit();
                // An empty string means success; any other value is an error message.
                return "";
            }
            catch (Exception e)
            {
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }

        public static string New_采购入库单
            (
            o_Piao_In oPiaoInN,
            o_Zhang_In[] oZhangInArray
            )
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                int PiaoID = 0;
                // Add fills PiaoID with the new ticket's ID, which is then written back to
                // oPiaoInN for the caller and used by every item row below.
                if (biz_Piao_In.Add(oPiaoInN, ref PiaoID) == false)
                    throw new Exception("入库生成_票基本信息_Err.");

                oPiaoInN.入库票ID = PiaoID;

                //占用
                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.采购入库, PiaoID) == false)
                {
                    throw new Exception("采购入库 占用操作失败.");
                }

                int i = 1;
                foreach (o_Zhang_In oTemp in oZhangInArray)
                {
                    oTemp.入库票ID = PiaoID;
                    // 序号 follows array order starting at 1, e.g. three items get 1, 2 and 3.
                    oTemp.序号 = i++;

                    if (biz_Zhang_In.Add(oTemp) == false)
                        throw new Exception("入库生成_张基本信息_Err.");
                }

                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception e)
            {
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }

        /// <summary>
        /// 采购入库订单资源的单品唯一性确认
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable Check_采购订单单品唯一性(string str_订单票ID)
        {
            System.Data.DataTable dataTable = new System.Data.DataTable();
            dataTable.Columns.Add("库存商品ID", typeof(string));
            dataTable.Columns.Add("状态", typeof(string));

            int 订单票ID;
            int.TryParse(str_订单票ID, out 订单票ID);

            os_Zhang_In_Order oZhangInOrders = biz_Zhang_In_Order.Query_osByCond("订单票ID=" + 订单票ID);
            // An order with no items yields a one-row table with an empty ID and a message in 状态.
            if (oZhangInOrders == null || oZhangInOrders.objs.Length < 1)
            {
                System.Data.DataRow drEmpty = dataTable.NewRow();

                drEmpty["库存商品ID"] = "";
                drEmpty["状态"] = "优惠表，没有内容！";

                dataTable.Rows.Add(drEmpty);
                return dataTable;
            }

            System.Data.DataSet ds = new db_Zhang_In_Order().Select_重复商品(Frame.DataType.int_from_obj(str_订单票ID));
            //库存商品id		序列号		商品数量
            if (ds != null)
            {
                // Each row returned by Select_重复商品 becomes one row flagged 有问题.
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    System.Data.DataRow drTemp = dataTable.NewRow();

                    // ID and serial number are joined with no separator, e.g. "12" and "A7" give
                    // "12A7".
                    drTemp["库存商品ID"] = dr["库存商品ID"].ToString() + dr["序列号"];
                    drTemp["状态"] = "有问题";

                    dataTable.Rows.Add(drTemp);

                }

            }

            // With no repeated goods the table has its two columns and no rows.
            return dataTable;
        }

        /// <summary>
        /// 销售订单资源的单品唯一性确认
        /// </summary>
        /// <returns></returns>
        public static string Check_销售订单单品唯一性(string str_订单票ID)
        {
            int 订单票ID;
            int.TryParse(str_订单票ID, out 订单票ID);

            os_Zhang_Out_Order oZhangOutOrders = biz_Zhang_Out_Order.Query_osByCond("订单票ID=" + 订单票ID);
            if (oZhangOutOrders == null || oZhangOutOrders.objs.Length < 1)
                return "优惠表，没有内容！";

            // Compares every pair once and stops at the first match, naming the later item, e.g.
            // IDs 5, 8, 5 match at i=0, j=2.
            for (int i = 0; i < oZhangOutOrders.objs.Length; i++)
            {
                for (int j = i + 1; j < oZhangOutOrders.objs.Length; j++)
                {
                    if (oZhangOutOrders.objs[i].商品ID == oZhangOutOrders.objs[j].商品ID)
                    {
                        return "请检查商品编号为" + oZhangOutOrders.objs[j].商品ID.ToString() + "的属性内容重复度！<br /><br />";
                    }

                }
            }

            // An empty string means no 商品ID appears twice.
            return "";
        }
    }
}
