// Stand-in for DevComponents DotNetBar (continued): DataGridViewX.IsMultiClickEnabled, read by the employee list
// (ItemsSetting.FrmI_员工管理). Whether a click on a selected cell starts a second click action; kept as a setting.
namespace DevComponents.DotNetBar.Controls
{
    public partial class DataGridViewX
    {
        public bool IsMultiClickEnabled { get; set; } = true;
    }
}
