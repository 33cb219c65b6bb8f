/*
 * The numeric values are set explicitly, so each member keeps its integer if members are
 * reordered.
 */
namespace Agricola.Game.Resources
{
    public enum ActionConnection
    {
        And = 0,

        Or = 1,

        AndOr = 2,
    }
}
