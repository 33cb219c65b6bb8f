using Agricola.Game.Resources;
using System.Collections.Generic;

namespace Agricola.Game
{
    /// <summary>
    /// Rozhraní pro doasp k datům inicializace hry
    /// </summary>
    static class HolderController
    {
        /// <summary>
        /// Returns card lists grouped by card type, as held by the game initialization data.
        /// </summary>
        public static List<(CardType cardType, List<Card> cards)> GetAllCards()
        {
            return GetHolder().Cards;
        }

        /// <summary>
        /// All access to the initialization data goes through this single accessor.
        /// </summary>
        private static Holder GetHolder()
        {
            return Holder.GetHolder();
        }
    }
}
