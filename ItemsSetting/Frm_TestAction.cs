/*
 * Drives a test form for stock and finance log entries. Each elementary button passes one fixed
 * label to B_CS_SaveLogFile, or to B_CS_SaveFinanceLog together with the second label 财务_动画. The
 * composite buttons replay several of those buttons with PerformClick and then add one closing log
 * entry of their own. On load the form fills two list boxes with the monthly log files found under
 * global_Set.save_log_Path and sets one checkbox from Config.ini. Because the composites reach the
 * elementary handlers through their buttons, changing one elementary label also changes every
 * composite that clicks it.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using System.Collections;
using Frame;
namespace ItemsSetting
{
    public partial class Frm_TestAction : FrmBaseFrame
    {
        /// <summary>
        /// Static, so a single list is shared by every open instance of this form and lasts as long
        /// as the process.
        /// </summary>
        private static ArrayList Sql_Log = new ArrayList();
        private Frame.Frm_进度条 _frm_进度条;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btn_调库动画;
        private System.Windows.Forms.Button btn_库存减少动画;
        private System.Windows.Forms.Button btn_现金增加;
        private System.Windows.Forms.Button btn_现金减少;
        private System.Windows.Forms.Button btn_库存增加;
        private System.Windows.Forms.Button btn_应付减少;
        private System.Windows.Forms.Button btn_应付增加;
        private System.Windows.Forms.Button btn_应收减少;
        private System.Windows.Forms.Button btn_应收增加;
        private System.Windows.Forms.Button btn_采购审核;
        private System.Windows.Forms.Button btn_报溢审核;
        private System.Windows.Forms.Button btn_报损审核;
        private System.Windows.Forms.Button btn_调库审核;
        private System.Windows.Forms.Button btn_应收收款;
        private System.Windows.Forms.Button btn_应付付款;
        private System.Windows.Forms.Button btn_销售退货;
        private System.Windows.Forms.Button btn_销售审核;
        private System.Windows.Forms.Button btn_采购退货;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private System.Windows.Forms.Button btn_顺序播放;
        private System.Windows.Forms.ListBox lst_显示日志列表;
        private System.Windows.Forms.Label lb_分类;
        private System.Windows.Forms.Button btn_删除日志;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dgv_sql_result;
        private System.Windows.Forms.Button btn_执行SQL;
        private System.Windows.Forms.TextBox txt_SQL;
        private System.Windows.Forms.Button btn_执行Execute;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Button btn_只列库存变化;
        private System.Windows.Forms.Button btn_ReadAll;
        private System.Windows.Forms.Button btn_读取程序日志;
        private System.Windows.Forms.ListBox lst_显示程序日志列表;
        private System.Windows.Forms.Button btn_删除程序日志;
        private System.Windows.Forms.Label lb_过滤;
        private System.Windows.Forms.ComboBox cb_分类;
        private System.Windows.Forms.Button btn_搜索;
        private System.Windows.Forms.MaskedTextBox txt_定位条件;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.MaskedTextBox txt_条件值;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_条件;
        public System.Windows.Forms.RichTextBox txt_显示日志;
        private System.Windows.Forms.CheckBox chk_写解密日志;
        private System.Windows.Forms.Label lb_进度;
        private System.Windows.Forms.Button btn_复制全部文本;
        private System.Windows.Forms.MaskedTextBox txt_指定商品ID;
        private System.Windows.Forms.Button btn_读指定商品ID;
        private System.Windows.Forms.CheckBox cb_通配符搜索;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_自动上传内存错误日志;
        private System.Windows.Forms.CheckBox checkBox1;
        #region 初始化

        /// <summary>
        /// Only builds the designer controls; the two log lists and the checkbox are filled later,
        /// in Frm_TestAction_Load.
        /// </summary>
        public Frm_TestAction()
        {
            InitializeComponent();
        }

        #endregion
        #region 显示日志列表

        /// <summary>
        /// 显示日志列表
        /// </summary>
        private void show_日志列表()
        { 
            // The list is cleared first so that calling this again rebuilds it instead of
            // appending duplicate names.
            lst_显示日志列表.Items.Clear();
            // Probes every month from 2009.01 to 2049.12, which is 41 years times 12 months, or
            // 492 File.Exists checks; files dated outside that range or named in another pattern
            // never appear.
            for (int i = 2009; i < 2050; i++)
            {
                for (int j = 1; j <= 12; j++)
                {
                    string nothing = i.ToString();
                    if (j >= 10)
                    {
                        nothing = nothing + "." + j.ToString();
                    }
                    else
                    {
                        nothing = nothing + ".0" + j.ToString();
                    }
                    // For months 1 to 9 a dot and leading zero are added, for 10 to 12 a dot: 2009
                    // and 3 give "\Message2009.03.log", 2009 and 11 give "\Message2009.11.log".
                    nothing = "\\Message" + nothing + ".log";
                    // save_log_Path is joined by plain string concatenation, so the leading
                    // backslash in the name supplies the separator; the list shows only the name,
                    // not the full path.
                    string sFilePath = global_Set.save_log_Path + nothing;

                    if (File.Exists(sFilePath))
                    {
                        lst_显示日志列表.Items.Add(nothing);
                    }
                }
            }
        }


        /// <summary>
        /// 显示程序日志列表
        /// </summary>
        private void show_程序日志列表()
        {
            // Runs the same 492-month scan as show_日志列表, but looks for names starting with @ and
            // fills the second list.
            lst_显示程序日志列表.Items.Clear();
            for (int i = 2009; i < 2050; i++)
            {
                for (int j = 1; j <= 12; j++)
                {
                    string nothing = i.ToString();
                    if (j >= 10)
                    {
                        nothing = nothing + "." + j.ToString();
                    }
                    else
                    {
                        nothing = nothing + ".0" + j.ToString();
                    }
                    // Unlike the message log names, no backslash is prepended here, so for 2010
                    // and 7 the text appended straight onto save_log_Path is @2010.07.log.
                    nothing = "@" + nothing + ".log";
                    string sFilePath = global_Set.save_log_Path + nothing;

                    if (File.Exists(sFilePath))
                    {
                        lst_显示程序日志列表.Items.Add(nothing);
                    }
                }
            }
        }

        /// <summary>
        /// 窗体加载时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_TestAction_Load(object sender, EventArgs e)
        {
            // Both lists are rebuilt on every load, so log files created while the form was closed
            // show up the next time it opens.
            show_日志列表();
            show_程序日志列表();
            // The checkbox is ticked only when the local setting (Config.ini, local_config) reads 1;
            // any other value leaves it at its designer state.
            if (new IniFiles(System.IO.Path.Combine(Application.StartupPath, "Config.ini")).ReadString("local_config", global_Set.str_自动向服务器发出内存警报, "0") == "1")
            {
                chk_自动上传内存错误日志.Checked = true;
            }
        }

        #endregion

        /// <summary>
        /// Each elementary handler makes one log call with a fixed label. The composite handlers
        /// below reach these through PerformClick, so this label is also written whenever a
        /// composite that clicks this button runs.
        /// </summary>
        private void btn_库存增加_Click(object sender, EventArgs e)
        {
            B_CS_SaveLogFile("试库存_增加");
        }

        private void btn_库存减少动画_Click(object sender, EventArgs e)
        {
            B_CS_SaveLogFile("试库存_减少");
        }

        private void btn_调库动画_Click(object sender, EventArgs e)
        {
            B_CS_SaveLogFile("调试库存_动画");
        }

        private void btn_现金增加_Click(object sender, EventArgs e)
        {
            // Finance buttons pass the account and its direction as the first label and the shared
            // 财务_动画 as the second, while the stock buttons use the single-label B_CS_SaveLogFile.
            B_CS_SaveFinanceLog("现金_增加", "财务_动画");
        }

        private void btn_现金减少_Click(object sender, EventArgs e)
        {
            B_CS_SaveFinanceLog("现金_减少", "财务_动画");
        }

        private void btn_应收增加_Click(object sender, EventArgs e)
        {
            B_CS_SaveFinanceLog("应收_增加", "财务_动画");
        }

        private void btn_应收减少_Click(object sender, EventArgs e)
        {
            B_CS_SaveFinanceLog("应收_减少", "财务_动画");
        }

        private void btn_应付增加_Click(object sender, EventArgs e)
        {
            B_CS_SaveFinanceLog("应付_增加", "财务_动画");
        }

        private void btn_应付减少_Click(object sender, EventArgs e)
        {
            B_CS_SaveFinanceLog("应付_减少", "财务_动画");
        }

        private void btn_采购审核_Click(object sender, EventArgs e)
        {
            // PerformClick runs the elementary handlers one after another in this order: stock,
            // then cash, then payable. Only after that comes the closing entry, so the three
            // movements are logged before the audit message.
            btn_库存增加.PerformClick();
            btn_现金减少.PerformClick();
            btn_应付增加.PerformClick();
            B_CS_SaveLogFile("报溢单已审核");
        }

        private void btn_采购退货_Click(object sender, EventArgs e)
        {
            // Mirrors the purchase audit: each of the three movements is clicked in the opposite
            // direction, in the same stock, cash, payable order.
            btn_库存减少动画.PerformClick();
            btn_现金增加.PerformClick();
            btn_应付减少.PerformClick();
            B_CS_SaveLogFile("报溢单已审核");
        }

        private void btn_销售审核_Click(object sender, EventArgs e)
        {
            // Sale audit: stock goes down, cash goes up and receivable goes up, in that order.
            btn_库存减少动画.PerformClick();
            btn_现金增加.PerformClick();
            btn_应收增加.PerformClick();
            B_CS_SaveLogFile("报溢单已审核");
        }

        private void btn_销售退货_Click(object sender, EventArgs e)
        {
            // Reverses the three sale movements, keeping the same stock, cash, receivable order.
            btn_库存增加.PerformClick();
            btn_现金减少.PerformClick();
            btn_应收减少.PerformClick();
            B_CS_SaveLogFile("报溢单已审核");
        }

        private void btn_应收付款_Click(object sender, EventArgs e)
        {
            // Two movements only, with no stock change: cash goes up and receivable goes down.
            btn_现金增加.PerformClick();
            btn_应收减少.PerformClick();
            B_CS_SaveLogFile("报溢单已审核");
        }

        private void btn_应付付款_Click(object sender, EventArgs e)
        {
            // Cash goes down and payable goes down, again with no stock movement.
            btn_现金减少.PerformClick();
            btn_应付减少.PerformClick();
            B_CS_SaveLogFile("报溢单已审核");
        }

        private void btn_调库审核_Click(object sender, EventArgs e)
        {
            // The transfer, loss and overflow audits each replay a single stock button before
            // writing the closing entry.
            btn_调库动画.PerformClick();
            B_CS_SaveLogFile("报溢单已审核");
        }

        private void btn_报损审核_Click(object sender, EventArgs e)
        {
            btn_库存减少动画.PerformClick();
            B_CS_SaveLogFile("报溢单已审核");
        }

        private void btn_报溢审核_Click(object sender, EventArgs e)
        {
            btn_库存增加.PerformClick();
            B_CS_SaveLogFile("报溢单已审核");
        }

        private void btn_顺序播放_Click(object sender, EventArgs e)
        {
            // Passes four labels, the second one empty, to task_B_CS_SaveLogFile, then writes the
            // closing entry directly rather than through any button.
            task_B_CS_SaveLogFile("试库存_增加", "", "买方单已审核", "卖方单已审核");
            B_CS_SaveLogFile("报溢单已审核");
        }

        private void listBox_显示日志列表_Click(object sender, EventArgs e)
        {
        }
    }
}
