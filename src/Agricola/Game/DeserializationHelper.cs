/*
 * Rebuilds a live Game from a saved GameRecord. The round is chosen first, and SetGameFromRound
 * then reads that round's record and rebuilds the players, their turn order, the board and the
 * active player index. Cards are never created from records: each record is matched by name to a
 * card in a Holder pool, and that card is filled in with the record's resources, position and
 * field data. Records that match no card, or that match a card of the wrong class, are dropped
 * instead of raising an error.
 */
namespace Agricola.Game
{
    using Extensions;

    using GameAI;

    using Dto;

    using Resources;

    using Serialization;

    using System.Collections.Generic;
    using System.Linq;

    internal static class DeserializationHelper
    {
        public static Game Deserialize(GameRecord record)
        {
            // A loaded game starts at the last recorded round.
            var round = record.MaxRound;
            var game = new Game
            {
                GameRecord = record,
                Name = record.Name,
                Score = record.Score,
                Round = round,
            };

            SetGameFromRound(game);
            return game;
        }

        /// <summary>
        /// The round to load is read from game.Round, so setting Round and calling this again
        /// reloads another recorded round. Each call builds a new Holder, and players, board and
        /// game.AllCards all take their cards from it, so they share the same instances.
        /// </summary>
        public static void SetGameFromRound(Game game)
        {
            var playerConstructors = PlayerHolder.GetAllPlayers();
            var holder = new Holder();

            game.AllCards = holder.Cards;

            var roundRecord = game.GameRecord.GetRound(game.Round);

            game.Players = roundRecord.PlayerBoards.Deserialize(
                i => i.Deserialize(playerConstructors, holder, game));

            // Recorded player indices become the turn order; an index with no matching player is
            // left out.
            var playersByIndex = game.Players.ToDictionary(p => p.Index);
            game.OrderedPlayers = roundRecord.OrderedPlayers
                .Select(o => playersByIndex.Get(o.Index))
                .Flatten()
                .AsList();

            game.Board = roundRecord.Board.Deserialize(holder);

            game.PlayerIndex = roundRecord.PlayerIndex;
        }

        public static Player BaseDeserialize(PlayerBoardRecord playerRecord)
        {
            // No player is passed in, so the result is always a RandomAI.
            var holder = Holder.GetHolder();
            return playerRecord.BaseDeserialize(holder);
        }

        public static Player Deserialize(
            this PlayerBoardRecord playerRecord,
            List<PlayerConstructor> constructors,
            Holder holder,
            Game game)
        {
            // Uses the constructor whose Name equals the recorded name and falls back to the first
            // one; an empty list makes First throw.
            var defaultConstructor = constructors.First();
            var player = constructors.FirstOrElse(
                c => c.Name.Equals(playerRecord.Name),
                _ => defaultConstructor).Constructor(playerRecord.Name, playerRecord.Index);

            player.Game = game;

            playerRecord.BaseDeserialize(holder, player);

            return player;
        }

        /// <summary>
        /// Fills in the given player, or a new RandomAI built from the record when none is given.
        /// </summary>
        public static Player BaseDeserialize(this PlayerBoardRecord playerRecord, Holder holder, Player player = null)
        {
            var cards = holder.Cards;
            var basePlayer = player.ToOption().GetOrElse(
                _ => new RandomAI(playerRecord.Name, playerRecord.Index));

            basePlayer.IsFirst = playerRecord.IsFirst;
            // Hand cards are looked up only among small equipment and profession cards; records of
            // any other type are skipped.
            basePlayer.HandCards = DeserializeCards(
                playerRecord.Hand,
                holder,
                CardType.SmallEquipment,
                CardType.Profession);

            var playedCards = DeserializeCards(
                playerRecord.PlayedCards,
                holder,
                CardType.Profession,
                CardType.BigEquipment,
                CardType.SmallEquipment,
                CardType.Begging);

            // Played cards are sorted into lists by their runtime class, so a card that is none of
            // these four classes ends up in no list.
            basePlayer.Professions = playedCards.As<ProfessionCard>().AsList();
            basePlayer.BigEquipments = playedCards.As<BigEquipmentCard>().AsList();
            basePlayer.SmallEquipments = playedCards.As<SmallEquipmentCard>().AsList();
            basePlayer.Beggings = playedCards.As<BeggingCard>().AsList();

            // A resource record with no entries deserializes to null and is dropped here.
            basePlayer.Resources = playerRecord.Resources.Deserialize(r => r.Deserialize()).ExceptNulls();
            basePlayer.Fields = playerRecord.Fields.Deserialize(f => f.Deserialize(new Field()));
            // Fields must already be set, because a farmer standing on a field is found through
            // basePlayer.Fields.
            basePlayer.Farmers = playerRecord.Farmers.Deserialize(f => f.Deserialize(cards.GetAll(), basePlayer));

            return basePlayer;
        }

