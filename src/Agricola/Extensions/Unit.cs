/*
 * Unit has a private constructor and a single shared instance, Value, passed wherever a callback
 * needs an argument but no data.
 */
namespace Agricola.Extensions
{
    internal class Unit
    {
        private Unit()
        {
        }

        public static Unit Value { get; } = new Unit();
    }
}
