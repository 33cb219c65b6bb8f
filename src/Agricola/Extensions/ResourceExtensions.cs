/*
 * These helpers treat a List<Resource> as a small store keyed by ResourceType. Lookups take the
 * first entry whose Type equals the requested type. A missing type is added to the list by calling
 * Resources.NewResource. Quantities are summed as int and cast back to NonNegativeInt.
 */
using System.Collections.Generic;
using Agricola.Game.Resources;
using Agricola.StrongTypes;

namespace Agricola.Extensions
{
    internal static class ResourceExtensions
    {
        /// <summary>
        /// This changes resource in place; second is only read.
        /// </summary>
        public static void Add<T>(this T resource, T second)
            where T : Resource
        {
            resource.Quantity = (NonNegativeInt)((int)resource.Quantity + (int)second.Quantity);
        }

        /// <summary>
        /// Example: with Wood at 3 in the list, Add(Wood, 2) raises it to 5, while Add(Clay, 2)
        /// appends a new Clay entry holding 2.
        /// </summary>
        public static void Add(this List<Resource> resources, ResourceType type, NonNegativeInt quantity)
        {
            resources
                .FirstOption(r => r.Type.Equals(type))
                .Match(
                    r =>
                    {
                        r.Quantity = (NonNegativeInt)((int)r.Quantity + (int)quantity);
                    },
                    _ =>
                    {
                        resources.AddResource(type, quantity);
                    });
        }

        /// <summary>
        /// A read can still change the list: if no entry has the type, a zero-quantity entry is
        /// appended and returned, so later lookups find that same object.
        /// </summary>
        public static Resource Get(this List<Resource> resources, ResourceType type)
        {
            return resources
                .FirstOption(r => r.Type.Equals(type))
                .GetOrElse(_ => resources.AddResource(type, (NonNegativeInt)0));
        }

        /// <summary>
        /// The new resource is returned as well as appended, so Get can hand back the very instance
        /// now stored in the list.
        /// </summary>
        private static Resource AddResource(this List<Resource> resources, ResourceType type, NonNegativeInt quantity)
        {
            var resource = Resources.NewResource(type, (int)quantity);

            resources.Add(resource);

            return resource;
        }
    }
}
