/*
 * Two members, Bake and PutResources, with fixed numeric values 0 and 1.
 */
namespace Agricola.Game.Resources
{
    public enum BigEquipmentActionType
    {
        Bake = 0,
        PutResources = 1,
    }
}
