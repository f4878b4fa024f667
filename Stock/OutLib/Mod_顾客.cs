/*
 * Keeps the sales-out form's customer in step with its data layer, frm._o数据层, which holds the
 * customer and customer type as a pair. do_注册事件 stores the form and subscribes six handlers to its
 * events. It must run before do_选择新顾客, Set_默认业务员 or the balloon methods, because they use the
 * stored frm field. Through these handlers the form resets its fields, loads the slip's customer,
 * shows the customer label, blocks a save that has no customer, and locks the picker when the slip
 * is read-only. do_选择新顾客 swaps the customer through a chooser dialog, then reprices the grid and
 * refreshes the totals.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Common;

namespace Stock.OutLib
{
    public class Mod_顾客
    {
        /// <summary>
        /// Set only in do_注册事件; the methods that take no form parameter read it.
        /// </summary>
        Frm_OutLib_EditX frm;
        public void do_注册事件( Frm_OutLib_EditX frm_OutLib)
        {
            this.frm = frm_OutLib;
            //初始化一次:TAG FORM
            frm_OutLib.ev_初始化_一次就够 += do_初始化_一次就够;
            //恢复默认状态:TAG FORM
            frm_OutLib.ev_初始化_窗口恢复默认状态 += do_初始化_窗口恢复默认状态;
            //从数据层显示:TAG FORM
            frm_OutLib.ev_从数据层显示数据 += do_从数据层显示数据;
            //保存前检测界面有没有错误:TAG FORM
            frm_OutLib.ev_保存前检测界面错误 += do_保存前检测界面错误;
            //读取数据到数据层:TAG FORM
            frm_OutLib.ev_读数据到数据层 += do_读数据到数据层;
            //TAG FORM 进入只读状态
            frm_OutLib.ev_进入只读状态 += do_进入只读状态;
        }
        //=================
        //      初始化一次
        //=================
        public void do_初始化_一次就够(Frm_OutLib_EditX frm, string e)
        {

        }
        //================
        //    初始化 - 窗口恢复默认状态
        //================
        public void do_初始化_窗口恢复默认状态(Frm_OutLib_EditX frm, string piaoID)
        {
            frm.txt_顾客.Text = "";
            frm.txt_顾客IME.Text = "";
            if (piaoID == "新单")           
            {
                // If no default customer exists, the code logs it and uses an empty o_Customer, so
                // later handlers never find oCustomer null. The early return leaves the text box
                // blank and no salesperson is set.
                frm._o数据层.oCustomer = Parameters.biz_Customer.GetDefaultCustomer();
                if (frm._o数据层.oCustomer == null)
                {
                    Frame.SaveLog.Write_App("默认顾客不存在");
                    frm._o数据层.oCustomer = new o_Customer();
                    frm._o数据层.oCustomerType = null;
                    return;
                }
                // The type is cleared first, so a customer whose 顾客类型ID is 0 cannot keep the
                // previous customer's type.
                frm._o数据层.oCustomerType = null;
                if (frm._o数据层.oCustomer.顾客类型ID > 0 )
                {
                    frm._o数据层.oCustomerType = Common.ComRefresh_小资料仓库.Get_顾客类型(frm._o数据层.oCustomer.顾客类型ID);
                }

                //将显示 客户显示
                frm.txt_顾客.Text = frm._o数据层.oCustomer.顾客名称 + Get_顾客_折扣(frm._o数据层.oCustomer, frm._o数据层.oCustomerType);

                // Only slips where piaoID is "新单" get a salesperson here; other slips are left as
                // they are.
                Set_默认业务员(frm._o数据层.oCustomer);
            }
        }



        //===============
        //进入只读状态
        //==============
        public void do_进入只读状态(Frm_OutLib_EditX frm, string e)
        {
            // Only the chooser button and the search box are disabled; txt_顾客 keeps showing the
            // customer.
            frm.btn_顾客.Enabled = frm.txt_顾客IME.Enabled = false;
        }
        //===============
        //从数据层显示数据
        //==============
        public void do_从数据层显示数据(Frm_OutLib_EditX frm, string e)
        {
            // Expects oCustomer to be set already, either by do_读数据到数据层 or by the reset handler.
            frm.txt_顾客.Text = frm._o数据层.oCustomer.顾客名称 + Get_顾客_折扣(frm._o数据层.oCustomer, frm._o数据层.oCustomerType);
        }


        //=================
        //  保存前检测界面有没有错误
        //=================
        public void do_保存前检测界面错误(Frm_OutLib_EditX frm, string e)
        {
            // This handler rejects a save by throwing. For example, the empty substitute customer
            // with 顾客ID 0 stops the save with this message.
            if (frm._o数据层.oCustomer.顾客ID < 1)
                throw new Exception("客户不能为空");
        }

        //读取数据到数据层
        public void do_读数据到数据层(Frm_OutLib_EditX frm, int int_销售票ID, bool is_已审核)
        {
            // Example: 客户ID 15 is looked up by ID. If that lookup returns null, or 客户ID is 0 or
            // less, the default customer is used. If that is missing too, an empty o_Customer is
            // used.
            int 客户ID = frm._o数据层.oPiao.顾客ID;
            //1 指定客户
            if (客户ID > 0)
                frm._o数据层.oCustomer = Parameters.biz_Customer.Query_oByID(客户ID.ToString());
            //2 默认客户
            if (客户ID <= 0 || frm._o数据层.oCustomer == null)
            {
                o_Customer oDefault = Parameters.biz_Customer.GetDefaultCustomer();
                frm._o数据层.oCustomer = oDefault ?? new o_Customer();
            }

            frm._o数据层.oCustomerType = null ;
            if (frm._o数据层.oCustomer.顾客类型ID > 0)
            {
                //加载顾客类型
                frm._o数据层.oCustomerType = Common.ComRefresh_小资料仓库.Get_顾客类型(frm._o数据层.oCustomer.顾客类型ID);
            }
   
        }

        /// <summary>
        /// 选择新顾客
        /// </summary>
        public void do_选择新顾客()
        {
            // Records whether a customer was already set before this change. Both the confirmation
            // and the salesperson logic below use it.
            bool is_Ok = false;

            Common.FrmD_ChooseCustomer frm_choose = new Common.FrmD_ChooseCustomer();
            // The chooser opens already filtered by whatever the user typed in the search box.
            frm_choose.sPIM = this.frm.txt_顾客IME.Text;
            //显示窗口
            if (frm_choose.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (frm_choose.oCustomer == null)
            {
                return;
            }
            //已有顾客的情况下 更换的新顾客
            if (this.frm._o数据层.oCustomer != null)
            {
                is_Ok = true;
            }
            // Confirmation is asked only when a customer is being replaced and the grid holds more
            // than one row.
            if (this.frm.dgv_Main.Rows.Count > 1 && is_Ok)
            {
                // Cancel returns before the new customer is applied, so the slip keeps the old
                // customer, its salesperson and its prices.
                if (DialogResult.Cancel == MessageBox.Show("顾客选定后，业务员无法自动选定，确定要更换顾客吗？", "更换顾客提醒！", System.Windows.Forms.MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
                {
                    this.frm.cb_业务员.Focus();
                    return;
                }
            }
            // The type is cleared and reloaded, as in the other handlers, so the new customer
            // never keeps the old customer's type.
            this.frm._o数据层.oCustomer = frm_choose.oCustomer;
            this.frm._o数据层.oCustomerType = null;
            if (frm._o数据层.oCustomer.顾客类型ID > 0)
            {
                this.frm._o数据层.oCustomerType = Common.ComRefresh_小资料仓库.Get_顾客类型(frm._o数据层.oCustomer.顾客类型ID);
            }
            this.frm.txt_顾客.Text = frm._o数据层.oCustomer.顾客名称 + Get_顾客_折扣(frm._o数据层.oCustomer, frm._o数据层.oCustomerType);
            this.frm.txt_顾客IME.Text = frm._o数据层.oCustomer.拼音码;
            if (frm._o数据层.oCustomer.默认业务员ID > 0)
            {
                this.frm.cb_业务员.SelectedValue = frm._o数据层.oCustomer.默认业务员ID;
            }
            this.frm.cb_业务员.Visible = true;
            // Repricing must come before do_刷新合计, so the totals add up the new customer's prices.
            ReCompute_Dgv_Main();
            this.frm.do_刷新合计();
            this.frm.cb_业务员.Focus();
            // Example: replacing an existing customer with one whose 默认业务员ID is 0 returns here.
            // The salesperson already in the combo stays, instead of switching to the machine
            // default or being cleared. A first-time selection goes on to Set_默认业务员.
            if (is_Ok && frm._o数据层.oCustomer != null && 0 == frm._o数据层.oCustomer.默认业务员ID)
                return;
            Set_默认业务员(frm._o数据层.oCustomer);
        }
        /// <summary>
        /// //设置默认业务员
        /// </summary>
        public void Set_默认业务员(Parameters.o_Customer customer)
        {
            // Order of choice: the customer's own salesperson, then the machine-wide default,
            // otherwise the combo text is cleared. For example, customer 0 with machine default 3
            // selects 3.
            if (customer != null && customer.默认业务员ID > 0)
            {
                this.frm.cb_业务员.SelectedValue = customer.默认业务员ID;
            }
            else if (Frame.global_Set.int_本机默认业务员ID != 0)
            {
                this.frm.cb_业务员.SelectedValue = Frame.global_Set.int_本机默认业务员ID;
            }
            else
            {
                this.frm.cb_业务员.Text = "";
            }
        }

        /// <summary>
        /// 重算非赠品行的价格
        /// </summary>
        private bool ReCompute_Dgv_Main()
        {
            // Skips the new row, rows with no 单价 or one below 1, rows without a Row_Data tag, and
            // gift rows. Each remaining row is re-edited on 售价 through mod_销售明细, so the new
            // customer's pricing applies.
            for (int i = 0; i < frm.dgv_Main.RowCount; i++)
            {
                if (frm.dgv_Main.Rows[i].IsNewRow)
                    continue;
                object value = frm.dgv_Main.Rows[i].Cells["单价"].Value;
                if (value == null)
                    continue;
                if (Frame.DataType.strToInt(value.ToString()) < 1)
                    continue;
                Row_Data oRow = (Row_Data)this.frm.dgv_Main.Rows[i].Tag;
                if (oRow == null)
                    continue;

                if (oRow.o系统标记.赠品标记 == 1)
                {
                    continue;
                }
                frm.mod_销售明细.Edit_一行商品(i, "售价", "");
            }
            return true ;
        }


        /// <summary>
        /// 获取顾客折扣说明
        /// </summary>
        /// <returns>Return说明字符串</returns>
        private string Get_顾客_折扣(Parameters.o_Customer oCustomer, o_CustomerType oCustomerType)
        {
            // A customer with ID below 1 gets no suffix, so only the name is shown.
            if (oCustomer.顾客ID < 1)
            {
                return "";
            }
            //售价方案
            if (Frame.global_Set.is_售价方案 == "是")
            {
                return "[售价]" + oCustomer.选定价格;
            }
            //折扣
            if (oCustomerType == null)
            {
                return "[无类型]";
            }
            // The discount is stored as a fraction. For example, 0.9 becomes 90, and F0 gives
            // "[90折]".
            decimal f = ((oCustomerType.折扣) * 100);
            return String.Format("[{0}折]", f.ToString("F0"));
        }


        //显示 顾客信息
        public void ShowBalloon_顾客信息_()
        {
            // With no customer set, nothing is shown. Otherwise the balloon is attached to txt_顾客.
            if (frm._o数据层.oCustomer == null)
            {
                return ;
            }
            frm.balloonTip_顾客.SetBalloonCaption(frm.txt_顾客, "顾客信息：");
            frm.balloonTip_顾客.SetBalloonText(frm.txt_顾客, this.GetCustomerInfo());
            frm.balloonTip_顾客.ShowBalloon(frm.txt_顾客);
        }
        /// <summary>
        /// 获取 顾客信息
        /// </summary>
        /// <returns></returns>
        private string GetCustomerInfo()
        {
            // Builds CRLF-separated lines. A missing type shows as "无", 预收款 uses two decimals,
            // 开户日期 uses yyyy-MM-dd, and the other numbers use their default formatting.
            string 备注 = "";
            if (frm._o数据层.oCustomer == null)
                return 备注;
            备注 = 备注 + "名称：" + frm._o数据层.oCustomer.顾客名称 + "\r\n";
            if (frm._o数据层.oCustomerType != null)
                备注 = 备注 + "类型：" + frm._o数据层.oCustomerType.类型名称 + "\r\n";
            else
                备注 = 备注 + "类型：无\r\n";
            备注 = 备注 + "积分：" + frm._o数据层.oCustomer.积分.ToString() + "\r\n";
            备注 = 备注 + "欠款：" + frm._o数据层.oCustomer.应收额.ToString() + "\r\n";
            备注 = 备注 + "预收款：" + frm._o数据层.oCustomer.预收款.ToString("F2") + "\r\n";
            备注 = 备注 + "所属区域：" + frm._o数据层.oCustomer.所属区域 + "\r\n";
            备注 = 备注 + "开户日期：" + frm._o数据层.oCustomer.开户日期.ToString("yyyy-MM-dd") + "\r\n";
            备注 = 备注 + "联系电话：" + frm._o数据层.oCustomer.联系电话 + "\r\n";
            备注 = 备注 + "地址：" + frm._o数据层.oCustomer.顾客地址 + "\r\n";
            备注 = 备注 + "证件号码：" + frm._o数据层.oCustomer.证件号码 + "\r\n";
            备注 = 备注 + "备注：" + frm._o数据层.oCustomer.顾客备注 + "\r\n";

            return 备注;
        }
    }
}
