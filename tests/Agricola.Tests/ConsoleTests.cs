/*
 * Runs console requests through ConsoleController.ProcessCommand with captured output and scripted
 * input, then checks the printed text and the game and analysis files under Route.GameSaveFolder.
 * Parallel test runs are off for the assembly because Console.Out and Console.In belong to the
 * whole process and the tests share save folders. Counts are taken before each run, so the checks
 * hold even when earlier runs have left files behind.
 */
using Agricola.Extensions;
using Agricola.Game;
using Agricola.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Agricola.Tests
{
    public class ConsoleTests
    {
        /// <summary>
        /// Returns all console output written while the request runs. The input lines are read once
        /// the request itself is used up, and reaching the end of the input closes the session.
        /// </summary>
        internal static string Run(string request, string input = "")
        {
            var output = new StringWriter();
            var standardOutput = Console.Out;
            // Synchronized because the request runs on a pool thread and can run several games at
            // once, all writing here.
            Console.SetOut(TextWriter.Synchronized(output));
            Console.SetIn(new StringReader(input));
            try
            {
                var run = Task.Run(() => ConsoleController.ProcessCommand(request));
                // Running the request on a task lets a three-minute wait fail the test, with the
                // output so far, instead of hanging.
                Assert.True(run.Wait(TimeSpan.FromMinutes(3)), $"'{request}' did not finish:\n{output}");
            }
            finally
            {
                Console.SetOut(standardOutput);
            }
            return output.ToString();
        }

        /// <summary>
        /// Route converts implicitly to a string, and the folder name is the players' AI names
        /// joined by '-'.
        /// </summary>
        static string SaveFolder(string name) => Path.Combine(Route.GameSaveFolder, name);

        [Fact]
        public void HelpListsTheCommandsAndDescribesTheOneAskedFor()
        {
            var output = Run("help help -game end");

            Assert.Contains("   * data", output);
            Assert.Contains("-pc{%d} will set the number of players", output);
            Assert.EndsWith("Aplication is closing." + Environment.NewLine, output);
        }

        [Fact]
        public void InvalidRequestIsRefusedAndANewOneIsAskedFor()
        {
            // The request is refused, so the input supplies the next ones: help prints the command
            // list, and END, in capitals, closes.
            var output = Run("play -pc2 end", "help\nEND\n");

            Assert.Contains("Command is empty or contain unvalid data.", output);
            Assert.Contains("Awaiting commands. For help type Help", output);
            Assert.Contains("These are implemented commands:", output);
            Assert.EndsWith("Aplication is closing." + Environment.NewLine, output);
        }

        [Fact]
        public void EndClosesTheProgram()
        {
            // An exact match shows that nothing after end runs, so the trailing help prints
            // nothing.
            Assert.Equal("Aplication is closing." + Environment.NewLine, Run("end help"));
        }

        [Fact]
        public void EndOfInputClosesTheProgram()
        {
            Assert.EndsWith("Aplication is closing." + Environment.NewLine, Run("help"));
        }

        [Fact]
        public void GameWithThreePlayersPlaysToTheEndAndIsSavedUnderItsPlayers()
        {
            var folder = SaveFolder("Random-Random-Random");
            var before = Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;

            var output = Run("game -pc3 -aiRandom1 -aiRandom2 -aiRandom3 -ga1 end");

            // One game is announced and one file is added, so -ga1 plays a single game.
            Assert.Single(output.Split('\n'), l => l.StartsWith("Created game number"));
            Assert.Equal(before + 1, Directory.GetFiles(folder).Length);
            var name = Path.GetFileName(Directory.GetFiles(folder).OrderBy(File.GetLastWriteTimeUtc).Last());
            // The file name carries the players and the score, and the score must agree with the
            // record stored inside.
            var data = FileNameHandler.GetDataFromName(name).Get();
            Assert.Equal(new List<string> { "Random", "Random", "Random" }, data.Players);
            var record = FileHandler.GetGameDataFromFile($"Random-Random-Random/{name}").Get();
            Assert.Equal(data.Score, record.Score);
            Assert.Equal(15, record.MaxRound);
        }

        /// <summary>
        /// Only .json files count as games, because the data request writes .csv analyses into the
        /// same folder.
        /// </summary>
        static List<string> Games(string folder) => Directory.Exists(folder) ? Directory.GetFiles(folder, "*.json").AsList() : new List<string>();

        [Fact]
        public void GamesPlayedOneAfterAnotherStartFromTheSamePiles()
        {
            var folder = SaveFolder("Random-Random");
            var before = Games(folder);

            // AI names given in lowercase still save under the "Random-Random" folder that is read
            // here.
            Run("game -pc2 -airandom1 -airandom2 -ga2 end");

            // For each new game, the resource counts on the round-0 stable cards are joined by
            // spaces, for example "1 0 2 3", to fingerprint its starting piles.
            var piles = Games(folder).Except(before)
                .Select(f => FileHandler.GetGameDataFromFile($"Random-Random/{Path.GetFileName(f)}").Get().GetRound(0).Board.StableCards
                    .Select(c => c.PlacedResources.Resources.Sum(r => r.Quantity)).MkString(i => i.ToString(), " "))
                .AsList();
            Assert.Equal(2, piles.Count);
            Assert.Equal(piles[0], piles[1]);
        }

        [Fact]
        public void GamesRunAtOnceAreEachSavedOnTheirFirstStart()
        {
            var folder = SaveFolder("Random-Random-Random");
            var before = Games(folder).Count;

            var output = Run("game -pc3 -airandom1 -airandom2 -airandom3 -ga6 -pa3 end");

            // The fourth word of "Created game number N" is N. Sorted, the numbers must be exactly
            // 1 to 6 with no gap or repeat, whatever order the games started in.
            Assert.Equal(Enumerable.Range(1, 6), output.Split('\n').Where(l => l.StartsWith("Created game number")).Select(l => int.Parse(l.Split(' ')[3])).OrderBy(i => i));
            Assert.Equal(before + 6, Games(folder).Count);
        }

        [Fact]
        public void GameThatCannotBeSavedIsReportedAndTheOthersStillRun()
        {
            // a file where the folder of the player's games should be
            var blocked = SaveFolder("Random");
            Directory.CreateDirectory(Route.GameSaveFolder);
            if (Directory.Exists(blocked)) Directory.Delete(blocked, true);
            // A file sits where the one-player "Random" save folder belongs, so every save of
            // those games fails.
            File.WriteAllText(blocked, "");
            try
            {
                var output = Run("game -pc1 -airandom1 -ga2 end");

                // Both games report failure, yet the batch still reaches its end.
                Assert.Equal(2, output.Split('\n').Count(l => l.StartsWith("Game number ") && l.Contains(" failed: ")));
                Assert.Contains("All games finished", output);
            }
            finally
            {
                File.Delete(blocked);
            }
        }

        [Fact]
        public void SavingIntoAFolderThatIsNotThereYetMakesTheFolder()
        {
            var folder = SaveFolder(Guid.NewGuid().ToString());
            var file = Path.Combine(folder, "result.csv");

            FileHandler.SaveToFile("a;b", new Route(file), true, true);

            Assert.Equal("a;b", File.ReadAllText(file));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void DataNormalizesTheScoresOfTheFolderThatGameWrote()
        {
            var folder = SaveFolder("Random-Random");
            Func<int> analyses = () => Directory.Exists(folder) ? Directory.GetFiles(folder, "*.csv").Length : 0;
            var before = analyses();
            // a move whose actions were all left out when it was played lists none
            var game = GameController.NewGame(new List<string> { "Random", "Random" });
            GameController.Run(game, false);
            var move = game.GameRecord.PlayedCards[0].Split(',');
            // Keeps fields 0, 1 and 3 and empties field 2. The entry needs at least four
            // comma-separated fields for this to work.
            game.GameRecord.PlayedCards[0] = $"{move[0]},{move[1]},,{move[3]}";
            FileHandler.SaveGameToFile(game.GameRecord, FileNameHandler.CreateFileName(game.GameRecord), "Random-Random", true);

            // Two more games are saved first, then data -Normalize reads the whole folder,
            // including the edited game.
            var output = Run("game -pc2 -airandom1 -airandom2 -ga2 data -Normalize -Random-Random end");

            Assert.DoesNotContain("Started processing Normalize", output);
            Assert.Equal(before + 1, analyses());
            var csv = File.ReadAllLines(Directory.GetFiles(folder, "*.csv").OrderBy(File.GetLastWriteTimeUtc).Last());
            Assert.Equal(new[] { "Random", "Card name;PlayedRound" }, csv.Take(2));
            // Skips the two header lines and one more, then takes rows up to the first blank line
            // and sums their non-empty second column. The normalized values must add to 100,
            // checked to 6 decimal places, for example 50 + 30 + 20.
            var firstRound = csv.Skip(3).TakeWhile(l => l != "").Select(l => l.Split(';')[1]).Where(s => s.Trim() != "");
            Assert.Equal(100, firstRound.Sum(double.Parse), 6);
        }
    }
}
