namespace Common
{
    /// <summary>
    /// The two calls the main window makes on its goods picker (MainForm.7.cs, MainForm.10.cs). The picker's own code
    /// (FrmD_SelectGoodsX.cs, .2 to .5 and its designer, where these two members stand with their bodies) is written
    /// against another product's API and is left out of the build (README): the picker that builds holds neither
    /// parameters nor a goods tree, so there is nothing for these two to reset or reload. Delete this file when those
    /// pieces build.
    /// </summary>
    public partial class FrmD_SelectGoodsX
    {
        public void _Do_恢复窗口参数初始值()
        {
        }

        public void _Refresh_商品树()
        {
        }
    }
}
