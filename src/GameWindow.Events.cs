/*
 * Reacts to clicks, focus changes, a timer and a round slider on the game screen, and redraws
 * cards, farmers and barns from the game state. A second click on an action card becomes a move:
 * OnSecondClick gathers actions through OnActionsClick, and SendMove checks them before handing
 * the farmer position and actions to Player and clearing IsMyTurn. The timer compares IsMyTurn
 * with Player.MyTurn so that it redraws the newest round when the turn comes back. OnFocus stores
 * FocusedCard, which Helper_Click then shows in CardVisualizer. Index selects the viewed player's
 * board, and Turn selects which round of the game record is shown.
 */
namespace Agricola
{
    using Agricola.Extensions;
    using Agricola.Game;
    using Agricola.Game.Dto;
    using Agricola.Game.Resources;
    using Agricola.GraphicTools;
    using Agricola.Helpers;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Card = Agricola.GraphicTools.Card;

    internal partial class GameWindow : UserControl
    {
        /// <summary>
        /// Farmers are placed first. Each card is then shown only if it has a MainCard: its first
        /// label gets the description and every later label gets the name, while a card without a
        /// MainCard hides all its labels. Round cards come last, and each index is checked against
        /// Rounds.Count - 1, so their visibility follows how many rounds the record holds.
        /// </summary>
        private void SetCardsVisibility()
        {
            PlayersBoardHolders.ForEach(h => SetFarmers(h));
            AllCards.ForEach(card =>
            {
                card.Visible = card.MainCard.IsNotNull();
                card.MainCard.MatchRef(c => Labels[card].ForEachWithIndex((l, i) => {
                        l.Visible = true;
                        l.Text = i == 0 ? c.Description : c.Name;
                    }), _ => Labels[card].ForEach(l => l.Visible = false));

            });

            RoundCards.ForEachWithIndex((c, i) => SetCardVisibility(c, i.Precede(Game.GameRecord.Rounds.Count - 1)));
        }

        /// <summary>
        /// Sets the card and all of its labels together, so a round card is never left shown with
        /// hidden text or the reverse.
        /// </summary>
        private void SetCardVisibility(Card card, bool isVisible) 
        {
            card.Visible = isVisible;
            Labels[card].ForEach(l => l.Visible = isVisible);
        }

        /// <summary>
        /// Fills graphic card i from record i, looking up the resource by the record's name. Cards
        /// past the end of cardRecords get a null MainCard, so 5 cards with 3 records leave the
        /// last 2 empty. A record name that is missing from cardsByName throws from the dictionary
        /// indexer.
        /// </summary>
        private void SetOrEmpty(Dictionary<string, Game.Resources.Card> cardsByName, List<CardRecord> cardRecords, List<Card> graphicCards)
        {
            graphicCards.ForEachWithIndex((c, i) => c.MainCard = cardRecords.GetSafe(i).Map(r => cardsByName[r.Name]).RefGetOrNull());
        }

        private void SmallEquipmentDeck_Click(object sender, EventArgs e)
        {
            // Takes the board whose Index equals the viewed player's; First throws if no board
            // matches. Only the first item of each hand tuple is shown.
            var board = PlayersBoardHolders.First(h => h.Index.SafeEquals(Index));
            CardVisualizer.ShowCards(true, board.SmallEquipmentHandCards.Select(c => c.Item1).ToArray());
        }

        private void ProfessionDeck_Click(object sender, EventArgs e)
        {
            var board = PlayersBoardHolders.First(h => h.Index.SafeEquals(Index));
            CardVisualizer.ShowCards(true, board.ProfessionHandCards.Select(c => c.Item1).ToArray());
        }
        /// <summary>
        /// Each player button passes its seat: 0 for the local player and 1 to 4 for the others.
        /// </summary>
        private void Me_Click(object sender, EventArgs e)
        {
            SetPlayerVisibility(0);
        }

        private void Player1_Click(object sender, EventArgs e)
        {
            SetPlayerVisibility(1);
        }

        private void Player2_Click(object sender, EventArgs e)
        {
            SetPlayerVisibility(2);
        }

        private void Player3_Click(object sender, EventArgs e)
        {
            SetPlayerVisibility(3);
        }

        private void Player4_Click(object sender, EventArgs e)
        {
            SetPlayerVisibility(4);
        }

        private void Field1_Click(object sender, EventArgs e)
        {

        }

        private void Save_Click(object sender, EventArgs e)
        {
            GameController.SaveGame(Game);
        }

        private void PLayersBigEquipment7_Click(object sender, EventArgs e)
        {

        }

