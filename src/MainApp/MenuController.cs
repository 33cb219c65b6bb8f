/*
 * Switches the single main form between screens and starts games. Each screen is one static
 * instance created with the class and reused, so each Start method clears the form's controls and
 * adds that instance; the leaderboard and load screens reload first. Every StartGame overload ends
 * in the private one. It builds the Game, wraps GameController.Run in an unstarted thread and,
 * when asked, binds both to the game window. The public overload then registers the thread with
 * the main form and starts it.
 */
using Agricola.Extensions;
using Agricola.Game;
using Agricola.Game.Dto;
using Agricola.Menus;
using Agricola.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Agricola
{
    static class MenuController
    {
        static MainMenu MainForm = new MainMenu();
        static MainMenuWindow MainMenuWindow = new MainMenuWindow();
        static NewGameMenuWindow NewGameMenuWindow = new NewGameMenuWindow();
        static GameWindow GameWindow = new GameWindow();
        static LeaderboardWindow LeaderboardWindow = new LeaderboardWindow();
        static LoadGameWindow LoadGameWindow = new LoadGameWindow();
        static AIWindow AIWindow = new AIWindow();

        public static Form GetMainForm()
        {
            // The menu is put in place before the form is returned, so Application.Run opens on
            // it.
            StartMainMenu();
            return MainForm;
        }

        public static void StartMainMenu()
        {
            MainForm.Controls.Clear();
            MainForm.Controls.Add(MainMenuWindow);
        }

        public static void StartNewGameMenu()
        {
            MainForm.Controls.Clear();
            MainForm.Controls.Add(NewGameMenuWindow);
        }

        public static void StartAIWindow()
        {
            MainForm.Controls.Clear();
            MainForm.Controls.Add(AIWindow);
        }

        public static void StartLeaderboardMenu()
        {
            LeaderboardWindow.Reload();
            MainForm.Controls.Clear();
            MainForm.Controls.Add(LeaderboardWindow);
        }

        public static void StartLoadGameMenu()
        {
            LoadGameWindow.Reload();
            MainForm.Controls.Clear();
            MainForm.Controls.Add(LoadGameWindow);
        }

        public static void StartGame(Int32 numberOfPlayers = 1, bool setWindow = true)
        {
            var thread = StartGame(_ => Game.GameController.NewGameWithPlayer(numberOfPlayers), setWindow);
            MainForm.Threads.Add(thread);
            thread.Start();
        }

        /// <summary>
        /// Unlike the other overloads, this one defaults setWindow to false, so the game runs
        /// without replacing the current screen.
        /// </summary>
        public static void StartGame(List<String> playerNames, bool setWindow = false)
        {
            var thread = StartGame(_ => Game.GameController.NewGame(playerNames), setWindow);
            MainForm.Threads.Add(thread);
            thread.Start();
        }

        public static void StartGame(FileNameHandler.FileNameData nameData, bool setWindow = true)
        {
            // Missing name data is ignored and the current screen stays.
            if (nameData.IsNull())
                return;
            StartGame(nameData.Name, setWindow);
        }

        public static void StartGame(String fileName, bool setWindow = true)
        {
            var gameData = FileHandler.GetGameDataFromFile(fileName);

            // An unreadable or undeserializable save gives an empty option, which sends the player
            // back to the main menu instead of starting a thread.
            if (gameData.IsEmpty)
            {
                StartMainMenu();
                return;
            }

            var thread = StartGame(_ => Game.GameController.NewGame(gameData.Get()), setWindow);
            MainForm.Threads.Add(thread);
            thread.Start();            
        }

        private static Thread StartGame(Func<Unit, Game.Game> gameConstructor, bool setWindow = true)
        {
            Game.Game game = gameConstructor(Unit.Value);
            // The second argument is whether the game's round is still below GameSetting.MaxRound.
            Thread thread = new Thread(_ => Game.GameController.Run(game, game.Round < Game.GameSetting.MaxRound));

            setWindow.Match(t => SetGame(game, thread)); 
            return thread;
        }

        private static void SetGame(Game.Game game, Thread thread)
        {
            // Takes the first human player as a HumanPlayer, or null when there is none, and hands
            // it to the window along with the game.
            var humanPlayer = game.Players
                .FirstOption(p => p.IsHuman)
                .FlatMap(s => s.As<HumanPlayer>())
                .RefGetOrNull();

            GameWindow.SetGame(humanPlayer, game);
            GameWindow.SetThread(thread);
            MainForm.Controls.Clear();
            MainForm.Controls.Add(GameWindow);
        }
    }
}
