/*
 * Player is the only member, so it has the value 0.
 */
namespace Agricola.Game
{
    public enum PlayerNames
    {
        Player,
    }
}
