using Agricola.Extensions;
using Agricola.Game.Dto;
using Agricola.Game.Resources;
using Agricola.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agricola.Game
{
    /// <summary>
    /// Abstraktní hráč
    /// </summary>
    abstract class Player : ISerialize<PlayerBoardRecord>
    {
        /// <summary>
        /// Zda se jedná o lidského hráče 
        /// </summary>
        public bool IsHuman { get; set; }

        /// <summary>
        /// Jméno
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Index hráče (jako pořadí na board)
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Seznam farmářů
        /// </summary>
        public List<Farmer> Farmers { get; set; }

        /// <summary>
        /// Počet farmářů
        /// </summary>
        public int FarmersCount => Farmers.Count();

        /// <summary>
        /// Seznam profesních karet
        /// </summary>
        public List<ProfessionCard> Professions { get; set; }

        /// <summary>
        /// Seznam karet malého povolání
        /// </summary>
        public List<SmallEquipmentCard> SmallEquipments { get; set; }

        /// <summary>
        /// Seznam karet velkého povolání
        /// </summary>
        public List<BigEquipmentCard> BigEquipments { get; set; }

        /// <summary>
        /// Seznam karet žebráckého povolání
        /// </summary>
        public List<BeggingCard> Beggings { get; set; }

        /// <summary>
        /// Seznam karet na ruce
        /// </summary>
        public List<Card> HandCards { get; set; }
       
        /// <summary>
        /// Seznam polí hráče
        /// </summary>
        public List<Field> Fields { get; set; }

        /// <summary>
        /// Seznam surovin hráče
        /// </summary>
        public List<Resource> Resources { get; set; }

        /// <summary>
        /// Zda je hráč hráčem začínající
        /// </summary>
        public bool IsFirst { get; set; }

        /// <summary>
        /// Konečné skóre hráče
        /// </summary>
        public int? Score { get; set; }

        /// <summary>
        /// Odkaz na instanci abstraktu hry
        /// </summary>
        public Game Game { get; set; }

        /// <summary>
        /// Every collection starts empty rather than null, so FarmersCount and Serialize work on a
        /// new player. Subclasses set IsHuman themselves.
        /// </summary>
        protected Player()
        {
            Farmers = new List<Farmer>();
            Professions = new List<ProfessionCard>();
            SmallEquipments = new List<SmallEquipmentCard>();
            BigEquipments = new List<BigEquipmentCard>();
            Beggings = new List<BeggingCard>();
            HandCards = new List<Card>();
            Resources = new List<Resource>();
            Fields = new List<Field>();

            IsFirst = false;
            IsHuman = false;
        }


        /// <summary>
        /// Serializace do datového záznamuu o herním stavu hráče
        /// </summary>
        /// <returns>Herní stav hráče</returns>
        public PlayerBoardRecord Serialize()
        {
            // Score, IsHuman and the Game reference are not written into this record.
            PlayerBoardRecord playerBoardRecord = new PlayerBoardRecord();

            playerBoardRecord.Name = Name;
            playerBoardRecord.Index = Index;
            playerBoardRecord.IsFirst = IsFirst;
            // Hand cards are kept apart from played cards, which are collected next.
            playerBoardRecord.Hand = HandCards.Serialize();
            // Played cards are listed in this order: professions, then small equipment, then big
            // equipment, then begging cards.
            playerBoardRecord.PlayedCards = Professions.Serialize().Concat(
                SmallEquipments.Serialize(),
                BigEquipments.Serialize(),
                Beggings.Serialize()).AsList();
            // Each element produced by serializing the resources becomes the list inside its own
            // ResourceRecord, so the output has one record per element.
            playerBoardRecord.Resources = Resources.Serialize().Select(r => new ResourceRecord { Resources = r.ToList() }).AsList();
            playerBoardRecord.Fields = Fields.Serialize();
            playerBoardRecord.Farmers = Farmers.Serialize();

            return playerBoardRecord;
        }

        /// <summary>
        /// Serializace do datového záznamu o statickém stavu dat hráče
        /// </summary>
        /// <returns>Statický stav hráče</returns>
        public PlayerRecord SerializeAsRecord()
        {
            // Only name and index are copied. Cards, fields, resources and farmers go through
            // Serialize.
            PlayerRecord player = new PlayerRecord();

            player.Name = Name;
            player.Index = Index;

            return player;
        }

        /// <summary>
        /// Požádání o posun farmáře
        /// </summary>
        /// <param name="record">Stav hry</param>
        /// <returns>Vybraný posun</returns>
        public abstract CardRecord MoveFarmer(GameRecord record);

        /// <summary>
        /// Požádání o zahrání karty
        /// </summary>
        /// <param name="card">Aktuálně hráná karta</param>
        /// <returns>Vybrané akce</returns>
        public abstract List<Action> PlayAction(Card card);
    }
}
