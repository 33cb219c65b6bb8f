namespace Agricola.GameAI
{
    using System.Collections.Generic;

    using Agricola.Extensions;
    using Agricola.Game.Dto;

    /// <summary>
    /// MinMax Holder, resgister all card and info of a single turn.
    /// </summary>
    internal class MinMaxHolder
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MinMaxHolder"/> class.
        /// </summary>
        public MinMaxHolder()
        {
            // Only GetRound sets this, and only on a move it goes on to search deeper.
            this.IsEnemyTurn = false;
            // -1 means not yet scored: CalculateScores fills only such nodes unless forced, and
            // MinMaxAI.GetRound resets a node to -1 before re-aggregating it.
            this.Score = -1;
            // A node with an empty NextTurn is a leaf, and its Score is never recomputed from
            // children.
            this.NextTurn = new List<MinMaxHolder>();
        }

        /// <summary>
        /// Gets or sets the played card.
        /// </summary>
        /// <value>
        /// The played card.
        /// </value>
        public CardRecord PlayedCard { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the turn after this one (<see cref="NextTurn"/>) is the turn of an enemy.
        /// </summary>
        /// <value>
        ///   <c>true</c> if an enemy picks the next turn; otherwise, <c>false</c>.
        /// </value>
        public bool IsEnemyTurn { get; set; }

        /// <summary>
        /// Gets or sets the score.
        /// </summary>
        /// <value>
        /// The score.
        /// </value>
        public int Score { get; set; }

        /// <summary>
        /// Gets or sets the next turn.
        /// </summary>
        /// <value>
        /// The next turn.
        /// </value>
        public List<MinMaxHolder> NextTurn { get; set; }

    }

    /// <summary>
    /// Data structure to control maximum and minimum score.
    /// </summary>
    internal class AlfaBeta
    {
        /// <summary>
        /// The alfa.
        /// </summary>
        public int Alfa = int.MinValue;

        /// <summary>
        /// The beta.
        /// </summary>
        public int Beta = int.MaxValue;
    }
}
