/*
 * Draws a recorded game into the window's WinForms controls. ConfigureComponents loads round 1
 * from Game.GameRecord and rebuilds the per-player farmer and barn picture lists. It then calls
 * SetGameState, where SetRound fills the shared board and builds PlayersBoardHolders, and
 * SetPlayerVisibility draws one player's cards, resources, fences and barns. SetPlayerVisibility
 * needs PlayersBoardHolders to already hold that player's entry, so SetRound must run first. It
 * finishes by storing Index and calling SetPiles, which labels card piles and takes hidden labels
 * from a pool before creating new ones. Card records are matched to card definitions by name
 * through dictionaries keyed on OriginalName.
 */
using Agricola.Extensions;
using Agricola.Game;
using Agricola.Game.Dto;
using Agricola.Game.Resources;
using Agricola.GraphicTools;
using Agricola.Properties;
using Agricola.StrongTypes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using Card = Agricola.Game.Resources.Card;
using CardForm = Agricola.GraphicTools.Card;
using Resources = Agricola.Properties.Resources;

namespace Agricola
{
	internal partial class GameWindow : UserControl
	{
		private void ConfigureComponents()
		{
			var round = Game.GameRecord.GetRound(1);

			var playerNumber = round.PlayerBoards.Count();
			// Old farmer and barn pictures are taken off the form before both dictionaries are
			// replaced, so pictures from an earlier configuration do not stay on screen.
			Farmers.Concat(Barns).SelectMany(p => p.Value).ForEach(p => Controls.Remove(p));
			Farmers = new();
			Barns = new();
			// Adds one empty list per player, keyed 0 to playerNumber - 1; for example, three
			// boards give keys 0, 1 and 2.
			for (var i = 0; i < playerNumber; i++)
			{
				Farmers.Add(i, new List<PictureBox>());
				Barns.Add(i, new List<PictureBox>());
			}

			SetPlayerButtonVisibility(playerNumber);
			SetGameState(round);
			SetPlayerVisibility(Index);

			// The round selector appears only when the record holds at least 16 rounds.
			RoundSelector.Visible = Game.GameRecord.Rounds.Count >= 16;

			PlayerBaseEntities.ForEach(e => e.Visible = false);
		}

		/// <summary>
		/// Shows the piles on the cards of the state being drawn.
		/// </summary>
		private void SetPiles()
		{
			var resourcesToDelete = new List<CardForm>();
			GlobalResourceLabels.ForEach(p =>
			{
				// Takes the first resource in the card's pile whose quantity succeeds 0. A card
				// with no such resource has its label released.
				GetPile(p.Key).FirstOption(r => r.Quantity.ToInt().Succeed(0))
					.Match(r =>
					{
						p.Value.Visible = p.Key.Visible;
						p.Value.Text = $"{r.Type} {r.Quantity.ToInt()}";
						p.Value.BackColor = GetResourceBaseLabel(r.Type).BackColor;
					}, _ =>
					{
						// Cards are only collected here and removed after the loop, because
						// removing entries from GlobalResourceLabels while enumerating it would
						// throw.
						resourcesToDelete.Add(p.Key);
					});
			});

			resourcesToDelete.ForEach(r =>
			{
				// Released labels are hidden and kept in UnusedGlobalResourceLabels for reuse.
				UnusedGlobalResourceLabels.Add(GlobalResourceLabels[r]);
				GlobalResourceLabels[r].Visible = false;
				GlobalResourceLabels.Remove(r);
			});

			// This second pass gives a label to each occupied card that has none yet. Cards that
			// already had a label were updated in the first pass.
			AllCards.Where(c => c.MainCard.IsNotNull()).ForEach(c =>
			{
				GetPile(c).FirstOption(r => r.Quantity.ToInt().Succeed(0))
					.Match(r =>
					{
						if (!GlobalResourceLabels.ContainsKey(c))
						{
							// A pooled label is reused when one is available; otherwise
							// SetResource creates a new one.
							if (UnusedGlobalResourceLabels.Any())
							{
								var label = UnusedGlobalResourceLabels.First();
								ResetResource(
									c,
									GetResourceBaseLabel(r.Type),
									label,
									$"{r.Type} {r.Quantity.ToInt()}");
								UnusedGlobalResourceLabels.Remove(label);
								GlobalResourceLabels.Add(c, label);
							}
							else
							{
								var label = SetResource(c, GetResourceBaseLabel(r.Type), $"{r.Type} {r.Quantity.ToInt()}");
								GlobalResourceLabels.Add(c, label);
							}
						}

					}, null);
			});
		}

