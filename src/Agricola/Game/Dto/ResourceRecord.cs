/*
 * Serialized resource bundle: a list of type and quantity pairs, with the quantity as a plain int.
 * The list starts empty.
 */
using Agricola.Game.Resources;
using System;
using System.Collections.Generic;

namespace Agricola.Game.Dto
{
    class ResourceRecord
    {
        public ResourceRecord()
        {
            Resources = new List<NumberedResource>();
        }
        public List<NumberedResource> Resources { get; set; }
    }
    class NumberedResource
    {
        public ResourceType Type { get; set; }
        public int Quantity { get; set; }
    }
}
