/*
 * Lets the user choose 1 to 5 computer players and an AI for each, then starts their game through
 * MenuController and shows the chosen names in the State label.
 */
using Agricola.Extensions;
using Agricola.GameAI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Agricola.Menus
{
    public partial class AIWindow : UserControl
    {
        /// <summary>
        /// Seat order matches seat number, because both the visibility rule and Start_Click count
        /// seats from the front.
        /// </summary>
        private List<ComboBox> Seats;

        public AIWindow()
        {
            InitializeComponent();
            // Filled after InitializeComponent, which is what creates the five combo boxes.
            Seats = new List<ComboBox> { AI1, AI2, AI3, AI4, AI5 };
            Seats.ForEach(s =>
            {
                s.Items.AddRange(AIHolder.GetAllAINames().Select(n => n.ToString()).ToArray());
                s.SelectedIndex = 0;
            });
            SetSeatsVisibility();
        }

        private void SetSeatsVisibility()
        {
            // A seat shows when its index is below the count: with 3, AI1 to AI3 show and AI4 and
            // AI5 hide.
            Seats.ForEachWithIndex((s, i) => s.Visible = i < PlayerCount.Value);
        }

        private void PlayerCount_ValueChanged(object sender, EventArgs e)
        {
            SetSeatsVisibility();
        }

        private void Start_Click(object sender, EventArgs e)
        {
            var names = Seats.Take((Int32)PlayerCount.Value).SelectStrict(s => s.SelectedItem.ToString());
            MenuController.StartGame(names);
            State.Text = $"Hra počítačů spuštěna na pozadí: {names.MkString(", ")}";
        }

        private void Back_Click(object sender, EventArgs e)
        {
            MenuController.StartMainMenu();
        }
    }
}
