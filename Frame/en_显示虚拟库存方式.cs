namespace Frame
{
    /// <summary>
    /// 虚拟库存的算法 (global_Set.type_显示虚拟库存方式): 实际库存减去订单、草稿单或两者
    /// </summary>
    public enum en_显示虚拟库存方式
    {
        减去订单,
        减去草稿单,
        减去订单和草稿单
    }
}
