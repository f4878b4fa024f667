/*
 * Adds a discount property to o_Customer, taken from the customer's type.
 */
namespace Parameters
{
    public partial class o_Customer
    {
        /// <summary>
        /// 顾客的折扣(取自顾客类型)
        /// </summary>
        public decimal fZheKou
        {
            get
            {
                // Each read looks the type up again by 顾客类型ID; when no type is found the discount
                // is 0.
                o_CustomerType type = biz_CustomerType.Query_oByID(this.顾客类型ID.ToString());
                return type == null ? 0 : type.折扣;
            }
        }
    }
}
