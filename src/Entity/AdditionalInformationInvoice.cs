/*
 * Carries a COM-visible block of extra invoice information. An optional file identifier is
 * declared to need exactly 36 characters, and a list of information rows is required and declared
 * to hold at most 20 entries.
 */
using System.Collections.Generic;
using Jalmevo.Client.Api.Validation;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComDefaultInterface(typeof(IComAdditionalInformationInvoice))]
    public class AdditionalInformationInvoice : ComObjectSafety, IComAdditionalInformationInvoice, IAdditionalInformation
    {
        /// <summary>
        /// Идентификатор файла обмена 
        /// </summary>
        [ExactLength(new int[] { 36 }, PropertyName = "\"Идентификатор файла информационного поля\"")]
        public string FileIdentifier { get; set; }
       
        public AdditionalInformationInvoice()
        {
            // Starts with an empty list so callers can add rows at once, without first creating
            // the collection.
            TextInf = new List<AdditionalInformationRow>();
        }
        /// <summary>
        /// Информационное поле
        /// </summary>
        [RequiredCount("Информационное поле документа", MaxCount = 20)]
        public List<AdditionalInformationRow> TextInf { set; get; }
        /// <summary>
        /// COM clients see the rows through a new ComListWrapper built around TextInf on each read,
        /// instead of the generic List they cannot use directly.
        /// </summary>
        ComListWrapper IComAdditionalInformationInvoice.TextInf
        {
            get { return new ComListWrapper(TextInf); }
        }
    }
}
