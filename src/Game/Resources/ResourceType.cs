/*
 * Lists the resource kinds: three animals, four building materials, two crops and food.
 */
namespace Agricola.Game.Resources
{
    enum ResourceType
    {
        Cow,
        Pig,
        Sheep,
        Wood,
        Clay,
        Reed,
        Stone,
        Wheat,
        Vegetable,
        Food
    }
}
