/*
 * Appends name/value pairs as AdditionalParameter entries to a caller's list, silently dropping
 * any pair whose value is missing.
 */
using System.Collections.Generic;
using RalleTro.TTC.DocFlow.BE.DocumentAction;

namespace Jalmevo.Client.Api.Converters
{
    internal static class AdditionalDataConverterUtils
    {
        public static void AddIfNotNull(IList<AdditionalParameter> parametersList, string name, string value)
        {
            // Empty strings are skipped just like null; the name itself is never checked.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            parametersList.Add(new AdditionalParameter { Name = name, Value = value });
        }
    }
}
