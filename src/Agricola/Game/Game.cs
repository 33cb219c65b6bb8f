namespace Agricola.Game
{
    using System.Collections.Generic;
    using System.Linq;
    using Extensions;
    using Dto;
    using Resources;
    using Serialization;

    internal class Game : ISerialize<RoundRecord>
    {
        /// <summary>
        /// Position in OrderedPlayers, not in Players, so it selects whoever acts next in turn
        /// order.
        /// </summary>
        private int playerIndex;

        /// <summary>
        /// Board is left null here, so it must be assigned before Serialize is called.
        /// </summary>
        public Game()
        {
            this.Players = new List<Player>();
            this.OrderedPlayers = new List<Player>();
            this.AllCards = new List<(CardType, List<Card>)>();
            this.GameRecord = new GameRecord();
        }

        public string Name { get; set; }

        public int? Score { get; set; }

        public List<Player> Players { get; set; }

        public List<Player> OrderedPlayers { get; set; }

        /// <summary>
        /// Throws ArgumentOutOfRangeException while OrderedPlayers is empty or PlayerIndex lies
        /// outside 0 to Count minus one.
        /// </summary>
        public Player CurrentPlayer => this.OrderedPlayers[this.playerIndex];

        public Board Board { get; set; }

        public List<(CardType, List<Card>)> AllCards { get; set; }

        public GameRecord GameRecord { get; set; }

        public int Round { get; set; }

        public int PlayerIndex
        {
            get => this.playerIndex;
            set => this.playerIndex = value;
        }

        /// <summary>
        /// Captures one round: OrderedPlayers is stored as records to keep turn order, Players as
        /// their boards, and PlayerIndex so the current player can be found again in that same
        /// order.
        /// </summary>
        public RoundRecord Serialize()
        {
            return new RoundRecord
            {
                RoundNumber = this.Round,
                Board = this.Board.Serialize(),
                OrderedPlayers = this.OrderedPlayers.Select(p => p.SerializeAsRecord()).AsList(),
                PlayerBoards = this.Players.Serialize(),
                PlayerIndex = this.PlayerIndex,
            };
        }
    }
}
