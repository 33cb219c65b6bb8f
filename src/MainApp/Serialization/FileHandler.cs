/*
 * Stores and reads JSON files under the game save and score folders. Writes go through SaveToFile,
 * which serializes with JsonHandler unless told to write the object's ToString instead. Reads go
 * through GetDataFromFile, which turns a failed read or deserialization into an empty option
 * rather than an exception. The listing helpers create a missing folder first and return bare file
 * names, which the typed loaders and DeleteGameFile join back onto the folder.
 */
using Agricola.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Agricola.Serialization
{
    static class FileHandler
    {
        public static void SaveToFile(Object data, Route path, Boolean couldCreateFolder = false, Boolean skipSerialization = false)
        {
            // Only the parent directory of path is created, never path itself.
            couldCreateFolder.Match(t => CreateFolder(new Route(Path.GetDirectoryName(path))));
            String jsonData = skipSerialization ? data.ToString() : JsonHandler.Serialize(data);

            File.WriteAllText(path, jsonData);
        }

        public static void SaveGameToFile(Object data, String fileName, String? directoryName = null, Boolean couldCreateFolder = false, Boolean skipSerialization = false)
        {
            // A non-empty directoryName adds one sub-folder, and otherwise the interpolated null
            // adds nothing. So fileName "a.json" with directoryName "auto" gives GameSaveFolder,
            // then auto, then a.json, joined by the platform separator; without a directoryName it
            // gives GameSaveFolder and a.json.
            var folderPath = directoryName.IsNonEmpty().MapTrue(_ => $"{Path.DirectorySeparatorChar}{directoryName}").RefGetOrNull();
            var folderName = $"{Route.GameSaveFolder}{folderPath}";
            couldCreateFolder.Match(t => CreateFolder(new Route(folderName)));
            // The folder was already handled above, so couldCreateFolder is not passed on.
            SaveToFile(data, new Route($"{folderName}{Path.DirectorySeparatorChar}{fileName}"), skipSerialization: skipSerialization);
        }

        public static void SaveScoreToFile(Object data, String fileName)
        {
            SaveToFile(data, new Route($"{Route.ScoreFolder}{Path.DirectorySeparatorChar}{fileName}"));
        }

        public static IEnumerable<FileNameHandler.FileNameData> GetValidSaveFilesData()
        {
            // Names that FileNameHandler cannot parse are dropped when the results are flattened.
            return GetAllGameFileNames()
                .Select(n => FileNameHandler.GetDataFromName(n))
                .Flatten();
        }

        public static Option<T> GetDataFromFile<T>(Route path)
            where T : class
        {
            return Try.Create(_ => File.ReadAllText(path))
                .ToOption()
                .FlatMap(d => JsonHandler.Deserialize<T>(d));
        }

        public static Option<T> GetGameDataFromFile<T>(Route baseRoute, String fileName)
            where T : class
        {
            return GetDataFromFile<T>(new Route($"{baseRoute}/{fileName}"));
        }

        public static Option<Game.Dto.GameRecord> GetGameDataFromFile(String fileName)
        {
            return GetGameDataFromFile<Game.Dto.GameRecord>(Route.GameSaveFolder, fileName);
        }

        public static Option<GameAI.CardScoreData> GetScoreDataFromFile(String fileName)
        {
            return GetGameDataFromFile<GameAI.CardScoreData>(Route.ScoreFolder, fileName);
        }

        private static IEnumerable<String> GetAllFileNames(Route path, Boolean couldCreateFolder = false)
        {
            couldCreateFolder.Match(t => CreateFolder(path));

            // Directory.GetFiles returns full paths; only the part after the last separator is
            // kept.
            var files = Directory.GetFiles(path);
            return files.Select(n => n.Split(Path.DirectorySeparatorChar).Last())
               .AsList();
        }

        public static IEnumerable<String> GetAllGameFileNames(String? folderPath = null)
        {
            var subFolder = folderPath.IsNonEmpty() ? $"{Path.DirectorySeparatorChar}{folderPath}" : "";
            var folder = Route.GameSaveFolder.Value + subFolder; 
            // Passing true creates the folder first, so a first run lists nothing instead of
            // Directory.GetFiles throwing for a missing folder.
            return GetAllFileNames(new Route(folder), true);
        }

        private static IEnumerable<String> GetAllScoreFileNames()
        {
            return GetAllFileNames(Route.ScoreFolder, true);
        }

        public static void DeleteFile(Route path) => File.Delete(path);

        public static void DeleteGameFile(String fileName)
        {
            DeleteFile(new Route($"{Route.GameSaveFolder}/{fileName}"));
        }

        /// <summary>
        /// Creates the folder only when Directory.Exists reports it missing; otherwise Match yields
        /// null.
        /// </summary>
        private static void CreateFolder(Route path) => Directory.Exists(path)
            .Match<DirectoryInfo>(null, 
                   _ => Directory.CreateDirectory(path));
    }
}
