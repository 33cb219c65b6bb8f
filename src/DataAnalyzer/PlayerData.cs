/*
 * Stores, for each player, one CardData per card name and round; each CardData keeps a total score
 * and a game count, from which the average and the final score are derived.
 */
using Agricola.Extensions;

namespace Agricola.DataAnalyzer
{
    class PlayerData
    {
        public PlayerData()
        {
            Cards = Cube.Create<string, int, CardData>();
        }

        public Cube<string, int, CardData> Cards { get; set; }
    }

    class CardData
    {
        /// <summary>
        /// Empty until normalization assigns a value, so until then FinalScore reports
        /// AverageScore.
        /// </summary>
        private Option<double> FinalScoreValue = IOption.Empty<double>();

        public CardData(int score)
        {
            TotalScore = score;
            GamesCount = 1;
        }

        public CardData(int totalScore, int gamesCount) : this(totalScore)
        {
            GamesCount = gamesCount;
        }

        public int TotalScore { get; set; }

        public int GamesCount { get; set; }

        public double AverageScore => (double)TotalScore / GamesCount;

        public double FinalScore
        {
            get => FinalScoreValue.GetOrElse(_ => AverageScore);
            set => FinalScoreValue = value.ToNullableOption();
        }

        /// <summary>
        /// Builds a new instance instead of changing this one, so a FinalScore set earlier is not
        /// carried over.
        /// </summary>
        public CardData AddScore(int score)
        {
            return new CardData(TotalScore + score, GamesCount + 1);
        }
    }
}
