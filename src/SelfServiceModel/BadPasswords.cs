/*
 * Pairs an integer ID with one bad-password string, with no logic.
 */
namespace SelfServiceModel
{
    public class BadPasswords
    {
        public int BadPasswordID { get; set; }
        public string BadPassword { get; set; }
    }
}
