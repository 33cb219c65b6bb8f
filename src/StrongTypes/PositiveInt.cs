/*
 * Wraps an Int32 that is kept at one or above. The explicit cast reports a zero or negative input
 * through Debug.Check and then replaces it with 1, so both 0 and -4 become 1. The value converts
 * back to Int32 implicitly.
 */
using Agricola.Helpers;
using System;

namespace Agricola.StrongTypes
{
    public struct PositiveInt : IComparable<PositiveInt>
    {
        private Int32 Value;

        public static explicit operator PositiveInt(Int32 value)
        {
            Debug.Check(value > 0, "Value for PositiveInt is not positive");
            return new PositiveInt { Value = value <= 0 ? 1 : value };
        }

        public static implicit operator Int32(PositiveInt value)
        {
            return value.Value;
        }

        public static PositiveInt Create(Int32 value) => (PositiveInt)value;

        public Int32 CompareTo(PositiveInt other) => Value.CompareTo(other.Value);

        public override String ToString() => Value.ToString();
    }

    public static class PositiveIntExtension
    {
        public static Int32 ToInt(this PositiveInt value) => (Int32)value;
        /// <summary>
        /// A null wrapper converts to a null Int32.
        /// </summary>
        public static Int32? ToInt(this PositiveInt? value) => (Int32?)value;
    }
}
