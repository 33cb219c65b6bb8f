/*
 * Drives the game's Windows Forms UI end to end from xUnit, with one shared main form running its
 * own message loop on a dedicated STA thread. Every read or change of a control is marshalled to
 * that thread through Invoke, while waits and assertions run on the test thread. Tests move
 * between screens by clicking buttons found by name. They reach non-public fields and the
 * protected On* handlers by reflection, and poll game state with a timed wait while AI players
 * move. Saved games are found by diffing the list of save file names before and after an action.
 */
using Agricola.Extensions;
using Agricola.Game;
using Agricola.Game.Resources;
using Agricola.GraphicTools;
using Agricola.Menus;
using Agricola.Serialization;
using Agricola.StrongTypes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Card = Agricola.GraphicTools.Card;
using Xunit;

namespace Agricola.Tests
{
    /// <summary>
    /// The program's main form, run by its own message loop on a thread of its own.
    /// </summary>
    public sealed class MainWindow : IDisposable
    {
        /// <summary>
        /// Owns the form. Controls are bound to the thread that created them, so every access from
        /// a test goes through Form.Invoke.
        /// </summary>
        readonly Thread ui;

        public MainWindow()
        {
            // Set from the form's Shown event so the constructor returns only once the window
            // exists and Form has been assigned on the UI thread.
            var shown = new ManualResetEventSlim();
            ui = new Thread(() =>
            {
                // Form is written on the UI thread; other threads read it only after the Shown
                // wait below, which orders the write before those reads.
                Form = (MainMenu)MenuController.GetMainForm();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            // Windows Forms needs a single-threaded apartment on the thread that runs its message
            // loop, and it must be set before Start.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Fails the whole fixture after 60 seconds instead of leaving every test blocked on a
            // window that never appears.
            Assert.True(shown.Wait(TimeSpan.FromSeconds(60)), "The main form did not open");
        }

        public MainMenu Form { get; private set; }

        /// <summary>
        /// Control.Invoke blocks until the delegate has run on the UI thread and returns its result
        /// as object, hence the cast. An exception thrown inside is rethrown to the calling test.
        /// </summary>
        public T Do<T>(Func<T> action) => (T)Form.Invoke(action);

        public void Do(System.Action action) => Form.Invoke(action);

        /// <summary>
        /// Closing the form ends Application.Run, which lets the thread finish. Join waits at most
        /// 30 seconds, and its result is not checked.
        /// </summary>
        public void Dispose()
        {
            Do(() => Form.Close());
            ui.Join(TimeSpan.FromSeconds(30));
        }
    }

    /// <summary>
    /// xUnit builds one MainWindow for the whole class but a new MainWindowTests for each test, so
    /// all tests share the form.
    /// </summary>
    public class MainWindowTests : IClassFixture<MainWindow>
    {
        readonly MainWindow window;

        public MainWindowTests(MainWindow window)
        {
            this.window = window;
            // Returns the shared form to the main menu before each test, whatever screen the
            // previous test left it on.
            window.Do(() => MenuController.StartMainMenu());
        }

        /// <summary>
        /// The current screen is the form's first child control; tests tell screens apart by that
        /// control's type.
        /// </summary>
        Control Screen => window.Do(() => window.Form.Controls[0]);

        /// <summary>
        /// Searches all descendants. Single fails the test if no control, or more than one, has the
        /// name.
        /// </summary>
        T Find<T>(string name) where T : Control => window.Do(() => (T)window.Form.Controls.Find(name, true).Single());

        void Click(string name) => window.Do(() => Find<Button>(name).PerformClick());

        /// <summary>
        /// OnClick and OnMouseClick are protected, so they are called by reflection to raise events
        /// on picture boxes and cards that have no PerformClick. The method is looked up on
        /// Control, and Invoke dispatches to any override.
        /// </summary>
        void Raise(Control control, string handler, EventArgs args) => window.Do(() =>
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args }));

        void ClickPicture(Control picture) => Raise(picture, "OnClick", EventArgs.Empty);

