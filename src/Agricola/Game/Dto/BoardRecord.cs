/*
 * Serializable snapshot of the shared board as four card lists. The constructor creates each list
 * empty, so a new record never holds null lists. Turn cards also carry the turn they belong to.
 */
using Agricola.Game.Resources;
using Agricola.StrongTypes;
using System.Collections.Generic;

namespace Agricola.Game.Dto
{
    class BoardRecord
    {
        public BoardRecord()
        {
            StableCards = new List<CardRecord>();
            PlayerLimitedCards = new List<CardRecord>();
            TurnCards = new List<TurnCardRecord>();
            BigEquipmentShopCards = new List<CardRecord>();
        }
        public List<CardRecord> PlayerLimitedCards { get; set; }
        public List<CardRecord> StableCards { get; set; }
        public List<TurnCardRecord> TurnCards { get; set; }
        public List<CardRecord> BigEquipmentShopCards { get; set; }
    }
}
