/*
 * Carries one user's enrollment record as settable properties: identity fields, an enrolled flag,
 * a verification method number, and per-method OTP settings or usernames.
 */
namespace PasswordReset.Models
{
    public class EnrollmentModel
    {
        public string SID { get; set; }
        public string UserID { get; set; }
        public string FirstName { get; set; }
        public string Surname { get; set; }
        public string EmailAddress { get; set; }
        public bool Enrolled { get; set; }
        public int VerificationMethod { get; set; }
        public int TOTPTimeStep { get; set; }
        public int TOTPClockDrift { get; set; }
        public int HOTPUserCounter { get; set; }
        public int HOTPOTPDigits { get; set; }
        public int OTPType { get; set; }
        /// <summary>
        /// Unlike ResetModel, the OTP secret, Google key, PIN and temp PIN email are strings here
        /// rather than byte arrays, so code that moves data between the two models must convert
        /// them.
        /// </summary>
        public string OTPSecretKey { get; set; }
        public string RADIUSUserName { get; set; }
        public string SecurIDUserID { get; set; }
        public string AuthAnvilUsername { get; set; }
        public string DuoUserName { get; set; }
        public string SafeNetUserName { get; set; }
        public string TempPinCodeEmailAddress { get; set; }
        public string GoogleTFSecretKey { get; set; }
        public string PINNumber { get; set; }
    }
}
