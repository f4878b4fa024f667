/*
 * Builds the finance-record toolbar at load time from button definitions read from the database,
 * and routes each click either to a plugin file through DynamicInvoke or to a built-in form chosen
 * by name. Button metadata travels from each query row into the button's Tag as a string array,
 * which the click handler reads back by position. Unloads disposes the form once, and another
 * handler opens a test tool in a new frame.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using RightManage;
using DevComponents.AdvTree;
using ItemsSetting;
using System.IO;

namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="name"></param>
        /// <param name="text"></param>
        public Frm_FinanceRecord(string name, string text)
            : base(name, text)
        {
            InitializeComponent();
        }

        private void _Frm_FinanceRecord_Load(object sender, EventArgs e)
        {
            LoadItemsImages();
            // CreatButtons also calls LoadItemsImages itself before querying.
            CreatButtons();
        }
        #endregion

        #region 创建按钮
        private void CreatButtons()
        {

            LoadItemsImages();

            // Two statements in one batch, both filtered by the same plate or menu name; rows are
            // read below by ButtonName, MethodName, ClassName, ClassPath and AssemblyPath.
            string sql = @"SELECT * FROM dbo.BDDomainForButtons WHERE PlateName = '财务记录' ;";
            sql += "SELECT MenuName,s.*,btn.* FROM dbo.SySetButtonPlateContentCollections c JOIN dbo.SySetButtonPlateContent s ON s.ContentName = c.ContentName "
                + "JOIN dbo.BDDomainForButtons btn ON btn.ButtonName = s.ButtoName WHERE c.MenuName = '财务记录'"
                    + " ORDER BY s.Sort DESC";
            DataTable dtResult = SQLHelper.CreateSqlHelper().ExecuteDataTable(sql);

            // With no rows the top panel is hidden and the method returns, so the width step below
            // never runs on an empty toolbar.
            if (dtResult.Rows.Count == 0)
            {
                this.TopPanel.Visible = false;
                return;
            }

            foreach (DataRow dr in dtResult.Rows)
            {
                string ButtonName = dr["ButtonName"].ToString();
                string MethodName = dr["MethodName"].ToString();
                string ClassName = dr["ClassName"].ToString();
                string ClassPath = dr["ClassPath"].ToString();
                string AssemblyPath = dr["AssemblyPath"].ToString();
                string methodName = dr["MethodName"].ToString();

                ButtonItem button = new ButtonItem();
                button.Name = ButtonName;
                button.Text = dr["ButtonName"].ToString();
                button.Click += new System.EventHandler(this.ButtonItem_Click);
                // Tag order is ClassPath, MethodName, AssemblyPath, ClassName, MethodName again;
                // the click handler tests index 0 and switches on index 4, so this order must be
                // kept.
                button.Tag = new string[] { ClassPath, MethodName, AssemblyPath, ClassName, methodName };
                this.toolBarPanelDock1.Items.Add(button);
            }

            // The panel width follows the first control of the dock plus a 20-pixel margin.
            this.TopPanel.Width = this.toolBarPanelDock1.Controls[0].Width + 20;
        }
        #endregion

        #region 按钮点击事件
        private void ButtonItem_Click(object sender, EventArgs e)
        {
            ButtonItem tool = sender as ButtonItem;
            string[] str_Method = tool.Tag as string[];
            // A Tag that is not a string array gives null here, and the click does nothing.
            if (str_Method != null && str_Method.Length > 0)
            {
                if (!string.IsNullOrEmpty(str_Method[0]))
                {
                    // The path is built from the current working directory, not the executable's
                    // folder; a missing file only shows an error message.
                    if (File.Exists(Environment.CurrentDirectory + "/Plugin/" + str_Method[0]))
                    {
                        DynamicInvoke(str_Method);
                    }
                    else
                    {
                        MessageBoxEx.Show("此功能文件已被管理员删除或正在补丁中，请联系管理员！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // An empty ClassPath selects a built-in form by lower-cased method name;
                    // "frm_childaccount" and unknown names do nothing.
                    switch (str_Method[4].ToLower())
                    {
                        case "frm_childaccount":
                            break;
                        case "frm_financialingredient"://财务成分确定
                            Frm_FinancialIngredient frm_TotalReceipt = new Frm_FinancialIngredient("收货", "财务成分确定(仅管理使用)");
                            // TabPage is set only when the parent form has a parent, and becomes
                            // null if that grandparent is not a TabPage.
                            if(null != this.ParentForm.Parent)
                                frm_TotalReceipt.TabPage = this.ParentForm.Parent.Parent as TabPage;
                            frm_TotalReceipt.ReflashMethod = "IReflash";
                            frm_TotalReceipt.SetParentForm(this);
                            frm_TotalReceipt.Show();
                            break;
                    }
                }
            }
        }
        #endregion

        public override void Unloads()
        {
            // The IsDisposed guard keeps the form from being disposed twice, and Frm_Dispose is
            // attached first so it runs when Disposed fires.
            if (!this.IsDisposed)
            {
                this.Disposed += new EventHandler(this.Frm_Dispose);
                this.Dispose(true);
            }
        }


        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        private void btn_RRecordTest_Click(object sender, EventArgs e)
        {
            FrmBaseFrame.OpenFormInNewFrame
                ("Frm_RRecordTest", "Frm_RRecordTest", "报错测试工具",
                MagicName.OldTabControl, Parameters.OldPro_ProPara.FromMenu);
        }
    }
}
