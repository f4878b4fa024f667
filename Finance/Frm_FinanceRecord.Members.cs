using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Parameters;

namespace Finance
{
    public partial class Frm_FinanceRecord
    {
        /// <summary>A picture of the form by name (picture\name.png beside the program); a blank one where there is none.</summary>
        private object GetValue(string str_名称)
        {
            string file = Path.Combine(Path.Combine(Application.StartupPath, "picture"), str_名称 + ".png");
            return File.Exists(file) ? Image.FromFile(file) : new Bitmap(16, 16);
        }

        /// <summary>The amount of an account total (o_Finance_ZiChan) that GetLastNumberCell gives.</summary>
        private decimal CashAmount(o_Finance_ZiChan o)
        {
            return o.金额;
        }

        /// <summary>Prints the record chosen in the grid shown (资产 or 经营) as an income/expense slip.</summary>
        private void Event_SetPrintResult(string str_类型)
        {
            string prefix = tabControl_查账.SelectedTab == tabItem_资产 ? "资产" : "经营";
            DataGridView dgv = prefix == "资产" ? (DataGridView)dgv_资产 : dgv_经营;
            Common.ToPrint.print_收入支出打印(Convert.ToString(dgv.CurrentRow.Cells[prefix + "记录编号"].Value));
        }
    }
}
