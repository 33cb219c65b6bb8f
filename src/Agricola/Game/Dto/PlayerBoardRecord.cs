/*
 * One player's board inside a round snapshot: seat index, first-player flag, resources, cards in
 * play and in hand, fields and farmers. Unlike the other records, its constructor leaves every
 * list null until it is assigned.
 */
using Agricola.Game.Resources;
using Agricola.StrongTypes;
using System;
using System.Collections.Generic;

namespace Agricola.Game.Dto
{
    class PlayerBoardRecord
    {
        public PlayerBoardRecord()
        { }

        public bool IsFirst { get; set; }
        public string Name { get; set; }
        public int Index { get; set; }
        public List<ResourceRecord> Resources { get; set; }
        public List<CardRecord> PlayedCards { get; set; }
        public List<CardRecord> Hand { get; set; }
        public List<CardRecord> Fields { get; set; }
        public List<FarmerRecord> Farmers { get; set; }
    }

}