        private void OnFocus(Card card)
        {
            // Chooses one of three focus frames by card size. The card width is compared with the
            // big frame's width first, and only on the other branch is the height compared with
            // the field frame's height, which picks either the big or the field frame.
            var focus = card.Width.Succeed(FocusBlockBig.Width).Match(
                t => FocusBlockSmall,
                f => card.Height.Succeed(FocusBlockField.Height).Match(
                    t => FocusBlockBig,
                    ff => FocusBlockField)
                );
            // The frame sits 5 px up and to the left of the card, so it surrounds the card's
            // edges.
            focus.Location = card.Location - new Size(5, 5);
            focus.Show();

            // Centres the helper button on the card's top-right corner; for example, a 100-wide
            // card at (200, 50) with a 20x20 helper puts it at (290, 40).
            Helper.Location = card.Location + new Size(card.Width - Helper.Width / 2, -Helper.Height / 2);
            Helper.Show();

            // Remembered for Helper_Click, which shows this card's MainCard.
            FocusedCard = card;
        }

        private void OnLostFocus(Card card)
        {
            // All three frames are hidden whichever card lost focus.
            FocusBlockBig.Hide();
            FocusBlockSmall.Hide();
            FocusBlockField.Hide();
            Helper.Hide();
        }

        private void OnSecondClick(CardRecord record)
        {
            // Nothing happens without a player or a record, or for a card whose MainCard is not an
            // ActionCard.
            if (Player.IsNull() || record.IsNull())
            {
                return;
            }

            var card = GetCard(record);
            var actionCardOpt = card.MainCard.As<ActionCard>();

            if (actionCardOpt.IsEmpty)
            {
                return;
            }

            var actionCard = actionCardOpt.Get();


            // Runs only on the branch where IsMoveFarmer matches true. A one-action card sends
            // action 0, and a card whose connection is not Or tries every action. An Or card opens
            // a chooser whose ReturnFunction adds the picked action and sends it with a count of
            // one.
            Player.IsMoveFarmer.Match(t =>
            {
                var response = new List<Game.Action>();

                if (actionCard.Actions.Count() == 1)
                {
                    OnActionsClick(0, card, response);
                }
                else if (!actionCard.Connection.SafeEquals(ActionConnection.Or))
                {
                    for (var i =0 ; i < actionCard.Actions.Count(); i++) 
                    {
                        OnActionsClick(i, card, response);
                    }
                }
                else 
                {
                    CardVisualizer.ShowActions(card);
                    CardVisualizer.ReturnFunction = (i) =>
                    {
                        OnActionsClick(i, card, response);
                        SendMove(record, actionCard, response, 1);
                    };
                    // Leaves the lambda so that nothing is sent before the choice; the move is
                    // sent later from ReturnFunction.
                    return;
                }

                // The expected count equals the number of actions, so any action for which no data
                // was found makes SendMove reject the move.
                SendMove(record, actionCard, response, actionCard.Actions.Count());
            }, null);


            Helper.Focus();
        }

        /// <summary>
        /// Sends the person's move when it passes the rules of the AIs' moves: no farmer on the card, each action playable with its data
        /// (of an "a/nebo" card, those actions that are playable, at least one).
        /// </summary>
        private void SendMove(CardRecord record, ActionCard card, List<Game.Action> actions, int actionCount)
        {
            // The card must hold no farmer of any player.
            var isFree = Game.Players.SelectMany(p => p.Farmers).All(f => f.Position != card);
            var playable = actions.Where(a => card.CanPlayAction(Game, Player, a.Data, a.Index)).AsList();
            var isAndOr = card.Connection.SafeEquals(ActionConnection.AndOr);
            // For AndOr, at least one collected action must be playable. Otherwise every expected
            // action must be both collected and playable; for example, a two-action card with one
            // action lacking data gives 1 != 2, and nothing is sent.
            if (!isFree || (isAndOr ? playable.IsEmpty() : playable.Count != actionCount))
            {
                return;
            }

            CardVisualizer.Hide();
            Player.SetFarmerResponse(record);
            Player.SetActionResponse(playable);
            // Clearing IsMyTurn makes the next tick in which Player.MyTurn is true redraw the
            // newest round.
            IsMyTurn = false;
        }

        private void OnActionsClick(int index, Card card, List<Game.Action> actions)
        {
            if (Player.IsNull())
            {
                return;
            }

            var actionCard = card.MainCard.As<ActionCard>();

            // The action's data comes from DataHelper.GetRandomActionData for this index. The
            // action is added only when data came back, which lets callers spot a missing one by
            // comparing counts.
            var action = new Game.Action
            {
                Index = index,
                Data = DataHelper.GetRandomActionData(
                    this.Game,
                    Player, 
                    index, 
                    actionCard.Get(),
                    null
                )
                .RefGetOrNull()
            };

            if (action.Data.IsNotNull())
            {
                actions.Add(action);
            }
        }

        private void Helper_Click(object sender, EventArgs e)
        {
            CardVisualizer.ShowCards(false, FocusedCard.MapRef(c => c.MainCard, null));
        }

        private void CardName_Click(object sender, EventArgs e)
        {

        }

        private void CardVisualizer_Load(object sender, EventArgs e)
        {  

        }

        private void fence_Click(object sender, EventArgs e)
        {

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Player.IsNull())
            {
                return;
            }


