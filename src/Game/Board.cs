/*
 * Holds the board's card lists: action cards in three groups, turn cards tagged with their turn
 * number, and big equipment shop cards. ActionCards merges the groups on demand, and Serialize
 * turns every list into a BoardRecord, mapping each turn pair to a TurnCardRecord.
 */
using System.Collections.Generic;
using System.Linq;
using Agricola.Extensions;
using Agricola.Game.Dto;
using Agricola.Game.Resources;
using Agricola.Serialization;

namespace Agricola.Game
{
	class Board : ISerialize<BoardRecord>
	{
		/// <summary>
		/// Starts all lists empty, so a fresh board can be read through ActionCards or serialized
		/// straight away.
		/// </summary>
		public Board()
		{
			PlayerLimitedCards = new List<ActionCard>();
			StableCards = new List<ActionCard>();
			TurnCards = new List<(int, ActionCard)>();
			BigEquipmentShopCards = new List<BigEquipmentCard>();
		}

		public List<ActionCard> PlayerLimitedCards { get; set; }
		public List<ActionCard> StableCards { get; set; }
		public List<(int Turn, ActionCard Card)> TurnCards { get; set; }
		/// <summary>
		/// Builds a new list on every read, in the order player-limited, stable, then turn cards.
		/// </summary>
		public List<ActionCard> ActionCards => PlayerLimitedCards
			.Concat(StableCards, TurnCards.Select(t => t.Card))
			.AsList();

		public List<BigEquipmentCard> BigEquipmentShopCards { get; set; }

		public BoardRecord Serialize()
		{
			return new BoardRecord
			{
				PlayerLimitedCards = PlayerLimitedCards.Serialize(),
				StableCards = StableCards.Serialize(),
				TurnCards = TurnCards.Select(c => new TurnCardRecord
				{
					Turn = c.Turn,
					Card = c.Card.Serialize()
				})
				.AsList(),
				BigEquipmentShopCards = BigEquipmentShopCards.Serialize()
			};
		}
	}
}
