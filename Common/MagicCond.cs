/*
 * Holds one query condition as a row with a label, an operator drop-down and a value box.
 * Assigning columnMsg fills the drop-down with the operators that suit the column's data type, and
 * sets what the value box accepts. Setting is_OR to true turns the row into an "或" separator and
 * hides its inputs. Hovering the label shows a delete icon, and a click on the label's left edge
 * removes and disposes the whole control.
 */
using Frame;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 一个SQL查询条件控制器
    /// </summary>
    public partial class MagicCond : UserControl
    {

        private columnMsg _columnMsg;
        /// <summary>
        /// 数据列的信息
        /// </summary>
        public columnMsg columnMsg
        {
            get
            {
                return _columnMsg;
            }
            set
            {
                _columnMsg = value;
                // The drop-down is rebuilt on every assignment, so columnMsg must not be null.
                this.set控件数据类型();
            }
        }
        /// <summary>
        /// 条件之间是否采用“或”的逻辑关系
        /// </summary>
        private Boolean _is_OR = false;
        /// <summary>
        /// 条件之间是否采用“或”的逻辑关系
        /// </summary>
        public Boolean is_OR
        {
            get { return _is_OR; }
            // Going back to false shows the inputs again but leaves the label text unchanged.
            set { _is_OR = value; this.set控件_或状态(_is_OR); }
        }
        /// <summary>
        /// 整个控件的构造
        /// </summary>
        public MagicCond()
        {
            InitializeComponent();//这个方法被调用后已经生成了控件
            // The designer loads all ten operators, so the control starts on 包含 until a columnMsg
            // is assigned.
            this.cb_符号.SelectedIndex = 0;
        }

        /// <summary>
        /// 设置或/且状态下的控件的显示与隐藏属性
        /// </summary>
        /// <param name="isOR">是否是或</param>
        private void set控件_或状态(Boolean isOR)
        {
            if (isOR)
            {
                lb_列名.Text = "或";
                cb_符号.Visible = false;
                txt_条件值.Visible = false;
            }
            else
            {
                cb_符号.Visible = true;
                txt_条件值.Visible = true;
            }
            // lb_盖住cb sits over the drop-down's right edge (x 117 to 133), so it is hidden
            // whenever the drop-down is.
            lb_盖住cb.Visible = !isOR;
        }
        /// <summary>
        /// 判定符号可选择的类型
        /// </summary>
        private void set控件数据类型()
        {
            // If the type matches none of the branches below, the list stays empty, nothing is
            // selected and InputType keeps its last value.
            this.cb_符号.Items.Clear();
            if (_columnMsg.data_Type == typeof(DateTime) || _columnMsg.data_Type == typeof(int) || _columnMsg.data_Type == typeof(float))
            {
                this.cb_符号.Items.AddRange(new object[] { 等于_数值, 大于, 大于等于, 小于, 小于等于, 不等于_数值 });
                // DateTime, int and float values are typed in as whole numbers, while decimal
                // values below have no limit on input.
                this.txt_条件值.InputType = TextNumBox.enumInputType.整数;
            }
            if (_columnMsg.data_Type == typeof(string))//文本类型
            {
                this.cb_符号.Items.AddRange(new object[] { 包含, 等于, 开头, 不等于 });
                this.txt_条件值.InputType = TextNumBox.enumInputType.不限制;
            }
            if (_columnMsg.data_Type == typeof(decimal))//数值类型
            {
                this.cb_符号.Items.AddRange(new object[] { 等于_数值, 大于, 大于等于, 小于, 小于等于, 不等于_数值 });
                this.txt_条件值.InputType = TextNumBox.enumInputType.不限制;
            }
            if (this.cb_符号.Items.Count > 0)
            {
                this.cb_符号.SelectedIndex = 0;
            }
        }
        #region 事件

        /// <summary>
        /// 鼠标进入"控制区",显示"删除此控制器"按钮,披露按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_列名_MouseEnter(object sender, EventArgs e)
        {
            this.btn_删除条件.Visible = true;
        }

        /// <summary>
        /// 鼠标离开控制区"消失'删除按钮'及,披露按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_列名_MouseLeave(object sender, EventArgs e)
        {
            this.btn_删除条件.Visible = false;
        }

        /// <summary>
        /// 点击"删除此控制器"按钮则关闭此控制器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_列名_MouseDown(object sender, MouseEventArgs e)
        {
            // The delete icon is drawn at x 3 to 17 on the label, so a click in the left 16 pixels
            // counts as a click on it.
            if (e.X <= 16)
            {
                this.Parent.Controls.Remove(this);
                this.Dispose();
            }
        }
        /// <summary>
        /// 鼠标掩盖住'符号'列表框时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_盖住cb_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking the label that covers the drop-down's right edge opens the list, as the
            // arrow would.
            cb_符号.DroppedDown = true;
        }
        #endregion
    }
}
