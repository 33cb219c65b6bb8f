/*
 * The numbers are set explicitly; with no access modifier, the enum is internal to its assembly.
 */
namespace Agricola.Game.Resources
{
    enum CardType
    {
        Action = 0,
        Profession = 1,
        SmallEquipment = 2,
        BigEquipment = 3,
        Begging = 4,
        Field = 5,
        ResourceHolder = 6,
    }
}
