/*
 * Holds one account's description, user name, domain name and password as settable properties,
 * with the password kept as a byte array rather than text.
 */
namespace PasswordReset.Models
{
    public class PrivilegedAccounts
    {
        public int PrivilegedAccountID { get; set; }
        public string Description { get; set; }
        public string UserName { get; set; }
        public byte[] Password { get; set; }
        public string FQDN { get; set; }
    }
}
