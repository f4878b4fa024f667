/*
 * Shows customer types in a read-only, single-selection grid, opens FrmD_InputCustomerType to add,
 * copy-add or edit one, and deletes the selected one after confirmation. Each action that can
 * change data ends with RefreshData, which rebinds the grid to the first table from
 * db_CustomerType().SelectAll(), or clears it when that returns null. Add in copy mode,
 * Modification and the delete handler return without a message when the grid has no rows or no
 * selected row. Editing runs through a modal dialog, and a Cancel result skips the refresh.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Frame;
using Parameters;

namespace Common
{
    public partial class Frm_CustomerType : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Column key that Add, Modification and the delete handler use to read the selected row's
        /// key cell; it is also the text shown when a lookup returns null.
        /// </summary>
        private string _strObjectName = "交易对象_顾客类型";
        public Frm_CustomerType()
        {
            InitializeComponent();
        }

        private void Frm_CustomerType_Load(object sender, EventArgs e)
        {
            // Set before the first binding so that only the designer's columns appear, each filled
            // through its DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;

            RefreshData();

            dgv_Main.Select();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
        }

        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true);
        }

        /// <param name="IsCopyNew">是否复制新增</param>
        private void Add(bool IsCopyNew)
        {
            o_CustomerType ocustomerType = null;

            // Copy mode needs a record loaded from the selected row to fill the dialog, so with no
            // rows or no selection nothing opens.
            if (IsCopyNew)
            {
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }

                if (dgv_Main.SelectedRows.Count >= 1)
                {

                    string strKeyValue = dgv_Main.SelectedRows[0].Cells[_strObjectName + ""].Value.ToString();
                    ocustomerType = biz_CustomerType.Query_oByID(strKeyValue);

                    if (ocustomerType == null)
                    {
                        MessageBox.Show("" + _strObjectName + "");
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            FrmD_InputCustomerType frmD = new FrmD_InputCustomerType();
            // A null _oCustomerType opens a blank entry, and a loaded one fills the dialog with
            // that record's values.
            frmD._strOperatorType = "添加";
            if (IsCopyNew)
            {
                frmD._oCustomerType = ocustomerType;
            }
            else
            {
                frmD._oCustomerType = null;
            }

            // Only Cancel skips the reload; any other dialog result refreshes the grid.
            if (frmD.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            RefreshData();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
        }

        private void Modification()
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }

            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            string strKeyValue = dgv_Main.SelectedRows[0].Cells[_strObjectName + ""].Value.ToString();
            o_CustomerType ocustomerType = biz_CustomerType.Query_oByID(strKeyValue);

            if (ocustomerType == null)
            {
                MessageBox.Show("" + _strObjectName + "");
                return;
            }

            FrmD_InputCustomerType frmD = new FrmD_InputCustomerType();
            frmD._strOperatorType = "修改";
            frmD._oCustomerType = ocustomerType;
            if (frmD.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            RefreshData();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }

            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            // The prompt includes the selected row's 类型名称 value, and choosing Cancel returns
            // before any delete call.
            if (MessageBox.Show("是否确认删除" + _strObjectName + dgv_Main.SelectedRows[0].Cells["类型名称"].Value.ToString() + "?", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The cell value goes through string_from_obj and then strToInt, so the delete call
            // receives an int key.
            int  strKeyValue = DataType.strToInt(DataType.string_from_obj(dgv_Main.SelectedRows[0].Cells[_strObjectName + ""].Value.ToString()));

            string strErrorInfo = biz_CustomerType.删除顾客类型(strKeyValue);

            // An empty string means the delete succeeded; any other text is shown to the user and
            // the grid is not refreshed.
            if (strErrorInfo != "")
            {
                MessageBox.Show(strErrorInfo);

                return;
            }
            RefreshData();
        }

        private void RefreshData()
        {
            biz_CustomerType.QueryAll();

            DataSet dataSet = new db_CustomerType().SelectAll();

            if (dataSet != null)
            {
                // Only the first table of the returned set is bound to the grid.
                dgv_Main.DataSource = dataSet.Tables[0];
            }
            else
            {
                dgv_Main.DataSource = null;
            }
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a cell takes the same path as the edit button.
            Modification();
        }
    }
}
