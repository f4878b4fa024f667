// Stand-in for the Grid++Report engine (grproLib), continued: the report's Initialize and FetchRecord events and the
// detail recordset's Append/Post, which keep the posted records (field name -> value) instead of rendering them.
using System.Collections.Generic;

namespace grproLib
{
    public delegate void _IGridppReportEvents_InitializeEventHandler();

    public delegate void _IGridppReportEvents_FetchRecordEventHandler();

    public partial class GridppReport
    {
        public GridppReport()
        {
            DetailGrid.Recordset.Owner = this;
        }

        internal Dictionary<string, IGRField> Fields
        {
            get { return _fields; }
        }

        /// <summary>Raised when the report is generated, before its records are fetched.</summary>
        public event _IGridppReportEvents_InitializeEventHandler Initialize;

        /// <summary>Raised when the report fetches its detail records.</summary>
        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;

        /// <summary>Generates the report as the engine does for a viewer: Initialize, then FetchRecord into an empty recordset.</summary>
        public void Generate()
        {
            DetailGrid.Recordset.Owner = this;
            DetailGrid.Recordset.Records.Clear();
            if (Initialize != null) Initialize();
            if (FetchRecord != null) FetchRecord();
        }
    }

    public partial class IGRRecordset
    {
        internal GridppReport Owner;

        /// <summary>The posted records, each as field name -> value.</summary>
        public readonly List<Dictionary<string, object>> Records = new List<Dictionary<string, object>>();

        /// <summary>Starts a new record: the report's fields are emptied.</summary>
        public void Append()
        {
            if (Owner == null) return;
            foreach (IGRField f in Owner.Fields.Values) f.Value = null;
        }

        /// <summary>Keeps the report's current field values as one record.</summary>
        public void Post()
        {
            if (Owner == null) return;
            Dictionary<string, object> record = new Dictionary<string, object>();
            foreach (KeyValuePair<string, IGRField> f in Owner.Fields) record[f.Key] = f.Value.Value;
            Records.Add(record);
        }
    }
}
