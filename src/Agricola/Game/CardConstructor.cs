/*
 * Builds every card of the game as fresh in-memory objects, grouped by CardType. Action cards
 * carry delegates that perform and validate their actions, while profession, small equipment, big
 * equipment and begging cards are mostly data: names, texts, prices, conditions, points and
 * converters. GetAllCards runs the five private builders in a fixed order, checks the combined set
 * for repeated OriginalName values and returns the groups unflattened. Most action cards keep a
 * resource pile that NewTurnAction grows on the card itself, and GeneralOnResourceAction pays it
 * out by crediting the player and then zeroing the handed-over Resource objects. Each call creates
 * new card and resource objects, so no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agricola.Extensions;
using Agricola.Game.Resources;
using Agricola.Helpers;
using Agricola.StrongTypes;

namespace Agricola.Game
{
    /// <summary>
    /// Static factory with no fields. Every card and resource object is created anew on each
    /// GetAllCards call, so two calls return separate object graphs whose piles and quantities
    /// change independently of each other.
    /// </summary>
    static class CardConstructor
    {

        /// <summary>
        /// Returns one (CardType, List&lt;Card&gt;) pair per builder, in the order Action,
        /// Profession, SmallEquipment, BigEquipment, Begging. The cards stay grouped by type, so a
        /// caller that needs a single flat sequence has to SelectMany over the pairs itself, as the
        /// duplicate check below does.
        /// </summary>
        public static List<(CardType, List<Card>)> GetAllCards()
        {
            // Each builder returns its own CardType tag together with its cards, so a tag and its
            // list cannot get out of step inside this initializer.
            var lists = new List<(CardType, List<Card>)>
            {
                // The order of these calls is the order of the returned groups. Action cards
                // therefore come first and begging cards last.
                GetAllActionCards(),
                GetAllProfessionCards(),
                GetAllSmallEquipmentCards(),
                GetAllBigEquipmentCards(),
                GetAllBeggingCards()
            };

            // Flattens all groups, builds a lookup keyed by OriginalName and keeps only the keys
            // that hold two or more cards. Several cards share a Name and differ only by Index,
            // for example the two 'Ohniště' entries with Index 1 and 2, or every 'žebrání' card.
            // The result is empty, and the check passes, only when OriginalName tells such cards
            // apart.
            var result = lists
                .SelectMany(c => c.Item2)
                .ToLookup(c => c.OriginalName)
                .Where(c => c.Count() >= 2);

            // The interpolated message is built before Debug.Check is called. The filtered lookup
            // is therefore enumerated for the message even when no duplicates exist, and the
            // message lists each repeated key once, separated by commas.
            Debug.Check(result.IsEmpty(), $"Duplicate names for cards: {String.Join(", ", result.Select(c => c.Key))}");

            // The unflattened groups are returned rather than the lookup. The duplicate check only
            // validates the cards and changes none of them.
            return lists;
        }

        /// <summary>
        /// Builds the action spaces. Each card lists its actions as (index, ActionType, delegate)
        /// tuples, and CanPlayAction receives the same index so it can answer for each action
        /// separately. The index numbers in Actions and the cases handled in CanPlayAction must
        /// stay aligned: an action added at a new index needs a matching case, or it falls to the
        /// leading default lambda.
        /// </summary>
        private static (CardType, List<Card>) GetAllActionCards()
        {
            // Cards are appended in a fixed sequence, and their position in this list is the only
            // ordering this method gives them.
            var cards = new List<Card>();

            // Room-or-barn space. Action 0 builds rooms and action 1 builds barns, joined by
            // AndOr. In CanPlayAction the tuple pairs index 1 with CanBuildBarn, and the leading
            // lambda covers the other index, 0, with CanBuildHouse. Each action is therefore
            // validated by the GameController check that belongs to it, and both checks get the
            // same ActionData the actions later receive.
            cards.Add(new ActionCard
            {
                Name = "Stavba místnosti",
                Description = "Stavba místnosti (5 dřeva/jílu/kamene + 2 rákos) a/nebo stavba chlévu (1 chlév za 2 dřeva)",
                Actions = new List<(int, ActionType, Action<Game, Player, ActionData>)>
                {
                    (0, ActionType.BuildHouse, GameController.BuildHouse),
                    (1, ActionType.BuildBarn, GameController.BuildBarn),
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>
                    index.Match(
                        _ => GameController.CanBuildHouse(game, player, data),
                        (1, _ => GameController.CanBuildBarn(game, player, data))
                    ),
                Connection = ActionConnection.AndOr
            });

            // Index 0 sets the first player and is always allowed, because its lambda returns true
            // without looking at the data. Index 1 plays a small equipment card and must first
            // pass CanPlayCard for CardType.SmallEquipment with the same data.
            cards.Add(new ActionCard
            {
                Name = "Začínající hráč",
                Description = "Začínající hráč a/nebo 1 malé vybavení",
                Actions = new List<(int, ActionType, Action<Game, Player, ActionData>)>
                {
                    (0, ActionType.FirstPlayer, GameController.SetFirstPlayer),
                    (1, ActionType.SmallEquipment, GameController.PlaySmallEquipmentCard)
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>
                    index.Match(
                        _ => true,
                        (1, _ => GameController.CanPlayCard(game, player, data, CardType.SmallEquipment))
                    ),
                Connection = ActionConnection.AndOr
            });

            // Fixed grant without a pile. OnAction and action 0 both add one Wheat directly to the
            // player, so a change to the amount has to be made in both places. No NewTurnAction is
            // set, so nothing builds up on this card between turns, and CanPlayAction always
            // returns true.
            cards.Add(new ActionCard
            {
                Name = "Vzít 1 obilí",
                Description = "Vzít 1 obilí do své zásoby",
                OnAction = (game, player) =>
                    GameController.AddResource(player, new Wheat(1)),
                Actions = new()
                {
                    (0, ActionType.AddResource, (game, player, data) =>
                        GameController.AddResource(player, new Wheat(1)))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Single plow action. CanPlayAction ignores the index and hands the same data to
            // CanBuildPlowed that BuildPlowed later receives.
            cards.Add(new ActionCard
            {
                Name = "Zorat 1 pole",
                Description = "Zorat 1 pole",
                Actions = new()
                {
                    (0, ActionType.BuildPlowed, GameController.BuildPlowed)
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>
                    GameController.CanBuildPlowed(game, player, data),
                Connection = ActionConnection.And
            });

            // Profession space whose price depends on the professions the player already holds.
            // Any() is true once at least one exists, and MatchVal maps true to 1 food and false
            // to 0. Example: with no profession yet the card costs Food(0); with one or more it
            // costs Food(1). The same expression appears in the action and in CanPlayAction, so
            // editing only one lets the check approve a price different from the one charged.
            cards.Add(new ActionCard
            {
                Name = "1 profese",
                Index = 1,
                Description = "1 profese (první profese zdarma, každá další stojí jedno jídlo)",
                Actions = new()
                {
                    (0, ActionType.ProfessionCard, (game, player, data) =>
                        GameController.PlayProfessionCard(game, player, data, new Food(player.Professions.Any().MatchVal(_ => 1, _ => 0))))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>
                    GameController.CanPlayCard(game, player, data, CardType.Profession, new Food(player.Professions.Any().MatchVal(_ => 1, _ => 0))),
                Connection = ActionConnection.And
            });

            // Same pattern as the wheat space, with Food(2). OnAction and action 0 grant identical
            // amounts, and CanPlayAction always returns true because taking food needs no
            // precondition.
            cards.Add(new ActionCard
            {
                Name = "Nádeník",
                Description = "Nádeník (vzít 2 jídla do své zásoby)",
                OnAction = (game, player) =>
                    GameController.AddResource(player, new Food(2)),
                Actions = new()
                {
                    (0, ActionType.AddResource, (game, player, data) =>
                        GameController.AddResource(player, new Food(2)))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>
                     true,
                Connection = ActionConnection.And
            });

            // Accumulating space. Each NewTurnAction adds 3 Wood to the card's own resources, and
            // action 0 passes data.Resources to GeneralOnResourceAction, which credits the player
            // and zeroes those objects. The null-forgiving operator only silences the compiler;
            // data.Resources must really be set, which the handler checks. Example: if two turns
            // each add 3 before anyone takes the space, the player receives 6 wood at once.
            cards.Add(new ActionCard
            {
                Name = "3 dřeva",
                Description = "3 dřeva",
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Wood, (NonNegativeInt)3),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>  true,
                Connection = ActionConnection.And
            });

            // Clay pile that grows by 1 each turn. A later card has the same Name, so Index 1 is
            // what separates the two, and both carry the same delegates.
            cards.Add(new ActionCard
            {
                Name = "1 jíl",
                Index = 1,
                Description = "1 jíl",
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Clay, (NonNegativeInt)1),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });
            
            // Reed pile that grows by 1 each turn and is paid out through the shared resource
            // handler, like the wood and clay piles above.
            cards.Add(new ActionCard
            {
                Name = "1 rákos",
                Description = "1 rákos",
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Reed, (NonNegativeInt)1),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Food pile that grows by 1 each turn. Like most pile cards it sets both
            // OnResourceAction and an Actions entry that call the same handler, so a change to the
            // payout has to keep both matching.
            cards.Add(new ActionCard
            {
                Name = "Rybolov",
                Description = "Rybolov 1 jídlo",
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Food, (NonNegativeInt)1),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Second clay pile, Index 2. From here on the cards carry PlayerLimit values of 3, 4
            // or 5 set through ToNullableOption, and the cards before this one set no PlayerLimit.
            cards.Add(new ActionCard
            {
                Name = "1 jíl",
                Index = 2,
                Description = "1 jíl",
                PlayerLimit = 3.ToNullableOption(),
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Clay, (NonNegativeInt)1),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Passes GameController.AddResource as a method group, so the resource that is added
            // comes from the ActionData supplied with the action and not from a card pile. No
            // NewTurnAction is set, so nothing accumulates on this card.
            cards.Add(new ActionCard
            {
                Name = "Libovolný stavební materiál",
                Description = "Vzít 1 libovolný stavební materiál (dřevo/jíl/rákos/kámen)",
                PlayerLimit = 3.ToNullableOption(),
                Actions = new()
                {
                    (0, ActionType.AddResource, GameController.AddResource)
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Wood pile of 2 per turn with Index 1. A twin with the same Name, Index 2 and
            // PlayerLimit 4 follows later, with identical delegates.
            cards.Add(new ActionCard
            {
                Name = "2 dřeva",
                Index = 1,
                Description = "2 dřeva",
                PlayerLimit = 3.ToNullableOption(),
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Wood, (NonNegativeInt)2),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Profession space with a flat price: Food(2) no matter how many professions the
            // player holds. The same Food(2) is used in the action and in its check.
            cards.Add(new ActionCard
            {
                Name = "1 profese",
                Index = 2,
                Description = "1 profese (stojí 2 jídla)",
                PlayerLimit = 3.ToNullableOption(),
                Actions = new()
                {
                    (0, ActionType.ProfessionCard, (game, player, data) =>
                        GameController.PlayProfessionCard(game, player, data, new Food(2)))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>
                    GameController.CanPlayCard(game, player, data, CardType.Profession, new Food(2)),
                Connection = ActionConnection.And
            });

            // Fixed grant of one Reed, one Stone and one Food per use, through OnAction and action
            // 0 alike. AddResources receives the three resources as separate arguments, so adding
            // another kind means extending both calls.
            cards.Add(new ActionCard
            {
                Name = "Vzít 1 rákos, 1 kámen a 1 jídlo",
                Description = "Vzít 1 rákos, 1 kámen a 1 jídlo",
                PlayerLimit = 4.ToNullableOption(),
                OnAction = (game, player) =>
                    GameController.AddResources(player, new Reed(1), new Stone(1), new Food(1)),
                Actions = new()
                {
                    (0, ActionType.AddResource, (game, player, data) =>
                        GameController.AddResources(player, new Reed(1), new Stone(1), new Food(1)))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Food pile of 1 per turn with PlayerLimit 4, paid out through the shared handler.
            cards.Add(new ActionCard
            {
                Name = "Komedianti",
                Description = "Komedianti – 1 jídlo",
                PlayerLimit = 4.ToNullableOption(),
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Food, (NonNegativeInt)1),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Wood pile of 1 per turn with PlayerLimit 4, paid out through the shared handler.
            cards.Add(new ActionCard
            {
                Name = "1 dřevo",
                Description = "1 dřevo",
                PlayerLimit = 4.ToNullableOption(),
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Wood, (NonNegativeInt)1),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Clay pile of 2 per turn with PlayerLimit 4.
            cards.Add(new ActionCard
            {
                Name = "2 jíly",
                Description = "2 jíly",
                PlayerLimit = 4.ToNullableOption(),
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Clay, (NonNegativeInt)2),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Twin of the earlier 2-wood pile, with Index 2 and PlayerLimit 4. It shares the Name,
            // so OriginalName has to tell the two apart.
            cards.Add(new ActionCard
            {
                Name = "2 dřeva",
                Index = 2,
                Description = "2 dřeva",
                PlayerLimit = 4.ToNullableOption(),
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Wood, (NonNegativeInt)2),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Profession price by count. SucceedOrEqual(2) selects the first MatchVal branch once
            // the player holds at least 2 professions. Example: a player holding 0 or 1
            // professions pays Food(1), and one holding 2 or more pays Food(2). The expression is
            // duplicated in the action and in the check and must be edited in both.
            cards.Add(new ActionCard
            {
                Name = "1 profese",
                Index = 3,
                Description = "1 profese (1. a 2. stojí 1 jídlo každá další 2 jídla)",
                PlayerLimit = 4.ToNullableOption(),
                Actions = new()
                {
                    (0, ActionType.ProfessionCard, (game, player, data) =>
                        GameController.PlayProfessionCard(game, player, data, new Food(player.Professions.Count().SucceedOrEqual(2).MatchVal(_ => 2, _ => 1))))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>
                    GameController.CanPlayCard(game, player, data, CardType.Profession, new Food(player.Professions.Count().SucceedOrEqual(2).MatchVal(_ => 2, _ => 1))),
                Connection = ActionConnection.And
            });

            // Two alternatives joined by ActionConnection.Or. Index 0 plays a profession at the
            // same count-based price as the previous card, and index 1 gets a child with the flag
            // true. The child case is checked through CanGetChild with the same flag, so the check
            // and the action agree on the rule applied.
            cards.Add(new ActionCard
            {
                Name = "1 profese nebo od 5. kola: potomstvo",
                Description = "1 profese (1. a 2. stojí 1 jídlo každá další 2 jídla) nebo od 5. kola: potomstvo",
                PlayerLimit = 5.ToNullableOption(),
                Actions = new()
                {
                    (0, ActionType.ProfessionCard, (game, player, data) =>
                        GameController.PlayProfessionCard(game, player, data, new Food(player.Professions.Count().SucceedOrEqual(2).MatchVal(_ => 2, _ => 1)))),
                    (1, ActionType.Child, (game, player, data) => GameController.GetChild(game, player, data, true)),
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>  index.Match(
                    _ => GameController.CanPlayCard(game, player, data, CardType.Profession, new Food(player.Professions.Count().SucceedOrEqual(2).MatchVal(_ => 2, _ => 1))),
                    (1, _ => GameController.CanGetChild(game, player, data, true))
                ),
                Connection = ActionConnection.Or
            });

            // Wood pile of 4 per turn with PlayerLimit 5.
            cards.Add(new ActionCard
            {
                Name = "4 dřeva",
                Description = "4 dřeva",
                PlayerLimit = 5.ToNullableOption(),
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Wood, (NonNegativeInt)4),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Clay pile of 3 per turn with PlayerLimit 5.
            cards.Add(new ActionCard
            {
                Name = "3 jíly",
                Description = "3 jíly",
                PlayerLimit = 5.ToNullableOption(),
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Clay, (NonNegativeInt)3),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Reed builds up on this card at 1 per turn, but no OnResourceAction is set, so only
            // action 0 pays out. For that call it appends a new Stone(1) and Wood(1) to the pile,
            // and the player receives the whole reed pile plus one stone and one wood. Example: if
            // three turns each added 1 reed, the player gets 3 reed, 1 stone and 1 wood.
            cards.Add(new ActionCard
            {
                Name = "1 rákos navíc: vzít 1 kámen a 1 dřevo do zásoby",
                Description = "1 rákos navíc: vzít 1 kámen a 1 dřevo do zásoby",
                PlayerLimit = 5.ToNullableOption(),
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Reed, (NonNegativeInt)1),
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!.Concat(new Stone(1), new Wood(1)).AsList()))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });
            
            // Choice joined by Or. Index 0 builds a room under CanBuildHouse. Index 1 takes the
            // food pile that NewTurnAction grows by 1 each turn, and it is always allowed. Only
            // index 1 calls GeneralOnResourceAction, so only that choice zeroes the pile.
            cards.Add(new ActionCard
            {
                Name = "Stavba místnosti nebo komedianti",
                Description = "Stavba místnosti (5 dřeva/jílu/kamene + 2 rákos) nebo komedianti - 1 jídlo",
                PlayerLimit = 5.ToNullableOption(),
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Food, (NonNegativeInt)1),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.BuildHouse, GameController.BuildHouse),
                    (1, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>
                    index.Match(
                        _ => GameController.CanBuildHouse(game, player, data),
                        (1, _ => true)
                    ),
                Connection = ActionConnection.Or
            });

            // Three exchanges joined by Or. Index 2 is the only one whose second Exchange argument
            // is not null, Food(1), and the only one with a real check: HasResources for that same
            // Food(1). A player without food therefore cannot choose it, while indices 0 and 1
            // fall to the always-true lambda. The cast on null in index 0 fixes that argument's
            // type for overload resolution.
            cards.Add(new ActionCard
            {
                Name = "Vzít 1 ovci a 1 jídlo nebo vzít 1 prase nebo vzít 1 krávu a zaplatit 1 jídlo",
                Description = "Vzít 1 ovci a 1 jídlo nebo vzít 1 prase nebo vzít 1 krávu a zaplatit 1 jídlo",
                PlayerLimit = 5.ToNullableOption(),
                Actions = new()
                {
                    (0, ActionType.Exchange, (game, player, data) =>
                        GameController.Exchange(game, player, new List<Resource> { new Sheep(1), new Food(1) }, (List<Resource>)null)),
                    (1, ActionType.Exchange, (game, player, data) =>
                        GameController.Exchange(game, player, new Pig(1), null)),
                    (2, ActionType.Exchange, (game, player, data) =>
                        GameController.Exchange(game, player, new Cow(1), new Food(1)))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>
                    index.Match(
                        _ => true,
                        (2, _ => GameController.HasResources(player, new Food(1).ToList<Resource>()))
                    ),
                Connection = ActionConnection.Or
            });
            
            // Space restricted by Phase 1. Sowing is validated by CanSow. Baking only requires
            // that data.IndexWithQuantity is non-empty, and this lambda checks neither grain nor
            // ovens.
            cards.Add(new ActionCard
            {
                Name = "Zasít (obilí, zeleninu) a/nebo péct chléb",
                Description = "Zasít (obilí, zeleninu) a/nebo péct chléb",
                Phase = 1.ToNullableOption(),
                Actions = new()
                {
                    (0, ActionType.Sow, GameController.Sow),
                    (1, ActionType.Bake, GameController.Bake),
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>
                    index.Match(
                        _ => GameController.CanSow(game, player, data),
                        (1, _ => data.IndexWithQuantity.IsNonEmpty())
                    ),
                Connection = ActionConnection.AndOr
            });

            // Plays one small or big equipment card. The && chain short-circuits, so
            // IsSmallEquipment.Value is read only after IsNotNull has passed; reading Value of an
            // empty nullable would throw InvalidOperationException. True routes to the small
            // equipment check and false to the big equipment check, and both also require
            // data.Index to be set.
            cards.Add(new ActionCard
            {
                Name = "1 velké nebo malé vybavení",
                Description = "1 velké nebo malé vybavení",
                Phase = 1.ToNullableOption(),
                Actions = new()
                {
                    (0, ActionType.GeneralCard, GameController.PlayOneCard),
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>
                    data.Index.IsNotNull() && data.IsSmallEquipment.IsNotNull() && data.IsSmallEquipment.Value.MatchVal(
                        t => GameController.CanPlayCard(game, player, data, CardType.SmallEquipment),
                        f => GameController.CanPlayCard(game, player, data, CardType.BigEquipment)),
                Connection = ActionConnection.And
            });
            
            // Sheep pile of 1 per turn from Phase 1. Animals go through the same
            // GeneralOnResourceAction path as building materials.
            cards.Add(new ActionCard
            {
                Name = "1 ovce",
                Description = "1 ovce",
                Phase = 1.ToNullableOption(),
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Sheep, (NonNegativeInt)1),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Fence building with 1 passed to BuildFence as a PositiveInt. CanBuildFence does not
            // receive that number, so a change to the price per fence is not seen by the check.
            cards.Add(new ActionCard
            {
                Name = "Ploty (1 plot za 1 dřevo)",
                Description = "Ploty (1 plot za 1 dřevo)",
                Phase = 1.ToNullableOption(),
                Actions = new()
                {
                    (0, ActionType.BuildFence, (game, player, data) => GameController.BuildFence(game, player, data, PositiveInt.Create(1)))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => GameController.CanBuildFence(game, player, data),
                Connection = ActionConnection.And
            });

            // First of two single-stone piles, with Index 1 at Phase 2. Its twin with Index 2
            // appears at Phase 4.
            cards.Add(new ActionCard
            {
                Name = "1 kámen",
                Index = 1,
                Description = "1 kámen",
                Phase = 2.ToNullableOption(),
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Stone, (NonNegativeInt)1),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Renovation followed by one equipment card, joined by And. Renovate gets an extra
            // list holding Reed(1). The second action reuses the equipment guard of the Phase 1
            // space, including the short-circuit before IsSmallEquipment.Value.
            cards.Add(new ActionCard
            {
                Name = "Renovace (1 rákos + 1 jíl za místnost na jílovou chýši/ 1 kámen za místnost na kamenný dům) a poté: 1 velké nebo malé vybavení",
                Description = "Renovace (1 rákos + 1 jíl za místnost na jílovou chýši/ 1 kámen za místnost na kamenný dům) a poté: 1 velké nebo malé vybavení",
                Phase = 2.ToNullableOption(),
                Actions = new()
                {
                    (0, ActionType.Renovation, (game, player, data) => GameController.Renovate(game, player, data, new () { new Reed(1) })),
                    (1, ActionType.GeneralCard, GameController.PlayOneCard)
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>
                    index.Match(
                        _ => GameController.CanRenovate(game, player, data),
                        (1, _ =>
                            data.Index.IsNotNull() && data.IsSmallEquipment.IsNotNull() &&
                            data.IsSmallEquipment.Value.MatchVal(t => GameController.CanPlayCard(game, player, data, CardType.SmallEquipment),
                                f => GameController.CanPlayCard(game, player, data, CardType.BigEquipment)))
                    ),
                Connection = ActionConnection.And
            });

            // Child and then one small equipment card, joined by And. GetChild and CanGetChild
            // both receive true, and the index 1 case checks only CardType.SmallEquipment.
            cards.Add(new ActionCard()
            {
                Name = "Potomstvo a poté 1 malé vybavení",
                Description = "Potomstvo a poté 1 malé vybavení",
                Phase = 2.ToNullableOption(),
                Actions = new()
                {
                    (0, ActionType.Child, (game, player, data) => GameController.GetChild(game, player, data, true)),
                    (1, ActionType.SmallEquipment, GameController.PlaySmallEquipmentCard),
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>
                    index.Match(
                        _ => GameController.CanGetChild(game, player, data, true),
                        (1, _ => GameController.CanPlayCard(game, player, data, CardType.SmallEquipment))
                    ),
                Connection = ActionConnection.And
            });

            // No pile and no NewTurnAction. Each use builds a new Vegetable(1) and passes it in a
            // one-element list, so the grant is always one vegetable, and the zeroing in the
            // handler touches only that new object.
            cards.Add(new ActionCard()
            {
                Name = "Vzít 1 zeleninu do své zásoby",
                Description = "Vzít 1 zeleninu do své zásoby",
                Phase = 3.ToNullableOption(),
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) =>
                        GeneralOnResourceAction(game, player, new Vegetable (1).ToList<Resource>()))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Pig pile of 1 per turn from Phase 3, paid out through the shared handler.
            cards.Add(new ActionCard
            {
                Name = "1 divoké prase",
                Description = "1 divoké prase",
                Phase = 3.ToNullableOption(),
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Pig, (NonNegativeInt)1),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Cow pile of 1 per turn from Phase 4, paid out through the shared handler.
            cards.Add(new ActionCard
            {
                Name = "1 kráva",
                Description = "1 kráva",
                Phase = 4.ToNullableOption(),
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Cow, (NonNegativeInt)1),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Second stone pile, with Index 2 at Phase 4. It shares the Name of the Phase 2 card,
            // and only Index separates them.
            cards.Add(new ActionCard
            {
                Name = "1 kámen",
                Index = 2,
                Description = "1 kámen",
                Phase = 4.ToNullableOption(),
                NewTurnAction = (Game game, Card card) => CardController.AddResources(card, ResourceType.Stone, (NonNegativeInt)1),
                OnResourceAction = GeneralOnResourceAction,
                Actions = new()
                {
                    (0, ActionType.GeneralResource, (game, player, data) => GeneralOnResourceAction(game, player, data.Resources!))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) => true,
                Connection = ActionConnection.And
            });

            // Child action with the flag false, where the other child actions pass true. GetChild
            // and CanGetChild get the same value, so the check matches what the action does.
            cards.Add(new ActionCard()
            {
                Name = "Potomstvo i bez volné místnosti v chýši",
                Description = "Potomstvo i bez volné místnosti v chýši",
                Phase = 5.ToNullableOption(),
                Actions = new()
                {
                    (0, ActionType.Child, (game, player, data) => GameController.GetChild(game, player, data, false)),
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>
                    GameController.CanGetChild(game, player, data, false),
                Connection = ActionConnection.And
            });
            
            // Plow and sow, joined by AndOr. Index 0 goes through CanBuildPlowed and index 1
            // through CanSow, the same checks the standalone plow and sow spaces use.
            cards.Add(new ActionCard
            {
                Name = "Zorat 1 pole a/nebo zasít (obilí, zeleninu)",
                Description = "Zorat 1 pole a/nebo zasít (obilí, zeleninu)",
                Phase = 5.ToNullableOption(),
                Actions = new()
                {
                    (0, ActionType.BuildPlowed, GameController.BuildPlowed),
                    (1, ActionType.Sow, GameController.Sow),
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>
                    index.Match(
                        _ => GameController.CanBuildPlowed(game, player, data),
                        (1, _ => GameController.CanSow(game, player, data))
                    ),
                Connection = ActionConnection.AndOr
            });
            
            // Phase 6 renovation followed by fences, joined by And. It reuses the Reed(1)
            // renovation list and the fence price of 1 from the earlier cards, and each check is
            // paired with its own action index.
            cards.Add(new ActionCard()
            {
                Name = "Renovace (1 rákos + 1 jíl za místnost na jílovou chýši/ 1 kámen za místnost na kamenný dům) a poté: ploty (1 plot za 1 dřevo)",
                Description = "Renovace (1 rákos + 1 jíl za místnost na jílovou chýši/ 1 kámen za místnost na kamenný dům) a poté: ploty (1 plot za 1 dřevo)",
                Phase = 6.ToNullableOption(),
                Actions = new()
                {
                    (0, ActionType.Renovation, (game, player, data) => GameController.Renovate(game, player, data, new () { new Reed(1) })),
                    (1, ActionType.BuildFence, (game, player, data) => GameController.BuildFence(game, player, data, PositiveInt.Create(1)))
                },
                CanPlayAction = (Game game, Player player, ActionData data, int index) =>
                    index.Match(
                        _ => GameController.CanRenovate(game, player, data),
                        (1, _ => GameController.CanBuildFence(game, player, data))
                    ),
                Connection = ActionConnection.And
            });
            
            // Tags the whole list as CardType.Action for GetAllCards.
            return (CardType.Action, cards);
        }

        /// <summary>
        /// Profession cards are plain data here. Each has a Name, a Description text and a
        /// PlayerLimit of 1, 3 or 4, and no delegates are set on any of them in this method.
        /// </summary>
        private static (CardType, List<Card>) GetAllProfessionCards()
        {
            // Entries are ordered by PlayerLimit: first those with 1, then those with 3, then
            // those with 4.
            return (CardType.Profession, new List<Card>
            {
                new ProfessionCard
                {
                    // Every profession Name in this list differs from the others, and no Index is
                    // set on any of them.
                    Name = "Dřevorubec",
                    Description = "Pokaždé, když využijete akci, ze které si přímo berete dřevo, dostanete 1 dřevo navíc.",
                    PlayerLimit = 1
                },
                new ProfessionCard
                {
                    Name = "Lenní pán",
                    Description = "Na konci hry v každé hodnocené kategorii, ve které dosáhnete maxima, tedy 4 bodů, dostanete 1 bod navíc. Bod navíc dostanete i za 4 oplocené chlévy.",
                    PlayerLimit = 1
                },
                new ProfessionCard
                {
                    Name = "Žebravý mnich",
                    Description = "Na konci hry smíte vrátit až 2 karty žebrání. Za tyto karty neztrácíte žádné body.",
                    PlayerLimit = 1
                },
                new ProfessionCard
                {
                    Name = "Dodavatelé jílu",
                    Description = "Umístěte na místa kol 6 až 14, pokud ještě budou hrána, po 1 jílu. Na začátku těchto kol si jíl vezměte.",
                    PlayerLimit = 1
                },
                new ProfessionCard
                {
                    Name = "Děvečka",
                    Description = "Jakmile postavíte jílovou chýši, umístěte na místa všech zbývajících kol po 1 jídle. Na začátku těchto kol si jídlo vezměte. (Pokud při zahrání této karty již maté jílovou chýši nebo kamenný dům, umístěte jídlo okamžitě)",
                    PlayerLimit = 1
                },
                new ProfessionCard
                {
                    Name = "Majitel pluhu",
                    Description = "Jakmile postavíte kamenný dům, smíte na začátku každého následujícího kola zorat za 1 jídlo maximálně 1 pole.",
                    PlayerLimit = 1
                },
                new ProfessionCard
                {
                    Name = "Stavitel",
                    Description = "Jakmile má vaše chýše/dům alespoň 5 místností, smíte ji/ho v kterémkoliv okamžiku hry jedenkrát zdarma bez využití akce rozšířit o 1 místnost.",
                    PlayerLimit = 1
                },
                new ProfessionCard
                {
                    Name = "Přístavní dělník",
                    Description = "Smíte kdykoliv vyměnit 3 dřeva (z vaší zásoby) za 1 jíl nebo 1 rákos nebo 1 kámen (ze společné zásoby). Také smíte kdykoliv vyměnit 2 jíly, 2 rákosy nebo 2 kameny za 1 jakýkoli stavební materiál.",
                    PlayerLimit = 1
                },
                new ProfessionCard
                {
                    Name = "Sládek",
                    Description = "V období krmení rodiny každé sklizně smíte pomocí sládka přeměnit maximálně 1 obilí na 3 jídla",
                    PlayerLimit = 1
                },
                new ProfessionCard
                {
                    Name = "Štolba",
                    Description = "Maximálně v jednom z vašich neoplocených chlévů smíte chovat až 3 zvířata jednoho druhu.",
                    PlayerLimit = 1
                },
                new ProfessionCard
                {
                    Name = "Hnětač jílu",
                    Description = "Vždy, když využijete akci, ze které si přímo berete výhradně jíl, dostanete 2 jíly navíc ze společné zásoby.",
                    PlayerLimit = 1
                },
                new ProfessionCard
                {
                    Name = "Restaurátor",
                    Description = "Smíte renovovat svoji dřevěnou chýši na kamenný dům, jako byste již měli postavenou jílovou chýši. (Hradíte pouze běžné náklady renovace na kamenný dům.)",
                    PlayerLimit = 1
                },
                new ProfessionCard
                {
                    Name = "Kramář",
                    Description = "Naskládejte na tuto kartu odspodu nahoru po jednom kusu: zeleninu, rákos, jíl, dřevo, zeleninu, kámen, obilí, rákos. Suroviny smíte kdykoliv odshora nakupovat po 1 jídle za kus.",
                    PlayerLimit = 1
                },
                new ProfessionCard
                {
                    Name = "Výrobce pluhů",
                    Description = "Vždy, když využijete akci „zorat 1 pole“ nebo „zorat 1 pole a/nebo zasít“, smíte za 1 jídlo zorat maximálně jedno pole navíc.",
                    PlayerLimit = 1
                },
                new ProfessionCard
                {
                    Name = "Lamač kamene",
                    Description = "Pomocí lamače kamene smíte kdykoli přeměnit kámen na jídlo. Za každý kámen dostanete 2 jídla ze společné zásoby.",
                    PlayerLimit = 3
                },
                new ProfessionCard
                {
                    Name = "Sběrač bobulí",
                    Description = "Pokaždé, když využijete akci, ze které si přímo berete dřevo, dostanete navíc 1 jídlo ze společné zásoby",
                    PlayerLimit = 3
                },
                new ProfessionCard
                {
                    Name = "Hrnčíř",
                    Description = "V průběhu každé sklizně smíte pomocí hrnčíře přeměnit maximálně 1 jíl na 2 jídla.",
                    PlayerLimit = 3
                },
                new ProfessionCard
                {
                    Name = "Svobodný rolník",
                    Description = "Na konci hry si odečtěte body pouze za nevyužitá políčka na farmě a karty žebrání.",
                    PlayerLimit = 3
                },
                new ProfessionCard
                {
                    Name = "Sběrač rákosu",
                    Description = "Umístěte na místa příštích 4 kol, pokud ještě budou hrána, po 1 rákosu. Na začátku těchto kol si rákos vezměte.",
                    PlayerLimit = 3
                },
                new ProfessionCard
                {
                    Name = "Chvastoun",
                    Description = "Na konci hry obdržíte 1/3/5/7/9 bodů za 5/6/7/8/9 vybavení, která máte vyložená.",
                    PlayerLimit = 3
                },
                new ProfessionCard
                {
                    Name = "Stavitel dřevěných chýší",
                    Description = "Na konci hry dostanete 1 bod za každou místnost vaší dřevěné chýše.",
                    PlayerLimit = 3
                },
                new ProfessionCard
                {
                    Name = "Kejklíř",
                    Description = "Vždy, když využijete akci „komedianti“, dostanete k jídlu navíc 1 obilí ze společné zásoby.",
                    PlayerLimit = 4
                },
                new ProfessionCard
                {
                    Name = "Mecenáš",
                    Description = "Vždy, když zahrajete další profesi, dostanete 2 jídla ze společné zásoby, a to před tím, než zaplatíte cenu profese.",
                    PlayerLimit = 4
                },
                new ProfessionCard
                {
                    Name = "Obchodník s jílem",
                    Description = "Smíte kdykoliv vyměnit: 2 jíly (z vaší zásoby) za 1 obci nebo rákos (ze společné zásoby), 3 jíly za 1 prase nebo 1 kámen, 4 jíly za 1 krávu.",
                    PlayerLimit = 4
                },
                new ProfessionCard
                {
                    Name = "Kuchař",
                    Description = "V období krmení rodiny každé sklizně spotřebuji jen 2 z členů vaší rodiny každý 2 jídla, zbytek každý 1 jídlo",
                    PlayerLimit = 4
                },
                new ProfessionCard
                {
                    Name = "Polní stráž",
                    Description = "Smíte využít každou z akcí „vzít 1 zeleninu“, „zorat 1 pole“ a „zorat 1 pole a/nebo zasít“ i v případě, že tuto akci v tomto kole již využil jiný hráč.",
                    PlayerLimit = 4
                },
                new ProfessionCard
                {
                    Name = "Hospodář",
                    Description = "Až příště budete stavět ploty, dostanete 1 prase. Při každé další stavbě alespoň jednoho plotu dostanete 1 krávu.",
                    PlayerLimit = 4
                },
                new ProfessionCard
                {
                    Name = "Farář",
                    Description = "Pokud jste při zahrání této karty, nebo později ve hře, poslední hráč, který má chýší nebo dům pouze se dvěma místnostmi, obdržíte ihned ze společné zásoby milodar: 3 dřeva, 2 jíly, 1 rákos a 1 kámen.",
                    PlayerLimit = 4
                },
                new ProfessionCard
                {
                    Name = "Ovčák",
                    Description = "Vždy, když máte v průběhu sklizně v období rozmnožování sklizně alespoň 4 ovce, dostanete 2 jehňata místo jednoho, pokud je máte kam umístit.",
                    PlayerLimit = 4
                },
                new ProfessionCard
                {
                    Name = "Košíkář",
                    Description = "V průběhu každé sklizně smíte pomocí košíkáře přeměnit maximálně 1 rákos na 3 jídla.",
                    PlayerLimit = 4
                },
                new ProfessionCard
                {
                    Name = "Vrchní ovčák",
                    Description = "Umístěte na místa příštích 3 kol, pokud ještě budou hrána, po 1 ovci. Na začátku těchto kol si ovce vezměte.",
                    PlayerLimit = 4
                },
                new ProfessionCard
                {
                    Name = "Stavitel chýší",
                    Description = "Když zahrajete tuto kartu v kolech 1-4, smíte na začátku 11. kola zdarma bez využití akce rozšířit svoji dřevěnou nebo jílovou chýši o 1 místnost",
                    PlayerLimit = 4
                },
                new ProfessionCard
                {
                    Name = "Pasáček prasat",
                    Description = "Vždy, když využijete akci 1 divoké práce, dostanete 1 divoké práce navíc.",
                    PlayerLimit = 4
                },
                new ProfessionCard
                {
                    Name = "Pomocný zahradník",
                    Description = "Vždy, když využijete akci „nádeník“, dostanete k jídlu navíc 1 zeleninu",
                    PlayerLimit = 4
                },
                new ProfessionCard
                {
                    Name = "Tanečník",
                    Description = "Vždy, když využijete akci „komedianti“, dostanete minimálně 4 jídla, i když na místě akce leží jen 1-3 jídla.",
                    PlayerLimit = 4
                }
            });
        }

        /// <summary>
        /// Small equipment cards. Price holds one resource list, while the card that sets Prices
        /// offers two alternative one-item lists, one wood or one clay. Condition is a delegate
        /// over game and player, labelled by ConditionText. The oven condition matches any owned
        /// big equipment whose Name contains the substring "pec", compared case-sensitively. Among
        /// the big equipment built below, that is 'Kamenná pec' and 'Jílová pec', so renaming those
        /// cards changes this condition.
        /// </summary>
        private static (CardType, List<Card>) GetAllSmallEquipmentCards()
        {
            // The first Condition removes the player from game.Players with Except and is true
            // when any other player holds at most one profession. Example: opponents holding 3 and
            // 1 professions make it true; opponents holding 2 and 3 make it false. The sheep
            // condition counts Resource entries of type Sheep, not their Quantity. The others,
            // apart from the oven check, compare Professions or SmallEquipments counts with fixed
            // thresholds of 1, 2 or 4.
            return (CardType.SmallEquipment, new List<Card>
            {
                new SmallEquipmentCard
                {
                    // This Name is shared with a later card in this list. Index 0 and 1 keep the
                    // two apart, and their prices differ: Food(2) here and Clay(2) on the other.
                    Name = "Soukromý les",
                    Index = 0,
                    Price = new () { new Food(2) },
                    Description = "Umístěte na místa sudých kol, která ještě budou hrána, po 1 dřevu. Na začátku těchto kol si dřevo vezměte"
                },
                new SmallEquipmentCard
                {
                    Name = "Kadibudka",
                    Price = new () { new Wood(1), new Clay(1) },
                    VictoryPoints = 2,
                    Condition = (Game game, Player player) =>
                        game.Players.Except(player.ToList()).Any(p => p.Professions.Count() <= 1),
                    ConditionText = "v textu",
                    Description = "Kadibudka nemá žádný efekt. Smíte ji postavit, pouze pokud alespoň jeden ze spoluhráčů nemá vice než 1 profesi. Kolik jich máte vy nehraje roli."
                },
                new SmallEquipmentCard
                {
                    Name = "Košík",
                    Price = new () { new Reed(1) },
                    Description = "Vždy, když využijete akci, ze které si přímo berete alespoň 2 dřeva, smíte za akci právě 2 dřeva nechat ležet a vzít si místo toho 3 jídla."
                },
                new SmallEquipmentCard
                {
                    Name = "Rybník",
                    VictoryPoints = 1,
                    Condition = (Game game, Player player) =>
                        player.SmallEquipments.Count() >= 2 && player.Professions.Count() >= 1,
                    ConditionText = "2 vybavení + 1 profese",
                    Description = "Umístěte na místa lichých kol, která ještě budou hrána, po 1 jídle. Na začátku těchto kol si jídlo vezměte."
                },
                new SmallEquipmentCard
                {
                    Name = "Ovčácká píšťala",
                    Condition = (Game game, Player player) =>
                        player.Resources.Where(r => r.Type == ResourceType.Sheep).Count() >= 1,
                    ConditionText = "1 ovce",
                    Description = "Na každé pastvině, na které máte ovce, smíte mít až o 2 ovce více. V každém neoploceném chlévě smíte chovat až 2 ovce."
                },
                new SmallEquipmentCard
                {
                    Name = "Mlýnský kámen",
                    Price = new () { new Stone(1) },
                    Description = "Vždy, když provedete akci „Péct chléb“, dostanete 2 jídla navíc (Výjimka: pokud pečete pomocí „pekaře“, dostanete jenom 1 jídlo navíc)."
                },
                new SmallEquipmentCard
                {
                    Name = "Drapák na kameny",
                    Price = new () { new Wood(1) },
                    Description = "Vždy, když využijete akci 1 kámen, dostanete navíc 1 kámen."
                },
                new SmallEquipmentCard
                {
                    Name = "Ohrada",
                    Price = new () { new Wood(2) },
                    VictoryPoints = 1,
                    Condition = (Game game, Player player) =>
                        player.Professions.Count() >= 4,
                    ConditionText = "4 profese",
                    Description = "Umístěte na místa všech kol, která ještě budou hrán, po 2 jídlech. Na začátku těchto kol si jídlo vezměte."
                },
                new SmallEquipmentCard(true)
                {
                    Name = "Stavební materiál",
                    Description = "Když zahrajete tuto kartu, ihned si vezměte 1 dřevo nebo 1 jíl ze společné zásoby."
                },
                new SmallEquipmentCard
                {
                    Name = "Sekera",
                    Price = new() { new Wood(1), new Stone(1) },
                    Description = "Stavba nové místnosti dřevěné chýše, vás stojí jen 2 dřeva a 2 rákosy."
                },
                new SmallEquipmentCard(true)
                {
                    Name = "Stánek na trhu",
                    Price = new () { new Wheat(1) },
                    Description = "Když zahrajete tuto kartu, ihned si vezměte 1 zeleninu."
                },
                new SmallEquipmentCard
                {
                    Name = "Trakař",
                    Price = new () { new Wood(2) },
                    Condition = (Game game, Player player) =>
                        player.Professions.Count() >= 2,
                    ConditionText = "2 profese",
                    Description = "Umístěte na místa kol 5, 8, 11 a 14, pokud mají být ještě hrána, po 1 obilí. Na začátku těchto kol si obilí vezměte."
                },
                new SmallEquipmentCard
                {
                    Name = "Soukromý les",
                    Index = 1,
                    Price = new () { new Clay(2) },
                    Description = "Umístěte na místa sudých kol, která ještě budou hrána, po 1 dřevu. Na začátku těchto kol si dřevo vezměte."
                },
                new SmallEquipmentCard
                {
                    Name = "Kamenolom",
                    VictoryPoints = 2,
                    Condition = (Game game, Player player) =>
                        player.Professions.Count() >= 4,
                    ConditionText = "4 profese",
                    Description = "Vždy, když využijete akci „nádeník“, dostanete navíc 3 kameny ze společné zásoby."
                },
                new SmallEquipmentCard
                {
                    Name = "Fazolové pole",
                    VictoryPoints = 1,
                    Condition = (Game game, Player player) =>
                        player.Professions.Count() >= 2,
                    ConditionText = "2 profese",
                    Description = "Na této kartě smíte zasít zeleninu stejně jako na zoraném poli na své farmě."
                },
                new SmallEquipmentCard
                {
                    Name = "Hrázděný dům",
                    Price = new () { new Wood(1), new Clay(1), new Reed(1), new Stone(2) },
                    Description = "Na konci hry dostanete za každou místnost svého kamenného domu 1 bod navíc."
                },
                new SmallEquipmentCard
                {
                    Name = "Výběh",
                    Price = new () { new Wood(2) },
                    VictoryPoints = 1,
                    Condition = (Game game, Player player) =>
                        player.Professions.Count() >= 1,
                    ConditionText = "1 profese",
                    Description = "Na této kartě smíte chovat až 2 libovolná zvířata, ta nemusí být stejného druhu."
                },
                new SmallEquipmentCard
                {
                    Name = "Koryto",
                    Price = new () { new Wood(2) },
                    Description = "Na konci hry dostanete 1/2/3/4 body, pokud mají vaše pastviny celkem rozlohu 6/7/8/9+ políček."
                },
                new SmallEquipmentCard
                {
                    Name = "Kánoe",
                    Price = new () { new Wood(2) },
                    VictoryPoints = 1,
                    Condition = (Game game, Player player) =>
                        player.Professions.Count() >= 2,
                    ConditionText = "2 profese",
                    Description = "Vždy, když využijete akci „rybolov“, získáte navíc 1 jídlo a 1 rákos."
                },
                new SmallEquipmentCard
                {
                    Name = "Napajedlo",
                    Price = new () { new Wood(2) },
                    VictoryPoints = 1,
                    Description = "Na každé pastvině smíte chovat o 2 zvířata více."
                },
                new SmallEquipmentCard(true)
                {
                    Name = "Dobytčí trh",
                    Price = new () { new Sheep(1) },
                    Description = "Když zahrajete tuto kartu, vezměte si 1 krávu."
                },
                new SmallEquipmentCard
                {
                    Name = "Keramika",
                    Price = new () { new Clay(1) },
                    Condition = (Game game, Player player) =>
                        player.BigEquipments.FirstOrDefault(e => e.Name.Contains("pec")).IsNotNull(),
                    ConditionText = "1 pec",
                    Description = "Když zahrajete tuto kartu, ihned si vezměte 2 jídla. „Hrnčířství“ je pro vás malé vybavení a jeho zahrání vás od teď nestojí žádné suroviny."
                },
                new SmallEquipmentCard(true)
                {
                    Name = "Pole",
                    Price = new () { new Clay(1) },
                    Description = "Když zahrajete tuto kartu, ihned umístěte 1 kartičku zoraného pole na svoji farmu."
                },
                new SmallEquipmentCard
                {
                    Name = "Větrný mlýn",
                    Price = new () { new Wood(3), new Stone(1) },
                    VictoryPoints = 2,
                    Description = "Pomocí větrného mlýna smíte kdykoli přeměnit obilí na 2 jídla, bez nutnosti využít akce „Péct chléb“."
                },
                new SmallEquipmentCard
                {
                    Name = "Holubník",
                    Price = new () { new Stone(2) },
                    VictoryPoints = 2,
                    Description = "Umístěte na místa kol 10-14, pokud ještě budou hrána, po 1 jídle. NA začátku těchto kol si jídlo vezměte."
                },
                new SmallEquipmentCard
                {
                    Name = "Vřeteno",
                    Price = new () { new Wood(1) },
                    Description = "Vždy, když v průběhu sklizně máte v období polí 3, případně 5 ovcí, dostanete 1, případně 2 jídla ze společné zásoby."
                },
                new SmallEquipmentCard
                {
                    Name = "Lopatka na obilí",
                    Price = new () { new Wood(1) },
                    Description = "Vždy, když využijete akci „vzít 1 obilí“, dostanete navíc 1 obilí."
                },
                new SmallEquipmentCard(true)
                {
                    Name = "Sousedská výpomoc",
                    Prices = new() { new() { new Wood(1) }, new() { new Clay(1) } },
                    Description = "Když zahrajete tuto kartu, ihned si vezměte 1 kámen nebo 1 rákos."
                },
                new SmallEquipmentCard
                {
                    Name = "Koření",
                    Description = "Vždy, když pomocí vybavení přeměňujete zeleninu na jídlo, dostanete 1 jídlo navíc."
                },
                new SmallEquipmentCard
                {
                    Name = "Jílová střecha",
                    Condition = (Game game, Player player) =>
                        player.Professions.Count() >= 1,
                    ConditionText = "1 profese",
                    VictoryPoints = 1,
                    Description = "Vždy, když využijete akci „stavba místnosti“ nebo „renovace“, smíte nahradit maximálně 2 rákosy, které máte zaplatit, stejným počtem jílů."
                },
                new SmallEquipmentCard
                {
                    Name = "Obracecí pluh",
                    Price = new () { new Wood(3) },
                    Condition = (Game game, Player player) =>
                        player.Professions.Count() >= 2,
                    ConditionText = "2 profese",
                    Description = "Jednou za hru smíte při využití akcí „zorat 1 pole“ nebo „zorat 1 pole a/nebo zasít“ zorat 3 pole místo 1."
                },
                new SmallEquipmentCard(true)
                {
                    Name = "Kamenná přístavba",
                    Price = new () { new Reed(1), new Stone(3) },
                    Description = "Když zahrajete tuto kartu, rozšiřte okamžitě svůj kamenný dům zdarma o 1 místnost."
                },
                new SmallEquipmentCard
                {
                    Name = "Dřeváky",
                    Price = new () { new Wood(1) },
                    Description = "Na konci hry dostanete za jílovou chýši 1 bod navíc, za kamenný dům 2 body navíc (celkem)."
                },
                new SmallEquipmentCard
                {
                    Name = "Sázecí kolík",
                    Price = new () { new Wood(1) },
                    Description = "Vždy, když zasejete na zorané pole zeleninu, umístěte na něj 1 zeleninu navíc."
                },
                new SmallEquipmentCard
                {
                    Name = "Rybářský prut",
                    Price = new () { new Wood(1) },
                    Description = "Vždy, když využijete akci „rybolov“, dostanete 1 jídlo navíc. OD 8. kola dostanete 2 jídla navíc."
                },
                new SmallEquipmentCard
                {
                    Name = "Špachtle",
                    Price = new () { new Wood(1) },
                    Description = "Smíte kdykoliv, bez využití akce „renovace“, zrenovovat svoji dřevěnou chýši na jílovou."
                }
            });
        }

        /// <summary>
        /// Big equipment cards. Besides Price and VictoryPoints they carry OnBreadBake, a number or
        /// null paired with a Food amount; a Convertor list of (input, output) pairs; OnPlay
        /// delegates; BonusPoints; and OnHarvest. The 'Hrnčířství' BonusPoints reads the player's
        /// clay through GetResource and falls back to 0 through GetOrZero when there is none.
        /// Otherwise it takes the first MatchCondition case that holds: below 3 gives 0, below 5
        /// gives 1, below 7 gives 2, else 3. Example: 4 clay give 1 point, and 7 give 3.
        /// </summary>
        private static (CardType, List<Card>) GetAllBigEquipmentCards()
        {
            // The OnPlay of the two oven cards passes the incoming ActionData straight to
            // PlayAction with BigEquipmentActionType.Bake. 'Studna' ignores the incoming data and
            // builds a new ActionData whose Index is the current game.Round and whose RoundCount
            // is 5, asking PlayAction for PutResources. The casts to NonNegativeInt and
            // PositiveInt are where those ranges apply, so game.Round must be non-negative when
            // that card is played.
            return (CardType.BigEquipment, new List<Card>
            {
                new BigEquipmentCard
                {
                    // 'Ohniště' and 'Kamna' each appear twice, with Index 1 and 2. The twins share
                    // identical Convertor and OnBreadBake values and differ only in clay price, 3
                    // versus 2 and 5 versus 4, so an edit to one twin's conversion rates has to be
                    // repeated on the other. OnBreadBake has a null first item on these four
                    // cards, and 2 or 1 on the two oven cards.
                    Name = "Ohniště",
                    Index = 1,
                    Price = new () { new Clay(3) },
                    VictoryPoints = 1,
                    OnBreadBake = (null, new Food(2)),
                    Convertor = new ()
                    {
                        (new Vegetable(1), new Food(2)),
                        (new Sheep(1), new Food(2)),
                        (new Pig(1), new Food(2)),
                        (new Cow(1), new Food(3)),
                    },
                    Description = "Pomocí ohniště smíte své zboží kdykoliv přeměnit na jídlo. Dostanete:\n" +
                            "o\t2 jídla za 1 zeleninu\n" +
                            "o\t2 jídla za 1 ovci\n" +
                            "o\t2 jídla za 1 prase\n" +
                            "o\t3 jídla za 1 krávu\n" +
                            "Vždy, když provedete akci „péct chléb“, dostanete za 1 obilí 2 jídla"
                },
                new BigEquipmentCard
                {
                    Name = "Ohniště",
                    Index = 2,
                    Price = new () { new Clay(2) },
                    VictoryPoints = 1,
                    OnBreadBake = (null, new Food(2)),
                    Convertor = new ()
                    {
                        (new Vegetable(1), new Food(2)),
                        (new Sheep(1), new Food(2)),
                        (new Pig(1), new Food(2)),
                        (new Cow(1), new Food(3)),
                    },
                    Description = "Pomocí ohniště smíte své zboží kdykoliv přeměnit na jídlo. Dostanete:\n" +
                        "o\t2 jídla za 1 zeleninu\n" +
                        "o\t2 jídla za 1 ovci\n" +
                        "o\t2 jídla za 1 prase\n" +
                        "o\t3 jídla za 1 krávu\n" +
                        "Vždy, když provedete akci „péct chléb“, dostanete za 1 obilí 2 jídla"
                },
                new BigEquipmentCard
                {
                    Name = "Kamna",
                    Index = 1,
                    Price = new () { new Clay(5) },
                    VictoryPoints = 1,
                    OnBreadBake = (null, new Food(3)),
                    Convertor = new ()
                    {
                        (new Vegetable(1), new Food(3)),
                        (new Sheep(1), new Food(2)),
                        (new Pig(1), new Food(3)),
                        (new Cow(1), new Food(4)),
                    },
                    Description = "Pomocí kamen smíte své zboží kdykoliv přeměnit na jídlo. Dostanete:\n" +
                        "o\t3 jídla za 1 zeleninu\n" +
                        "o\t2 jídla za 1 ovci\n" +
                        "o\t3 jídla za 1 prase\n" +
                        "o\t4 jídla za 1 krávu\n" +
                        "Vždy, když provedete akci „péct chléb“, dostanete za 1 obilí 3 jídla"
                },
                new BigEquipmentCard
                {
                    Name = "Kamna",
                    Index = 2,
                    Price = new () { new Clay(4) },
                    VictoryPoints = 1,
                    OnBreadBake = (null, new Food(3)),
                    Convertor = new ()
                    {
                        (new Vegetable(1), new Food(3)),
                        (new Sheep(1), new Food(2)),
                        (new Pig(1), new Food(3)),
                        (new Cow(1), new Food(4)),
                    },
                    Description = "Pomocí kamen smíte své zboží kdykoliv přeměnit na jídlo. Dostanete:\n" +
                        "o\t3 jídla za 1 zeleninu\n" +
                        "o\t2 jídla za 1 ovci\n" +
                        "o\t3 jídla za 1 prase\n" +
                        "o\t4 jídla za 1 krávu\n" +
                        "Vždy, když provedete akci „péct chléb“, dostanete za 1 obilí 3 jídla"
                },
                new BigEquipmentCard
                {
                    Name = "Kamenná pec",
                    Price = new () { new Clay(1), new Stone(3) },
                    VictoryPoints = 3,
                    OnBreadBake = (2, new Food(4)),
                    OnPlay = (Game game, Player player, ActionData data) =>
                        GameController.PlayAction(game, player, data, BigEquipmentActionType.Bake),
                    Description = "Vždy, když provedete akci „péct chléb“, smíte přeměnit maximálně 2 obilí na 4 jídla každé.\n" +
                        "Při zahrání této karty smíte navíc okamžitě provést akci „péct chléb“"
                },
                new BigEquipmentCard
                {
                    Name = "Jílová pec",
                    Price = new () { new Clay(3), new Stone(1) },
                    VictoryPoints = 2,
                    OnBreadBake = (1, new Food(5)),
                    OnPlay = (Game game, Player player, ActionData data) =>
                        GameController.PlayAction(game, player, data, BigEquipmentActionType.Bake),
                    Description = "Vždy, když provedete akci „péct chléb“, smíte přeměnit maximálně 1 obilí na 5 jídel.\n" +
                        "Při zahrání této karty smíte navíc okamžitě provést akci „péct chléb“"
                },
                new BigEquipmentCard
                {
                    Name = "Hrnčířství",
                    Price = new () { new Clay(2), new Stone(2) },
                    BonusPoints = (player) => CardController
                        .GetResource(player.Resources, ResourceType.Clay)
                        .MapToVal(r => r.Quantity.ToInt().MatchCondition(
                                _ => 3,
                                (v => v.Precede(3), _ => 0),
                                (v => v.Precede(5), _ => 1),
                                (v => v.Precede(7), _ => 2)
                            ))
                        .GetOrZero(),
                    Description = "V průběhu každé sklizně smíte pomocí hrnčířství přeměnit maximálně 1 jíl na 2 jídla. Na konci hry dostanete za 3/5/7 jílů ve své zásobě 1/2/3 body.",
                    OnHarvest = (1, new Clay(1), new Food(2))
                },
                new BigEquipmentCard
                {
                    Name = "Studna",
                    Price = new () { new Wood(1), new Stone(3) },
                    VictoryPoints = 4,
                    OnPlay = (Game game, Player player, ActionData _) =>
                        GameController.PlayAction(game, player, 
                            new ActionData { Index = (NonNegativeInt)game.Round, RoundCount = (PositiveInt)5 }, 
                            BigEquipmentActionType.PutResources),
                    Description = "Umístěte na místa příštích 5 kol, pokud ještě budou hrána, po 1 jídle. Na začátku těchto kol si jídlo vezměte."
                },
            });
        }

        /// <summary>
        /// Begging cards, one for each value produced by 0.To(10). They share the same Name,
        /// VictoryPoints of -3 and description, and only Index = i tells them apart. The duplicate
        /// check in GetAllCards therefore passes only if OriginalName differs between them.
        /// </summary>
        private static (CardType, List<Card>) GetAllBeggingCards()
        {
            // ToList<Card>() upcasts the sequence of BeggingCard objects so that it fits the
            // List<Card> slot of the returned tuple.
            return (CardType.Begging, 0.To(10).Select(i => new BeggingCard
            {
                Name = "žebrání",
                Index = i,
                VictoryPoints = -3,
                Description = "Tato karta dává hráči -3 vítězné body na konci hry. Hráč tuto kartu získá, pokud nemá v průběhu sklizně dostatek jídla pro své sedláky (1 kartu za každé chybějící jídlo)."
            }).ToList<Card>());
        }

        /// <summary>
        /// Shared payout for pile cards: credits the player with every resource in the list, then
        /// sets each Quantity to zero in place. Callers pass either the card's pile through
        /// data.Resources or a newly built list. When the list holds the pile's own Resource
        /// objects, the zeroing is what empties the pile for the next NewTurnAction to refill.
        /// </summary>
        private static void GeneralOnResourceAction(Game game, Player player, List<Resource> resources)
        {
            // Precondition: resources must not be null. The following lines call methods on the
            // list, so a null list cannot be handled here.
            Debug.Check(resources.IsNotNull(), "Resources to add are null");
            // Credits the player before zeroing; swapping these two steps would hand over
            // resources whose quantity is already zero. ToArray spreads the list into the
            // variable-length resource arguments of AddResources.
            GameController.AddResources(player, resources.ToArray());
            // Zeroes each handed-over Resource, with the cast keeping Quantity in its
            // NonNegativeInt type. An empty list adds nothing and zeroes nothing.
            resources.ForEach(r => r.Quantity = (NonNegativeInt)0);
        }
    }
}
