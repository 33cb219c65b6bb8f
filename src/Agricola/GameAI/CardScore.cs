namespace Agricola.GameAI
{
    using System;

    using Agricola.Game.Resources;
    using Agricola.Serialization;

    /// <summary>
    /// Serializable score of a card in a round.
    /// </summary>
    /// <seealso cref="Agricola.Serialization.ISerialize{CardScoreRecord}" />
    internal class CardScore : ISerialize<CardScoreRecord>
    {
        /// <summary>
        /// Gets the card.
        /// </summary>
        /// <value>
        /// The card.
        /// </value>
        public Card Card { get; internal set; }

        /// <summary>
        /// Gets the score.
        /// </summary>
        /// <value>
        /// The score.
        /// </value>
        public int Score { get; internal set; }

        /// <summary>
        /// Gets the round.
        /// </summary>
        /// <value>
        /// The round.
        /// </value>
        public int Round { get; internal set; }

        /// <summary>
        /// Serializes this instance.
        /// </summary>
        /// <returns>The serialized instance.</returns>
        public CardScoreRecord Serialize() =>
            new CardScoreRecord
            {
                Score = this.Score,
                Name = this.Card.OriginalName,
                Round = this.Round
            };
    }
}
