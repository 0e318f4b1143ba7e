/*
 * Holds one credential's details as plain settable properties: alias, device name, organisation
 * ABN and legal name, NotAfter text and two status flags.
 */
namespace Jalmebex.USI
{
    public class Credential
    {
        public string Alias { get; set; }
        public string DeviceName { get; set; }
        public string OrganisationAbn { get; set; }
        public string OrganisationLegalName { get; set; }
        public string NotAfter { get; set; }
        public bool IsReadyForRenewal { get; set; }
        public bool IsValid { get; set; }
    }
}
