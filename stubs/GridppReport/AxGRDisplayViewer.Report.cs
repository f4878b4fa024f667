// Stand-in for the Grid++Report viewer control (AxgrproLib), continued: the report it shows; Start and Refresh
// generate that report (its Initialize and FetchRecord events) and draw nothing.
namespace AxgrproLib
{
    public partial class AxGRDisplayViewer
    {
        private bool _started;

        /// <summary>The report the viewer shows.</summary>
        public grproLib.GridppReport Report { get; set; }

        /// <summary>Generates the report and shows it.</summary>
        public void Start()
        {
            _started = true;
            if (Report != null) Report.Generate();
            Invalidate();
        }

        /// <summary>Once started, a refresh generates the report again (its records are fetched anew).</summary>
        public override void Refresh()
        {
            if (_started && Report != null) Report.Generate();
            base.Refresh();
        }
    }
}
