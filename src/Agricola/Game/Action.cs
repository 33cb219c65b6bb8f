using System;

namespace Agricola.Game
{
    /// <summary>
    /// Jednotlivá akce
    /// </summary>
    class Action
    {
        /// <summary>
        /// Pořadí akce
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Data akce
        /// </summary>
        public Resources.ActionData Data { get; set; }

        public Action()
        {

        }
    }
}
