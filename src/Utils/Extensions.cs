/*
 * Internal helpers: a recursive emptiness test over settable public properties, XML serialization
 * to bytes in code page 1251, reading the MapsTo target of a DocumentType value, and parsing tax
 * amount text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Jalmevo.TTC.Container.Entities;
using System.Globalization;
using Jalmevo.Client.Api.Document.Invoice;
using Jalmevo.Client.Api.Entity;

namespace Jalmevo.Client.Api.Utils
{
    internal static class Extensions
    {
        /// <summary>
        /// Null counts as empty. Among value types, only a default DateTime and any enum count as
        /// empty, so a numeric 0 does not. No string counts as empty, not even "". A list is empty
        /// when every item is, which includes an empty list. Any other object is empty when every
        /// public property with a setter is. For example, an object whose only settable properties
        /// are a null string and a default DateTime is empty.
        /// </summary>
        public static bool ArePublicPropertiesEmpty<T>(this T instance)
        {
            if (instance == null) return true;

            var type = instance.GetType();

            if (type.IsValueType)
            {
                if (instance is DateTime) return Activator.CreateInstance(type).Equals(instance);
                if (instance is Enum) return true; // по сути исключить из проверки енамы не можем, и не только из за этого метода проверки

                return false;
            }

            if (type == typeof (String)) return false;

            if (instance is IList)
            {
                foreach (var item in (instance as IList))
                {
                    if (!item.ArePublicPropertiesEmpty()) return false;
                }
            }
            else
            {
                foreach (var property in type.GetProperties().Where(p => p.CanWrite))
                {
                    if (!property.GetValue(instance, null).ArePublicPropertiesEmpty()) return false;
                }
            }

            return true;
        }
        

        public static byte[] SerializeToXmlBytes<T>(this T objectToSerialize)
        {
            using (var memoryStream = new MemoryStream())
            {
                var serializer = new XmlSerializer(objectToSerialize.GetType());
                XmlWriter writer = new XmlTextWriter(memoryStream, Encoding.GetEncoding(1251));
                serializer.Serialize(writer, objectToSerialize);
                return memoryStream.ToArray();
            }
        }

        public static DefinitionTypeName GetDefinityionTypeName(this DocumentType enumValue)
        {
            // The enum field is found by the value's name, so a value with no named member yields
            // no field, and the attribute read that follows fails.
            var fieldInfo = ((Enum)((object)enumValue)).GetType().GetField(enumValue.ToString());

            var attributes = (MapsTo[])fieldInfo.GetCustomAttributes(typeof(MapsTo), false);

            if (attributes.Length > 0)
            {
                return attributes[0].MappingTarget;
            }

            throw new Exception("Была попытка получить значение MapsTo аттрибута, хотя данный аттрибут не выставлен");
        }

        public static TaxAmountType GetTaxAmountType(string taxAmount)
        {
            var result = new TaxAmountType();
            // Blank or whitespace input returns null rather than an empty TaxAmountType.
            if (string.IsNullOrWhiteSpace(taxAmount)) return null;

            object amount;
            // The fixed literal maps to the enum value SumNDSTipBezNDS.bezNds. Any other text is
            // parsed as a decimal with invariant culture, so the dot is the decimal separator:
            // "12.50" gives 12.50m. TaxAmount therefore holds either an enum or a decimal.
            if (taxAmount == "без НДС")
            {
                amount = SumNDSTipBezNDS.bezNds;
            }
            else
            {
                amount = decimal.Parse(taxAmount, CultureInfo.InvariantCulture);
            }

            result.TaxAmount = amount;

            return result;
        }
    }
}
