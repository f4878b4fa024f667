namespace Frame
{
    // What the sales-order editor's designer (Frm_OutOrder_Edit) sets on its number box.
    public partial class TextNumBox
    {
        /// <summary>可以输入小数点</summary>
        public bool AllowDecimal { get; set; }

        /// <summary>可以为空</summary>
        public bool AllowEmpty { get; set; }

        /// <summary>可以输入字母</summary>
        public bool AllowLetter { get; set; }

        /// <summary>特殊字符的输入控制</summary>
        public enum_字符输入控制 Input字符控制 { get; set; }
    }
}
