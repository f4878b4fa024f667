/*
 * Sets up the employee grid and its tool button in code. dgvToolButton1 is attached to dgv with
 * export and print captions and a set of hidden columns. The grid is read-only, allows a single
 * full-row selection, gets styled headers and a 工号 column, and is wired to the double-click
 * handler.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Frame;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : Frame.FrmBaseFrame
    {
        void InitDataGridView() {
            this.dgvToolButton1.dgv_Using = this.dgv;
            this.dgvToolButton1.ExcelCaption = "班别历史记录明细表";
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
            // Column names are separated by pipes; each listed column is left out of the tool
            // button's output.
            this.dgvToolButton1.NoShowColumns = "CLASS|本厂代码|订单号|规格";
            this.dgvToolButton1.TheEndText = "部分流程未完成,总工序数为:";
            this.dgvToolButton1.TheHeaderText = "班别历史记录明细表";
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The style object is assigned before its properties are set; because the grid keeps
            // this same object, the settings below still take effect.
            this.dgv.ColumnHeadersDefaultCellStyle = this.dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {          
                this.工号});
            this.dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10F);
            this.dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            this.dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgv.DefaultCellStyle = this.dataGridViewCellStyle3;
            this.dgv.GridColor = System.Drawing.Color.Navy;
            // MultiSelect off together with FullRowSelect means SelectedRows holds at most one
            // row, which the button and double-click handlers read at index 0.
            this.dgv.MultiSelect = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersWidth = 25;
            // 
            // dgv.RowTemplate
            // 
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
              // Each call adds another subscription, so calling this method twice makes the
              // handler run twice per double click.
              this.dgv.CellDoubleClick += new DataGridViewCellEventHandler(dgv_CellDoubleClick);
        }
    }
}
