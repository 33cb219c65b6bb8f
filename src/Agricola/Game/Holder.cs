/*
 * Gives out one shared instance whose card groups are built once, when that instance is created.
 */
using Agricola.Game.Resources;
using System.Collections.Generic;

namespace Agricola.Game
{
    /// <summary>
    /// Drží data nezbytná pro inicializaci hry
    /// </summary>
    class Holder
    {
        public Holder()
        {
            Cards = CardConstructor.GetAllCards();
        }

        /// <summary>
        /// This is created during type initialisation, so GetAllCards runs once for the process.
        /// </summary>
        private static Holder Instance = new Holder();

        public static Holder GetHolder()
        {
            return Instance;
        }

        public List<(CardType cardType, List<Card> cards)> Cards { get; private set; }
    }
}
