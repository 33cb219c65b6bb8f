/*
 * Models resource kinds as counted quantities. NewResource maps a ResourceType to its subclass.
 * Each subclass presets its Type and wraps the count in NNInt, and Serialize turns any Resource
 * into a NumberedResource with a plain int count. Other code can hold a general Resource yet still
 * get a concrete kind from a type value read from a record.
 */
using Agricola.Extensions;
using Agricola.Game.Dto;
using Agricola.Serialization;
using System;

using NNInt = Agricola.StrongTypes.NonNegativeInt;
namespace Agricola.Game.Resources
{
    static class Resources
    {
        public static Resource NewResource(ResourceType type, int quantity)
        {
            // The Cow lambda is passed separately from the type-keyed pairs, and every other type
            // has its own pair. For example, NewResource(ResourceType.Wood, 3) takes the Wood pair
            // and returns a Wood with Quantity 3.
            return type.Match<ResourceType, Resource>((_) => new Cow(quantity),
                (ResourceType.Pig, (_) => new Pig(quantity)),
                (ResourceType.Sheep, (_) => new Sheep(quantity)),
                (ResourceType.Wood, (_) => new Wood(quantity)),
                (ResourceType.Clay, (_) => new Clay(quantity)),
                (ResourceType.Reed, (_) => new Reed(quantity)),
                (ResourceType.Stone, (_) => new Stone(quantity)),
                (ResourceType.Wheat, (_) => new Wheat(quantity)),
                (ResourceType.Vegetable, (_) => new Vegetable(quantity)),
                (ResourceType.Food, (_) => new Food(quantity)));
                
        }
    }
    /// <summary>
    /// Base for all resource kinds. Subclasses only preset Type and Quantity, and both stay
    /// settable afterwards, so a Wood instance could later have its Type changed.
    /// </summary>
    class Resource : ISerialize<NumberedResource>
    {

        public ResourceType Type { get; set; }
        public NNInt Quantity { get; set; }

        /// <summary>
        /// Converts the strong quantity back to int with an explicit cast, for the record's plain
        /// field.
        /// </summary>
        public NumberedResource Serialize()
        {
            return new NumberedResource()
            {
                Type = Type,
                Quantity = (int)Quantity
            };
        }
    }

    class Cow : Resource
    {
        /// <summary>
        /// Quantity defaults to 1, so new Cow() means one cow; every subclass below follows the
        /// same pattern.
        /// </summary>
        public Cow(int quantity = 1)
        {
            Type = ResourceType.Cow;
            Quantity = NNInt.Create(quantity);
        }
    }
    class Pig : Resource
    {
        public Pig(int quantity = 1)
        {
            Type = ResourceType.Pig;
            Quantity = NNInt.Create(quantity);
        }
    }
    class Sheep : Resource
    {
        public Sheep(int quantity = 1)
        {
            Type = ResourceType.Sheep;
            Quantity = NNInt.Create(quantity);
        }
    }
    class Wood : Resource
    {
        public Wood(int quantity = 1)
        {
            Type = ResourceType.Wood;
            Quantity = NNInt.Create(quantity);
        }
    }
    class Clay : Resource
    {
        public Clay(int quantity = 1)
        {
            Type = ResourceType.Clay;
            Quantity = NNInt.Create(quantity);
        }
    }
    class Reed : Resource
    {
        public Reed(int quantity = 1)
        {
            Type = ResourceType.Reed;
            Quantity = NNInt.Create(quantity);
        }
    }
    class Stone : Resource
    {
        public Stone(int quantity = 1)
        {
            Type = ResourceType.Stone;
            Quantity = NNInt.Create(quantity);
        }
    }
    class Wheat : Resource
    {
        public Wheat(int quantity = 1)
        {
            Type = ResourceType.Wheat;
            Quantity = NNInt.Create(quantity);
        }
    }
    class Vegetable : Resource
    {
        public Vegetable(int quantity = 1)
        {
            Type = ResourceType.Vegetable;
            Quantity = NNInt.Create(quantity);
        }
    }
    /// <summary>
    /// Food is also the unit that big equipment cards use for bread-bake yields and harvest
    /// conversions.
    /// </summary>
    class Food : Resource
    {
        public Food(int quantity = 1)
        {
            Type = ResourceType.Food;
            Quantity = NNInt.Create(quantity);
        }
    }
}
