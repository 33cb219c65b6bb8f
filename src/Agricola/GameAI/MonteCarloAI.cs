namespace Agricola.GameAI
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Agricola.Game;
    using Agricola.Helpers;
    using Agricola.Game.Dto;
    using Agricola.Game.Resources;
    using Agricola.Extensions;

    /// <summary>
    /// Monte Carlo Implementation of a AI.
    /// </summary>
    /// <seealso cref="RandomAI" />
    internal class MonteCarloAI : RandomAI
    {
        /// <summary>
        /// Highest average score this AI has chosen so far; it starts at 0 and only grows.
        /// </summary>
        private int BestLastMove = 0;

        /// <summary>
        /// Gets or sets the decision tree.
        /// </summary>
        /// <value>
        /// The decision tree.
        /// </value>
        private MonteCarloTree DecisionTree { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MonteCarloAI" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="index">The index.</param>
        public MonteCarloAI(string name, int index) : base(name, index)
        {
            // Root node; each MoveFarmer call adds one level under the deepest chosen node.
            this.DecisionTree = new MonteCarloTree(1);
        }

        /// <summary>
        /// Moves the farmer.
        /// </summary>
        /// <param name="record">The record.</param>
        /// <returns>Card moved.</returns>
        public override CardRecord MoveFarmer(GameRecord record)
        {
            var round = record.GetRound(record.MaxRound);
            var lastNode = this.GetLastTree();
            var allMoves = this.GetAllPlayableCards(round);
            BaseDebug<Exception>.PrintLine($"Moving farmer with {allMoves.Count} possible moves");
            // Returning early keeps Max below from running on an empty Children list, which would
            // throw.
            if (allMoves.IsEmpty()) return null;
            allMoves.ForEach(m =>
            {
                var tree = new MonteCarloTree(lastNode.Round + 1)
                {
                    PlayedCard = m
                };
                // Two playouts per move; Score sums their results and Scenarios counts them.
                for (int i = 0; i < 2; i++)
                {
                    var game = GameController.NewGame(this.ReplacePlayers(record));
                    game.CurrentPlayer.As<RandomAI>().Match(
                        p =>
                        {
                            p.PlayedIndexes = this.PlayedIndexes;
                            p.PlayedCard = m;
                        });
                    GameController.PlayPlayer(game, m);
                    // Plays the game to its end, so each playout scores a complete game.
                    GameController.PlayGame(game);
                    var score = ScoreTable.GetScore(game.Players.First(p => p.Index.SafeEquals(this.Index)));
                    tree.Score += score;
                    tree.Scenarios++;
                }
                lastNode.Children.Add(tree);
            });
            // Integer division: a total of 7 over 2 scenarios averages 3.
            var bestScore = lastNode.Children
                .Max(c => c.Score / c.Scenarios);

            // Ties go to the earliest move in allMoves order.
            var best = lastNode.Children
                .Select(c => (c, c.Score / c.Scenarios))
                .First(c => c.Item2.SafeEquals(bestScore));

            // The next call's GetLastTree starts from this child.
            lastNode.ChosenPath = best.c;
            this.PlayedCard = best.c.PlayedCard;
            this.BestLastMove = Math.Max(bestScore, this.BestLastMove);
            return this.PlayedCard;
        }

        /// <inheritdoc/>
        public override System.Collections.Generic.List<Agricola.Game.Action> PlayAction(Card card) =>
            base.PlayAction(card);

        /// <summary>
        /// Gets the last tree.
        /// </summary>
        /// <returns>The last tree found inside the decision tree.</returns>
        private MonteCarloTree GetLastTree()
        {
            var tree = this.DecisionTree;
            while (tree.ChosenPath.IsNotNull()) tree = tree.ChosenPath;
            return tree;
        }
    }
}
