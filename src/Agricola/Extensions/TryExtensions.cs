/*
 * Turn a Try into a new Try through a mapping function, or into an Option that drops the failure.
 */
using System;

namespace Agricola.Extensions
{
    internal static class TryExtensions
    {
        /// <summary>
        /// Map evaluates value.Value inside the new Try, so a failed source throws its stored E,
        /// which is captured as the new failure and func never runs.
        /// </summary>
        public static Try<F, E> Map<T, F, E>(this Try<T, E> value, Func<T, F> func)
            where E : Exception
        {
            return Try.Create<F, E>(_ => func(value.Value));
        }

        /// <summary>
        /// A failure becomes an empty option, and a success holding null is emptied as well by
        /// IOption.Create.
        /// </summary>
        public static Option<T> ToOption<T, E>(this Try<T, E> value)
            where T : class
            where E : Exception
        {
            return value.HasValue.Match(
                    t => IOption.Create(value.Value),
                    f => Option<T>.Empty())
                ;
        }
    }
}
