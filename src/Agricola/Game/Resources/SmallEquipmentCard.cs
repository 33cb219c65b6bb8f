/*
 * Small equipment card with a price, optional alternative prices, and a play condition with its
 * display text. The second constructor can attach an AfterAction that moves the card toward the
 * next player's hand.
 */
using System;
using System.Collections.Generic;

namespace Agricola.Game.Resources
{
    class SmallEquipmentCard : Card
    {
        public SmallEquipmentCard()
        {
            Type = CardType.SmallEquipment;
        }

        /// <summary>
        /// Runs the parameterless constructor first so Type is set. When the flag is false,
        /// AfterAction is left unchanged.
        /// </summary>
        public SmallEquipmentCard(bool MoveLeftAfterAction) : this()
        {
            if (MoveLeftAfterAction)
                AfterAction = (Game game, Player player) => CardController.MoveCardToPlayerHand(player.HandCards, GameController.GetNextPlayer(game), this);

        }
        /// <summary>
        /// If `Prices` is not null, `Price` will be ignored
        /// </summary>
        public List<List<Resource>> Prices { get; set; }
        public List<Resource> Price { get; set; }
        public Func<Game, Player, bool> Condition { get; set; }
        public string ConditionText { get; set; }

    }
}
