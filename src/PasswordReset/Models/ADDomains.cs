/*
 * Holds one domain's naming, controller and label values as settable properties, with no logic.
 */
namespace PasswordReset.Models
{
    public class ADDomains
    {
        public int ADDomainID { get; set; }
        public string ADDomainNetBIOS { get; set; }
        public string ADDomainLDAP { get; set; }
        /// <summary>
        /// Nothing here stops more than one entry from being marked default.
        /// </summary>
        public bool DefaultDomain { get; set; }
        public string FQDN { get; set; }
        public string DomainControllerFQDN { get; set; }
        public int PrivilegedAccountID { get; set; }
        public string DomainLabel { get; set; }
    }
}
