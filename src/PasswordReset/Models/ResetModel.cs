/*
 * Carries everything a password-reset form needs in one object: who the user is, how they verify,
 * their OTP and PIN data, error texts, domain choices, password policy minimums and three security
 * questions. It has no behavior; every property is settable and starts at the language default.
 * The Questions type comes from the SelfServiceModel namespace.
 */
using System.Collections.Generic;
using SelfServiceModel;

namespace PasswordReset.Models
{
    public class ResetModel
    {
        public string Username { get; set; }
        public string FirstName { get; set; }
        public string Surname { get; set; }
        public string SetUsername { get; set; }
        public string PIN { get; set; }
        public string Passcode { get; set; }
        public string Password { get; set; }
        public string ConfirmPassword { get; set; }
        public int VerificationMethod { get; set; }
        public string DeviceName { get; set; }
        public int OTPType { get; set; }
        public int TOTPTimeStep { get; set; }
        public int TOTPClockDrift { get; set; }
        public int HOTPUserCounter { get; set; }
        public int HOTPOTPDigits { get; set; }
        /// <summary>
        /// The OTP secret, temp PIN email, Google key and PIN are byte arrays here but strings in
        /// EnrollmentModel, so values copied between the two need conversion.
        /// </summary>
        public byte[] OTPSecretKey { get; set; }
        public string SID { get; set; }
        public string RADIUSUserName { get; set; }
        public string AuthAnvilUsername { get; set; }
        public string SecurIDUserID { get; set; }
        public string SafeNetUserName { get; set; }
        public string DuoUserName { get; set; }
        public byte[] TempPinCodeEmailAddress { get; set; }
        public byte[] GoogleTFSecretKey { get; set; }
        public byte[] PINNumber { get; set; }
        public string ErrorMessage1 { get; set; }
        public string ErrorMessage { get; set; }
        public bool IsAccountLocked { get; set; }
        public int TempPinCodeLength { get; set; }
        public int PinCodeLength { get; set; }
        public int TempPinCodeExpires { get; set; }
        public string DecryptedEmailAddress { get; set; }
        public bool ShowDomainList { get; set; }
        /// <summary>
        /// This class never creates its lists, so both of these, like QuestionsList, stay null
        /// until a caller assigns them.
        /// </summary>
        public List<KeyValuePair<string, string>> PushDevicesList { get; set; }
        public List<KeyValuePair<string, string>> DomainList { get; set; }
        public string DomainName { get; set; }
        /// <summary>
        /// The policy counts default to zero when unset, and nothing here ties them to
        /// PreferredPasswordLength.
        /// </summary>
        public int MinimumLowerCaseCharacters { get; set; }
        public int MinimumNumericCharacters { get; set; }
        public int MinimumSymbolCharacters { get; set; }
        public int MinimumUpperCaseCharacters { get; set; }
        public int PreferredPasswordLength { get; set; }
        public bool RequiresUpperAndLowerCase { get; set; }
        public string FailedResetMessage { get; set; }
        /// <summary>
        /// Each ID, question and answer set is linked only by its number, and nothing here keeps
        /// the sets in step with QuestionsList.
        /// </summary>
        public int Question1ID { get; set; }
        public int Question2ID { get; set; }
        public int Question3ID { get; set; }
        public string Question1 { get; set; }
        public string Question2 { get; set; }
        public string Question3 { get; set; }
        public string Answer1 { get; set; }
        public string Answer2 { get; set; }
        public string Answer3 { get; set; }
        public List<Questions> QuestionsList { get; set; }
    }
}
