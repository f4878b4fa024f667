/*
 * Lets the user pick the goods-selection window's query mode and whether matches are shown in red.
 * Both values are read from and written back to stored defaults under the same
 * select/frmD_SelectGoods keys. Load seeds the controls from those defaults, and OK saves both
 * before closing with OK; callers read _queryStyle and _str_查询模式 afterwards.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 商品选择窗口的查询方式：0-编码模糊 1-编码模糊+品名、品牌 2-编码模糊+品名、品牌、分类，及是否红色匹配渲染
    /// </summary>
    public class FrmD_设置查询方式 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private Label lb_查询方式;
        private ComboBox cb_查询方式;
        private CheckBox chk_红色匹配;

        /// <summary>选定的查询方式的名称</summary>
        public string _str_查询模式 = "";
        /// <summary>选定的查询方式（0、1、2）</summary>
        public int _queryStyle;

        public FrmD_设置查询方式()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lb_查询方式 = new Label();
            this.cb_查询方式 = new ComboBox();
            this.chk_红色匹配 = new CheckBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.lb_查询方式.Location = new System.Drawing.Point(20, 20);
            this.lb_查询方式.Size = new System.Drawing.Size(70, 20);
            this.lb_查询方式.Text = "查询方式：";
            this.cb_查询方式.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_查询方式.Items.AddRange(new object[] { "编码模糊", "编码模糊+品名、品牌", "编码模糊+品名、品牌、分类" });
            this.cb_查询方式.Location = new System.Drawing.Point(95, 17);
            this.cb_查询方式.Name = "cb_查询方式";
            this.cb_查询方式.Size = new System.Drawing.Size(200, 23);
            this.chk_红色匹配.Location = new System.Drawing.Point(95, 50);
            this.chk_红色匹配.Name = "chk_红色匹配";
            this.chk_红色匹配.Size = new System.Drawing.Size(200, 20);
            this.chk_红色匹配.Text = "匹配的商品红色显示";
            this.panel_Main.Controls.Add(this.lb_查询方式);
            this.panel_Main.Controls.Add(this.cb_查询方式);
            this.panel_Main.Controls.Add(this.chk_红色匹配);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.lb_Caption.Text = "设置查询方式";
            this.ClientSize = new System.Drawing.Size(330, 180);
            this.Name = "FrmD_设置查询方式";
            this.Text = "设置查询方式";
            this.Load += new EventHandler(this.FrmD_设置查询方式_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmD_设置查询方式_Load(object sender, EventArgs e)
        {
            int i = Frame.DataType.strToInt(CommonFunction.Fuc_默认字符串("select", "frmD_SelectGoods", "商品选择窗口模式", "0"));
            // A stored index outside the list's range falls back to 0, so a saved 5 shows 编码模糊.
            cb_查询方式.SelectedIndex = (i >= 0 && i < cb_查询方式.Items.Count) ? i : 0;
            chk_红色匹配.Checked = CommonFunction.Fuc_默认字符串("select", "frmD_SelectGoods", "is_右键菜单启用红色匹配渲染", "1") == "1";
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Guards against the -1 of no selection, although Load always sets an index.
            _queryStyle = cb_查询方式.SelectedIndex < 0 ? 0 : cb_查询方式.SelectedIndex;
            _str_查询模式 = cb_查询方式.Text;
            // If either save fails the dialog stays open with no DialogResult set, so the caller
            // never sees OK.
            if (!CommonFunction.Fuc_保存默认字符串("select", "frmD_SelectGoods", "商品选择窗口模式", _queryStyle.ToString())
                || !CommonFunction.Fuc_保存默认字符串("select", "frmD_SelectGoods", "is_右键菜单启用红色匹配渲染", chk_红色匹配.Checked ? "1" : "0"))
            {
                MessageBox.Show("查询方式保存失败");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
