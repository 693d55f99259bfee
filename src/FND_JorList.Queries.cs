/*
 * Builds the stored-procedure calls behind the form's grids. Each method adds SqlParameters taken
 * from the current filter controls to DBRes, then fills one named table in source, which the
 * caller binds to a grid.
 */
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
        /// <summary>
        /// Reads the list filters and the IsUrtHugatsaatEmSupp property, then fills DT_JOR from the
        /// getJorData procedure.
        /// </summary>
        void getJorData()
        {
            DBRes.AddParam(new SqlParameter("@if_date_start", SqlDbType.DateTime)).Value = date_start.EditValue;
            DBRes.AddParam(new SqlParameter("@if_date_end", SqlDbType.DateTime)).Value = date_end.EditValue;
            DBRes.AddParam(new SqlParameter("@if_emch_id", SqlDbType.Int)).Value = warehouse.EditValue;
            DBRes.AddParam(new SqlParameter("@if_is_urt_hugatsaatemsupp", SqlDbType.Bit)).Value = IsUrtHugatsaatEmSupp;
            DBRes.AddParam(new SqlParameter("@if_camera_tarif_type_id", SqlDbType.Int)).Value = cbo_ReceiptType.EditValue;
            DBRes.AddParam(new SqlParameter("@if_is_camera_machine", SqlDbType.Bit)).Value = chk_ShowTimedout.Checked;
            DBRes.Fill(source, "getJorData", DT_JOR, CommandType.StoredProcedure);
        }
        /// <summary>
        /// Sends the same six parameters as getJorData, so any change to the list filter parameters
        /// has to be made in both methods.
        /// </summary>
        void getJorDataForSendToServer()
        {
            DBRes.AddParam(new SqlParameter("@if_date_start", SqlDbType.DateTime)).Value = date_start.EditValue;
            DBRes.AddParam(new SqlParameter("@if_date_end", SqlDbType.DateTime)).Value = date_end.EditValue;
            DBRes.AddParam(new SqlParameter("@if_emch_id", SqlDbType.Int)).Value = warehouse.EditValue;
            DBRes.AddParam(new SqlParameter("@if_is_urt_hugatsaatemsupp", SqlDbType.Bit)).Value = IsUrtHugatsaatEmSupp;
            DBRes.AddParam(new SqlParameter("@if_camera_tarif_type_id", SqlDbType.Int)).Value = cbo_ReceiptType.EditValue;
            DBRes.AddParam(new SqlParameter("@if_is_camera_machine", SqlDbType.Bit)).Value = chk_ShowTimedout.Checked;
            DBRes.Fill(source, "selectDataJsonStatisticsAndTransactions", DT_SENDTOSERVER, CommandType.StoredProcedure);
        }

        void getEMDData()
        {
            // Empties any parameters DBRes still holds before adding five, so only this call's
            // parameters go to getEMDData.
            if (DBRes.Params != null)
            {
                DBRes.Params.Clear();
            }

            DBRes.AddParam(new SqlParameter("@if_date_start", SqlDbType.DateTime)).Value = date_start.EditValue;
            DBRes.AddParam(new SqlParameter("@if_date_end", SqlDbType.DateTime)).Value = date_end.EditValue;
            // The warehouse lookup value is sent here as @if_emch_type_id, and the dates come from
            // the list filters date_start and date_end.
            DBRes.AddParam(new SqlParameter("@if_emch_type_id", SqlDbType.Int)).Value = warehouse.EditValue;
            DBRes.AddParam(new SqlParameter("@if_camera_tarif_type_id", SqlDbType.Int)).Value = cbo_ReceiptType.EditValue;
            DBRes.AddParam(new SqlParameter("@if_is_camera_machine", SqlDbType.Bit)).Value = chk_ShowTimedout.Checked;
            DBRes.Fill(source, "getEMDData", DT_EMD, CommandType.StoredProcedure);
        }
    }
}
