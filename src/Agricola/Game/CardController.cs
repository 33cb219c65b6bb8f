/*
 * Helpers that find the card pool for a type, move cards into a player's hand, shuffle cards, and
 * merge resources onto a card so that same-type resources are added together.
 */
namespace Agricola.Game
{
    using System.Collections.Generic;
    using System.Linq;
    using Agricola.Extensions;

    using Resources;

    internal static class CardController
    {
        public static List<Card> GetCards(CardType cardType)
        {
            // First throws when no pool is registered for the requested type.
            return HolderController.GetAllCards().First(c => c.Item1 == cardType).Item2;
        }

        public static void MoveCardToPlayerHand(List<Card> source, Player player, Card card)
        {
            // The card is added to the hand only if it was found in the source and removed from
            // it, so a card missing from the source never reaches the hand.
            if (source.Remove(card))
            {
                CardController.MoveCardToPlayerHand(player, card);
            }
        }

        public static void MoveCardToPlayerHand(Player player, Card card)
        {
            player.HandCards.Add(card);
        }

        public static IEnumerable<T> Shuffle<T>(IEnumerable<T> cards) where T : Card
        {
            var rnd = new System.Random();

            // The query is deferred, so each enumeration draws new random keys and gives a new
            // order.
            return from c in cards
                   orderby rnd.Next()
                   select c;
        }

        public static void AddResources(this Card card, ResourceType type, Agricola.StrongTypes.NonNegativeInt quantity)
        {
            card.AddResources(new Resource
            {
                Type = type,
                Quantity = quantity
            });
        }

        public static void AddResources(this Card card, Resource resource)
        {
            card.AddResources(resource.ToList());
        }

        public static void AddResources(this Card card, List<Resource> resources)
        {
            foreach (var resource in resources)
            {
                // A resource whose type is already on the card has its quantity added, so 2 wood
                // plus 3 wood leaves 5 wood; a type not yet on the card is appended.
                card.Resources.Find(r => r.Type == resource.Type).MatchRef(
                    r => r.Quantity = (Agricola.StrongTypes.NonNegativeInt)((int)r.Quantity + (int)resource.Quantity),
                    _ => card.Resources.Add(resource));
            }
        }

        public static Option<Resource> GetResource(this List<Resource> resources, ResourceType type)
        {
            return resources.FirstOption(r => r.Type.SafeEquals(type));
        }
    }
}
