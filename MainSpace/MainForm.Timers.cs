/*
 * Handles the main form's timer ticks, keyboard shortcuts and the IInterAction callbacks that
 * other windows call. The registration timer reads the system type from the ini file and then runs
 * checks chosen by global_Set.reg_type. Whenever a check fails, it clears _is_提示退出 and closes the
 * form. ShowAction colours one of four module buttons with click_color, sets _play and restarts
 * tim_Action; the next tim_Action tick stops that timer, colours all four buttons and clears
 * _play. Both goods-window members create one FrmD_SelectGoodsX on first use and reuse it
 * afterwards.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Threading;
using ItemsSetting;

using Frame;
using System.Diagnostics;

namespace MainSpace
{
    public partial class MainForm : Office2007Form, IInterAction
    {
        /// <summary>
        /// Runs the registration checks on every tick. Any failed check shows the same message,
        /// clears _is_提示退出 and closes the form before returning.
        /// </summary>
        private void tim_TestDog_Tick(object sender, EventArgs e)
        {

            // The loop body runs at most once. A non-empty "Type" value under section 主系统设置 leaves
            // the loop. An empty value reports the missing setting and ends the tick, so the
            // registration checks do not run until the value is set.
            string _type = "";
            while (_type == "")
            {
                _type = myIni.ReadIni("主系统设置", "Type");
                if (_type != "")
                    break;
                Frame.global_Set.PublicSystemReport("主系统设置", "未设置", this);
                return;
            }

            // Only the values 专业版 and 普通版 lead to checks; any other reg_type ends the tick with no
            // further work.
            if (Frame.global_Set.reg_type == "专业版")
            {
                // The DotNetBar check must pass before any of the FrmReg checks run.
                if (!ClsModSoft.VerifyHotnet("DotNetBar", "YOUR_LICENSE_KEY", 36, true, false))
                {
                    {
                        ClsMsg.ShowInfomationBox("操作异常");
                        _is_提示退出 = false;
                        this.Close();
                        return;
                    }
                }
                else
                {
                    // Repeats the FrmReg check ten times, 30 ms apart, which blocks the UI thread
                    // for about 300 ms. A round fails if Test_Reg_ok returns false or
                    // IndexNumber_Month returns 2 or more; for example, a value of 1 passes and a
                    // value of 2 closes the form.
                    for (int i = 0; i < 10; i++)
                    {
                        bool _ok = Test_Reg_ok(FrmReg);
                        int _江苏 = IndexNumber_Month(FrmReg);
                        if (!_ok || _江苏 >= 2)
                        {
                            {
                                ClsMsg.ShowInfomationBox("操作异常");
                                _is_提示退出 = false;
                                this.Close();
                                return;
                            }
                        }
                        System.Threading.Thread.Sleep(30);
                    }
                    // Reached only after all ten rounds pass; a failure returns before this line,
                    // so tim_加密锁 keeps running in that case.
                    FrmReg.tim_加密锁.Stop();

                }

            }
            else if (Frame.global_Set.reg_type == "普通版")
            {
                // Fails if the serial number check returns false or if Test_add_reg_ok for
                // "Frm_UseReg" returns zero or a negative number.
                if (!Frm_VIPServices.Test_SerialNumber_ok() || Common.Frm_Reg_UseInfo.Test_add_reg_ok("Frm_UseReg") <= 0)
                {
                    {
                        ClsMsg.ShowInfomationBox("操作异常");
                        _is_提示退出 = false;
                        this.Close();
                        return;
                    }
                }
                else
                {
                    // After a 100 ms pause, the same two checks repeat three times, 20 ms apart.
                    // Each round also requires Change_print_server_display to return true, so a
                    // passing tick blocks the UI thread for about 160 ms.
                    System.Threading.Thread.Sleep(100);
                    for (int i = 0; i < 3; i++)
                    {
                        if (!Frm_VIPServices.Test_SerialNumber_ok() || Common.Frm_Reg_UseInfo.Test_add_reg_ok("Frm_UseReg") <= 0)
                        {
                            {
                                ClsMsg.ShowInfomationBox("操作异常");
                                _is_提示退出 = false;
                                this.Close();
                                return;
                            }
                        }
                        if (!Frm_VIPServices.Change_print_server_display())
                        {
                            {
                                ClsMsg.ShowInfomationBox("操作异常");
                                _is_提示退出 = false;
                                this.Close();
                                return;
                            }
                        }
                        System.Threading.Thread.Sleep(20);
                    }
                }
            }


        }
        /// <summary>
        /// With _play set, the first tick stops the timer, sets all four module buttons to
        /// click_color and clears _play. With _play false, the tick does nothing.
        /// </summary>
        private void tim_Action_Tick(object sender, EventArgs e)
        {
            if (_play)
            {
                tim_Action.Stop();
                btn_应付.BackColor = Frame.global_Set.click_color;
                btn_应收.BackColor = Frame.global_Set.click_color;
                btn_资金.BackColor = Frame.global_Set.click_color;
                btn_库存.BackColor = Frame.global_Set.click_color;
                _play = false;
            }



        }
        /// <summary>
        /// Every shortcut requires Control, as checked by ClsModKey.ControlIsPress. X, F2, F4, F5
        /// and F6 are exclusive branches, while H and F8 are tested separately afterwards.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.X && ClsModKey.ControlIsPress(e))
            {
                open指定窗口("Frm_指定功能窗口");
            }
            else if (e.KeyCode == Keys.F2 && ClsModKey.ControlIsPress(e))
            {
                // Each Ctrl+F2 press opens a new Frm_屏幕锁定 window, and no reference to it is kept.
                Frm_屏幕锁定 FrmScreenLock = new Frm_屏幕锁定();
                FrmScreenLock.Show();

            }
            else if (e.KeyCode == Keys.F4 && ClsModKey.ControlIsPress(e))
            {
                open指定窗口("Frm_NorvalorGoods");
            }
            else if (e.KeyCode == Keys.F5 && ClsModKey.ControlIsPress(e))
            {
                open指定窗口("Frm_NorvalorGoods_web");
            }
            else if (e.KeyCode == Keys.F6 && ClsModKey.ControlIsPress(e))
            {
                open指定窗口("Frm_ModAcDebtProcess");
            }

            if (e.KeyCode == Keys.H && ClsModKey.ControlIsPress(e))
            {
                // Toggles global_Set.int_SQL执行标记 between 1 and 2. Any value other than 1,
                // including 0, becomes 1 and shows the opened message.
                if (Frame.global_Set.int_SQL执行标记 == 1)
                {
                    Frame.global_Set.int_SQL执行标记 = 2;
                    MessageBox.Show("日志显示工具已隐藏。");
                }
                else
                {
                    Frame.global_Set.int_SQL执行标记 = 1;
                    MessageBox.Show("日志显示工具已打开。");
                }
            }
            if (e.KeyCode == Keys.F8 && ClsModKey.ControlIsPress(e))
            {
                if (ClsModKey.ControlIsPress(e))
                {
                    open指定窗口("Frm_TestAction");
                }
            }
        }
        #region IInterAction 成员
        /// <summary>
        /// 能够外部窗体显示的动作
        /// </summary>
        /// <param name="ActionType"></param>
        void IInterAction.ShowAction(String ActionType)
        {
            //销售成功;
            //采购成功;
            //资金添加;
            //库存添加;
            //销售返回
            switch (ActionType)
            {
                // Each known action colours its button, sets _play and calls Stop then Start on
                // tim_Action, so the interval is timed from this call. 销售 actions use btn_应收, 采购
                // actions use btn_应付, 资金 actions use btn_资金, and 库存 actions plus 报损报溢 use btn_库存.
                // Unknown strings change nothing.
                case "销售成功":
                    btn_应收.BackColor = Frame.global_Set.click_color;
                    _play = true;
                    tim_Action.Stop();
                    btn_应收.BackColor = Frame.global_Set.click_color;
                    tim_Action.Start();

                    break;
                case "采购成功":
                    btn_应付.BackColor = Frame.global_Set.click_color;
                    _play = true;
                    tim_Action.Stop();
                    btn_应付.BackColor = Frame.global_Set.click_color;
                    tim_Action.Start();
                    break;
                case "资金添加":
                    btn_资金.BackColor = Frame.global_Set.click_color;
                    _play = true;
                    tim_Action.Stop();
                    btn_资金.BackColor = Frame.global_Set.click_color;
                    tim_Action.Start();
                    break;
                case "库存添加":
                    btn_库存.BackColor = Frame.global_Set.click_color;
                    _play = true;
                    tim_Action.Stop();
                    btn_库存.BackColor = Frame.global_Set.click_color;
                    tim_Action.Start();
                    break;
                case "销售返回":
                    btn_应收.BackColor = Frame.global_Set.click_color;
                    _play = true;
                    tim_Action.Stop();
                    btn_应收.BackColor = Frame.global_Set.click_color;
                    tim_Action.Start();

                    break;
                case "采购返回":
                    btn_应付.BackColor = Frame.global_Set.click_color;
                    _play = true;
                    tim_Action.Stop();
                    btn_应付.BackColor = Frame.global_Set.click_color;
                    tim_Action.Start();
                    break;
                case "资金支出":
                    btn_资金.BackColor = Frame.global_Set.click_color;
                    _play = true;
                    tim_Action.Stop();
                    btn_资金.BackColor = Frame.global_Set.click_color;
                    tim_Action.Start();
                    break;
                case "库存出库":
                    btn_库存.BackColor = Frame.global_Set.click_color;
                    _play = true;
                    tim_Action.Stop();
                    btn_库存.BackColor = Frame.global_Set.click_color;
                    tim_Action.Start();
                    break;
                case "报损报溢"://expense_报溢报损 
                    btn_库存.BackColor = Frame.global_Set.click_color;
                    _play = true;
                    tim_Action.Stop();
                    btn_库存.BackColor = Frame.global_Set.click_color;
                    tim_Action.Start();
                    break;
                default:
                    break;
            }
            return;
        }
        /// <summary>
        /// 返回添加商品信息窗口
        /// </summary>
        /// <returns></returns>
        object IInterAction.GetWindows_SelectGoods()
        {
            // Creates the goods window once and returns the same instance on later calls, so state
            // set on it persists between requests. Refresh runs on every request before the window
            // is returned.
            if (_frmD_SelectGoodsX == null)
            {
                _frmD_SelectGoodsX = new Common.FrmD_SelectGoodsX();
            }
            _frmD_SelectGoodsX.Refresh();
            return _frmD_SelectGoodsX;
        }
        void IInterAction.RefreshTree_SelectGoods()
        {
            // Creates the same shared instance as GetWindows_SelectGoods when needed, so the goods
            // tree can be refreshed even if that window was never requested.
            if (_frmD_SelectGoodsX == null)
            {

                _frmD_SelectGoodsX = new Common.FrmD_SelectGoodsX();
            }
            _frmD_SelectGoodsX._Refresh_商品树();

        }
        #endregion

        private void labelItem_公司_Click(object sender, EventArgs e)
        {
            // When do_跳转到baizhu营销联系方式 opens its own page, it replaces the default page below.
            if (do_跳转到baizhu营销联系方式())
            {
                return;
            }
            string _Path = "http://www.norvalor.example/leavingmsg.htm";
            // If starting the path directly throws, the path is passed to iexplore.exe instead; an
            // exception from that second call is not caught.
            try
            {
                Process.Start(_Path);
            }
            catch
            {
                Process.Start("iexplore.exe", _Path);
            }
        }
        /// <summary>
        /// 营销联系方式跳转
        /// </summary>
        /// <returns></returns>
        public static bool do_跳转到baizhu营销联系方式()
        {
            while (true)
            {
                // Returns false without opening anything unless sSoftSource contains one of the
                // two decrypted constants. The loop never repeats, because its body always breaks
                // or returns.
                if (!Frame.global_Set.sSoftSource.Contains(Decrypt_Constants.csString62) && !Frame.global_Set.sSoftSource.Contains(Decrypt_Constants.csString63))
                {
                    break;
                }
                // Launches the path with the same direct-then-fallback approach as
                // labelItem_公司_Click, and returns true even when the fallback launch is used.
                string _Path = Decrypt_Constants.csString64;
                try
                {
                    Process.Start(_Path);
                }
                catch
                {
                    Process.Start("iexplore.exe", _Path);
                }
                return true;
            }
            return false;

        }


    }
}
