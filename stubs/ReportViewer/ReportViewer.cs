// Stand-in for the ReportViewer package (Microsoft.Reporting.WebForms, not served by any registry
// here). The real viewer renders report definitions; this one shows the rows of each bound data
// source as a plain HTML table with its column names, while ShowReportBody is true.
using System.Collections.ObjectModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Microsoft.Reporting.WebForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public DataTable Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class LocalReport
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }
    }

    public class ReportViewer : WebControl
    {
        private readonly LocalReport localReport = new LocalReport();

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public bool ShowReportBody
        {
            get { return ViewState["ShowReportBody"] == null || (bool)ViewState["ShowReportBody"]; }
            set { ViewState["ShowReportBody"] = value; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (!ShowReportBody)
                return;

            foreach (ReportDataSource fuente in localReport.DataSources)
            {
                // The source name only labels the table here, while the real viewer matches each
                // source to the dataset of the same name in the report definition.
                writer.Write("<table class=\"reporte\" data-fuente=\"" + HttpUtility.HtmlAttributeEncode(fuente.Name) + "\"><tr>");
                foreach (DataColumn columna in fuente.Value.Columns)
                    writer.Write("<th>" + HttpUtility.HtmlEncode(columna.ColumnName) + "</th>");
                writer.Write("</tr>");
                foreach (DataRow fila in fuente.Value.Rows)
                {
                    writer.Write("<tr>");
                    foreach (object valor in fila.ItemArray)
                        writer.Write("<td>" + HttpUtility.HtmlEncode(valor.ToString()) + "</td>");
                    writer.Write("</tr>");
                }
                writer.Write("</table>");
            }
        }
    }
}