        /// <summary>
        /// A single left click at (5, 5), inside the control, with no wheel delta.
        /// </summary>
        void MouseClick(Control card) => Raise(card, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

        /// <summary>
        /// Reads a non-public instance field of the owner's runtime type; private fields declared
        /// on a base class are not found this way. The read is not marshalled to the UI thread.
        /// </summary>
        static T Private<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>
        /// Polls the condition every 20 ms on the test thread and fails after two minutes.
        /// Conditions that touch controls must wrap themselves in window.Do.
        /// </summary>
        static void WaitFor(Func<bool> condition)
        {
            var time = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(time.Elapsed < TimeSpan.FromMinutes(2), "Timed out waiting for the game");
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// A snapshot of save names; the file an action created is the one name in the later list
        /// missing from the earlier.
        /// </summary>
        static List<string> SaveNames() => FileHandler.GetAllGameFileNames().AsList();

        (GameWindow board, Game.Game game, HumanPlayer player) StartNewGame(int opponents)
        {
            Click("NewGame");
            // Sets the number of opponents on the new-game screen before Start.
            window.Do(() => Find<NumericUpDown>("Opponents").Value = opponents);
            Click("Start");
            var board = Assert.IsType<GameWindow>(Screen);
            var player = Private<HumanPlayer>(board, "Player");
            // The game is ready for the first click only once the human player is asked to move a
            // farmer.
            WaitFor(() => player.IsMoveFarmer);
            return (board, Private<Game.Game>(board, "Game"), player);
        }

        void MoveFarmerTo(GameWindow board, string cardName)
        {
            // A card matches by its shown Name or its OriginalName, and exactly one card on the
            // board must match.
            var card = window.Do(() => board.Controls.OfType<Card>().Single(c => c.MainCard?.Name == cardName || c.MainCard?.OriginalName == cardName));
            // A farmer is placed by two mouse clicks on the same card; the tests use this pair
            // wherever the person makes a move.
            MouseClick(card);
            MouseClick(card);
        }

        /// <summary>
        /// A game of three Random AIs played to the end, changed by <paramref name="change"/> and saved; returns its file name.
        /// </summary>
        static string FinishedGame(System.Action<Game.Game> change = null)
        {
            // Taken before the game is made, so the single new name after SaveGame identifies this
            // game's file.
            var before = SaveNames();
            var game = GameController.NewGame(new List<string> { "Random", "Random", "Random" });
            GameController.Run(game, false);
            // The change is applied after the game has been run and before it is saved, so the
            // saved file contains it.
            change?.Invoke(game);
            GameController.SaveGame(game);
            return Assert.Single(SaveNames().Except(before));
        }

        GameWindow Open(string fileName)
        {
            // Opens the board from a save file name and then moves the round slider to round 1.
            window.Do(() => MenuController.StartGame(fileName));
            var board = Assert.IsType<GameWindow>(Screen);
            ShowRound(1);
            return board;
        }

        /// <summary>
        /// Setting a TrackBar's Value outside its Minimum..Maximum range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        void ShowRound(int round) => window.Do(() => Find<TrackBar>("RoundSelector").Value = round);

        [Fact]
        public void StartOpensOnTheMainMenu()
        {
            Assert.IsType<MainMenuWindow>(Screen);
            Assert.Equal("Agricola", window.Do(() => window.Form.Text));
        }

        [Fact]
        public void MainMenusExitClosesItsWindow()
        {
            // Uses a separate throwaway form, so that the menu's Exit can be seen disposing its
            // containing form without closing the fixture's window.
            Assert.True(window.Do(() =>
            {
                var form = new Form();
                var menu = new MainMenuWindow();
                form.Controls.Add(menu);
                form.Show();
                ((Button)menu.Controls.Find("Exit", true).Single()).PerformClick();
                return form.IsDisposed;
            }));
        }

        [Fact]
        public void PersonMovesAFarmerThenTheAIsMoveAndExitReturnsToTheMenu()
        {
            var (board, game, player) = StartNewGame(2);
            // With two opponents the second player's button is shown and the third's is hidden.
            Assert.Equal("Kolo 1", Find<Label>("RoundCounter").Text);
            Assert.True(Find<Button>("Player2").Visible);
            Assert.False(Find<Button>("Player3").Visible);

            MoveFarmerTo(board, "3 dřeva");

            // Three records mean the person and both AIs have each made a move, and the person's
            // turn has come again.
            WaitFor(() => game.GameRecord.PlayedCards.Count == 3 && player.IsMoveFarmer);
            Assert.StartsWith("Player-0,3 dřeva0", game.GameRecord.PlayedCards[0]);
            var wood = (int)player.Resources.Get(ResourceType.Wood).Quantity;
            Assert.Equal(3, wood);
            var woodLabel = Private<List<(ResourceType, Label)>>(board, "ResourceLabels").Single(l => l.Item1 == ResourceType.Wood).Item2;
            // The label is updated on the UI thread after the move, so the test waits until it
            // shows the player's wood count, e.g. "Wood 3".
            WaitFor(() => window.Do(() => woodLabel.Visible && woodLabel.Text == $"Wood {wood}"));

            Click("Exit");
            Assert.IsType<MainMenuWindow>(Screen);
        }

        [Fact]
        public void SavedGameIsListedOpensWhereItStoppedAndCanBeDeleted()
        {
            var (board, game, player) = StartNewGame(1);
            MoveFarmerTo(board, "3 dřeva");
            WaitFor(() => game.GameRecord.PlayedCards.Count == 2 && player.IsMoveFarmer);
            var wood = (int)player.Resources.Get(ResourceType.Wood).Quantity;
            var before = SaveNames();

            Click("Save");

            // Save must have written exactly one new file.
            var saved = Assert.Single(SaveNames().Except(before));
            Click("Exit");
            // The first click opens the load screen from the main menu. The second, with nothing
            // selected, must leave that screen in place.
            Click("LoadGame");
            var list = Find<ListBox>("GameList");
            Click("LoadGame");
            Assert.IsType<LoadGameWindow>(Screen);
            Assert.Contains("Player, Random   rozehraná", window.Do(() => (string)list.Items[0]));

            window.Do(() => list.SelectedIndex = 0);
            Click("LoadGame");

            var loaded = Assert.IsType<GameWindow>(Screen);
            var loadedPlayer = Private<HumanPlayer>(loaded, "Player");
            // Loading builds new objects rather than reusing the running game's, and it restores
            // the turn index and the wood count.
            Assert.NotSame(player, loadedPlayer);
            Assert.Equal(2, Private<Game.Game>(loaded, "Game").PlayerIndex);
            Assert.Equal(wood, (int)loadedPlayer.Resources.Get(ResourceType.Wood).Quantity);
            WaitFor(() => loadedPlayer.IsMoveFarmer);

            Click("Exit");
            Click("LoadGame");
            var count = window.Do(() => list.Items.Count);
            window.Do(() => list.SelectedIndex = 0);
            // Delete removes the selected entry's file and shortens the list by one.
            Click("Delete");
            Assert.DoesNotContain(saved, SaveNames());
            Assert.Equal(count - 1, window.Do(() => list.Items.Count));
        }

        [Fact]
        public void FileThatIsNoSavedGameReturnsToTheMainMenu()
        {
            // CreateDirectory does nothing if the save folder already exists.
            Directory.CreateDirectory(Route.GameSaveFolder);
            var file = Path.Combine(Route.GameSaveFolder, "broken.json");
            File.WriteAllText(file, "{ not a game");
            try
            {
                // A file that does not parse as a game must send the form back to the main menu
                // instead of throwing.
                window.Do(() => MenuController.StartGame("broken.json"));

                Assert.IsType<MainMenuWindow>(Screen);
            }
            finally
            {
                // Deleted in finally, so a failed assertion does not leave the broken file for
                // later listings.
                File.Delete(file);
            }
        }

        [Fact]
        public void LeaderboardListsFinishedGamesBestFirst()
        {
            // Two finished two-player games guarantee at least two scored entries in the
            // leaderboard.
            GameController.Run(GameController.NewGame(new List<string> { "Random", "Random" }), true);
            GameController.Run(GameController.NewGame(new List<string> { "Random", "Random" }), true);

            Click("Leaderboard");

            var lines = window.Do(() => Find<ListBox>("Scores").Items.Cast<string>().AsList());
            // The score is taken as the second whitespace-separated token of each line, as in "1.
            // 42 ...".
            var scores = lines.Select(l => int.Parse(l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1])).AsList();
            // The leaderboard has one line for each valid save that has a score.
            Assert.Equal(FileHandler.GetValidSaveFilesData().Count(d => d.Score.HasValue), lines.Count);
            Assert.Equal(scores.OrderByDescending(s => s), scores);
            Assert.StartsWith("1.", lines[0]);
        }

        [Fact]
        public void AIGamePlaysInTheBackgroundAndIsThenListedAndShownRoundByRound()
        {
            Click("AIGame");
            // With three players the fourth AI selector is hidden.
            window.Do(() => Find<NumericUpDown>("PlayerCount").Value = 3);
            Assert.False(Find<ComboBox>("AI4").Visible);
            var before = SaveNames();

            Click("Start");

            Assert.StartsWith("Hra počítačů spuštěna na pozadí: Random, Random, Random", Find<Label>("State").Text);
            // The game runs on a thread the form records; the last thread in that list is joined
            // for up to two minutes.
            Assert.True(window.Do(() => window.Form.Threads.Last()).Join(TimeSpan.FromMinutes(2)));
            Assert.IsType<AIWindow>(Screen);
            // The players and the score are read back from the new save's file name.
            var saved = FileNameHandler.GetDataFromName(Assert.Single(SaveNames().Except(before))).Get();
            Assert.Equal(new List<string> { "Random", "Random", "Random" }, saved.Players);
            Click("Back");
            Click("Leaderboard");
            Assert.Contains(window.Do(() => Find<ListBox>("Scores").Items.Cast<string>().AsList()), l => l.Contains($"{saved.Score} bodů   Random, Random, Random"));
            Click("Back");
            Click("LoadGame");
            window.Do(() => Find<ListBox>("GameList").SelectedIndex = 0);
            Click("LoadGame");

            Assert.IsType<GameWindow>(Screen);
            Assert.True(Find<TrackBar>("RoundSelector").Visible);
            // Moving the slider forward to round 15 and back to 4 must update the round label each
            // time.
            ShowRound(1);
            ShowRound(15);
            Assert.Equal("Kolo 15", Find<Label>("RoundCounter").Text);
            ShowRound(4);
            Assert.Equal("Kolo 4", Find<Label>("RoundCounter").Text);
            Click("Exit");
        }

        [Fact]
        public void PlayerButtonsShowOtherBoardsAndDecksAndHelperOpenTheCardViewer()
        {
            var (board, game, player) = StartNewGame(4);
            var viewer = Find<CardControl>("CardVisualizer");
            // Counts the visible tiles in the card viewer whose names start with a size prefix
            // such as "Card3x3".
            Func<string, int> shown = size => window.Do(() => viewer.Controls.OfType<PictureBox>().Count(p => p.Name.StartsWith(size) && p.Visible));

            Click("Player4");
            // Each player button sets the board's Index to the player shown, and Me sets it back
            // to 0.
            Assert.Equal(4, Private<int>(board, "Index"));
            Click("Me");
            Assert.Equal(0, Private<int>(board, "Index"));

            ClickPicture(Find<PictureBox>("SmallEquipmentDeck"));
            Assert.True(window.Do(() => viewer.Visible));
            // Clicking a deck picture opens the viewer with seven small tiles; Close hides the
            // viewer again.
            Assert.Equal(7, shown("Card3x3"));
            ClickPicture(Find<PictureBox>("Close"));
            Assert.False(window.Do(() => viewer.Visible));
            ClickPicture(Find<PictureBox>("ProfessionDeck"));
            Assert.Equal(7, shown("Card3x3"));

            var card = window.Do(() => board.Controls.OfType<Card>().First(c => c.Visible && c.MainCard?.Name == "3 dřeva"));
            MouseClick(card);
            ClickPicture(Find<PictureBox>("Helper"));
            // With a card selected, the helper shows that one card as a single large tile and
            // hides the small ones.
            Assert.Equal(1, shown("Card5x5"));
            Assert.Equal(0, shown("Card3x3"));
            Click("Exit");
        }

        [Fact]
        public void MoveThatCannotBePlayedIsNotSentAndThePersonPicksAgain()
        {
            var (board, game, player) = StartNewGame(1);
            var bigEquipment = Find<Card>("BigEquipment1");

            // Neither the big equipment card nor "Stavba místnosti" may produce a record. The
            // first record checked below is still the wood move.
            MouseClick(bigEquipment);
            MouseClick(bigEquipment);
            MoveFarmerTo(board, "Stavba místnosti");
            MoveFarmerTo(board, "3 dřeva");
            WaitFor(() => game.GameRecord.PlayedCards.Count == 2 && player.IsMoveFarmer);
            // The second field of the AI's record is the card it took; the person then tries that
            // card, which must be refused, and then the other one.
            var taken = game.GameRecord.PlayedCards[1].Split(',')[1];
            var free = new[] { "Nádeník0", "Vzít 1 obilí0" }.First(n => n != taken);
            MoveFarmerTo(board, taken);
            MoveFarmerTo(board, free);
            WaitFor(() => game.GameRecord.PlayedCards.Count >= 4 && player.IsMoveFarmer);

            Assert.StartsWith("Player-0,3 dřeva0,", game.GameRecord.PlayedCards[0]);
            // Record 2 holds the free card, so the refused attempt on the taken card left no
            // record.
            Assert.StartsWith($"Player-0,{free},", game.GameRecord.PlayedCards[2]);
            Click("Exit");
        }

        [Fact]
        public void OrCardSendsTheActionThatThePersonChooses()
        {
            (GameWindow board, Game.Game game, HumanPlayer player) = (null, null, null);
            Card or = null;
            // Starts new games until an Or-connected action card is visible, leaving each board
            // without one, and gives up after 20 tries.
            for (var tries = 0; or == null; tries++)
            {
                Assert.True(tries < 20, "No card with an \"or\" came on the board");
                (board, game, player) = StartNewGame(4);
                or = window.Do(() => board.Controls.OfType<Card>().FirstOrDefault(c => c.Visible && (c.MainCard as ActionCard)?.Connection == ActionConnection.Or));
                if (or == null) Click("Exit");
            }
            var viewer = Find<CardControl>("CardVisualizer");
            // a free room, for a family growth as the second action
            player.Fields[1].FieldType = FieldType.WooodenHouse;

            MouseClick(or);
            MouseClick(or);
            Assert.True(window.Do(() => viewer.Visible));
            // a tile for each action, named by it
            var names = or.MainCard.Name.Split(new[] { " nebo " }, StringSplitOptions.None);
            Assert.Equal(names.Length, window.Do(() => viewer.Controls.OfType<PictureBox>().Count(p => p.Name.StartsWith("Card3x3") && p.Visible)));
            Assert.Contains(names[1], window.Do(() => viewer.Controls.OfType<Label>().Where(l => l.Visible).Select(l => l.Text).AsList()));
            // Nothing is recorded while the choice of action is still open in the viewer.
            Assert.Empty(game.GameRecord.PlayedCards);
            ClickPicture(Find<PictureBox>("Card3x32"));

            WaitFor(() => game.GameRecord.PlayedCards.Count >= 1);
            // The choice is sent as a single record of the player, the card's original name and
            // the two trailing fields ",1,1".
            Assert.Equal($"Player-0,{or.MainCard.OriginalName},1,1", game.GameRecord.PlayedCards[0]);
            Click("Exit");
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AndOrCardPlaysTheActionsThatCanBePlayed(bool noSmallEquipmentInHand)
        {
            var (board, game, player) = StartNewGame(1);
            // with nothing in stock, no small equipment in hand can be paid; with none in hand, that action has no data
            player.HandCards.RemoveAll(c => c is SmallEquipmentCard s && (noSmallEquipmentInHand || s.Price.IsEmpty()));

            MoveFarmerTo(board, "Začínající hráč");

            WaitFor(() => game.GameRecord.PlayedCards.Count >= 2 && player.IsMoveFarmer);
            Assert.Equal("Player-0,Začínající hráč0,0,1", game.GameRecord.PlayedCards[0]);
            // The move is played without any choice screen, so the board stays the current screen.
            Assert.Same(board, Screen);
            Click("Exit");
        }

        [Fact]
        public void ActionThatCanNoLongerBePaidAfterTheOnesBeforeItIsLeftOut()
        {
            var (board, game, player) = StartNewGame(1);
            // Six wood and two reed are set directly, so the cost check runs on known stock.
            player.Resources.Get(ResourceType.Wood).Quantity = NonNegativeInt.Create(6);
            player.Resources.Get(ResourceType.Reed).Quantity = NonNegativeInt.Create(2);

            // the room and the barn pass alone, but after the room one wood is left for the barn's two
            MoveFarmerTo(board, "Stavba místnosti");

            WaitFor(() => game.GameRecord.PlayedCards.Count >= 2 && player.IsMoveFarmer);
            Assert.Equal("Player-0,Stavba místnosti0,0,1", game.GameRecord.PlayedCards[0]);
            // Wood falling from 6 to 1 shows the room was built and the barn was left out.
            Assert.Equal(1, (int)player.Resources.Get(ResourceType.Wood).Quantity);
            Click("Exit");
        }

        [Fact]
        public void RoundSelectorShowsThePilesOfTheRoundDrawn()
        {
            // A live game is started and left before the finished one is opened.
            StartNewGame(4);
            Click("Exit");
            var name = FinishedGame();
            var record = FileHandler.GetGameDataFromFile(name).Get();
            var board = Open(name);
            var labels = Private<Dictionary<Card, Label>>(board, "GlobalResourceLabels");
            // On round 1 the number of visible player-limited cards matches the record.
            Assert.Equal(record.GetRound(1).Board.PlayerLimitedCards.Count,
                window.Do(() => Private<List<Card>>(board, "PlayerLimitedCards").Count(c => c.Visible)));

            foreach (var round in Enumerable.Range(1, 15))
            {
                ShowRound(round);
                var cards = record.GetRound(round).Board;
                foreach (var card in cards.StableCards.Concat(cards.PlayerLimitedCards).Concat(cards.TurnCards.Select(t => t.Card)))
                {
                    // The expected label is the first resource with a positive quantity, written
                    // as "Type Quantity", or no visible label when the card holds nothing.
                    var pile = card.PlacedResources.Resources.FirstOrDefault(r => r.Quantity > 0);
                    // SingleOrDefault fails the test if two visible labels are found for the same
                    // card.
                    var shown = window.Do(() => labels.Where(l => l.Key.MainCard?.OriginalName == card.Name && l.Value.Visible).Select(l => l.Value.Text).SingleOrDefault());
                    Assert.Equal(pile == null ? null : $"{pile.Type} {pile.Quantity}", shown);
                }
            }
            Click("Exit");
        }

        [Fact]
        public void NextNewGameIsDrawnWithItsFreshPilesAtThePersonsTurn()
        {
            var (board, _, _) = StartNewGame(1);
            // Reads IsMyTurn of the first game's board object; the checks after the second game
            // read that same object.
            Func<bool> drawn = () => window.Do(() => Private<bool>(board, "IsMyTurn"));
            WaitFor(drawn);
            Click("Exit");

            StartNewGame(1);
            WaitFor(drawn);
            var labels = Private<Dictionary<Card, Label>>(board, "GlobalResourceLabels");
            // The second game's "3 dřeva" card must show a fresh pile of three wood.
            Assert.Equal("Wood 3", window.Do(() => labels.Where(l => l.Key.MainCard?.Name == "3 dřeva" && l.Value.Visible).Select(l => l.Value.Text).SingleOrDefault()));
            Click("Exit");
        }

        [Fact]
        public void PlayerViewShowsThatPlayersPlayedCardsOnly()
        {
            List<string> professions = null;
            var name = FinishedGame(game =>
            {
                var cards = game.AllCards.GetCards<ProfessionCard>(CardType.Profession).Take(2).AsList();
                // The two professions get positions 0 and 1. Player 0 has its professions cleared
                // and player 1 is given these two.
                cards.ForEachWithIndex((c, i) => c.Position = i);
                game.Players[0].Professions = new List<ProfessionCard>();
                game.Players[1].Professions = cards;
                // The expected label texts are each card's description followed by its name.
                professions = cards.SelectMany(c => new[] { c.Description, c.Name }).AsList();
            });
            var board = Open(name);
            ShowRound(15);
            var labels = Private<ILookup<Card, Label>>(board, "Labels");
            Func<List<string>> shown = () => window.Do(() => Private<List<Card>>(board, "PlayerProfessionCards")
                .SelectMany(c => labels[c]).Where(l => l.Visible).Select(l => l.Text).AsList());

            Click("Player1");
            Assert.Equal(professions, shown());
            Click("Me");
            // The person's view shows none of player 1's professions, and going back to player 1
            // shows them again.
            Assert.Empty(shown());
            Click("Player1");
            Assert.Equal(professions, shown());
            Click("Exit");
        }

        [Fact]
        public void LoadedGamesResourceRowFollowsThePlay()
        {
            var (board, game, player) = StartNewGame(1);
            MoveFarmerTo(board, "3 dřeva");
            WaitFor(() => game.GameRecord.PlayedCards.Count == 2 && player.IsMoveFarmer);
            var before = SaveNames();
            Click("Save");
            var loaded = Open(Assert.Single(SaveNames().Except(before)));
            var loadedGame = Private<Game.Game>(loaded, "Game");
            var loadedPlayer = Private<HumanPlayer>(loaded, "Player");
            WaitFor(() => loadedPlayer.IsMoveFarmer);

            // Three wood from the first move plus the two added here give the "Wood 5" expected on
            // the resource row.
            GameController.AddResources(loadedPlayer, new Wood(2));
            // Picks whichever of the two cards does not appear in the AI's record, so the move can
            // be played.
            MoveFarmerTo(loaded, new[] { "Nádeník0", "Vzít 1 obilí0" }.First(n => !loadedGame.GameRecord.PlayedCards[1].Contains($",{n},")));
            WaitFor(() => loadedGame.GameRecord.PlayedCards.Count >= 4 && loadedPlayer.IsMoveFarmer);

            var wood = Private<List<Card>>(loaded, "ResourceHolders")[0];
            // Exactly one visible label overlapping the first resource holder is expected, and it
            // must read "Wood 5".
            WaitFor(() => window.Do(() => loaded.Controls.OfType<Label>().Where(l => l.Visible && l.Bounds.IntersectsWith(wood.Bounds)).Select(l => l.Text).AsList()).SequenceEqual(new[] { "Wood 5" }));
            // the farmers drawn are the person's and those of the others that stand on cards, none of the game played before
            var farmers = loadedGame.Players.Sum(p => p.Farmers.Count(f => p.IsHuman || f.Position.Type != CardType.Field));
            // Farmers are drawn as visible but disabled picture boxes; their count must match the
            // farmers that the loaded game places.
            Assert.Equal(farmers, window.Do(() => loaded.Controls.OfType<PictureBox>().Count(p => p.Visible && !p.Enabled)));
            Click("Exit");
        }

        [Fact]
        public void OpeningAFinishedGameSavesNothing()
        {
            var name = FinishedGame();
            var before = SaveNames();

            Open(name);

            // The game's thread must finish within a minute without adding a save file.
            Assert.True(window.Do(() => window.Form.Threads.Last()).Join(TimeSpan.FromMinutes(1)));
            Assert.Empty(SaveNames().Except(before));
            Click("Exit");
        }
    }
}
