/*
 * Pairs a serialized card with the turn number it belongs to.
 */
namespace Agricola.Game.Dto
{
    class TurnCardRecord
    {
        public int Turn { get; set; }
        public CardRecord Card { get; set; }
    }
}
