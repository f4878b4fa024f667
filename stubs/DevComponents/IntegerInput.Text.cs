// Stands in for DevComponents DotNetBar's IntegerInput: text set in code (int_几个月之内.Text = "1") is its value, as
// DotNetBar's box takes it.
namespace DevComponents.Editors
{
    public partial class IntegerInput
    {
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                int v;
                if (int.TryParse(value, out v) && v != Value) Value = v;
            }
        }
    }
}
