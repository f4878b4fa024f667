// Stand-in for DevComponents DotNetBar (commercial WinForms control library, not available here): the month-name
// style of its calendar (DevComponents.Editors.MonthNames), which designer code sets; styling keeps values only.
namespace DevComponents.Editors
{
    public enum MonthNames
    {
        Default,
        Simplified
    }
}
