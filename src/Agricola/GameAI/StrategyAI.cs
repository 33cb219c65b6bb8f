namespace Agricola.GameAI
{
    using Agricola.Helpers;
    using Agricola.Game.Dto;
    using Agricola.Game.Resources;
    using Agricola.Extensions;

    /// <summary>
    /// Strategy AI, based on card scores to choose movements.
    /// </summary>
    /// <seealso cref="Agricola.GameAI.BaseAI" />
    internal class StrategyAI : MinMaxAI
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StrategyAI" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="index">The index.</param>
        public StrategyAI(string name, int index) : base(name, index, MinMaxData.StrategyData) { }
    }
}
