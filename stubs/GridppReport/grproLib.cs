// Stand-in for the Grid++Report engine's COM library grproLib (report object, its controls, fields,
// columns, parameters and chart). A plain stand-in: it keeps what the code sets (template, fields,
// columns, parameters, chart values) and renders nothing.
using System.Collections.Generic;
using System.IO;

namespace grproLib
{
    /// <summary>
    /// The by-name lookups for controls, fields, columns and parameters, and the header indexer,
    /// each create and store an entry on its first request, so a name or index always gives back
    /// the same object and never null; Clear drops all of them and puts a new, empty detail grid
    /// and parameter list in place.
    /// </summary>
    public enum GRChartType { grctBarChart = 1, grctPieChart = 2, grctLineChart = 3, grctStepBarChart = 4, grctCurveLineChart = 5 }

    public enum GRFieldType { grftString = 1, grftInteger = 2, grftFloat = 3, grftDateTime = 6 }

    public enum GRMouseButton { grmbLeft = 1, grmbRight = 2, grmbMiddle = 4 }

    public interface IGridppReport
    {
        void Clear();
        IGRControl ControlByName(string name);
    }

    /// <summary>The report object. Controls, columns, fields and parameters are kept by name as the code asks for them.</summary>
    public partial class GridppReport : IGridppReport
    {
        private readonly Dictionary<string, IGRControl> _controls = new Dictionary<string, IGRControl>();
        private readonly Dictionary<string, IGRField> _fields = new Dictionary<string, IGRField>();
        private readonly Dictionary<int, IGRReportHeader> _headers = new Dictionary<int, IGRReportHeader>();

        /// <summary>Template text as loaded from file (kept, not interpreted).</summary>
        public string Template = "";
        public string QuerySQL = "";
        public string ConnectionString = "";
        public IGRDetailGrid DetailGrid = new IGRDetailGrid();
        public IGRParameters Parameters = new IGRParameters();

        public bool LoadFromFile(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return false;
            }
            Template = File.ReadAllText(fileName);
            return true;
        }

        public void SaveToFile(string fileName)
        {
            File.WriteAllText(fileName, Template);
        }

        public void Clear()
        {
            Template = "";
            QuerySQL = "";
            ConnectionString = "";
            _controls.Clear();
            _fields.Clear();
            _headers.Clear();
            DetailGrid = new IGRDetailGrid();
            Parameters = new IGRParameters();
        }

        public IGRControl ControlByName(string name)
        {
            IGRControl control;
            if (!_controls.TryGetValue(name, out control))
            {
                control = new IGRControl();
                _controls[name] = control;
            }
            return control;
        }

        public IGRColumn ColumnByName(string name)
        {
            return DetailGrid.Columns.ByName(name);
        }

        public IGRField FieldByName(string name)
        {
            IGRField field;
            if (!_fields.TryGetValue(name, out field))
            {
                field = new IGRField();
                field.Name = name;
                _fields[name] = field;
            }
            return field;
        }

        public IGRParameter ParameterByName(string name)
        {
            return Parameters.ByName(name);
        }

        /// <summary>Report header band by index.</summary>
        public IGRReportHeader this[int index]
        {
            get
            {
                IGRReportHeader header;
                if (!_headers.TryGetValue(index, out header))
                {
                    header = new IGRReportHeader();
                    _headers[index] = header;
                }
                return header;
            }
        }

        /// <summary>Renders nothing: there is no print engine behind this stand-in.</summary>
        public void Print(bool showPrintDialog)
        {
        }

