/*
 * Manages customers: it loads the customer grid and picture list, and lets the user add, copy,
 * edit and delete customers. Each action first reads the selected customer number from the active
 * tab. That is the grid column named _strObjectName + "编号" or the list view item text. The record
 * is then re-read by that number through biz_Customer before anything else happens.
 * refresh_列表和头像_并合计 does nothing until the Load handler sets _IsInitOk, so the refresh in the
 * Shown handler comes after initialisation. After a dialog closes with anything other than Cancel,
 * the views and totals are reloaded, and on the table tab the affected row is selected again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_Customer : Frame.FrmBaseFrame
    {
        public Frm_Customer()
        {
            // Set before InitializeComponent; it names the grid's number column ("顾客" + "编号") and
            // appears in the prompts, so it must match the column naming.
            _strObjectName = "顾客";
            caAction = "";
            InitializeComponent();
        }

        private void FrmQ_Customer_Load(object sender, EventArgs e)
        {
            #region 省略
            // Columns come from the designer only; data-source fields without a matching column
            // are not added.
            this.dgv_Main.AutoGenerateColumns = false;

            if( !Frame.global_Set.IsAdminUser )
            {
                // The column is removed rather than hidden, so for non-admin users it is absent
                // from the grid afterwards.
                this.dgv_Main.Columns.Remove( "成本价" );
            }

            Query_销售单.refresh_Dgv所有列();

            InitImageList();

            // A stored value equal to "顾客_Query" opens the picture tab; any other value opens the
            // table tab.
            string _strQuery = Frame.CommonX.LoadReg( "Setting", "Frm_Customer", "tabControl1", "顾客_Query" );
            if( _strQuery == "顾客_Query" )
            {
                this.tabControl1.SelectedTab = this.tabItem_图形; 
            }
            else
            {
                this.tabControl1.SelectedTab = this.tabItem_表格;
            }

            cb_数量显示类型.SelectedIndex = 0;

            // Set only after the grid, images and tab are prepared; until then refresh_列表和头像_并合计
            // returns without loading data.
            _IsInitOk = true;

            setControls_售价方案();
            #endregion
        }

        /// <summary>
        /// Chooses between the 售价方案 and 折扣方案 columns from the global setting; the customer-type
        /// menu item is shown only when the setting is not "售价方案".
        /// </summary>
        public void setControls_售价方案()
        {
            if( Frame.global_Set.is_售价方案 == "售价方案" )
            {
                // While dgvToolButton1.is_保存 is set, column visibility is left as it is and only
                // the menu item changes.
                if( !dgvToolButton1.is_保存 )
                {
                    dgv_Main.Columns["售价方案"].Visible = true;
                    dgv_Main.Columns["折扣方案"].Visible = false;
                }
                this.设定顾客类型ToolStripMenuItem.Visible = false;
            }
            else
            {
                if( !dgvToolButton1.is_保存 )
                {
                    dgv_Main.Columns["售价方案"].Visible = false;
                    dgv_Main.Columns["折扣方案"].Visible = true;
                }
                设定顾客类型ToolStripMenuItem.Visible = true;
            }
        }

        private void Frm_Customer_Shown(object sender, EventArgs e)
        {
            // The tree is refreshed before the list, so the list load sees the current tree.
            custTree.Refresh_Tree();

            refresh_列表和头像_并合计(); 
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add( false );
        }

        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true);
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            o_Customer _o_Customer;
            string _strNumber;

            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.Rows.Count < 1) return;
                if (dgv_Main.SelectedRows.Count < 1) return;
                _strNumber = dgv_Main.SelectedRows[0].Cells[_strObjectName + "编号"].Value.ToString();
            }
            else
            {
                if (lstv_顾客.Items.Count < 1) return;
                if (lstv_顾客.SelectedItems.Count < 1) return;
                _strNumber = lstv_顾客.SelectedItems[0].Text;
            }
            // Re-reading by number catches a customer removed since the list was loaded, before
            // the edit dialog opens.
            _o_Customer =
                  biz_Customer.Query_oByID( _strNumber );
            if (_o_Customer == null)
            {
                MessageBox.Show( "该" + _strObjectName + "已被别的用户删除，请刷新列表!" );
                return;
            }

            #region 省略
            FrmD_InputCustomer _frm = new FrmD_InputCustomer();
            _frm._oCustomer = _o_Customer;
            _frm._strOperatorType = "修改";
            _frm._CustomerTreeNumber = _o_Customer.分类编号;

            o_CustomerTree _customerTree;
            // Single quotes are doubled so a 分类编号 containing ' stays inside the SQL literal; no
            // matching category gives empty text.
            _customerTree =
                biz_CustomerTree.Query_oByCond(
                "where 分类编号='" + _o_Customer.分类编号.Replace("'", "''") + "'"
            );

            _frm._CustomerTreeText = _customerTree == null ? "" : _customerTree.名称;
            // Cancel returns before any refresh, so the views keep their current state.
            if (_frm.ShowDialog() == DialogResult.Cancel) return;
            #endregion

            refresh_列表和头像_并合计();

            if (tabControl1.SelectedTab != tabItem_表格) return;
            // Only the table tab has a row to reselect; the row is found by its 顾客编号 value.
            Frame.CommFun.SelectEditRow( dgv_Main, "顾客编号", _strNumber );
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            #region 验证
            o_Customer _o;

            string _strNumber;
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.Rows.Count < 1) return;
                if (dgv_Main.SelectedRows.Count < 1) return;
                _strNumber = dgv_Main.SelectedRows[0].Cells[_strObjectName + "编号"].Value.ToString();
            }
            else
            {
                if (lstv_顾客.Items.Count < 1) return;
                if (lstv_顾客.SelectedItems.Count < 1) return;
                _strNumber = lstv_顾客.SelectedItems[0].Text;
            }
            _o = biz_Customer.Query_oByID( _strNumber );
            if (_o == null) return;

            // An empty string means deletion is allowed; any other text is the reason, and it is
            // shown before returning.
            string _strMsg = biz_Customer.is允许删除顾客( _o );
            if (_strMsg != "")
            {
                MessageBox.Show( _strMsg );
                return;
            }

            if (MessageBox.Show(
                "确定要删除" + _strObjectName + _o.顾客名称 + "吗？",
                "删除",
                MessageBoxButtons.OKCancel )
                == DialogResult.Cancel) return;
            #endregion

            // The customer is deleted first; its append records are removed only after that
            // succeeds, one Delete per record.
            if( !biz_Customer.Delete( _strNumber ) )
            {
                MessageBox.Show( "删除失败！" );
                return;
            }

            #region 级联
            os_CustomerAppend _osAppend;
            // A null result means there are no append records to remove.
            _osAppend = biz_CustomerAppend.Query_osByCond( "顾客ID=" + _strNumber );
            if( _osAppend != null )
            {
                for( int i = 0; i < _osAppend.objs.Length; i++ )
                {
                    biz_CustomerAppend.Delete( _osAppend.objs[i].信息ID.ToString() );
                }
            }
            #endregion

            refresh_列表和头像_并合计();
        }

        #region 省略
        #region Add 增加表格行、二级窗体Add（根据IsCopyNew判断当前需要增加的种类）
        /// <summary>
        /// In plain mode the form takes its category from the tree node when one below the root
        /// (Level &gt; 0) is selected. In copy mode it loads the selected customer and passes it to
        /// the dialog with balances reset.
        /// </summary>
        void Add(bool IsCopyNew )
        {
            //新增节点
            o_Customer _o = null;
            string _strNumber = "";
            FrmD_InputCustomer _frm = new FrmD_InputCustomer( );
            if( IsCopyNew == false )
            {
                // A root node or no selection leaves the category unset in the dialog.
                if( custTree.SelectedNode != null && custTree.SelectedNode.Level > 0 )
                {
                    _frm._CustomerTreeNumber = ((o_CustomerTree)custTree.SelectedNode.Tag).分类编号;
                    _frm._CustomerTreeText = custTree.getFullPathName( custTree.SelectedNode );
                }
                _frm._strOperatorType = "新增";
                _frm._oCustomer = null;
            }
            else
            {
                if (tabControl1.SelectedTab == tabItem_表格)
                {
                    if (this.dgv_Main.Rows.Count < 1) return;
                    if (this.dgv_Main.SelectedRows.Count < 1) return;
                    _strNumber = this.dgv_Main.SelectedRows[0].Cells[_strObjectName + "编号"].Value.ToString( );
                    _o = biz_Customer.Query_oByID( _strNumber );
                }
                else if (tabControl1.SelectedTab == tabItem_图形)
                {
                    if (lstv_顾客.Items.Count < 1) return;
                    if (lstv_顾客.SelectedItems.Count < 1) return;
                    _strNumber = lstv_顾客.SelectedItems[0].Text.ToString( );
                    _o = biz_Customer.Query_oByID( _strNumber );
                }
                if( _o == null )
                {
                    MessageBox.Show( "该" + _strObjectName + "已被别的用户删除，请刷新列表!" );
                    return;
                }
                // The copy keeps the source record's other fields but zeroes the default flag,
                // opening and current balances, prepayments, points and stored value, so the new
                // customer starts with no money or points.
                _o.是否默认顾客 = 0;
                _o.期初已收额 = 0;
                _o.期初应收额 = 0;
                _o.应收额 = 0;
                _o.期初欠款额 = 0;
                _o.预收款 = 0;
                _o.期初预收额 = 0;
                _o.积分 = 0;
                _o.累计积分 = 0;
                _o.储值金额 = 0;
                _frm._CustomerTreeNumber = _o.分类编号;

                o_CustomerTree _customerTree =
                      biz_CustomerTree.Query_oByCond( "where 分类编号='" + _o.分类编号.Replace("'", "''") + "'" );
                _frm._CustomerTreeText = _customerTree == null ? "" : _customerTree.名称;
                _frm._strOperatorType = "复制新增";
                _frm._oCustomer = _o;
            }

            #region 省略
            if (_frm.ShowDialog() == DialogResult.Cancel) 
            {
                return;
            }

            refresh_列表和头像_并合计();

            if (tabControl1.SelectedTab != tabItem_表格) return;
            #endregion

            // The row to reselect is identified by the 顾客ID on the dialog's _oCustomer after it
            // closes.
            Frame.CommFun.SelectEditRow( dgv_Main, "顾客编号", _frm._oCustomer.顾客ID.ToString( ) );
        }
        #endregion

        #region refresh_列表和头像_并合计 ：刷新列表和头像并统计合计
        public void refresh_列表和头像_并合计()
        {
            DataSet _ds;
            // Before initialisation finishes, the method returns without touching either view.
            if (_IsInitOk)
            {
                _ds = getCustomerDataSet();
            }
            else
            {
                return;
            }

            // Both calls receive the same DataSet, so the picture list and the grid with its
            // totals show one snapshot of the data.
            refresh_列表和头像( _ds );
            Refresh_dgv_并计算合计( _ds );//统计合计
        }
        #endregion
        #endregion
    }
}
