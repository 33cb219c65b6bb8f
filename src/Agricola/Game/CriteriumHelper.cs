using Agricola.Extensions;
using Agricola.Game.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agricola.Game
{
    /// <summary>
    /// Pomocnk pro kritéria konečného bodování
    /// </summary>
    static class CriteriumHelper
    {
        /// <summary>
        /// Nalezení maximálního počtu pasek v dané sadě polí
        /// </summary>
        /// <param name="fields">Kontrolovaná pole</param>
        /// <returns>Maximální početpastvin v poli </returns>
        public static int GetNumberOfPastures(List<Field> fields)
        {
            // The highest pasture index is taken as the count, and a field with no index counts as
            // 0. An empty list throws, as Max does on an empty int sequence.
            return fields.Max(f => f.PastureIndex.GetOrElse(_ => 0));
        }

        /// <summary>
        /// Získání počtu uážedovaných surovin
        /// </summary>
        /// <param name="player">Hráč, jehož suroviny se kontrolují</param>
        /// <param name="resourceTypes">Sada hledaných surovin</param>
        /// <returns>Počet od typů surovin sdílených v parametru</returns>
        public static int GetResourceNumber(Player player, params ResourceType[] resourceTypes)
        {
            // Resources in the player's own stock and resources lying on any of their fields are
            // summed together. For example, 2 grain in stock and 3 grain on a field give 5.
            return player.Resources.Concat(player.Fields.SelectMany(f => f.Resources)).Where(r => r.Type.In(resourceTypes)).Sum(r => (int)r.Quantity);
        }
    }
}
