/*
 * Farmer placed on a card for a player. Serialize builds a FarmerRecord by converting its card and
 * its player to their record forms.
 */
using Agricola.Game.Dto;
using Agricola.Serialization;

namespace Agricola.Game.Resources
{
    class Farmer : ISerialize<FarmerRecord>
    {
        public Card Position { get; set; }
        public Player Player { get; set; }
        public bool IsAdult { get; set; }
        /// <summary>
        /// Reads Position and Player directly, so both must be set before this is called.
        /// </summary>
        public FarmerRecord Serialize()
        {
            return new FarmerRecord()
            {
                Position = Position.Serialize(),
                Player = Player.SerializeAsRecord(),
                IsAdult = IsAdult,
            };
        }
    }
}
