/*
 * An abstract AI player that values game states and works out which board cards it can play. A
 * round is scored from one player's board by summing card, resource, end-game and farmer scores.
 * Each score is looked up in optional card-score data, taking the nearest entry at or below the
 * target round or quantity. GetAllPlayableCards gathers the board's unoccupied cards and tests
 * each one through CardIsPlayable. For each playable card, it records that card's action indexes
 * in PlayedIndexes for later use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agricola.Extensions;
using Agricola.Game;
using Agricola.Game.Dto;
using Agricola.Game.Resources;
using Agricola.Helpers;
using Agricola.Serialization;

namespace Agricola.GameAI
{
    internal abstract class BaseAI : Player
    {
        /// <summary>
        /// Stays empty when the AI is built without score data, which makes every GetScore call
        /// return 0.
        /// </summary>
        private Option<CardScoreHolder> ScoreHolder { get; }
        /// <summary>
        /// Maps each playable card to the action indexes CardIsPlayable chose for it;
        /// GetAllPlayableCards rebuilds it on every call.
        /// </summary>
        internal Dictionary<CardRecord, List<int>> PlayedIndexes { get; set; }


        public BaseAI(string name, int index) : base()
        {
            Name = name;
            Index = index;
            ScoreHolder = IOption.Empty<CardScoreHolder>();
            PlayedIndexes = new Dictionary<CardRecord, List<int>>();
        }

        public BaseAI(string name, int index, string cardScoreData) : this(name, index)
        {
            var options = JsonHandler.Deserialize<CardScoreData>(cardScoreData);
            // Stays empty if deserialization yields no data.
            ScoreHolder = options.Map(d => new CardScoreHolder(d));
        }

        /// <summary>
        /// Looks up the board whose Index matches and falls back to 0 otherwise.
        /// </summary>
        internal int GetScore(RoundRecord record, int index) => record.PlayerBoards.SingleOption(p => p.Index.SafeEquals(index))
                                                                     .MatchVal(f => GetScore(f, record.RoundNumber), _ => 0).GetOrElse(0);

        /// <summary>
        /// All four parts are valued against the following round (roundNumber + 1), not the round
        /// the record describes.
        /// </summary>
        private int GetScore(PlayerBoardRecord playerBoard, int roundNumber)
            => ScoreHolder.MapToVal(holder => GetCardsScore(playerBoard, holder, roundNumber + 1)
                                              + GetResourcesScore(playerBoard, holder, roundNumber + 1)
                                              + GetEndGameScore(playerBoard, holder, roundNumber + 1)
                                              + GetFarmerScore(playerBoard, holder, roundNumber + 1)).GetOrZero();

        /// <summary>
        /// For each played card, only the entries for that card are searched, taking the score of
        /// the latest round not after the target round.
        /// </summary>
        private int GetCardsScore(PlayerBoardRecord playerBoard, CardScoreHolder holder, int roundNumber)
            => playerBoard.PlayedCards.Sum(c => GetClosestScore(holder.CardScore.WhereStrict(s => s.Card?.OriginalName == c.Name), roundNumber, s => s.Round)
                           .MapToVal(s => s.Score).GetOrZero());

        private int GetResourcesScore(PlayerBoardRecord playerBoard, CardScoreHolder holder, int roundNumber)
            => playerBoard.Resources.SelectMany(c => c.Resources)
                          .Sum(c => GetClosestResource(c, holder, roundNumber)
                                    .MapToVal(r => r.Score).GetOrZero());

        /// <summary>
        /// Only entries for exactly this round and resource type count; an exact quantity match
        /// wins, otherwise the highest-quantity entry that PrecedeOrEqual accepts for the record's
        /// quantity.
        /// </summary>
        private Option<ResourceScore> GetClosestResource(NumberedResource record, CardScoreHolder holder, int roundNumber)
        {
            var resources = holder.ResourceScore.Where(s => s.Round.SafeEquals(roundNumber) && s.Type.SafeEquals(record.Type));
            return resources
                   .FirstOption(r => r.Quantity.SafeEquals(record.Quantity))
                   .OrElse(_ => resources.OrderByDescending(r => r.Quantity)
                                         .FirstOption(r => r.Quantity.PrecedeOrEqual(record.Quantity)));
        }

        private int GetEndGameScore(PlayerBoardRecord playerBoard, CardScoreHolder holder, int roundNumber)
        {
            // Rebuilds a player from the board record so ScoreTable can compute its current final
            // score.
            var playerAtRound = DeserializationHelper.BaseDeserialize(playerBoard);
            var currentScore = ScoreTable.GetScore(playerAtRound);
            // Integer arithmetic truncates: a current score of 30 at 40 percent gives 30 * 40 /
            // 100 = 12.
            return GetClosestScore(holder.EndGameCalculation, roundNumber, r => r.Round)
                   .MapToVal(p => currentScore * p.Percentage / 100).GetOrZero();
        }

        private int GetFarmerScore(PlayerBoardRecord playerBoard, CardScoreHolder holder, int roundNumber)
        {
            var currentFarmer = playerBoard.Farmers.Count();
            // First narrows to the entries of the nearest eligible round, then picks the quantity
            // closest to, but not above, the farmer count.
            var validRoundScore = GetClosestScores(holder.FarmerScore, roundNumber, f => f.Round);
            return GetClosestScore(validRoundScore, currentFarmer, s => s.Quantity)
                   .MapToVal(s => s.Score).GetOrZero();
        }

        private Option<T> GetClosestScore<T>(List<T> values, int wantedValue, Func<T, int> valueGetter) where T : class
            => GetClosestScores(values, wantedValue, valueGetter).FirstOption();

        /// <summary>
        /// Keeps only values at or below wantedValue and returns every one tied for the smallest
        /// gap. For example, rounds 3, 5 and 8 with wanted 6 give gaps 3, 1 and -2, so only the
        /// round-5 entries are returned. With no eligible values, the -1 sentinel matches nothing
        /// and the list is empty.
        /// </summary>
        private List<T> GetClosestScores<T>(List<T> values, int wantedValue, Func<T, int> valueGetter)
        {
            var realDifference = values.Select(v => (v, wantedValue - valueGetter(v)));
            var validValues = realDifference.Where(v => v.Item2 >= 0).ToList();
            var minDistance = validValues.IsEmpty()
                ? -1
                : validValues.Min(v => v.Item2);
            return validValues.Where(v => v.Item2 == minDistance).Select(v => v.Item1).AsList();
        }

        internal List<CardRecord> GetAllPlayableCards(RoundRecord roundRecord)
        {
            // Reset first because Dictionary.Add throws on a key left over from an earlier call.
            PlayedIndexes = new Dictionary<CardRecord, List<int>>();
            var player = roundRecord.PlayerBoards.Single(p => p.Index.SafeEquals(Index));
            var farmers = roundRecord.PlayerBoards.SelectMany(b => b.Farmers).AsList();
            var board = roundRecord.Board;
            // Turn cards are included only once their turn has been reached.
            var currentTurns = board.TurnCards.Where(c => c.Turn <= roundRecord.RoundNumber);
            return board.StableCards.Concat(board.PlayerLimitedCards, currentTurns.Select(c => c.Card))
                      .WhereStrict(c => !farmers.Any(f => f.Position.Equal(c)))
                      .WhereStrict(c =>
                      {
                          var cardIsPlayable = CardIsPlayable(c, player);
                          cardIsPlayable.Item1.Match(_ => { PlayedIndexes.Add(c, cardIsPlayable.Item2); }, null);
                          return cardIsPlayable.Item1;
                      });
        }

        internal GameRecord ReplacePlayers(GameRecord gameRecord)
        {
            // One random name is drawn and given to every player in every round of the copy, so
            // all players end up with the same name.
            var name = AINames.Random.ToString();
            var copy = DtoHelper.CopyData(gameRecord, false);
            copy.Rounds.ForEach(r =>
            {
                r.PlayerBoards.ForEach(p => { p.Name = name; });
                r.OrderedPlayers.ForEach(p => { p.Name = name; });
            });
            return copy;
        }

        internal (bool, List<int>) CardIsPlayable(CardRecord record, PlayerBoardRecord player)
        {
            // Exactly one known card must carry the record's name, and it must be an ActionCard.
            var card = Holder.GetHolder().Cards.Select(g => g.Item2.FirstOption(c => c.OriginalName.SafeEquals(record.Name))).Flatten()
                                .Single()
                                .As<ActionCard>().Get();
            var usedActions = GetPlayedActions(card);
            var usedPositions = new List<int>();
            // All stops at the first action that lacks data or cannot be played. Positions claimed
            // by earlier actions are passed on so later actions avoid them.
            return (usedActions.All(a =>
                   {
                       var data = GetActionData(card, a.Item1, usedPositions);
                       if (data.IsEmpty) { return false; }

                       var actionData = data.Get();
                       actionData.Index.MatchVal(i => usedPositions.Add((int)i), null);
                       return card.CanPlayAction(Game, this, actionData, a.Item1);
                   }), usedActions.SelectStrict(a => a.Item1));
        }

        internal virtual List<(int, ActionType, Action<Game.Game, Player, ActionData>)> GetPlayedActions(ActionCard card,
                                                                                                        List<int> usedIndexes = null)
        {
            // The first supplied index picks the action for Or and AndOr cards; without one, a
            // random action is used. Any other connection returns every action of the card.
            var index = usedIndexes.Defined().FirstValOption();
            var orAction = index.Map(i => card.Actions.FirstValOption(a => a.Item1 == i))
                                    .GetOrElse(_ => card.Actions.RandomVal());
            return card.Connection.Match(_ => card.Actions,
                                         (ActionConnection.Or, _ => orAction.ToList()),
                                         (ActionConnection.AndOr, _ => orAction.ToList()));
        }

        internal virtual Option<ActionData> GetActionData(ActionCard card, int index, List<int> usedIndexes = null)
        {
            return DataHelper.GetRandomActionData(Game, this, index, card, usedIndexes);
        }
    }
}
