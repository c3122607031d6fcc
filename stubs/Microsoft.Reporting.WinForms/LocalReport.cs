// Stand-in for the outside report viewer library (Microsoft.Reporting.WinForms): a report
// processed on this machine. No layout is rebuilt: the definition (.rdlc) named by
// ReportEmbeddedResource is read from the embedded resources of the program's assembly, and
// Render writes, for each DataSet of the definition, the Fields of that DataSet with their values
// in each row of the data source of the same name, as plain UTF-8 text, whatever format is asked.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private readonly Collection<ReportDataSource> dataSources = new Collection<ReportDataSource>();

        public string ReportEmbeddedResource { get; set; }

        public Collection<ReportDataSource> DataSources
        {
            get { return dataSources; }
        }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            XmlDocument definition = LoadDefinition();
            XmlNamespaceManager ns = new XmlNamespaceManager(definition.NameTable);
            ns.AddNamespace("r", definition.DocumentElement.NamespaceURI);

            StringBuilder text = new StringBuilder();
            foreach (XmlElement dataSet in definition.SelectNodes("/r:Report/r:DataSets/r:DataSet", ns))
            {
                string name = dataSet.GetAttribute("Name");
                ReportDataSource source = null;
                foreach (ReportDataSource candidate in dataSources)
                {
                    if (candidate.Name == name)
                        source = candidate;
                }
                if (source == null)
                    throw new InvalidOperationException(string.Format(
                        "A data source instance has not been supplied for the data source '{0}'.", name));

                foreach (DataRow row in ((DataTable)source.Value).Rows)
                {
                    foreach (XmlElement field in dataSet.SelectNodes("r:Fields/r:Field", ns))
                    {
                        string column = field.SelectSingleNode("r:DataField", ns).InnerText;
                        text.Append(field.GetAttribute("Name")).Append(": ").Append(row[column]).AppendLine();
                    }
                    text.AppendLine();
                }
            }

            mimeType = "text/plain";
            encoding = "utf-8";
            fileNameExtension = "txt";
            streams = new string[0];
            warnings = new Warning[0];
            return Encoding.UTF8.GetBytes(text.ToString());
        }

        private XmlDocument LoadDefinition()
        {
            // The program's own assembly holds the definitions; any loaded assembly that carries a
            // resource of this name serves as well (the entry assembly is another one under a test
            // runner).
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic)
                    continue;
                using (Stream stream = assembly.GetManifestResourceStream(ReportEmbeddedResource))
                {
                    if (stream != null)
                    {
                        XmlDocument definition = new XmlDocument();
                        definition.Load(stream);
                        return definition;
                    }
                }
            }
            throw new InvalidOperationException(string.Format(
                "The report definition for report '{0}' has not been specified.", ReportEmbeddedResource));
        }
    }
}
