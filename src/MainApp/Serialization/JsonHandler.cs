/*
 * Converts objects to JSON and back with System.Text.Json, and turns a failed read into an empty
 * Option.
 */
using Agricola.Extensions;
using System;
using System.Text.Json;

namespace Agricola.Serialization
{
    /// <summary>
    /// Převod dat do a z JSON
    /// </summary>
    static class JsonHandler
    {
        /// <summary>
        /// Uses the runtime type, so properties of derived classes are written too.
        /// </summary>
        public static String Serialize(Object data) => JsonSerializer.Serialize(data, data.GetType());

        public static Option<T> Deserialize<T>(String data)
            where T : class
        {
            // Any exception, such as malformed JSON, yields an empty Option instead of
            // propagating.
            return Try.Create(_ => JsonSerializer.Deserialize<T>(data))
                .ToOption();
        }
    }
}
