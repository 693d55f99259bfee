// Stand-in for EBarimt_Staffs, the client of the e-receipt service (the service cannot be had here).
using System.Data.SqlClient;

namespace EBarimt_Staffs
{
    public class VAT_Common_Output
    {
        public bool is_succeeded;
        public string msg = string.Empty;
    }

    public static class Actions
    {
        /// <summary>Whether the service runs in test mode (a host setting).</summary>
        public static bool test_api;

        public static bool IsTestAPI() => test_api;

        /// <summary>Returns the e-receipt of a prescription; not implemented by this stand-in yet, so it refuses.</summary>
        public static VAT_Common_Output ReturnBill(string id, SqlConnection connection, object x) =>
            new VAT_Common_Output { msg = "The e-receipt service is not available." };
    }
}
