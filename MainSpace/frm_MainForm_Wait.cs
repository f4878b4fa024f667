/*
 * Declares empty-bodied subclasses of the DotNetBar Office 2007 renderer and color table, and the
 * MainForm constructor.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;

namespace MainSpace
{
    #region global设置
    public class Office2007Renderer : DevComponents.DotNetBar.Rendering.Office2007Renderer
    {

    }

    public class Office2007ColorTable : DevComponents.DotNetBar.Rendering.Office2007ColorTable
    {

        #region Static Colors

        public Office2007ColorTable(eOffice2007ColorScheme scheme)
        {
            // The file name is the enum value's name plus .xml, so a scheme of Blue gives
            // Blue.xml.
            this.SetColorsFromXml(scheme + ".xml");
        }

        private void SetColorsFromXml(string appStylesFilepath)
        {

        }
        #endregion
    }
    #endregion
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
    {
        public MainForm()
        {
            // Window settings are applied before InitializeComponent. An exception from any step
            // is shown in a message box, and the constructor still returns.
            try
            {
                BringToFront();
                //显示
                this.TopMost = true;
                ShowInTaskbar = true;

                InitializeComponent();
            }
            catch (System.Exception Err)
            {
                MessageBox.Show(Err.ToString());
            }
        }
    }
}
