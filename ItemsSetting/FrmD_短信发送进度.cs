/*
 * Sends text messages to a list of phone numbers in timed batches, showing progress and listing
 * the numbers that failed. Callers fill the public phone and content lists and the flag before the
 * form loads, because Load sizes the progress bar from the phone count. Start runs a timer, and
 * each tick sends up to 2000 numbers. When the flag is set, each number gets its own message;
 * otherwise the whole batch gets the first content entry. Failures from either send path are
 * stored and prepended to the text box, and closing asks for confirmation while numbers remain.
 */
using DevComponents.DotNetBar;
using Frame;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class FrmD_短信发送进度 : Frame.FrmBaseDialog
    {
        public List<string> _list_手机号;

        /// <summary>
        /// When the flag is true this needs an entry at every phone index; when it is false only
        /// index 0 is read.
        /// </summary>
        public List<string> _list_短信内容;

        public bool _is_标记了顾客名称;

        private SendMessage _sendMessage;

        /// <summary>
        /// Keyed by phone number, with the failure reason as the value.
        /// </summary>
        private Dictionary<string, string> _failedPhoneReport; //发送失败的手机号码

        /// <summary>
        /// Index of the first unsent number; it starts at 0 and grows by the batch size on each
        /// tick.
        /// </summary>
        private int _currentphoneIndex; //当前号码进度编号

        public FrmD_短信发送进度()
        {
            _list_手机号 = new List<string>();
            _list_短信内容 = new List<string>();
            _sendMessage = new SendMessage();
            _failedPhoneReport = new Dictionary<string, string>();
            InitializeComponent();
        }

        private void FrmD_短信发送进度_Load(object sender, EventArgs e)
        {
            // Read once at load, so numbers added to the list afterwards are not reflected in the
            // bar's maximum.
            pb_进度条.Maximum = _list_手机号.Count;
            lb_数值进度.Text = "0/" + _list_手机号.Count + "条短信";
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // An empty phone list reaches this branch on the first tick and is reported as
            // finished straight away.
            if (_currentphoneIndex >= _list_手机号.Count)
            {
                timer1.Stop();                                                        //发送完已集合的号码,停止发送
                lb_数值进度.Text = "短信发送完毕";
                btn_Ok.Enabled = true;
                btn_开始.Enabled = false;
                btn_暂停.Enabled = false;
                MessageBox.Show("短信发送完毕");
                return;
            }

            List<string> list_获取当前需要发送的号码 = new List<string>();
            //用作发送的号码集合

            for (int 集合_编号 = 0; 集合_编号 < 2000; 集合_编号++)
            {
                // For example, 4500 numbers are sent as batches of 2000, 2000 and 500, and a
                // fourth tick reports completion.
                if (_currentphoneIndex + 集合_编号 >= _list_手机号.Count) //判断是否超过发送队列,超过即跳出
                    break;

                list_获取当前需要发送的号码.Add(_list_手机号[_currentphoneIndex + 集合_编号]);
                if (_is_标记了顾客名称)
                {
                    send_短信(_list_手机号[_currentphoneIndex + 集合_编号], _list_短信内容[_currentphoneIndex + 集合_编号]);
                }
            }
            if (!_is_标记了顾客名称)
            {
                // A single call covers the whole batch.
                send_短信(list_获取当前需要发送的号码, _list_短信内容[0]);
            }
            // Progress advances by the batch size whatever the send results were, so the count
            // includes numbers that failed.
            _currentphoneIndex += list_获取当前需要发送的号码.Count;
            pb_进度条.Value = _currentphoneIndex;
            lb_数值进度.Text = "成功发送" + pb_进度条.Value.ToString() + "/" + _list_手机号.Count + "条短信";
        }

        private void btn_开始_Click(object sender, EventArgs e)
        {
            btn_Ok.Enabled = false;//发送中关闭确定按钮
            btn_开始.Enabled = false;
            timer1.Start();
        }

        private void btn_暂停_Click(object sender, EventArgs e)
        {
            btn_Ok.Enabled = true;
            btn_开始.Enabled = true;
            timer1.Stop();
        }

        /// <summary>
        /// 批量发送短信
        /// </summary>
        /// <param name="list_发送手机号">手机号集合</param>
        /// <param name="str_短信内容">短信内容</param>
        private void send_短信(List<string> list_发送手机号, string str_短信内容)
        {
            Dictionary<string, string> dic返回值 = _sendMessage.Send_批量短信(list_发送手机号, str_短信内容);
            if (dic返回值.Count != 0)
            {
                foreach (string t in dic返回值.Keys) //记录发送失败的手机号码
                {
                    // A number already recorded keeps its latest failure reason.
                    _failedPhoneReport[t] = dic返回值[t];
                    showErrorMessage(t, dic返回值[t]);
                }
            }
        }

        /// <summary>
        /// 单个发送短信
        /// </summary>
        /// <param name="str_手机号">手机方号码</param>
        /// <param name="str_短信内容">短信内容</param>
        private void send_短信(string str_手机号, string str_短信内容)
        {
            string returnsting = _sendMessage.Send_短信(str_手机号, str_短信内容);
            // Both an empty reply and "发送成功" count as success.
            if (returnsting != "" && returnsting != "发送成功")
            {
                try
                {
                    // Add throws if the number is already recorded, and the empty catch then skips
                    // showing that failure again.
                    _failedPhoneReport.Add(str_手机号, returnsting);
                    showErrorMessage(str_手机号, returnsting);

                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 显示sendmsg失败的字符串
        /// </summary>
        private void showErrorMessage(string str_手机号, string str_原因)
        {
            string str_结果 = str_手机号;
            if (str_原因 != "")
            {
                str_结果 = str_结果 + "(发送失败)-->原因:" + str_原因;
            }
            // The newest failure is put at the top.
            txt_失败手机号.Text = str_结果 + "\r\n" + txt_失败手机号.Text;
        }

        /// <summary>
        /// 退出时默认确认
        /// </summary>
        private void FrmD_短信发送进度_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Remembered so that a cancelled close resumes sending only if it was running before.
            bool timerWasRunning = timer1.Enabled;
            timer1.Stop();
            if (_currentphoneIndex < _list_手机号.Count)//未发送完毕,确认后关闭窗口
            {
                if (MessageBox.Show("确认关闭窗口吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                {
                    e.Cancel = true;
                    if (timerWasRunning)
                        timer1.Start();
                }
            }
            // This is set on every close attempt, including cancelled ones and closes before
            // sending has finished.
            DialogResult = DialogResult.OK;
        }
    }
}
