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
        /// The base data and the scores of action cards by their original name, from a data run of Random AI games.
        /// </summary>
        public const string StrategyData = @"{
  ""EndGameData"": [ { ""Percentage"": 100, ""Round"": 1 } ],
  ""CardData"": [
    { ""Name"": ""1 profese1"", ""Score"": 6, ""Round"": 1 },
    { ""Name"": ""Začínající hráč0"", ""Score"": 7, ""Round"": 1 },
    { ""Name"": ""1 rákos0"", ""Score"": 7, ""Round"": 1 },
    { ""Name"": ""Vzít 1 obilí0"", ""Score"": 6, ""Round"": 1 },
    { ""Name"": ""Rybolov0"", ""Score"": 7, ""Round"": 1 },
    { ""Name"": ""Zorat 1 pole0"", ""Score"": 9, ""Round"": 1 },
    { ""Name"": ""3 dřeva0"", ""Score"": 6, ""Round"": 1 },
    { ""Name"": ""1 jíl1"", ""Score"": 7, ""Round"": 1 },
    { ""Name"": ""Ploty (1 plot za 1 dřevo)0"", ""Score"": 6, ""Round"": 1 },
    { ""Name"": ""1 ovce0"", ""Score"": 8, ""Round"": 1 },
    { ""Name"": ""Nádeník0"", ""Score"": 7, ""Round"": 1 },
    { ""Name"": ""1 kámen1"", ""Score"": 7, ""Round"": 1 },
    { ""Name"": ""Vzít 1 zeleninu do své zásoby0"", ""Score"": 8, ""Round"": 1 },
    { ""Name"": ""Potomstvo a poté 1 malé vybavení0"", ""Score"": 13, ""Round"": 1 },
    { ""Name"": ""1 kámen2"", ""Score"": 6, ""Round"": 1 },
    { ""Name"": ""1 divoké prase0"", ""Score"": 8, ""Round"": 1 },
    { ""Name"": ""1 kráva0"", ""Score"": 9, ""Round"": 1 },
    { ""Name"": ""Stavba místnosti0"", ""Score"": 7, ""Round"": 1 },
    { ""Name"": ""Potomstvo i bez volné místnosti v chýši0"", ""Score"": 13, ""Round"": 1 },
    { ""Name"": ""Renovace (1 rákos + 1 jíl za místnost na jílovou chýši/ 1 kámen za místnost na kamenný dům) a poté: ploty (1 plot za 1 dřevo)0"", ""Score"": 19, ""Round"": 1 }
  ]
}";
    }
}
