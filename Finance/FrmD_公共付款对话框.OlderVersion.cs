/*
 * A dialog for picking a payment account, plus two static helpers. The constructor builds the
 * controls and applies the skin and theme. Pressing OK closes the dialog with DialogResult.OK only
 * when comboX1 has text. One helper fills a combo box from a fund-account query. The other records
 * a payment by writing three tables in sequence on the caller's connection and transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Parameters;
using System.Data.SqlClient;

namespace Finance
{
    /// <summary>
    /// 扩展付款对话框
    /// 可选择现金账户
    /// </summary>
    public partial class FrmD_公共付款对话框 : FrmBaseDialog
    {
        public FrmD_公共付款对话框()
        {
            InitializeComponent();
            ApplySkin();
            SetTheme(ThemeColor.PulseByTelvoZa.ToString());
        }
        /// <summary>
        /// Binds combo8 to the first table of the query result, with one column as the value and
        /// another as the displayed text. It always returns true.
        /// </summary>
        public static bool l_bool_供应商函数_修改(ComboBoxEx combo8)
        {
            db_Finance_ZiChan zichan = new db_Finance_ZiChan();
            DataSet ds = (DataSet) zichan.SelectByCond_公共付款对话框("", false);
            combo8.DataSource = ds.Tables[0];
            combo8.ValueMember = "资金账户名称";
            combo8.DisplayMember = "现金账户名称";
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // When the account text is empty, the form stays open and shows an error message
            // instead of setting a result.
            if (this.comboX1.Text == "")
            {
                VFMessage.ShowMessageBox("提示", "请选择付款账号！", VFMessageButtons.OK, VFMessageIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Every write uses the caller's conn and ts, so the caller commits or rolls back all three
        /// together. The method returns true unless a call throws.
        /// </summary>
        public static bool l_bool_应付帐款函数(SqlConnection conn, SqlTransaction ts, string num, DateTimeInput dateTimeInput, Entity_公共单据付款方式 Pay04, Entity_付款单[] entity_付款单, TextBox txt, decimal fee, o_Supplier supplier)
        {
            Entity_公共单据付款方式[] bills = new[] { Pay04 };
            Frame.db_公共单据付款方式Base 付款方式表 = new Frame.db_公共单据付款方式Base();
            付款方式表.Insert(conn, ts, bills);

            // If 应付额 is 500 and fee is 200, the opening value is 500, the closing value is 300 and
            // the status is 未核销. Only a fee exactly equal to 应付额 gives 已核销.
            Entity_应付帐款流水 entity_流水 = new Entity_应付帐款流水()
            {
                业务单号 = txt.Text,//业务单号
                单据编号 = num,//单据编号
                 流水期初值 = supplier.应付额,//流水期初值
                  流水期末值 = supplier.应付额-fee,//流水期末值
                  付款状态 = (Decimal)fee == supplier.应付额 ? "已核销" : "未核销",//付款状态
                    付款日期 = dateTimeInput.Value, //付款日期
                    结算性质 = "付款",//结算性质
                    付款方式 = Pay04.付款方式,//付款方式
                    付款账号 = Pay04.付款账户,//付款账号
                    付款金额 = fee,//付款金额
                    供应商名称 = txt.Text, //供应商名称
                     供应商期初应付金额 = supplier.应付额,//供应商期初应付金额
                     供应商期末应付金额 = supplier.应付额-fee,//供应商期末应付金额
                     制单人 = BasicInformation.UserName,//制单人
                    制单日期 = BasicInformation.ServiceDateTime//制单日期
            };


            Entity_应付帐款流水[] entity_流水s =new[]{entity_流水};

            Frame.db_应付帐款Base 应付帐款表 = new Frame.db_应付帐款Base();
            应付帐款表.Update(conn, ts, entity_流水s);

            Entity_付款单[] pays = entity_付款单;
            Frame.db_付款单Base 付款单表 = new Frame.db_付款单Base();
            // The caller's payment-slip array is inserted as given.
            付款单表.Insert(conn, ts, pays);

            return true;
        }
    }
}
