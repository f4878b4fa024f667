/*
 * Declares the fields of a report-editing Windows Form. It has a menu bar with File, Edit, View,
 * Report, Insert, Format and Help menus, an AxgrdesLib designer control, an open-file dialog and a
 * few report path and report object fields. The only method shown is a Dispose override that
 * releases the components container before the base Form cleanup runs.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar;
using grproLib;
using grdesLib;
using AxgrdesLib;

namespace Common
{
    /// <summary>
    ///this class is used to edit report
    /// </summary>
    public partial class FrmI_EditReport : Form
    {
        /// <summary>
        /// Container for non-visual components registered with the form; it may stay null, which is
        /// why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Root menu bar; each top-level menu field below is a drop-down whose items and separators
        /// follow in the field list.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem editMenu;
        private ToolStripMenuItem viewMenu;
        private ToolStripMenuItem reportMenu;
        private ToolStripMenuItem insertMenu;
        private ToolStripMenuItem formatMenu;
        /// <summary>
        /// File menu entries for creating, opening, saving, saving under another name and exiting.
        /// </summary>
        private ToolStripMenuItem newMenuItem;
        private ToolStripMenuItem openMenuItem;
        private ToolStripMenuItem saveMenuItem;
        private ToolStripMenuItem anotherSaveMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exitMenuItem;
        private ToolStripMenuItem cancelMenuItem;
        private ToolStripMenuItem repeatMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem cutMenuItem;
        private ToolStripMenuItem copyMenuItem;
        private ToolStripMenuItem plasterMenuItem;
        private ToolStripMenuItem deleteMenuItem;
        private ToolStripMenuItem selectAllMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Edit menu entries after the third separator; the names are kept as they stand, including
        /// their spelling.
        /// </summary>
        private ToolStripMenuItem autoResizetMenuItem;
        private ToolStripMenuItem buildFieldMenuItem;
        private ToolStripMenuItem buildColumnMenuItem;
        private ToolStripMenuItem toolbarMenuItem;
        private ToolStripMenuItem statusMenuItem;
        private ToolStripMenuItem objectLookMenuItem;
        private ToolStripMenuItem propertyEditMenuItem;
        private ToolStripMenuItem layoutWindowLeftMenuItem;
        private ToolStripMenuItem layoutWindowRightMenuItem;
        private ToolStripMenuItem commonViewMenuItem;
        private ToolStripMenuItem pageViewMenuItem;
        /// <summary>
        /// Paired interface language entries under the View menu.
        /// </summary>
        private ToolStripMenuItem chineseInterfaceMenuItem;
        private ToolStripMenuItem englishInterfaceMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        /// <summary>
        /// Report menu entries for page setup and the parameter, query, field, group and column
        /// collections.
        /// </summary>
        private ToolStripMenuItem pageSetMenuItem;
        private ToolStripMenuItem parameterCollectionMenuItem;
        private ToolStripMenuItem databaseQueryMenuItem;
        private ToolStripMenuItem fieldCollectionMenuItem;
        private ToolStripMenuItem groupCollectionMenuItem;
        private ToolStripMenuItem columnCollectionMenuItem;
        private ToolStripMenuItem columnTitleLayoutMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        /// <summary>
        /// Insert menu entries, one per kind of box, shape, picture, chart or report section that
        /// can be placed.
        /// </summary>
        private ToolStripMenuItem StaticBoxMenuItem;
        private ToolStripMenuItem memoBoxMenuItem;
        private ToolStripMenuItem fieldBoxMenuItem;
        private ToolStripMenuItem summaryBoxMenuItem;
        private ToolStripMenuItem systemBoxMenuItem;
        private ToolStripMenuItem richtextBoxMenuItem;
        private ToolStripMenuItem shapeBoxMenuItem;
        private ToolStripMenuItem lineMenuItem;
        private ToolStripMenuItem pictureBoxMenuItem;
        private ToolStripMenuItem chartMenuItem;
        private ToolStripMenuItem bsubReportMenuItem;
        private ToolStripMenuItem pageHeaderMenuItem;
        private ToolStripMenuItem pageFooterMenuItem;
        private ToolStripMenuItem reportHeaderMenuItem;
        private ToolStripMenuItem reportFooterMenuItem;
        private ToolStripMenuItem detailGridMenuItem;
        private ToolStripMenuItem gourpMenuItem;
        private ToolStripMenuItem columnMenuItem;
        private ToolStripMenuItem FieldMenuItem;
        private ToolStripMenuItem parameterMenuItem1;
        /// <summary>
        /// Format menu alignment entries, split by separators into horizontal, vertical and grid
        /// groups.
        /// </summary>
        private ToolStripMenuItem alignMenuItem;
        private ToolStripMenuItem alignLeftMenuItem;
        private ToolStripMenuItem HelpMenu;
        private ToolStripMenuItem alignCenterMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem alignRightMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem alignTopMenuItem;
        private ToolStripMenuItem alignMiddleMenuItem;
        private ToolStripMenuItem alignBottomMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem alignGridMenuItem;
        /// <summary>
        /// Size-matching entries for width, height, both, or the grid.
        /// </summary>
        private ToolStripMenuItem sameSizeMenuItem;
        private ToolStripMenuItem sameWidthMenuItem;
        private ToolStripMenuItem sameHightMenuItem;
        private ToolStripMenuItem sameBothMenuItem;
        private ToolStripMenuItem sameGridMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        /// <summary>
        /// Two spacing submenus, each with equal, increase, decrease and remove entries.
        /// </summary>
        private ToolStripMenuItem lSpaceMenuItem;
        private ToolStripMenuItem lSpaceEquallyMenu;
        private ToolStripMenuItem lSpaceIncraseMenuItem;
        private ToolStripMenuItem lSpaceDecreaseMenuItem;
        private ToolStripMenuItem lSpaceRemoveMenuItem;
        private ToolStripMenuItem vSpaceMenuItem;
        private ToolStripMenuItem vSpaceEquallyMenuItem;
        private ToolStripMenuItem vSpaceIncreaseMenuItem;
        private ToolStripMenuItem vSpaceDecreaseMenuItem;
        private ToolStripMenuItem vSpaceRemoveMenuItem;
        private ToolStripMenuItem bringToFrontMenu;
        private ToolStripMenuItem sendToBackMenuItem;
        private ToolStripSeparator toolStripSeparator14;
        /// <summary>
        /// Dialog available for choosing a file, such as a report to open.
        /// </summary>
        private OpenFileDialog openFileDialog;
        /// <summary>
        /// Windows Forms wrapper (Ax prefix) that hosts the grdesLib designer COM control on the
        /// form.
        /// </summary>
        private AxgrdesLib.AxGRDesigner axGRDesigner;
        /// <summary>
        /// The field name uses non-ASCII characters, which C# allows in identifiers; references
        /// must match it exactly.
        /// </summary>
        private ToolStripMenuItem 打印机设置ToolStripMenuItem;
       
        #region 属性

		/// <summary>
		/// Public and unvalidated, so callers can set any string; it is null until assigned.
		/// </summary>
		public string _reportPath;
        /// <summary>
        /// Report object from grproLib; as a reference field it is null until code assigns it.
        /// </summary>
        grproLib.GridppReport _currentReport;
		/// <summary>
		/// Public and independent of _reportPath; nothing here keeps the two paths in sync.
		/// </summary>
		public string currentReportFullPath;

        #endregion

        #region 重写Dispose方法

        /// <summary>
        /// Standard Form dispose pattern: disposing is true when called through Dispose() and false
        /// when called from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only on the disposing path, because during finalization
            // they may already have been collected.
            if (disposing)
            {
                // The null check covers a form with no registered components, where the container
                // was never created.
                if (components != null)
                    components.Dispose();
            }
            // Runs in both cases so the base Form still frees its window handle and child
            // controls.
            base.Dispose(disposing);
        }

        #endregion
    }
}
