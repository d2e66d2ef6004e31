/*
 * Holds the free-form extra information block of a corrective invoice, a list of
 * AdditionalInformationRow entries plus a file identifier limited to 1–50 characters, for both
 * .NET and COM callers.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Document.CorrectiveInvoice;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Иная дополнительная информация, определяемая инициатором про-мого обмена электрон. док-тами
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class AdditionalInformationCorrectiveInvoice : ComObjectSafety, IComAdditionalInformationCorrectiveInvoice, IAdditionalInformation
    {
        public AdditionalInformationCorrectiveInvoice()
        {
            // TextInf starts as an empty list rather than null, so rows can be added at once; its
            // setter is internal.
            TextInf = new List<AdditionalInformationRow>();
        }

        public List<AdditionalInformationRow> TextInf { get; internal set; }

        ComListWrapper IComAdditionalInformationCorrectiveInvoice.TextInf
        {
            // Each COM read wraps the same TextInf list in a new ComListWrapper.
            get { return new ComListWrapper(TextInf); }
        }

		/// <summary>
		/// Идентификатор файла дополнительной информации 1, СимвольнаяСтрока(1-50)
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 50, PropertyName = "Идентификатор файла дополнительной информации")]
        public string FileIdentifier { get; set; }
    }
}
