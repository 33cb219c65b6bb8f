using System;

namespace Agricola.Game
{
    /// <summary>
    /// Odkaz na konstruktor hráče
    /// </summary>
    class PlayerConstructor
    {
        /// <summary>
        /// Název hráče
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Konstruktor hráče
        /// </summary>
        public Func<string, int, Player> Constructor { get; }

        public PlayerConstructor(string name, Func<string, int, Player> constructor)
        {
            Name = name;
            Constructor = constructor;
        }
    }
}
