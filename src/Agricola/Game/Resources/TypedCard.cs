/*
 * Dispatches a card to one of five handlers according to its runtime subclass.
 */
using Agricola.Game.Dto;
using Agricola.Serialization;
using System;

namespace Agricola.Game.Resources
{
    static class TypedCard
    {
        /// <summary>
        /// The type checks run in order and only the first match calls its handler. A card of any
        /// other type, such as Field, calls no handler and the method returns quietly.
        /// </summary>
        public static void Match(this Card card,
            Action<ProfessionCard> professionAction,
            Action<SmallEquipmentCard> smallEquipmentAction,
            Action<BigEquipmentCard> bigEquipmentAction,
            Action<BeggingCard> beggingAction,
            Action<ActionCard> actionAction)
        {
            if(card is ProfessionCard pCard)
            {
                professionAction(pCard);
            }
            else if (card is SmallEquipmentCard sCard)
            {
                smallEquipmentAction(sCard);
            }
            else if (card is BigEquipmentCard bCard)
            {
                bigEquipmentAction(bCard);
            }
            else if (card is BeggingCard beCard)
            {
                beggingAction(beCard);
            }
            else if (card is ActionCard aCard)
            {
                actionAction(aCard);
            }
        }
    }

}
