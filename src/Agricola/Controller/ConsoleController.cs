/*
 * Runs a text command loop in which each input line is split into commands, each a command word
 * followed by dash-prefixed arguments, and they run in order until an end command arrives. When
 * the queue runs out, the console is read for another line. The game command plays batches of
 * AI-only games on worker threads that claim game numbers from one shared counter and save each
 * finished game to a file. The data command hands folder names to the data analyzer, and help
 * prints usage text.
 */
using Agricola.DataAnalyzer;
using Agricola.Extensions;
using Agricola.Game;
using Agricola.GameAI;
using Agricola.Helpers;
using Agricola.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Agricola
{
    static class ConsoleController
    {
        public static void ProcessCommand(string request)
        {
            var commands = GetCommands(request);

            // The loop exits only on an end command; once the last queued command has run, the
            // list is empty, so the console is asked for a new line.
            while (true)
            {
                if (commands.Count == 0)
                {
                    Console.WriteLine("No command found.");

                    commands = GetCommands(RequestNewCommand());

                    continue;
                }

                var command = commands.First();

                if (command.Type.SafeEquals(CommandType.end))
                {
                    Console.WriteLine("Aplication is closing.");

                    return;
                }

                ProcessCommand(command);

                // The command is removed only after it has run, so First always yields the next
                // unprocessed one.
                commands.Remove(command);
            }
        }
        

        /// <summary>
        /// End does nothing here because the caller returns before dispatching it.
        /// </summary>
        private static void ProcessCommand(Command command)
        {
            switch(command.Type)
            {
                case CommandType.help:
                    PrintHelp(command);
                break;
                case CommandType.game:
                    StartGame(command);
                break;
                case CommandType.data:
                    ProcessData(command);
                break;
                case CommandType.end:
                break;
                default:
                    Console.WriteLine($"Command {command.Type} is not implemented.");
                break;            
            }            
        }

        private static void ProcessData(Command command)
        {
            var normalizeCommand = "normalize";

            // The normalize flag is matched case-insensitively and may appear anywhere; every
            // other argument keeps its case and names a folder used as both source and target,
            // e.g. "data -Games -normalize" calls AnalyzeData("Games", "Games", true).
            var normalizeData = command.Args.Any(a => a.ToLowerInvariant().SafeEquals(normalizeCommand));

            var folders = command.Args.WhereStrict(a => a.ToLowerInvariant().SafeNotEquals(normalizeCommand));

            if (folders.IsEmpty())
            {
                return;
            }

            folders.ForEach(folder =>
            {
                DataAnalyzer.DataAnalyzer.AnalyzeData(folder, folder, normalizeData);
            });
        }

        private static void StartGame(Command command)
        {
            // Lowercasing lets the two-letter prefixes match in any case; Args is replaced here,
            // which is why Command exposes a setter.
            command.Args = command.Args.SelectStrict(a => a.ToLowerInvariant());
            // "pa3" gives 3; a missing or non-numeric value falls back to 1.
            var parallel = command.Args
                .FirstOption(a => a.StartsWith("pa"))
                .Map(a => a.Remove(0, 2).ToInt())
                .Flatten()
                .GetOrElse(_ => 1);

            var numberOfPlayersSetting = command.Args.FirstOption(a => a.StartsWith("pc"))
                .Map(a => a.Remove(0, 2).ToInt())
                .Flatten();

            var aiSettings = command.Args.Where(a => a.StartsWith("ai")).Select(a => ParseData(a.Remove(0, 2)));

            // Without a "ga" argument the count equals the thread count, so each thread plays one
            // game.
            var gameNumber = command.Args.FirstOption(a => a.StartsWith("ga"))
                .Map(a => a.Remove(0, 2).ToInt())
                .Flatten()
                .GetOrElse(_ => parallel);

            // Random.Next excludes its upper bound, so a random count is 1 to 5.
            var numberOfPlayers = numberOfPlayersSetting.GetOrElse(u => new Random().Next(1, 6));

            // Each seat takes the first AI setting whose position equals its number, otherwise a
            // random AI name; the lineup is fixed here, so every game in this run uses the same
            // players.
            var players = 1.To(numberOfPlayers).SelectStrict(i => 
            {
                return aiSettings
                    .FirstOption(s => s.Position.SafeEquals(i))
                    .Map(s => s.Name)
                    .GetOrElse(u => AIHolder.GetAllAINames().Select(a => a.ToString()).Random());
            });

            var playedGames = 0;

            // Interlocked.Increment hands each thread a unique index from the shared counter, so
            // exactly gameNumber games are played; with ga5 and pa2, the indices 1 to 5 are split
            // between the threads, which stop on drawing 6 and 7.
            var threads = 1.To(parallel)
                .SelectStrict(index => new Thread(u =>
                {
                    int gameIndex;
                    while ((gameIndex = Interlocked.Increment(ref playedGames)) <= gameNumber)
                    {
                        Console.WriteLine($"Created game number {gameIndex} with players: {players.MkString(" ")}");

                        var game = GameController.NewGame(players);
                        try
                        {
                            var time = Timed.Transaction(_ =>
                            {
                                GameController.Run(game, saveGame: false);
                            });

                            // The serialized final state is stored in the record before it is
                            // named and saved.
                            game.GameRecord.SetRound(game.Serialize());
                            var name = FileNameHandler.CreateFileName(game.GameRecord);
                            // Games are grouped in a folder named after the lineup, with the
                            // player names joined by dashes.
                            var folder = game.Players.Select(a => a.Name).MkString("-");

                            Console.WriteLine($"Saving game with name {name} after {time.TotalSeconds} seconds");
                            FileHandler.SaveGameToFile(game.GameRecord, name, folder, true, false);
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine($"Game number {gameIndex} failed: {e.Message}");
                        }

                    }
                }));

            Console.WriteLine($"Starting {parallel} games in parallel");

            threads.ForEach(t => t.Start());

            // All threads are started before any is joined, so the games run concurrently and the
            // closing message prints only after every thread ends.
            threads.ForEach(t => t.Join());

            Console.WriteLine("All games finished");
        }

        private class AIData
        {
            public string Name { get; set; }

            public int Position { get; set; }
        }

        /// <summary>
        /// Splits text after "ai" into leading letters (the AI name) and the rest (the seat
        /// number); for "{name}3" the seat is 3, and missing digits give 0. An unknown name yields
        /// Position -1, which no seat matches, so that seat stays random.
        /// </summary>
        private static AIData ParseData(string data)
        {
            var name = data.TakeWhile(c => c.IsAlphabetic()).MkString();
            var position = data.Skip(name.Length).MkString().ToInt().GetOrZero();

            var aiName = name.ParseEnum<AINames>();

            return new AIData
            {
                Name = aiName.GetOrElse(_ => AINames.Random).ToString(),
                Position = aiName.HasValue.MatchVal(t => position, f => -1)
            };
        }

        private static string RequestNewCommand()
        {
            Console.WriteLine("Awaiting commands. For help type Help");

            // A null from ReadLine at the end of input becomes the end command, so the loop stops
            // instead of spinning.
            return Console.ReadLine() ?? CommandType.end.ToString();
        }

        /// <summary>
        /// Turns "game -pa3 help -game" into two commands: game with args ["pa3"] and help with
        /// ["game"].
        /// </summary>
        private static List<Command> GetCommands(string request)
        {
            var result = new List<Command>();

            var parameters = request.Split(new []{ ' ' }, StringSplitOptions.RemoveEmptyEntries).AsList();

            var commandNames = parameters.Partition(p => p.StartsWith("-")).Item2;

            // Rejects the whole line if any command word is unknown; the first-token check
            // guarantees a command exists before the first dash argument is added to it.
            if(parameters.IsEmpty() || !commandNames.All(c => c.ParseEnum<CommandType>().HasValue) || parameters.FirstOrDefault().StartsWith("-"))
            {
                Console.WriteLine("Command is empty or contain unvalid data.");

                return result;
            }

            Command command = null;
            // Tokens are consumed from the front; a dash token is stripped of its dash and
            // attached to the latest command, any other starts a new command.
            while (parameters.Count > 0)
            {
                var param = parameters.FirstOrDefault();

                param.StartsWith("-")
                    .Match(t => command.Args.Add(param.Remove(0, 1)),
                        f =>
                        {
                            command = new Command(param.ParseEnum<CommandType>().Get(), new List<string>());
                            result.Add(command);
                        });

                parameters.Remove(param);                
            }

            return result;
        }

        /// <summary>
        /// Arguments that are not command names are dropped, and when none remain the full command
        /// list is printed instead.
        /// </summary>
        private static void PrintHelp(Command command)
        {
            var args = command.Args
                .Select(a => a.ParseEnum<CommandType>())
                .Flatten();

            if (args.IsEmpty())
            {
                Console.WriteLine("These are implemented commands:");

                GetAllCommandTypes().ForEach(t => Console.WriteLine($"   * {t}"));

                Console.WriteLine("For more information about specific command write 'Help -CommandName'");

                return;
            }

            args.ForEach(a =>
            {
                switch(a)
                {
                    case CommandType.help:
                        Console.WriteLine("Command help will print all available commands. If provied with argument in type of another command. It will write additional information about it.");
                    break;
                    case CommandType.end:
                        Console.WriteLine("Command help will end the command line and terminate the program running");
                        break;
                    case CommandType.game:
                        Console.WriteLine("Command game will start the game played by computer");
                        Console.WriteLine("    By default the game will be created with random number of players and with randomly selected AI");
                        Console.WriteLine("    By providing additional arguments it is possible to change the setting. All non defined arguments will fallback to its default value");
                        Console.WriteLine("    -pa{%d} will start %d number of games in parallel. By default this is 1. Usage: \"game -pa3\" will start 3 games in parallel");
                        Console.WriteLine("    -ai{name}{%d} will assgin type of AI(name) to player %d. Players are indexed from 1. By default it is selected randomly");
                        Console.WriteLine("    -pc{%d} will set the number of players. By default it is randomly selected");
                        Console.WriteLine("    -ga{%d} Number of games played.");
                        break;
                    case CommandType.data:
                        Console.WriteLine("Command data will process all files in the provided folder");
                        Console.WriteLine("    -{folderName} add name of the folder in the SaveFolder to process file in this folder");
                        break;
                    default:
                        Console.WriteLine($"Command has no additional informations about it");
                    break;
                }
            });
        }

        /// <summary>
        /// The member names are the words typed and printed for each command.
        /// </summary>
        enum CommandType { help, end, game, data }

        /// <summary>
        /// Returned in declaration order, which sets the order of the help listing.
        /// </summary>
        private static IEnumerable<CommandType> GetAllCommandTypes()
        {
            return new List<CommandType>
            {
                CommandType.help,
                CommandType.end,
                CommandType.game,
                CommandType.data,
            };
        }

        /// <summary>
        /// One parsed command word with the arguments that followed it up to the next command word.
        /// </summary>
        private class Command
        {
            public Command(CommandType type, List<string> args)
            {
                Type = type;
                Args = args;
            }

            public CommandType Type { get; set; }

            public List<string> Args { get; set; }
        }
    }
}
