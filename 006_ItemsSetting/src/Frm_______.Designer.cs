namespace ItemsSetting
{
    partial class Frm_默认进价管理
    {
    }
}
