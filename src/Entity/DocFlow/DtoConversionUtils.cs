/*
 * Null-tolerant helpers used when turning DTOs into entities.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Jalmevo.Client.Api.Entity.DocFlow
{
    public static class DtoConversionUtils
    {
        public static TProperty TryGet<TObject, TProperty>(this TObject input, Func<TObject, TProperty> get)
        where TObject : class
        where TProperty : class
        {
            // A null input returns null without calling get.
            return input == null ? null : get(input);
        }

        public static ReadOnlyCollection<TOut> ToReadOnly<TIn, TOut>(this IEnumerable<TIn> input, Func<TIn, TOut> convert)
        {
            // Null input gives an empty read-only list; otherwise every item is converted at once.
            return (input == null ? new List<TOut>() : input.Select(convert).ToList()).AsReadOnly();
        }
    }
}
