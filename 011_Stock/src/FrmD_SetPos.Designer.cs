namespace Stock
{
    // 设计器部分（原文件缺失）：只放代码用到的控件，字段声明在 FrmD_SetPos.cs
    partial class FrmD_SetPos
    {
        private void InitializeComponent()
        {
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_系统设置 = new DevComponents.DotNetBar.TabItem();
            this.cb_钱箱端口 = new Common.MyComboBox();
            this.chk_自动打开钱箱 = new System.Windows.Forms.CheckBox();
            this.cb_客户显示屏端口 = new Common.MyComboBox();
            this.cb_客显波特率 = new Common.MyComboBox();
            this.cb_客显兼容品牌 = new Common.MyComboBox();
            this.cb_仓库 = new Common.MyComboBox();
            this.chk_禁止切换仓库 = new System.Windows.Forms.CheckBox();
            this.cb_添加同一商品方式 = new Common.MyComboBox();
            this.cb_界面放大 = new Common.MyComboBox();
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_打印设置 = new DevComponents.DotNetBar.TabItem();
            this.cb_报表样式 = new Common.MyComboBox();
            this.txt_标题1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_标题2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_脚注1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_脚注2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_收款后打印销售单 = new System.Windows.Forms.CheckBox();
            this.chk_不显示预览直接打印 = new System.Windows.Forms.CheckBox();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_快捷键 = new DevComponents.DotNetBar.TabItem();
            this.txt_收款 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_顾客 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_挂单 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_钱箱 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_全清 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_改数量 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_改单价 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_删除 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_重打 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_调单 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_赠品 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_反审核 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_POS设置 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_切换退货状态 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem();
            this.cb_启用电子秤 = new System.Windows.Forms.CheckBox();
            this.txt_条码_开始 = new DevComponents.Editors.IntegerInput();
            this.txt_条码_结束 = new DevComponents.Editors.IntegerInput();
            this.txt_金额_开始 = new DevComponents.Editors.IntegerInput();
            this.txt_金额_结束 = new DevComponents.Editors.IntegerInput();
            this.txt_金额_小数位 = new DevComponents.Editors.IntegerInput();
            this.txt_单价_开始 = new DevComponents.Editors.IntegerInput();
            this.txt_单价_结束 = new DevComponents.Editors.IntegerInput();
            this.txt_单价_小数位 = new DevComponents.Editors.IntegerInput();
            this.color_背景色 = new DevComponents.DotNetBar.ColorPickerButton();
            this.color_字体颜色 = new DevComponents.DotNetBar.ColorPickerButton();
            this.dgv_隐藏列 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.列名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.隐藏 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_隐藏列)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlPanel8（系统设置）
            // 
            this.cb_钱箱端口.Name = "cb_钱箱端口";
            this.cb_钱箱端口.Location = new System.Drawing.Point(8, 8);
            this.cb_钱箱端口.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel8.Controls.Add(this.cb_钱箱端口);
            this.chk_自动打开钱箱.Text = "收款后自动打开钱箱";
            this.chk_自动打开钱箱.Name = "chk_自动打开钱箱";
            this.chk_自动打开钱箱.Location = new System.Drawing.Point(8, 34);
            this.chk_自动打开钱箱.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel8.Controls.Add(this.chk_自动打开钱箱);
            this.cb_客户显示屏端口.Name = "cb_客户显示屏端口";
            this.cb_客户显示屏端口.Location = new System.Drawing.Point(8, 60);
            this.cb_客户显示屏端口.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel8.Controls.Add(this.cb_客户显示屏端口);
            this.cb_客显波特率.Name = "cb_客显波特率";
            this.cb_客显波特率.Location = new System.Drawing.Point(8, 86);
            this.cb_客显波特率.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel8.Controls.Add(this.cb_客显波特率);
            this.cb_客显兼容品牌.Name = "cb_客显兼容品牌";
            this.cb_客显兼容品牌.Location = new System.Drawing.Point(8, 112);
            this.cb_客显兼容品牌.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel8.Controls.Add(this.cb_客显兼容品牌);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Location = new System.Drawing.Point(8, 138);
            this.cb_仓库.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel8.Controls.Add(this.cb_仓库);
            this.chk_禁止切换仓库.Text = "禁止切换仓库";
            this.chk_禁止切换仓库.Name = "chk_禁止切换仓库";
            this.chk_禁止切换仓库.Location = new System.Drawing.Point(8, 164);
            this.chk_禁止切换仓库.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel8.Controls.Add(this.chk_禁止切换仓库);
            this.cb_添加同一商品方式.Name = "cb_添加同一商品方式";
            this.cb_添加同一商品方式.Location = new System.Drawing.Point(8, 190);
            this.cb_添加同一商品方式.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel8.Controls.Add(this.cb_添加同一商品方式);
            this.cb_界面放大.Name = "cb_界面放大";
            this.cb_界面放大.Location = new System.Drawing.Point(8, 216);
            this.cb_界面放大.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel8.Controls.Add(this.cb_界面放大);
            this.tabControlPanel8.AutoScroll = true;
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.TabItem = this.tabItem_系统设置;
            this.tabItem_系统设置.AttachedControl = this.tabControlPanel8;
            this.tabItem_系统设置.Name = "tabItem_系统设置";
            this.tabItem_系统设置.Text = "系统设置";
            this.tabControl1.Controls.Add(this.tabControlPanel8);
            this.tabControl1.Tabs.Add(this.tabItem_系统设置);
            // 
            // tabControlPanel6（打印设置）
            // 
            this.cb_报表样式.Name = "cb_报表样式";
            this.cb_报表样式.Location = new System.Drawing.Point(8, 8);
            this.cb_报表样式.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel6.Controls.Add(this.cb_报表样式);
            this.txt_标题1.Name = "txt_标题1";
            this.txt_标题1.Location = new System.Drawing.Point(8, 34);
            this.txt_标题1.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel6.Controls.Add(this.txt_标题1);
            this.txt_标题2.Name = "txt_标题2";
            this.txt_标题2.Location = new System.Drawing.Point(8, 60);
            this.txt_标题2.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel6.Controls.Add(this.txt_标题2);
            this.txt_脚注1.Name = "txt_脚注1";
            this.txt_脚注1.Location = new System.Drawing.Point(8, 86);
            this.txt_脚注1.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel6.Controls.Add(this.txt_脚注1);
            this.txt_脚注2.Name = "txt_脚注2";
            this.txt_脚注2.Location = new System.Drawing.Point(8, 112);
            this.txt_脚注2.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel6.Controls.Add(this.txt_脚注2);
            this.chk_收款后打印销售单.Text = "收款后打印销售单";
            this.chk_收款后打印销售单.Name = "chk_收款后打印销售单";
            this.chk_收款后打印销售单.Location = new System.Drawing.Point(8, 138);
            this.chk_收款后打印销售单.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel6.Controls.Add(this.chk_收款后打印销售单);
            this.chk_不显示预览直接打印.Text = "不显示预览直接打印";
            this.chk_不显示预览直接打印.Name = "chk_不显示预览直接打印";
            this.chk_不显示预览直接打印.Location = new System.Drawing.Point(8, 164);
            this.chk_不显示预览直接打印.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel6.Controls.Add(this.chk_不显示预览直接打印);
            this.tabControlPanel6.AutoScroll = true;
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.TabItem = this.tabItem_打印设置;
            this.tabItem_打印设置.AttachedControl = this.tabControlPanel6;
            this.tabItem_打印设置.Name = "tabItem_打印设置";
            this.tabItem_打印设置.Text = "打印设置";
            this.tabControl1.Controls.Add(this.tabControlPanel6);
            this.tabControl1.Tabs.Add(this.tabItem_打印设置);
            // 
            // tabControlPanel1（快捷键）
            // 
            this.txt_收款.Name = "txt_收款";
            this.txt_收款.Location = new System.Drawing.Point(8, 8);
            this.txt_收款.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel1.Controls.Add(this.txt_收款);
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Location = new System.Drawing.Point(8, 34);
            this.txt_顾客.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel1.Controls.Add(this.txt_顾客);
            this.txt_挂单.Name = "txt_挂单";
            this.txt_挂单.Location = new System.Drawing.Point(8, 60);
            this.txt_挂单.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel1.Controls.Add(this.txt_挂单);
            this.txt_钱箱.Name = "txt_钱箱";
            this.txt_钱箱.Location = new System.Drawing.Point(8, 86);
            this.txt_钱箱.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel1.Controls.Add(this.txt_钱箱);
            this.txt_全清.Name = "txt_全清";
            this.txt_全清.Location = new System.Drawing.Point(8, 112);
            this.txt_全清.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel1.Controls.Add(this.txt_全清);
            this.txt_改数量.Name = "txt_改数量";
            this.txt_改数量.Location = new System.Drawing.Point(8, 138);
            this.txt_改数量.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel1.Controls.Add(this.txt_改数量);
            this.txt_改单价.Name = "txt_改单价";
            this.txt_改单价.Location = new System.Drawing.Point(8, 164);
            this.txt_改单价.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel1.Controls.Add(this.txt_改单价);
            this.txt_删除.Name = "txt_删除";
            this.txt_删除.Location = new System.Drawing.Point(8, 190);
            this.txt_删除.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel1.Controls.Add(this.txt_删除);
            this.txt_重打.Name = "txt_重打";
            this.txt_重打.Location = new System.Drawing.Point(8, 216);
            this.txt_重打.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel1.Controls.Add(this.txt_重打);
            this.txt_调单.Name = "txt_调单";
            this.txt_调单.Location = new System.Drawing.Point(8, 242);
            this.txt_调单.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel1.Controls.Add(this.txt_调单);
            this.txt_赠品.Name = "txt_赠品";
            this.txt_赠品.Location = new System.Drawing.Point(8, 268);
            this.txt_赠品.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel1.Controls.Add(this.txt_赠品);
            this.txt_反审核.Name = "txt_反审核";
            this.txt_反审核.Location = new System.Drawing.Point(8, 294);
            this.txt_反审核.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel1.Controls.Add(this.txt_反审核);
            this.txt_POS设置.Name = "txt_POS设置";
            this.txt_POS设置.Location = new System.Drawing.Point(8, 320);
            this.txt_POS设置.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel1.Controls.Add(this.txt_POS设置);
            this.txt_切换退货状态.Name = "txt_切换退货状态";
            this.txt_切换退货状态.Location = new System.Drawing.Point(8, 346);
            this.txt_切换退货状态.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel1.Controls.Add(this.txt_切换退货状态);
            this.tabControlPanel1.AutoScroll = true;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tab_快捷键;
            this.tab_快捷键.AttachedControl = this.tabControlPanel1;
            this.tab_快捷键.Name = "tab_快捷键";
            this.tab_快捷键.Text = "快捷键";
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Tabs.Add(this.tab_快捷键);
            // 
            // tabControlPanel2（电子秤及商品列）
            // 
            this.cb_启用电子秤.Text = "启用电子秤";
            this.cb_启用电子秤.Name = "cb_启用电子秤";
            this.cb_启用电子秤.Location = new System.Drawing.Point(8, 8);
            this.cb_启用电子秤.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel2.Controls.Add(this.cb_启用电子秤);
            this.txt_条码_开始.Name = "txt_条码_开始";
            this.txt_条码_开始.Location = new System.Drawing.Point(8, 34);
            this.txt_条码_开始.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel2.Controls.Add(this.txt_条码_开始);
            this.txt_条码_结束.Name = "txt_条码_结束";
            this.txt_条码_结束.Location = new System.Drawing.Point(8, 60);
            this.txt_条码_结束.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel2.Controls.Add(this.txt_条码_结束);
            this.txt_金额_开始.Name = "txt_金额_开始";
            this.txt_金额_开始.Location = new System.Drawing.Point(8, 86);
            this.txt_金额_开始.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel2.Controls.Add(this.txt_金额_开始);
            this.txt_金额_结束.Name = "txt_金额_结束";
            this.txt_金额_结束.Location = new System.Drawing.Point(8, 112);
            this.txt_金额_结束.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel2.Controls.Add(this.txt_金额_结束);
            this.txt_金额_小数位.Name = "txt_金额_小数位";
            this.txt_金额_小数位.Location = new System.Drawing.Point(8, 138);
            this.txt_金额_小数位.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel2.Controls.Add(this.txt_金额_小数位);
            this.txt_单价_开始.Name = "txt_单价_开始";
            this.txt_单价_开始.Location = new System.Drawing.Point(8, 164);
            this.txt_单价_开始.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel2.Controls.Add(this.txt_单价_开始);
            this.txt_单价_结束.Name = "txt_单价_结束";
            this.txt_单价_结束.Location = new System.Drawing.Point(8, 190);
            this.txt_单价_结束.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel2.Controls.Add(this.txt_单价_结束);
            this.txt_单价_小数位.Name = "txt_单价_小数位";
            this.txt_单价_小数位.Location = new System.Drawing.Point(8, 216);
            this.txt_单价_小数位.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel2.Controls.Add(this.txt_单价_小数位);
            this.color_背景色.Text = "背景色";
            this.color_背景色.Name = "color_背景色";
            this.color_背景色.Location = new System.Drawing.Point(8, 242);
            this.color_背景色.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel2.Controls.Add(this.color_背景色);
            this.color_字体颜色.Text = "字体颜色";
            this.color_字体颜色.Name = "color_字体颜色";
            this.color_字体颜色.Location = new System.Drawing.Point(8, 268);
            this.color_字体颜色.Size = new System.Drawing.Size(200, 21);
            this.tabControlPanel2.Controls.Add(this.color_字体颜色);
            this.dgv_隐藏列.Name = "dgv_隐藏列";
            this.dgv_隐藏列.Location = new System.Drawing.Point(8, 294);
            this.dgv_隐藏列.Size = new System.Drawing.Size(300, 120);
            this.tabControlPanel2.Controls.Add(this.dgv_隐藏列);
            this.tabControlPanel2.AutoScroll = true;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem1;
            this.tabItem1.AttachedControl = this.tabControlPanel2;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "电子秤及商品列";
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Tabs.Add(this.tabItem1);
            // 
            // dgv_隐藏列：第 0 列是列名，第 1 列是否隐藏（Load 这样读写）
            // 
            this.列名.HeaderText = "列名";
            this.列名.Name = "列名";
            this.列名.ReadOnly = true;
            this.隐藏.FalseValue = 0;
            this.隐藏.HeaderText = "隐藏";
            this.隐藏.Name = "隐藏";
            this.隐藏.TrueValue = 1;
            this.dgv_隐藏列.AllowUserToAddRows = false;
            this.dgv_隐藏列.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.列名, this.隐藏 });
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // FrmD_SetPos
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.tabControl1.BringToFront();
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.Load += new System.EventHandler(this.FrmD_SetPos_Load);
            this.Name = "FrmD_SetPos";
            this.Text = "POS设置";
            this.ClientSize = new System.Drawing.Size(598, 560);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_隐藏列)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
