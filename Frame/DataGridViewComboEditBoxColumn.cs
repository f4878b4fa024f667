/*
 * Makes a WinForms DataGridView combo box column accept typed text with suggestions, and keeps any
 * unlisted value by adding it to the item lists. The column sets the custom cell as its template,
 * so cells created for the column use that type. When editing starts, the cell turns the hosted
 * ComboBox into a free-text dropdown and hooks its Validating event. On validation, typed text not
 * in the list is added to the control's and column's items and stored in the current cell.
 * Formatting likewise adds a non-blank unlisted value to the cell and column items before base
 * formatting runs.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 扩展DataGridView的ComboBox列可编辑自动填充
    /// </summary>
    public class DataGridViewComboEditBoxColumn : DataGridViewComboBoxColumn
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DataGridViewComboEditBoxColumn()
        {
            DataGridViewComboEditBoxCell cell = new DataGridViewComboEditBoxCell();
            // The grid builds new cells for this column from this template, so they get the
            // editable behavior below.
            this.CellTemplate = cell;
        } 
    }

    /// <summary>
    /// 对于DataGridViewComboEdidTextBoxColumn的CELL
    /// </summary>
    public class DataGridViewComboEditBoxCell : DataGridViewComboBoxCell
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DataGridViewComboEditBoxCell() : base()
        {
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="initialFormattedValue"></param>
        /// <param name="dataGridViewCellStyle"></param>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            DataGridView DataGridView = this.DataGridView;
            ComboBox CB_Editing = (ComboBox)DataGridView.EditingControl;
            if (CB_Editing != null)
            {
                // DropDown style lets the user type text that is not among the items.
                CB_Editing.DropDownStyle = ComboBoxStyle.DropDown;//设置成可编辑的ComboBox模式(可手动编辑)
                CB_Editing.AutoCompleteMode = AutoCompleteMode.Suggest;//拉下或输入可自动填充使用
                // Validating runs when focus leaves the editor, which is where new typed text gets
                // added to the items.
                CB_Editing.Validating += new System.ComponentModel.CancelEventHandler(comboBox_Validating);
            }
        }// end InitializeEditingControl

        /// <summary>
        /// 对值转成Formatted时进行处理，当val不包含在comboBox中时进行Add操作
        /// </summary>
        /// <param name="value">值数据</param>
        /// <param name="rowIndex">行</param>
        /// <param name="cellStyle">样式</param>
        /// <param name="valueTypeConverter">值类型的Converter</param>
        /// <param name="formattedValueTypeConverter">转换类型的Converter</param>
        /// <param name="context">数据集合</param>
        /// <returns>返回转换后的值</returns>
        protected override object GetFormattedValue(
            object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter valueTypeConverter,
            System.ComponentModel.TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context)
        {
            // Null, empty or whitespace-only values such as "  " add nothing and go straight to
            // base formatting.
            if ((value != null) && !String.Equals(value.ToString().Trim(), String.Empty))
            {
                if (Items.IndexOf(value) == -1)
                {
                    // Adding the value to both the cell and column lists means the base formatting
                    // below finds it among the items.
                    Items.Add(value);
                    DataGridViewComboBoxColumn column = (DataGridViewComboBoxColumn)this.OwningColumn;
                    column.Items.Add(value);//调用Items.Add()向单元格中加入一个新的值，也就是指定的value   
                }
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }


        private void comboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Windows.Forms.DataGridViewComboBoxEditingControl cbCtrl = (System.Windows.Forms.DataGridViewComboBoxEditingControl)sender;
            System.Windows.Forms.DataGridView TheGrid = cbCtrl.EditingControlDataGridView;
            // Text holds whatever the user typed, whether or not it matches an item.
            string newValue = cbCtrl.Text; //new value entered by user
            if ((newValue != null) && !String.Equals(newValue.Trim(), String.Empty))
            {
                if (cbCtrl.Items.IndexOf(newValue) == -1)
                {
                    #region 更新Cell对应列的下拉框项
                    System.Windows.Forms.DataGridViewComboBoxColumn CurColumn;
                    // The column is found through the current cell, so this relies on the edited
                    // cell being the current one.
                    CurColumn = (System.Windows.Forms.DataGridViewComboBoxColumn)TheGrid.Columns[TheGrid.CurrentCell.ColumnIndex];
                    cbCtrl.Items.Add(newValue);
                    CurColumn.Items.Add(newValue);
                    // Storing the typed string as the cell value makes the new entry the cell's
                    // value.
                    TheGrid.CurrentCell.Value = newValue;//add and set
                    #endregion
                }// end if(newValue)
            }// end if
        }// end method
    }

}
