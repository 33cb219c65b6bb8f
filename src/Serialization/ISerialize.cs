/*
 * Declares a single parameterless Serialize method that returns a value of type T.
 */
namespace Agricola.Serialization
{
    interface ISerialize<T>
    {
        T Serialize();
    }
}
