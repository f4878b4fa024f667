/*
 * Lets a caller preset the query text, which Load then uses to filter the customers.
 */
namespace Common
{
    public partial class FrmD_ChooseCustomer
    {
        /// <summary>打开时查询框里的文字（顾客的拼音码或名称），按它筛选顾客</summary>
        public string sPIM
        {
            get { return txt_查询.Text; }
            set { txt_查询.Text = value; }
        }
    }
}
