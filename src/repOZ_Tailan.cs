/*
 * Loads the report's rows from sp_rep_OZ_Tailan for the date range, warehouse and em_type held in
 * its public fields, then names the report after lbTitle's text. The caller sets the fields and
 * lbTitle.Text first, then calls LoadData. Changes made after that have no effect until LoadData
 * runs again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using PluginInterface;

namespace QuaraTo
{
    /// <summary>The report of the report tab: its rows for the dates, warehouse and kind (em_type).</summary>
    public class repOZ_Tailan : XtraReport
    {
        public DateTime date_start;
        public DateTime date_end;
        public int warehouse_id;
        public string em_type = string.Empty;
        public XRLabel lbTitle = new XRLabel();

        public void LoadData()
        {
            var ds = new DataSet();
            FormPlugin.DBRes.AddParam(new SqlParameter("@date_start", SqlDbType.DateTime)).Value = date_start;
            FormPlugin.DBRes.AddParam(new SqlParameter("@date_end", SqlDbType.DateTime)).Value = date_end;
            FormPlugin.DBRes.AddParam(new SqlParameter("@warehouse_id", SqlDbType.Int)).Value = warehouse_id;
            // em_type starts as an empty string, so when the caller sets none it is sent as an
            // empty string, not as a missing value.
            FormPlugin.DBRes.AddParam(new SqlParameter("@em_type", SqlDbType.NVarChar, 50)).Value = em_type;
            FormPlugin.DBRes.Fill(ds, "sp_rep_OZ_Tailan", "sp_rep_OZ_Tailan");
            DataSource = ds.Tables["sp_rep_OZ_Tailan"];
            Name = lbTitle.Text;
        }
    }
}
