/*
 * A pop-up panel that shows cards in either seven small picture slots or three large ones, each
 * with a name label and a text label cloned from a hidden template pair. ShowCards or ShowActions
 * set IsSmall and Cards, move the panel to Position and call SetVisibility. Clicking a slot passes
 * its index to ReturnFunction and then hides the panel, which moves it back to where it was after
 * InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Agricola.Extensions;
using Agricola.Game.Resources;

namespace Agricola.GraphicTools
{
	partial class CardControl : UserControl
	{
		public CardControl()
		{
			InitializeComponent();

			DefaultPosition = Location;

			Cards3x3 = new List<PictureBox> { Card3x31, Card3x32, Card3x33, Card3x34, Card3x35, Card3x36, Card3x37 };
			Cards5x5 = new List<PictureBox> { Card5x51, Card5x52, Card5x53 };

			LabelNames3x3 = Cards3x3.Select(c => CreateLabel(CardName3x3, Card3x31, c)).AsList();
			Labels3x3 = Cards3x3.Select(c => CreateLabel(CardText3x3, Card3x31, c)).AsList();
			LabelNames5x5 = Cards5x5.Select(c => CreateLabel(CardName5x5, Card5x51, c)).AsList();
			Labels5x5 = Cards5x5.Select(c => CreateLabel(CardText5x5, Card5x51, c)).AsList();

			CardName3x3.Visible = false;
			CardText3x3.Visible = false;
			CardName5x5.Visible = false;
			CardText5x5.Visible = false;

			// Both grids report a zero-based slot index, so index 0 means the first card whichever
			// size is shown.
			Cards3x3.ForEachWithIndex((c, i) => c.Click += (o, e) => OnCardClick(i));
			Cards5x5.ForEachWithIndex((c, i) => c.Click += (o, e) => OnCardClick(i));
		}

		Label CreateLabel(Label baseLabel, PictureBox baseBox, PictureBox newBox)
		{
			var newLabel = new Label();
			// Keeps the template's offset from its box: a template label at (10,20) over a box at
			// (5,5) gives an offset of (5,15), so a slot box at (100,5) gets its label at
			// (105,20).
			newLabel.Location = newBox.Location + ((Size)baseLabel.Location - (Size)baseBox.Location);
			newLabel.BackColor = baseLabel.BackColor;
			newLabel.AutoSize = false;
			newLabel.Size = baseLabel.Size;
			newLabel.Visible = false;
			newLabel.Font = baseLabel.Font;
			newLabel.Enabled = true;
			newLabel.Text = "";
			Controls.Add(newLabel);
			newLabel.BringToFront();
			return newLabel;
		}

		public Point Position { get; set; }
		Point DefaultPosition { get; set; }

		List<Game.Resources.Card> Cards { get; set; }
		List<PictureBox> Cards3x3 { get; set; }
		List<PictureBox> Cards5x5 { get; set; }
		List<Label> Labels3x3 { get; set; }
		List<Label> LabelNames3x3 { get; set; }
		List<Label> Labels5x5 { get; set; }
		List<Label> LabelNames5x5 { get; set; }

		bool IsSmall = true;

		public Action<int> ReturnFunction { get; set; }

		public void SetVisibility()
		{
			Cards3x3.ForEachWithIndex((c, i) =>
			{
				// Slots past the card count stay hidden and extra cards are dropped: eight cards
				// in small mode fill only the seven slots.
				c.Visible = IsSmall && i < Cards.Count();

				c.Visible.Match(_ =>
				{
					SetLabel(Labels3x3[i], LabelNames3x3[i], Cards[i]);
				});
			});

			Cards5x5.ForEachWithIndex((c, i) =>
			{
				c.Visible = !IsSmall && i < Cards.Count();

				c.Visible.Match(_ => SetLabel(Labels5x5[i], LabelNames5x5[i], Cards[i]));
			});
		}

		void SetLabel(Label label, Label name, Game.Resources.Card card)
		{
			name.Text = card.Name;
			name.Visible = true;
			label.Text = card.Description;
			label.Visible = true;
		}

		public void ShowCards(bool isSmall, params Game.Resources.Card[] cards)
		{
			BringToFront();
			Location = Position;
			Visible = true;

			IsSmall = isSmall;
			Cards = cards.AsList();
			// Clears any earlier callback, so a click here only hides the panel unless
			// ReturnFunction is assigned after this call.
			ReturnFunction = null;


			SetVisibility();
		}

		public void ShowActions(Card card)
		{
			BringToFront();
			Location = Position;
			Visible = true;

			IsSmall = true;
			var separator = new[] { " nebo " };
			// Splits the name and the description on the same separator and pairs the parts. Zip
			// stops at the shorter list, so "A nebo B" with "x nebo y" gives the cards (A, x) and
			// (B, y).
			Cards = card.MainCard.Name.Split(separator, StringSplitOptions.None)
				.Zip(card.MainCard.Description.Split(separator, StringSplitOptions.None), (name, text) => new Game.Resources.Card { Name = name, Description = text })
				.AsList();


			SetVisibility();
		}

		public void Hide()
		{
			Cards3x3.ForEach(c => c.Visible = false);
			Cards5x5.ForEach(c => c.Visible = false);
			Labels3x3.Concat(Labels5x5, LabelNames3x3, LabelNames5x5)
				.ForEach(c => c.Visible = false);

			Visible = false;
			Location = DefaultPosition;
		}

		void Close_Click(object sender, System.EventArgs e)
		{
			Hide();
		}

		public void OnCardClick(int index)
		{
			ReturnFunction.MatchRef(r => r(index));
			Hide();
		}
	}
}
