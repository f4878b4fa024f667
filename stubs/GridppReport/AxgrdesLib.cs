// Stand-in for AxgrdesLib, the WinForms (ActiveX) wrapper of the Grid++Report designer GRDesigner.
// A plain control: it keeps the report and the settings the code sets, edits and renders nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxgrdesLib
{
    public class AxGRDesigner : Control, ISupportInitialize
    {
        /// <summary>Designer state of the ActiveX control (kept, not interpreted).</summary>
        public AxHost.State OcxState;
        public bool ShowToolbar = true;
        public bool ShowObjectTree = true;
        public bool ShowPropertiesWindow = true;
        public bool ShowExplorer = true;
        public bool ShowInspector = true;
        public bool ShowIOErrors = true;
        public bool DefaultAction;
        public bool AsFormUI;
        public bool AsNativeUI;
        public grdesLib.GRDesignerWindowLayout WindowLayout = grdesLib.GRDesignerWindowLayout.grdWindowLayoutLeft;

        private grproLib.GridppReport _report;
        private bool _viewPrintPreview;
        private bool _ownerForm;

        /// <summary>The last action, object or control asked for (nothing is edited here).</summary>
        public object LastRequest;

        public void set_Report(grproLib.GridppReport report)
        {
            _report = report;
        }

        public void set_ViewPrintPreview(bool value)
        {
            _viewPrintPreview = value;
        }

        public void set_OwnerForm(bool value)
        {
            _ownerForm = value;
        }

        public void ExecuteAction(grdesLib.GRDesignerAction action)
        {
            LastRequest = action;
        }

        public void PerformAction(grdesLib.GRDesignerAction action)
        {
            LastRequest = action;
        }

        public void DoAction(grdesLib.GRDesignerAction action)
        {
            LastRequest = action;
        }

        public void CreateObject(grdesLib.GRDesignerObjectType objectType)
        {
            LastRequest = objectType;
        }

        public void PrepareInsertControl(short controlType)
        {
            LastRequest = controlType;
        }

        /// <summary>Reloads the report into the designer: nothing is drawn, so only a repaint is asked for.</summary>
        public void Reload()
        {
            Invalidate();
        }

        /// <summary>Pushes pending designer edits into the report: the stand-in holds none.</summary>
        public void Post()
        {
            Invalidate();
        }

        void ISupportInitialize.BeginInit()
        {
            SuspendLayout();
        }

        void ISupportInitialize.EndInit()
        {
            ResumeLayout(false);
        }
    }
}
