namespace Common
{
    public partial class FrmD_ChooseSupplier
    {
        /// <summary>the supplier search text the caller has typed (its pinyin code or name): the list opens filtered by it</summary>
        public string sPIM
        {
            set { txt_查询.Text = value; }
        }
    }
}
