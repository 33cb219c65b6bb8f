/*
 * Picks this AI's next card by building a game tree of MinMaxHolder nodes and scoring it with
 * minimax and alpha-beta cutoffs. MoveFarmer copies the record, and GetRound then grows the tree
 * by replaying each playable card in a fresh game built from a copy. CalculateScores folds the
 * child scores upward, and GetBestMove returns the root child whose score matches the root. A
 * score of -1 marks a node as not yet scored, and AlfaBeta is one bound pair shared across the
 * whole search.
 */
namespace Agricola.GameAI
{
    using System;
    using System.Linq;

    using Agricola.Game;
    using Agricola.Helpers;
    using Agricola.Game.Dto;
    using Agricola.Game.Resources;
    using Agricola.Extensions;

    /// <summary>
    /// MinMax AI Player.
    /// </summary>
    /// <seealso cref="Agricola.GameAI.RandomAI" />
    internal class MinMaxAI : RandomAI
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MinMaxAI" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="index">The index.</param>
        public MinMaxAI(string name, int index) : base(name, index, MinMaxData.BaseData) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="MinMaxAI"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="index">The index.</param>
        /// <param name="data">The data.</param>
        public MinMaxAI(string name, int index, string data) : base(name, index, data) { }

        /// <summary>
        /// Moves the farmer.
        /// </summary>
        /// <param name="record">The record.</param>
        /// <returns>Card moved.</returns>
        public override CardRecord MoveFarmer(GameRecord record)
        {
            var round = record.GetRound(record.MaxRound);
            BaseDebug<Exception>.PrintLine($"Calculating for round {record.MaxRound} play {round.RoundNumber}:{round.PlayerIndex}");

            // The search runs on a copy, so the simulated plays never touch the live record.
            var copyRecord = DtoHelper.CopyData(record, true);

            var currentHolder = new MinMaxHolder();
            var alfaBeta = new AlfaBeta();
            this.GetRound(copyRecord, currentHolder, alfaBeta);
            // Forced, so the root is rescored even if GetRound already gave it a value.
            this.CalculateScores(currentHolder, true);
            // Null when the root has no children, for example when there are no playable moves.
            PlayedCard = this.GetBestMove(currentHolder);
            return PlayedCard;
        }

        /// <inheritdoc/>
        public override System.Collections.Generic.List<Agricola.Game.Action> PlayAction(Card card) =>
            base.PlayAction(card);

        private void GetRound(GameRecord record, MinMaxHolder currentHolder, AlfaBeta alfaBeta)
        {
            var round = record.GetRound(record.MaxRound);
            // True when this AI has no seat after the current player in this round's order, so
            // this is its last chance to play here.
            var isEnemyRound = !round.OrderedPlayers
                .Skip(round.PlayerIndex + 1)
                .Any(r => r.Index == this.Index);
            var mover = GameController.NewGame(DtoHelper.CopyData(record, true)).CurrentPlayer.As<BaseAI>().Get();
            var allMoves = mover.GetAllPlayableCards(round);
            // Saved so that every simulated game starts from the same played indexes, and restored
            // at the end.
            var copyPlayedIndexes = mover.PlayedIndexes;
            foreach (var move in allMoves)
            {
                // Stops trying moves once a child already falls outside the alpha-beta window.
                if (!this.ShouldContinueCalculating(currentHolder, alfaBeta))
                    break;

                var game = GameController.NewGame(DtoHelper.CopyData(record, true));
                var currentPlayer = game.CurrentPlayer;
                currentPlayer.As<RandomAI>().Match(
                    p =>
                    {
                        p.PlayedIndexes = copyPlayedIndexes;
                        p.PlayedCard = move;
                    });
                GameController.PlayPlayer(game, move);
                var roundRecord = game.Serialize();
                // A scored leaf only on the last move of the round. Otherwise the node gets -1 and
                // is scored later from its subtree.
                var score = isEnemyRound.MatchVal(_ => this.GetScore(roundRecord, currentPlayer.Index), _ => -1);

                var holder = new MinMaxHolder
                {
                    PlayedCard = move,
                    Score = score,
                    IsEnemyTurn = !isEnemyRound && game.CurrentPlayer.Index.SafeNotEquals(this.Index)
                };
                currentHolder.NextTurn.Add(holder);
                // Resetting to -1 lets the non-forced CalculateScores below recompute this node
                // with the new child.
                currentHolder.Score = -1;
                this.CalculateScores(currentHolder, false);
                if (currentHolder.Score != -1)
                {
                    if (currentHolder.IsEnemyTurn)
                    {
                        if (alfaBeta.Beta >= score)
                            alfaBeta.Beta = score;
                    }
                    else
                    {
                        if (alfaBeta.Alfa <= score)
                            alfaBeta.Alfa = score;
                    }
                }
                // Before the round's last move, the search goes deeper from the child's game
                // state. Otherwise the leaf score only raises alfa.
                if (!isEnemyRound)
                {
                    game.GameRecord.SetRound(roundRecord);
                    this.GetRound(game.GameRecord, holder, alfaBeta);
                }
                else if (alfaBeta.Alfa <= score)
                {
                    alfaBeta.Alfa = score;
                }
            }
            // Undoes any changes that the nested GetRound calls made to PlayedIndexes.
            this.PlayedIndexes = copyPlayedIndexes;
        }

        /// <summary>
        /// Takes the first child that ties the node's score, so the earliest generated move wins.
        /// </summary>
        private CardRecord GetBestMove(MinMaxHolder holder) =>
            holder.NextTurn.FirstOrDefault(t => t.Score.SafeEquals(holder.Score))?.PlayedCard;

        private void CalculateScores(MinMaxHolder currentHolder, bool forced = false)
        {
            // A leaf keeps its own score.
            if (currentHolder.NextTurn.IsEmpty()) return;
            if (currentHolder.Score != -1 && !forced) return;

            currentHolder.NextTurn.ForEach(c => this.CalculateScores(c));
            // Takes the max of the children on this AI's turn and the min on an enemy turn. For
            // example, children scored 3 and 7 give 7 on this AI's turn and 3 on an enemy turn.
            currentHolder.Score = (!currentHolder.IsEnemyTurn)
                .MatchVal(_ => currentHolder.NextTurn.Max(turn => turn.Score),
                _ => currentHolder.NextTurn.Min(t => t.Score));

        }

        /// <summary>
        /// With alfa = 10, an enemy-turn node stops once any child scores 10 or less, because the
        /// min can no longer beat 10.
        /// </summary>
        private bool ShouldContinueCalculating(MinMaxHolder currentHolder, AlfaBeta alfaBeta) =>
            currentHolder.NextTurn.IsEmpty() ||
            currentHolder.IsEnemyTurn.MatchVal(
                _ => !currentHolder.NextTurn.Any(t => t.Score <= alfaBeta.Alfa),
                _ => !currentHolder.NextTurn.Any(t => t.Score >= alfaBeta.Beta));
    }
}
