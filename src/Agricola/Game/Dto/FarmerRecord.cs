/*
 * Serialized farmer: the card it stands on, its owner, and whether it is adult.
 */
namespace Agricola.Game.Dto
{
    class FarmerRecord
    {
        public CardRecord Position { get; set; }
        public PlayerRecord Player { get; set; }
        public bool IsAdult { get; set; }
    }
}
