/*
 * Lets the user edit a serial-number list, one per line. Load turns the stored comma string into
 * lines. OK parses the text through Get序列号s. Duplicates or an over-long result keep the dialog
 * open with a message; otherwise the result is wrapped in commas and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;

namespace Common
{
    /// <summary>
    /// 输入序列号：一行一个，返回形如",a,b,"的序列号串(与 FrmD_SelectSerial 相同)
    /// </summary>
    public class FrmD_InputSerial : FrmBaseDialog
    {
        /// <summary>
        /// 传入已有的序列号，确定后返回输入的序列号
        /// </summary>
        public string _str_序列号s = "";

        private TextBox txt_序列号;

        public FrmD_InputSerial()
        {
            InitializeComponent();
        }

        /// <summary>
        /// btn_Ok has DialogResult None, so pressing it does not close the dialog; btn_Ok_Click
        /// sets OK only after validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_序列号 = new TextBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_序列号
            // 
            this.txt_序列号.AcceptsReturn = true;
            this.txt_序列号.Dock = DockStyle.Fill;
            this.txt_序列号.Multiline = true;
            this.txt_序列号.Name = "txt_序列号";
            this.txt_序列号.ScrollBars = ScrollBars.Vertical;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_序列号);
            // 
            // FrmD_InputSerial
            // 
            this.ClientSize = new System.Drawing.Size(360, 420);
            this.Name = "FrmD_InputSerial";
            this.Load += new EventHandler(this.FrmD_InputSerial_Load);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmD_InputSerial_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = "输入序列号(一行一个)";
            // ",A1,B2," trims to "A1,B2" and shows A1 and B2 on two lines; null or empty shows
            // nothing.
            this.txt_序列号.Text = string.Join(Environment.NewLine, (_str_序列号s ?? "").Trim(',').Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Collects each duplicate prefixed with a comma, for example ",A1,A1" when A1 appears
            // three times.
            string str_重复 = "";
            string str_结果 = Get序列号s(this.txt_序列号.Text, ref str_重复);
            if (str_重复 != "")
            {
                DialogResult = DialogResult.None;
                MessageBox.Show("以下序列号重复，请检查：" + str_重复);
                return;
            }
            // 与 FrmD_SelectSerial 相同的长度限制
            int int_最大长度 = (global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "2") ? 250 : 4000;
            if (str_结果.Length > int_最大长度)
            {
                DialogResult = DialogResult.None;
                MessageBox.Show("输入的序列号过多，请分批输入！");
                return;
            }
            // Empty input gives an empty join, so this stores ",,".
            _str_序列号s = "," + str_结果 + ",";
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 把多行文字变成逗号分隔的序列号(去空行、去首尾空格)，重复的放入 str_重复
        /// </summary>
        public static string Get序列号s(string str_文字, ref string str_重复)
        {
            List<string> list = new List<string>();
            // Lines and commas both separate entries: "a\r\n a ,b" yields a, a, b, returns "a,b"
            // and appends ",a" to str_重复.
            foreach (string str_行 in str_文字.Split(new char[] { '\r', '\n', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string str_序列号 = str_行.Trim();
                if (str_序列号 == "")
                {
                    continue;
                }
                // The comparison is exact and case-sensitive; the first occurrence is kept, and
                // the input order is preserved.
                if (list.Contains(str_序列号))
                {
                    str_重复 += "," + str_序列号;
                    continue;
                }
                list.Add(str_序列号);
            }
            return string.Join(",", list.ToArray());
        }
    }
}
