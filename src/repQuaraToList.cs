/*
 * Fetches the prescription list again each time the document is created. It runs getJorData with
 * the filter fields as parameters and binds the report to the result table named after jor_type.
 * The fields must be set before CreateDocument. The data is loaded before base.CreateDocument, so
 * the document is laid out over the new rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using PluginInterface;

namespace QuaraTo
{
    /// <summary>The prescription list of one kind (jor_type), over the rows getJorData reads for the filters.</summary>
    public class repQuaraToList : XtraReport
    {
        public string jor_type = string.Empty;
        public int w_id;
        public DateTime date_start;
        public DateTime date_end;
        public bool IsUrtHugatsaatEmSupp;
        public int receipt_type;
        public bool is_show_timedout;

        public override void CreateDocument()
        {
            // jor_type names the report and is also the table name given to Fill, which the
            // DataSource lookup below reads back.
            Name = jor_type;
            var ds = new DataSet();
            FormPlugin.DBRes.AddParam(new SqlParameter("@if_date_start", SqlDbType.DateTime)).Value = date_start;
            FormPlugin.DBRes.AddParam(new SqlParameter("@if_date_end", SqlDbType.DateTime)).Value = date_end;
            // w_id is sent as @if_emch_id; repQuaraToList2 exposes this same field as
            // warehouse_id.
            FormPlugin.DBRes.AddParam(new SqlParameter("@if_emch_id", SqlDbType.Int)).Value = w_id;
            FormPlugin.DBRes.AddParam(new SqlParameter("@if_is_urt_hugatsaatemsupp", SqlDbType.Bit)).Value = IsUrtHugatsaatEmSupp;
            // receipt_type and is_show_timedout are sent as @if_camera_tarif_type_id and
            // @if_is_camera_machine, whose names differ from the fields callers set.
            FormPlugin.DBRes.AddParam(new SqlParameter("@if_camera_tarif_type_id", SqlDbType.Int)).Value = receipt_type;
            FormPlugin.DBRes.AddParam(new SqlParameter("@if_is_camera_machine", SqlDbType.Bit)).Value = is_show_timedout;
            FormPlugin.DBRes.Fill(ds, "getJorData", jor_type, CommandType.StoredProcedure);
            DataSource = ds.Tables[jor_type];
            base.CreateDocument();
        }
    }
}
