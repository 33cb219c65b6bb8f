/*
 * These helpers consume Option<T> by branching on HasValue, so callers rarely touch Value
 * directly. Match runs the callback for the present or the empty case, and a callback left null
 * makes that case a no-op or yields default. The conversion helpers (Map, FlatMap, GetOrNull,
 * GetOrElse) are built on Match and on ToOption. ToOption sends null back to an empty option, so a
 * mapping function that returns null also ends up empty.
 */
using System;

namespace Agricola.Extensions
{
    internal static class OptionExtensions
    {
        /// <summary>
        /// Both callbacks are optional: when the matching one is null, nothing runs, so passing
        /// only first ignores the empty case.
        /// </summary>
        public static void Match<T>(this Option<T> item, Action<T> first = null, Action<Unit> second = null)
            where T : class
        {
            item.HasValue.Match(
                    t =>
                    {
                        if (first.IsNotNull())
                        {
                            first(item.Value);
                        }
                    },
                    f =>
                    {
                        if (second.IsNotNull())
                        {
                            second(Unit.Value);
                        }
                    }
                );
        }

        /// <summary>
        /// Reference-result form: a missing callback for the taken branch yields default(F), which
        /// is null here.
        /// </summary>
        public static F Match<T, F>(this Option<T> item, Func<T, F> first = default, Func<Unit, F> second = default)
            where F : class
        {
            return item.HasValue.Match(
                    t => first
                        .IsNotNull()
                        .Match(
                            tt => first(item.Value),
                            f => default(F)),
                    f => second
                        .IsNotNull()
                        .Match(
                            t => second(Unit.Value),
                            ff => default(F)));
        }

        /// <summary>
        /// This overload is picked when the callbacks already return F?, and a missing callback
        /// yields a null F?.
        /// </summary>
        public static F? Match<T, F>(this Option<T> item, Func<T, F?> first = default, Func<Unit, F?> second = default) where F : struct
        {
            return item.HasValue.Match(
                    t => first
                        .IsNotNull()
                        .Match(
                            tt => first(item.Value),
                            f => default(F?)),
                    f => second
                        .IsNotNull()
                        .Match(
                            t => second(Unit.Value),
                            ff => default(F?)));
        }

        /// <summary>
        /// Unlike the overload above, the callbacks return plain F, and each result is widened to
        /// F? so that a missing callback can still report null.
        /// </summary>
        public static F? MatchVal<T, F>(this Option<T> item, Func<T, F> first = default, Func<Unit, F> second = default)
            where F : struct
        {
            return item.HasValue.Match(
                    t => first
                        .IsNotNull()
                        .Match(
                            tt => (F?)first(item.Value),
                            f => (F?)null),
                    f => second
                        .IsNotNull()
                        .Match(
                            t => (F?)second(Unit.Value),
                            ff => (F?)null));
        }

        /// <summary>
        /// An empty option maps to null; a present one returns its value as is.
        /// </summary>
        public static T RefGetOrNull<T>(this Option<T> item) where T : class
        {
            return item
                .Match<T, T>(
                    i => i,
                    _ => null);
        }

        public static string GetOrNull<T>(this Option<string> item)
        {
            return item
                .Match(
                    i => i,
                    _ => (string)null);
        }

        /// <summary>
        /// Example: a present 5 gives 5 as int?, and an empty option gives null.
        /// </summary>
        public static T? GetOrNull<T>(this Option<T> item) where T : struct
        {
            return item
                .Match(
                    i => (T?)i,
                    _ => (T?)null);
        }

        /// <summary>
        /// The otherwise callback runs only when the option is empty, so any cost or side effect it
        /// has is skipped when a value is present.
        /// </summary>
        public static Option<T> OrElse<T>(this Option<T> item, Func<Unit, Option<T>> otherwise)
        {
            if (!item.HasValue)
            {
                return otherwise(Unit.Value);
            }

            return item;
        }

        /// <summary>
        /// The fallback is computed lazily: otherwise runs only when the option is empty.
        /// </summary>
        public static T GetOrElse<T>(this Option<T> item, Func<Unit, T> otherwise)
        {
            if (!item.HasValue)
            {
                return otherwise(Unit.Value);
            }

            return item.Get();
        }

        public static bool GetOrFalse(this Option<bool> item)
        {
            return item.GetOrElse(_ => false);
        }

        /// <summary>
        /// Match returns null for an empty option, and ToOption turns that null back into Empty. A
        /// func result of null also gives Empty: mapping a present "x" with s =&gt; null yields an
        /// empty option.
        /// </summary>
        public static Option<F> Map<T, F>(this Option<T> item, Func<T, F> func)
            where F : class
        {
            return item.Match(func).ToOption();
        }

        /// <summary>
        /// This is the value-type form of Map: MatchVal yields F?, and the struct ToOption overload
        /// empties it on null.
        /// </summary>
        public static Option<F> MapToVal<T, F>(this Option<T> item, Func<T, F> func)
            where F : struct
        {
            return item.MatchVal(func).ToOption();
        }

        /// <summary>
        /// Map works here because Option&lt;F&gt; is a class; Flatten then drops one layer, so an
        /// empty input, or a func that returns null, gives Empty.
        /// </summary>
        public static Option<F> FlatMap<T, F>(this Option<T> item, Func<T, Option<F>> func)
        {
            return item.Map(func).Flatten();
        }

        /// <summary>
        /// The outer option is unwrapped as is, so an outer option holding an empty inner option
        /// stays empty.
        /// </summary>
        public static Option<T> Flatten<T>(this Option<Option<T>> item)
        {
            return item.HasValue
                .Match(
                    t => item.Value,
                    f => Option<T>.Empty());
        }

        /// <summary>
        /// Null becomes an empty option; any other reference becomes a present one.
        /// </summary>
        public static Option<T> ToOption<T>(this T item)
            where T : class
        {
            return IOption.Create(item);
        }

        public static Option<T> ToOption<T>(this T? item)
            where T : struct
        {
            return IOption.Create(item);
        }
    }
}