        public static Resource Deserialize(this ResourceRecord resourceRecord)
        {
            // Only the first entry of the record's resource list is used.
            return resourceRecord.Resources.FirstOption().Map(r => Resources.Resources.NewResource(r.Type, r.Quantity)).RefGetOrNull();
        }

        public static Board Deserialize(this BoardRecord record, Holder holder)
        {
            return new Board
            {
                PlayerLimitedCards = DeserializeCards<ActionCard>(record.PlayerLimitedCards, holder),
                StableCards = DeserializeCards<ActionCard>(record.StableCards, holder),
                TurnCards = DeserializeCard<ActionCard>(record.TurnCards, holder),
                BigEquipmentShopCards = DeserializeCards<BigEquipmentCard>(record.BigEquipmentShopCards, holder),
            };
        }

        public static Card Deserialize(this CardRecord cardRecord, IEnumerable<Card> cards)
        {
            // Matches on OriginalName and fills in that card in place; returns null when no card
            // has that name.
            return cards
                .FirstOption(c => c.OriginalName.Equals(cardRecord.Name))
                .Map(c => cardRecord.Deserialize(c))
                .RefGetOrNull();
        }

        public static Resource Deserialize(this NumberedResource resourceRecord)
        {
            return new Resource
            {
                Type = resourceRecord.Type,
                Quantity = (Agricola.StrongTypes.NonNegativeInt)resourceRecord.Quantity,
            };
        }

        public static Farmer Deserialize(this FarmerRecord farmerRecord, IEnumerable<Card> cards, Player player)
        {
            var farmer = new Farmer
            {
                Position = farmerRecord.Position.Type.SafeEquals(CardType.Field)
                    ? player.Fields.First(f => f.Position.SafeEquals(farmerRecord.Position.Position))
                    : farmerRecord.Position.Deserialize(cards),
                Player = player,
                IsAdult = farmerRecord.IsAdult,
            };

            return farmer;
        }

        /// <summary>
        /// The first record's type chooses one card pool, which is used for every record. Each card
        /// that resolves to T is paired with its turn, and the others are left out.
        /// </summary>
        private static List<(int, T)> DeserializeCard<T>(List<TurnCardRecord> cardRecords, Holder holder) where T : Card
        {
            var typeOption = cardRecords.FirstOption()
                .FlatMap(r => r.Card.ToOption().MapToVal(re => re.Type));
            var cards = typeOption.Map(t => holder.Cards.Get(c => c.Equals(t))).RefGetOrNull();

            return cardRecords
                .Select(
                    r => r.Card.Deserialize(cards).ToOption()
                        .FlatMap(cc => cc.As<T>())
                        .MapToVal(c => (r.Turn, c)))
                .Flatten().AsList();
        }

        private static List<T> DeserializeCards<T>(List<CardRecord> cardRecords, Holder holder) where T : Card
        {
            // The first record's type picks the pool for the whole list, so records of any other
            // type are still looked up in that pool.
            var typeOption = cardRecords.FirstOption().MapToVal(r => r.Type);
            var cards = typeOption.Map(t => holder.Cards.Get(c => c.Equals(t))).RefGetOrNull();

            return cardRecords
                .Deserialize(
                    c => c.Deserialize(cards).ToOption()
                        .FlatMap(cc => cc.As<T>()))
                .Flatten().AsList();
        }

        private static List<Card> DeserializeCards(List<CardRecord> cardRecords, Holder holder, params CardType[] types)
        {
            var cards = new List<Card>();
            var allCards = holder.Cards;

            // Records are grouped by type so each one is matched only against its own pool. Output
            // follows the order of the types argument, and a type with no records adds nothing.
            var typeCards = cardRecords.ToLookup(r => r.Type);

            foreach (var type in types)
            {
                var typedCards = allCards.Get(t => t.Equals(type));
                cards.AddRange(typeCards[type].Select(c => c.Deserialize(typedCards)).ExceptNulls());
            }

            return cards;
        }

        private static T Deserialize<T>(this CardRecord cardRecord, T card) where T : Card
        {
            // Resources and Position are replaced rather than merged; field type, fence positions
            // and pasture index are set only on Field cards.
            card.Resources = cardRecord.PlacedResources.Resources.Deserialize(r => r.Deserialize());
            card.Position = cardRecord.Position;
            card.As<Field>().Match(f =>
            {
                f.FieldType = cardRecord.FieldType.Value;
                f.FencePositions = cardRecord.FencePositions.AsList();
                f.PastureIndex = cardRecord.PastureIndex;
            });

            return card;
        }

        private static List<F> Deserialize<T, F>(this List<T> items, System.Func<T, F> func)
        {
            return items.Select(i => func(i)).ToList();
        }
    }
}
