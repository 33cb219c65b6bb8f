namespace Agricola.GameAI
{
    using System;

    using Agricola.Serialization;

    /// <summary>
    /// Serializable score of a farmer quantity in a round.
    /// </summary>
    /// <seealso cref="Agricola.Serialization.ISerialize{FarmerScoreRecord}" />
    internal class FarmerScore : ISerialize<FarmerScoreRecord>
    {
        /// <summary>
        /// Gets the quantity.
        /// </summary>
        /// <value>
        /// The quantity.
        /// </value>
        public int Quantity { get; internal set; }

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
        public FarmerScoreRecord Serialize() =>
            new FarmerScoreRecord
            {
                Score = this.Score,
                Quantity = this.Quantity,
                Round = this.Round
            };
    }
}
