/*
 * Runs an Agricola-style game as static rules over one shared Game object. It first builds a game:
 * players, starting resources, board and hand cards, fields, farmers and turn order. It then loops
 * rounds; in each ordered turn a player places a farmer on an action card and runs the chosen
 * actions, and harvests happen on configured rounds. Most action handlers are paired with Can*
 * predicates, and the handlers re-check their inputs through Debug or DataDebug before changing
 * the player's resources and fields. Game state is serialized into the GameRecord before each
 * decision and at round changes; SaveGame writes that record, and NewGame(GameRecord) rebuilds a
 * game from it.
 */
using Agricola.Extensions;
using Agricola.Game.Dto;
using Agricola.GameAI;
using Agricola.Game.Resources;
using Agricola.Helpers;
using Agricola.Serialization;
using Agricola.StrongTypes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agricola.Game
{
    /// <summary>
    /// Holds no state of its own; every method reads and mutates the Game and Player objects passed
    /// in.
    /// </summary>
    static class GameController
    {
        /// <summary>
        /// Seats the PlayerNames.Player entry first and fills the remaining seats with names from
        /// AINames.Random. The range starts at 1 here, not 0 as in NewGame(int), because one seat
        /// is already taken.
        /// </summary>
        public static Game NewGameWithPlayer(int numberOfPlayers)
        {
            var players = 1.To(numberOfPlayers).SelectStrict(i => AINames.Random.ToString());
            return NewGame(PlayerNames.Player.ToString().ToList().Concat(players).AsList());
        }

        /// <summary>
        /// Every seat gets a name from AINames.Random; the names are matched against registered
        /// player constructors in NewGame(List).
        /// </summary>
        public static Game NewGame(int numberOfPlayers)
        {
            var players = 0.To(numberOfPlayers).SelectStrict(i => AINames.Random.ToString());
            return NewGame(players.AsList());
        }

        /// <summary>
        /// Builds the game at round 0 and then calls NextTurn, so play starts in round 1. The setup
        /// steps depend on each other in this order: board cards, then hand cards and fields, then
        /// farmers (placed in houses, so fields must exist), then turn order (which counts each
        /// player's farmers).
        /// </summary>
        public static Game NewGame(List<string> playerNames)
        {
            Game game = new Game();
            game.Name = $"TemporalGame{playerNames.Count()}";
            game.Round = 0;

            var playerConstructors = PlayerHolder.GetAllPlayers();
            var defaultConstructor = playerConstructors.First();
            playerNames.ForEachWithIndex((n, i) =>
            {
                // Picks the first registered constructor whose Name equals the seat name and falls
                // back to the first constructor otherwise. The seat index i becomes the player's
                // index.
                var player = playerConstructors.FirstOrElse(
                    p => p.Name.SafeEquals(n),
                    _ => defaultConstructor)
                .Constructor(n, i);
                player.Game = game;
                // Seeds a zero entry for every resource type; the dictionary lookups in
                // RemoveResources, CheckResources and HasResources depend on these entries.
                SetResources(player);
                game.Players.Add(player);
            });
            // The first seat starts as first player; SetPlayerOrder begins its rotation from the
            // flagged player.
            game.Players.First().IsFirst = true;

            game.AllCards.AddRange(new Holder().Cards);

            SetBoardCards(game);
            SetPlayerCards(game);
            SetFarmers(game);
            SetPlayerOrder(game);

            // Stores the round-0 snapshot first, because NextTurn copies the previous round's
            // record into the new round.
            game.GameRecord.SetRound(game.Serialize());
            NextTurn(game);
            return game;
        }

        /// <summary>
        /// Restores a game from a saved record instead of dealing new cards.
        /// </summary>
        public static Game NewGame(GameRecord record)
        {
            return DeserializationHelper.Deserialize(record);
        }

        /// <summary>
        /// Plays every round and records the best player score on both the game and its record.
        /// Only after that does it optionally write the record to a file.
        /// </summary>
        public static void Run(Game game, bool saveGame = true)
        {
            PlayGame(game);
            game.Score = CalculateBestScore(game);
            game.GameRecord.Score = game.Score;
            Console.WriteLine($"Final score {game.Score}");
            if (saveGame)
            {
                SaveGame(game);
            }
        }

        /// <summary>
        /// Snapshots the current state into the record before saving. The file name is built from
        /// the record, so the snapshot must come first.
        /// </summary>
        public static void SaveGame(Game game)
        {
            game.GameRecord.SetRound(game.Serialize());
            var fileName = FileNameHandler.CreateFileName(game.GameRecord);
            Console.WriteLine($"Saving game with name {fileName}");
            FileHandler.SaveGameToFile(game.GameRecord, fileName, couldCreateFolder: true);
        }

        /// <summary>
        /// Clears every player's flag so that exactly one player is first. The new order takes
        /// effect when NextTurn next calls SetPlayerOrder.
        /// </summary>
        public static void SetFirstPlayer(Game game, Player player, ActionData data)
        {
            game.Players.ForEach(p => p.IsFirst = false);
            player.IsFirst = true;
        }

        /// <summary>
        /// Adds a farmer and seats it through ResetFarmerPosition, so it lands in a free house if
        /// one exists. With onlyWithSpace, the check requires fewer farmers than house fields; for
        /// example, 2 farmers and 3 houses pass.
        /// </summary>
        public static void GetChild(Game game, Player player, ActionData data, bool onlyWithSpace)
        {
            var spaces = player.Fields.Where(f => f.IsHouse).Count();
            var actualFarmers = player.Farmers.Count();
            Debug.Check(onlyWithSpace.Implies(_ => actualFarmers.Precede(spaces)), "There is no space for new farmer");
            var farmer = new Farmer { Player = player };
            player.Farmers.Add(farmer);
            ResetFarmerPosition(farmer);
        }

        /// <summary>
        /// Mirrors GetChild's room check and also caps the family below five farmers. With
        /// needSpace false, only the cap applies.
        /// </summary>
        public static bool CanGetChild(Game game, Player player, ActionData data, bool needSpace = true)
        {
            var spaces = player.Fields.Where(f => f.IsHouse).Count();
            var actualFarmers = player.Farmers.Count();
            return needSpace.Implies(_ => actualFarmers.Precede(spaces)) && actualFarmers < 5;
        }

        /// <summary>
        /// Upgrades every house one step, reading the current material from the first house, so all
        /// houses are expected to share one type. Wooden houses cost clay and become clay houses;
        /// any other type costs stone and becomes stone. Each house costs one reed plus one of that
        /// material, so 2 wooden rooms cost 2 clay and 2 reed.
        /// </summary>
        public static void Renovate(Game game, Player player, ActionData data, List<Resource> resources)
        {
            Debug.Check(CanRenovate(game, player, data), "Missing resources for renovation");
            var houses = player.Fields.Where(f => f.IsHouse);
            var houseType = houses.First().FieldType;
            var resourceType = houseType.Match(
                _ => ResourceType.Stone,
                (FieldType.WooodenHouse, _ => ResourceType.Clay));
            var newHouseType = houseType.Match(
                _ => FieldType.StoneHouse,
                (FieldType.WooodenHouse, _ => FieldType.ClayHouse));
            houses.ForEach(h => h.FieldType = newHouseType);
            RemoveResources(player, new List<Resource> {
                new Reed(houses.Count()),
                new Resource {
                    Type = resourceType,
                    Quantity = NonNegativeInt.Create(houses.Count())
                }
            });
        }

        /// <summary>
        /// Rejects stone houses, because they have no further step. Otherwise it requires at least
        /// one unit of the renovation material and one reed per house.
        /// </summary>
        public static bool CanRenovate(Game game, Player player, ActionData data)
        {
            var houses = player.Fields.Where(f => f.IsHouse);
            var houseType = houses.First().FieldType;
            var resourceType = houseType.Match(
                _ => ResourceType.Stone,
                (FieldType.WooodenHouse, _ => ResourceType.Clay));
            return houseType.SafeNotEquals(FieldType.StoneHouse)
                && player.Resources.Get(resourceType).Quantity.ToInt().SucceedOrEqual(houses.Count())
                && player.Resources.Get(ResourceType.Reed).Quantity.ToInt().SucceedOrEqual(houses.Count());
        }

        /// <summary>
        /// Fence indexes address grid edges, with five field positions per row. Indexes up to the
        /// field count are the top edges of those fields; up to 20 they are bottom edges of the
        /// last row; indexes 21 to 38 are vertical edges, six per row. Each shared edge is recorded
        /// on both neighbouring fields. Cost is woodPrice per index, and the wood is taken after
        /// every edge is set.
        /// </summary>
        public static void BuildFence(Game game, Player player, ActionData data, PositiveInt woodPrice)
        {
            Debug.Check(CanBuildFence(game, player, data), "Wrong data for indexes");

            // Counts every index, including edges a field already has. For example, 3 indexes at
            // price 1 need 3 wood.
            var requiredWood = data.Indexes.Count * (int)woodPrice;
            DataDebug.Check(requiredWood.PrecedeOrEqual((int)player.Resources.Get(ResourceType.Wood).Quantity), $"Not enough wood for fences. Rrquired {requiredWood} woods");
            
            var fieldsCount = player.Fields.Count();
            data.Indexes.ForEach(i =>
            {
                var value = i.ToInt();

                // The conditions are tested in order, and the last one takes every index left
                // over, so the explicit 26/32/38 case must come before it.
                value.MatchCondition(new (Func<int, bool>, Action<int>)[]
                {
                    (index => index.PrecedeOrEqual(fieldsCount), index =>
                    {
                        // Top edge of the field at this position. For example, index 8 adds Top to
                        // field 8.
                        var field = player.Fields.First(f => f.Position.SafeEquals(index));
                        field.FencePositions.Contains(FencePosition.Top)
                        .Match(
                            null,
                            _ => field.FencePositions.Add(FencePosition.Top)
                        );

                        // Above the first row the top edge is shared with the field above (index 8
                        // also adds Bottom to field 3). First-row fields have no neighbour above.
                        index
                        .Succeed(5)
                        .Match(
                            t =>
                            {
                                var secondField = player.Fields.First(f => f.Position.SafeEquals(index - 5));
                                secondField.FencePositions.Contains(FencePosition.Bottom)
                                .Match(null, _ => secondField.FencePositions.Add(FencePosition.Bottom));
                            },
                            null
                        );
                    }),

                    (index => index.PrecedeOrEqual(20), index =>
                    {
                        // Indexes 16 to 20 are the outer bottom edges of fields 11 to 15.
                        var field = player.Fields.First(f => f.Position.SafeEquals(index - 5));
                        field.FencePositions.Contains(FencePosition.Bottom)
                        .Match(
                            null,
                            _ => field.FencePositions.Add(FencePosition.Bottom)
                        );
                    }),

                    (index => index.In(new[] { 26, 32, 38 }), index =>
                    {
                        // 26, 32 and 38 are the rightmost vertical edges of rows 1, 2 and 3. For
                        // example, 32 gives row (32-20)/6 = 2 and field 10, which gets Right.
                        var row = (index - 20) / 6;
                        var fieldIndex = row * 5;

                        var field = player.Fields.First(f => f.Position.SafeEquals(fieldIndex));
                        field.FencePositions.Contains(FencePosition.Right)
                        .Match(
                            null,
                            _ => field.FencePositions.Add(FencePosition.Right)
                        );
                    }),

                    (index => true, index =>
                    {
                        // Other vertical edges lie on the left of a field. For example, 23 gives
                        // row 0 and field 3, which gets Left; 27 gives row 1 and field 27-20-1 =
                        // 6.
                        var row = (index - 21) / 6;

                        var field = player.Fields.First(f => f.Position.SafeEquals(index - 20 - row));
                        field.FencePositions.Contains(FencePosition.Left)
                        .Match(
                            null,
                            _ => field.FencePositions.Add(FencePosition.Left)
                        );

                        // Leftmost edges (21, 27, 33) have no field to their left. Every other
                        // vertical edge also gives Right to the neighbour on the left, so 23 adds
                        // Right to field 2.
                        index.In(new[] { 21, 27, 33 })
                        .Match(
                            null,
                            ff =>
                            {
                                var secondField = player.Fields.First(f => f.Position.SafeEquals(index - 20 - row - 1));
                                secondField.FencePositions.Contains(FencePosition.Right)
                                .Match(null, _ => secondField.FencePositions.Add(FencePosition.Right));
                            }
                        );
                    })
                });
            });


            RemoveResource(player, ResourceType.Wood, (NonNegativeInt)requiredWood);
        }

        /// <summary>
        /// Accepts any non-empty index set whose highest index is at most 38, the last vertical
        /// edge.
        /// </summary>
        public static bool CanBuildFence(Game game, Player player, ActionData data)
        {
            return data.Indexes.IsNonEmpty() && data.Indexes.Max().ToInt().PrecedeOrEqual(38);
        }

        /// <summary>
        /// Treats a missing IsSmallEquipment flag as small equipment.
        /// </summary>
        public static void PlayOneCard(Game game, Player player, ActionData data)
        {
            (data.IsSmallEquipment.GetOrElse(true)).Match(
                t => PlaySmallEquipmentCard(game, player, data),
                f => PlayBigEquipmentCard(game, player, data));
        }

        public static void PlaySmallEquipmentCard(Game game, Player player, ActionData data)
        {
            PlayCard(game, player, data, CardType.SmallEquipment);
        }

        public static void PlayBigEquipmentCard(Game game, Player player, ActionData data)
        {
            PlayCard(game, player, data, CardType.BigEquipment);
        }

        /// <summary>
        /// Pays the profession's price before moving the card; PlayCard's profession branch charges
        /// nothing itself.
        /// </summary>
        public static void PlayProfessionCard(Game game, Player player, ActionData data, Resource price)
        {
            RemoveResources(player, price.ToList());
            PlayCard(game, player, data, CardType.Profession);
        }

        /// <summary>
        /// Each branch moves the card from its source list into the player's list. For equipment,
        /// the branch then charges the price of the card just added, read as the last entry.
        /// </summary>
        private static void PlayCard(Game game, Player player, ActionData data, CardType type)
        {
            var cards = Holder.GetHolder().Cards;

            type.Match(
                (CardType.SmallEquipment, _ =>
                {
                    PlayCard(game, player, data, CardType.SmallEquipment, cards, player.HandCards, player.SmallEquipments);
                    RemoveResources(player, player.SmallEquipments.Last().Price.Defined());
                }),
                (CardType.BigEquipment, _ =>
                {
                    // Big equipment comes from the shared shop and not from the hand. The next
                    // line also removes the bought card from the shop list itself.
                    PlayCard(game, player, data, CardType.BigEquipment, cards, game.Board.BigEquipmentShopCards.AsList<Card>(), player.BigEquipments);
                    game.Board.BigEquipmentShopCards.Remove(player.BigEquipments.Last());
                    RemoveResources(player, player.BigEquipments.Last().Price.Defined());
                }),
                (CardType.Profession, _ =>
                {
                    PlayCard(game, player, data, CardType.Profession, cards, player.HandCards, player.Professions);
                }));
        }

        /// <summary>
        /// After each round, NextTurn advances the round and reorders players, and every farmer is
        /// sent back home. The loop ends once Round reaches GameSetting.MaxRound.
        /// </summary>
        public static void PlayGame(Game game)
        {
            while (game.Round < GameSetting.MaxRound)
            {
                PlayRound(game);
                NextTurn(game);
                ResetFarmersPosition(game);
            }
            game.Score = CalculateBestScore(game);
        }

        /// <summary>
        /// OrderedPlayers holds one entry per farmer turn, so PlayerIndex walks turns and not
        /// players. Before each decision the state is serialized into the record the player reads.
        /// A null farmer skips that turn; otherwise PlayPlayer advances the index.
        /// </summary>
        private static void PlayRound(Game game)
        {
            var numberOfPlayers = game.OrderedPlayers.Count();
            while (game.PlayerIndex < numberOfPlayers)
            {
                var roundRecord = game.Serialize();
                game.GameRecord.SetRound(roundRecord);
                var farmer = game.CurrentPlayer.MoveFarmer(game.GameRecord);
                if (farmer.IsNull())
                {
                    game.PlayerIndex++;
                }
                else
                {
                    PlayPlayer(game, farmer);
                }
            }

            // Harvest runs after every turn of the round has been played, and only in rounds
            // listed in GameSetting.HarvestRounds.
            if (game.Round.In(GameSetting.HarvestRounds))
            {
                PlayHarvest(game);
            }

            // Resets the turn cursor for the next round.
            game.PlayerIndex = 0;
        }

        /// <summary>
        /// Moves the current player's farmer from a field onto the chosen action card. It then runs
        /// only those of the player's requested actions that the card's CanPlayAction accepts. The
        /// log entry has the form "name-index,card,action indexes,round", with the accepted action
        /// indexes separated by spaces.
        /// </summary>
        public static void PlayPlayer(Game game, CardRecord farmer)
        {
            var card = GetCard(farmer, game);
            SetFarmerToCard(GetFarmer(game.CurrentPlayer), card);
            var actionCard = card.As<ActionCard>().Get();
            var actions = new List<Action>();
            game.CurrentPlayer.PlayAction(card).ForEach(a => actionCard.CanPlayAction(game, game.CurrentPlayer, a.Data, a.Index).Match(_ =>
            {
                PlayCard(game, game.CurrentPlayer, a, card);
                actions.Add(a);
            }, null));
            game.GameRecord.PlayedCards.Add($"{game.CurrentPlayer.Name}-{game.CurrentPlayer.Index},{card.OriginalName},{actions.Select(a => a.Index.ToString()).MkString(" ")},{game.Round}");
            game.PlayerIndex++;
        }

        private static void PlayHarvest(Game game)
        {
            game.Players.ForEach(p => PlayHarvest(game, p));
        }

        /// <summary>
        /// Harvests each plowed field with a non-empty pile, feeds the family and then pays food.
        /// Each such field yields one unit of its first non-empty resource. Adults eat 2 and
        /// children 1, so 2 adults and 1 child need 5.
        /// </summary>
        private static void PlayHarvest(Game game, Player player)
        {
            player.Fields.Where(
                f => 
                f.FieldType.SafeEquals(FieldType.Plowed) 
                && f.Resources.Any(r => r.Quantity.ToInt().Succeed(0)))
            .ForEach(
                p =>
                {
                    var resource = p.Resources.First(r => r.Quantity.ToInt().Succeed(0));
                    AddResources(player, new Resource
                    {
                        Type = resource.Type,
                        Quantity = NonNegativeInt.Create(1)
                    });
                    resource.Quantity = NonNegativeInt.Create((int)resource.Quantity - 1);
                }
            );

            // Feeding demand: every adult farmer counts 2 and every other farmer 1.
            var numberOfFeedings = player.Farmers.Sum(f =>
                f.IsAdult.MatchVal(
                    t => 2,
                    ff => 1));

            // Collects the food conversion rates offered by the player's big equipment.
            var convertors = player.BigEquipments
                .Where(b => b.Convertor.IsNonEmpty())
                .SelectMany(b => b.Convertor)
                .AsList();

            // Food still missing after stored food is counted. For example, needing 5 while
            // holding 3 gives 2.
            var missingFood = numberOfFeedings - (int)player.Resources.Get(ResourceType.Food).Quantity;

            if (missingFood.Succeed(0))
            {
                List<(Resource resource, Food food)> availableFood = new List<(Resource, Food)>();
                var wheatConverter = player.Resources.Get(ResourceType.Wheat);
                var vegetableConverter = player.Resources.Get(ResourceType.Vegetable);

                // Only animal types with a positive quantity may be cooked, and only when the
                // player has converter equipment.
                var matchingResources = player.Resources.Where(r => r.Quantity.ToInt().Succeed(0) && r.Type.In(new[]
                {
                    ResourceType.Cow,
                    ResourceType.Sheep,
                    ResourceType.Pig
                }));

                // With converters, vegetables and each held animal use the best rate any converter
                // gives for that type. Without them, vegetables are worth 1 food. Wheat is always
                // worth 1 food.
                if (convertors.IsNonEmpty())
                {
                    var vegetableFood = GetBestConvertor(convertors, ResourceType.Vegetable);
                    availableFood.Add((vegetableConverter, vegetableFood.food));
                    matchingResources.ForEach(r => availableFood.Add((r, GetBestConvertor(convertors, r.Type).food)));
                }
                else
                {
                    availableFood.Add((vegetableConverter, new Food(1)));
                }
                availableFood.Add((wheatConverter, new Food(1)));

                // Expands each convertible resource into one entry per unit held, so the summed
                // food is the total the player could raise.
                var allExchanges = availableFood
                    .Where(f => (int)f.resource.Quantity > 0)
                    .SelectMany(f => 1.To((int)f.resource.Quantity).SelectStrict(_ => f))
                    .AsList();
                int allFood = allExchanges.Sum(f => f.food.Quantity.ToInt());

                if (allFood.SucceedOrEqual(missingFood))
                {
                    var allTypes = allExchanges.SelectStrict(f => f.resource).AsList();
                    var random = new Random();
                    var currentFood = 0;
                    // Converts randomly chosen units one at a time until the missing food is
                    // covered or no units remain. Each pick removes one listed unit and pays one
                    // resource at its type's rate.
                    while(currentFood.Precede(missingFood) && allTypes.IsNonEmpty())
                    {
                        var resourceIndex = random.Next(allTypes.Count);
                        var resource = allTypes[resourceIndex];
                        int resourceCount = 1;

                        allTypes.Remove(resource);

                        var foodQuantity = (int)allExchanges.First(f => f.resource.Type.SafeEquals(resource.Type)).food.Quantity * resourceCount;
                        Exchange(game, player, new Food(foodQuantity), new Resource
                        {
                            Type = resource.Type,
                            Quantity = NonNegativeInt.Create(resourceCount)
                        });
                        currentFood += foodQuantity;
                    }
                }
                else
                {
                    // When even converting everything falls short, the player takes one begging
                    // card per missing food, drawn from begging cards no player holds yet. All
                    // convertible resources are then exchanged for the food they give.
                    var diff = missingFood - allFood;
                    var usedStarvations = game.Players
                        .SelectMany(p => p.Beggings);
                    var possibleStarvations = game.AllCards
                        .Get(c => c.SafeEquals(CardType.Begging)).As<BeggingCard>()
                        .Except(
                            usedStarvations
                        ).AsList();

                    // Take stops at the cards left, so fewer begging cards than the shortfall may
                    // be handed out.
                    player.Beggings.AddRange(possibleStarvations.Take(diff));

                    Exchange(game, player, new Food(allFood).ToList<Resource>(), allExchanges.SelectStrict(f => f.resource).AsList());
                }
            }

            // Removes at most the food held, so a shortfall cannot push the resource check past
            // the stock.
            RemoveResource(player, ResourceType.Food, NonNegativeInt.Create(Math.Min(numberOfFeedings, (int)player.Resources.Get(ResourceType.Food).Quantity)));
        }

        /// <summary>
        /// Returns the converter with the highest food yield for the type. If several tie, the
        /// first in list order wins.
        /// </summary>
        private static (Resource resource, Food food) GetBestConvertor(List<(Resource resource, Food food)> convertors, ResourceType type)
        {
            var targetConvertors = convertors.Where(c => c.resource.Type.SafeEquals(type));
            var bestTo = targetConvertors.Max(c => c.food.Quantity);
            return targetConvertors.First(c => c.food.Quantity.SafeEquals(bestTo));
        }

        /// <summary>
        /// Advances the round and copies the previous round's record into it. It then recomputes
        /// the turn order, so farmer counts and a new first player take effect, and stores the
        /// order. Each board action card with a NewTurnAction then gets its per-round update.
        /// </summary>
        private static void NextTurn(Game game)
        {
            game.Round++;
            var record = game.GameRecord;
            var newRound = record.GetRound(game.Round);
            record.GetRound(game.Round - 1).CopyDataTo(newRound);
            SetPlayerOrder(game);
            newRound.OrderedPlayers = game.OrderedPlayers.SelectStrict(p => p.SerializeAsRecord()).AsList();
            game.Board.ActionCards.Where(c => c.NewTurnAction.IsNotNull()).ForEach(c =>
            {
                c.NewTurnAction(game, c);
            });
        }

        /// <summary>
        /// Scores every player and returns the highest score, counting a missing score as 0.
        /// </summary>
        private static int CalculateBestScore(Game game)
        {
            CalculateScore(game);
            return game.Players.Max(p => p.Score.ToOption().GetOrZero());
        }

        private static void CalculateScore(Game game)
        {
            game.Players.ForEach(p => p.Score = ScoreTable.GetScore(p));
        }

        /// <summary>
        /// Dispatches by card kind: cards from hand go to the player's collections, and action
        /// cards run the action whose Item1 matches the action's index, through its Item3 delegate.
        /// Begging cards are never chosen as actions and throw.
        /// </summary>
        private static void PlayCard(Game game, Player player, Action action, Card card)
        {
            TypedCard.Match(card,
                professionCard =>
                {
                    player.Professions.Add(professionCard);
                },
                smallEquipmentCard =>
                {
                    player.SmallEquipments.Add(smallEquipmentCard);
                },
                bigEquipmentCard =>
                {
                    player.BigEquipments.Add(bigEquipmentCard);
                },
                beggingCard =>
                {
                    throw new Exception("Not possible card to be selected");
                },
                actionCard =>
                {
                    actionCard.Actions.First(a => a.Item1.SafeEquals(action.Index)).Item3(game, player, action.Data);
                });
        }

        /// <summary>
        /// Requires data.Index and exactly one card of the given type at that position in the
        /// source list. It moves that card from the source list to the player's collection.
        /// </summary>
        private static void PlayCard<T>(Game game, Player player, ActionData data, CardType type, List<(CardType, List<Card>)> cards, List<Card> expectedPosition, List<T> playTo) where T : Card
        {
            var index = Debug.Check(data.Index, "Not provided index of played card");
            var card = DataDebug.Check(expectedPosition.Where(p => p.Type.SafeEquals(type)).SingleOption(t => t.Position == (int)index).FlatMap(c => c.As<T>()), $"Card of type {type} was not found in expected position {index}");
            expectedPosition.Remove(card);
            playTo.Add(card);
        }

        /// <summary>
        /// Every type other than big equipment and profession is looked up as small equipment in
        /// the hand. A big equipment card must still be in the shop, and each equipment's own price
        /// must be affordable. A profession is affordable when no price is given.
        /// </summary>
        public static bool CanPlayCard(Game game, Player player, ActionData data, CardType type, Resource price = null)
        {
            return data.Index.IsNotNull() && type.Match(
                _ => player.HandCards.GetCards<SmallEquipmentCard>(type).SingleOption(t => t.Position == (int?)data.Index).MapToVal(c => HasResources(player, c.Price)).GetOrFalse(),
                (CardType.BigEquipment, _ => game.Board.BigEquipmentShopCards.GetCards<BigEquipmentCard>(type).SingleOption(t => t.Position == (int?)data.Index).MapToVal(c => game.Board.BigEquipmentShopCards.Contains(c) && HasResources(player, c.Price)).GetOrFalse()),
                (CardType.Profession, _ => player.HandCards.GetCards<ProfessionCard>(type).SingleOption(t => t.Position == (int?)data.Index).HasValue && price.ToOption().MapToVal(p => HasResources(player, p.ToList())).GetOrElse(u => true))
            );
        }

        /// <summary>
        /// Each entry pairs a big equipment position with a loaf count. If a card defines
        /// OnBreadBake.Number, the count may not exceed it. One wheat is paid per loaf, and food is
        /// PerTime quantity times count; for example, PerTime 2 with 3 loaves gives 6 food for 3
        /// wheat.
        /// </summary>
        public static void Bake(Game game, Player player, ActionData data)
        {
            DataDebug.Check(data.IndexWithQuantity.IsNonEmpty(), $"Not provided data for this action of type {data.IndexWithQuantity}");
            var cardsWithMaxBaking = data.IndexWithQuantity.SelectStrict(i => (GetCard(player.BigEquipments, i.Item1), i.Item2));
            cardsWithMaxBaking.ForEach(i => Debug.Check((i.Item1.OnBreadBake?.Number).ToOption().MapToVal(l => l.SucceedOrEqual((int)i.Item2)).GetOrElse(_ => true), $"You can bake only {i.Item2} in this equipment"));
            var breadsToBake = cardsWithMaxBaking.Sum(c => (int)c.Item2);
            DataDebug.Check(breadsToBake.PrecedeOrEqual((int)player.Resources.Get(ResourceType.Wheat).Quantity), $"Not enough wheat for baking. Rrquired {breadsToBake} wheat");

            foreach (var i in cardsWithMaxBaking)
            {
                var card = i.Item1;
                AddResource(player, new Food((int)card.OnBreadBake.Value.PerTime.Quantity * (int)i.Item2));
            }

            RemoveResource(player, ResourceType.Wheat, (NonNegativeInt)breadsToBake);
        }

        /// <summary>
        /// Every target is first checked to be a plowed field, sown with vegetable or wheat, and
        /// empty. Only then is anything paid. Each sowing costs one unit of the seed and places 2
        /// vegetables or 3 wheat on the field.
        /// </summary>
        public static void Sow(Game game, Player player, ActionData data)
        {
            DataDebug.Check(data.IndexWithResourceType.IsNonEmpty(), "Not provided data for this action of type IndexWithResourceType");

            var fields = data.IndexWithResourceType.SelectStrict(i =>
            {
                return (
                    GetField(player, i.Item1, FieldType.Plowed),
                    CheckType(i.Item2, ResourceType.Vegetable, ResourceType.Wheat)
                );
            }).AsList();
            fields.ForEach(fieldWithType =>
            {
                Debug.Check(
                    fieldWithType.Item1.Resources.All(r => r.Quantity.SafeEquals(0)),
                    "Field is not empty");
            });

            foreach (var fieldWithType in fields)
            {
                RemoveResource(player, fieldWithType.Item2, NonNegativeInt.Create(1));
                fieldWithType.Item1.Resources.Add(fieldWithType.Item2, NonNegativeInt.Create(fieldWithType.Item2.SafeEquals(ResourceType.Vegetable).MatchVal(
                    t => 2,
                    f => 3)));
            }
        }

        /// <summary>
        /// Checks only that indexes were given and that any matching fields are empty. Field type,
        /// seed type and the player's stock are left to Sow.
        /// </summary>
        public static bool CanSow(Game game, Player player, ActionData data)
        {
            var indexes = data.IndexWithResourceType.Defined().SelectStrict(f => (int)f.Item1).ToHashSet();
            var fields = player.Fields.Where(f => indexes.Contains(f.Position));
            return indexes.IsNonEmpty() && fields.All(f => f.Resources.All(r => r.Quantity.SafeEquals(0)));
        }

        /// <summary>
        /// Turns the dirt field at data.Index into a plowed field, free of cost.
        /// </summary>
        public static void BuildPlowed(Game game, Player player, ActionData data)
        {
            var field = GetDirtField(player, data);
            field.FieldType = FieldType.Plowed;
        }

        public static bool CanBuildPlowed(Game game, Player player, ActionData data)
        {
            return CanGetField(player, data.Index, FieldType.Dirt);
        }

        /// <summary>
        /// A new room copies the material of the existing houses and costs 5 of that material plus
        /// 2 reed; wood is the default when the type is neither clay nor stone.
        /// </summary>
        public static void BuildHouse(Game game, Player player, ActionData data)
        {
            var field = GetDirtField(player, data);
            var houseType = player.Fields.First(f => f.IsHouse).FieldType;
            var resourceType = houseType.Match(
                _ => ResourceType.Wood,
                (FieldType.ClayHouse, _ => ResourceType.Clay),
                (FieldType.StoneHouse, _ => ResourceType.Stone)
            );
            RemoveResources(player, new List<Resource> { 
                new Resource { 
                    Type = resourceType, 
                    Quantity = (NonNegativeInt)5 
                }, 
                new Reed(2) 
            });
            field.FieldType = houseType;
        }

        public static bool CanBuildHouse(Game game, Player player, ActionData data)
        {
            var houseType = player.Fields.First(f => f.IsHouse).FieldType;
            var resourceType = houseType.Match(
                _ => ResourceType.Wood,
                (FieldType.ClayHouse, _ => ResourceType.Clay),
                (FieldType.StoneHouse, _ => ResourceType.Stone)
            );
            // Counts houses across all players; building is refused once that total reaches 25.
            var totalHouses = game.Players.SelectMany(p => p.Fields.Where(f => f.IsHouse)).AsList().Count;
            return 
                totalHouses.Precede(25)
                && CanGetField(player, data.Index, FieldType.Dirt) 
                && HasResources(player, new List<Resource> { new Resource { Type = resourceType, Quantity = (NonNegativeInt)5 }, new Reed(2) });
        }

        /// <summary>
        /// Builds on dirt or pasture for 2 wood.
        /// </summary>
        public static void BuildBarn(Game game, Player player, ActionData data)
        {
            var field = GetField(player, data.Index, FieldType.Dirt, FieldType.Pasture);
            RemoveResources(player, new List<Resource>
            {
                new Wood(2)
            });
            field.FieldType = FieldType.Barn;
        }

        public static bool CanBuildBarn(Game game, Player player, ActionData data)
        {
            // Fenced barns count toward the limit of at most four barns per player.
            var barnCount = player.Fields.Where(f => f.FieldType.In(new[] { 
                FieldType.Barn, 
                FieldType.Fencedbarn
            })).AsList().Count;
            return 
                barnCount < 4
                && CanGetField(player, data.Index, FieldType.Dirt, FieldType.Pasture)
                && HasResources(player, new List<Resource>
                    {
                        new Wood(2)
                    });
        }

        /// <summary>
        /// Adds data.Resources to the turn card of every round in the range starting at data.Index,
        /// capped at GameSetting.MaxRound. Turn cards are numbered by round from 1 in GetTurnCards.
        /// </summary>
        public static void PutResources(Game game, Player player, ActionData data)
        {
            DataDebug.Check(CanPutResources(game, player, data), "Not provided data for this action. One of Index or RoundCount is missing");
            var fromRound = data.Index.ToInt().GetOrElse(0);
            var to = Math.Min(fromRound + data.RoundCount.ToInt().GetOrElse(0), GameSetting.MaxRound);
            var rounds = fromRound.To(to);
            var cards = game.Board.TurnCards;
            rounds.ForEach(i =>
            {
                CardController.AddResources(cards.First(t => t.Item1.SafeEquals(i)).Item2, data.Resources);
            });
        }

        public static bool CanPutResources(Game game, Player player, ActionData data)
        {
            return data.Index.IsNotNull() && data.RoundCount.IsNotNull() && data.Resources.IsNonEmpty();
        }

        /// <summary>
        /// Wraps single resources into lists, dropping nulls, so either side of the exchange may be
        /// omitted.
        /// </summary>
        public static void Exchange(Game game, Player player, Resource resourceToGet = null, Resource resourceToPay = null)
        {
            Exchange(game, player, resourceToGet.ToList().ExceptNulls(), resourceToPay.ToList().ExceptNulls());
        }

        /// <summary>
        /// Pays before receiving, so received resources cannot cover the payment. The payment side
        /// is checked as a whole before anything is subtracted.
        /// </summary>
        public static void Exchange(Game game, Player player, List<Resource> resourcesToGet = null, List<Resource> resourcesToPay = null)
        {
            RemoveResources(player, resourcesToPay.Defined());
            foreach (var resource in resourcesToGet.Defined())
            {
                player.Resources.Add(resource.Type, resource.Quantity);
            }
        }


        /// <summary>
        /// Validates the type against the allowed set and then returns it, so it can be used
        /// inline.
        /// </summary>
        private static ResourceType CheckType(ResourceType type, params ResourceType[] expected)
        {
            DataDebug.Check(type.In(expected), $"Provided wrong resoutrce type. Was: {type}");
            return type;
        }

        private static Field GetDirtField(Player player, ActionData data)
        {
            return GetField(player, data, FieldType.Dirt);
        }

        private static Field GetField(Player player, ActionData data, FieldType type)
        {
            return GetField(player, data.Index, type);
        }

        /// <summary>
        /// Requires an index and returns the field at that position only if its type is one of
        /// those allowed. The error text names only the first allowed type.
        /// </summary>
        private static Field GetField(Player player, NonNegativeInt? index, params FieldType[] types)
        {
            var ind = DataDebug.Check(index, "Not provided index for field");
            var field = GetCard(player.Fields, ind);
            DataDebug.Check(types.Any(t => field.FieldType.SafeEquals(t)), $"You can build only on {types.First()}");
            return field;
        }

        /// <summary>
        /// Non-throwing check that the field at index has one of the given types; a missing index
        /// gives false.
        /// </summary>
        private static bool CanGetField(Player player, NonNegativeInt? index, params FieldType[] types)
        {
            return index.IsNotNull() && GetCard(player.Fields, index.Value).FieldType.Map(t => types.Any(type => t.SafeEquals(type)));
        }

        /// <summary>
        /// Finds by Position, not by list offset.
        /// </summary>
        private static T GetCard<T>(List<T> collection, NonNegativeInt index) where T : Card
        {
            return DataDebug.Check(collection.Find(f => f.Position == (int)index), $"Card with index {index} was not found");
        }

        private static void RemoveResource(Player player, ResourceType type, NonNegativeInt quantity)
        {
            RemoveResource(player, Resources.Resources.NewResource(type, (int)quantity));
        }

        private static void RemoveResource(Player player, Resource resource)
        {
            RemoveResources(player, resource.ToList());
        }
        /// <summary>
        /// Validates every requested type before subtracting anything, so a failed check leaves the
        /// stock unchanged. The lookup assumes each type appears once in the player's resources and
        /// that every requested type exists. The subtraction is clamped at 0.
        /// </summary>
        private static void RemoveResources(Player player, List<Resource> resources)
        {
            CheckResources(player, resources);
            var dict = player.Resources.ToDictionary(r => r.Type);
            foreach (var r in resources)
            {
                var held = dict[r.Type];
                held.Quantity = NonNegativeInt.Create(Math.Max(0, (int)held.Quantity - (int)r.Quantity));
            }
        }

        private static void CheckResources(Player player, List<Resource> resources)
        {
            var dict = player.Resources.ToDictionary(r => r.Type);
            foreach (var r in resources)
            {
                var held = dict[r.Type];
                DataDebug.Check((int)held.Quantity >= (int)r.Quantity,
                    $"Not enough resourced of type {r.Type}. Needed at least {r.Quantity}, but have only {held.Quantity}");
            }
        }

        /// <summary>
        /// Returns false at the first type whose held quantity is below the requested one. Like
        /// CheckResources, it expects every requested type to be present.
        /// </summary>
        public static bool HasResources(Player player, List<Resource> resources)
        {
            var dict = player.Resources.ToDictionary(r => r.Type);
            foreach (var r in resources.Defined())
            {
                var held = dict[r.Type];
                if((int)held.Quantity < (int)r.Quantity)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the turn after the current one in OrderedPlayers, which can be the same player
        /// again when that player has several farmers.
        /// </summary>
        public static Player GetNextPlayer(Game game)
        {
            return game.OrderedPlayers[game.PlayerIndex + 1];
        }

        /// <summary>
        /// Routes the big equipment action type to Bake or PutResources.
        /// </summary>
        public static void PlayAction(Game game, Player player, ActionData data, BigEquipmentActionType type)
        {
            type.Match(
                (BigEquipmentActionType.Bake, _ => Bake(game, player, data)),
                (BigEquipmentActionType.PutResources, _ => PutResources(game, player, data)));
        }

        /// <summary>
        /// Adds one unit of data.ResourceType.
        /// </summary>
        public static void AddResource(Game game, Player player, ActionData data)
        {
            var resource = Debug.Check(data.ResourceType, "Missing resource type for adding resource");
            player.Resources.Add(resource, NonNegativeInt.Create(1));
        }

        public static void AddResource(Player player, Resource resource)
        {
            AddResources(player, resource);
        }

        /// <summary>
        /// Adds each quantity to the existing entry of that type, or appends the resource when the
        /// player has no entry yet.
        /// </summary>
        public static void AddResources(Player player, params Resource[] resources)
        {
            foreach (var resource in resources)
            {
                player.Resources.Find(r => r.Type == resource.Type).MatchRef(
                    r =>
                    {
                        r.Quantity = (NonNegativeInt)((int)r.Quantity + (int)resource.Quantity);
                    },
                    _ =>
                    {
                        player.Resources.Add(resource);
                    }
                );
            }
        }

        /// <summary>
        /// A farmer still standing on a field has not yet been placed this round.
        /// </summary>
        private static Farmer GetFarmer(Player player)
        {
            return player.Farmers.First(f => f.Position.Type.SafeEquals(CardType.Field));
        }

        /// <summary>
        /// AllCards is grouped by card type; the record's type selects the group and its name
        /// matches OriginalName.
        /// </summary>
        private static Card GetCard(CardRecord record, Game game)
        {
            return game.AllCards
                .First(g => g.Item1.SafeEquals(record.Type))
                .Item2.First(c => c.OriginalName.SafeEquals(record.Name));
        }

        private static void SetResources(Player player)
        {
            player.Resources.AddRange(
             new Cow(0),
             new Pig(0),
             new Sheep(0),
             new Wood(0),
             new Clay(0),
             new Reed(0),
             new Stone(0),
             new Wheat(0),
             new Vegetable(0),
             new Food(0));
        }

        private static void SetFarmers(Game game)
        {
            game.Players.ForEach(p => SetFarmers(p));
        }

        /// <summary>
        /// Puts the starting farmers into the houses created by SetFields, one per house index, so
        /// SetFields must run first.
        /// </summary>
        private static void SetFarmers(Player player)
        {
            var houses = player.Fields.Where(f => f.IsHouse).ToArray();
            player.Farmers.AddRange(0.To(1).SelectStrict(i => new Farmer { Position = houses[i], Player = player }));
        }

        /// <summary>
        /// Builds the turn order round-robin from the first player, with one slot per farmer. For
        /// example, with players [A, B, C], B first and farmers 3, 2 and 2, the order is B C A B C
        /// A A.
        /// </summary>
        private static void SetPlayerOrder(Game game)
        {
            var players = game.Players;
            var numberOfPlayers = players.Count();
            var firstPlayer = players.FirstOrElse(i => i.IsFirst, _ => players[0]);
            var index = game.Players.IndexOf(firstPlayer);
            var maxFarmers = game.Players.Max(p => p.FarmersCount);
            var newOrder = new List<Player>();
            for (var i = 0; i < maxFarmers; i++)
            {
                for (var j = 0; j < numberOfPlayers; j++)
                {
                    var currentIndex = (j + index) % numberOfPlayers;
                    if (players[currentIndex].FarmersCount > i)
                    {
                        newOrder.Add(players[currentIndex]);
                    }
                }
            }

            game.OrderedPlayers = newOrder;
        }

        /// <summary>
        /// Splits action cards by whether they have a player limit and whether they have a phase.
        /// Player-limited cards get positions from 1, phase cards from 17, other cards from 7, and
        /// shop equipment from 0.
        /// </summary>
        private static void SetBoardCards(Game game)
        {
            Board board = new Board();
            var cards = game.AllCards.GetCards<ActionCard>(CardType.Action).ToLookup(c => (c.PlayerLimit.HasValue, c.Phase.HasValue));

            board.PlayerLimitedCards = GetPlayerLimitedCards(cards[(true, false)], game.Players.Count());
            board.PlayerLimitedCards.ForEachWithIndex((c, i) => c.Position = i + 1);

            var position = 17;
            board.TurnCards = GetTurnCards(cards[(false, true)]);
            board.TurnCards.ForEach(c => c.Item2.Position = position++);

            position = 7;
            board.StableCards = cards[(false, false)].AsList();
            board.StableCards.ForEach(c => c.Position = position++);

            board.BigEquipmentShopCards = game.AllCards.GetCards<BigEquipmentCard>(CardType.BigEquipment).AsList();
            board.BigEquipmentShopCards.ForEachWithIndex((c, i) => c.Position = i);

            game.Board = board;
        }

        /// <summary>
        /// Shuffles, then deals seven profession and seven small equipment cards to each player.
        /// Positions 0 to 6 are numbered separately within each kind, so a hand card is found by
        /// both type and position. Each player's fields are created here too.
        /// </summary>
        private static void SetPlayerCards(Game game)
        {
            var handCards = PositiveInt.Create(7);
            var numberOfPlayers = game.Players.Count();

            var professionCards = game.AllCards.GetCards<ProfessionCard>(CardType.Profession);
            var smallEquipmentCards = game.AllCards.GetCards<SmallEquipmentCard>(CardType.SmallEquipment);
            var professionCardsShuffle = CardController.Shuffle(professionCards);

            var smallEquipmentCardsShuffle = CardController.Shuffle(smallEquipmentCards);

            var professions = professionCardsShuffle.Take(numberOfPlayers * (int)handCards);
            var equipments = smallEquipmentCardsShuffle.Take(numberOfPlayers * (int)handCards);

            var professionCardByPlayer = professions.SplitBy(handCards)
                .SelectStrict(cards => cards.Select((card, index) => card.Transform(c => c.Position = index)));

            var smallEquipmentCardByPlayer = equipments.SplitBy(handCards)
            .SelectStrict(cards => cards.Select((card, index) => card.Transform(c => c.Position = index)));

            game.Players.ForEachWithIndex((p, i) =>
            {
                p.HandCards.AddRange(professionCardByPlayer[i].Concat<Card>(smallEquipmentCardByPlayer[i]));
                SetFields(p);
            });
        }

        /// <summary>
        /// Creates the field grid, where positions equal the loop values, and turns list slots 0
        /// and 5 into the two starting wooden houses.
        /// </summary>
        private static void SetFields(Player player)
        {
            player.Fields.AddRange(1.To(15).SelectStrict(i => new Field
            {
                Position = i
            }));

            player.Fields[0].FieldType = FieldType.WooodenHouse;
            player.Fields[5].FieldType = FieldType.WooodenHouse;
        }

        /// <summary>
        /// Keeps cards whose player limit allows the current player count, then draws six at
        /// random.
        /// </summary>
        private static List<ActionCard> GetPlayerLimitedCards(IEnumerable<ActionCard> cards, int numberOfPlayers)
        {
            return CardController.Shuffle(cards
                .Where(c => c.PlayerLimit.Value.PrecedeOrEqual(numberOfPlayers)))
                .Take(6)
                .AsList();
        }

        /// <summary>
        /// Shuffles and then sorts by phase; OrderBy is stable, so cards within a phase stay in
        /// random order. Cards are then numbered from 1 as round numbers.
        /// </summary>
        private static List<(int, ActionCard)> GetTurnCards(IEnumerable<ActionCard> cards)
        {
            return CardController.Shuffle(cards)
                .OrderBy(c => c.Phase.Value)
                .Select((s, i) => (i + 1, s))
                .AsList();
        }

        /// <summary>
        /// Keeps both directions of the link in step: it clears the farmer from its old card, then
        /// sets the new position and marks the new card as occupied.
        /// </summary>
        private static void SetFarmerToCard(Farmer farmer, Card card)
        {
            farmer.Position.MatchRef(
                p => p.Farmer = null,
                null);

            farmer.Position = card;

            card.MatchRef(
                _ => card.Farmer = farmer,
                null);
        }

        /// <summary>
        /// Clears every field's farmer link first, so each reseated farmer sees its houses as free.
        /// </summary>
        private static void ResetFarmersPosition(Game game)
        {
            var farmers = game.Players.SelectMany(p => p.Farmers).AsList();
            game.Players.SelectMany(p => p.Fields).AsList().ForEach(f => f.Farmer = null);
            farmers.ForEach(f => ResetFarmerPosition(f));
        }

        /// <summary>
        /// Prefers a free house, then any free field, and falls back to a random field when every
        /// field is taken.
        /// </summary>
        private static void ResetFarmerPosition(Farmer farmer)
        {
            SetFarmerToCard(farmer,
                farmer.Player.Fields.FirstOption(f => f.IsHouse && f.Farmer.IsNull())
                .OrElse(_ => farmer.Player.Fields.FirstOption(f => f.Farmer.IsNull()))
                .GetOrElse(_ => farmer.Player.Fields.Random())
            );
        }
    }
}
