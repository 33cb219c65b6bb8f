/*
 * Calls Serialize on each item in enumeration order and gathers the results into a List<T>.
 */
using Agricola.Serialization;
using System.Collections.Generic;
using System.Linq;

namespace Agricola.Extensions
{
    internal static class SerializationExtensions
    {
        public static List<T> Serialize<T>(this IEnumerable<ISerialize<T>> items)
        {
            return items.Select(i => i.Serialize()).AsList();
        }
    }
}
