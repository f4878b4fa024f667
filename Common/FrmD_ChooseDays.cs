/*
 * Shows a multi-select month calendar for picking a date range, passed to and from the caller
 * through _dtFrom and _dtTo. The caller sets both fields before showing the dialog. Load copies
 * them into the calendar, and confirming writes the selection back and returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.Editors.DateTimeAdv;

namespace Common
{
    public partial class FrmD_ChooseDays : Frame.FrmBaseDialog
    {
        //ooooooooooooooo  字段 Begin oooooooooooooooo

        public DateTime _dtFrom;
        public DateTime _dtTo;

        //oooooooooooooooo  字段 End oooooooooooooooo

        #region 构造函数

        public FrmD_ChooseDays()
        {
            
            InitializeComponent();
            
        }
        #endregion

        #region 窗体事件
        private void FrmD_ChooseDays_Load(object sender, EventArgs e)
        {
            this.monthCalendarAdv_日期.DisplayMonth = System.DateTime.Now.AddMonths(-5);
            this.monthCalendarAdv_日期.SelectionStart = this._dtFrom;
            this.monthCalendarAdv_日期.SelectionEnd = this._dtTo;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this._dtFrom = this.monthCalendarAdv_日期.SelectionStart;
            this._dtTo = this.monthCalendarAdv_日期.SelectionEnd;
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region 控件事件
        private void monthCalendarAdv_日期_PaintLabel(object sender, DayPaintEventArgs e)
        {
            DayLabel label = sender as DayLabel;
            if (label == null) return;
            // Days after today are greyed out and stop tracking the mouse. The MinValue check
            // skips labels that carry no date.
            if (label.Date > DateTime.MinValue && label.Date > DateTime.Today)
            {
                label.TrackMouse = false;
                e.PaintBackground();
                e.PaintText(Color.Silver);
                // Setting None leaves only the silver text drawn above, so the calendar's default
                // day rendering is not applied on top.
                e.RenderParts = eDayPaintParts.None;
            }
        }
        private void monthCalendarAdv_日期_DateSelected(object sender, DateRangeEventArgs e)
        {
            // Picking dates confirms at once through the OK handler, so the dialog closes on the
            // first selection.
            btn_Ok.PerformClick();
        }
        #endregion
    }
}
