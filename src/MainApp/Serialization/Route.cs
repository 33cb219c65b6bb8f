using System;
using System.IO;

namespace Agricola.Serialization
{
    /// <summary>
    /// Cesta k souboru nebo složce
    /// </summary>
    class Route
    {
        public Route(String value)
        {
            Value = value;
        }

        public String Value { get; }

        /// <summary>
        /// Složka uložených her vedle programu
        /// </summary>
        public static Route GameSaveFolder => new Route(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Saves"));

        /// <summary>
        /// Složka dat skóre vedle programu
        /// </summary>
        public static Route ScoreFolder => new Route(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scores"));

        public static implicit operator String(Route route) => route.Value;

        public override String ToString() => Value;
    }
}
