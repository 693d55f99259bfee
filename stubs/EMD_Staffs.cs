// Stand-in for EMD_Staffs, the client of the health-insurance prescription service (the service cannot
// be had here): the receipt the plug-in works on, read from the receipt's JSON.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace EMD_Staffs
{
    public class EMD_ReceiptDetail
    {
        public int tbltId;
        public string tbltName = string.Empty;
        public object tbltType;
        public decimal tbltSize;
        public bool isDiscount;
        public string tbltDesc = string.Empty;
        public string group_num = string.Empty;
        public double deed_une;
        public double daatgal;
        public decimal size_changed;
    }

    public class EMD_Receipt
    {
        public List<EMD_ReceiptDetail> receiptDetails = new List<EMD_ReceiptDetail>();
        public int status;
        public int receiptType;
        public int buyType;
        public object buyerId = DBNull.Value;
        public string issuerId = string.Empty;
        public string patientRegNo = string.Empty;
        public string receiptNumber = string.Empty;
        [JsonIgnore] public string nd_json = string.Empty;
        [JsonIgnore] public bool is_succeeded;
        [JsonIgnore] public string msg = string.Empty;
    }

    public static class Actions
    {
        /// <summary>The receipt being worked on; null when none is loaded.</summary>
        public static EMD_Receipt emd_receipt;
        /// <summary>Whether the service has approved returns.</summary>
        public static bool is_EMDJOR100_approved;
        /// <summary>Where the service's prescriptions are kept here: one JSON file a receipt, named by its number.</summary>
        public static string receipts_folder = Environment.GetEnvironmentVariable("QUARATO_EMD_DIR") ?? "emd";

        static string PathOf(string receiptNumber) => Path.Combine(receipts_folder, receiptNumber + ".json");

        /// <summary>The service's receipt with that number, when it was written for that patient.</summary>
        public static EMD_Receipt EMD3_GetReceipt(string receiptNumber, string patientRegNo)
        {
            if (receiptNumber.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || !File.Exists(PathOf(receiptNumber)))
                return new EMD_Receipt { msg = "Receipt " + receiptNumber + " not found." };
            if (File.Exists(Path.ChangeExtension(PathOf(receiptNumber), ".cancelled")))
                return new EMD_Receipt { msg = "Receipt " + receiptNumber + " is cancelled." };
            EMD_Receipt receipt = EMD3_ReadJson(File.ReadAllText(PathOf(receiptNumber)), true);
            if (receipt.is_succeeded && patientRegNo.Length > 0 && !string.Equals(receipt.patientRegNo.Trim(), patientRegNo, StringComparison.OrdinalIgnoreCase))
                return new EMD_Receipt { msg = "Receipt " + receiptNumber + " is not written for " + patientRegNo + "." };
            return receipt;
        }

        /// <summary>Cancels the service's receipt with that number; a missing or already cancelled one is refused.</summary>
        public static EMD_Receipt EMD3_CancelReceipt(string receiptNumber)
        {
            EMD_Receipt receipt = EMD3_GetReceipt(receiptNumber, string.Empty);
            if (receipt.is_succeeded) File.WriteAllText(Path.ChangeExtension(PathOf(receiptNumber), ".cancelled"), DateTime.Now.ToString("s"));
            return receipt;
        }

        /// <summary>Reads a receipt from its JSON; on JSON it cannot read, the receipt it returns has
        /// is_succeeded false and msg saying why. The stand-in reads every receipt alike, whatever flag says.</summary>
        public static EMD_Receipt EMD3_ReadJson(string json, bool flag)
        {
            try
            {
                EMD_Receipt receipt = JsonConvert.DeserializeObject<EMD_Receipt>(json);
                if (receipt == null) return new EMD_Receipt { msg = "Empty receipt JSON." };
                receipt.nd_json = json;
                receipt.is_succeeded = true;
                return receipt;
            }
            catch (JsonException ex)
            {
                return new EMD_Receipt { msg = ex.Message };
            }
        }
    }
}
