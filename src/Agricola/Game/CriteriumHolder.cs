/*
 * Builds the fixed set of final-scoring criteria that ScoreTable adds up for a player. Each
 * Criterium pairs a ValueGetter, which reads one number from the player's fields, resources,
 * farmers or cards, with a ScoreGetter, which turns that number into points. Criterium.Score
 * chains the two, so a player's total is the sum of ScoreGetter(ValueGetter(player)) over every
 * entry. Most criteria count something and map the count to a small scale topped by 4. The rest
 * use plain arithmetic: unused tiles are negated, family members are tripled, and house and card
 * values are summed.
 */
using Agricola.Extensions;
using Agricola.Game.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agricola.Game
{
    /// <summary>
    /// Zdroj kritérií pro bodování
    /// </summary>
    static class CriteriumHolder
    {
        /// <summary>
        /// Všechna kritéria pro konečné bodování
        /// </summary>
        /// <returns></returns>
        public static List<Criterium> GetAllCriterias()
        {
            // A new list and new Criterium objects are built on every call, so nothing is shared
            // between scorings. Order does not affect the total, because ScoreTable only sums the
            // scores.
            return new List<Criterium>
            {
                new Criterium
                {
                    // Every ScoreGetter receives the count produced by its ValueGetter. In the
                    // MatchCondition entries the lone first function returns 4, the top of the
                    // scale, and the condition tuples list the lower bands in rising order.
                    // Pastures and vegetables use Math.Min instead, so 6 pastures still score 4.
                    // The later fixed rules are simple arithmetic: three Dirt tiles give -3, four
                    // farmers give 12, and each clay house tile adds 1 and each stone tile adds 2.
                    // Cards contribute their VictoryPoints, plus BonusPoints computed for the
                    // player, with 0 when a card has none.
                    Name = "Zoraná pole",
                    ValueGetter = player => player.Fields.Where(f => f.FieldType.Equals(FieldType.Plowed)).Count(),
                    ScoreGetter = value => value.MatchCondition(
                        _ => 4,
                        (v => v.PrecedeOrEqual(1), _ => -1),
                        (v => v.Equal(2), _ => 1),
                        (v => v.Equal(3), _ => 2),
                        (v => v.Equal(4), _ => 3))
                },
                new Criterium
                {
                    Name = "Pastviny",
                    ValueGetter = player => CriteriumHelper.GetNumberOfPastures(player.Fields),
                    ScoreGetter = value => Math.Min(4, value.Equal(0).MatchVal(_ => -1, _ => value))
                },
                new Criterium
                {
                    Name = "Obilí",
                    ValueGetter = player => CriteriumHelper.GetResourceNumber(player, ResourceType.Wheat),
                    ScoreGetter = value => value.MatchCondition(
                       _ => 4,
                       (v => v.Equal(0), _ => -1),
                       (v => v.PrecedeOrEqual(3), _ => 1),
                       (v => v.PrecedeOrEqual(5), _ => 2),
                       (v => v.PrecedeOrEqual(7), _ => 3))
                },
                new Criterium
                {
                    Name = "Zelenina",
                    ValueGetter = player => CriteriumHelper.GetResourceNumber(player, ResourceType.Vegetable),
                    ScoreGetter = value => Math.Min(4, value.Equal(0).MatchVal(_ => -1, _ => value)),
                },
                new Criterium
                {
                    Name = "Ovce",
                    ValueGetter = player => CriteriumHelper.GetResourceNumber(player, ResourceType.Sheep),
                    ScoreGetter = value => value.MatchCondition(
                        _ => 4,
                        (v => v.Equal(0), _ => -1),
                        (v => v.PrecedeOrEqual(3), _ => 1),
                        (v => v.PrecedeOrEqual(5), _ => 2),
                        (v => v.PrecedeOrEqual(7), _ => 3))
                },
                new Criterium
                {
                    Name = "Prase",
                    ValueGetter = player => CriteriumHelper.GetResourceNumber(player, ResourceType.Pig),
                    ScoreGetter = value => value.MatchCondition(
                        _ => 4,
                        (v => v.Equal(0), _ => -1),
                        (v => v.PrecedeOrEqual(2), _ => 1),
                        (v => v.PrecedeOrEqual(4), _ => 2),
                        (v => v.PrecedeOrEqual(6), _ => 3))
                },
                new Criterium
                {
                    Name = "Kráva",
                    ValueGetter = player => CriteriumHelper.GetResourceNumber(player, ResourceType.Cow),
                    ScoreGetter = value => value.MatchCondition(
                        _ => 4,
                        (v => v.Equal(0), _ => -1),
                        (v => v.Equal(1), _ => 1),
                        (v => v.PrecedeOrEqual(3), _ => 2),
                        (v => v.PrecedeOrEqual(5), _ => 3))
                },
                new Criterium
                {
                    Name = "Nevyužitá políčka",
                    ValueGetter = player => player.Fields.Where(f => f.FieldType.Equals(FieldType.Dirt)).Count(),
                    ScoreGetter = value => -value,
                },
                new Criterium
                {
                    Name = "Chýše",
                    ValueGetter = player => player.Fields.Where(f => f.IsHouse)
                                                         .Select(f => f.FieldType.Match(
                                                            _ => 0,
                                                            (FieldType.ClayHouse, _ => 1),
                                                            (FieldType.StoneHouse, _ => 2)))
                                                         .Sum(),
                    ScoreGetter = value => value
                },
                new Criterium
                {
                    Name = "Členové rodiny",
                    ValueGetter = player => player.Farmers.Count(),
                    ScoreGetter = value => value * 3
                },
                new Criterium
                {
                    Name = "Karty",
                    ValueGetter = player => player.Beggings
                                                  .Concat<Card>(player.BigEquipments, player.SmallEquipments)
                                                  .Select(c => c.VictoryPoints).Sum(),
                    ScoreGetter = value => value,
                },
                new Criterium
                {
                    Name = "Bonusové body",
                    ValueGetter = player => player.BigEquipments.Concat<Card>(player.SmallEquipments, player.Professions)
                                            .Select(c => c.BonusPoints.MapRefToVal(b => b(player)).GetOrElse(_ => 0))
                                            .Sum(),
                    ScoreGetter = value => value
                }
            };
        }
    }
}
