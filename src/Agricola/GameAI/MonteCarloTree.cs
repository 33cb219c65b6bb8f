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
            // Round is one more than the parent's when MoveFarmer creates the node.
            this.Round = round;
            this.Score = 0;
            // Score over Scenarios gives the average, so a node needs at least one scenario before
            // it is compared; MoveFarmer adds two.
            this.Scenarios = 0;
            // ChosenPath stays null until a child is chosen, which ends the GetLastTree walk.
            this.Children = new List<MonteCarloTree>();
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
        /// Gets or sets the children.
        /// </summary>
        /// <value>
        /// The children.
        /// </value>
        public List<MonteCarloTree> Children { get; set; }

        /// <summary>
        /// Gets or sets the played card.
        /// </summary>
        /// <value>
        /// The played card.
        /// </value>
        public CardRecord PlayedCard { get; set; }

        /// <summary>
        /// Gets or sets the chosen path.
        /// </summary>
        /// <value>
        /// The chosen path.
        /// </value>
        public MonteCarloTree ChosenPath { get; set; }

    }
}
