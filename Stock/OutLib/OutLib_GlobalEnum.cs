namespace Stock.OutLib
{
    /// <summary>
    /// 销售行编辑类型
    /// </summary>
    public enum enum_销售行编辑方式
    {
        /// <summary>
        /// 修改当前行 is zero, so it is the default editing mode.
        /// </summary>
        修改当前行 = 0,
        新增到当前行 = 1,
        新增到新行 = 2
    }
    /// <summary>
    /// 添加商品时的功能
    /// </summary>
    public enum enum_添加商品_特定功能
    {
        /// <summary>
        /// 无 is zero, so an unset value means a normal product add.
        /// </summary>
        无 = 0,/* 正常的新增商品*/
        修改商品 = 1/* 修改商品*/
    }
}
