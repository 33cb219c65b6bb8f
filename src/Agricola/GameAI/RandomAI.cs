namespace Agricola.GameAI
{
    using System.Linq;

    using Agricola.Game.Resources;
    using Agricola.Extensions;
    using Agricola.Game.Dto;

    /// <summary>
    /// Random AI Implementation, selects cards and actions randomly.
    /// </summary>
    /// <seealso cref="Game.Player" />
    internal class RandomAI : BaseAI
    {
        /// <summary>
        /// Gets or sets the played card.
        /// </summary>
        /// <value>
        /// The played card.
        /// </value>
        internal CardRecord PlayedCard { get; set; }

        private System.Random Randomizer = new System.Random();

        /// <summary>
        /// Initializes a new instance of the <see cref="RandomAI"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="index">The index.</param>
        public RandomAI(string name, int index) : base(name, index) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RandomAI"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="index">The index.</param>
        /// <param name="cardScoreData">The Data.</param>
        public RandomAI(string name, int index, string cardScoreData) : base(name, index, cardScoreData) { }

        /// <summary>
        /// Moves the farmer.
        /// </summary>
        /// <param name="gameRecord">The game record.</param>
        /// <returns>Resource picked.</returns>
        public override CardRecord MoveFarmer(GameRecord gameRecord)
        {
            var round = gameRecord.GetRound(gameRecord.MaxRound);
            var card = this.GetAllPlayableCards(round);
            if (card.IsEmpty()) return null;
            var index = this.Randomizer.Next(card.Count());
            this.PlayedCard = card.ElementAt(index);
            return this.PlayedCard;
        }

        /// <inheritdoc/>
        public override System.Collections.Generic.List<Game.Action> PlayAction(Card card) =>
            card.As<ActionCard>().Map(c =>
            {
                var played = this.PlayedIndexes.Get(this.PlayedCard).Get();
                var actions = this.GetPlayedActions(c, played);
                var usedPositions = new System.Collections.Generic.List<int>();
                return actions.Select(a =>
                {
                    var data = this.GetActionData(c, a.Item1, usedPositions).Get();
                    data.Index.MatchVal(i => usedPositions.Add((int)i));
                    return new Game.Action
                    {
                        Index = a.Item1,
                        Data = data
                    };
                })
                .AsList();
            })
            .GetOrElse(_ => new System.Collections.Generic.List<Game.Action>());
    }
}
