/*
 * Lets the list that opened the supplier payment window be told to re-query, with or without
 * keeping its position.
 */
namespace Finance
{
    /// <summary>
    /// 打开付款窗口的列表（如供应商列表）：付款后关窗时让它重新查询
    /// </summary>
    public interface IQueryFrame
    {
        void Queryond(bool is保持位置);
    }

    public partial class Frm_SuppliePiaoPay
    {
        /// <summary>打开本窗口的列表；从菜单打开时为空</summary>
        public IQueryFrame ParentFrame;
    }
}
