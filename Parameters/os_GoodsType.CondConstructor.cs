namespace Parameters
{
    public partial class os_GoodsType
    {
        /// <summary>the goods classes that cond (a WHERE fragment, "" for all) picks; none gives an empty list</summary>
        public os_GoodsType(string cond) : this()
        {
            db_GoodsType db = new db_GoodsType();
            this.isValid = Mapping(cond == "" ? db.SelectAll() : db.SelectByCond(cond));
            if (this.objs == null) this.objs = new o_GoodsType[0];
        }
    }
}
