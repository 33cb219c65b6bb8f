/*
 * Saved game that keeps per-round snapshots keyed by round number. GetRound returns an existing
 * round or appends a new empty one, so even a read can grow Rounds. SetRound replaces a round by
 * its number.
 */
using Agricola.Extensions;
using Agricola.Game.Resources;
using System.Collections.Generic;
using System.Linq;

namespace Agricola.Game.Dto
{
    class GameRecord
    {
        public GameRecord()
        {
            Rounds = new List<RoundRecord>();
            PlayedCards = new List<string>();
        }
        public string Name { get; set; }
        public int? Score { get; set; }
        public List<RoundRecord> Rounds { get; set; }
        public List<string> PlayedCards { get; set; }
        public RoundRecord GetRound(int roundNumber)
        {
            return Rounds.FirstOption(r => r.RoundNumber == roundNumber).Match(
                (r) => r,
                (_) => { 
                    RoundRecord result = new RoundRecord()
                    {
                        RoundNumber = roundNumber,
                    };
                    Rounds.Add(result);
                    return result;
                });
        }
        public void SetRound(RoundRecord record)
        {
            // Removes the first round with the same number before appending, so the new record
            // takes the place of the old one.
            Rounds.FirstOption(r => r.RoundNumber.SafeEquals(record.RoundNumber)).Match((r) => { Rounds.Remove(r); }, null);
            Rounds.Add(record);
        }
        /// <summary>
        /// Enumerable.Max throws InvalidOperationException when Rounds is empty.
        /// </summary>
        public int MaxRound => Rounds.Max(r => r.RoundNumber);
    }
}
