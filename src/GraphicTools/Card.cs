/*
 * A clickable card picture that reports focus changes and a repeated click. The first click only
 * takes focus, which fires ShowFocus through OnGotFocus. A click while the card is already focused
 * sends CardRecord to SecondClick.
 */
using System;
using System.Windows.Forms;
using Agricola.Extensions;
using Agricola.Game.Dto;
using Agricola.Game.Resources;
using Agricola.Helpers;

namespace Agricola.GraphicTools
{
	partial class Card : PictureBox
	{
		public Card()
		{
			InitializeComponent();
			MouseClick += (s, e) => HandleClick(s, e);
		}

		public Action<Card> ShowFocus { get; set; }
		public Action<Card> HideFocus { get; set; }
		public Action<CardRecord> SecondClick { get; set; }

		Game.Resources.Card mainCard;
		public Game.Resources.Card MainCard
		{
			get => mainCard;
			// Null is stored as is, but a non-null card must have a Type equal to CardType, so
			// CardType has to be set first.
			set => mainCard = value
				.ToOption()
				.Match(c => Debug.Check(c, v => v.Type == CardType, "Card has wrong type"),
					null);
		}

		public CardType CardType { get; set; }
		public CardRecord CardRecord { get; set; }
		public int Index { get; set; }


		void HandleClick(object sender, MouseEventArgs e)
		{
			Focused.Match(_ => HandleSecondClick(),
				_ => HandleFirstClick());
		}

		void HandleFirstClick()
		{
			Focus();
		}

		void HandleSecondClick()
		{
			// Passes CardRecord, not MainCard, so CardRecord must be kept in step with the card
			// shown.
			MainCard.MatchRef(c => SecondClick.MatchRef(s => s(CardRecord)));
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);

			ShowFocus.MatchRef(s => s(this));
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);

			HideFocus.MatchRef(h => h(this));
		}
	}
}
