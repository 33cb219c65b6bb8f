/*
 * Lists the kinds a field can be: houses, soil, barns and pastures.
 */
namespace Agricola.Game.Resources
{
    enum FieldType
    {
        WooodenHouse,
        ClayHouse,
        StoneHouse,
        Dirt,
        Plowed,
        Barn,
        Fencedbarn,
        Pasture
    }
}
