/*
 * Stores a save's metadata in its file name and reads it back. CreateFileName joins the players
 * with '-', then adds the score or "none", a 17-digit local timestamp to the millisecond and 8
 * random hex characters; GetDataFromName parses that layout with the regex. For players P1 and P2
 * with score 42, the name is "P1-P2_42_<17 digits>_<8 hex>.json".
 */
using Agricola.Extensions;
using Agricola.Game.Dto;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Agricola.Serialization
{
    /// <summary>
    /// Názvy souborů uložených her: hráči, skóre a čas uložení
    /// </summary>
    static class FileNameHandler
    {
        const String TimeFormat = "yyyyMMddHHmmssfff";
        const String NoScore = "none";

        /// <summary>
        /// Player names may contain only ASCII letters, digits and '-'. A name with any other
        /// character produces a file name that this pattern rejects.
        /// </summary>
        static readonly Regex NamePattern = new Regex($@"^(?<players>[A-Za-z0-9-]+)_(?<score>-?\d+|{NoScore})_(?<time>\d{{17}})_(?<id>[0-9a-f]{{8}})\.json$");

        public class FileNameData
        {
            public String Name { get; set; }

            public List<String> Players { get; set; }

            public Int32? Score { get; set; }

            public DateTime Time { get; set; }
        }

        public static String CreateFileName(GameRecord record)
        {
            // Players come from the last round's boards. A '-' inside a name would be split into
            // two players when parsed.
            var players = record.GetRound(record.MaxRound).PlayerBoards.Select(p => p.Name).MkString("-");
            var score = record.Score.MapVal(s => s.ToString(), _ => NoScore);
            // The "N" format gives lowercase hex without hyphens, which matches the pattern's id
            // group and keeps names unique within the same millisecond.
            var id = Guid.NewGuid().ToString("N").Substring(0, 8);
            return $"{players}_{score}_{DateTime.Now.ToString(TimeFormat, CultureInfo.InvariantCulture)}_{id}.json";
        }

        public static Option<FileNameData> GetDataFromName(String name)
        {
            var match = NamePattern.Match(name);
            return match.Success.MapTrue(_ => new FileNameData
            {
                Name = name,
                Players = match.Groups["players"].Value.Split('-').AsList(),
                Score = match.Groups["score"].Value.ToInt().GetOrNull(),
                Time = DateTime.ParseExact(match.Groups["time"].Value, TimeFormat, CultureInfo.InvariantCulture)
            });
        }

        /// <summary>
        /// A name is valid exactly when it parses.
        /// </summary>
        public static Boolean IsNameValid(String name) => GetDataFromName(name).HasValue;
    }
}
