/*
 * Declares the designer's component container field for Frm_OutLib.
 */
namespace Stock.OutLib
{
    // 设计器字段（原设计器文件缺少字段声明）：InitializeComponent 里创建的控件
    partial class Frm_OutLib
    {
        private System.ComponentModel.IContainer components;
    }
}
