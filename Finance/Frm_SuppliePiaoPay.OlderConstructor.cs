/*
 * Shows a supplier-payment form that lists payable documents (amount due, paid, discounted and
 * still owed) in a read-only grid and offers a branch picker. The constructor builds the designer
 * controls and hooks the Shown event, Load fills the branch combo, and the Init_Else override
 * defines the grid's nine bound columns and styling. With AutoGenerateColumns off, whatever table
 * is later bound must supply columns named exactly like each DataPropertyName. The grid's two cell
 * styles are field initializers, so they already exist when the constructor body and Init_Else
 * run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace Finance
{
    /// <summary>
    /// 供应商付款
    /// </summary>
    public partial class Frm_SuppliePiaoPay : FrmBaseSizeFrame
    {
      

        public Frm_SuppliePiaoPay()
            : base()
        {
            // Must run before the Shown handler is attached, because that handler reaches txt_简码
            // and dgv_grid, which InitializeComponent creates.
            InitializeComponent();

            // Focus is set on Shown rather than in the constructor, since controls cannot take
            // focus before the form is visible.
            this.Shown += new EventHandler(Frm_KehuPiaoPays_Shown);
        }

        void Frm_KehuPiaoPays_Shown(object sender, EventArgs e)
        {
            // The grid's Select on the next line runs afterwards, so focus ends on dgv_grid, not
            // on the code text box.
            this.txt_简码.Focus();
           
            this.dgv_grid.Select();
        }
    
        private void init_cmb()
        {
           // Copy gives a separate table, so removing its first row below leaves the shared
           // frmMainFrame table untouched for other forms.
           DataTable dt= frmMainFrame._dtForCmb_Branch.Copy();

            // Column 1 is shown and column 0 is the stored value, so the branch table needs at
            // least two columns.
            this.cmb_门店.DisplayMember = dt.Columns[1].ColumnName;
            this.cmb_门店.ValueMember = dt.Columns[0].ColumnName;
            // The first branch row is dropped before binding. If the table held only that one row,
            // the combo is empty and setting SelectedIndex to 0 throws
            // ArgumentOutOfRangeException.
            dt.Rows.RemoveAt(0);
            this.cmb_门店.DataSource = dt;
            this.cmb_门店.SelectedIndex = 0;

        }
        /// <summary>
        /// Fills the branch combo when the form loads.
        /// </summary>
        private void frm_kehuPayKuan_Load(object sender, EventArgs e)
        {
            this.init_cmb();
        }

        protected override void Init_Else()
        {
            // Each column's Name equals its DataPropertyName, so cells can be found by the same
            // string the data source uses. A source column that is missing just leaves that grid
            // column blank.
            this.dgv_grid.Columns.AddRange(new DataGridViewTextBoxColumn
                 {
                     DataPropertyName = "JianMa",
                     
                     HeaderText = "编号",
                     Name = "JianMa",
                     ReadOnly = true
                 },
              new DataGridViewTextBoxColumn
                   {
                       DataPropertyName = "名称",
                       HeaderText = "单位名称",
                       Name = "名称",
                       ReadOnly = true,
                       Width = 200
                   },
                 new DataGridViewTextBoxColumn
                      {
                          DataPropertyName = "欠款时间",
                          HeaderText = "欠款日期",
                          Name = "欠款时间",
                          ReadOnly = true
                      },
                      new DataGridViewTextBoxColumn
                           {
                               DataPropertyName = "单据号码",
                               HeaderText = "单据号",
                               Name = "单据号码",
                               ReadOnly = true,
                               Width = 120
                           },

                             new DataGridViewTextBoxColumn
                                  {
                                      DataPropertyName = "类别",
                                      HeaderText = "类别",
                                      Name = "类别",
                                      ReadOnly = true,
                                      Width = 50
                                  },
                   new DataGridViewTextBoxColumn
                   {
                       DataPropertyName = "应付金额",
                       HeaderText = "应付金额",
                       Name = "应付金额",
                       ReadOnly = true
                   },
                     new DataGridViewTextBoxColumn
                     {
                         DataPropertyName = "已实付金额",
                         HeaderText = "已实付金额",
                         Name = "已实付金额",
                         ReadOnly = true
                     },
                     new DataGridViewTextBoxColumn
                     {
                         DataPropertyName = "已优惠金额",
                         HeaderText = "已优惠金额",
                         Name = "已优惠金额",
                         ReadOnly = true
                     },
                    new DataGridViewTextBoxColumn
                    {
                        DataPropertyName = "欠款金额",
                        HeaderText = "欠款金额",
                        Name = "欠款金额",
                        ReadOnly = true
                    });

            this.dgv_grid.RowHeadersWidth = 40;
            this.dgv_grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_grid.MultiSelect = false;
            this.dgv_grid.ReadOnly = true;
            this.dgv_grid.GridColor = SystemColors.Window;
            // Both style fields are initialized before the constructor body runs, so they are
            // non-null here.
            this.dgv_grid.DefaultCellStyle = this.DataGridViewCellStyle_contents;
            this.dgv_grid.ColumnHeadersDefaultCellStyle = this.DataGridViewCellStyle_columnHeaders;
            this.dgv_grid.AutoGenerateColumns = false;

            // Sets WrapMode on the header style field to False, overriding the True given in its
            // initializer.
            this.DataGridViewCellStyle_columnHeaders.WrapMode = DataGridViewTriState.False;

            // With StandardTab on, Tab leaves the grid for the next control instead of moving
            // between cells.
            this.dgv_grid.StandardTab = true;

            this.dgv_grid.CellDoubleClick += new DataGridViewCellEventHandler(DataGridView_date_grid_CellDoubleClick);
        }

      

        void DataGridView_date_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            
            // Negative indices come from double-clicks on the column header row or the row header
            // column. Those are ignored, and for real cells nothing further happens.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

        }

      

           //单元格样式 列标题
            private DataGridViewCellStyle DataGridViewCellStyle_columnHeaders = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                BackColor = SystemColors.Control,
                Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134),
                ForeColor = SystemColors.WindowText,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText,
                WrapMode = DataGridViewTriState.True
            };
            //单元格样式 -- 内容
            private DataGridViewCellStyle DataGridViewCellStyle_contents = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = SystemColors.Window,
                Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, 134),
                ForeColor = Color.Blue,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText,
                Format = "G",
                WrapMode = DataGridViewTriState.False
            };
      
        /// <summary>
        /// The body is empty and does not call base, so no base width logic runs, and the widths
        /// set in Init_Else stay as they are.
        /// </summary>
        protected override void SetColumnsWidth()
        {

        }

      
        /// <summary>
        /// Changes the style object passed in, so every cell or grid sharing that instance shows
        /// the new text color.
        /// </summary>
        private void set_FontColor( DataGridViewCellStyle dgv)
        {
            
            dgv.ForeColor =SystemColors.WindowText;
            
        }


        /// <summary>
        /// The body is empty, so calling it has no effect.
        /// </summary>
        public void button_closg_Click(string cols,  DataGridViewCellEventArgs e)
        {

        }
      

        /// <summary>
        /// 重写基类的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void mì_insertMaterial_Click(object sender, EventArgs e)
        {
          
        }
         
    }
}
