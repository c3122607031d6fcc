// Stand-in for the outside report viewer library (Microsoft.Reporting.WinForms): a named data
// source handed to a report; the name is the report definition's DataSet name.
using System.Data;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }
}
