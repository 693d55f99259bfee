using System.Drawing;

namespace QuaraTo
{
    /// <summary>The insured persons known to the database (the patients sp_api_PatientInfo reads).</summary>
    public class FDaatguulagchid : FGridList
    {
        public FDaatguulagchid()
            : base("sp_api_PatientList", "sp_api_PatientList", "FDaatguulagchid", "Даатгуулагчид", new Size(600, 400))
        {
        }
    }
}
