/*
 * Tests game rules and AIs by building games with GameController.NewGame and editing their state
 * directly: adding resources, occupying cards and placing equipment. They then call actions, AI
 * moves, scoring and JSON round trips. After any edit that an AI or a reload must see, a test
 * calls game.GameRecord.SetRound(game.Serialize()) so the record holds the edited position. Action
 * card actions are picked by index into Actions, and CanPlayAction is checked for the same index
 * first.
 */
using Agricola.Extensions;
using Agricola.Game;
using Agricola.Game.Dto;
using Agricola.Game.Resources;
using Agricola.GameAI;
using Agricola.Helpers;
using Agricola.Serialization;
using Agricola.StrongTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Agricola.Tests
{
    public class GameTests
    {
        /// <summary>
        /// Each argument is the AI name for one seat.
        /// </summary>
        static Game.Game NewGame(params string[] players) => GameController.NewGame(new List<string>(players));

        static int Quantity(Player player, ResourceType type) => player.Resources.Get(type).Quantity;

        /// <summary>
        /// Single fails the test if the name matches no card or more than one.
        /// </summary>
        static ActionCard Action(Game.Game game, string name) => game.AllCards.GetCards<ActionCard>(CardType.Action).Single(c => c.Name == name);

        /// <summary>
        /// Puts a new child of <paramref name="player"/> on <paramref name="card"/>, so that the card is taken this round.
        /// </summary>
        static void Occupy(Game.Game game, Player player, Card card)
        {
            // GetChild adds the child as the last farmer. Its link from the place it was given is
            // cleared before it is moved onto card.
            GameController.GetChild(game, player, null, false);
            var child = player.Farmers.Last();
            child.Position.Farmer = null;
            child.Position = card;
        }

        [Theory]
        [InlineData("MinMax")]
        [InlineData("MonteCarlo")]
        public void AIMovesAFarmerToAFreeActionCard(string ai)
        {
            var game = NewGame(ai, "Random");
            var player = game.CurrentPlayer;

            // MoveFarmer returns the chosen card rather than a farmer. Its Name, like "Vzít 1
            // obilí0" below, matches the OriginalName of the card the farmer lands on.
            var farmer = player.MoveFarmer(game.GameRecord);
            GameController.PlayPlayer(game, farmer);

            Assert.Equal(CardType.Action, farmer.Type);
            Assert.Single(player.Farmers, f => f.Position.OriginalName == farmer.Name);
            // The turn has passed to the second player.
            Assert.Equal(1, game.PlayerIndex);
        }

        [Fact]
        public void MinMaxLooksAheadWithTheMovesOfThePlayerWhoMoves()
        {
            var game = NewGame("MinMax", "Random", "Random");
            // The MinMax, who moves first, can build; the cards after it are taken up to "1 profese",
            // which costs the next player, who has played a profession and has no food, 1 food and the MinMax nothing.
            GameController.AddResources(game.Players[0], new Wood(5), new Reed(2));
            var next = game.Players[1];
            var profession = next.HandCards.First(c => c.Type == CardType.Profession);
            next.HandCards.Remove(profession);
            next.Professions.Add((ProfessionCard)profession);
            foreach (var name in new[] { "Začínající hráč", "Vzít 1 obilí", "Zorat 1 pole" })
            {
                Occupy(game, game.Players[2], game.Board.ActionCards.Single(c => c.Name == name));
            }
            game.GameRecord.SetRound(game.Serialize());

            var move = game.CurrentPlayer.MoveFarmer(game.GameRecord);

            // Only the kind of move is checked: looking ahead through the next players' own moves
            // must still end in an action card.
            Assert.Equal(CardType.Action, move.Type);
        }

        [Fact]
        public void MinMaxTakesTheCardThatIsBestAgainstTheEnemysReply()
        {
            var game = NewGame("MinMax", "Random");
            // Free, in this order: two cards that score nothing, "Vzít 1 obilí" (+2) and "Zorat 1 pole" (+1).
            // Any first move but the grain leaves the grain to the enemy.
            var free = new[] { "Nádeník", "Rybolov", "Vzít 1 obilí", "Zorat 1 pole" }.Select(n => game.Board.StableCards.Single(c => c.Name == n)).AsList();
            game.Board.StableCards.RemoveAll(free.Contains);
            // Removing the four free cards and inserting them at the front of StableCards sets the
            // order in which they are listed.
            game.Board.StableCards.InsertRange(0, free);
            // Every other action card gets one of the enemy's farmers.
            game.Board.ActionCards.Except(free).ForEach(c => Occupy(game, game.Players[1], c));
            game.GameRecord.SetRound(game.Serialize());

            // Taking grain first leaves the enemy at best "Zorat 1 pole" (+1), while any other
            // first move leaves it "Vzít 1 obilí" (+2). The returned Name carries a 0 suffix.
            Assert.Equal("Vzít 1 obilí0", game.CurrentPlayer.MoveFarmer(game.GameRecord).Name);
        }

        [Theory]
        [InlineData("MinMax")]
        [InlineData("MonteCarlo")]
        public void AIWithNoFreeActionCardMakesNoMove(string ai)
        {
            var game = NewGame(ai, "Random");
            // With every action card taken, MoveFarmer returns null rather than a card.
            game.Board.ActionCards.ForEach(c => Occupy(game, game.Players[1], c));
            game.GameRecord.SetRound(game.Serialize());

            Assert.Null(game.CurrentPlayer.MoveFarmer(game.GameRecord));
        }

        [Fact]
        public void MonteCarloPlaysOnFromACopyOfTheRoundsWithRandomPlayers()
        {
            var game = NewGame("MonteCarlo", "Random");

            // ReplacePlayers copies the record with every player board renamed Random and keeps
            // the rounds, so a game built from the copy starts at the same round.
            var copy = new MonteCarloAI("MonteCarlo", 0).ReplacePlayers(game.GameRecord);

            Assert.Equal(game.GameRecord.Rounds.Select(r => r.RoundNumber), copy.Rounds.Select(r => r.RoundNumber));
            Assert.All(copy.Rounds.SelectMany(r => r.PlayerBoards), p => Assert.Equal("Random", p.Name));
            Assert.Equal(game.Round, GameController.NewGame(copy).Round);
        }

        [Fact]
        public void StrategyScoresAPositionHoldingOneOfItsScoredCardsAboveMinMax()
        {
            var game = NewGame("Random", "Random");
            // Only player 0 gets the card. StrategyData in MinMaxData scores Kamna1 and Kamna2 at
            // 4, and BaseData scores no cards. The test checks only that Strategy rates the same
            // position higher.
            game.Players[0].BigEquipments.Add(game.Board.BigEquipmentShopCards.First(c => c.Name == "Kamna"));
            var position = game.Serialize();

            Assert.True(new StrategyAI("Strategy", 0).GetScore(position, 0) > new MinMaxAI("MinMax", 0).GetScore(position, 0));
        }

        [Fact]
        public void SavedGameReadsBackAndPlaysOnToTheEnd()
        {
            var game = NewGame("Random", "Random");
            // One move is played and recorded, so the reload must resume with the second player to
            // move.
            GameController.PlayPlayer(game, game.CurrentPlayer.MoveFarmer(game.GameRecord));
            game.GameRecord.SetRound(game.Serialize());

            // The round trip through JSON text rebuilds the game from the record alone.
            var loaded = GameController.NewGame(JsonHandler.Deserialize<GameRecord>(JsonHandler.Serialize(game.GameRecord)).Get());

            Assert.Equal(1, loaded.PlayerIndex);
            Assert.Equal(game.Players.Select(p => p.Resources.Sum(r => (int)r.Quantity)), loaded.Players.Select(p => p.Resources.Sum(r => (int)r.Quantity)));
            GameController.PlayGame(loaded);
            Assert.Equal(15, loaded.Round);
            // The game's Score is the highest ScoreTable score among its players.
            Assert.Equal(loaded.Players.Max(p => ScoreTable.GetScore(p)), loaded.Score);
        }

        [Fact]
        public void NewFarmScoresByTheScoreTable()
        {
            // 7 empty criteria (-7), 13 unused fields (-13), 2 family members (+6)
            Assert.All(NewGame("Random", "Random").Players, p => Assert.Equal(-14, ScoreTable.GetScore(p)));
        }

        [Fact]
        public void AnyBuildingMaterialIsAddedByTheTypeInTheActionData()
        {
            var game = NewGame("Random", "Random", "Random");
            var player = game.Players[0];
            // The card is taken from CardController rather than from game.AllCards.
            var card = (ActionCard)CardController.GetCards(CardType.Action).Single(c => c.Name == "Libovolný stavební materiál");

            // ActionData with no ResourceType throws instead of adding anything.
            var missing = Assert.Throws<Exception>(() => GameController.AddResource(game, player, new ActionData()));
            Assert.Equal("Missing resource type for adding resource", missing.Message);

            // The random data picks one material, and the card adds exactly one of it to a player
            // who held none.
            var data = DataHelper.GetRandomActionData(game, player, 0, card).Get();
            card.Actions.Single().Action(game, player, data);
            Assert.Contains(data.ResourceType.Value, new[] { ResourceType.Wood, ResourceType.Clay, ResourceType.Reed, ResourceType.Stone });
            Assert.Equal(1, Quantity(player, data.ResourceType.Value));
        }

        [Fact]
        public void FencesStandOnTheSidesTheirIndexesNameAndCostWood()
        {
            var game = NewGame("Random", "Random");
            var player = game.Players[0];
            GameController.AddResources(player, new Wood(6));
            // Returns the fenced sides of the field at a position, in stored order.
            Func<int, FencePosition[]> fences = position => player.Fields.Single(f => f.Position == position).FencePositions.ToArray();

            // Six indexes give eight fenced sides across six fields, so some fences lie on two
            // fields. The six wood are all used, one per fence.
            GameController.BuildFence(game, player, new ActionData { Indexes = new[] { 1, 7, 16, 21, 26, 28 }.Select(NonNegativeInt.Create).AsList() }, PositiveInt.Create(1));

            Assert.Equal(new[] { FencePosition.Top, FencePosition.Left }, fences(1));
            Assert.Equal(new[] { FencePosition.Bottom }, fences(2));
            Assert.Equal(new[] { FencePosition.Right }, fences(5));
            Assert.Equal(new[] { FencePosition.Right }, fences(6));
            Assert.Equal(new[] { FencePosition.Top, FencePosition.Left }, fences(7));
            Assert.Equal(new[] { FencePosition.Bottom }, fences(11));
            Assert.Equal(0, Quantity(player, ResourceType.Wood));
            // One more fence with no wood left throws.
            var noWood = Assert.Throws<Exception>(() => GameController.BuildFence(game, player, new ActionData { Indexes = NonNegativeInt.Create(2).ToList() }, PositiveInt.Create(1)));
            Assert.StartsWith("Not enough wood for fences", noWood.Message);
        }

        [Fact]
        public void EquipmentIsPlayedOnlyWhenPaidForAndLeavesTheShopOrTheHand()
        {
            var game = NewGame("Random", "Random");
            var player = game.Players[0];
            var shop = game.Board.BigEquipmentShopCards;
            var oven = shop.First(c => c.Name == "Ohniště");
            var card = Action(game, "1 velké nebo malé vybavení");
            var buyOven = new ActionData { Index = NonNegativeInt.Create(oven.Position), IsSmallEquipment = false };

            // Buying the oven needs its price in the supply: the check is false before the price
            // is added and true after.
            Assert.False(card.CanPlayAction(game, player, buyOven, 0));
            GameController.AddResources(player, oven.Price.ToArray());
            Assert.True(card.CanPlayAction(game, player, buyOven, 0));
            card.Actions.Single().Action(game, player, buyOven);
            Assert.Equal(new[] { oven }, player.BigEquipments);
            // The oven moves from the shop to the player, and the supply drops back to zero, so
            // the player held nothing but the price.
            Assert.DoesNotContain(oven, shop);
            Assert.All(player.Resources, r => Assert.Equal(0, (int)r.Quantity));
            GameController.AddResources(player, oven.Price.ToArray());
            // With the price in hand again, the same oven can't be bought, because it has left the
            // shop.
            Assert.False(card.CanPlayAction(game, player, buyOven, 0));

            // Index 1 of this card's actions plays a small equipment from the hand.
            var renovation = game.AllCards.GetCards<ActionCard>(CardType.Action).Single(c => c.Name.StartsWith("Renovace") && c.Name.EndsWith("vybavení"));
            var equipment = player.HandCards.OfType<SmallEquipmentCard>().First(c => c.Price != null);
            var playEquipment = new ActionData { Index = NonNegativeInt.Create(equipment.Position), IsSmallEquipment = true };
            GameController.AddResources(player, equipment.Price.ToArray());
            Assert.True(renovation.CanPlayAction(game, player, playEquipment, 1));
            renovation.Actions[1].Action(game, player, playEquipment);
            Assert.Equal(new[] { equipment }, player.SmallEquipments);
            Assert.DoesNotContain(equipment, player.HandCards);
            // Only the equipment's price was spent, so the second oven price added above is what
            // remains.
            Assert.Equal(oven.Price.Sum(r => (int)r.Quantity), player.Resources.Sum(r => (int)r.Quantity));
        }

        /// <summary>
        /// In the first case, 1 grain with both ovens gives 4 food. In the second, 3 grain with
        /// only the Ohniště give 2 food each, 6 in all.
        /// </summary>
        [Theory]
        [InlineData(1, 4, "Kamenná pec", "Jílová pec")]
        [InlineData(3, 6, "Ohniště")]
        public void BakingTurnsEachGrainIntoTheFoodOfTheEquipmentThatBakesIt(int wheat, int food, params string[] equipments)
        {
            var game = NewGame("Random", "Random");
            var player = game.Players[0];
            player.BigEquipments.AddRange(equipments.Select(n => game.Board.BigEquipmentShopCards.First(c => c.Name == n)));
            GameController.AddResources(player, new Wheat(wheat));
            var card = Action(game, "Zasít (obilí, zeleninu) a/nebo péct chléb");

            // Index 1 of this card is the baking action.
            var data = DataHelper.GetRandomActionData(game, player, 1, card).Get();
            Assert.True(card.CanPlayAction(game, player, data, 1));
            card.Actions[1].Action(game, player, data);

            // All the grain is baked and none is kept.
            Assert.Equal(0, Quantity(player, ResourceType.Wheat));
            Assert.Equal(food, Quantity(player, ResourceType.Food));
        }

        [Fact]
        public void SowingTakesTheSeedFromTheSupply()
        {
            var game = NewGame("Random", "Random");
            var player = game.Players[0];
            // Two fields are plowed and the player has one grain: the grain is taken from the
            // supply and exactly one field ends up holding 3.
            player.Fields[1].FieldType = player.Fields[2].FieldType = FieldType.Plowed;
            GameController.AddResources(player, new Wheat(1));
            var card = Action(game, "Zasít (obilí, zeleninu) a/nebo péct chléb");

            var data = DataHelper.GetRandomActionData(game, player, 0, card).Get();
            Assert.True(card.CanPlayAction(game, player, data, 0));
            card.Actions[0].Action(game, player, data);

            Assert.Equal(0, Quantity(player, ResourceType.Wheat));
            Assert.Equal(new[] { 3 }, player.Fields.SelectMany(f => f.Resources).Select(r => (int)r.Quantity).Where(q => q > 0));
        }

        [Fact]
        public void FamilyGrowsIntoAFreeRoomOnlyUnlessTheCardSaysWithout()
        {
            var game = NewGame("Random", "Random");
            var player = game.Players[0];
            var growth = Action(game, "Potomstvo a poté 1 malé vybavení");
            var data = new ActionData();

            // With no free room the growth card can't be played, and forcing its action throws.
            Assert.False(growth.CanPlayAction(game, player, data, 0));
            Assert.True(Action(game, "Potomstvo i bez volné místnosti v chýši").CanPlayAction(game, player, data, 0));
            Assert.Equal("There is no space for new farmer", Assert.Throws<Exception>(() => growth.Actions[0].Action(game, player, data)).Message);

            // Turning field 1 into a wooden house gives the room, and the family grows from 2 to
            // 3.
            player.Fields[1].FieldType = FieldType.WooodenHouse;
            Assert.True(growth.CanPlayAction(game, player, data, 0));
            growth.Actions[0].Action(game, player, data);
            Assert.Equal(3, player.Farmers.Count);
        }

        [Fact]
        public void ComediansFoodPilesUpWhileNobodyTakesIt()
        {
            var game = NewGame("Random", "Random");
            var player = game.Players[0];
            var card = Action(game, "Komedianti");

            // Two new turns with nobody taking the card pile up 1 food each. Taking it gives 2
            // food and empties the card.
            card.NewTurnAction(game, card);
            card.NewTurnAction(game, card);
            card.Actions.Single().Action(game, player, DataHelper.GetRandomActionData(game, player, 0, card).Get());

            Assert.Equal(2, Quantity(player, ResourceType.Food));
            Assert.All(card.Resources, r => Assert.Equal(0, (int)r.Quantity));
        }

        [Fact]
        public void HarvestFeedsTheFamilyWithFoodThenGoodsThenBegging()
        {
            var game = NewGame("Random", "Random");
            var (fed, hungry) = (game.Players[0], game.Players[1]);
            GameController.AddResources(fed, new Food(5));
            GameController.AddResources(hungry, new Wheat(1));
            game.Round = 14;
            // PlayerIndex equal to the player count puts the turn past the last player, so
            // PlayGame goes on from late in round 14 through the harvest.
            game.PlayerIndex = game.OrderedPlayers.Count;
            game.GameRecord.SetRound(game.Serialize());

            GameController.PlayGame(game);

            // each of the two farmers eats 1 food
            Assert.Equal(3, Quantity(fed, ResourceType.Food));
            Assert.Empty(fed.Beggings);
            // The hungry player's one grain is used up and still falls short, which adds exactly
            // one entry to Beggings.
            Assert.Equal(0, Quantity(hungry, ResourceType.Food));
            Assert.Equal(0, Quantity(hungry, ResourceType.Wheat));
            Assert.Single(hungry.Beggings);
        }

        [Fact]
        public void AIScoresEachPlayedCardByItsOwnScore()
        {
            var game = NewGame("Random", "Random");
            var cards = CardController.GetCards(CardType.SmallEquipment).Take(2).Cast<SmallEquipmentCard>().ToList();
            game.Players[0].SmallEquipments.AddRange(cards);
            // The JSON gives only CardData, with no EndGameData, and names the cards by
            // OriginalName.
            var ai = new RandomAI("Random", 0, $@"{{ ""CardData"": [
                {{ ""Name"": ""{cards[0].OriginalName}"", ""Score"": 5, ""Round"": 1 }},
                {{ ""Name"": ""{cards[1].OriginalName}"", ""Score"": 2, ""Round"": 1 }} ] }}");

            // The score of 5 + 2 = 7 comes from the two cards alone.
            Assert.Equal(7, ai.GetScore(game.Serialize(), 0));
        }
    }
}
