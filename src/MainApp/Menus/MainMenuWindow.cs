/*
 * The main menu: each button hands navigation to MenuController, except Exit, which closes the
 * window hosting this control.
 */
using System;
using System.Windows.Forms;

namespace Agricola.Menus
{
    public partial class MainMenuWindow : UserControl
    {
        public MainMenuWindow()
        {
            InitializeComponent();
        }

        private void NewGame_Click(object sender, EventArgs e)
        {
            MenuController.StartNewGameMenu();
        }

        private void LoadGame_Click(object sender, EventArgs e)
        {
            MenuController.StartLoadGameMenu();
        }

        private void Leaderboard_Click(object sender, EventArgs e)
        {
            MenuController.StartLeaderboardMenu();
        }

        private void AIGame_Click(object sender, EventArgs e)
        {
            MenuController.StartAIWindow();
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            // FindForm gives the form that contains this control, so closing it closes the whole
            // window, not just the menu.
            FindForm().Close();
        }
    }
}
