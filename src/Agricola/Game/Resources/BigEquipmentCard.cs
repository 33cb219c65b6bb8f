using System;
using System.Collections.Generic;

namespace Agricola.Game.Resources
{
    class BigEquipmentCard : Card
    {
        public BigEquipmentCard()
        {
            Type = CardType.BigEquipment;
        }

        public List<Resource> Price { get; set; }
        /// <summary>
        /// Food per bake house action. null Number means unlimited. If `Number` is null then `PerTime` must exists too. Both can not be null
        /// </summary>
        public (int? Number, Food PerTime)? OnBreadBake { get; set; }
        /// <summary>
        /// Adds extra food during Harvest if card exists and number of the specific animals is enough
        /// </summary>
        public (int AtLeast, Resource Animal, Food ForEach) OnHarvest { get; set; }
        /// <summary>
        /// This cards can convert foods during harvest
        /// </summary>
        public List<(Resource ResourceFrom, Food ToFood)> Convertor { get; set; }
    }
}
