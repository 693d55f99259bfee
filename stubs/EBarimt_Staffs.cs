// Stand-in for EBarimt_Staffs, the client of the e-receipt service (the service cannot be had here).
// Its bills are records of its own: one file a bill, <id>.bill, in the folder QUARATO_EBARIMT_DIR;
// a returned bill gets a <id>.returned beside it.
using System;
using System.Data.SqlClient;
using System.IO;

namespace EBarimt_Staffs
{
    public class VAT_Common_Output
    {
        public bool is_succeeded;
        public string msg = string.Empty;
    }

    public static class Actions
    {
        /// <summary>Whether the service runs in test mode (the host's setting QUARATO_EBARIMT_TEST).</summary>
        public static bool test_api = Environment.GetEnvironmentVariable("QUARATO_EBARIMT_TEST") == "true";
        public static string bills_folder = Environment.GetEnvironmentVariable("QUARATO_EBARIMT_DIR") ?? "ebarimt";

        public static bool IsTestAPI() => test_api;

        /// <summary>Returns the bill of the prescription id: refused when there is no such bill or it was returned already.</summary>
        public static VAT_Common_Output ReturnBill(string id, SqlConnection connection, object x)
        {
            string bill = Path.Combine(bills_folder, id + ".bill");
            if (id.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || !File.Exists(bill))
                return new VAT_Common_Output { msg = "No e-receipt for " + id + "." };
            string returned = Path.ChangeExtension(bill, ".returned");
            if (File.Exists(returned))
                return new VAT_Common_Output { msg = "The e-receipt of " + id + " is returned already." };
            File.WriteAllText(returned, DateTime.Now.ToString("s"));
            return new VAT_Common_Output { is_succeeded = true };
        }
    }
}
