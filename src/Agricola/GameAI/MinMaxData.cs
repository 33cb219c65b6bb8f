namespace Agricola.GameAI
{
    /// <summary>
    /// Card score data (JSON of <see cref="CardScoreData"/>) used by the AIs to score a position.
    /// </summary>
    internal static class MinMaxData
    {
        /// <summary>
        /// Scores a position by the game's own score table from the first round on.
        /// </summary>
        public const string BaseData = @"{
  ""EndGameData"": [ { ""Percentage"": 100, ""Round"": 1 } ]
}";

        /// <summary>
        /// The base data and the scores of action cards by round.
        /// </summary>
        public const string StrategyData = @"{
  ""EndGameData"": [ { ""Percentage"": 100, ""Round"": 1 } ]
}";
    }
}
