namespace Agricola.GameAI
{
    /// <summary>
    /// Serializable data of end game calculation.
    /// </summary>
    internal class EndGameCalculationRecord
    {
        /// <summary>
        /// Gets or sets the percentage.
        /// </summary>
        /// <value>
        /// The percentage.
        /// </value>
        public int Percentage { get; set; }

        /// <summary>
        /// Gets or sets the round.
        /// </summary>
        /// <value>
        /// The round.
        /// </value>
        public int Round { get; set; }
    }
}
