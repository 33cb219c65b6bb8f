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
        /// The base data and the scores of cards that a player plays (the big equipments), by their original name.
        /// </summary>
        public const string StrategyData = @"{
  ""EndGameData"": [ { ""Percentage"": 100, ""Round"": 1 } ],
  ""CardData"": [
    { ""Name"": ""Ohniště1"", ""Score"": 3, ""Round"": 1 },
    { ""Name"": ""Ohniště2"", ""Score"": 3, ""Round"": 1 },
    { ""Name"": ""Kamna1"", ""Score"": 4, ""Round"": 1 },
    { ""Name"": ""Kamna2"", ""Score"": 4, ""Round"": 1 },
    { ""Name"": ""Kamenná pec0"", ""Score"": 4, ""Round"": 1 },
    { ""Name"": ""Jílová pec0"", ""Score"": 3, ""Round"": 1 },
    { ""Name"": ""Hrnčířství0"", ""Score"": 2, ""Round"": 1 },
    { ""Name"": ""Studna0"", ""Score"": 3, ""Round"": 1 }
  ]
}";
    }
}
