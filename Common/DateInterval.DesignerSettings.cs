// The settings the receivable ledger's designer half (FrmQ_往来记录_应收) gives its date range: look and keyboard
// settings of the range's boxes, kept as set (the two date pickers draw themselves).
using System;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace Common
{
    public partial class DateInterval
    {
        /// <summary>日历的样式：月份名的写法</summary>
        public class CalendarStyleSettings
        {
            public MonthNames MonthNames { get; set; }
        }

        public ElementStyle Border { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings { Visible = true };
        public CalendarStyleSettings CalendarStyles { get; } = new CalendarStyleSettings();
        /// <summary>中文显示</summary>
        public bool ChineseSetting { get; set; }
        public bool nChinese { get; set; }
        public DateTime DefaultDate { get; set; }
        public DateTime DefaultDateStart { get; set; }
        public DateTime DefaultDateEnd { get; set; }
        public bool DefaultDateNow { get; set; }
        /// <summary>年份写四位（开始、结束）</summary>
        public bool StartFour { get; set; }
        public bool EndFour { get; set; }
        /// <summary>回车下移 / 回车跳到下一个控件</summary>
        public bool EnterDown { get; set; }
        public bool EnterToTab { get; set; }
        /// <summary>与之联动的另一个日期范围</summary>
        public DateInterval RelationTimeInterval { get; set; }
        /// <summary>带时间框</summary>
        public bool TimeBoxLine { get; set; }
    }
}
