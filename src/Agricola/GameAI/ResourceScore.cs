namespace Agricola.GameAI
{
    using System;

    using Agricola.Game.Resources;
    using Agricola.Serialization;

    /// <summary>
    /// Serializable score of a resource quantity in a round.
    /// </summary>
    /// <seealso cref="Agricola.Serialization.ISerialize{ResourceScoreRecord}" />
    internal class ResourceScore : ISerialize<ResourceScoreRecord>
    {
        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public ResourceType Type { get; internal set; }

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
        public ResourceScoreRecord Serialize() =>
            new ResourceScoreRecord
            {
                Score = this.Score,
                Quantity = this.Quantity,
                Type = this.Type,
                Round = this.Round
            };
    }
}
