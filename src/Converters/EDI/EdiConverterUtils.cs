namespace Jalmevo.Client.Api.Converters.EDI
{
    using System;
    using System.Linq;
    using System.Xml;

    /// <summary>
    ///     Общие методы конвертеров EDI
    /// </summary>
    internal static class EdiConverterUtils
    {
        /// <summary>
        ///     Время из пары "дата" (dd.MM.yyyy) и "время" (HH.mm.ss); null, если времени нет
        /// </summary>
        /// <param name="date">Дата</param>
        /// <param name="time">Время</param>
        public static DateTime? GetTime(string date, string time)
        {
            // With no time the result is null even when a date is given, so each caller picks its
            // own fallback.
            if (string.IsNullOrEmpty(time))
            {
                return null;
            }

            // An absent or unreadable date keeps the time of day but puts it on DateTime.MinValue.
            var day = date.GetDateFromString() ?? DateTime.MinValue;
            // .Date drops any time part of the parsed day. .Value throws InvalidOperationException
            // if GetTimeFromString yields null.
            return day.Date + ConverterUtils.GetTimeFromString(time).Value;
        }

        /// <summary>
        ///     Текст элемента, объявленного в схеме без типа (xs:anyType)
        /// </summary>
        /// <param name="value">Значение элемента</param>
        public static string GetText(object value)
        {
            // XmlSerializer hands untyped content over as XmlNode[]. Attributes are skipped and
            // the text of the other nodes is joined in order, so an empty array gives an empty
            // string.
            if (value is XmlNode[] nodes)
            {
                return string.Concat(nodes.Where(node => node.NodeType != XmlNodeType.Attribute).Select(node => node.InnerText));
            }

            // Any other value goes through ToString, and null stays null.
            return value?.ToString();
        }
    }
}