		/// <summary>
		/// Returns an empty pile when the form has no MainCard or no CardRecord. Otherwise each
		/// placed resource is deserialized.
		/// </summary>
		private List<Resource> GetPile(CardForm card) => card.MainCard.IsNull() || card.CardRecord.IsNull()
			? new List<Resource>()
			: card.CardRecord.PlacedResources.Resources.Select(r => DeserializationHelper.Deserialize(r)).AsList();

		private void SetPlayerButtonVisibility(int currentNumberOfPlayers)
		{
			// With three players, Player1 and Player2 are shown and Player3 and Player4 are
			// hidden.
			Player1.Visible = currentNumberOfPlayers >= 2;
			Player2.Visible = currentNumberOfPlayers >= 3;
			Player3.Visible = currentNumberOfPlayers >= 4;
			Player4.Visible = currentNumberOfPlayers >= 5;
		}

		private void SetGameState(RoundRecord round)
		{
			SetRound(round);
			SetPlayerVisibility(Index);
		}

		private void SetRound(RoundRecord round)
		{
			SetGameBoard(round.Board);
			// Builds one holder per player board, replacing the previous round's holders.
			PlayersBoardHolders = round.PlayerBoards.Select(p => SetPlayerBoard(p)).AsList();

			ChangeTurnText(round.RoundNumber);
		}

		private PlayersBoardHolder SetPlayerBoard(PlayerBoardRecord playerBoard) => new PlayersBoardHolder(playerBoard.Index)
		{
			SmallEquipmentHandCards = GetPlayerCardsByType(playerBoard.Hand, CardType.SmallEquipment),
			ProfessionHandCards = GetPlayerCardsByType(playerBoard.Hand, CardType.Profession),

			SmallEquipmentCards = GetPlayerCardsByType(playerBoard.PlayedCards, CardType.SmallEquipment),
			ProfessionCards = GetPlayerCardsByType(playerBoard.PlayedCards, CardType.Profession),
			BigEquipmentCards = GetPlayerCardsByType(playerBoard.PlayedCards, CardType.BigEquipment),
			FieldCards = GetPlayerFields(playerBoard),
			Resources = playerBoard.Resources
				.Select(f => DeserializationHelper.Deserialize(f))
				.AsList(),
			Farmers = playerBoard.Farmers.Select(f => f.Position)
				.AsList()
		};

		private List<(Card, CardRecord)> GetPlayerCardsByType(List<CardRecord> allCards, CardType type)
		{
			var playerCards = allCards
				.Where(h => h.Type.SafeEquals(type));

			var cards = Game.AllCards.GetCards<Card>(type);
			// ToDictionary throws if two definitions share an OriginalName, and the lookup below
			// throws if a record's name has no matching definition.
			var cardsByName = cards.ToDictionary(c => c.OriginalName);
			return playerCards
				.Select(c => (cardsByName[c.Name], c))
				.AsList();
		}

		private List<(Card, CardRecord)> GetPlayerFields(PlayerBoardRecord playerBoard)
		{
			// First throws when no game player has the board's index.
			var player = Game.Players.First(p => p.Index.Equal(playerBoard.Index));
			var playerFieldsByIndex = playerBoard.Fields.ToDictionary(f => f.Position);
			// Pairs each of the player's field cards with the record at the same position, so
			// every position must exist in the board's fields.
			return player.Fields.As<Card>()
				.Select(c => (c, playerFieldsByIndex[c.Position]))
				.AsList();
		}

		private void SetGameBoard(BoardRecord board)
		{
			var actionCards = Game.AllCards.GetCards<Card>(CardType.Action);
			var actionCardByName = actionCards.ToDictionary(c => c.OriginalName);
			// Player-limited slots are cleared first, so slots beyond the current list show no
			// card.
			PlayerLimitedCards.ForEach(c => c.MainCard = null);
			board.PlayerLimitedCards.ForEachWithIndex((c, i) => SetCard(PlayerLimitedCards, actionCardByName[c.Name], c, i));
			board.StableCards.ForEachWithIndex((c, i) => SetCard(StableCards, actionCardByName[c.Name], c, i));
			// Turn cards are placed at slot Turn - 1, so turn 1 goes to slot 0.
			board.TurnCards.ForEach(c => SetCard(RoundCards, actionCardByName[c.Card.Name], c.Card, c.Turn - 1));

			var bigEquipments = Game.AllCards.GetCards<Card>(CardType.BigEquipment);
			var bigEquipmentsByName = bigEquipments.ToDictionary(c => c.OriginalName);
			SetOrEmpty(bigEquipmentsByName, board.BigEquipmentShopCards, BigEquipments);
		}

