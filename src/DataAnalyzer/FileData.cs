/*
 * Holds per-player data keyed by string.
 */
using System.Collections.Generic;

namespace Agricola.DataAnalyzer
{
    class FileData
    {
        /// <summary>
        /// The dictionary starts empty, so it is not null unless the setter assigns null.
        /// </summary>
        public FileData()
        {
            PlayerData = new Dictionary<string, PlayerData>();
        }

        public Dictionary<string, PlayerData> PlayerData { get; set; }
    }
}
