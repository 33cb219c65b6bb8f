/*
 * Wraps an Int32 that is kept at zero or above. The explicit cast reports a negative input through
 * Debug.Check and then clamps it, so (NonNegativeInt)(-5) holds 0. The wrapper converts back to
 * Int32 implicitly, and equality also accepts a boxed Int32 of the same value.
 */
using Agricola.Helpers;
using System;

namespace Agricola.StrongTypes
{
    public struct NonNegativeInt : IComparable<NonNegativeInt>
    {
        private Int32 Value;

        public static explicit operator NonNegativeInt(Int32 value)
        {
            Debug.Check(value >= 0, "Value for NonNegativeInt is negative");
            return new NonNegativeInt { Value = value < 0 ? 0 : value };
        }

        public static implicit operator Int32(NonNegativeInt value)
        {
            return value.Value;
        }

        public static NonNegativeInt Create(Int32 value) => (NonNegativeInt)value;

        public Int32 CompareTo(NonNegativeInt other) => Value.CompareTo(other.Value);

        public override String ToString() => Value.ToString();

        /// <summary>
        /// Create(3).Equals(3) is true, and so is a comparison with another wrapper holding 3.
        /// </summary>
        public override Boolean Equals(Object obj) =>
            (obj is NonNegativeInt that && that.Value == Value) || (obj is Int32 thatInt && thatInt == Value) || base.Equals(obj);

        public override Int32 GetHashCode() => Value.GetHashCode();
    }

    public static class NonNegativeIntExtension
    {
        public static Int32 ToInt(this NonNegativeInt value) => (Int32)value;
        public static Int32? ToInt(this NonNegativeInt? value) => (Int32?)value;
    }
}
