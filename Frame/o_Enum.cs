/*
 * One bindable item pairing an integer value with its display text; DataBindings passes these
 * property names as DisplayMember and ValueMember, so renaming them breaks the binding.
 */
namespace Frame
{
    // Summary:
    //      枚举类
    public class o_Enum
    {
        public int _SelectedValue;
        public string _DisplayMember = "";

        public int SelectedValue
        {
            get { return this._SelectedValue; }
            set { this._SelectedValue = value; }
        }
        public string DisplayMember
        {
            get { return this._DisplayMember; }
            set { this._DisplayMember = value; }
        }

        public o_Enum() {
        }

        public o_Enum( int value, string display ) {
            this._SelectedValue = value;
            this._DisplayMember = display;
        }
    }
}
