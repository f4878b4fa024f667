// The date-range dialog (FrmD_ChooseDays, opened by the reports' DateInterval) on the DotNetBar stand-in:
// its calendar is a MonthCalendarAdv and its OK button a ButtonX on a hidden panel.
using System;
using System.Reflection;
using System.Windows.Forms;
using Common;
using DevComponents.Editors.DateTimeAdv;
using Xunit;

namespace Tests.DevComponents
{
    public class ChooseDaysTests
    {
        [Fact]
        public void PickingDaysOnTheCalendarClosesTheDialogWithThatRange()
        {
            using (FrmD_ChooseDays dlg = new FrmD_ChooseDays())
            {
                dlg._dtFrom = new DateTime(2020, 3, 2);
                dlg._dtTo = new DateTime(2020, 3, 6);
                dlg.Show();   // Load shows the caller's range
                MonthCalendarAdv cal = (MonthCalendarAdv)dlg.Controls.Find("monthCalendarAdv_日期", true)[0];
                Assert.Equal(new DateTime(2020, 3, 2), cal.SelectionStart);
                Assert.Equal(new DateTime(2020, 3, 6), cal.SelectionEnd);

                // The user's pick: a click on the days raises DateSelected, whose handler clicks the hidden OK button.
                cal.SelectionRange = new SelectionRange(new DateTime(2020, 4, 1), new DateTime(2020, 4, 15));
                typeof(MonthCalendar).GetMethod("OnDateSelected", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(cal, new object[] { new DateRangeEventArgs(cal.SelectionStart, cal.SelectionEnd) });

                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.Equal(new DateTime(2020, 4, 1), dlg._dtFrom);
                Assert.Equal(new DateTime(2020, 4, 15), dlg._dtTo);
            }
        }
    }
}
