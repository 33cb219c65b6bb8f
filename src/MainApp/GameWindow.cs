/*
 * Holds two static label texts and a private per-player record that GameWindow uses to group what
 * one player's board shows: played and hand cards, each paired with its CardRecord, plus resources
 * and farmers.
 */
using Agricola.Extensions;
using Agricola.Game;
using Agricola.Game.Dto;
using Agricola.Game.Resources;
using Agricola.Serialization;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Agricola
{
    partial class GameWindow : UserControl
    {
        static String CardNameText = "card name";
        static String CardDescriptionText = "card description";


        /// <summary>
        /// The constructor sets only Index, so every list stays null until a caller assigns it.
        /// </summary>
        private class PlayersBoardHolder
        {
            public PlayersBoardHolder(Int32 index)
            {
                Index = index;
            }

            public Int32 Index { get; set; }
            public List<(Card, CardRecord)> BigEquipmentCards { get; set; }
            public List<(Card, CardRecord)> SmallEquipmentCards { get; set; }
            public List<(Card, CardRecord)> ProfessionCards { get; set; }
            public List<(Card, CardRecord)> SmallEquipmentHandCards { get; set; }
            public List<(Card, CardRecord)> ProfessionHandCards { get; set; }
            public List<(Card, CardRecord)> FieldCards { get; set; }
            public List<Resource> Resources { get; set; }
            public List<CardRecord> Farmers { get; set; }
        }
    }
}
