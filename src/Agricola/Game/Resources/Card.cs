using Agricola.Extensions;
using Agricola.Game.Dto;
using Agricola.Serialization;
using System.Collections.Generic;

namespace Agricola.Game.Resources
{
    /// <summary>
    /// Karta
    /// </summary>
    class Card : ISerialize<CardRecord>
    {
        public Card()
        {
            Resources = new List<Resource>();
        }

        /// <summary>
        /// Název
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Index v rámci dané skupiny (pro karty se stejným názvem obrázku)
        /// </summary>
        private int? index { get; set; }
        
        public int Index 
        {
            get
            {
                return index ?? 0;
            }
            set
            {
                index = value;
            }
        }
        
        /// <summary>
        /// Pozice karty
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// Název obrázku
        /// </summary>
        public string OriginalName => $"{Name}{Index}".Normalize();

        /// <summary>
        /// Popis
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Typ
        /// </summary>
        public CardType Type { get; set; }

        /// <summary>
        /// Akce karty při hraní
        /// </summary>
        public System.Action<Game, Player> OnAction { get; set; }

        /// <summary>
        /// Akce karty po skončení kola
        /// </summary>
        public System.Action<Game, Player> AfterAction { get; set; }

        /// <summary>
        /// Počet konečných bodů
        /// </summary>
        private int? victoryPoints { get; set; }

        public int VictoryPoints
        {
            get
            {
                return victoryPoints ?? 0;
            }
            set
            {
                victoryPoints = value;
            }
        }
        
        /// <summary>
        /// Bonusové body za akci
        /// </summary>
        public System.Func<Player, int> BonusPoints { get; set; }

        /// <summary>
        /// Název obrázku
        /// </summary>
        public string ImageName { get; set; }

        /// <summary>
        /// Seznam suroviny
        /// </summary>
        public List<Resource> Resources { get; set; }

        /// <summary>
        /// Farmář umístěný na kartě
        /// </summary>
        public Farmer Farmer { get; set; }

        /// <summary>
        /// Akce při hraní karty v rámci jednotlivé akce
        /// </summary>
        public System.Action<Game, Player, ActionData> OnPlay { get; set; }

        /// <summary>
        /// Serializace do datového záznamu karty
        /// </summary>
        /// <returns>Serializovaný datový záznam</returns>
        public virtual CardRecord Serialize()
        {
            return new CardRecord { Name = OriginalName, PlacedResources = new ResourceRecord { Resources = Resources.Serialize() }, Type = Type, Position = Position };
        }
    }
}
