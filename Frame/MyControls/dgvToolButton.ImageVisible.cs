namespace Frame.MyControls
{
    public partial class dgvToolButton
    {
        /// <summary>Whether the button shows its image beside the text.</summary>
        public bool ImageVisible
        {
            get { return this.TextImageRelation != System.Windows.Forms.TextImageRelation.Overlay; }
            set { this.TextImageRelation = value ? System.Windows.Forms.TextImageRelation.ImageBeforeText : System.Windows.Forms.TextImageRelation.Overlay; }
        }
    }
}
