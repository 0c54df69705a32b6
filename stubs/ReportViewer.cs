// Stand-in for the ReportViewer control of Microsoft.Reporting.WinForms, which no package
// registry here serves. No layout engine and no report definition: RefreshReport lists what the
// report would print, its parameters and the text of each data row, in a read-only list.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private ListBox lstLinhas = new ListBox { Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f) };

        public ReportViewer()
        {
            Controls.Add(lstLinhas);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public void RefreshReport()
        {
            lstLinhas.Items.Clear();
            foreach (ReportParameter parameter in LocalReport.Parameters)
                lstLinhas.Items.Add(parameter.Name + ": " + parameter.Value);
            foreach (ReportDataSource source in LocalReport.DataSources)
                foreach (DataRow row in ((DataTable)source.Value).Rows)
                    lstLinhas.Items.Add(string.Join(" ", row.ItemArray.OfType<string>()));
        }
    }

    public class LocalReport
    {
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        internal List<ReportParameter> Parameters { get; } = new List<ReportParameter>();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            Parameters.AddRange(parameters);
        }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }
}
