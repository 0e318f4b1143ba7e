// Stand-in for the business register's credential key store library, which no registry serves.
namespace Abr.AuskeyManager.KeyStore
{
    public class AbrProperties
    {
        public bool IsLoadingAllCredentials { get; set; }
        public int RenewalTimeoutSeconds { get; set; }

        /// <summary>
        /// Who asks for renewals; Renew refuses until it is set.
        /// </summary>
        internal static string SoftwareInfo { get; private set; }

        public static void SetSoftwareInfo(string organisation, string product, string version, string date)
        {
            SoftwareInfo = string.Join(" ", organisation, product, version, date);
        }
    }
}
