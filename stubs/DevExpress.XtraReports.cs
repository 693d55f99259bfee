// Stand-in for DevExpress.XtraReports (no registry serves DevExpress): a report keeps the rows it is
// given in DataSource and exports them to .xlsx through the Open XML SDK.
using System.ComponentModel;
using System.Data;

namespace DevExpress.XtraReports.UI
{
    public class XRLabel : Component
    {
        public string Text { get; set; } = string.Empty;
    }

    public class PrintPreviewExportOptions { public bool ShowOptionsBeforeExport { get; set; } = true; }
    public class ExportOptions { public PrintPreviewExportOptions PrintPreview { get; } = new PrintPreviewExportOptions(); }
    public class PrintingSystem { public ExportOptions ExportOptions { get; } = new ExportOptions(); }

    public class XtraReport : Component
    {
        public string Name { get; set; } = string.Empty;
        public DataTable DataSource { get; set; }
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();
        /// <summary>Whether CreateDocument has built the document from DataSource.</summary>
        public bool DocumentCreated { get; private set; }

        public virtual void CreateDocument() { if (DataSource == null) DataSource = new DataTable(Name); DocumentCreated = true; }

        public void ExportToXlsx(string path)
        {
            if (!DocumentCreated) CreateDocument();
            PluginInterface.Xlsx.Write(path, DataSource);
        }
    }
}
