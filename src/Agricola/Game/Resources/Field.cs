/*
 * Models a card that is a farm field. It defaults to plain dirt with no fences, and it adds its
 * field type, fence positions and pasture index to the record the base card serializes. A static
 * array lists the three field types that count as houses.
 */
using Agricola.Extensions;
using Agricola.Game.Dto;
using System;
using System.Collections.Generic;

namespace Agricola.Game.Resources
{
    static class FieldTypeHelpers
    {
        /// <summary>
        /// IsHouse tests against this array, so any new house type must be added here.
        /// </summary>
        public static FieldType[] HouseTypes = new FieldType[] { FieldType.WooodenHouse
            , FieldType.ClayHouse
            , FieldType.StoneHouse };
    }
    class Field : Card
    {
        public Field()
        {
            // Every field starts as dirt with an empty fence list.
            Type = CardType.Field;
            FieldType = FieldType.Dirt;
            FencePositions = new List<FencePosition>();
        }
        public FieldType FieldType { get; set; }
        public List<FencePosition> FencePositions { get; set; }
        /// <summary>
        /// True when FieldType is one of the three entries in HouseTypes.
        /// </summary>
        public bool IsHouse => FieldType.In(FieldTypeHelpers.HouseTypes);
        public int? PastureIndex { get; set; }
        public override CardRecord Serialize()
        {
            // Starts from the base card's record, then adds the field-only data on top of it.
            CardRecord result = base.Serialize();
            result.FieldType = FieldType;
            result.FencePositions = FencePositions.AsList();
            result.PastureIndex = PastureIndex;
            return result;
        }
    }
}
