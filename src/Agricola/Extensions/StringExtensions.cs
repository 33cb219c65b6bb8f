/*
 * String helpers: sequential multi-replace, joining sequences with an optional separator, and
 * parsing into Option results. A parse that fails gives an empty option instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Agricola.Extensions
{
    internal static class StringExtensions
    {
        /// <summary>
        /// The pairs are applied in order, so later pairs also see text written by earlier ones:
        /// "ab" with ("a","b") then ("b","c") becomes "cc".
        /// </summary>
        public static string Replace(
            this string text,
            params (string oldValue, string newValue)[] textKeys)
        {
            var result = text;

            foreach (var d in textKeys)
            {
                result = result.Replace(d.oldValue, d.newValue);
            }

            return result;
        }

        public static string MkString(this string[] strings)
        {
            return string.Join("", strings);
        }

        public static string MkString(this IEnumerable<string> strings, string separator = "")
        {
            return string.Join(separator, strings);
        }

        /// <summary>
        /// This uses string.Join with an empty separator, so the characters are concatenated
        /// unchanged.
        /// </summary>
        public static string MkString(this IEnumerable<char> characters)
        {
            return string.Join("", characters);
        }

        /// <summary>
        /// The separator is Environment.NewLine, and no trailing newline is added after the last
        /// item.
        /// </summary>
        public static string MkLines<T>(this IEnumerable<T> items, Func<T, string> func)
        {
            return items.MkString(func, Environment.NewLine);
        }

        public static string MkString<T>(this IEnumerable<T> items, Func<T, string> func, string separator = "")
        {

            return items
                .SelectStrict(i => func(i))
                .MkString(separator);
        }

        /// <summary>
        /// The parse ignores case, so "bake" matches a member named Bake. Enum.TryParse also
        /// accepts numeric strings, including numbers that match no member.
        /// </summary>
        public static Option<T> ParseEnum<T>(this string data)
            where T : struct
        {
            return Enum.TryParse(data, true, out T result)
                .Match(
                    t => result.ToNullableOption(),
                    f => Option<T>.Empty());
        }

        /// <summary>
        /// Overflowing or non-numeric text such as "3000000000" or "12a" makes TryParse fail, which
        /// gives an empty option.
        /// </summary>
        public static Option<int> ToInt(this string value)
        {
            return int.TryParse(value, out int result)
                .Match(
                    t => result.ToNullableOption(),
                    f => Option<int>.Empty());
        }
    }
}
