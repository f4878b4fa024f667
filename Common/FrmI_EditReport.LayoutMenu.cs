/*
 * Forwards the report editor's layout and insertion menu commands to the embedded axGRDesigner
 * control, and handles closing the form and choosing a printer. Each menu handler maps one menu
 * item to one GRDesignerAction value and passes it to ExecuteAction. The handlers keep no state
 * and make no checks, so the designer alone decides what an action does and whether it applies.
 * The FormClosing handler asks the user about saving, then calls SaveReport, lets the close go
 * ahead, or stops it. The printer handler lets the user pick a printer and writes its name into
 * the PrinterName control of _currentReport.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmI_EditReport : Form
    {
        /// <summary>
        /// Like every menu handler in this file, this one ignores sender and e and makes a single
        /// ExecuteAction call, so repeated clicks send the same action again and the designer
        /// decides how to handle it.
        /// </summary>
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void reportHeaderMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionReportHeader);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void reportFooterMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionReportFooter);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void detailGridMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item is named for a detail grid, but the action it sends is
            // actionDetailRow; keep this pairing if the menu is renamed.
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionDetailRow);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void gourpMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionGroup);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void columnMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionColumnHeader);
        }

        /// <summary>
        /// The field and parameter items send actionField and actionParameter; any further details
        /// come from the designer, not from this form.
        /// </summary>
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void FieldMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionField);
        }

        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void parameterMenuItem1_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionParameter);
        }
        /// <summary>
        /// The six alignment handlers map left, center, right, top, middle and bottom one-to-one
        /// onto the actionAlign values; the designer decides which items move and against what
        /// reference.
        /// </summary>
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void alignLeftMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionAlignLefts);      
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void alignCenterMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionAlignCentres);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void alignRightMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionAlignRights);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void alignTopMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionAlignTops);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void alignMiddleMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionAlignMiddles);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void alignBottomMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionAlignBottoms);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void alignGridMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionAlignGrid);
        }
        /// <summary>
        /// The same-size handlers send width, height, both, or grid variants; none of them pass a
        /// size, so the resulting dimensions come from the designer.
        /// </summary>
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void sameWidthMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionSameWidth);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void sameHightMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionSameHeight);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void sameBothMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionSameBoth);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void sameGridMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionSameGrid);
        }
        /// <summary>
        /// The lSpace menu items map to the actionLSpace values and the vSpace items to the
        /// actionVSpace values; each group has equally, increase, decrease and remove, in matching
        /// order.
        /// </summary>
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void lSpaceEquallyMenu_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionLSpaceEqually);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void lSpaceIncraseMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionLSpaceIncrease);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void lSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionLSpaceDecrease);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void lSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionLSpaceRemove);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void vSpaceEquallyMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionVSpaceEqually);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void vSpaceIncreaseMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionVSpaceIncrease);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void vSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionVSpaceDecrease);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void vSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionVSpaceRemove);
        }
        /// <summary>
        /// Bring-to-front and send-to-back change stacking order inside the designer only; nothing
        /// on the form records the new order.
        /// </summary>
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void bringToFrontMenu_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionBringToFront);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void sendToBackMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ExecuteAction(grdesLib.GRDesignerAction.actionSendToBack);
        }
        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void FrmI_EditReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt runs on every FormClosing, whatever the close reason, and offers Yes, No
            // and Cancel; pressing Esc or closing the message box returns Cancel.
            var dia = MessageBox.Show("是否要保存当前对模板的设置？", "系统提示", MessageBoxButtons.YesNoCancel);
            if (dia == DialogResult.Yes)
            {
                // On Yes the report is saved and the close continues because e.Cancel stays false.
                SaveReport();
                return;
            }
            else if (dia == DialogResult.Cancel)
            {
                // Setting e.Cancel keeps the form open, so the user can keep editing after
                // choosing Cancel.
                e.Cancel = true;
            }
        }

        [Obfuscation(Feature = "Apply to member * when method or constructor: renaming", Exclude = false)]
		private void 打印机设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // printerName starts empty but is only used after a printer has been chosen.
            string printerName = "";
            PrintDialog printDialog = new PrintDialog();
            // Only a Cancel result stops the handler; any other dialog result goes on to read the
            // chosen printer.
            if (printDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // The name comes from the dialog's PrinterSettings, which holds the printer the user
            // selected.
            printerName = printDialog.PrinterSettings.PrinterName.ToString();

            try
            {
                // The name goes into the Text of the report control called PrinterName, read as a
                // static box; any exception from the lookup, the cast or the assignment is
                // discarded, so the handler then returns with no message.
                this._currentReport.ControlByName("PrinterName").AsStaticBox.Text = printerName;
            }
            catch
            {
            }
        }
    }
}
