/*
 * Holds the state of the customer payment window: the opener supplies the customer and reads the
 * paid flag after closing to decide on a requery; a wait cursor shows until first display.
 */
using System;
using System.Windows.Forms;
using Parameters;

namespace Finance
{
    public partial class Frm_CustomerPiaoPay
    {
        /// <summary>收款的顾客；由打开本窗口的列表给出</summary>
        public o_Customer _oCustomer;
        /// <summary>本窗口里收过款（关窗后打开它的列表要重新查询）</summary>
        public bool _Is_已经收款 = false;
        /// <summary>当前操作员可看进价和利润</summary>
        bool _IsHave_进价利润查看权;

        /// <summary>
        /// 窗口显示出来之前显示等待光标，显示后恢复
        /// </summary>
        void ShowLoadding()
        {
            this.Cursor = Cursors.WaitCursor;
            // Call before the form is shown; otherwise Shown never fires again and the wait cursor
            // stays.
            this.Shown += delegate(object sender, EventArgs e) { this.Cursor = Cursors.Default; };
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created none; managed parts are released
            // only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
