// Stand-in for the point-of-sale host's PluginInterface (the host program is not here): the form base
// class with the host's services, its settings, and DBRes, which runs the plug-in's queries on MariaDB
// through MySqlConnector in place of the host's SQL Server database.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using MySqlConnector;

namespace PluginInterface
{
    public class ModuleResult
    {
        public object[] resultList;
    }

    public class FormPlugin : XtraForm
    {
        /// <summary>The host's database connection (SQL Server); built from the settings, never opened here.</summary>
        public SqlConnection Conn { get; set; }
        public bool IsDBChanged { get; set; }
        public static int UserID { get; set; }
        /// <summary>The values the host treats as no value.</summary>
        public static readonly List<object> NULL = new List<object> { null, DBNull.Value };

        public FormPlugin()
        {
            if (DefaultSettings.sql_connection_string != null) Conn = new SqlConnection(DefaultSettings.sql_connection_string);
        }

        public static class DefaultSettings
        {
            public enum EMDJOR_VERSION { EMD, EBM_API, WOVAT, WITHVAT }
            public enum POSAPI_VERSION { POSAPI_2, POSAPI_3 }
            public static int active_warehouse_id;
            public static EMDJOR_VERSION emdjor_Version = EMDJOR_VERSION.EMD;
            public static POSAPI_VERSION posapi_Version = POSAPI_VERSION.POSAPI_2;
            public static bool is_enable_VAT;
            public static string nd_username = string.Empty;
            /// <summary>Connection string of the host's SQL Server database, for Conn.</summary>
            public static string sql_connection_string;

            /// <summary>Reads the host's settings from the environment (QUARATO_* variables), where set.</summary>
            public static void Load()
            {
                string Get(string name) => Environment.GetEnvironmentVariable("QUARATO_" + name);
                if (Get("DB") != null) DBRes.ConnectionString = Get("DB");
                if (Get("SQLSERVER") != null) sql_connection_string = Get("SQLSERVER");
                if (Get("USER_ID") != null) UserID = int.Parse(Get("USER_ID"));
                if (Get("WAREHOUSE_ID") != null) active_warehouse_id = int.Parse(Get("WAREHOUSE_ID"));
                if (Get("EMDJOR_VERSION") != null) emdjor_Version = (EMDJOR_VERSION)Enum.Parse(typeof(EMDJOR_VERSION), Get("EMDJOR_VERSION"));
                if (Get("POSAPI_VERSION") != null) posapi_Version = (POSAPI_VERSION)Enum.Parse(typeof(POSAPI_VERSION), Get("POSAPI_VERSION"));
                if (Get("ENABLE_VAT") != null) is_enable_VAT = bool.Parse(Get("ENABLE_VAT"));
                if (Get("ND_USERNAME") != null) nd_username = Get("ND_USERNAME");
            }
        }

        /// <summary>Runs the plug-in's commands on the database. Parameters added before a Fill are passed
        /// to it and then cleared.</summary>
        public static class DBRes
        {
            public static string ConnectionString;
            public static List<SqlParameter> Params { get; } = new List<SqlParameter>();

            public static SqlParameter AddParam(SqlParameter p)
            {
                Params.Add(p);
                return p;
            }

            public static bool Fill(DataSet ds, string text, string table) =>
                Fill(ds, text, table, text.Trim().IndexOfAny(new[] { ' ', '\n', '\t' }) < 0 ? CommandType.StoredProcedure : CommandType.Text);

