using Agricola.Extensions;
using Agricola.Game.Resources;
using System;

namespace Agricola.Game
{
    /// <summary>
    /// Kritérium pro skórování v konečném bodování
    /// </summary>
    class Criterium
    {
        /// <summary>
        /// Název kritéria
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Získání hráčovi hodnoty v kritériu
        /// </summary>
        public Func<Player, int> ValueGetter { get; set; }

        /// <summary>
        /// Získání skóre pro danou hodnotu
        /// </summary>
        public Func<int, int> ScoreGetter { get; set; }

        /// <summary>
        /// Skórování pro hráče
        /// </summary>
        /// <param name="player">Hráčovz hodnota musí být skórována</param>
        /// <returns>Skóre v rámci daného kritéria</returns>
        public int Score(Player player)
        {
            return ScoreGetter(ValueGetter(player));
        }
    }
}
