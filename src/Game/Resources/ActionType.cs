/*
 * Every one of the sixteen members has an explicit number from 0 to 15, so stored or parsed
 * numbers always map to the same member.
 */
namespace Agricola.Game.Resources
{
    public enum ActionType
    {
        BuildHouse = 0,

        BuildBarn = 1,

        FirstPlayer = 2,

        AddResource = 3,

        BuildPlowed = 4,

        GeneralResource = 5,

        ProfessionCard = 6,

        SmallEquipment = 7,

        BigEquipment = 8,

        Exchange = 9,

        Sow = 10,

        Bake = 11,

        Child = 12,

        BuildFence = 13,

        Renovation = 14,

        GeneralCard = 15
    }
}
