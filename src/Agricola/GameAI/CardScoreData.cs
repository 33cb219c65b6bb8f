namespace Agricola.GameAI
{
    using System.Collections.Generic;

    /// <summary>
    /// Class that represents card score list data.
    /// </summary>
    internal class CardScoreData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CardScoreData" /> class.
        /// </summary>
        public CardScoreData()
        {
            this.CardData = new List<CardScoreRecord>();
            this.ResourceData = new List<ResourceScoreRecord>();
            this.EndGameData = new List<EndGameCalculationRecord>();
            this.FarmerData = new List<FarmerScoreRecord>();
        }

        /// <summary>
        /// Gets or sets the card data.
        /// </summary>
        /// <value>
        /// The card data.
        /// </value>
        public List<CardScoreRecord> CardData { get; set; }

        /// <summary>
        /// Gets or sets the resource data.
        /// </summary>
        /// <value>
        /// The resource data.
        /// </value>
        public List<ResourceScoreRecord> ResourceData { get; set; }

        /// <summary>
        /// Gets or sets the end game data.
        /// </summary>
        /// <value>
        /// The end game data.
        /// </value>
        public List<EndGameCalculationRecord> EndGameData { get; set; }

        /// <summary>
        /// Gets or sets the farmer data.
        /// </summary>
        /// <value>
        /// The farmer data.
        /// </value>
        public List<FarmerScoreRecord> FarmerData { get; set; }
    }
}
