/*
 * Flat record of one placed card: its type, its board position, the resources on it, and optional
 * field, fence and pasture data.
 */
using Agricola.Game.Resources;
using System;
using System.Collections.Generic;

namespace Agricola.Game.Dto
{
    class CardRecord
    {
        public CardRecord()
        {
            FencePositions = new List<FencePosition>();
        }
        public string Name { get; set; }
        public CardType Type { get; set; }
        public ResourceRecord PlacedResources { get; set; }
        public int Position { get; set; }
        public FieldType? FieldType { get; set; }
        public List<FencePosition> FencePositions { get; set; }
        public int? PastureIndex { get; set; }
        /// <summary>
        /// Two records match only when both type and position agree; name, resources and fences are
        /// not compared. A null argument throws, since record.Type is read first.
        /// </summary>
        public bool Equal(CardRecord record)
        {
            if (record.Type.Equals(Type))
                return record.Position.Equals(Position);
            return false;
        }
    }
}
