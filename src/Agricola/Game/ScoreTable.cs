using Agricola.Extensions;
using Agricola.Game.Resources;
using System.Linq;

namespace Agricola.Game
{
    /// <summary>
    /// Vyhodnocovací mechanismus konečného bodování
    /// </summary>
    static class ScoreTable
    {
        /// <summary>
        /// Vyhodnocení skóre hry
        /// </summary>
        /// <param name="player">Hráč, u kterého se skóre vyhodnocuje</param>
        /// <returns>Skóre hráče</returns>
        public static int GetScore(Player player)
        {
            return CriteriumHolder.GetAllCriterias().Sum(c => c.Score(player));
        }  
    }
}
