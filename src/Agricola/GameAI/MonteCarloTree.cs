namespace Agricola.GameAI
{
    using System.Collections.Generic;

    using Agricola.Game.Dto;

    /// <summary>
    /// Monte Carlo Decision tree.
    /// </summary>
    internal class MonteCarloTree
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MonteCarloTree"/> class.
        /// </summary>
        /// <param name="round">The round.</param>
        public MonteCarloTree(int round)
        {
            this.Round = round;
            this.Score = 0;
            this.Scenarios = 0;
            this.Childrens = new List<MonteCarloTree>();
        }

        /// <summary>
        /// Gets or sets the round.
        /// </summary>
        /// <value>
        /// The round.
        /// </value>
        public int Round { get; set; }

        /// <summary>
        /// Gets or sets the score.
        /// </summary>
        /// <value>
        /// The score.
        /// </value>
        public int Score { get; set; }

        /// <summary>
        /// Gets or sets the scenarios.
        /// </summary>
        /// <value>
        /// The scenarios.
        /// </value>
        public int Scenarios { get; set; }

        /// <summary>
        /// Gets or sets the childrens.
        /// </summary>
        /// <value>
        /// The childrens.
        /// </value>
        public List<MonteCarloTree> Childrens { get; set; }

        /// <summary>
        /// Gets or sets the played card.
        /// </summary>
        /// <value>
        /// The played card.
        /// </value>
        public CardRecord PlayedCard { get; set; }

        /// <summary>
        /// Gets or sets the choosen path.
        /// </summary>
        /// <value>
        /// The choosen path.
        /// </value>
        public MonteCarloTree ChoosenPath { get; set; }

    }
}
