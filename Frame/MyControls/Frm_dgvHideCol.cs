/*
 * Fills the checked list with the grid's column names when the dialog loads, ticking each column
 * that is currently hidden and leaving out any name listed in the comma-separated _NoShowColumns.
 * The caller must assign dgv_Main, and _NoShowColumns if needed, before the form is shown.
 */
using System;
using System.Windows.Forms;

namespace Frame.MyControls
{
    public partial class Frm_dgvHideCol : FrmBaseDialog
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_dgvHideCol()
        {
            //初始化组件
            InitializeComponent();
        }

        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="sender">obejct</param>
        /// <param name="e">EventArgs</param>
        private void Frm_dgvHideCol_Load(object sender, EventArgs e)
        {
            // With no grid attached, the list stays empty.
            if (this.dgv_Main == null) return;
            for (var i = 0; i < this.dgv_Main.Columns.Count; i++)
            {
                var current_Name = this.dgv_Main.Columns[i].Name;
                // A tick means hidden, so the check state is the inverse of Visible.
                var isChecked = !this.dgv_Main.Columns[i].Visible;
                if (!this.IsCanEditColumn(current_Name))
                    continue;
                this.clst_columns.Items.Add(current_Name, isChecked);
            }
        }

        #region 方法

        /// <summary>
        /// 是否可编辑字段
        /// </summary>
        /// <param name="columnName">字段名</param>
        /// <returns>true：是 false：否</returns>
        private bool IsCanEditColumn(string columnName)
        {
            var isReturn = true;
            // Entries are compared exactly and case-sensitively without trimming: "Id,Name"
            // excludes Id and Name, but "Id, Name" excludes only Id because " Name" keeps its
            // space.
            string[] arryStr = this._NoShowColumns.Split(',');
            for (int i = 0; i < arryStr.Length; i++)
            {
                string current_Name = arryStr[i];
                if (columnName == current_Name)
                {
                    isReturn = false;
                    break;
                }
            }
            return isReturn;
        }

        #endregion 方法
    }
}
