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
        internal static string Run(string request, string input = "")
        {
            var output = new StringWriter();
            var standardOutput = Console.Out;
            Console.SetOut(TextWriter.Synchronized(output));
            Console.SetIn(new StringReader(input));
            try
            {
                var run = Task.Run(() => ConsoleController.ProccessCommand(request));
                Assert.True(run.Wait(TimeSpan.FromMinutes(3)), $"'{request}' did not finish:\n{output}");
            }
            finally
            {
                Console.SetOut(standardOutput);
            }
            return output.ToString();
        }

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
            var output = Run("play -pc2 end", "help\nEND\n");

            Assert.Contains("Command is empty or contain unvalid data.", output);
            Assert.Contains("Awaiting commands. For help type Help", output);
            Assert.Contains("These are implemented commands:", output);
            Assert.EndsWith("Aplication is closing." + Environment.NewLine, output);
        }

        [Fact]
        public void EndClosesTheProgram()
        {
            Assert.Equal("Aplication is closing." + Environment.NewLine, Run("end help"));
        }

        [Fact]
        public void GameWithThreePlayersPlaysToTheEndAndIsSavedUnderItsPlayers()
        {
            var folder = SaveFolder("Random-Random-Random");
            var before = Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;

            var output = Run("game -pc3 -aiRandom1 -aiRandom2 -aiRandom3 -ga1 end");

            Assert.Single(output.Split('\n'), l => l.StartsWith("Created game number"));
            Assert.Equal(before + 1, Directory.GetFiles(folder).Length);
            var name = Path.GetFileName(Directory.GetFiles(folder).OrderBy(File.GetLastWriteTimeUtc).Last());
            var data = FileNameHandler.GetDataFromName(name).Get();
            Assert.Equal(new List<string> { "Random", "Random", "Random" }, data.Players);
            var record = FileHandler.GetGameDataFromFile($"Random-Random-Random/{name}").Get();
            Assert.Equal(data.Score, record.Score);
            Assert.Equal(15, record.MaxRound);
        }

        [Fact]
        public void DataAnalysesTheFolderThatGameWrote()
        {
            var folder = SaveFolder("Random-Random");
            Func<int> analyses = () => Directory.Exists(folder) ? Directory.GetFiles(folder, "*.csv").Length : 0;
            var before = analyses();

            var output = Run("game -pc2 -airandom1 -airandom2 -ga2 data -Random-Random end");

            Assert.Contains("Saving data to Random-Random---", output);
            Assert.Equal(before + 1, analyses());
            var csv = File.ReadAllLines(Directory.GetFiles(folder, "*.csv").OrderBy(File.GetLastWriteTimeUtc).Last());
            Assert.Equal(new[] { "Random", "Card name;PlayedRound" }, csv.Take(2));
            Assert.Contains(csv, l => l.StartsWith("Nádeník0;") || l.StartsWith("3 dřeva0;"));
        }
    }
}