        /// <summary>Shows nothing: there is no preview window behind this stand-in.</summary>
        public void PrintPreview(bool showModal)
        {
        }
    }

    public class GridppReportClass : GridppReport
    {
    }

    public class IGRReportHeader
    {
        public double Height;
    }

    public class IGRControl
    {
        public double Width;
        public double Height;
        public bool Visible = true;
        public readonly IGRStaticBox AsStaticBox = new IGRStaticBox();
        public readonly IGRChart AsChart = new IGRChart();
        public readonly IGRSubReport AsSubReport = new IGRSubReport();
    }

    public class IGRStaticBox
    {
        public string Text = "";
    }

    public class IGRSubReport
    {
        public GridppReport Report;
    }

    /// <summary>Chart control: keeps its settings, labels and values.</summary>
    public class IGRChart
    {
        public string Title = "";
        public string XAxisLabel = "";
        public string YAxisLabel = "";
        public string XAxisTextFormat = "";
        public string YAxisTextFormat = "";
        public GRChartType ChartType = GRChartType.grctBarChart;
        public int GroupCount;
        public int SeriesCount;
        public int BarWidthPercent;
        public bool ValueVisible;
        public bool LegendVisible = true;
        public readonly GRLabels SeriesLabel = new GRLabels();
        public readonly GRLabels GroupLabel = new GRLabels();
        public readonly Dictionary<KeyValuePair<int, int>, double> Values = new Dictionary<KeyValuePair<int, int>, double>();

        public string this[int group]
        {
            get { return GroupLabel[group]; }
            set { GroupLabel[group] = value; }
        }

        public void set_SeriesLabel(int series, string label)
        {
            SeriesLabel[series] = label;
        }

        public void set_GroupLabel(int group, string label)
        {
            GroupLabel[group] = label;
        }

        public void set_Value(int series, int group, double value)
        {
            Values[new KeyValuePair<int, int>(series, group)] = value;
        }
    }

    public class GRLabels
    {
        private readonly Dictionary<int, string> _labels = new Dictionary<int, string>();

        public string this[int index]
        {
            get { string s; return _labels.TryGetValue(index, out s) ? s : ""; }
            set { _labels[index] = value; }
        }
    }

    public class IGRDetailGrid
    {
        public readonly IGRRecordset Recordset = new IGRRecordset();
        public readonly IGRColumns Columns = new IGRColumns();
    }

    public partial class IGRRecordset
    {
        public string ConnectionString = "";
        public string QuerySQL = "";
    }

    /// <summary>Detail grid columns, indexed from 1 as in the engine.</summary>
    public class IGRColumns
    {
        private readonly List<IGRColumn> _columns = new List<IGRColumn>();

        public int Count
        {
            get { return _columns.Count; }
        }

        public IGRColumn this[int index]
        {
            get { return _columns[index - 1]; }
        }

        internal IGRColumn ByName(string name)
        {
            IGRColumn column = _columns.Find(c => c.Name == name);
            if (column == null)
            {
                column = new IGRColumn();
                column.Name = name;
                _columns.Add(column);
            }
            return column;
        }
    }

    public class IGRColumn
    {
        public string Name = "";
        public bool Visible = true;
        public object Tag;
        public readonly IGRColumnTitleCell TitleCell = new IGRColumnTitleCell();
    }

    public class IGRColumnTitleCell
    {
        public string Text = "";
    }

    public class IGRField
    {
        public string Name = "";
        public object Value;
        public object Tag;
        public GRFieldType FieldType = GRFieldType.grftString;
    }

    public class IGRParameters
    {
        private readonly List<IGRParameter> _parameters = new List<IGRParameter>();

        /// <summary>Index (from 1) of the named parameter, -1 when the report has none by that name.</summary>
        public int IndexByName(string name)
        {
            int i = _parameters.FindIndex(p => p.Name == name);
            return i < 0 ? -1 : i + 1;
        }

        internal IGRParameter ByName(string name)
        {
            IGRParameter parameter = _parameters.Find(p => p.Name == name);
            if (parameter == null)
            {
                parameter = new IGRParameter();
                parameter.Name = name;
                _parameters.Add(parameter);
            }
            return parameter;
        }
    }

    public class IGRParameter
    {
        public string Name = "";
        public object Value;
    }
}