            /// <summary>Fills ds's table (its rows replaced) from the command; a single name is a procedure.
            /// On failure the error goes to standard error, the table is left empty, and it returns false.</summary>
            public static bool Fill(DataSet ds, string text, string table, CommandType type)
            {
                DataTable result = ds.Tables.Contains(table) ? ds.Tables[table] : ds.Tables.Add(table);
                SqlParameter[] given = Params.ToArray();
                Params.Clear();
                try
                {
                    using (var conn = new MySqlConnection(ConnectionString))
                    using (var cmd = new MySqlCommand(text, conn) { CommandType = type })
                    {
                        foreach (SqlParameter p in given)
                            cmd.Parameters.AddWithValue(p.ParameterName, p.Value ?? DBNull.Value);
                        conn.Open();
                        var fresh = new DataTable(table);
                        using (var adapter = new MySqlDataAdapter(cmd)) adapter.Fill(fresh);
                        result.Clear();
                        foreach (DataColumn c in fresh.Columns)
                            if (!result.Columns.Contains(c.ColumnName)) result.Columns.Add(c.ColumnName, c.DataType);
                        foreach (DataRow row in fresh.Rows)
                            result.Rows.Add(result.Columns.Cast<DataColumn>().Select(c => fresh.Columns.Contains(c.ColumnName) ? row[c.ColumnName] : DBNull.Value).ToArray());
                    }
                    return true;
                }
                catch (Exception ex) when (ex is MySqlException || ex is InvalidOperationException || ex is ArgumentException)
                {
                    Console.Error.WriteLine("DBRes.Fill(" + text + "): " + ex.Message);
                    result.Clear();
                    return false;
                }
            }
        }

        /// <summary>Shows the message to the user.</summary>
        public void SetOrShowErrMsg(string msg) => MessageBox.Show(this, msg);

        /// <summary>No other module of the host is here: the user gives the module's result values
        /// (separated by ';'); a cancel gives a null resultList.</summary>
        public static ModuleResult ShowModule(string name, object[] param)
        {
            using (var f = new Form { Text = name, Width = 420, Height = 140, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
            {
                var box = new TextBox { Left = 10, Top = 30, Width = 380 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 230, Top = 60 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 315, Top = 60 };
                f.Controls.AddRange(new Control[] { new Label { Text = name + " (" + string.Join(", ", param ?? new object[0]) + "):", Left = 10, Top = 8, Width = 380 }, box, ok, cancel });
                f.AcceptButton = ok; f.CancelButton = cancel;
                if (f.ShowDialog() != DialogResult.OK) return new ModuleResult();
                return new ModuleResult { resultList = box.Text.Split(';').Select(s => (object)s.Trim()).ToArray() };
            }
        }

        /// <summary>A preview window of the report's rows.</summary>
        public void ShowPrint(XtraReport report)
        {
            report.CreateDocument();
            using (var f = new Form { Text = report.Name, Width = 800, Height = 500 })
            {
                f.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = report.DataSource, ReadOnly = true, AllowUserToAddRows = false });
                f.ShowDialog(this);
            }
        }

        /// <summary>Runs the action while the caption shows.</summary>
        public void ShowLoading(Action action, string caption)
        {
            string title = Text;
            Text = caption;
            Cursor = Cursors.WaitCursor;
            try { action(); }
            finally { Text = title; Cursor = Cursors.Default; }
        }

        /// <summary>Saves the grid's rows as an .xlsx file where the user says.</summary>
        public void ToExcel(string name, GridControl grid)
        {
            using (var sfd = new SaveFileDialog { FileName = name + ".xlsx", Filter = "Excel (*.xlsx)|*.xlsx", DefaultExt = "xlsx" })
            {
                if (sfd.ShowDialog() != DialogResult.OK) return;
                var view = (GridView)grid.MainView;
                var table = new DataTable(name);
                var columns = view.VisibleColumns;
                foreach (var c in columns) table.Columns.Add(c.Caption);
                for (int i = 0; i < view.RowCount; i++)
                    table.Rows.Add(columns.Select(c => (object)c.DisplayFormat.Format(view.GetRowCellValue(i, c.FieldName))).ToArray());
                Xlsx.Write(sfd.FileName, table);
            }
        }
    }

    public static class _static
    {
        /// <summary>The host's shared resources: none are here, so every key gives null.</summary>
        public static readonly ResourceManager rm = new EmptyResources();

        class EmptyResources : ResourceManager
        {
            public override object GetObject(string name) => null;
            public override string GetString(string name) => null;
        }

        /// <summary>Whether a double-click hit a data row of the view.</summary>
        public static bool _MouseCheck(MouseEventArgs e, GridView view) => view.CalcHitInfo(e.Location).InRow;
    }

    public class _dateEdit : DateEdit { }
}
