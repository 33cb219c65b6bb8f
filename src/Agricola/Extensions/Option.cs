/*
 * Option<T> holds either one value or nothing, and a hasValue flag decides which. The private
 * constructors are reached only through the static Create overloads and Empty, and IOption
 * forwards to them so callers can let the compiler infer the type. Create turns null input into an
 * empty option, so a present option built that way never holds null. Reading Value or Get on an
 * empty option throws NullReferenceException, so callers test HasValue or IsEmpty first, or use
 * the matching helpers.
 */
using System;

namespace Agricola.Extensions
{
    internal class Option<T>
    {
        private T value;
        private bool hasValue;

        private Option(T item)
        {
            value = item;
            hasValue = true;
        }

        /// <summary>
        /// The Unit argument only tells this empty-case constructor apart from the value
        /// constructor, and value stays at default(T).
        /// </summary>
        private Option(Unit u)
        {
            hasValue = false;
        }

        public T Value
        {
            get
            {
                if (!hasValue)
                {
                    throw new NullReferenceException();
                }

                return value;
            }
        }

        public bool HasValue
        {
            get
            {
                return hasValue;
            }
        }

        public bool IsEmpty
        {
            get
            {
                return !HasValue;
            }
        }

        /// <summary>
        /// This is declared on Option&lt;T&gt; but is generic in F, so T plays no part here;
        /// IOption.Create calls it with both set to the same type.
        /// </summary>
        public static Option<F> Create<F>(F item) where F : class
        {
            return item.IsNull()
                .Match<Option<F>>(
                    t => new Option<F>(Unit.Value),
                    f => new Option<F>(item));
        }

        /// <summary>
        /// A null Nullable&lt;F&gt; gives an empty option, and otherwise the option holds the
        /// unwrapped F, so the stored value is never null.
        /// </summary>
        public static Option<F> Create<F>(F? item) where F : struct
        {
            return item.IsNull()
                .Match<Option<F>>(
                    t => new Option<F>(Unit.Value),
                    f => new Option<F>(item.Value));
        }

        public static Option<T> Empty()
        {
            return new Option<T>(Unit.Value);
        }

        public T Get()
        {
            return Value;
        }
    }

    internal static class IOption
    {
        public static Option<T> Create<T>(T item) where T : class
        {
            return Option<T>.Create(item);
        }

        public static Option<T> Create<T>(T? item) where T : struct
        {
            return Option<T>.Create(item);
        }

        public static Option<T> Empty<T>()
        {
            return Option<T>.Empty();
        }
    }
}
