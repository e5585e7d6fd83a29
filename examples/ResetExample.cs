/*
 * Builds a small linked set of sample model objects in memory and prints a summary of each, with
 * no service or storage involved. The objects link by copied values, not references: the domain
 * holds the account's ID, and the reset request copies the user name, verification method and Duo
 * user from the enrollment and the NetBIOS name from the domain. Each object must exist before the
 * one that copies from it. The #:project directive lets this file run on its own against the
 * PasswordReset project.
 */
#:project ../src/PasswordReset/PasswordReset.csproj
using System;
using System.Collections.Generic;
using PasswordReset.Models;
using SelfServiceModel;

var account = new PrivilegedAccounts { PrivilegedAccountID = 1, Description = "Reset service", UserName = "svc-reset", FQDN = "corp.example.com" };
// The link to the account is only its ID, copied here, so changing the account later does not
// update the domain.
var domain = new ADDomains { ADDomainID = 1, ADDomainNetBIOS = "CORP", FQDN = "corp.example.com", DefaultDomain = true, PrivilegedAccountID = account.PrivilegedAccountID };
var settings = new SystemSettingsModel { SystemSettingID = 1, BruteForceAttempts = 5, ShowDomainList = true, PwnedCheck = true };
var enrollment = new EnrollmentModel { UserID = "jdoe", FirstName = "Jane", Surname = "Doe", Enrolled = true, VerificationMethod = 2, DuoUserName = "jdoe" };
var banned = new BadPasswords { BadPasswordID = 1, BadPassword = "Password1" };
var question = new Questions { QuestionID = 7, Question = "What was your first pet's name?" };
// Question1ID and Question1 are copied from the one item in QuestionsList, so the list and the
// chosen question agree.
var reset = new ResetModel
{
    Username = enrollment.UserID,
    DomainName = domain.ADDomainNetBIOS,
    VerificationMethod = enrollment.VerificationMethod,
    DuoUserName = enrollment.DuoUserName,
    ShowDomainList = settings.ShowDomainList,
    MinimumNumericCharacters = 1,
    PreferredPasswordLength = 12,
    QuestionsList = new List<Questions> { question },
    Question1ID = question.QuestionID,
    Question1 = question.Question,
    Answer1 = "Rex",
};

Console.WriteLine($"Domain {domain.ADDomainNetBIOS} ({domain.FQDN}) resets through account {account.UserName}");
// UseRegExMatchingBadPasswords is left unset and is nullable, so ?. gives null and ?? prints
// "unset" instead of an empty value.
Console.WriteLine($"Settings: {settings.BruteForceAttempts} attempts, pwned check {settings.PwnedCheck}, regex matching {settings.UseRegExMatchingBadPasswords?.ToString() ?? "unset"}");
Console.WriteLine($"Enrollment: {enrollment.FirstName} {enrollment.Surname} enrolled {enrollment.Enrolled}, method {enrollment.VerificationMethod} via Duo user {enrollment.DuoUserName}");
// The escaped backslash prints a single one, giving CORP\jdoe.
Console.WriteLine($"Reset: {reset.DomainName}\\{reset.Username}, {reset.QuestionsList.Count} question(s), Q{reset.Question1ID} \"{reset.Question1}\" answered \"{reset.Answer1}\"");
Console.WriteLine($"Password rules: length {reset.PreferredPasswordLength}, at least {reset.MinimumNumericCharacters} digit(s); banned #{banned.BadPasswordID}: {banned.BadPassword}");
