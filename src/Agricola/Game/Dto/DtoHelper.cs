/*
 * Deep-copies game-state records so a copy can be changed without touching the original.
 * GameRecord and RoundRecord get a CopyData entry point; every other record type has a CopyDataTo
 * overload that fills a target it is given. Nested records and lists go through the two GetCopy
 * helpers, which create a fresh target with new T() and hand it to the matching CopyDataTo, so
 * each level of the tree is rebuilt by its own overload. Every list reached here must be non-null,
 * because ForEach and Select throw on null.
 */
using Agricola.Extensions;
using Agricola.Game.Resources;
using Agricola.StrongTypes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agricola.Game.Dto
{
    static class DtoHelper
    {
        /// <summary>
        /// Builds a new GameRecord from the original. Each round is copied with copyRound set to
        /// true, so RoundNumber carries over into the copy before SetRound receives it.
        /// </summary>
        public static GameRecord CopyData(this GameRecord originalRecord, bool copyRound = false)
        {
            var newRecord = new GameRecord();
            newRecord.Name = originalRecord.Name;
            newRecord.Score = originalRecord.Score;
            newRecord.PlayedCards = originalRecord.PlayedCards.AsList();
            originalRecord.Rounds.ForEach((r) =>
            {
                newRecord.SetRound(r.CopyData(true));
            });
            return newRecord;
        }
        /// <summary>
        /// Wraps CopyDataTo with a freshly constructed RoundRecord as the target.
        /// </summary>
        public static RoundRecord CopyData(this RoundRecord originalRecord, bool copyRound = false)
        {
            return originalRecord.CopyDataTo(new RoundRecord(), copyRound);
        }
        /// <summary>
        /// Fills newRecord from originalRecord and returns newRecord, so calls can be chained.
        /// </summary>
        public static RoundRecord CopyDataTo(this RoundRecord originalRecord, RoundRecord newRecord, bool copyRound = false)
        {
            // RoundNumber is written only when copyRound is true; otherwise the target keeps the
            // RoundNumber it already had.
            if (copyRound)
            {
                newRecord.RoundNumber = originalRecord.RoundNumber;
            }
            // The lambda turns the original board into a delegate bound to its CopyDataTo, and
            // GetCopy calls that delegate on a new BoardRecord.
            newRecord.Board = originalRecord.Board.GetCopy(b => b.CopyDataTo);
            newRecord.PlayerIndex = originalRecord.PlayerIndex;
            newRecord.OrderedPlayers = originalRecord.OrderedPlayers.GetCopy(p => p.CopyDataTo);
            newRecord.PlayerBoards = originalRecord.PlayerBoards.GetCopy(b => b.CopyDataTo);

            return newRecord;
        }
        public static BoardRecord CopyDataTo(this BoardRecord originalRecord, BoardRecord newRecord)
        {
            // Each card list becomes a new list of new records. The overload called for each
            // element is chosen by its compile-time type.
            newRecord.StableCards = originalRecord.StableCards.GetCopy(c=> c.CopyDataTo);
            newRecord.TurnCards = originalRecord.TurnCards.GetCopy(c=> c.CopyDataTo);
            newRecord.PlayerLimitedCards = originalRecord.PlayerLimitedCards.GetCopy(c=> c.CopyDataTo);
            newRecord.BigEquipmentShopCards = originalRecord.BigEquipmentShopCards.GetCopy(c => c.CopyDataTo);
            return newRecord;
        }
        public static CardRecord CopyDataTo(this CardRecord originalRecord, CardRecord newRecord)
        {
            newRecord.PlacedResources = originalRecord.PlacedResources.GetCopy(r => r.CopyDataTo);
            newRecord.Position = originalRecord.Position;
            newRecord.Name = originalRecord.Name;
            newRecord.Type = originalRecord.Type;
            newRecord.FieldType = originalRecord.FieldType;
            newRecord.FencePositions = originalRecord.FencePositions.AsList();
            newRecord.PastureIndex = originalRecord.PastureIndex; 
            return newRecord;
        }
        public static ResourceRecord CopyDataTo(this ResourceRecord originalRecord, ResourceRecord newRecord)
        {
            newRecord.Resources = originalRecord.Resources.GetCopy(r => r.CopyDataTo);
            return newRecord;
        }
        public static NumberedResource CopyDataTo(this NumberedResource originalRecord, NumberedResource newRecord)
        {
            newRecord.Quantity = originalRecord.Quantity;
            newRecord.Type = originalRecord.Type;
            return newRecord;
        }

        public static PlayerRecord CopyDataTo(this PlayerRecord originalRecord, PlayerRecord newRecord)
        {
            newRecord.Index = originalRecord.Index;
            newRecord.Name = originalRecord.Name;
            return newRecord;
        }
        public static PlayerBoardRecord CopyDataTo(this PlayerBoardRecord originalRecord, PlayerBoardRecord newRecord)
        {
            newRecord.Index = originalRecord.Index;
            newRecord.Name = originalRecord.Name;
            newRecord.IsFirst = originalRecord.IsFirst;
            newRecord.PlayedCards = originalRecord.PlayedCards.GetCopy(b => b.CopyDataTo);
            newRecord.Hand = originalRecord.Hand.GetCopy(h => h.CopyDataTo);
            newRecord.Resources = originalRecord.Resources.GetCopy(r => r.CopyDataTo);
            newRecord.Fields = originalRecord.Fields.GetCopy(f => f.CopyDataTo);
            newRecord.Farmers = originalRecord.Farmers.GetCopy(f => f.CopyDataTo);

            return newRecord;
        }

        public static FarmerRecord CopyDataTo(this FarmerRecord originalRecord, FarmerRecord newRecord)
        {
            newRecord.Position = originalRecord.Position.GetCopy(f => f.CopyDataTo);
            newRecord.Player = originalRecord.Player.GetCopy(f => f.CopyDataTo);
            newRecord.IsAdult = originalRecord.IsAdult;

            return newRecord;
        }
        /// <summary>
        /// Rebuilds each turn entry as a new TurnCardRecord. Turn is copied as is, and Card is
        /// deep-copied through its CopyDataTo. The entries are added onto whatever newRecords
        /// already holds.
        /// </summary>
        private static List<TurnCardRecord> CopyDataTo(this List<TurnCardRecord> originalRecords, List<TurnCardRecord> newRecords)
        {
            originalRecords.ForEach(r =>
            {
                newRecords.Add(new TurnCardRecord()
                {
                    Turn = r.Turn,
                    Card = r.Card.GetCopy(c => c.CopyDataTo)
                });
            });
            return newRecords;
        }
        /// <summary>
        /// Copies each element in order. For example, a two-item list yields a new two-item list of
        /// fresh objects, each made by the single-item GetCopy.
        /// </summary>
        private static List<T> GetCopy<T>(this List<T> originalRecords, Func<T, Func<T, T>> dataCopier) where T : new()
        {
            return originalRecords.Select(r => r.GetCopy(dataCopier)).AsList();
        }
        /// <summary>
        /// The copier gets the original and returns a fill function, for example c =&gt;
        /// c.CopyDataTo. That function is applied to a brand-new T, and the filled T is returned.
        /// </summary>
        private static T GetCopy<T>(this T originalRecord, Func<T, Func<T, T>> copier) where T : new()
        {
            return copier(originalRecord)(new T());
        }

    }
}
