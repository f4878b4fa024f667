namespace ItemsSetting
{
    public partial class Frm_ZiChan
    {
        /// <summary>Opens the accounts for editing (the cash book's 编辑银行) and returns when they are closed.</summary>
        public void 编辑()
        {
            this.ShowDialog();
        }
    }
}