		private void SetPlayerVisibility(int index)
		{
			// Single requires exactly one holder with this index.
			var playerBoard = PlayersBoardHolders.Single(p => p.Index.Equals(index));
			playerBoard.FieldCards.ForEach(c => SetCard(Fields, c.Item1, c.Item2));
			PlayerProfessionCards.Concat(PlayerBigEquipmentCards, PlayerSmallEquipmentCards).ForEach(c => c.MainCard = null);
			playerBoard.ProfessionCards.ForEachWithIndex((c, i) => SetCard(PlayerProfessionCards, c.Item1, c.Item2, i));
			playerBoard.BigEquipmentCards.ForEachWithIndex((c, i) => SetCard(PlayerBigEquipmentCards, c.Item1, c.Item2, i));
			playerBoard.SmallEquipmentCards.ForEachWithIndex((c, i) => SetCard(PlayerSmallEquipmentCards, c.Item1, c.Item2, i));
			// Sheep, pigs and cows are skipped. The i-th remaining resource fills
			// ResourceHolders[i].
			playerBoard.Resources
				.Where(r => !r.Type.In(ResourceType.Sheep, ResourceType.Pig, ResourceType.Cow))
				.ForEachWithIndex((r, i) =>
				{
					ResourceHolders[i].MainCard = new Card
					{
						Resources = r.ToList(),
						Type = CardType.ResourceHolder
					};
				});

			var resources = playerBoard.Resources;
			// Each label is shown only when the board has that resource type with a quantity that
			// succeeds 0, and its text then shows the type and count.
			ResourceLabels.ForEach(l =>
			{
				var resource = resources.FirstOption(r => r.Type.SafeEquals(l.Item1));
				l.Item2.Visible = resource.MapToVal(r => r.Quantity.ToInt().Succeed(0))
					.GetOrFalse();

				l.Item2.Visible.Match(
					t => { l.Item2.Text = $"{l.Item1} {resource.Value.Quantity.ToInt()}"; },
					null);
			});

			// All fences, barns and farmers are hidden first; the loop below shows only those that
			// the current fields need.
			Fences.ForEach(f => f.Visible = false);
			Barns.ForEach(b => b.Value.ForEach(v => v.Visible = false));
			Farmers.ForEach(f => f.Value.ForEach(v =>
			{
				v.Visible = false;
				v.BringToFront();
			}));

			// Counts the barns drawn so far. Each barn passes the current count to SetBarn, and
			// the count then goes up by one.
			var lastBarn = 0;
			playerBoard.FieldCards.ForEach(f =>
			{
				f.Item2.FieldType.MatchVal(t =>
				{
					// Field types not listed here use the plain field image.
					GetCard(f.Item2).Image = t.Match<FieldType, Bitmap>(_ => Resources.field,
						(FieldType.WooodenHouse, _ => Resources.woodenHouse),
						(FieldType.ClayHouse, _ => Resources.clayHouse),
						(FieldType.StoneHouse, _ => Resources.stoneHouse),
						(FieldType.Plowed, _ => Resources.plowed))
					!;
				}, null);

				GetFenceIndexes(f.Item2).ForEach(i =>
				{
					// Fence indexes are 1-based, so index 1 maps to Fences[0].
					var fence = Fences[i - 1];
					fence.Visible = true;
					// Positions up to 20 use horizontal fence images; higher positions use
					// vertical ones.
					var isHorizontal = f.Item2.Position.PrecedeOrEqual(20);
					// The fence colour follows the player index. Indexes 1 to 4 have their own
					// colours, and index 0 or any other value uses blue.
					fence.Image = index.Match<int, Bitmap>(
						_ => isHorizontal.Match(
							t => Resources.blue_fence,
							ff => Resources.blue_fence_vertical),
						(1, _ => isHorizontal.Match(
							t => Resources.green_fence,
							ff => Resources.green_fence_vetical)),
						(2, _ => isHorizontal.Match(
							t => Resources.purple_fence,
							ff => Resources.purple_fence_vertical)),
						(3, _ => isHorizontal.Match(
							t => Resources.red_fence,
							ff => Resources.red_fence_vertical)),
						(4, _ => isHorizontal.Match(
							t => Resources.white_fence,
							ff => Resources.white_fence_vertical)))!;
				});

				f.Item2.FieldType.MatchVal(t =>
					{
						t.In(FieldType.Barn, FieldType.Fencedbarn).Match(_ => SetBarn(playerBoard, f.Item2, lastBarn++), null);
					},
					null);
			});

			Index = index;

			SetCardsVisibility();
			SetPiles();
		}

		private void SetCard(List<CardForm> cards, Card card, CardRecord cardRecord, int? index = null)
		{
			// Without an explicit index, the slot is Position - 1, clamped at 0. Position 3 gives
			// slot 2, and Position 0 gives slot 0.
			var emptyPosition = card.Position - 1 < 0 ? 0 : card.Position - 1;
			var cardForm = cards[index ?? emptyPosition];
			cardForm.MainCard = card;
			cardForm.CardRecord = cardRecord;
		}
	}
}
