/*
 * Holds one row of system-wide settings as settable properties with no logic: error texts, a
 * brute-force attempt count, build numbers, display assets, mode flags and a return URL.
 */
namespace PasswordReset.Models
{
    public class SystemSettingsModel
    {
        public int SystemSettingID { get; set; }
        public string EnrollmentError { get; set; }
        public string SubscriptionError { get; set; }
        public string VerificationPolicyError { get; set; }
        public int BruteForceAttempts { get; set; }
        public int BuildNo { get; set; }
        public int PasswordResetPortalAppBuildNo { get; set; }
        public string BackgroundImage { get; set; }
        public string Secret3 { get; set; }
        public string Secret4 { get; set; }
        public bool FIPSMode { get; set; }
        public string CSSFile { get; set; }
        public bool ShowDomainList { get; set; }
        public string LogoFileName { get; set; }
        /// <summary>
        /// These two are nullable bools, so an unset value is a third state, separate from false,
        /// that readers must handle.
        /// </summary>
        public bool? UseRegExMatchingBadPasswords { get; set; }
        public bool? PwnedCheck { get; set; }
        public string ExitReturnURL { get; set; }
    }
}
