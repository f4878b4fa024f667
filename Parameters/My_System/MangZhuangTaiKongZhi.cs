/*
 * Records which machine has a bill or a payment session open, in one busy-state row per machine
 * and function that holds the open ID. An open ID of 0 means released. The tests look for rows
 * with the same function and ID owned by any other machine number. Callers open with SetBusy_票 or
 * Set_Busy_收付款, check TestBusy first to avoid clashing with another machine, and release with ID 0
 * when done.
 */
using System;

namespace Parameters.My_System
{
    /// <summary>
    /// 票据和收付款的忙状态控制:一张票在一台机器上打开时,别的机器不能同时修改
    /// </summary>
    public static class 忙状态控制
    {
        /// <summary>
        /// 本机打开了这张票
        /// </summary>
        public static bool SetBusy_票(BusyState_功能 busyState_功能, int PiaoID)
        {
            return biz_BusyState.SetBusy_票(busyState_功能, PiaoID);
        }

        /// <summary>
        /// 本机关闭了这类票
        /// </summary>
        public static bool ReleaseBusy_票(BusyState_功能 busyState_功能)
        {
            // Releasing writes 0 as the open ID instead of removing the row, so other machines
            // testing a real bill ID no longer find this machine's row.
            return biz_BusyState.SetBusy_票(busyState_功能, 0);
        }

        /// <summary>
        /// 这张票是否已被别的机器打开;int_本机号 返回占用它的机器号
        /// </summary>
        public static bool TestBusy_票(BusyState_功能 busyState_功能, int PiaoID, ref int int_本机号)
        {
            os_BusyState os = biz_BusyState.Query_osByCond("功能='" + busyState_功能.ToString() + "' and 打开票ID=" + PiaoID
                + " and 本机号<>" + Frame.global_Set.ComputerNum);
            // An ID of 0 means nothing is open, so it never counts as busy, even if released rows
            // from other machines match it.
            if (os == null || PiaoID == 0)
            {
                return false;
            }
            // Reports the first other machine found holding the bill.
            int_本机号 = os.objs[0].本机号;
            return true;
        }

        /// <summary>
        /// 这张票是否已被别的机器打开
        /// </summary>
        public static bool TestBusy_票(BusyState_功能 busyState_功能, int PiaoID)
        {
            int int_本机号 = 0;
            return TestBusy_票(busyState_功能, PiaoID, ref int_本机号);
        }

        /// <summary>
        /// 这个顾客或供应商的收付款是否正被别的机器处理
        /// </summary>
        public static bool TestBusy_收付款(BusyState_收付款 busyState_收付款, int ID)
        {
            os_BusyState os = biz_BusyState.Query_osByCond("功能='" + busyState_收付款.ToString() + "' and 打开票ID=" + ID
                + " and 本机号<>" + Frame.global_Set.ComputerNum);
            return os != null && ID != 0;
        }

        /// <summary>
        /// 本机开始处理这个顾客或供应商的收付款
        /// </summary>
        public static bool Set_Busy_收付款(BusyState_收付款 busyState_收付款, int ID)
        {
            // Looks up this machine's row for the function by machine number and function name.
            // The first use creates the row; later calls only change the open ID.
            o_BusyState obj1 = biz_BusyState.Query_oByID(Frame.global_Set.ComputerNum.ToString(), busyState_收付款.ToString());
            if (obj1 == null)
            {
                obj1 = new o_BusyState();
                obj1.本机号 = Frame.global_Set.ComputerNum;
                obj1.功能 = busyState_收付款.ToString();
                obj1.打开票ID = ID;
                return biz_BusyState.Add(obj1);
            }
            obj1.打开票ID = ID;
            return biz_BusyState.Modify(obj1);
        }

        /// <summary>
        /// 本机结束收付款
        /// </summary>
        public static bool CancelBusy_收付款(BusyState_收付款 busyState_收付款)
        {
            return Set_Busy_收付款(busyState_收付款, 0);
        }
    }
}
