/*
 * A single filter-condition row with a column label, an operator drop-down and a value box.
 * Assigning columnMsg rebuilds the operator list and the value input mode from the column's field
 * type. Setting is_OR hides the operator and value controls, leaving only the label. Hovering the
 * label shows a delete icon, and clicking over it removes the row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Parameters;
using Frame;

namespace Common
{ 
    public partial class MagicCond_Report : UserControl
    {
        columnMsg_Report _columnMsg;
        bool _is_OR = false;

        public columnMsg_Report columnMsg
        {
            set { _columnMsg = value; 
                // The list is rebuilt on every assignment, so assigning a column again resets the
                // operator to the first one.
                set控件数据类型();
            }
            get { return _columnMsg; }
            
        }

        public bool is_OR
        {
            set {
                _is_OR = value;
                set控件_或状态(_is_OR);
            
            }
            get { return _is_OR; }
        }

        public MagicCond_Report()
        {
            InitializeComponent();
            // Selects 等于, the first of the designer's nine operators, before any column is
            // assigned.
            cb_符号.SelectedIndex = 0;
        }
        #region ...
        void set控件_或状态(bool isOR)
        {
            if (isOR)
            {
                // Only the OR case resets the label text; setting false keeps the current text.
                lb_列名.Text = "列名";
            }
            cb_符号.Visible = !isOR;
            txt_条件值.Visible = !isOR;
            lb_盖住cb.Visible = !isOR;
        }

        void set控件数据类型()
        {
            cb_符号.Items.Clear();
            // Integer and float columns share comparison operators with decimal input, while
            // strings get text-matching operators.
            switch (_columnMsg.data_Type)
            {
                case grproLib.GRFieldType.grftDateTime:
                    cb_符号.Items.AddRange(new object[] { 
                        等于,大于,大于等于 , 小于, 小于等于, 不等于  
                            });
                    txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
                    break;
                case grproLib.GRFieldType.grftInteger:
                    cb_符号.Items.AddRange(new object[] { 
                        等于,大于,大于等于 , 小于, 小于等于, 不等于  
                            });
                    txt_条件值.InputType = Frame.TextNumBox.enumInputType.小数;
                    break;
                case grproLib.GRFieldType.grftFloat:
                    cb_符号.Items.AddRange(new object[] { 
                        等于,大于,大于等于 , 小于, 小于等于, 不等于  
                            });
                    txt_条件值.InputType = Frame.TextNumBox.enumInputType.小数;
                    break;
                case grproLib.GRFieldType.grftString:
                    cb_符号.Items.AddRange(new object[] { 
                        等于,不等于,Like,开头,包含                           
                            });
                    txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
                    break;
            }

            // A field type not handled above leaves the list empty, so nothing is selected.
            if (cb_符号.Items.Count > 0)
            {
                cb_符号.SelectedIndex = 0;
            }
        }

        #endregion ...

        void lb_列名_MouseEnter(object sender, EventArgs e)
        {
            btn_删除条件.Visible = true;
        }

        void lb_列名_MouseLeave(object sender, EventArgs e)
        {
            btn_删除条件.Visible = false;
        }

        private void lb_列名_MouseDown(object sender, MouseEventArgs e)
        {
            // The delete icon is drawn over the label's leftmost 16 pixels, so a click there
            // deletes the row.
            if (e.X <= 16)
            {
                this.Parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        void lb_盖住cb_MouseDown(object sender, MouseEventArgs e)
        {
            // The overlay covers the combo's right end, so clicking it opens the operator list.
            cb_符号.DroppedDown = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
