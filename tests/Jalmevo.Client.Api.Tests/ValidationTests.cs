/*
 * Checks that whole-document validation reports errors as messages prefixed by a property path,
 * and that PropertyValidator enforces required, one-of, length and pattern rules on single
 * objects. The tests build valid documents through helpers in TradingWorkResultNoticeFormatTests
 * and ContainerTests, break one field, and then assert on the message prefix and a fragment of the
 * message text rather than on the full message.
 */
using System.Linq;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.Knd1115132;
using Jalmevo.Client.Api.Validation;
using Xunit;

namespace Jalmevo.Client.Api.Tests
{
    /// <summary>
    /// Document validation and the rules of the validation attributes that PropertyValidator applies.
    /// </summary>
    public class ValidationTests
    {
        [Fact]
        public void ValidateNamesEmptyRequiredFieldAndPassesOnceFilled()
        {
            // Start from a valid work-result notice, then clear DocumentTime so that filling it
            // back in is enough to make Validate succeed.
            var document = TradingWorkResultNoticeFormatTests.NewWorkResult(TradingWorkResultNoticeFormatTests.JuristicSigner(
                SignerPersonStatusType.EmployeeOfTheOrganizationSellerOfGoods, AreaOfAuthorityType.PersoWhoHasCommittedTheTransaction));
            document.DocumentDetails.DocumentNameByFact = "DokumentoperedacherezultatovrabotDokumentobokazaniiuslug";
            document.DocumentTime = null;

            Assert.False(document.Validate(out var errors));
            Assert.Contains(errors, e => e.StartsWith("DocumentTime: ") && e.Contains("Время формирования документа"));

            document.DocumentTime = "10.20.30";
            // The joined errors serve as the assertion message, so a failure here shows every
            // remaining problem.
            Assert.True(document.Validate(out errors), string.Join("\n", errors));
        }

        [Fact]
        public void ValidateChecksEachElementOfAList()
        {
            var document = ContainerTests.Upd();
            ((Entity.Knd1115131.UlEconomicLifeParticipiantInfo)document.Sellers[0]).Inn = "770100000";

            Assert.False(document.Validate(out var errors));
            // A list element is reported with its index as a path segment, giving Sellers/[0]/Inn
            // here.
            Assert.Contains(errors, e => e.StartsWith("Sellers/[0]/Inn: ") && e.Contains("ИНН"));
        }

        [Fact]
        public void PropertyValidatorAppliesRequiredOneOfLengthAndPatternRules()
        {
            // ResultCode is expected to fail its one-of rule and DocumentCode to pass, while a
            // 256-character name exceeds the 1 to 255 length range.
            var code = new ContentOfOperationCode { ResultCode = "4", DocumentCode = "2", DocumentName = new string('x', 256) };

            var errors = PropertyValidator.Validate(code);

            Assert.Contains(errors, e => e.StartsWith("ResultCode: ") && e.Contains("Код итога"));
            Assert.Contains(errors, e => e.StartsWith("DocumentName: ") && e.Contains("от 1 до 255"));
            Assert.DoesNotContain(errors, e => e.StartsWith("DocumentCode"));

            // A null value trips the required rule instead of the one-of rule.
            code.ResultCode = null;
            Assert.Contains(PropertyValidator.Validate(code), e => e.StartsWith("ResultCode: ") && e.Contains("обязательно"));

            // A two-character Code fails, while a three-character one yields no errors at all.
            Assert.Contains(PropertyValidator.Validate(new CustomDeclaraionInfo { Code = "64" }), e => e.StartsWith("Code: "));
            Assert.Empty(PropertyValidator.Validate(new CustomDeclaraionInfo { Code = "643" }));
        }
    }
}
