/*
 * Defines action cards and the parameter bag handed to their actions. ActionData holds optional
 * indexes, counts and resource choices, and an action reads only the fields it needs. ActionCard
 * sets its type and wires OnAction to pass the card's Resources to OnResourceAction. Invoking
 * OnAction while OnResourceAction is null throws.
 */
using Agricola.Extensions;
using Agricola.Game.Dto;
using System;
using System.Collections.Generic;

namespace Agricola.Game.Resources
{
    class ActionData
    {
        public StrongTypes.NonNegativeInt? Index { get; set; }
        public StrongTypes.PositiveInt? RoundCount { get; set; }
        public bool? IsSmallEquipment { get; set; }
        public List<StrongTypes.NonNegativeInt> Indexes { get; set; }
        public List<Resource> Resources { get; set; }
        public ResourceType? ResourceType { get; set; }
        public List<(StrongTypes.NonNegativeInt Index, ResourceType ResourceType)> IndexWithResourceType
        {
            get; set;
        }
        public List<(StrongTypes.NonNegativeInt Index, StrongTypes.NonNegativeInt Quantity)> IndexWithQuantity
        {
            get; set;
        }
    }

    class ActionCard : Card
    {
        public ActionCard()
        {
            Type = CardType.Action;
            // The lambda reads OnResourceAction and Resources only when it runs, so both can be
            // assigned after construction.
            OnAction = (Game game, Player player) =>
            {
                OnResourceAction(game, player, Resources);
            };
        }
        /// <summary>
        /// Backing nullable int for PlayerLimit: None is stored as null and read back as None.
        /// </summary>
        private int? playerLimit { get; set; }
        public Option<int> PlayerLimit
        {
            get => playerLimit.ToOption();
            set => playerLimit = value.GetOrNull();
        }
        public Action<Game, Player, List<Resource>> OnResourceAction { get; set; }
        /// <summary>
        /// If want to change for example ConnectionText after new turn begins
        /// </summary>
        public Action<Game, Card> NewTurnAction{ get; set; }
        /// <summary>
        /// Each entry pairs an action type with the handler that receives the ActionData.
        /// </summary>
        public List<(int ActionByPlayer, ActionType ActionType, Action<Game, Player, ActionData> Action)> Actions { get; set; }
        public ActionConnection Connection { get; set; }
        /// <summary>
        /// Backing nullable int for Phase, using the same Option-to-null mapping as PlayerLimit.
        /// </summary>
        private int? phase { get; set; }
        public Option<int> Phase
        {
            get => phase.ToOption();
            set => phase = value.GetOrNull();
        }

        /// <summary>
        /// Takes the game, the player, the action data and an extra int, and returns whether the
        /// action may be played.
        /// </summary>
        public Func<Game, Player, ActionData, int, bool> CanPlayAction { get; set; }
    }
}