            // Redraws only on the change from not our turn to our turn, and only when
            // GetNewestRound yields a round. Storing MyTurn afterwards stops later ticks of the
            // same turn from redrawing again.
            if (!IsMyTurn && Player.MyTurn)
            {
                Player.GetNewestRound().Match(r => SetGameState(r), null);
            }

            IsMyTurn = Player.MyTurn;
        }

        private List<int> GetFenceIndexes(CardRecord cardRecord) 
        {
            var position = cardRecord.Position;
            var moved = position - 1;
            int row = moved / 5;
            // row = (position - 1) / 5 groups positions by five. Right maps to 21 + position +
            // row, Left to 20 + position + row, Bottom to 5 + position, and any other side to the
            // position itself. For example, position 7 gives row 1, so Right is 29, Left 28,
            // Bottom 12 and any other side 7.
            return cardRecord.FencePositions.Select(p => p.Match<FencePosition, int>(_ => position, (FencePosition.Right, _ => 21 + position + row), (FencePosition.Bottom, _ => 5 + position), (FencePosition.Left, _ => 20 + position + row))).AsList();
        }

        private void SetBarn(PlayersBoardHolder board, CardRecord field, int barnIndex)
        {
            var holders = this.Barns[board.Index];
            // Field positions are 1-based, so position 1 uses Fields[0].
            var fieldIndex = field.Position - 1;
            var fieldCard = Fields[fieldIndex];

            // On one branch of comparing the count with barnIndex, AddBarn adds a picture so that
            // the list can be indexed at barnIndex. The barn is then drawn 2 px in from the
            // field's left and bottom edges.
            holders.Count.Succeed(barnIndex).Match(null, _ => AddBarn(GetBarnPicture(board.Index), fieldCard, board.Index));
            var holder = holders[barnIndex];

            holder.Visible = true;
            holder.Location = fieldCard.Location + new Size(2, fieldCard.Height - holder.Height - 2);
        }


        /// <summary>
        /// Indexes 1 to 4 pick the other players' barn pictures; the first function covers the
        /// remaining indexes, including the local player's 0.
        /// </summary>
        private PictureBox GetBarnPicture(int index) => index.Match<int, PictureBox>(_ => barnME, (1, _ => barnPlayer1), (2, _ => barnPlayer2), (3, _ => barnPlayer3), (4, _ => barnPlayer4));

        private void SetFarmers(PlayersBoardHolder board)
        {
            // Farmers on Field cards are shown only for the selected board, while farmers on other
            // cards are shown for every player. Each picture list grows through AddFarmer in the
            // same way as the barns, and each farmer is centred on its card.
            bool isSelected = board.Index.Equals(Index);

            board.Farmers.ForEachWithIndex((f, i) =>
            {
                var card = GetCard(f);
                var holders = this.Farmers[board.Index];

                holders.Count.Succeed(i).Match(null, _ => AddFarmer(GetFarmerPicture(board.Index), card, board.Index));

                var pictureBox = holders[i];

                pictureBox.Visible = isSelected || f.Type.SafeNotEquals(CardType.Field);
                pictureBox.Location = card.Location + new Size(card.Width / 2 - pictureBox.Width / 2, card.Height / 2 - pictureBox.Height / 2);
            });
        }

        private Card GetCard(CardRecord card)
        {
            // A card matches on both position and type; First throws when no card matches.
            return this.AllCards.First(c => c.Index.SafeEquals(card.Position) && c.CardType.SafeEquals(card.Type));
        }

        /// <summary>
        /// Maps farmer pictures by seat in the same way as GetBarnPicture.
        /// </summary>
        private PictureBox GetFarmerPicture(int index) => index.Match<int, PictureBox>(_ => PlayerMe, (1, _ => PlayerPlayer1), (2, _ => PlayerPlayer2), (3, _ => PlayerPlayer3), (4, _ => PlayerPlayer4)); 

        private void ChangeTurnText(int turn)
        {
            RoundCounter.Text = $"Kolo {turn}";
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {

        }

        private void SetTurn() 
        {
            // Looks up the record for round Turn and redraws the board from it.
            var round = this.Game.GameRecord.GetRound(Turn);
            SetGameState(round);
        }


        private void RoundSelector_ValueChanged(object sender, System.EventArgs e)
        {
            // Turn changes only when the sender is a TrackBar, but SetTurn runs either way with
            // the current Turn.
            sender.As<TrackBar>().Match(t => 
            {
                Turn = t.Value;
                ChangeTurnText(t.Value);
            }, null); 

            SetTurn();
        }

        private void RoundSelector_Scroll(object sender, System.EventArgs e)
        {
            // Repeats the steps of ValueChanged for scroll events.
            sender.As<TrackBar>().Match(t =>
            {
                Turn = t.Value;
                ChangeTurnText(t.Value);
            }, null);

            SetTurn();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components container is freed only on an explicit dispose, and
            // base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
