/*
 * Builds the game board screen. The constructor first runs InitializeComponent, then collects the
 * designer's cards, fences and player pieces into ordered lists. It gives every card except the
 * resource holders its focus and second-click callbacks. It also creates hidden name and
 * description labels for the cards and seven resource counter labels, all copied in style from
 * template labels. SetGame later stores the game and human player, resets per-game state and calls
 * ConfigureComponents. Helpers copy template labels and pictures onto card positions, and
 * AddFarmer and AddBarn append to per-index lists that must already exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Agricola.Extensions;
using Action = System.Action;
using System.Threading;
using Agricola.GraphicTools;
using Agricola.Game.Resources;
using Card = Agricola.GraphicTools.Card;
using Agricola.Game;
using Agricola.Game.Dto;

namespace Agricola
{
    /// <summary>
    /// The main game window, where the game is played.
    /// </summary>
    internal partial class GameWindow : UserControl
    {
        /// <summary>
        /// Null until SetGame assigns it, so anything reading it must run after SetGame.
        /// </summary>
        private Game.Game Game;


        private Game.HumanPlayer Player;
        /// <summary>
        /// Every card on the board: BigCards followed by stable cards, resource holders and fields,
        /// built once in SetCards.
        /// </summary>
        private List<Card> AllCards;
        /// <summary>
        /// Cards whose name and description labels copy the CardName and CardDescription templates,
        /// as opposed to stable cards, which use the second pair of templates.
        /// </summary>
        private List<Card> BigCards;
        /// <summary>
        /// Maps a card to its labels, name label first and description second, because SetLabels
        /// adds them in that order. Resource holders and fields have no entry, and an ILookup gives
        /// an empty sequence for them rather than throwing.
        /// </summary>
        private ILookup<Card, Label> Labels;

        private List<Card> PlayerLimitedCards;
        private List<Card> StableCards;
        private List<Card> RoundCards;
        /// <summary>
        /// Holds the resource holder cards in numeric order. SetResources relies on this order,
        /// reading positions 0 to 6 as Wood, Clay, Reed, Stone, Wheat, Vegetable and Food.
        /// </summary>
        private List<Card> ResourceHolders;
        private List<Card> Fields;
        private List<Card> PlayerSmallEquipmentCards;
        private List<Card> PlayerBigEquipmentCards;
        private List<Card> PlayerProfessionCards;
        private List<Card> BigEquipments;
        /// <summary>
        /// Holds fence1 to fence38 in numeric order, so position i holds fence i+1 whatever order
        /// the designer declared them in.
        /// </summary>
        private List<PictureBox> Fences;
        private Dictionary<Card, Label> GlobalResourceLabels;
        private List<Label> UnusedGlobalResourceLabels;
        /// <summary>
        /// Pairs each resource type with its counter label, in the same order as ResourceHolders.
        /// </summary>
        private List<(ResourceType, Label)> ResourceLabels;
        /// <summary>
        /// Barn pictures per integer index. AddBarn appends to the list stored under the index, so
        /// that entry has to be created first, since the constructor leaves the dictionary empty.
        /// </summary>
        private Dictionary<int, List<PictureBox>> Barns;
        /// <summary>
        /// Farmer pictures per integer index, with the same rule as Barns: AddFarmer needs the list
        /// for its index to exist already.
        /// </summary>
        private Dictionary<int, List<PictureBox>> Farmers;
        /// <summary>
        /// Template pieces: five player markers, five barns, and a horizontal and a vertical fence
        /// for each of the same five seats.
        /// </summary>
        private List<PictureBox> PlayerBaseEntities;
        private List<PlayersBoardHolder> PlayersBoardHolders;

        /// <summary>
        /// Reset to 0 by SetGame each time a game is attached.
        /// </summary>
        private int Index = 0;
        private Card FocusedCard;
        /// <summary>
        /// Starts false and is reset to false by SetGame.
        /// </summary>
        private bool IsMyTurn = false;
        private int Turn = 0;

        /// <summary>
        /// Only stored here through SetThread; nothing in this class starts it.
        /// </summary>
        private Thread Thread;

        private IContainer components;
        private Card PlayerLimitedCard1;
        private Card PlayerLimitedCard2;
        private Card PlayerLimitedCard3;
        private Card PlayerLimitedCard4;
        private Card PlayerLimitedCard5;
        private Card PlayerLimitedCard6;
        private PictureBox pictureBox1;
        private Card StableCard1;
        private Card StableCard2;
        private Card StableCard4;
        private Card StableCard3;
        private Card StableCard6;
        private Card StableCard5;
        private Card RoundCard1;
        private Card RoundCard7;
        private Card RoundCard4;
        private Card RoundCard6;
        private Card RoundCard3;
        private Card RoundCard5;
        private Card RoundCard2;
        private Card RoundCard11;
        private Card RoundCard9;
        private Card RoundCard10;
        private Card RoundCard8;
        private Card RoundCard13;
        private Card RoundCard14;
        private Card RoundCard12;
        private Card BigEquipment6;
        private Card BigEquipment5;
        private Card BigEquipment4;
        private Card BigEquipment2;
        private Card BigEquipment3;
        private Card BigEquipment1;
        private Card BigEquipment10;
        private Card BigEquipment9;
        private Card BigEquipment8;
        private Card BigEquipment7;
        private Button Save;
        private Button Exit;
        private Button Me;
        private Button Player1;
        private Button Player2;
        private Button Player3;
        private Button Player4;
        private Label RoundCounter;
        private Card StableCard10;
        private Card StableCard9;
        private Card StableCard8;
        private Card StableCard7;
        private Card Field2;
        private Card Field6;
        private Card Field3;
        private Card Field4;
        private Card Field1;
        private Card Field8;
        private Card Field5;
        private Card Field7;
        private Card Field11;
        private Card Field10;
        private Card Field9;
        private Card Field14;
        private Card Field13;
        private Card Field12;
        private Card Field15;
        private Card ResourceHolder1;
        private Card ResourceHolder2;
        private Card ResourceHolder3;
        private Card ResourceHolder4;
        private Card ResourceHolder6;
        private Card ResourceHolder7;
        private Card ResourceHolder5;
        private Card PLayersProfession1;
        private Card PLayersSmallEquipment1;
        private Card PLayersProfession2;
        private Card PLayersSmallEquipment2;
        private Card PLayersProfession3;
        private Card PLayersSmallEquipment3;
        private Card PLayersProfession4;
        private Card PLayersSmallEquipment4;
        private Card PLayersSmallEquipment5;
        private Card PLayersProfession5;
        private Card PLayersSmallEquipment6;
        private Card PLayersProfession6;
        private Card PLayersProfession7;
        private Card PLayersBigEquipment6;
        private Card PLayersBigEquipment1;
        private Card PLayersBigEquipment2;
        private Card PLayersBigEquipment3;
        private Card PLayersBigEquipment4;
        private Card PLayersBigEquipment5;
        private Card PLayersSmallEquipment7;
        private Card PLayersBigEquipment7;
        private Label PlayerName;
        private PictureBox SmallEquipmentDeck;
        private PictureBox ProfessionDeck;
        private Label label1;
        private Label label2;
        private Label label3;
        private CardControl CardVisualizer;
        private PictureBox FocusBlockBig;
        private PictureBox FocusBlockSmall;
        private PictureBox FocusBlockField;
        private PictureBox Helper;
        private Label CardName;
        private System.Windows.Forms.Timer timer1;
        private PictureBox fence21;
        private PictureBox fence1;
        private PictureBox fence22;
        private PictureBox fence7;
        private PictureBox fence6;
        private PictureBox fence5;
        private PictureBox fence3;
        private PictureBox fence4;
        private PictureBox fence11;
        private PictureBox fence12;
        private PictureBox fence2;
        private PictureBox fence15;
        private PictureBox fence9;
        private PictureBox fence10;
        private PictureBox fence13;
        private PictureBox fence14;
        private PictureBox fence8;
        private PictureBox fence20;
        private PictureBox fence18;
        private PictureBox fence19;
        private PictureBox fence17;
        private PictureBox fence16;
        private PictureBox fence29;
        private PictureBox fence35;
        private PictureBox fence34;
        private PictureBox fence28;
        private PictureBox fence33;
        private PictureBox fence27;
        private PictureBox fence26;
        private PictureBox fence25;
        private PictureBox fence24;
        private PictureBox fence23;
        private PictureBox fence32;
        private PictureBox fence38;
        private PictureBox fence37;
        private PictureBox fence31;
        private PictureBox fence36;
        private PictureBox fence30;
        private PictureBox barnME;
        private PictureBox barnPlayer1;
        private PictureBox barnPlayer2;
        private PictureBox barnPlayer3;
        private PictureBox barnPlayer4;
        private TrackBar RoundSelector;
        private Label CardName2;
        private Label CardDescription;
        private Label CardDescription2;
        private PictureBox PlayerMe;
        private PictureBox PlayerPlayer1;
        private PictureBox PlayerPlayer2;
        private PictureBox PlayerPlayer3;
        private PictureBox PlayerPlayer4;
        private PictureBox fenceMeV;
        private PictureBox fenceMeH;
        private PictureBox fencePlayer1H;
        private PictureBox fencePlayer1V;
        private PictureBox fencePlayer2H;
        private PictureBox fencePlayer2V;
        private PictureBox fencePlayer4H;
        private PictureBox fencePlayer4V;
        private PictureBox fencePlayer3H;
        private PictureBox fencePlayer3V;
        private Label ResourceLabel;
        private Label Sheep;
        private Label Wood;
        private Label Pig;
        private Label Cow;
        private Label Clay;
        private Label Reed;
        private Label Food;
        private Label Stone;
        private Label Vegetable;
        private Label Wheat;

        /// <summary>
        /// InitializeComponent has to run first, because the designer fields are null before it and
        /// the lists below would otherwise hold nulls. SetCards must come before SetResources and
        /// SetLabels, because those read ResourceHolders, BigCards and StableCards.
        /// </summary>
        public GameWindow()
        {
            InitializeComponent();
            PlayerBaseEntities = new List<PictureBox> { PlayerMe, PlayerPlayer1, PlayerPlayer2, PlayerPlayer3, PlayerPlayer4, barnME, barnPlayer1, barnPlayer2, barnPlayer3, barnPlayer4, fenceMeH, fenceMeV, fencePlayer1H, fencePlayer1V, fencePlayer2H, fencePlayer2V, fencePlayer3H, fencePlayer3V, fencePlayer4H, fencePlayer4V };
            Fences = new List<PictureBox> { fence1, fence2, fence3, fence4, fence5, fence6, fence7, fence8, fence9, fence10, fence11, fence12, fence13, fence14, fence15, fence16, fence17, fence18, fence19, fence20, fence21, fence22, fence23, fence24, fence25, fence26, fence27, fence28, fence29, fence30, fence31, fence32, fence33, fence34, fence35, fence36, fence37, fence38 };
            Barns = new Dictionary<int, List<PictureBox>>();
            Farmers = new Dictionary<int, List<PictureBox>>();
            GlobalResourceLabels = new Dictionary<Card, Label>();
            UnusedGlobalResourceLabels = new List<Label>();
            SetCards();
            SetResources();
            SetLabels();
        }


        /// <summary>
        /// Clears the per-game fields and gives PlayersBoardHolders a fresh empty list before
        /// ConfigureComponents runs, so a second call does not keep state from the previous game.
        /// </summary>
        public void SetGame(Game.HumanPlayer player, Game.Game game)
        {
            this.Game = game;
            this.Player = player;
            this.Index = 0;
            this.IsMyTurn = false;
            PlayersBoardHolders = new List<PlayersBoardHolder>();
            ConfigureComponents();
        }

        /// <summary>
        /// Only keeps the reference; the caller owns starting and stopping the thread.
        /// </summary>
        public void SetThread(Thread thread)
        {
            this.Thread = thread;
        }
        /// <summary>
        /// Each group list follows the numeric suffix of its controls rather than their declaration
        /// order, so index-based code sees RoundCard1 first, RoundCard2 second, and so on.
        /// </summary>
        private void SetCards()
        {
            PlayerLimitedCards = new List<Card> { PlayerLimitedCard1, PlayerLimitedCard2, PlayerLimitedCard3, PlayerLimitedCard4, PlayerLimitedCard5, PlayerLimitedCard6 };
            StableCards = new List<Card> { StableCard1, StableCard2, StableCard3, StableCard4, StableCard5, StableCard6, StableCard7, StableCard8, StableCard9, StableCard10 };
            RoundCards = new List<Card> { RoundCard1, RoundCard2, RoundCard3, RoundCard4, RoundCard5, RoundCard6, RoundCard7, RoundCard8, RoundCard9, RoundCard10, RoundCard11, RoundCard12, RoundCard13, RoundCard14 };
            ResourceHolders = new List<Card> { ResourceHolder1, ResourceHolder2, ResourceHolder3, ResourceHolder4, ResourceHolder5, ResourceHolder6, ResourceHolder7 };
            Fields = new List<Card> { Field1, Field2, Field3, Field4, Field5, Field6, Field7, Field8, Field9, Field10, Field11, Field12, Field13, Field14, Field15 };
            PlayerSmallEquipmentCards = new List<Card> { PLayersSmallEquipment1, PLayersSmallEquipment2, PLayersSmallEquipment3, PLayersSmallEquipment4, PLayersSmallEquipment5, PLayersSmallEquipment6, PLayersSmallEquipment7 };
            PlayerBigEquipmentCards = new List<Card> { PLayersBigEquipment1, PLayersBigEquipment2, PLayersBigEquipment3, PLayersBigEquipment4, PLayersBigEquipment5, PLayersBigEquipment6, PLayersBigEquipment7 };
            PlayerProfessionCards = new List<Card> { PLayersProfession1, PLayersProfession2, PLayersProfession3, PLayersProfession4, PLayersProfession5, PLayersProfession6, PLayersProfession7 };
            BigEquipments = new List<Card> { BigEquipment1, BigEquipment2, BigEquipment3, BigEquipment4, BigEquipment5, BigEquipment6, BigEquipment7, BigEquipment8, BigEquipment9, BigEquipment10 };

            // Membership here decides which template labels a card gets in SetLabels: every card
            // in this list uses CardName and CardDescription.
            BigCards = PlayerLimitedCards.Concat(RoundCards, PlayerSmallEquipmentCards, PlayerBigEquipmentCards, PlayerProfessionCards, BigEquipments).AsList();

            AllCards = BigCards.Concat(StableCards, ResourceHolders, Fields).AsList();
            // Resource holders are left out, so hovering or clicking them never calls OnFocus,
            // OnLostFocus or OnSecondClick.
            foreach (var card in AllCards.Except(ResourceHolders))
            {
                card.ShowFocus = OnFocus;
                card.HideFocus = OnLostFocus;
                card.SecondClick = OnSecondClick;
            }
        }

        /// <summary>
        /// Gives each resource holder a counter label that is left-aligned with it and centred
        /// vertically. The offset uses ResourceHolder1's height for all seven, so the holders are
        /// assumed to be the same height. For example, a holder 100 high and a template label 20
        /// high give an offset of (0, 40). The labels start hidden because SetLabel creates them
        /// invisible.
        /// </summary>
        private void SetResources()
        {
            ResourceLabels = new List<(ResourceType, Label)>();
            var offset = new Size(0, ResourceHolder1.Height / 2 - ResourceLabel.Height/2);
            ResourceLabels.Add((ResourceType.Wood, SetLabel(ResourceHolders[0], ResourceLabel, offset, "Wood 0")));
            ResourceLabels.Add((ResourceType.Clay, SetLabel(ResourceHolders[1], ResourceLabel, offset, "Clay 0")));
            ResourceLabels.Add((ResourceType.Reed, SetLabel(ResourceHolders[2], ResourceLabel, offset, "Reed 0")));
            ResourceLabels.Add((ResourceType.Stone, SetLabel(ResourceHolders[3], ResourceLabel, offset, "Stone 0")));
            ResourceLabels.Add((ResourceType.Wheat, SetLabel(ResourceHolders[4], ResourceLabel, offset, "Wheat 0")));
            ResourceLabels.Add((ResourceType.Vegetable, SetLabel(ResourceHolders[5], ResourceLabel, offset, "Vegetable 0")));
            ResourceLabels.Add((ResourceType.Food, SetLabel(ResourceHolders[6], ResourceLabel, offset, "Food 0")));
        }


        /// <summary>
        /// Hides the template labels and creates name and description labels for each big card and
        /// each stable card. Each offset is the template's position relative to the first card of
        /// its group. For example, CardName at (110, 60) and PlayerLimitedCard1 at (100, 20) give
        /// (10, 40), and that offset is added to every big card's location.
        /// </summary>
        private void SetLabels()
        {
            var labels = new List<(Card, Label)>();
            CardName.Visible = false;
            CardDescription.Visible = false;
            CardName2.Visible = false;
            CardDescription2.Visible = false;
            // Subtracting a Size from a Point gives a Point, which is cast back to Size so it can
            // be added to other cards' locations.
            var labelOffset = (Size)(CardName.Location - (Size)PlayerLimitedCard1.Location);
            var descriptionLabelOffset = (Size)(CardDescription.Location - (Size)PlayerLimitedCard1.Location);
            BigCards.ForEach(c =>
            {
                SetLabel(c, CardName, labelOffset, CardNameText, labels);
                SetLabel(c, CardDescription, descriptionLabelOffset, CardDescriptionText, labels);
            });
            var stableLabelOffset = (Size)(CardName2.Location - (Size)StableCard1.Location);
            var stableDescriptionLabelOffset = (Size)(CardDescription2.Location - (Size)StableCard1.Location);
            StableCards.ForEach(c =>
            {
                SetLabel(c, CardName2, stableLabelOffset, CardNameText, labels);
                SetLabel(c, CardDescription2, stableDescriptionLabelOffset, CardDescriptionText, labels);

            });
            // Brings all the labels to the front again once every one exists, so labels created
            // earlier stay above controls added after them.
            labels.ForEach(l => l.Item2.BringToFront());
            Labels = labels.ToLookup(l => l.Item1, l => l.Item2);
        }

        /// <summary>
        /// Records the new label with its card in the shared list that SetLabels later turns into
        /// the Labels lookup.
        /// </summary>
        private void SetLabel(Card card, Label baseLabel, Size labelOffset, string text, List<(Card, Label)> labels)
        {
            labels.Add((card, SetLabel(card, baseLabel, labelOffset, text)));
        }

        /// <summary>
        /// Copies the template's back colour, size and font, but not its text or visibility, and
        /// always starts the label hidden. The position is fixed when the label is created, so
        /// moving the card later leaves the label where it was. The label is added to this control
        /// and brought to the front so it draws over the card.
        /// </summary>
        private Label SetLabel(Card card, Label baseLabel, Size labelOffset, string text)
        {
            var label = new Label();
            label.Location = card.Location + labelOffset;
            label.BackColor = baseLabel.BackColor;
            label.AutoSize = false;
            label.Size = baseLabel.Size;
            label.Visible = false;
            label.Font = baseLabel.Font;
            label.Enabled = true;
            label.Text = text;
            this.Controls.Add(label);
            label.BringToFront();
            return label;
        }

        /// <summary>
        /// The size has to be set before ResetResource, because centring uses label.Width and
        /// label.Height. The Visible = true set here is then replaced by the card's own visibility.
        /// </summary>
        private Label SetResource(Card card, Label baseLabel, string text)
        {
            var label = new Label();
            label.Size = baseLabel.Size;
            label.BackColor = baseLabel.BackColor;
            label.AutoSize = false;
            label.Visible = true;
            label.Font = baseLabel.Font;
            label.Enabled = true;
            ResetResource(card, baseLabel, label, text);
            this.Controls.Add(label);
            label.BringToFront();

            return label;
        }

        /// <summary>
        /// Centres the label on the card and copies the card's visibility, so it can also refresh
        /// an existing label. For example, a card at (200, 100) sized 80×60 with a 30×20 label
        /// gives (200 + 40 − 15, 100 + 30 − 10) = (225, 120).
        /// </summary>
        private void ResetResource(Card card, Label baseLabel, Label label, string text)
        {
            label.Visible = card.Visible;
            label.Location = card.Location + new Size(card.Width / 2 - label.Width / 2, card.Height / 2 - label.Height / 2);
            label.Text = text;
            label.BackColor = baseLabel.BackColor;
        }

        /// <summary>
        /// Picks the template label whose style a resource counter copies. Each listed type maps to
        /// the label of the same name, and Food is passed on its own as the first argument rather
        /// than as a pair.
        /// </summary>
        private Label GetResourceBaseLabel(ResourceType type)
        {
            return type.Match<ResourceType, Label>(
                _ => Food,
                (ResourceType.Cow, _ => Cow),
                (ResourceType.Pig, _ => Pig),
                (ResourceType.Sheep, _ => Sheep),
                (ResourceType.Wood, _ => Wood),
                (ResourceType.Clay, _ => Clay),
                (ResourceType.Reed, _ => Reed),
                (ResourceType.Stone, _ => Stone),
                (ResourceType.Wheat, _ => Wheat),
                (ResourceType.Vegetable, _ => Vegetable)
                );
        }

        /// <summary>
        /// Puts the farmer's top-left corner at the card's centre point rather than centring the
        /// picture on the card. It starts hidden and disabled. Reading Farmers[index] throws
        /// KeyNotFoundException if no list was stored for that index.
        /// </summary>
        private void AddFarmer(PictureBox basePicture, Card card, int index)
        {
            var farmer = new PictureBox();
            farmer.Location = card.Location + new Size(card.Size.Width / 2, card.Size.Height / 2);
            farmer.BackColor = basePicture.BackColor;
            farmer.Image = basePicture.Image;
            farmer.Size = basePicture.Size;
            farmer.Visible = false;
            farmer.Enabled = false;
            this.Controls.Add(farmer);
            Farmers[index].Add(farmer);
            farmer.BringToFront();
        }

        /// <summary>
        /// Works the same way as AddFarmer but for barns: the top-left corner goes at the card's
        /// centre, the picture starts hidden and disabled, and Barns[index] must already hold a
        /// list.
        /// </summary>
        private void AddBarn(PictureBox basePicture, Card card, int index)
        {
            var barn = new PictureBox();
            barn.Location = card.Location + new Size(card.Size.Width / 2, card.Size.Height / 2);
            barn.BackColor = basePicture.BackColor;
            barn.Image = basePicture.Image;
            barn.Size = basePicture.Size;
            barn.Visible = false;
            barn.Enabled = false;
            this.Controls.Add(barn);
            Barns[index].Add(barn);
            barn.BringToFront();
        }


        /// <summary>
        /// Hands control to MenuController.StartMainMenu; the stored Thread is not touched here.
        /// </summary>
        private void Exit_Click(object sender, EventArgs e)
        {
            MenuController.StartMainMenu();
        }

        private void GameWindow_Load(object sender, EventArgs e)
        {

        }
    }
}
