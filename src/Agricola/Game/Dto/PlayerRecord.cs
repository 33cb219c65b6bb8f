using Agricola.Game.Resources;
using System;

namespace Agricola.Game.Dto
{
    class PlayerRecord
    {
        public string Name { get; set; }
        /// <summary>
        /// From 0 in order that playing
        /// </summary>
        public int Index { get; set; }
    }
}
