/*
 * Reads each valid saved game in a directory, replays it to get final player scores, and credits
 * each score to the cards that player played, keyed by the round of play. Scores are gathered per
 * player in a card-by-round grid of CardData. That grid can be rescaled so each round's averages
 * sum to 100, and is then written as a semicolon-separated table. The output file takes the
 * directory name plus the smallest positive suffix not already used there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agricola.Extensions;
using Agricola.Game;
using Agricola.Game.Dto;
using Agricola.Game.Resources;
using Agricola.Serialization;

namespace Agricola.DataAnalyzer
{
    static class DataAnalyzer
    {
        public static void AnalyzeData(string directoryName, string resultName, bool normalizeData)
        {
            Console.WriteLine($"Started processing {directoryName}");

            var fileNames = FileHandler.GetAllGameFileNames(directoryName);

            var validFileNames = fileNames
                .Where(n => FileNameHandler.IsNameValid(n))
                .AsList();

            // With no valid game files the method ends here and writes no result file.
            if (validFileNames.IsEmpty())
            {
                return;
            }

            var records = validFileNames
                .Select(n => FileHandler.GetGameDataFromFile($"{directoryName}{System.IO.Path.DirectorySeparatorChar}{n}"))
                .Flatten();

            // Player names come from the first record's first round only, so the players named in
            // every later record's played cards must be among them.
            var playerNames = records.First()
                .Rounds.First()
                .PlayerBoards.AsList()
                .Select(p => p.Name)
                .Distinct();


            var fileData = new FileData();

            playerNames.ForEach(p => fileData.PlayerData.Add(p, new PlayerData()));

            var cardReferences = Holder.GetHolder().Cards.SelectMany(c => c.Item2).ToDictionary(c => c.OriginalName);

            // Group 1 is the player text before an optional "-digits" suffix, group 2 those digits
            // and group 3 the card name; e.g. "Ai.RandomAI-2,Plough,x" gives "Ai.RandomAI", "2"
            // and "Plough".
            var cardPlayedRoundRegex = new System.Text.RegularExpressions.Regex(@"([^,]+?)-?(\d*)?,([^,]+),([^,]*),?([^,]+)?");

            var total = 0;

            foreach (var record in records)
            {
                var game = GameController.NewGame(record);

                // Keys join name and index, e.g. "Random-1", the same shape as the key built for
                // each played card below.
                var scoreTable = game.Players.ToDictionary(p => $"{p.Name}-{p.Index}", p => ScoreTable.GetScore(p));

                // Repeats each non-zero round number once per player, e.g. two players over rounds
                // 1 to 3 give 1,1,2,2,3,3; the n-th played card is credited to the n-th entry, and
                // playerIndexes below runs parallel to it.
                var playerCountRoundScore = game.GameRecord.Rounds
                    .Where(r => r.RoundNumber.SafeNotEquals(0))
                    .SelectMany(r => 0.To(r.OrderedPlayers.Count - 1).Select(_ => r.RoundNumber))
                    .AsList();

                var playerIndexes = game.GameRecord.Rounds
                    .Where(r => r.RoundNumber.SafeNotEquals(0))
                    .SelectMany(r => r.OrderedPlayers.Select(p => p.Index))
                    .AsList();

                var index = 0;

                foreach (var playedCard in record.PlayedCards)
                {
                    var matcher = cardPlayedRoundRegex.Match(playedCard);
                    var groups = matcher.Groups;

                    var player = groups[1].Value;

                    // Keeps the text after the last dot and before the first hyphen, so
                    // "Ai.RandomAI" becomes "RandomAI", which the two checks below shorten to the
                    // player names.
                    player = player
                        .Split('.')
                        .Last()
                        .Split('-')
                        .First();

                    if (player.SafeEquals("RandomAI"))
                        player = "Random";

                    if (player.SafeEquals("MonteCarloAI"))
                        player = "MonteCarlo";

                    var playerData = fileData.PlayerData[player];

                    var card = groups[3].Value;

                    var playedRound = playerCountRoundScore[index];

                    // The index comes from the card's digit group when it parses, otherwise from
                    // the same slot of playerIndexes; a key missing from scoreTable scores zero.
                    var playerScore = scoreTable.GetVal($"{player}-{groups[2].Value.ToInt().GetOrElse(_ => playerIndexes[index])}").GetOrZero();

                    // The first score for a card and round creates its CardData; later ones
                    // replace it with a copy holding the summed score and one more game.
                    playerData.Cards.SetOrUpdate(
                        card,
                        playedRound,
                        v => v.AddScore(playerScore),
                        _ => new CardData(playerScore));

                    index++;

                    total++;
                }
            }

            if (normalizeData)
            {
                foreach (var playerData in fileData.PlayerData)
                {
                    var allCards = playerData.Value.Cards.FirstDimension();

                    // For rounds 1 to 14, the first pass sums the average scores of all cards in
                    // that round and the second turns each into a percentage of that sum, e.g.
                    // averages 30 and 10 become 75 and 25.
                    1.To(14).ForEach(i =>
                    {
                        double roundScore = 0;

                        allCards.ForEach(card => playerData.Value.Cards.Get(card, i).Match(f => roundScore += f.AverageScore));
                        allCards.ForEach(card => playerData.Value.Cards.Get(card, i).Match(f => f.FinalScore = 100 * f.AverageScore / roundScore));
                    });
                }
            }

            var table = new List<List<string>>();

            foreach (var playerData in fileData.PlayerData)
            {
                table.Add(new List<string>
                {
                    playerData.Key
                });

                table.Add(new List<string>
                {
                    "Card name",
                    "PlayedRound"
                });

                // Round numbers 1 to 14, behind an empty cell above the card-name column.
                table.Add(0.To(14).Select(i => i.SafeEquals(0) ? "" : i.ToString()).AsList());

                foreach (var card in playerData.Value.Cards.FirstDimension())
                {
                    var line = new List<string>
                    {
                        card
                    };

                    // A round with no data for this card gets a blank cell so the columns stay
                    // aligned.
                    1.To(14).ForEach(i => playerData.Value.Cards.Get(card, i)
                        .Match(f => line.Add(f.FinalScore.ToString()), _ => line.Add(" ")));

                    table.Add(line);
                }

                table.Add(new List<string>());
            }

            var resultNamePattern = new System.Text.RegularExpressions.Regex($@"{System.Text.RegularExpressions.Regex.Escape(directoryName)}---(\d+)");

            // Collects the suffix numbers of earlier result names in the directory; names without
            // one are dropped.
            var freeIndex = GetNextIndex(fileNames
                .Select(n => resultNamePattern.Match(n).Groups[1].Value.ToInt())
                .Flatten()
                .AsList());

            var content = table.MkLines(lineData => lineData.MkString(separator: ";"));

            var resultFileName = $"{directoryName}---{freeIndex}.csv";

            Console.WriteLine("Saving data to " + resultFileName);

            FileHandler
                .SaveToFile(content, new Route($@"{Route.GameSaveFolder}{System.IO.Path.DirectorySeparatorChar}{directoryName}{System.IO.Path.DirectorySeparatorChar}{resultFileName}"), false, true);
        }

        /// <summary>
        /// Returns the smallest positive integer not in usedIndexes, e.g. 1, 2 and 4 give 3, and an
        /// empty list gives 1.
        /// </summary>
        private static int GetNextIndex(List<int> usedIndexes)
        {
            var hash = usedIndexes.ToHashSet();

            var result = 1;

            while (hash.Contains(result))
                result++;

            return result;
        }
    }
}
