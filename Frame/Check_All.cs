/*
 * A CheckBox that serves as a select-all box for one column of a DataGridView whose cells hold 1
 * or 0. Assigning dgv_Using wires the box's Click and several grid events, so dgv_ColumnName
 * should name an existing column before those events fire. Clicking the box writes the same value
 * into every row. Clicking a cell in the column flips it, and the box's state is then recomputed
 * from _checkedCount. Scroll and width events move the box so it stays centred over the column.
 */
using System;
using System.Windows.Forms;
namespace Frame
{
    public class Check_All:CheckBox
    {
        #region 设计器代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源,为 true;否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(0, 0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(104, 24);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "all";
            this.checkBox1.UseVisualStyleBackColor = true;
        }
        #endregion

        #endregion
        private System.ComponentModel.IContainer components;
        private CheckBox checkBox1;
        private DataGridView _dgv_Using;
        private string _ColumnName;
        /// <summary>
        /// Number of rows whose column value is 1, as last counted or adjusted; Set_chkState
        /// compares it with RowCount.
        /// </summary>
        private int _checkedCount;
        public DataGridView dgv_Using
        {
            get { return _dgv_Using; }
            set 
            {
                _dgv_Using = value; 
                if (_dgv_Using != null)
                {
                    this.Click += new EventHandler(checkBox1_Click);
                    _dgv_Using.CellMouseDown += new DataGridViewCellMouseEventHandler(DataGridView_cellClick);
                    _dgv_Using.DataSourceChanged += new EventHandler(_dgvUing_DataSourceChanged);
                    _dgv_Using.Scroll += new ScrollEventHandler(dgv_Scoll);
                    _dgv_Using.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgv_columnwidthChang);
                    _dgv_Using.RowHeadersWidthChanged += new EventHandler(dgv_RowHeadersWidthChanged);
                }
            }
        }
        /// <summary>
        /// Used as the key for both the Columns lookup and each row's Cells lookup; it starts
        /// empty.
        /// </summary>
        public string dgv_ColumnName
        {
            get { return _ColumnName; }
            set { _ColumnName = value; }
        }
        public Check_All()
        {
            _ColumnName="";
            InitializeComponent();
        }
        public Check_All(System.ComponentModel.IContainer container)
        {
            _ColumnName="";
            // Adding to the container lets the container dispose this control along with its other
            // components.
            container.Add(this);
            InitializeComponent();
        }
        /// <summary>
        /// 重新设置控件的坐标
        /// </summary>
        private void ReSet_position()
        {
            // The indexer by name gives null for an unknown or empty name, which leaves the
            // position unchanged. With grid Left 10, row headers 40, column width 100, box width
            // 20 and no scroll, Left = 10 + 40 + (100 - 20) / 2 - 0 = 90.
            if(_dgv_Using.Columns[_ColumnName]!=null)
            this.Left = _dgv_Using.Left + _dgv_Using.RowHeadersWidth + (_dgv_Using.Columns[_ColumnName].Width-this.Width)/2-_dgv_Using.HorizontalScrollingOffset;
        }
        private void checkBox1_Click(object sender, EventArgs e)
        {
            // By the time Click is raised the CheckBox has already toggled, so Checked holds the
            // new state.
            if (this.Checked == true)
            {
                for (int i = 0; i < _dgv_Using.Rows.Count; i++)
                {
                    _dgv_Using.Rows[i].Cells[_ColumnName].Value = 1;
                }
                _checkedCount = _dgv_Using.RowCount;
            }
            else
            {
                for (int i = 0; i < _dgv_Using.Rows.Count; i++)
                {
                    _dgv_Using.Rows[i].Cells[_ColumnName].Value = 0;
                }
                _checkedCount = 0;
            }
        }
        private void DataGridView_cellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int s, i;
            // The count is rebuilt from scratch on each mouse-down in the column.
            _checkedCount = 0;
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
                return;
            if(_dgv_Using.Columns[e.ColumnIndex].Name!=_ColumnName)
                return;
            if (_dgv_Using != null)
            {
                for (i = 0; i < _dgv_Using.Rows.Count; i++)
                {
                    // Only values that DataType.int_from_obj turns into 1 are counted as checked.
                    if (DataType.int_from_obj(_dgv_Using.Rows[i].Cells[_ColumnName].Value) == 1)
                    {
                        _checkedCount++;
                    }
                }
            }
            s = 0;
            // A null cell stays at s = 0, so it is set to 1.
            if (_dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value != null)
            {
                s = DataType.strToInt(_dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value.ToString());
            }
            // 1 - s maps 0 to 1 and 1 to 0; the count above was taken before this flip, so it is
            // moved by one to match.
            _dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value = 1 - s;
            if (1 - s != 0)
            {
                _checkedCount++;
            }
            else
            {
                _checkedCount--;
            }
            Set_chkState();
        }
        private void dgv_Scoll(object sender, ScrollEventArgs e)
        {
            ReSet_position();
        }
        private void dgv_columnwidthChang(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column.Name == _ColumnName)
            {
                ReSet_position();
                // Shows the box only while its left edge is at or right of the start of the data
                // columns.
                if (this.Left >= _dgv_Using.Left + _dgv_Using.RowHeadersWidth)
                {
                    this.Visible = true;
                }
                else
                {
                    this.Visible = false;
                }
            }
        }
        private void dgv_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            ReSet_position();
        }
        private void _dgvUing_DataSourceChanged(object sender, EventArgs e)
        {
            // Cell values are not changed here; only the box and the count are cleared.
            this.Checked = false;
            _checkedCount = 0;
        }
        private void Set_chkState()
        {
            // A count equal to RowCount ticks the box, a smaller one clears it, and a larger one
            // leaves it as is. With zero rows and a count of zero, the box becomes checked.
            if (_checkedCount == _dgv_Using.RowCount)
                this.Checked = true;
            if (_checkedCount < _dgv_Using.RowCount)
                this.Checked = false;
        }
    }
}
