/*
 * Declares plain integer enums for how a document form is opened, a document's saving and approval
 * state, the picker's view style, and a busy flag.
 */
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 窗体单据类型外部引用枚举，因为单据选择时有几种情况，一种打开为空的单据，一种打开带有销售明细的单据
    /// 早前已经在Stock项目中定义了此枚举，但是业务层引用程序集和界面层引用程序集是不同的，
    /// 存在重复定义问题
    /// </summary>
    public enum Enum_OpenOut
    {
        未设置 = 0,
        新增票 = 1,
        修改票 = 2,
        只读票 = 3,
        新增整单退货票 = 4,
        复制销售票 = 5,
    }


    /// <summary>
    /// 记录单据状态枚举
    /// </summary> 
    public enum Enum_State
    {
        /// <summary>
        /// Values start at 1, so an unassigned Enum_State defaults to 0, which names no member; the
        /// same holds for Enum_Busy.
        /// </summary>
        未保存 = 1,
        已保存 = 2,
        已审核 = 3,
    }

    /// <summary>
    /// 通用选择窗体样式---大图标或列表
    /// </summary>
    public enum enum_窗体样式_大图标或列表
    {
        大图标 = 0,
        详细信息 = 1
    }

    public enum Enum_Busy
    {
        忙 = 1,
        不忙 = 2
    }
}
