namespace Common
{
    public partial class FrmD_SelectGoodsType
    {
        /// <summary>
        /// Set true by a form that shows the picker beside it (Show, not ShowDialog): the class tree is filled at once,
        /// with the editing right given in _CanEditTree, so it is there before the dialog's first Load.
        /// </summary>
        public bool IsLoadProduction
        {
            set
            {
                if (!value) return;
                tree_Menu.CheckBoxes = this._CheckBoxes;
                tree_Menu.canEditTree = this._CanEditTree;
                tree_Menu.Refresh_Tree();
            }
        }
    }
}
