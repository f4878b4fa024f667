/*
 * Lets the user choose which product fields are used for matching, storing the choice as a
 * comma-separated string through CommonX's registry helpers. On load, each candidate field becomes
 * a grid row, ticked when its name occurs in the saved string. On OK, ticked names are joined and
 * saved. The dialog stays open if nothing is ticked or saving fails. Set is使用批号 before the form
 * loads.
 */
using System;
using System.Windows.Forms;
using Frame;
using RightManage;
using Parameters;
using Stock.Properties;
using System.Collections.Generic; 

namespace Stock
{
    public partial class FrmD_选择商品匹配方式 : FrmBaseDialog
    {
        public bool is使用批号;

        public FrmD_选择商品匹配方式()
        {
            InitializeComponent();

            is使用批号 = true;
        }

        private void FrmD_选择商品匹配方式_Load(object sender, EventArgs e)
        {
            string 匹配方式 = CommonX.LoadReg("商品匹配", "匹配方式", "匹配方式", "");

            System.Collections.Generic.List<string> l匹配字段 = new System.Collections.Generic.List<string>(); 
            l匹配字段.Add("商品编码");
            l匹配字段.Add("商品名称");
            l匹配字段.Add("规格型号"); 
            l匹配字段.Add("单位");
            l匹配字段.Add("生产日期"); 
            l匹配字段.Add("有效期");
            l匹配字段.Add("生产厂家"); 

            if (is使用批号) l匹配字段.Add("批号");
 
            dgv_main.AutoGenerateColumns = false; 

            for (int i = 0; i < l匹配字段.Count; i++)
            {
                dgv_main.Rows.Add();
                DataGridViewRow dr = dgv_main.Rows[i];
                dr.Cells["匹配字段"].Value = l匹配字段[i]; 
                // This is a substring test, not a split on commas.
                if (匹配方式.Contains(l匹配字段[i]))
                {
                    dr.Cells["选择"].Value = 1;
                }
                else
                {
                    dr.Cells["选择"].Value = 0;
                }
            }
 
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string 匹配方式 = ""; 
             
            for (int i = 0; i < dgv_main.RowCount; i++)
            {
                // Compared as text: Load stores the int 1 and the checkbox's TrueValue is the
                // string "1", and both print as "1".
                if (dgv_main.Rows[i].Cells["选择"].Value.ToString() == "1")
                {
                    匹配方式 += dgv_main.Rows[i].Cells["匹配字段"].Value.ToString() + ",";
                }
            }

            if (匹配方式 != "")
            {
                // Drops the trailing comma, e.g. "商品编码,单位," becomes "商品编码,单位".
                匹配方式 = 匹配方式.Substring(0, 匹配方式.Length - 1);
            }
            else
            {
                MessageBox.Show("请至少选择一个匹配字段～！");
                // None keeps the dialog open so the user can correct the selection.
                this.DialogResult = DialogResult.None;
                return;
            }

            if (CommonX.SaveReg("商品匹配", "匹配方式", "匹配方式", 匹配方式) == false)
            {
                MessageBox.Show("保存参数设置失败～！");
                this.DialogResult = DialogResult.None;
                return;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
