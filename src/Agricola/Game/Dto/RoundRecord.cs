/*
 * Snapshot of one round: its number, the current player index, the shared board, the turn order
 * and each player's board. Both lists start empty.
 */
using System.Collections.Generic;

namespace Agricola.Game.Dto
{
    class RoundRecord
    {
        public RoundRecord()
        {
            OrderedPlayers = new List<PlayerRecord>();
            PlayerBoards = new List<PlayerBoardRecord>();
        }
        public int RoundNumber { get; set; }
        public int PlayerIndex { get; set; }
        public BoardRecord Board { get; set; }
        public List<PlayerRecord> OrderedPlayers { get; set; }
        public List<PlayerBoardRecord> PlayerBoards { get; set; }
    }

}
