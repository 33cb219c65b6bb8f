/*
 * Builds randomly chosen ActionData for an action card, so an action can be filled in without a
 * player's choices. GetRandomActionData looks up the action paired with the given index on the
 * card and hands off to a helper for that action type. The field and card helpers pick one random
 * free position, while the sow, bake and fence helpers build a whole plan from the player's
 * fields, resources and equipment. Positions listed in usedIndexes are left out of the field, card
 * and sow choices.
 */
using Agricola.Extensions;
using Agricola.Game.Resources;
using Agricola.StrongTypes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agricola.Helpers
{
    static class DataHelper
    {
        public static Option<ActionData> GetRandomActionData(Game.Game game, Game.Player player, int index,
            ActionCard card, List<int> usedIndexes = null)
        {
            var action = card.Actions.Find(a => a.Item1.SafeEquals(index)).Item2;
            // A null usedIndexes is replaced here so the Contains checks in the helpers always
            // have a list to search.
            var indexes = usedIndexes.Defined();

            // The first branch is the fallback for types not listed; branches built on the field,
            // card or bake helpers return an empty option when nothing is left to pick.
            return action.Match(
                _ => GetEmptyData().ToOption(),
                (ActionType.BuildHouse, _ => GetFieldIndexData(player, indexes, FieldType.Dirt)),
                (ActionType.BuildBarn, _ => GetFieldIndexData(player, indexes, FieldType.Dirt, FieldType.Pasture)),
                (ActionType.FirstPlayer, _ => GetEmptyData().ToOption()),
                (ActionType.AddResource, _ => GetEmptyData().Transform(d => d.ResourceType = new[] { ResourceType.Wood, ResourceType.Clay, ResourceType.Reed, ResourceType.Stone }.RandomVal().GetOrNull()).ToOption()),
                (ActionType.BuildPlowed, _ => GetFieldIndexData(player, indexes, FieldType.Dirt)),
                (ActionType.GeneralResource, _ => new ActionData { Resources = card.Resources }.ToOption()),
                (ActionType.ProfessionCard, _ => GetCardData(player.HandCards.Where(c => c.Type.SafeEquals(CardType.Profession)).AsList(), indexes)),
                (ActionType.SmallEquipment, _ => GetCardData(player.HandCards.Where(c => c.Type.SafeEquals(CardType.SmallEquipment)).AsList(), indexes)),
                (ActionType.BigEquipment, _ => GetCardData(game.Board.BigEquipmentShopCards, indexes)),
                (ActionType.Exchange, _ => GetEmptyData().ToOption()),
                (ActionType.Sow, _ => GetSowData(player, indexes).ToOption()),
                (ActionType.Bake, _ => GetBakeData(player)),
                (ActionType.Child, _ => GetEmptyData().ToOption()),
                (ActionType.BuildFence, _ => GetFenceData(player).ToOption()),
                (ActionType.Renovation, _ => GetEmptyData().ToOption()),
                (ActionType.GeneralCard, _ => GetGeneralCardData(player.HandCards.Where(c => c.Type.SafeEquals(CardType.SmallEquipment)).Concat(game.Board.BigEquipmentShopCards).AsList(), indexes))
            );
        }

        /// <summary>
        /// Used by the field and card pickers to report the one position they chose.
        /// </summary>
        static ActionData GetIndexData(int index)
            => new ActionData
            {
                Index = StrongTypes.NonNegativeInt.Create(index)
            };

        static Option<ActionData> GetFieldIndexData(Game.Player player, List<int> usedIndexes, params FieldType[] types)
            => GetFieldIndex(player, usedIndexes, types).Map(i => GetIndexData(i));

        /// <summary>
        /// Picks one qualifying field at random and returns its Position, or an empty option when
        /// no field qualifies.
        /// </summary>
        static Option<int> GetFieldIndex(Game.Player player, List<int> usedIndexes, params FieldType[] types)
            => GetFields(player, usedIndexes, types)
                .Random()
                .MapRefToVal(f => f.Position)
                .ToOption();

        /// <summary>
        /// A field qualifies when its position is not in usedIndexes and its type is one of the
        /// given types; BuildBarn, for example, accepts Dirt or Pasture.
        /// </summary>
        static IEnumerable<Field> GetFields(Game.Player player, List<int> usedIndexes, params FieldType[] types)
            => player.Fields.Where(f => !usedIndexes.Contains(f.Position) && types.Any(t => f.FieldType.SafeEquals(t)));

        /// <summary>
        /// Same random pick for cards, using each card's Position both for the exclusion check and
        /// as the result index.
        /// </summary>
        static Option<ActionData> GetCardData<T>(List<T> cards, List<int> usedIndexes) where T : Card
            => cards.Where(c => !usedIndexes.Contains(c.Position)).Random().ToOption().Map(f => GetIndexData(f.Position));

        /// <summary>
        /// Like GetCardData, but it also records whether the picked card is small equipment,
        /// because the GeneralCard list mixes hand cards with big equipment from the board.
        /// </summary>
        static Option<ActionData> GetGeneralCardData<T>(List<T> cards, List<int> usedIndexes) where T : Card
            => cards
                .WhereStrict(c => !usedIndexes.Contains(c.Position))
                .Random()
                .ToOption()
                .Map(c => new ActionData
                {
                    Index = StrongTypes.NonNegativeInt.Create(c.Position),
                    IsSmallEquipment = c.Type.SafeEquals(CardType.SmallEquipment)
                });

        static ActionData GetSowData(Game.Player player, List<int> usedIndexes)
        {
            // Only plowed, unused fields whose every resource quantity is zero can be sown.
            var fields = GetFields(player, usedIndexes, FieldType.Plowed).Where(f => f.Resources.All(r => r.Quantity.ToInt().SafeEquals(0))).AsList();
            // Expands each positive wheat or vegetable stack into one entry per unit, in
            // player.Resources order: 2 wheat and 1 vegetable give Wheat, Wheat, Vegetable.
            var resources = GetPlayerResources(player, ResourceType.Wheat, ResourceType.Vegetable)
                .SelectMany(r => 1.To((int)r.Quantity).Select(_ => r.Type))
                .AsList();
            // Sows the lesser of seed units and free fields; with 3 units and 2 fields, fields[0]
            // and fields[1] get resources[0] and resources[1].
            var count = Math.Min(resources.Count(), fields.Count());

            // Assuming the fields have no resources.
            return new ActionData
            {
                IndexWithResourceType = 1.To(count).Select(i => (StrongTypes.NonNegativeInt.Create(fields[i - 1].Position), resources[i - 1])).AsList(),
            };
        }

        static Option<ActionData> GetBakeData(Game.Player player)
        {
            // Only big equipment with a bread bake rule can bake; Item1 of that rule is its limit,
            // and a null limit means it takes any amount.
            var equipment = player.BigEquipments.Where(e => e.OnBreadBake.IsNotNull()).AsList();
            var equipmentWithLimit = equipment.Where(e => e.OnBreadBake?.Item1.IsNotNull() == true).AsList();

            // True when at least one baking equipment has no limit.
            var noLimit = equipment.Count().Succeed(equipmentWithLimit.Count());
            var totalWheat = GetPlayerResources(player, ResourceType.Wheat).Sum(r => (int)r.Quantity);
            var equipmentLimits = equipmentWithLimit.Select(e => (e, (e.OnBreadBake?.Item1).Value));
            // One slot per unit of limit: limits 1 at position 3 and 2 at position 5 give the
            // slots 3, 5, 5.
            var equipments = equipmentLimits.SelectMany(e => 1.To(e.Item2).Select(_ => e)).AsList();
            var equipmentLimit = equipmentLimits.Sum(e => e.Item2);
            // relax holds when the wheat falls short of the summed limits.
            var relax = totalWheat.Precede(equipmentLimit);

            // When wheat is short, the first totalWheat slots are counted per position, so 2 wheat
            // over slots 3, 5, 5 gives (3,1) and (5,1); otherwise each limited equipment bakes its
            // full limit.
            var presetBake = relax
                .Match(
                    t => equipments.Take(totalWheat)
                        .Select((e, i) => (e: equipments[i].e.Position, r: 1)).GroupBy(e => e.e)
                        .Select(e => (StrongTypes.NonNegativeInt.Create(e.Key), StrongTypes.NonNegativeInt.Create(e.Count()))),
                    f => equipmentLimits.Select(e => (StrongTypes.NonNegativeInt.Create(e.e.Position), StrongTypes.NonNegativeInt.Create(e.Item2)))
                );

            // Wheat beyond the limits goes to the first unlimited equipment: with 5 wheat, limits
            // totalling 3 and an unlimited piece at position 7, this adds (7,2).
            var toCalculateBake = (noLimit && !relax)
                .ToTrueOption()
                .Map(t =>
                    new List<(StrongTypes.NonNegativeInt, StrongTypes.NonNegativeInt)> {
                    (StrongTypes.NonNegativeInt.Create(equipment.Except(equipmentWithLimit).First().Position), StrongTypes.NonNegativeInt.Create(totalWheat - equipmentLimit))
                    });

            var toBake = presetBake.Concat(toCalculateBake.RefGetOrNull().Defined()).AsList();

            // An empty plan, such as when there is no baking equipment, yields an empty option
            // instead of data.
            return toBake.IsEmpty().Not().MapTrue(t =>
                new ActionData
                {
                    IndexWithQuantity = toBake
                });
        }

        static ActionData GetFenceData(Game.Player player)
        {
            // Fence ids come from field positions in rows of five: Top uses the position, and Left
            // adds 20 plus the row number, so position 7 gives 28. Only the bottom row 11 to 15
            // adds Bottom (position + 5), and only 5, 10 and 15 add Right (one past their Left),
            // so a shared edge gets just one id.
            var wood = player.Resources.Get(ResourceType.Wood);
            // Position: No repeatation; Top < Left < Bottom < Right; 
            var emptyIndexes = player.Fields
                .SelectMany(f => new List<Option<StrongTypes.NonNegativeInt>>
                {
                    (!f.FencePositions.Contains(FencePosition.Top)).ToTrueOption().MapToVal(_ => StrongTypes.NonNegativeInt.Create(f.Position)),
                    (!f.FencePositions.Contains(FencePosition.Left)).ToTrueOption().MapToVal(_ => StrongTypes.NonNegativeInt.Create(f.Position + 20 + (f.Position - 1) / 5)),
                    (f.Position.Between(11, 15, true) && !f.FencePositions.Contains(FencePosition.Bottom)).ToTrueOption().MapToVal(_ => StrongTypes.NonNegativeInt.Create(f.Position + 5)),
                    (f.Position.In(5, 10, 15) && !f.FencePositions.Contains(FencePosition.Right)).ToTrueOption().MapToVal(_ => StrongTypes.NonNegativeInt.Create(f.Position + 20 + (f.Position - 1) / 5 + 1))
                }.Flatten()).Randomize().AsList();
            // Each wood pays for one fence, so the first min(wood, candidates) shuffled ids are
            // taken; 3 wood picks 3 random fence ids.
            var count = Math.Min((int)wood.Quantity, emptyIndexes.Count());

            return new ActionData
            {
                Indexes = 1.To(count).Select(i => emptyIndexes[i - 1]).AsList()
            };
        }
        /// <summary>
        /// Keeps only the listed types with a quantity above zero, in player.Resources order.
        /// </summary>
        static IEnumerable<Resource> GetPlayerResources(Game.Player player, params ResourceType[] resources)
            => player.Resources.Where(r => r.Quantity.ToInt().Succeed(0) && resources.Any(res => res.SafeEquals(r.Type)));

        /// <summary>
        /// Data for actions that need no choice, carrying index 0.
        /// </summary>
        static ActionData GetEmptyData()
            => new ActionData
            {
                Index = StrongTypes.NonNegativeInt.Create(0)
            };
    }
}
