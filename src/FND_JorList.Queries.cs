using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json.Linq;
using PluginInterface;

namespace QuaraTo
{
    public partial class FND_JorList
    {
        void getJorData()
        {
            DBRes.AddParam(new SqlParameter("@if_date_start", SqlDbType.DateTime)).Value = ha.EditValue;
            DBRes.AddParam(new SqlParameter("@if_date_end", SqlDbType.DateTime)).Value = gz.EditValue;
            DBRes.AddParam(new SqlParameter("@if_emch_id", SqlDbType.Int)).Value = hk.EditValue;
            DBRes.AddParam(new SqlParameter("@if_is_urt_hugatsaatemsupp", SqlDbType.Bit)).Value = IsUrtHugatsaatEmSupp;
            DBRes.AddParam(new SqlParameter("@if_camera_tarif_type_id", SqlDbType.Int)).Value = ph.EditValue;
            DBRes.AddParam(new SqlParameter("@if_is_camera_machine", SqlDbType.Bit)).Value = pi.Checked;
            DBRes.Fill(gl, "getJorData", gm, CommandType.StoredProcedure);
        }
        void getJorDataForSendToServer()
        {
            DBRes.AddParam(new SqlParameter("@if_date_start", SqlDbType.DateTime)).Value = ha.EditValue;
            DBRes.AddParam(new SqlParameter("@if_date_end", SqlDbType.DateTime)).Value = gz.EditValue;
            DBRes.AddParam(new SqlParameter("@if_emch_id", SqlDbType.Int)).Value = hk.EditValue;
            DBRes.AddParam(new SqlParameter("@if_is_urt_hugatsaatemsupp", SqlDbType.Bit)).Value = IsUrtHugatsaatEmSupp;
            DBRes.AddParam(new SqlParameter("@if_camera_tarif_type_id", SqlDbType.Int)).Value = ph.EditValue;
            DBRes.AddParam(new SqlParameter("@if_is_camera_machine", SqlDbType.Bit)).Value = pi.Checked;
            DBRes.Fill(gl, "selectDataJsonStatisticsAndTransactions", gp, CommandType.StoredProcedure);
        }

        void getEMDData()
        {
            if (DBRes.Params != null)
            {
                DBRes.Params.Clear();
            }

            DBRes.AddParam(new SqlParameter("@if_date_start", SqlDbType.DateTime)).Value = ha.EditValue;
            DBRes.AddParam(new SqlParameter("@if_date_end", SqlDbType.DateTime)).Value = gz.EditValue;
            DBRes.AddParam(new SqlParameter("@if_emch_type_id", SqlDbType.Int)).Value = hk.EditValue;
            DBRes.AddParam(new SqlParameter("@if_camera_tarif_type_id", SqlDbType.Int)).Value = ph.EditValue;
            DBRes.AddParam(new SqlParameter("@if_is_camera_machine", SqlDbType.Bit)).Value = pi.Checked;
            DBRes.Fill(gl, "getEMDData", go, CommandType.StoredProcedure);
        }
    }
}
