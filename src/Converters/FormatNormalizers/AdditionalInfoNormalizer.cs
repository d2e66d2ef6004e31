/*
 * Prepares free-text additional information for invoice documents by splitting it into rows of at
 * most 200 characters and adding them as numbered rows to the document's additional-information
 * collection. It can also test whether such a collection holds any content. The two Fill methods
 * share NormalizeAdditionalInformationText and differ only in the document interface they accept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Entity;

namespace Jalmevo.Client.Api.Converters.FormatNormalizers
{
    internal class AdditionalInfoNormalizer
    {
        /// <summary>
        /// Row width used when NormalizeAdditionalInformationText splits text.
        /// </summary>
        private const int MaxSymbolsInAdditionalInformationRow = 200;

        /// <summary>
        /// Null yields one empty row, while an empty string yields no rows. For example, 450
        /// characters give rows of 200, 200 and 50. Because this is an iterator, splitting happens
        /// only as the caller enumerates.
        /// </summary>
        public static IEnumerable<string> NormalizeAdditionalInformationText(string text)
        {
            if (text == null)
            {
                yield return string.Empty;
                yield break;
            }
            for (int i = 0; i < text.Length; i += MaxSymbolsInAdditionalInformationRow)
            {
                yield return text.Substring(i, Math.Min(MaxSymbolsInAdditionalInformationRow, text.Length - i));
            }
        }
        /// <summary>
        /// Null counts as empty. There is content if FileIdentifier, or any row's Identif or
        /// Znachen, is not blank.
        /// </summary>
        public static bool IsAdditionalInformationCollectionEmpty(IAdditionalInformation additionalInformationInvoice)
        {
            if (additionalInformationInvoice != null )
            {
                if ( !string.IsNullOrWhiteSpace(additionalInformationInvoice.FileIdentifier))
                {
                    return false;
                }
                if ( additionalInformationInvoice.TextInf != null )
                {
                    if (additionalInformationInvoice.TextInf.Any(a => !string.IsNullOrWhiteSpace(a.Identif) || !string.IsNullOrWhiteSpace(a.Znachen)))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public static void FillAdditionalInformationInvoice(IComInvoiceDocument correctiveInvoice)
        {
            AdditionalInformation additionalInfo = correctiveInvoice.AdditionalInformation;
            var additionalInformationTextRows = NormalizeAdditionalInformationText(additionalInfo.Text);

            correctiveInvoice.AdditionalInformationCollection.FileIdentifier = additionalInfo.FileIdentifier;
            // Rows are appended to TextInf with Identif "0", "1", "2" and so on, numbered from
            // zero regardless of rows already present.
            int i = 0;
            foreach ( var row in additionalInformationTextRows )
            {
                correctiveInvoice.AdditionalInformationCollection.TextInf.Add(
                    new AdditionalInformationRow {Identif = (i++).ToString(), Znachen = row});
            }
        }

        public static void FillAdditionalInformationCorrectiveInvoice(IComCorrectiveInvoiceDocument correctiveInvoice)
        {
            AdditionalInformation additionalInfo = correctiveInvoice.AdditionalInformation;
            var additionalInformationTextRows = NormalizeAdditionalInformationText(additionalInfo.Text);

            correctiveInvoice.AdditionalInformationCollection.FileIdentifier = additionalInfo.FileIdentifier;
            // Uses the same zero-based row numbering, appended after any existing TextInf rows.
            int i = 0;
            foreach ( var row in additionalInformationTextRows )
            {
                correctiveInvoice.AdditionalInformationCollection.TextInf.Add(
                    new AdditionalInformationRow {Identif = (i++).ToString(), Znachen = row});
            }
        }
    }
}
