namespace Common
{
    public partial class Frm_ActionForm
    {
        public Frm_ActionForm()
        {
            InitializeComponent();
        }
    }
}
