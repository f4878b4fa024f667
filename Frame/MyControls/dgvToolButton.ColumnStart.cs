namespace Frame.MyControls
{
    public partial class dgvToolButton
    {
        /// <summary>
        /// 列管理的起始列(列序号的文本),工艺管理无加工记录查看权时设为 "8";列管理本身不读它
        /// </summary>
        public string Control按钮按下首位置 { get; set; }
    }
}
