namespace Agricola.GameAI
{
    using System;

    using Agricola.Serialization;

    /// <summary>
    /// Serializable endgame calculation of a round.
    /// </summary>
    /// <seealso cref="Agricola.Serialization.ISerialize{EndGameCalculationRecord}" />
    internal class EndGameCalculation : ISerialize<EndGameCalculationRecord>
    {
        /// <summary>
        /// Gets the percentage.
        /// </summary>
        /// <value>
        /// The percentage.
        /// </value>
        public int Percentage { get; internal set; }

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
        public EndGameCalculationRecord Serialize() =>
            new EndGameCalculationRecord
            {
                Percentage = this.Percentage,
                Round = this.Round
            };
    }
}
