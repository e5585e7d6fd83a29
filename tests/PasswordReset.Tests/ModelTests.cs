/*
 * xUnit tests that treat the models as plain data holders. Unset properties stay at their
 * defaults, the values checked are kept as given without clamping, and related objects are found
 * by matching an ID or text with LINQ. Every test builds its own objects, so the tests share no
 * state and can run in any order.
 */
using System.Collections.Generic;
using System.Linq;
using PasswordReset.Models;
using SelfServiceModel;
using Xunit;

namespace PasswordReset.Tests
{
    public class ModelTests
    {
        [Fact]
        public void ResetKeepsQuestionsNullErrorsApartAndMinimumsAsGiven()
        {
            // ErrorMessage is set while ErrorMessage1 stays null, which shows they are separate
            // properties. The -2 is kept as given rather than clamped to zero.
            var reset = new ResetModel { ErrorMessage = "Locked", MinimumNumericCharacters = 0, MinimumSymbolCharacters = -2 };
            Assert.Null(reset.QuestionsList);
            Assert.Null(reset.ErrorMessage1);
            Assert.Equal(0, reset.MinimumNumericCharacters);
            Assert.Equal(-2, reset.MinimumSymbolCharacters);
            reset.QuestionsList = new List<Questions> { new Questions { QuestionID = 7, Question = "First pet?" } };
            reset.Question1ID = 7;
            // Single throws when no question, or more than one, has Question1ID, so this lookup
            // needs IDs that are unique in the list.
            Assert.Equal("First pet?", reset.QuestionsList.Single(q => q.QuestionID == reset.Question1ID).Question);
        }

        [Fact]
        public void EnrollmentHoldsOnlyTheChosenMethodsSettings()
        {
            var enrollment = new EnrollmentModel { VerificationMethod = 2, Enrolled = true, DuoUserName = "jdoe" };
            // Only the Duo fields are set, so the RADIUS and OTP fields keep their defaults: null
            // for the reference types and 0 for the numeric time step.
            Assert.Null(enrollment.RADIUSUserName);
            Assert.Null(enrollment.OTPSecretKey);
            Assert.Equal(0, enrollment.TOTPTimeStep);
            // Reflection checks that the reset model stores the OTP secret as a byte array.
            Assert.Equal(typeof(byte[]), typeof(ResetModel).GetProperty(nameof(ResetModel.OTPSecretKey)).PropertyType);
        }

        [Fact]
        public void DomainsFindTheirOneAccountAndMayShareDefault()
        {
            var accounts = new List<PrivilegedAccounts>
            {
                new PrivilegedAccounts { PrivilegedAccountID = 1, UserName = "svc-a" },
                new PrivilegedAccounts { PrivilegedAccountID = 2, UserName = "svc-b" },
            };
            var domains = new List<ADDomains>
            {
                new ADDomains { ADDomainNetBIOS = "CORP", PrivilegedAccountID = 2, DefaultDomain = true },
                new ADDomains { ADDomainNetBIOS = "LAB", PrivilegedAccountID = 1, DefaultDomain = true },
            };
            // domains[0] is CORP with account ID 2, which matches svc-b. Single also requires
            // exactly one account with that ID.
            Assert.Equal("svc-b", accounts.Single(a => a.PrivilegedAccountID == domains[0].PrivilegedAccountID).UserName);
            // Both domains are marked default and the count is 2, so nothing limits the default to
            // one domain.
            Assert.Equal(2, domains.Count(d => d.DefaultDomain));
        }

        [Fact]
        public void UnsetNullableSettingsStayNull()
        {
            var settings = new SystemSettingsModel { PwnedCheck = false };
            Assert.Null(settings.UseRegExMatchingBadPasswords);
            // PwnedCheck is nullable, and .Value would throw if it were unset. It works here only
            // because false was assigned.
            Assert.False(settings.PwnedCheck.Value);
        }

        [Fact]
        public void BadPasswordsAreFoundByTheirText()
        {
            var banned = new List<BadPasswords> { new BadPasswords { BadPasswordID = 1, BadPassword = "Password1" } };
            var reset = new ResetModel { Password = "Password1" };
            // String == is an exact, case-sensitive match, so "password1" would not be found.
            Assert.Contains(banned, b => b.BadPassword == reset.Password);
        }
    }
}
