namespace Agricola.GameAI
{
    using System.Collections.Generic;
    using System.Linq;

    using Agricola.Extensions;
    using Agricola.Game;
    using Agricola.Serialization;

    /// <summary>
    /// Holds a list of serializable card scores and enables queries.
    /// </summary>
    internal class CardScoreHolder
    {
        /// <summary>
        /// The list of Card Scores.
        /// </summary>
        private List<CardScore> cardScore;

        /// <summary>
        /// The list of resource scores.
        /// </summary>
        private List<ResourceScore> resourceScore;

        /// <summary>
        /// The list of Endgame Calculations.
        /// </summary>
        private List<EndGameCalculation> endGameCalculation;

        /// <summary>
        /// The list of Farmer Scores.
        /// </summary>
        private List<FarmerScore> farmerScore;

        /// <summary>
        /// Initializes a new instance of the <see cref="CardScoreHolder" /> class.
        /// </summary>
        /// <param name="data">The data.</param>
        public CardScoreHolder(CardScoreData data) => Data = data;

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        private CardScoreData Data { get; set; }

        /// <summary>
        /// Gets the card score.
        /// </summary>
        /// <value>
        /// The card score.
        /// </value>
        public List<CardScore> CardScore => this.cardScore ?? this.GetCardScore();

        /// <summary>
        /// Gets the resource score.
        /// </summary>
        /// <value>
        /// The resource score.
        /// </value>
        public List<ResourceScore> ResourceScore => this.resourceScore ?? this.GetResourceScore();

        /// <summary>
        /// Gets the end game calculation.
        /// </summary>
        /// <value>
        /// The end game calculation.
        /// </value>
        public List<EndGameCalculation> EndGameCalculation => this.endGameCalculation ?? this.GetEndGameCalculation();

        /// <summary>
        /// Gets the farmer score.
        /// </summary>
        /// <value>
        /// The farmer score.
        /// </value>
        public List<FarmerScore> FarmerScore => this.farmerScore ?? this.GetFarmerScore();

        /// <summary>
        /// Gets the card score.
        /// </summary>
        /// <returns>The card score.</returns>
        private List<CardScore> GetCardScore()
        {
            var allCards = Holder.GetHolder().Cards;
            var cardsByName = allCards.SelectMany(c => c.Item2).ToDictionary(c => c.OriginalName);
            this.cardScore = this.Data.CardData.Select(c => new CardScore
            {
                Card = cardsByName.Get(c.Name).RefGetOrNull(),
                Round = c.Round,
                Score = c.Score
            }).AsList();
            return this.cardScore;
        }

        /// <summary>
        /// Gets the resource score.
        /// </summary>
        /// <returns>The resource score.</returns>
        private List<ResourceScore> GetResourceScore()
        {
            this.resourceScore = this.Data.ResourceData.Select(r =>
                new ResourceScore
                {
                    Type = r.Type,
                    Quantity = r.Quantity,
                    Score = r.Score,
                    Round = r.Round
                }).AsList();
            return this.resourceScore;
        }

        /// <summary>
        /// Gets the end game calculation.
        /// </summary>
        /// <returns>The end game calculation.</returns>
        private List<EndGameCalculation> GetEndGameCalculation()
        {
            this.endGameCalculation = this.Data.EndGameData.Select(e =>
                new EndGameCalculation
                {
                    Percentage = e.Percentage,
                    Round = e.Round
                }).AsList();
            return this.endGameCalculation;
        }

        /// <summary>
        /// Gets the farmer score.
        /// </summary>
        /// <returns>The farmer score.</returns>
        private List<FarmerScore> GetFarmerScore()
        {
            this.farmerScore = this.Data.FarmerData.Select(f =>
                new FarmerScore
                {
                    Quantity = f.Quantity,
                    Score = f.Score,
                    Round = f.Round
                }).AsList();
            return this.farmerScore;
        }

        /// <summary>
        /// Creates a new instance of card score holder.
        /// </summary>
        /// <param name="dataName">Name of the data.</param>
        /// <returns>Result to card score holder.</returns>
        public static Option<CardScoreHolder> Create(string dataName) =>
            FileHandler.GetScoreDataFromFile(dataName).Map(d => new CardScoreHolder(d));

        /// <summary>
        /// Creates an empty instance of card score holder.
        /// </summary>
        /// <returns>New Instance of card score.</returns>
        public static CardScoreHolder CreateEmpty() => new CardScoreHolder(new CardScoreData());
    }
}
