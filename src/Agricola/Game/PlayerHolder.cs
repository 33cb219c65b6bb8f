using Agricola.Extensions;
using System.Collections.Generic;

namespace Agricola.Game
{
    /// <summary>
    /// Rozhraní pro přístup k zaregistrovaným hráčům programu
    /// </summary>
    static class PlayerHolder
    {
        /// <summary>
        /// Získání  všech zaregistrovaných hráčů
        /// </summary>
        /// <returns>Zaregistrovaní hráči</returns>
        public static List<PlayerConstructor> GetAllPlayers()
        {
            return GameAI.AIHolder.GetAllAI().Concat(new PlayerConstructor(PlayerNames.Player.ToString(), (name, index) => new HumanPlayer(name, index))).AsList();
        }
    }
}
